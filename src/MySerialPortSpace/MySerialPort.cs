using System;
using System.IO.Ports;
using System.Diagnostics;

namespace MySerialPortSpace {
    /// <summary>
    /// Gathers bytes from the DataReceived event into one buffer, and WaitForResponse drains
    /// that buffer by polling.
    /// </summary>
    class MySerialPort {
        private string comportName = "COM14";
        private SerialPort comport;
        private int rspIn = 0;
        private byte[] response;
        private readonly object rspLock = new object();
        public string status;
        char terminatingChar = '\n';

        public MySerialPort() {
            // This is the initial receive capacity. DataReceived grows the buffer when more bytes
            // arrive before a wait resets the index.
            response = new byte[10000];
        }

        public string[] GetAvailableComports() {
            return SerialPort.GetPortNames();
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
                // A port left open by an earlier connect is closed first, so it can be reopened.
                if (comport != null)
                    comport.Close();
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
        /// Runs on a serial-port worker thread. rspIn is shared with the polling thread under
        /// rspLock.
        /// </summary>
        private void DataReceived(object sender, SerialDataReceivedEventArgs e) {
            if (comport.IsOpen) {
                lock (rspLock) {
                    int bytes = comport.BytesToRead;
                    if (rspIn + bytes > response.Length)
                        Array.Resize(ref response, rspIn + bytes);
                    comport.Read(response, rspIn, bytes);
                    rspIn += bytes;
                }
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
            while (true) {
                lock (rspLock) {
                    if (rspIn != 0) {
                        if ((response[rspIn - 1] == terminatingChar) && count == 0) {
                            // A copy of the whole buffer is returned, not just the reply.
                            // Callers must use the framing or the count to find the end.
                            resp = (byte[])response.Clone();
                            // Resetting the index makes the next DataReceived overwrite the
                            // buffer, not the copy the caller is reading.
                            rspIn = 0;
                            sw.Stop();
                            return true;
                        }
                        if ((count > 0) && (rspIn >= count)) {
                            resp = (byte[])response.Clone();
                            rspIn = 0;
                            sw.Stop();
                            return true;
                        }
                    }
                }
                // The timeout ends the wait and is reported in status.
                if (sw.ElapsedMilliseconds > 10000)
                {
                    status = "No comport response";
                    sw.Stop();
                    return false;
                }
            }
        }
    }
}
