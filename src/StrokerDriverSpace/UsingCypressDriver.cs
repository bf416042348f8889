/*
 * Implements the driver over the CyUSB library's control endpoint. FindDevice selects the device
 * into myDev. ConnectDevice then reports that device and registers attach and remove handlers on a
 * static device list. After that, each get or set overload sets request type, direction, command
 * code and sometimes Value and Index on the shared control endpoint before a single XferData call.
 * Endpoint fields that a method does not assign keep whatever earlier calls left there, and
 * methods that first write a setup message to error clear it only on success.
 */
using System;
using System.Text;
using CyUSB;

namespace StrokerDriverSpace
{
    class UsingCypressDriver : StrokerDriver
    {
        /// <summary>
        /// Set only by FindDevice; every command method returns false while it is null, whereas
        /// Product and SerialNumber read it without a check.
        /// </summary>
        CyUSBDevice myDev = null;  // Assume only one 

        /// <summary>
        /// The list that raises the attach and remove events. It is kept for the life of the
        /// program, so the handlers that ConnectDevice adds once stay registered on it.
        /// </summary>
        static USBDeviceList deviceList = null;

        public override int productID { get; set; }
        public override int vendorID { get; set; }
        public override string error { get; set; } // last error

        #region implemented abstract members of StrokerDriver

        /// <summary>
        /// Always returns false and leaves buf untouched.
        /// </summary>
        public override bool GetImage(byte cmd, ref byte[] buf)
        {
            return false;
        }

        public override bool FindDevice(int vid, int pid)
        {
            // Builds a fresh list on each call, separate from the static deviceList that
            // ConnectDevice keeps for events.
            USBDeviceList usbDevices = new USBDeviceList(CyConst.DEVICES_CYUSB);

            // With no CyUSB device present it returns false and leaves myDev as it was, so a
            // device found earlier stays selected.
            if (usbDevices.Count > 0)
            {
                // The indexer is given the product ID and then the vendor ID; the as cast yields
                // null both for no match and for a device that is not a CyUSBDevice.
                myDev = usbDevices[pid, vid] as CyUSBDevice;
                if (myDev == null)
                {
                    // Falls back to the first CyUSB device.
                    myDev = usbDevices[0] as CyUSBDevice;
                }
                // Takes the IDs of the device, so later calls report the device actually opened.
                vendorID = myDev.VendorID;
                productID = myDev.ProductID;
                return true;
            }

            return false;
        }


        /// <summary>
        /// Succeeds only when the static list holds at least one device and FindDevice has set
        /// myDev, so call FindDevice first. An empty list returns before any handler is added, so
        /// eventsAlreadyAdded stays false and a later call tries again.
        /// </summary>
        public override bool ConnectDevice(ref String result, ref bool eventsAlreadyAdded, System.EventHandler DeviceRemoved, System.EventHandler DeviceAttached)
        {
            // The device list is built on the first connect and kept; the attach and remove events
            // are raised through this list.
            if (deviceList == null)
                deviceList = new USBDeviceList(CyConst.DEVICES_CYUSB);
            
            if (deviceList.Count == 0)
            {
                result = "No USB device found.";
                return false;
            }
            else
            {
                // The caller's flag keeps the handlers from being added twice, since each extra +=
                // would deliver every event once more.
                if (!eventsAlreadyAdded)
                {
                    deviceList.DeviceRemoved += new EventHandler(DeviceRemoved);
                    deviceList.DeviceAttached += new EventHandler(DeviceAttached);
                    eventsAlreadyAdded = true;
                }

            }

            // By this point the handlers are registered even if no device was selected, in which
            // case the generic text below is returned.
            if (myDev != null)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("Stroker spectrometer found 0x{0:X4} 0x{1:X4} {2} {3} {4}",
                    myDev.VendorID, myDev.ProductID, myDev.Manufacturer, myDev.Product, myDev.SerialNumber);
                result = sb.ToString();
                return true;
            }

            result = "Unknown result";
            return false;
        }

