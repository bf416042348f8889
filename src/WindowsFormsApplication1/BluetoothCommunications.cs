using System;
using PassFailLEDSpace;
using CRCSpace;
using MySerialPortSpace;
using System.Diagnostics;

namespace WindowsFormsApplication1 {
    /// <summary>
    /// Frames commands as '&lt;', length high, length low, command, payload, CRC, '&gt;'. Replies
    /// use the same framing.
    /// </summary>
    public class BluetoothCommunications {
        MySerialPort bluePort;
        CRC Crc;

        enum BlueToothCommErrors {
            ConnectionFailed = 0x1
        };

        /// <summary>
        /// The get frame is '&lt;' plus two length bytes, then the command, then CRC and '&gt;',
        /// giving 6 bytes in total.
        /// </summary>
        const int CMDFrontOverhead = 3;
        const int CMDBackendOverhead = 2;
        const int CMDOverhead = 6;
        /// <summary>
        /// This is the index of the command byte in a raw frame. Payload starts at CMDIndex + 1.
        /// </summary>
        const int CMDIndex = 3;
        enum StrokerCommand : byte
        {
            AcquireImage = 0x0A,
            ReadFirmwareRevision = 0x0D,
            ReadFPGARevision = 0x10,
            IntegrationTime = 0X11,
            CCDSignalOffset = 0x13,
            CCDSignalGain = 0x14,
            ReadPixelCount = 0x15,
            CCDTemperatureSetpoint = 0x16,
            LaserModulationDuration = 0x17,
            LaserModulationPulseDelay = 0x18,
            LaserModulationPeriod = 0x19,
            LaserModulationPulseWidth = 0x1E,
            GetActualIntegrationTime = 0x1F,
            GetActualFrameCount = 0x20,
            TriggerDelay = 0x28,
            OutputTestPattern = 0x30,
            SelectUSBFullSpeed = 0x32,
            LaserModulation = 0x33,
            LaserOn = 0x34,
            LaserModLinkToIntegrationTime = 0x39,
            CCDTemperature = 0x49,
            PassFailLED = 0x4A,
            ConnectionPing = 0x4B,
            ClearAcquireButtonPressed = 0x4C,
            CMD_MODEL_CONFIG = 0x4D,
            CMD_READ_COMPILATION_OPTIONS = 0x4E,
            CMD_OPT_INT_TIME_RES = 0x4F,
            CMD_OPT_DATA_HDR_TAB = 0x50,
            CMD_OPT_CF_SELECT = 0x51,
            CMD_OPT_LASER = 0x52,
            CMD_OPT_LASER_CONTROL = 0x53,
            CMD_OPT_AREA_SCAN = 0x54,
            CMD_OPT_ACT_INT_TIME = 0x55,
            CMD_OPT_HORIZONTAL_BINNING = 0x56,
            CMD_CLEAR_ERROR_CODES = 0x57,
            CMD_GET_ERROR_CODES = 0x58,
            CMD_EXTERNAL_LASER_POWER = 0x59,
            /// <summary>
            /// Set commands add this bit to the command code. A reply echoes the code, and the
            /// write bit is OR'd on before comparing.
            /// </summary>
            Write = 0x80
        }

        enum StrokerResponse
        {
            Busy = -4,
            InternalAddressInvalid = -3,
            InternalCommunicationFailure = -2,
            InternalDataError = -1,
            Success = 0,
            LengthError = 1,
            CRCError = 2,
            UnrecognizedCommand = 3,
            PortNotAvailable = 4
        }

        public bool connected = false;

        public BluetoothCommunications() {
            bluePort = new MySerialPort();
            Crc = new CRC();
        }

        /// <summary>
        /// This function retrieves the available COM ports to connect the
        /// bluetooth devices.
        /// </summary>
        /// <returns>An array of available COM ports</returns>
        public string[] AvailableComports() {
            return bluePort.GetAvailableComports();
        }

        public void DisconnectDevice() {
            if (connected) {
                bluePort.DisconnectDevice();
                connected = false;
            }
        }
        
