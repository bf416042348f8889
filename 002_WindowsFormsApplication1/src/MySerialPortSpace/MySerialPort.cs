using System;
using System.IO.Ports;
using System.Diagnostics;

namespace MySerialPortSpace {
    /// <summary>
    /// Gathers bytes from the DataReceived event into one fixed buffer, and WaitForResponse drains
    /// that buffer by polling.
    /// </summary>
    class MySerialPort {
        private string comportName = "COM14";
        private SerialPort comport;
        private int rspIn = 0;
        private byte[] response;
        public string status;
        char terminatingChar = '\n';

        public MySerialPort() {
            // This is the fixed receive capacity. A reply longer than 10000 bytes before a wait
            // resets the index would overrun the buffer.
            response = new byte[10000];
        }

        public string[] GetAvailableComports() {
            string[] availableComports = SerialPort.GetPortNames();
            return availableComports;
        }

        public bool ConnectDevice(string s) {
            comportName = s;
            return ConnectDevice();
        }

        public void SetTerminatingChar(char c) {
            terminatingChar = c;
        }

        public char GetTerminatingChar() {
            return terminatingChar;
        }

        public void DisconnectDevice() {
            comport.Close();
        }

        /// <summary>
        /// Returns true after Open succeeds even when status says the port was not found. Callers
        /// should check the return value, not the status text.
        /// </summary>
        public bool ConnectDevice()
        {
            string[] availableComports = SerialPort.GetPortNames();
            if (availableComports.Length == 0)
            {
                status = "There are no Com Ports detected!";
                return false;
            }
            else
            {
                comport = new SerialPort();
                // The handler is attached before Open so that no early bytes arrive without one.
                comport.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
                comport.BaudRate = 115200;
                comport.Parity = Parity.None;
                comport.DataBits = 8;
                comport.StopBits = StopBits.One;
                comport.Handshake = Handshake.None;
                comport.PortName = comportName;
                comport.RtsEnable = true;
                try
                {
                    comport.Open();
                    if (comport.IsOpen)
                        status = "Connected to " + comport.PortName;
                    else
                        status = "No " + comport.PortName + " found.";
                    return true;
                }
                catch (Exception e)
                {
                    status = "ERROR: Cannot connect to COM port.  " + e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs on a serial-port worker thread. rspIn is shared with the polling thread without a
        /// lock.
        /// </summary>
        private void DataReceived(object sender, SerialDataReceivedEventArgs e) {
            if (comport.IsOpen) {
                int bytes = comport.BytesToRead;
                comport.Read(response, rspIn, bytes);
                rspIn += bytes;
            }
        }

        public bool SendData(byte[] d) {
            if (comport.IsOpen) {
                comport.Write(d, 0, d.Length);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads from the end of the buffer backwards, so bytes come out newest first.
        /// </summary>
        public bool GetDataByte(ref byte d) {
            if (rspIn == 0) return false;
            rspIn--;
            d = response[rspIn];
            return true;
        }

        // Wait for a response until a timeout has expired.
        public bool WaitForResponse(out byte[] resp) {
            return WaitForResponse(out resp, 0);
        }

        /// <summary>
        /// count of 0 means wait for the terminating character. A positive count means wait until
        /// that many bytes have arrived.
        /// </summary>
        public bool WaitForResponse(out byte[] resp, int count) {
            resp = null;
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // A fixed 500 ms busy-wait before any check, so every call costs at least half a
            // second.
            while (sw.ElapsedMilliseconds < 500) { }
            while (sw.ElapsedMilliseconds < 10000) {
                if (rspIn != 0) {
                    if ((response[rspIn - 1] == terminatingChar) && count == 0) {
                        // The whole 10000-byte buffer is returned, not a copy of the reply.
                        // Callers must use the framing or the count to find the end.
                        resp = response;
                        // Resetting the index makes the next DataReceived overwrite this buffer,
                        // which the caller may still be reading.
                        rspIn = 0;
                        sw.Stop();
                        return true;
                    }
                    if ((count > 0) && (rspIn >= count)) {
                        resp = response;
                        rspIn = 0;
                        sw.Stop();
                        return true;
                    }
                }
                // This branch cannot trigger inside the loop condition, so a timeout exits through
                // the final return with status left unchanged.
                if (sw.ElapsedMilliseconds > 10000)
                {
                    status = "No comport response";
                    sw.Stop();
                    return false;
                }
            }
            return false;
        }
    }
}
