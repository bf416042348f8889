/*
 * Implements the driver over LibUsbDotNet. FindDevice opens myDevice, and ConnectDevice opens a
 * device notifier once and forwards its arrival and removal events to the handlers it stores. The
 * get and set overloads each build a vendor setup packet, through the private Get and Set helpers
 * or directly, and run one control transfer on myDevice. Unlike the Cypress version, these methods
 * never set error.
 */
using System;
using System.Text;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using LibUsbDotNet.Info;
using LibUsbDotNet;
using LibUsbDotNet.DeviceNotify;

namespace StrokerDriverSpace
{
    class UsingLibUSB : StrokerDriver
    {

        /// <summary>
        /// These are standard request-type bytes: 64 (0x40) is a host-to-device vendor request and
        /// 192 (0xC0) a device-to-host vendor request, both addressed to the device.
        /// </summary>
        const byte ToDevice = 64;
        const byte FromDevice = 192;

        IDeviceNotifier UsbDeviceNotifier = null;
        private EventHandler _DeviceRemoved = null;
        private EventHandler _DeviceAttached = null;

        public LibUsbDotNet.UsbDevice myDevice;

        public override string error { get; set; } // last error

        /// <summary>
        /// The setter ignores its value and the getter reads the opened device's registry info, so
        /// an assignment such as the one in FindDevice has no effect.
        /// </summary>
        public override int vendorID 
        { 
            get { return myDevice.UsbRegistryInfo.Vid; }
            set {}
        }
        public override int productID
        {
            get { return myDevice.UsbRegistryInfo.Pid; }
            set { }
        }
        public override String SerialNumber
        {
            get { return myDevice.Info.SerialString; } 
        }
        public override String Product
        {
            get { return myDevice.Info.ProductString; }
        }

        public override bool FindDevice(int vid, int pid)
        {
            UsbRegDeviceList usbDevices = LibUsbDotNet.UsbDevice.AllLibUsbDevices;

            // Returns false without touching myDevice when libusb reports no devices.
            if (usbDevices.Count == 0)
                return false;

            // Look for the specific Vid and Pid first then for just the Vid (for optics).
            LibUsbDotNet.Main.UsbDeviceFinder MyUsbFinder = new LibUsbDotNet.Main.UsbDeviceFinder(vid, pid);
            myDevice = LibUsbDotNet.UsbDevice.OpenUsbDevice(MyUsbFinder);

            if (myDevice != null)
            {
                productID = myDevice.UsbRegistryInfo.Pid;
                return true;
            }

            // Matches on vendor ID alone; productID then reports whatever product the opened
            // device has.
            MyUsbFinder = new LibUsbDotNet.Main.UsbDeviceFinder(vid);
            myDevice = LibUsbDotNet.UsbDevice.OpenUsbDevice(MyUsbFinder);

            if (myDevice != null) // At this point we have SOME Stroker driver connected
                return true;

            return false;
        }

        /// <summary>
        /// Ignores every event type other than arrival and completed removal, and passes null event
        /// args to the stored handlers.
        /// </summary>
        private void DeviceEvent(object sender, DeviceNotifyEventArgs e)
        {
            if (e.EventType == EventType.DeviceArrival)
            {
                _DeviceAttached(sender, null);
            }
            if (e.EventType == EventType.DeviceRemoveComplete)
            {
                _DeviceRemoved(sender, null);
            }
        }

        public override bool ConnectDevice(ref String result, ref bool eventsAlreadyAdded, System.EventHandler DeviceRemoved, System.EventHandler DeviceAttached)
        {


            // The notifier is opened on the first call only; a repeated connect just replaces the
            // handlers, so each event reaches them once. eventsAlreadyAdded is not used here.
            if (UsbDeviceNotifier == null)
            {
                UsbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();
                UsbDeviceNotifier.OnDeviceNotify += new EventHandler<DeviceNotifyEventArgs>(DeviceEvent);
            }

            _DeviceAttached = DeviceAttached;
            _DeviceRemoved = DeviceRemoved;

            // Open in system()
            if (myDevice != null)
            {
                UsbDeviceInfo udi = myDevice.Info;

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("Stroker spectrometer found 0x{0:X4} 0x{1:X4} {2} {3} {4}",
                    vendorID, productID, udi.ManufacturerString, udi.ProductString, udi.SerialString);
                result = sb.ToString();
                return true;
            }

            result = "No libusb device.";
            return false;
        }