        public bool ConnectDevice(string port)
        {
            // Device replies end with '>', which is the frame terminator.
            bluePort.SetTerminatingChar('>');
            connected = bluePort.ConnectDevice(port);
            return connected;
        }

        /// <summary>
        /// Sends one byte at a time with 500 ms between bytes, because the Bluetooth module's
        /// command-mode entry depends on the gaps between characters.
        /// </summary>
        private bool SendWithDelay(char[] data) {
            byte[] bufferSend = new byte[1];
            for (int i = 0; i < data.Length; i++) {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                bufferSend[0] = (byte)data[i];
                if (bluePort.SendData(bufferSend)) {
                    while (sw.ElapsedMilliseconds < 500) { };
                    sw.Stop();
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// This function requests the bluetooth name of the selected device
        /// </summary>
        /// <param name="name">string with the reported bluetooth name</param>
        /// <returns>True when name retrieval was successful</returns>
        public bool GetBluetoothName(ref string name) {
            bool retVal = false;
            if (connected) {
                // Change the terminating character to newline so we detect the
                // end of a command
                char term = bluePort.GetTerminatingChar();
                // Module command-mode replies end in "\r\n" rather than '>'.
                bluePort.SetTerminatingChar('\n');
                // Step 1: send "$$$" to enter into command mode
                char[] entercmd = { '$', '$', '$' };
                if (SendWithDelay(entercmd)) {
                    // Step 2: wait for response CMD\r\n
                    byte[] resp;
                    if (bluePort.WaitForResponse(out resp)) {
                        byte[] entercmdresp = { (byte)'C', (byte)'M', (byte)'D',
                                                (byte)'\r', (byte)'\n' };
                        bool validated = true;
                        for (int i = 0; i < entercmdresp.Length; i++) {
                            // This assumes resp holds at least five bytes, which the 10000-byte
                            // shared buffer guarantees.
                            if (entercmdresp[i] != resp[i])
                                validated = false;
                        }
                        if (validated) {
                            // Step 3: Send "GN\r"
                            char[] bluetoothName = { 'G', 'N', '\r' };
                            if (SendWithDelay(bluetoothName)) {
                                // Step 4: receive bluetooth name with "\n" in between the name and "CMD>"
                                if (bluePort.WaitForResponse(out resp)) {
                                    // Only the reply up to its newline is decoded, not the
                                    // rest of the shared buffer.
                                    string s = System.Text.Encoding.ASCII.GetString(resp, 0, Array.IndexOf(resp, (byte)'\n') + 1);
                                    s = s.TrimEnd('\n');
                                    name = s.TrimEnd('\r');
                                    char[] exitcmd = { '-', '-', '-', '\r' };
                                    if (SendWithDelay(exitcmd)) {
                                        if (bluePort.WaitForResponse(out resp))
                                            retVal = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // Change the terminating character back to what it was
                bluePort.SetTerminatingChar(term);
            }
            return retVal;
        }

        /// <summary>
        /// The length field counts the command byte plus the payload. For example rawLength 5
        /// copies 4 payload bytes.
        /// </summary>
        private bool ParseResponse(ref byte[] raw, ref byte [] data) {
            if (raw != null) {                      // Check to see if the raw bytes are valid
                if (raw[0] == '<') {                // Verify the the command response starts with the correct bytes
                    int rawLength = raw[1] * 256 + raw[2];  // Get the length being returned
                    // A length of 0 becomes 0 rather than -1.
                    int payloadLength = Math.Max(rawLength - 1, 0);
                    // Rejects replies whose payload would overflow data or run past raw, including
                    // the CRC and '>'.
                    if (payloadLength > data.Length || payloadLength + CMDIndex + 2 >= raw.Length)
                        return false;
                    int i;
                    for (i = 0; i < rawLength - 1; i++)     // Receive the data and copy it to the final place
                        data[i] = raw[i + CMDIndex + 1];
                    // The CRC is read but not checked. Only the closing '>' is validated.
                    byte crc = raw[i + CMDIndex + 1];
                    if (raw[i + CMDIndex + 2] == '>') // Verify that the raw response ended with a > - the bytes returned looked as expected
                        return true;
                }
            }
            return false;
        }

        // Private because these function signatures are managed by other functions so we can futz with
        // names and such without changing the calls in the UI
        bool GetCommand(StrokerCommand command, ref bool on) {
            // A one-byte buffer means a reply with more payload fails the length check.
            byte[] response = { 0x0 };
            if (GetCommand(command, ref response)) {
                if (response[0] == 0x1)
                    on = true;
                else
                    on = false;
                return true;
            }
            return false;
        }

        bool GetCommand(StrokerCommand command, ref UInt16 d) {
            byte[] response = new byte[2];
            if (GetCommand(command, ref response)) {
                // Little-endian. For example 0x10, 0x27 gives 10000.
                d = (UInt16)(response[0] + response[1] * 256);
                return true;
            }
            return false;
        }

        bool GetCommand(StrokerCommand command, ref byte d) {
            byte[] response = new byte[2];
            if (GetCommand(command, ref response)) {
                d = response[0];
                return true;
            }
            return false;
        }

        bool GetCommand(StrokerCommand command, ref UInt32 d) {
            byte[] response = new byte[3];
            if (GetCommand(command, ref response)) {
                // This is a 24-bit value, matching the three payload bytes that the UInt32 setter
                // writes.
                d = (UInt32)(response[0] + response[1] * 256 + response[2] * 0x10000);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A 40-bit value is zero-extended into 8 bytes. BitConverter uses host order, which is
        /// little-endian on x86 Windows.
        /// </summary>
        bool GetCommand(StrokerCommand command, ref UInt64 d) {
            byte[] response = new byte[5];
            if (GetCommand(command, ref response)) {
                byte[] ret_val = new byte[8];
                for (int i = 0; i < 5; i++)
                    ret_val[i] = response[i];
                d = BitConverter.ToUInt64(ret_val, 0);
                return true;
            }
            return false;
        }

        byte[] WrapGetCommand(StrokerCommand command) {
            byte[] get_command = new byte[6];
            // One extra byte is reserved for the leading '<'.
            byte[] ret_val = new byte[get_command.Length + 1];

            get_command[0] = 0;             // Payload length upper byte
            get_command[1] = 1;             // Payload length lower byte
            get_command[2] = (byte)command; // Command code
            // The CRC covers the two length bytes and the command code, not the '<'.
            get_command[3] = Crc.CalculateCRC(get_command, 3);  // CRC

            get_command.CopyTo(ret_val,1);

            ret_val[0] = (byte)'<';
            // Index 5 is the sixth byte of the seven-byte frame, and the last element stays 0
            // after '>'. The trailing zero byte is sent with the frame.
            ret_val[CMDOverhead - 1] = (byte)'>';
            return ret_val;
        }

        bool GetCommand(StrokerCommand command, ref byte[] response) {
            byte[] raw;
            if (bluePort.SendData(WrapGetCommand(command))) {
                if (bluePort.WaitForResponse(out raw)) {
                    if (ParseResponse(ref raw, ref response))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Raw bytes are returned unparsed, without the frame check. The wait ends once count bytes
        /// have arrived.
        /// </summary>
        bool GetData(StrokerCommand command, ref byte[] response, int count) {
            if (bluePort.SendData(WrapGetCommand(command))) {
                if (bluePort.WaitForResponse(out response, count))
                    return true;
            }
            return false;
        }

        bool SetCommand(StrokerCommand cmd, ref byte[] response) {
            byte[] set_command = new byte[3];

            set_command[0] = 0;                         // Payload length upper byte (always 0)
            set_command[1] = 1;                         // Payload length lower byte (0x1 always because there is only a command)
            // Adding 0x80 sets the write bit. This assumes command codes stay below 0x80.
            set_command[2] = (byte)((byte)cmd + (byte)StrokerCommand.Write);  // Command code and it is set to write

            return SetCommand(set_command, ref response);
        }

        bool SetCommand(StrokerCommand cmd, byte payload, ref byte [] response) {
            byte[] set_command = new byte[4];

            set_command[0] = 0;                         // Payload length upper byte (always 0)
            set_command[1] = 2;                         // Payload length lower byte (2)
            set_command[2] = (byte)((byte)cmd + (byte)StrokerCommand.Write);  // Command code and it is set to write
            set_command[3] = payload;

            return SetCommand(set_command, ref response);
        }

        bool SetCommand(StrokerCommand cmd, bool on) {
            byte[] set_command = new byte[4];
            byte[] response = new byte[1];

            set_command[0] = 0;                         // Payload length upper byte (always 0)
            set_command[1] = 2;                         // Payload length lower byte (2)
            set_command[2] = (byte)((byte)cmd + (byte)StrokerCommand.Write);  // Command code and it is set to write

            if (on)
                set_command[3] = 0x1;
            else
                set_command[3] = 0x0;

            return SetCommand(set_command, ref response);
        }

        bool SetCommand(StrokerCommand cmd, UInt32 d) {
            byte[] response = new byte[1];
            byte[] set_command = new byte[6];

            set_command[0] = 0;                         // Payload length upper byte (always 0)
            set_command[1] = 4;                         // Payload length lower byte (4)
            set_command[2] = (byte)((byte)cmd + (byte)StrokerCommand.Write);  // Command code and it is set to write

            set_command[3] = (byte)(d & 0xFF);          // Payload byte 0
            set_command[4] = (byte)(d >> 8);            // Payload byte 1
            // Only 24 bits are sent. Bits above 0xFFFFFF are dropped.
            set_command[5] = (byte)(d >> 16);   		// Payload byte 2

            return SetCommand(set_command, ref response);
        }
        
        bool SetCommand(StrokerCommand cmd, UInt64 d) {
            byte[] response = new byte[5];
            byte[] set_command = new byte[8];
            byte[] hold = BitConverter.GetBytes(d);
            
            set_command[0] = 0;                         // Payload length upper byte (always 0)
            // The length is 6, meaning the command plus 5 payload bytes, so values are limited to
            // 40 bits.
            set_command[1] = 6;                         // Payload length lower byte (6)
            set_command[2] = (byte)((byte)cmd + (byte)StrokerCommand.Write);  // Command code and it is set to write

            for (int i = 0; i < 5; i++)
                set_command[i + 3] = hold[i];

            return SetCommand(set_command, ref response);
        }

		bool SetCommand(byte [] command, ref byte [] response) {
			byte[] set_command = new byte[3 + command.Length];
            // The CRC covers the length bytes, command and payload, which matches the get path.
            byte crc = Crc.CalculateCRC(command, command.Length);

            set_command[0] = (byte)'<';
            command.CopyTo(set_command, 1);
            set_command[command.Length + 1] = crc;
            set_command[command.Length + 2] = (byte)'>';

            if (bluePort.SendData(set_command)) {
                if (bluePort.WaitForResponse(out response)) {               // General response...
                    // The write bit is OR'd onto the command byte of the reply, so that a reply
                    // echoing the plain read code still matches the write code.
                    byte expectedResponse = (byte)(response[CMDIndex] | (byte)StrokerCommand.Write);
                    if (expectedResponse == set_command[CMDIndex]) {
                        // response is both source and destination. The payload copies forward over
                        // the header in place.
                        if (ParseResponse(ref response, ref response))      // Additional checking
                            return true;
                    }
                }
            }
			return false;
		}

        /// <summary>
        /// This function gets the firmware revision.  Rev is empty if there was
        /// an error with the command
        /// </summary>
        /// <param name="rev">Firmware revision</param>
        /// <returns>True if functions ok</returns>
        public bool ReadFirmwareRevision(out string rev) {
            bool ret_val;
            byte[] response = new byte[4];
            rev = "";
            ret_val = GetCommand(StrokerCommand.ReadFirmwareRevision, ref response);
            if (ret_val)
                rev = response[0].ToString() + "." + response[1].ToString() + "." + response[2].ToString() + "." + response[3];
            else
                rev = "Error in command";

            return ret_val;
        }

        /// <summary>
        /// This function gets the FPGA revision.  Rev is empty if there was
        /// an error with the command
        /// </summary>
        /// <param name="rev">FPGA revision</param>
        /// <returns>True if functions ok</returns>
        public bool ReadFPGARevision(out string rev) {
            rev = "";
            bool ret_val;
            // Eight bytes are requested, and seven of them are shown as text.
            byte[] response = new byte[8];
            ret_val = GetCommand(StrokerCommand.ReadFPGARevision, ref response);

            if (ret_val)
                rev = System.Text.Encoding.Default.GetString(response, 0, 7);
            else
                rev = "Error in command/response";

            return ret_val;
        }

        /// <summary>
        /// This function retrieves the integration time of the device
        /// </summary>
        /// <param name="time">The integration time (milliseconds)</param>
        /// <returns>Ok if function passes</returns>
        public bool GetIntegrationTime(ref UInt32 time) {
            time = 0;
            return GetCommand(StrokerCommand.IntegrationTime, ref time);
        }

        /// <summary>
        /// This function retrieves the actual integration time of the device
        /// </summary>
        /// <param name="time">The integration time (milliseconds)</param>
        /// <returns>Ok if function passes</returns>
        public bool GetActualIntegrationTime(ref UInt32 time) {
            time = 0;
            return GetCommand(StrokerCommand.GetActualIntegrationTime, ref time);
        }

        /// <summary>
        /// This function retrieves the actual frame count
        /// </summary>
        /// <param name="count">Number of frames to acquire</param>
        /// <returns></returns>
        public bool GetFrameCount(ref UInt16 count) {
            count = 0;
            return GetCommand(StrokerCommand.GetActualFrameCount, ref count);
        }

        /// <summary>
        /// This function sets the integration time of the device
        /// </summary>
        /// <param name="time">The integration time (milliseconds)</param>
        /// <returns>Ok if function passes</returns>
        public bool SetIntegrationTime(UInt32 time) {
            return SetCommand(StrokerCommand.IntegrationTime, time);
        }

        bool GetConfiguration(out string s) {
            bool ret_val;

            byte[] response = new byte[2];
            s = "";
            ret_val = GetCommand(StrokerCommand.ReadFPGARevision, ref response);
            // The text is decoded even when the command failed, so s may hold zeros.
            s = System.Text.Encoding.Default.GetString(response);
            return ret_val;
        }

        public bool GetCCDSignalOffset(ref UInt16 offset) {
            offset = 0;
            return GetCommand(StrokerCommand.CCDSignalOffset, ref offset);
        }

        public bool SetCCDOffset(UInt16 offset) {
            return SetCommand(StrokerCommand.CCDSignalOffset, offset);
        }

        public bool GetCCDSignalGain(ref UInt16 gain) {
            gain = 0;
            return GetCommand(StrokerCommand.CCDSignalGain, ref gain);
        }

        public bool SetCCDSignalGain(UInt16 gain) {
            return SetCommand(StrokerCommand.CCDSignalGain, gain);
        }

        /// <summary>
        /// This function reads the value of the pixel count (number of pixels in the spectrometer ccd)
        /// </summary>
        /// <param name="count">Number of Pixels on the CCD used in the Spectrometer</param>
        /// <returns>Ok if functions ok</returns>
        public bool ReadPixelCount(ref UInt16 count) {
            count = 0;
            return GetCommand(StrokerCommand.ReadPixelCount, ref count);
        }

        public bool GetLaserModulationDuration(ref UInt64 duration) {
            return GetCommand(StrokerCommand.LaserModulationDuration, ref duration);
        }

        public bool SetLaserModulationDuration(UInt64 duration) {
            return SetCommand(StrokerCommand.LaserModulationDuration, duration);
        }

        public bool GetLaserModulationPulseDelay(ref UInt64 delay) {
            return GetCommand(StrokerCommand.LaserModulationPulseDelay, ref delay);
        }

        /// <summary>
        /// This function sets the delay prior to the first pulse of the modulation
        /// </summary>
        /// <param name="delay"></param>
        /// <returns></returns>
        public bool SetLaserModulationPulseDelay(UInt64 delay) {
            return SetCommand(StrokerCommand.LaserModulationPulseDelay, delay);
        }

        public bool GetLaserModulationPeriod(ref UInt64 period) {
            return GetCommand(StrokerCommand.LaserModulationPeriod, ref period);
        }

        public bool SetLaserModulationPeriod(UInt64 period) {
            return SetCommand(StrokerCommand.LaserModulationPeriod, period);
        }

        public bool SetLaserModulationPulseWidth(UInt64 width) {
            return SetCommand(StrokerCommand.LaserModulationPulseWidth, width);
        }

        public bool GetLaserModulationPulseWidth(ref UInt64 width) {
            return GetCommand(StrokerCommand.LaserModulationPulseWidth, ref width);
        }

        /// <summary>
        /// This function sets the status of the passfail LEDs (for test stations)
        /// </summary>
        /// <param name="st">PassFailLEDStates</param>
        /// <returns>True for success</returns>
        public bool SetPassFailLED(PassFailLED.PassFailLEDStates st) {
            return SetCommand(StrokerCommand.PassFailLED, (byte)st);
        }

        /// <summary>
        /// This function pings the arm
        /// </summary>
        /// <param name="delay">This is the time in between transmits</param>
        /// <param name="resp">This is the returned values, seven bytes, from the arm</param>
        /// <returns>True if the values were returned</returns>
        public bool Ping(byte delay, ref byte[] resp) {
            // The delay goes as a one-byte payload. resp receives the raw reply buffer.
            return SetCommand(StrokerCommand.ConnectionPing, delay, ref resp);
        }

        /// <summary>
        /// This function turns on the laser
        /// </summary>
        /// <param name="on">true turns laser on</param>
        /// <returns>True for success in turning the laser on/off</returns>
        public bool SetLaser(bool on) {
            return SetCommand(StrokerCommand.LaserOn, on);
        }

        /// <summary>
        /// This function returns the state of the laser
        /// </summary>
        /// <param name="on">True means it is on</param>
        /// <returns>True if commands were valid</returns>
        public bool GetLaser(ref bool on) {
            return GetCommand(StrokerCommand.LaserOn, ref on);
        }

        /// <summary>
        /// Determines if the laser modulation is on or not
        /// </summary>
        /// <param name="on">True if the modulation is enables</param>
        /// <returns>True if the command was successful</returns>
        public bool GetLaserModulation(ref bool on) {
            return GetCommand(StrokerCommand.LaserModulation, ref on);
        }

        /// <summary>
        /// This function turns the Laser modulation on or off
        /// </summary>
        /// <param name="on">True to turn modulation on</param>
        /// <returns>True is successful</returns>
        public bool SetLaserModulation(bool on) {
            return SetCommand(StrokerCommand.LaserModulation, on);
        }

        /// <summary>
        /// This function sets the trigger delay
        /// </summary>
        /// <param name="delay">Delay prior to starting a scan once the trigger is received</param>
        /// <returns>True if function was successful</returns>
        public bool SetTriggerDelay(UInt32 delay) {
            return SetCommand(StrokerCommand.TriggerDelay, delay);
        }

        public bool GetTriggerDelay(ref UInt32 delay) {
            return GetCommand(StrokerCommand.TriggerDelay, ref delay);
        }

        /// <summary>
        /// This function sets the laser modulation to follow the integration time
        /// </summary>
        /// <param name="on">True to follow integration time</param>
        /// <returns>True if successful</returns>
        public bool SetLaserModulationLinkToIntegrationTime(bool on) {
            return SetCommand(StrokerCommand.LaserModLinkToIntegrationTime, on);
        }

        /// <summary>
        /// This function determines if the laser modulation follows the integration time
        /// </summary>
        /// <param name="on">True if that occurs</param>
        /// <returns>True if successful</returns>
        public bool GetLaserModulationLinkToIntegrationTime(ref bool on) {
            return GetCommand(StrokerCommand.LaserModLinkToIntegrationTime, ref on);
        }

        public bool GetCCDTemperature(ref UInt16 temp) {
            return GetCommand(StrokerCommand.CCDTemperature, ref temp);
        }

        /// <summary>
        /// This function pulls the image from the spectrometer
        /// </summary>
        /// <param name="image">The image collect from the CCD</param>
        /// <returns>True if the capture is successful</returns>
        public bool AcquireImage(ref byte[] image) {
            // image.Length sets how many raw bytes to wait for, and this count includes the frame
            // bytes.
            return GetData(StrokerCommand.AcquireImage, ref image, image.Length);
        }

        /// <summary>
        /// This function outputs a scanning test pattern on the
        /// bulk pixel pins in the imaging flex circuit.
        /// </summary>
        /// <param name="on">True if the pattern has been requested</param>
        /// <returns>True for success</returns>
        public bool OutputTestPattern(bool on) {
            return SetCommand(StrokerCommand.OutputTestPattern, on);
        }

        public bool GetOutputTestPattern(ref bool on) {
            return GetCommand(StrokerCommand.OutputTestPattern, ref on);
        }

        /// <summary>
        /// This function requests that a USB 2.0 capable device (arm) uses USB 1.1 and
        /// forces the sensor to anticipate a USB 1.1 interface
        /// </summary>
        /// <param name="on">True if full speed is to be used</param>
        /// <returns>True for success</returns>
        public bool SelectUSBFullSpeed(bool on) {
            return SetCommand(StrokerCommand.SelectUSBFullSpeed, on);
        }

        public bool GetSelectUSBFullSpeed(ref bool on) {
            return GetCommand(StrokerCommand.SelectUSBFullSpeed, ref on);
        }

        /// <summary>
        /// This function sets the temperature set point of the TEC
        /// </summary>
        /// <param name="point">Temperature in Celsius * 100</param>
        /// <returns>True if the set was a success</returns>
        public bool SetCCDTemperatureSetpoint(UInt16 point) {
            return SetCommand(StrokerCommand.CCDTemperatureSetpoint, point);
        }

        public bool GetCCDTemperatureSetpoint(ref UInt16 point) {
            return GetCommand(StrokerCommand.CCDTemperatureSetpoint, ref point);
        }

        /// <summary>
        /// This function resets the acquire button pressed state
        /// </summary>
        public bool ClearAcquireButtonPressed() {
            // This is sent as a 3-byte payload with value 1.
            return SetCommand(StrokerCommand.ClearAcquireButtonPressed, 1);
        }

        public bool GetModelInformation(ref byte[] info) {
            return GetCommand(StrokerCommand.CMD_MODEL_CONFIG, ref info);
        }

        public bool GetFPGACompOptions(ref byte[] buf) {
            return GetCommand(StrokerCommand.CMD_READ_COMPILATION_OPTIONS, ref buf);
        }

        public bool GetIntegrationTimeResolution(ref byte value) {
            return GetCommand(StrokerCommand.CMD_OPT_INT_TIME_RES, ref value);
        }

        public bool GetDataHeaderOrTag(ref byte value) {
            return GetCommand(StrokerCommand.CMD_OPT_DATA_HDR_TAB, ref value);
        }

        public bool GetCFSelectOption(ref bool value) {
            return GetCommand(StrokerCommand.CMD_OPT_CF_SELECT, ref value);
        }

        public bool GetLaserOption(ref byte value) {
            return GetCommand(StrokerCommand.CMD_OPT_LASER, ref value);
        }

        public bool GetLaserControlOption(ref byte value) {
            return GetCommand(StrokerCommand.CMD_OPT_LASER_CONTROL,ref value);
        }

        public bool GetAreaScanOption(ref bool value) {
            return GetCommand(StrokerCommand.CMD_OPT_AREA_SCAN, ref value);
        }

        public bool GetActualIntegrationTimeOption(ref bool value) {
            return GetCommand(StrokerCommand.CMD_OPT_ACT_INT_TIME, ref value);
        }

        public bool GetHorizontalBinningOption(ref bool value) {
            return GetCommand(StrokerCommand.CMD_OPT_HORIZONTAL_BINNING, ref value);
        }
    }
}
