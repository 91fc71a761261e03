/*
 * Frames and unframes packets on a serial port at 115200 baud. A frame is start byte 94, a packet
 * ID, a module ID, a payload in which 93, 94, 125 and 126 are escaped as two-byte pairs, and end
 * byte 126. ParseData receives bytes from the DataReceived handler, and its static state carries a
 * partial frame across reads. Each finished frame goes to clsPacketDecoder and then to the
 * onDataReceived event.
 */
using System.Text;
using System.IO.Ports;

namespace WinTank
{
    public static class clsProtocol
    {
        static SerialPort Serial = new SerialPort();

        /// <summary>
        /// Kept in one field so that CloseConnection detaches the same delegate that OpenConnection
        /// attached.
        /// </summary>
        static SerialDataReceivedEventHandler hDataReceived = new SerialDataReceivedEventHandler(serialPort_DataReceived);

        /// <summary>
        /// Escape prefixes pending for the next payload byte: a 93 sets do_xor5 (next byte XOR 96)
        /// and a 125 sets do_xor7 (next byte XOR 32).
        /// </summary>
        static bool do_xor5 = false;
        static bool do_xor7 = false;

        static byte[] LastPacket;
        static byte[] CurrPacket;

        static int LastPacketLength;
        static int CurrIndex;

        /// <summary>
        /// Bytes of the current frame read after its 94 start byte, counting up to 2 (packet ID,
        /// then module ID) across reads, or -1 while outside a frame.
        /// </summary>
        static int start_index = -1;

        static byte LastPacketID;
        static byte CurrPacketID;

        static byte LastModuleID;
        static byte CurrModuleID;

        /// <summary>
        /// Runs on the SerialPort worker thread, so parsing, decoding and every event downstream of
        /// it also run there, not on the UI thread.
        /// </summary>
        private static void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int bytesToRead = Serial.BytesToRead;
            byte[] data = new byte[bytesToRead];

            Serial.Read(data, 0, bytesToRead);

            ParseData(data, bytesToRead);
        }
        public delegate void onDataPacketReceived(byte PacketID, byte ModuleID, byte[] PacketData);
        public static event onDataPacketReceived onDataReceived;

        private static void ParseData(byte[] buff, int buff_size)
        {
            for (int i = 0; i < buff_size; i++)
            {
                // A 94 opens a frame only while outside one; inside a frame it falls through to
                // the payload branch and is stored as data. Opening clears the escape flags and
                // starts a fresh 255-byte buffer.
                if (start_index < 0 && buff[i] == 94)
                {
                    start_index = 0;
                    do_xor5 = false;
                    do_xor7 = false;
                    CurrPacket = new byte[255];
                    CurrIndex = 0;
                    continue;
                }

                if (start_index == 0)
                {
                    CurrPacketID = buff[i];
                    start_index++;
                    continue;
                }

                if (start_index == 1)
                {
                    CurrModuleID = buff[i];
                    start_index++;
                    continue;
                }

                if (buff[i] == 126)
                {
                    // An end byte right after an escape prefix makes the frame malformed, so the
                    // frame is dropped without being dispatched.
                    if (do_xor5 || do_xor7)
                    {
                        start_index = -1;
                        continue;
                    }

                    // The payload is copied to an array of its exact length because the decoders
                    // pick valid payloads by checking Data.Length (31 or 9).
                    LastPacket = new byte[CurrIndex];
                    for (int j = 0; j < CurrIndex; j++) LastPacket[j] = CurrPacket[j];

                    LastPacketLength = CurrIndex;
                    LastPacketID = CurrPacketID;
                    LastModuleID = CurrModuleID;

                    CurrPacket = new byte[255];
                    CurrIndex = 0;
                    CurrPacketID = 0;
                    CurrModuleID = 0;
                    start_index = -1;

                    // A frame with a nonzero module ID is sent back out on the port, with the same
                    // IDs and a re-escaped payload, before it is decoded. Frames with module ID 0
                    // are not sent back.
                    if (LastModuleID != 0) SendPacket(LastPacketID, LastModuleID, LastPacket);

                    clsPacketDecoder.Decoder(LastPacketID, LastPacket);
                    if (onDataReceived != null) onDataReceived(LastPacketID, LastModuleID, LastPacket);

                    start_index = -1;
                    continue;
                }

                // After a pending 125, a 93 is the escaped byte of the pair 125 93, not a prefix.
                if (buff[i] == 93 && !do_xor7)
                {
                    do_xor5 = true;
                    continue;
                }

                if (buff[i] == 125)
                {
                    do_xor7 = true;
                    continue;
                }

                if (start_index >= 0)
                {
                    // A payload that outgrows the 255-byte buffer (a long frame, or two run
                    // together by a lost 126) is discarded; the next 94 opens a new frame.
                    if (CurrIndex == CurrPacket.Length)
                    {
                        start_index = -1;
                        continue;
                    }

                    // Unescaping: 93 62 gives 62^96 = 94 and 93 61 gives 93; 125 94 gives 94^32 =
                    // 126 and 125 93 gives 125.
                    if (do_xor5)
                    {
                        CurrPacket[CurrIndex++] = (byte)(buff[i] ^ 96);
                        do_xor5 = false;
                        continue;
                    }

                    if (do_xor7)
                    {
                        CurrPacket[CurrIndex++] = (byte)(buff[i] ^ 32);
                        do_xor7 = false;
                        continue;
                    }

                    CurrPacket[CurrIndex++] = buff[i];
                }
            }
        }
        #region Общие функции
        public static string[] GetPortList()
        {
            return SerialPort.GetPortNames();
        }