        /// <summary>
        /// Sends a device-to-host vendor request with no data stage but with wLength set to the
        /// buffer size, then reads that many bytes from IN endpoint 2 with a 1000 ms timeout.
        /// Success depends only on the read's error code, so a shorter read still returns true.
        /// Buffers longer than 32767 bytes make the short length wrap.
        /// </summary>
        public override bool GetImage(byte cmd, ref byte[] buf) // Get Larger Block
        {
            short length = (short)buf.Length;
            ErrorCode errorCode = ErrorCode.None;
            UsbSetupPacket p = new UsbSetupPacket(FromDevice, cmd, 0, 0, length);
            int lengthTransferred;
            if (myDevice.ControlTransfer(ref p, 0, 0, out lengthTransferred))
            {
                UsbEndpointReader reader = myDevice.OpenEndpointReader(ReadEndpointID.Ep02);
                int transferLength;
                errorCode = reader.Read(buf, 0, length, 1000, out transferLength);
                if (errorCode == ErrorCode.None)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns ControlTransfer's result and drops the transferred count in i, so callers learn
        /// nothing about short replies.
        /// </summary>
        private Boolean Get(byte requestType, byte request, short value, short index, short length, object buffer)
        {
            UsbSetupPacket p = new UsbSetupPacket(requestType, request, value, index, length);
            int i;
            if (myDevice.ControlTransfer(ref p, buffer, length, out i))
                return true;

            return false;
        }

        public override Boolean GetCommand(byte cmd, ref byte[] buf, ushort value, ushort index)
        {
            return Get(FromDevice, cmd, (short)value, (short)index, (short)buf.Length, buf);
        }

        /// <summary>
        /// Reads four bytes little-endian, one more than the Cypress version, so {0x01, 0x02, 0x03,
        /// 0x00} gives 197121. A top byte of 0x80 or more overflows int and wraps to a negative
        /// value in an unchecked context.
        /// </summary>
        public override Boolean GetCommand(byte cmd, ref int value)
        {
            byte[] buf = new byte[4];
            if (Get(FromDevice, cmd, 0, 0, 4, buf))
            {
                value = buf[0] + buf[1] * 256 + buf[2] * 65536 + buf[3] * 16777216; //LSB first
                return true;
            }
            return false;
        }

        public override Boolean GetCommand(byte cmd, ref short value) // Param should be ushort
        {
            byte[] buf = new byte[2];
            if (Get(FromDevice, cmd, 0, 0, 2, buf))
            {
                value = (short)(buf[0] + buf[1] * 256); //LSB first
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads one byte into a two-byte buffer; only exactly 1 counts as true, so 2 reads as
        /// false.
        /// </summary>
        public override Boolean GetCommand(byte cmd, ref bool on)
        {
            byte[] buf = new byte[2];
            if (Get(FromDevice, cmd, 0, 0, 1, buf))
            {
                if (buf[0] == 1) on = true;
                else on = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// length is not used; the request size comes from value.Length.
        /// </summary>
        public override Boolean GetCommand(byte cmd, ref byte[] value, int length)
        {
            return Get(FromDevice, cmd, 0, 0, (short)value.Length, value);
        }

        public override Boolean GetCommand(byte cmd, ref byte[] buf)
        {
            return Get(FromDevice, cmd, 0, 0, (short)buf.Length, buf);
        }

        public override Boolean GetCommand(byte cmd, ushort value, ref byte[] buf)
        {
            return Get(FromDevice, cmd, (short)value, 0, (short)buf.Length, buf);    
        }

        private Boolean Set(byte requestType, byte request, short value, short index, short length, object buffer)
        {
            UsbSetupPacket p = new UsbSetupPacket(requestType, request, value, index, length);
            int i;
            // The short casts keep the 16-bit pattern, so a ushort 0xFFFF arrives here as -1 with
            // the same bits.
            return myDevice.ControlTransfer(ref p, buffer, length, out i);
        }

        /// <summary>
        /// This overload and the uint one below make no transfer and always return false.
        /// </summary>
        public override Boolean SetCommand(byte cmd )
        {
            return false;
        }

        public override Boolean SetCommand(byte cmd, uint value )
        {
            return false;
        }

        /// <summary>
        /// value goes in wValue, and the one-byte data stage sends a zero byte from the fresh
        /// buffer.
        /// </summary>
        public override Boolean SetCommand(byte cmd, ushort value )
        {
            byte[] dataBuffer = new byte[2];
            return Set(ToDevice, cmd, (short)value, 0, 1, dataBuffer);
        }

        /// <summary>
        /// The flag goes both into wValue and into the single data byte, as 1 when on and 0 when
        /// off.
        /// </summary>
        public override Boolean SetCommand(byte cmd, Boolean on)
        {
            int len = 1;
            byte[] dataBuffer = new byte[2];
            if( on ) 
                dataBuffer[0] = 1;

            UsbSetupPacket p = new UsbSetupPacket(ToDevice, cmd, dataBuffer[0], 0, 1);
            int i;
            return myDevice.ControlTransfer(ref p, dataBuffer, len, out i);
        }

        /// <summary>
        /// Uses the same split as the Cypress version, so 0x100020003 sends wValue 3, wIndex 2 and
        /// data byte 1; the byte is passed as a boxed object, not an array.
        /// </summary>
        public override Boolean SetCommand(byte cmd, decimal value )
        {
            byte dataBuffer =  (byte)(value / new decimal(0x100000000));
            return Set(ToDevice, cmd, (short)(((long)value) & 65535), (short)(((long)value) / 65536), 1, dataBuffer);
        }

        /// <summary>
        /// The same byte serves as wValue and as the data passed to the transfer.
        /// </summary>
        public override Boolean SetCommand(byte cmd, byte value )
        {
            return Set(ToDevice, cmd, value, 0, 1, value);
        }

        /// <summary>
        /// response is used as the outgoing data stage, since the request type is ToDevice.
        /// </summary>
        public override Boolean SetCommand(byte cmd, byte value, ref byte[] response)
        {
            return Set(ToDevice, cmd, value, 0, (short)response.Length, response);
        }

        public override Boolean SetCommand(byte cmd, byte[] buf, ushort value, ushort index) // Set small amount of data
        {
            return Set(ToDevice, cmd, (short)value, (short)index, (short)buf.Length, buf);
        }

        /// <summary>
        /// direction is used as the whole request-type byte, so callers pass values such as
        /// ToDevice or FromDevice, whereas the Cypress version puts the same byte into its
        /// Direction setting.
        /// </summary>
        public override Boolean SetCommand(byte cmd, byte[] buf, ushort value, ushort index, byte direction)
        {
            return Set(direction, cmd, (short)value, (short)index, (short)buf.Length, buf);
        }


    }
}
