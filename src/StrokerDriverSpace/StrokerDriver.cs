/*
 * Declares the abstract driver that the Cypress-based and libusb-based classes implement. It has a
 * lookup by vendor and product ID, a connect step that wires attach and remove handlers, and
 * overloaded get and set calls that each send one vendor request named by a command byte. Every
 * operation reports success as a Boolean, and implementations that set error leave a message there
 * on failure.
 */
using System;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using LibUsbDotNet.Info;
using LibUsbDotNet;
using LibUsbDotNet.DeviceNotify;

namespace StrokerDriverSpace
{
    public abstract class StrokerDriver
    {
        public abstract string error { get; set; }  // last error

        public abstract int vendorID { get; set; } 
        public abstract int productID { get; set; } 

        public abstract Boolean FindDevice(int vid, int pid);
        /// <summary>
        /// result receives a status text. eventsAlreadyAdded is passed by reference, so an
        /// implementation can mark its handlers as registered and skip a second subscription on
        /// later calls.
        /// </summary>
        public abstract Boolean ConnectDevice(ref String result, ref bool eventsAlreadyAdded, System.EventHandler DeviceRemoved, System.EventHandler DeviceAttached); // connect

        public abstract String Product { get; }
        public abstract String SerialNumber { get; }

        public abstract Boolean GetImage(byte cmd, ref byte[] buf); // Get Larger Block

        public abstract Boolean GetCommand(byte cmd, ref byte[] buf, ushort value, ushort index);
        public abstract Boolean GetCommand(byte cmd, ref int value);
        public abstract Boolean GetCommand(byte cmd, ref short value);
        public abstract Boolean GetCommand(byte cmd, ref bool on);
        public abstract Boolean GetCommand(byte cmd, ref byte[] value, int length);
        public abstract Boolean GetCommand(byte cmd, ref byte[] buf); // Get small amount of data
        public abstract Boolean GetCommand(byte cmd, ushort value, ref byte[] buf); // small data w index

        public abstract Boolean SetCommand(byte cmd, uint value);
        public abstract Boolean SetCommand(byte cmd, ushort value);
        public abstract Boolean SetCommand(byte cmd, Boolean on);
        public abstract Boolean SetCommand(byte cmd, decimal value);
        public abstract Boolean SetCommand(byte cmd, byte value); // Not binary
        public abstract Boolean SetCommand(byte cmd, byte value, ref byte[] response); // Not binary
        public abstract Boolean SetCommand(byte cmd, byte[] buf, ushort value, ushort index); // Set small amount of data

        public abstract Boolean SetCommand(byte cmd);
        public abstract Boolean SetCommand(byte cmd, byte[] buf, ushort value, ushort index, byte direction);


    }

}
