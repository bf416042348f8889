/* -----------------------------------------------------------------
 * Stand-in for the LibUsbDotNet library (not served by any package
 * registry here). Only the types and members that the program calls
 * are here; every control transfer and the bulk read go to the one
 * simulated spectrometer in SimulatedSpectrometer.cs. The device
 * notifier raises no events: the simulated device stays attached.
 * -----------------------------------------------------------------
 */
using System;
using LibUsbDotNet.DeviceNotify;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;
using StrokerStandIn;

namespace LibUsbDotNet
{
    public class UsbDevice
    {
        public static UsbRegDeviceList AllLibUsbDevices
        {
            get { return new UsbRegDeviceList(SimulatedSpectrometer.OnStack("libusb") ? 1 : 0); }
        }

        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            if (!SimulatedSpectrometer.OnStack("libusb") || finder.Vid != SimulatedSpectrometer.VendorId)
                return null;
            if (finder.Pid != UsbDeviceFinder.AnyPid && finder.Pid != SimulatedSpectrometer.ProductId)
                return null;
            return new UsbDevice();
        }

        public UsbRegistry UsbRegistryInfo
        {
            get { return new UsbRegistry(SimulatedSpectrometer.VendorId, SimulatedSpectrometer.ProductId); }
        }

        public UsbDeviceInfo Info
        {
            get { return new UsbDeviceInfo(); }
        }

        public bool ControlTransfer(ref UsbSetupPacket setupPacket, object buffer, int bufferLength, out int lengthTransferred)
        {
            byte[] data = buffer as byte[] ?? new byte[] { buffer is byte ? (byte)buffer : (byte)0 };
            lengthTransferred = Math.Min(bufferLength, data.Length);
            return SimulatedSpectrometer.Control(setupPacket.RequestType, setupPacket.Request,
                (ushort)setupPacket.Value, (ushort)setupPacket.Index, data, lengthTransferred);
        }

        /// <summary>
        /// The endpoint ID is ignored: every reader here reads the one simulated frame.
        /// </summary>
        public UsbEndpointReader OpenEndpointReader(ReadEndpointID endpointID)
        {
            return new UsbEndpointReader();
        }
    }

    public class UsbRegDeviceList
    {
        public UsbRegDeviceList(int count) { Count = count; }
        public int Count { get; private set; }
    }

    public class UsbEndpointReader
    {
        /// <summary>
        /// The timeout is ignored and the read returns at once. LibUsbDotNet waits up to timeout
        /// milliseconds for the data.
        /// </summary>
        public ErrorCode Read(byte[] buffer, int offset, int count, int timeout, out int transferLength)
        {
            transferLength = SimulatedSpectrometer.ReadImage(buffer, offset, count);
            return transferLength == count ? ErrorCode.None : ErrorCode.IoTimedOut;
        }
    }
}

namespace LibUsbDotNet.Main
{
    public enum ErrorCode { None = 0, IoTimedOut = -7 }

    public enum ReadEndpointID : byte { Ep02 = 0x82 }

    public class UsbDeviceFinder
    {
        public const int AnyPid = -1;
        public UsbDeviceFinder(int vid, int pid) { Vid = vid; Pid = pid; }
        public UsbDeviceFinder(int vid) : this(vid, AnyPid) { }
        public int Vid { get; private set; }
        public int Pid { get; private set; }
    }

    public class UsbRegistry
    {
        public UsbRegistry(int vid, int pid) { Vid = vid; Pid = pid; }
        public int Vid { get; private set; }
        public int Pid { get; private set; }
    }

    public struct UsbSetupPacket
    {
        public byte RequestType;
        public byte Request;
        public short Value;
        public short Index;
        public short Length;

        public UsbSetupPacket(byte requestType, byte request, short value, short index, short length)
        {
            RequestType = requestType;
            Request = request;
            Value = value;
            Index = index;
            Length = length;
        }
    }
}

namespace LibUsbDotNet.Info
{
    public class UsbDeviceInfo
    {
        public string ManufacturerString { get { return SimulatedSpectrometer.Manufacturer; } }
        public string ProductString { get { return SimulatedSpectrometer.Product; } }
        public string SerialString { get { return SimulatedSpectrometer.Serial; } }
    }
}

namespace LibUsbDotNet.DeviceNotify
{
    public enum EventType { DeviceArrival, DeviceRemoveComplete }

    public class DeviceNotifyEventArgs : EventArgs
    {
        public EventType EventType { get; set; }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
    }

    public static class DeviceNotifier
    {
        public static IDeviceNotifier OpenDeviceNotifier()
        {
            return new StillNotifier();
        }

        // The simulated device is never plugged or unplugged, so nothing is raised.
        class StillNotifier : IDeviceNotifier
        {
            public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify { add { } remove { } }
        }
    }
}

namespace LibUsbDotNet.LudnMonoLibUsb
{
}