        public static bool OpenConnection(string PortName)
        {
            // The other port settings keep the SerialPort defaults (8 data bits, no parity, one
            // stop bit). Open throws if the port can't be opened, so a normal return yields true.
            Serial.PortName = PortName;
            Serial.BaudRate = 115200;
            Serial.DataReceived += hDataReceived;
            Serial.Open();

              return Serial.IsOpen;
        }

        public static bool CloseConnection()
        {
            // Detaching the handler first stops further parsing. The result is false once the port
            // is closed.
            Serial.DataReceived -= hDataReceived;
            if (Serial.IsOpen)
                Serial.Close();

            return Serial.IsOpen;
        }
        #endregion

        #region Функции для работы с пакетами
        /// <summary>
        /// The buffer is sized for the worst case, where every payload byte is escaped: 2n + 4,
        /// e.g. 66 for the 31-byte settings payload. Only the used length is written. Header bytes
        /// are not escaped, a null packet yields the 4-byte frame 94, ID, module, 126, and nothing
        /// is written while the port is closed.
        /// </summary>
        private static void SendPacket(byte packet_id, byte module_id, byte[] packet)
        {
            int length = 4;
            if (packet != null)
                length = (packet.Length * 2) + 4;

            byte[] out_buff = new byte[length];

            out_buff[0] = 94;
            out_buff[1] = packet_id;
            out_buff[2] = module_id;
            length = 3;

            if (packet != null)
            {
                for (int i = 0; i < packet.Length; i++)
                {
                    if (packet[i] == 94)
                    {
                        out_buff[length++] = 93;
                        out_buff[length++] = 62;
                    }
                    else
                        if (packet[i] == 93)
                        {
                            out_buff[length++] = 93;
                            out_buff[length++] = 61;
                        }
                        else
                            if (packet[i] == 126)
                            {
                                out_buff[length++] = 125;
                                out_buff[length++] = 94;
                            }
                            else
                                if (packet[i] == 125)
                                {
                                    out_buff[length++] = 125;
                                    out_buff[length++] = 93;
                                }
                                else out_buff[length++] = packet[i];
                }
            }

            out_buff[length++] = 126;

            if (Serial.IsOpen) Serial.Write(out_buff, 0, length);
        }

        /// <summary>
        /// Every outgoing request in this code passes through here, always with module ID 0.
        /// </summary>
        public static void ApplyData(byte packetID, byte[] packetData)
        {
            SendPacket(packetID, 0, packetData);
        }
        #endregion
    }
}
