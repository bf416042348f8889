/* -----------------------------------------------------------------
 * Stand-in for Cypress's CyUSB library (Windows only). Only the types
 * and members that the program calls are here; every control transfer
 * goes to the one simulated spectrometer in SimulatedSpectrometer.cs.
 * The device list raises no attach or remove events.
 * -----------------------------------------------------------------
 */
using System;
using StrokerStandIn;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 0x01;
        public const byte REQ_VENDOR = 0x40;
        public const byte DIR_TO_DEVICE = 0x00;
        public const byte DIR_FROM_DEVICE = 0x80;
    }

    public class USBDeviceList
    {
        /// <summary>
        /// The device mask is ignored here. In CyUSB it picks which driver classes the list
        /// includes.
        /// </summary>
        public USBDeviceList(byte deviceMask)
        {
            Count = SimulatedSpectrometer.OnStack("cyusb") ? 1 : 0;
        }

        public int Count { get; private set; }

        public CyUSBDevice this[int index]
        {
            get { return index < Count ? new CyUSBDevice() : null; }
        }

        public CyUSBDevice this[int productID, int vendorID]
        {
            get
            {
                return (Count > 0 && productID == SimulatedSpectrometer.ProductId &&
                        vendorID == SimulatedSpectrometer.VendorId) ? new CyUSBDevice() : null;
            }
        }

        public event EventHandler DeviceRemoved { add { } remove { } }
        public event EventHandler DeviceAttached { add { } remove { } }
    }

    public class CyUSBDevice
    {
        public CyUSBDevice() { ControlEndPt = new CyControlEndPoint(); }

        public int VendorID { get { return SimulatedSpectrometer.VendorId; } }
        public int ProductID { get { return SimulatedSpectrometer.ProductId; } }
        public string Manufacturer { get { return SimulatedSpectrometer.Manufacturer; } }
        public string Product { get { return SimulatedSpectrometer.Product; } }
        public string SerialNumber { get { return SimulatedSpectrometer.Serial; } }
        public CyControlEndPoint ControlEndPt { get; private set; }
    }

    public class CyControlEndPoint
    {
        public byte ReqType;
        public byte Direction;
        public byte ReqCode;
        public ushort Value;
        public ushort Index;

        public bool XferData(ref byte[] buf, ref int len)
        {
            len = Math.Min(len, buf.Length);
            return SimulatedSpectrometer.Control((byte)(ReqType | Direction), ReqCode, Value, Index, buf, len);
        }
    }
}