        /// <summary>
        /// Reads myDev directly, so FindDevice must have succeeded first.
        /// </summary>
        public override string Product
        {
            get { return myDev.Product; }
        }

        public override string SerialNumber
        {
            get { return myDev.SerialNumber; }
        }

        public override bool GetCommand(byte cmd, ref byte[] buf) // Get small amount of data
        {
            error = "Stroker device not set up correctly";
            if (myDev != null)
            {
                if (myDev.ControlEndPt != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.ReqCode = cmd;
                    // buf must be allocated by the caller, and its length sets how many bytes are
                    // requested. The data is read into buf in place, and the count XferData
                    // returns through len is not passed back.
                    int len = buf.Length;
                    if (myDev.ControlEndPt.XferData(ref buf, ref len))
                    {
                        error = "";
                        return true;
                    }
                    else
                        error = "USB command failed.";
                }
            }
            
            return false;
        }

        /// <summary>
        /// Reads into buf with caller-given Value and Index. It never touches error, so a failure
        /// leaves the previous message in place.
        /// </summary>
        public override bool GetCommand(byte cmd, ref byte[] buf, ushort value, ushort index)
        {
            if (myDev != null)
            {
                int len = buf.Length;
                if (myDev != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.ReqCode = cmd;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.Value = value;
                    myDev.ControlEndPt.Index = index;

                    if (myDev.ControlEndPt.XferData(ref buf, ref len))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Requests 64 bytes and decodes the first two little-endian. {0x34, 0x12} gives 0x1234 =
        /// 4660, while {0xFF, 0xFF} gives 65535, which the short cast turns into -1 in an unchecked
        /// context. Success does not clear error.
        /// </summary>
        public override bool GetCommand(byte cmd, ref short value) // Slect should be ushort
        {
            if (myDev == null)
            {
                error = "No Cypress stroker device found.";
            }
            else
            {
                if (myDev.ControlEndPt != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.ReqCode = cmd;

                    int len = 64;
                    byte[] dataBuffer = new byte[len];
                    if (myDev.ControlEndPt.XferData(ref dataBuffer, ref len))
                    {
                        value = (short)(dataBuffer[0] + dataBuffer[1] * 256); //LSB first
                        return true;
                    }
                    else
                        error = "Get Cypress driver command FAILED.";

                }
            }

            return false;
        }

        /// <summary>
        /// Any nonzero first byte reads as true, unlike the libusb version, which accepts only 1.
        /// </summary>
        public override Boolean GetCommand(byte cmd, ref bool on)
        {
            error = "Stroker device not set up correctly";

            if (myDev != null && myDev.ControlEndPt != null)
            {
                myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;

                myDev.ControlEndPt.ReqCode = cmd;

                int len = 1;
                byte[] DataBuffer = new byte[len];
                if (myDev.ControlEndPt.XferData(ref DataBuffer, ref len))
                {
                    if (DataBuffer[0] == 0) on = false;
                    else on = true;
                    error = "";
                    return true;
                }
                else
                    error = "Get Cypress USB command FAILED.";

            }

            return false;
        }

        public override bool GetCommand(byte cmd, ref int value)
        {
            if (myDev == null)
                error = "No stroker device found.";
            else
            {
                if (myDev.ControlEndPt != null)
                {
                    // Reads three bytes little-endian, so the result ranges from 0 to 16777215.
                    // For example, {0x01, 0x02, 0x03} gives 1 + 2*256 + 3*65536 = 197121.
                    int len = 3;
                    byte[] DataBuffer = new byte[len];

                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.ReqCode = cmd;

                    if (myDev.ControlEndPt.XferData(ref DataBuffer, ref len))
                    {
                        value = DataBuffer[0] + DataBuffer[1] * 256 + DataBuffer[2] * 65536;
                        return true;
                    }
                    else
                        error = "Get Cypress USB command FAILED.";

                }
            }
            return false;
        }

        /// <summary>
        /// length is the byte count requested and is passed to XferData with value as the target,
        /// so value must hold at least length bytes. Because length is a by-value parameter, the
        /// transferred count does not reach the caller.
        /// </summary>
        public override bool GetCommand(byte cmd, ref byte[] value, int length)
        {
            if (myDev == null)
                error = "No stroker device found.";
            else
            {
                if (myDev.ControlEndPt != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.ReqCode = cmd;

                    if (myDev.ControlEndPt.XferData(ref value, ref length))
                        return true;
                    else
                        error = "Get Cypress USB command FAILED.";

                }
            }
            return false;
        }

        /// <summary>
        /// The flag travels in the setup Value field as 1 or 0, and the one-byte data stage is read
        /// from the device and discarded.
        /// </summary>
        public override Boolean SetCommand(byte cmd, Boolean on)
        {
            error = "Stroker device not set up correctly";
            if (myDev != null)
            {
                if (myDev.ControlEndPt != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.ReqCode = cmd;

                    if (on) myDev.ControlEndPt.Value = 1;
                    else myDev.ControlEndPt.Value = 0;

                    int len = 1;
                    byte[] DataBuffer = new byte[len];
                    if (myDev.ControlEndPt.XferData(ref DataBuffer, ref len))
                    {
                        error = "";
                        return true;
                    }
                    else
                        error = "Set Cypress USB command FAILED.";

                }
            }
            return false;
        }

        public override Boolean SetCommand(byte cmd, uint value)
        {
            if (myDev != null && myDev.ControlEndPt != null)
            {
                int len = 1;
                byte[] DataBuffer = new byte[len];
                myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDev.ControlEndPt.ReqCode = cmd;
                // Example: 0x00012345 sends Value 0x2345 and Index 0x0001, and the one-byte data
                // stage is read and discarded.
                myDev.ControlEndPt.Value = (ushort)(value & 0xFFFF);  // read only lower 16 bits
                myDev.ControlEndPt.Index = (ushort)(value / 0x10000);  // read only upper 16 bits

                return myDev.ControlEndPt.XferData(ref DataBuffer, ref len);
            }
            return false;
        }

        /// <summary>
        /// Sets only Value, so Index carries whatever an earlier call left on the control endpoint.
        /// </summary>
        public override Boolean SetCommand(byte cmd, ushort value)
        {
            if (myDev != null && myDev.ControlEndPt != null)
            {
                int len = 1;
                byte[] DataBuffer = new byte[len];
                myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDev.ControlEndPt.ReqCode = cmd;
                myDev.ControlEndPt.Value = value;

                return myDev.ControlEndPt.XferData(ref DataBuffer, ref len);
            }
            return false;
        }


        /// <summary>
        /// Splits a value of up to 40 bits and sends it to the device: bits 0–15 go into Value,
        /// bits 16–31 into Index and bits 32–39 into the single data byte. For 0x100020003 this
        /// gives Value 3, Index 2 and data byte 1. A value of 2^40 or more makes the
        /// decimal-to-byte conversion throw OverflowException.
        /// </summary>
        public override Boolean SetCommand(byte cmd, decimal value)
        {
            if (myDev != null && myDev.ControlEndPt != null)
            {
                int len = 1;
                byte[] DataBuffer = new byte[len];
                myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                myDev.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                myDev.ControlEndPt.ReqCode = cmd;
                myDev.ControlEndPt.Value = (ushort)(((long)value) & 65535);  // 2 Bytes - lower 16 bits
                myDev.ControlEndPt.Index = (ushort)(((long)value) / 65536);  // 2 Bytes - upper 16 bits
                DataBuffer[0] = (byte)(value / new decimal(0x100000000));

                return myDev.ControlEndPt.XferData(ref DataBuffer, ref len);
            }
            return false;
        }

        /// <summary>
        /// Sends value in the Value field and succeeds once the one-byte read completes; the byte's
        /// content is not examined.
        /// </summary>
        public override Boolean SetCommand(byte cmd, byte value)
        {
            error = "Stroker device not set up correctly";

            if (myDev != null)
            {
                if (myDev.ControlEndPt != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;

                    myDev.ControlEndPt.ReqCode = cmd;
                    myDev.ControlEndPt.Value = value;

                    int len = 1;
                    byte[] DataBuffer = new byte[len];

                    if (myDev.ControlEndPt != null)
                    {
                        if (myDev.ControlEndPt.XferData(ref DataBuffer, ref len))
                        {
                            error = "";
                            return true;
                        }
                        error = "Set USB command FAILED.";
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// value goes in the setup Value field, and the device's reply fills response, up to
        /// response.Length bytes.
        /// </summary>
        public override Boolean SetCommand(byte cmd, byte value, ref byte[] response)
        {
            error = "Stroker device not set up correctly";

            if (myDev != null && myDev.ControlEndPt != null)
            {
                int len = response.Length;

                myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;

                myDev.ControlEndPt.ReqCode = cmd;
                myDev.ControlEndPt.Value = value;

                if (myDev.ControlEndPt.XferData(ref response, ref len))
                {
                    error = "";
                    return true;
                }
                error = "Set USB command FAILED.";
            }
            return false;
        }

        /// <summary>
        /// The caller's direction byte goes straight into the endpoint's Direction, so the same
        /// call can read into buf or send it. error is not updated.
        /// </summary>
        public override bool SetCommand(byte cmd, byte[] buf, ushort value, ushort index, byte direction)
        {
            if (myDev != null)
            {
                int len = buf.Length;
                if (myDev != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.ReqCode = cmd;
                    myDev.ControlEndPt.Direction = direction;
                    myDev.ControlEndPt.Value = value;
                    myDev.ControlEndPt.Index = index;
                    if (myDev.ControlEndPt.XferData(ref buf, ref len))
                        return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Sends all of buf to the device with the given Value and Index; error is left as it was.
        /// </summary>
        public override bool SetCommand(byte cmd, byte[] buf, ushort value, ushort index) // Set small amount of data
        {
            if (myDev != null)
            {
                int len = buf.Length;
                if (myDev != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.ReqCode = cmd;
                    myDev.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                    myDev.ControlEndPt.Value = value;
                    myDev.ControlEndPt.Index = index;
                    if (myDev.ControlEndPt.XferData(ref buf, ref len))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Treats the reply byte as a status. 1 means success, and any other value sets the FPGA
        /// reset message, which differs from the message for a failed transfer.
        /// </summary>
        public override Boolean SetCommand(byte cmd)
        {
            error = "Stroker device not set up correctly";
            if (myDev != null)
            {
                if (myDev.ControlEndPt != null)
                {
                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.ReqCode = cmd;

                    int len = 1;
                    byte[] DataBuffer = new byte[len];
                    if (myDev.ControlEndPt.XferData(ref DataBuffer, ref len))
                    {
                        if (DataBuffer[0] == 1)
                        {
                            error = "";
                            return true;
                        }
                        error = "Reset FPGA.\tI2C command FAILED.";
                        return false;

                    }
                    else
                    {
                        error = "USB command failed.";
                        return false;
                    }
                }
            }

            return false;

        }


        /// <summary>
        /// value goes in the setup Value field, with Index as left by earlier calls, and the reply
        /// fills buf up to its length.
        /// </summary>
        public override Boolean GetCommand(byte cmd, ushort value, ref byte[] buf) // small data w index
        {
            error = "Stroker device not set up correctly";

            if (myDev != null)
            {
                if (myDev.ControlEndPt != null)
                {
                    int len = buf.Length;

                    myDev.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                    myDev.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                    myDev.ControlEndPt.ReqCode = cmd;
                    myDev.ControlEndPt.Value = value;

                    if (myDev.ControlEndPt.XferData(ref buf, ref len))
                    {
                        error = "";
                        return true;
                    }
                    error = "Get config command FAILED.";
                    return false;

                }
            }

            return false;
        }
        #endregion

    }
}
