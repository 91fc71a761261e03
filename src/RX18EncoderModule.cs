/*
 * Holds the RX18 receiver's settings and latest live readings as shared static state and converts
 * them to and from byte payloads. clsPacketDecoder passes packet 118 payloads (31 bytes) to
 * decodeSettings and packet 119 payloads (9 bytes) to decodeData. These fill the fields and raise
 * onSettingsReceived or onDataReceived. encodeSettings and ReadSettingsRequest go the other way,
 * sending packet 118 through clsProtocol.ApplyData. decodeData also widens the Min/Max fields from
 * live readings, starting from wherever ResetCalibration left them.
 */
using System;

namespace WinTank
{
    public static class RX18EncoderModule
    {
        public static bool Use6Ch;

        public static int ThrMin;
        public static int ThrMax;
        public static int ThrCenter;

        public static int LRMin;
        public static int LRMax;
        public static int LRCenter;

        public static int TowerMin;
        public static int TowerMax;
        public static int TowerCenter;

        public static int GunMin;
        public static int GunMax;
        public static int GunCenter;
        
        public static int GunRearmTime;     // Время перезарядки пушки
        public static int StartingTime;     // Время прогрева

        /// <summary>
        /// Seven 3-bit channel numbers (0..7). It stays null until decodeSettings runs or something
        /// assigns it, and encodeSettings reads it without a null check.
        /// </summary>
        public static byte[] Channels;     // Каналы распределения

        public static int pwm_thr;
        public static int pwm_left_right;
        public static int pwm_tower;
        public static int pwm_gun_up_down;
        public static bool started;
        public static bool current_gun;     //0-small, 1-big
        public static bool minigun;
        public static bool biggun;

        public delegate void DonDataReceived();
        /// <summary>
        /// Raised on the thread that calls decodeData, which via clsProtocol is the SerialPort
        /// worker thread, so handlers touching controls need to marshal to the UI thread.
        /// </summary>
        public static event DonDataReceived onDataReceived;

        public delegate void DonSettingsReceived();
        public static event DonSettingsReceived onSettingsReceived;

        /// <summary>
        /// A payload of any length other than 31 is ignored and raises no event. Bit 0 of Data[0]
        /// is not read, bit 1 is Use6Ch, and the other bits hold 3-bit channel numbers.
        /// </summary>
        public static void decodeSettings(byte[] Data)
        {
            if (Data.Length != 31) return;

            Use6Ch = Convert.ToBoolean((Data[0] >> 1) & 1);
            Channels = new byte[7];

            Channels[1] = Convert.ToByte((Data[0] >> 2) & 7);
            Channels[3] = Convert.ToByte((Data[0] >> 5) & 7);
            Channels[0] = Convert.ToByte(Data[1] & 7);
            Channels[2] = Convert.ToByte((Data[1] >> 3) & 7);
            // Channels[6] straddles two bytes: its low two bits are Data[1] bits 6-7 and its high
            // bit is Data[2] bit 0. For example, Data[1]=0xC0 and Data[2]=0x01 give 3 | 4 = 7.
            Channels[6] = Convert.ToByte(((Data[1] >> 6) & 3) | ((Data[2] & 1) << 2));
            Channels[4] = Convert.ToByte((Data[2] >> 1) & 7);
            Channels[5] = Convert.ToByte((Data[2] >> 4) & 7);

            // Each value is a big-endian 16-bit word, e.g. bytes 0x05, 0x0DC give 1500.
            GunRearmTime = (Data[3] << 8) + Data[4];
            StartingTime = (Data[5] << 8) + Data[6];

            ThrMin = (Data[7] << 8) + Data[8];
            ThrMax = (Data[9] << 8) + Data[10];
            LRMin = (Data[11] << 8) + Data[12];
            LRMax = (Data[13] << 8) + Data[14];
            TowerMin = (Data[15] << 8) + Data[16];
            TowerMax = (Data[17] << 8) + Data[18];
            GunMin = (Data[19] << 8) + Data[20];
            GunMax = (Data[21] << 8) + Data[22];

            ThrCenter = (Data[23] << 8) + Data[24];
            LRCenter = (Data[25] << 8) + Data[26];
            TowerCenter = (Data[27] << 8) + Data[28];
            GunCenter = (Data[29] << 8) + Data[30];

            if (onSettingsReceived != null) onSettingsReceived();
        }

        /// <summary>
        /// Mirrors decodeSettings bit for bit, except that bit 0 of byte 0 is always set. Each int
        /// is cut to its low 16 bits, so values outside 0..65535 do not round-trip. The payload
        /// goes out as packet 118.
        /// </summary>
        public static void encodeSettings()
        {
            byte[] buff = new byte[31];

            buff[0] = 1;    // Управление активно
            buff[0] |= Convert.ToByte((Convert.ToByte(Use6Ch) & 1) << 1);
            buff[0] |= (byte)((Channels[1] & 7) << 2);
            buff[0] |= (byte)((Channels[3] & 7) << 5);

            buff[1] = (byte)(Channels[0] & 7);
            buff[1] |= (byte)((Channels[2] & 7) << 3);
            buff[1] |= (byte)((Channels[6] & 3) << 6);

            buff[2] = (byte)((Channels[6] & 4) >> 2);
            buff[2] |= (byte)((Channels[4] & 7) << 1);
            buff[2] |= (byte)((Channels[5] & 7) << 4);

            buff[3] = (byte)(GunRearmTime >> 8);
            buff[4] = (byte)(GunRearmTime & 0xFF);

            buff[5] = (byte)(StartingTime >> 8);
            buff[6] = (byte)(StartingTime & 0xFF);

            buff[7] = (byte)(ThrMin >> 8);
            buff[8] = (byte)(ThrMin & 0xFF);

            buff[9] = (byte)(ThrMax >> 8);
            buff[10] = (byte)(ThrMax & 0xFF);

            buff[11] = (byte)(LRMin >> 8);
            buff[12] = (byte)(LRMin & 0xFF);

            buff[13] = (byte)(LRMax >> 8);
            buff[14] = (byte)(LRMax & 0xFF);

            buff[15] = (byte)(TowerMin >> 8);
            buff[16] = (byte)(TowerMin & 0xFF);

            buff[17] = (byte)(TowerMax >> 8);
            buff[18] = (byte)(TowerMax & 0xFF);

            buff[19] = (byte)(GunMin >> 8);
            buff[20] = (byte)(GunMin & 0xFF);

            buff[21] = (byte)(GunMax >> 8);
            buff[22] = (byte)(GunMax & 0xFF);

            buff[23] = (byte)(ThrCenter >> 8);
            buff[24] = (byte)(ThrCenter & 0xFF);

            buff[25] = (byte)(LRCenter >> 8);
            buff[26] = (byte)(LRCenter & 0xFF);

            buff[27] = (byte)(TowerCenter >> 8);
            buff[28] = (byte)(TowerCenter & 0xFF);

            buff[29] = (byte)(GunCenter >> 8);
            buff[30] = (byte)(GunCenter & 0xFF);

            clsProtocol.ApplyData(118, buff);
        }

        /// <summary>
        /// A payload of any length other than 9 is ignored. Bytes 0-7 are four big-endian pulse
        /// widths (throttle, left-right, tower, gun), and byte 8 holds bit flags.
        /// </summary>
        public static void decodeData(byte[] Data)
        {
            if (Data.Length != 9) return;

            pwm_thr = (Data[0] << 8) | Data[1];
            // A word above 2500 becomes 0, e.g. 0x0A, 0xF0 (2800) is stored as 0.
            if (pwm_thr > 2500) pwm_thr = 0;
            pwm_left_right = (Data[2] << 8) | Data[3];
            if (pwm_left_right > 2500) pwm_left_right = 0;
            pwm_tower = (Data[4] << 8) | Data[5];
            if (pwm_tower > 2500) pwm_tower = 0;
            pwm_gun_up_down = (Data[6] << 8) | Data[7];
            if (pwm_gun_up_down > 2500) pwm_gun_up_down = 0;

            started = Convert.ToBoolean(Data[8] & 1);
            current_gun = Convert.ToBoolean((Data[8] >> 1) & 1);
            minigun = Convert.ToBoolean((Data[8] >> 2) & 1);
            biggun = Convert.ToBoolean((Data[8] >> 3) & 1);

            // Calibration only widens. Any larger reading raises Max, but Min drops only for
            // readings above 100, so the 0 stored for an out-of-range word never becomes a
            // minimum. Example: with ThrMin at 1500, a reading of 1100 sets ThrMin to 1100, while
            // a reading of 0 leaves it unchanged.
            if (pwm_thr > ThrMax) ThrMax = pwm_thr;
            if ((pwm_thr < ThrMin) && (pwm_thr > 100)) ThrMin = pwm_thr;
            if (pwm_left_right > LRMax) LRMax = pwm_left_right;
            if ((pwm_left_right < LRMin) && (pwm_left_right > 100)) LRMin = pwm_left_right;
            if (pwm_tower > TowerMax) TowerMax = pwm_tower;
            if ((pwm_tower < TowerMin) && (pwm_tower > 100)) TowerMin = pwm_tower;
            if (pwm_gun_up_down > GunMax) GunMax = pwm_gun_up_down;
            if ((pwm_gun_up_down < GunMin) && (pwm_gun_up_down > 100)) GunMin = pwm_gun_up_down;

            if (onDataReceived != null) onDataReceived();
        }

        /// <summary>
        /// Sends packet 118 with a single zero byte. A 118 frame received afterwards is decoded
        /// only if its payload is 31 bytes.
        /// </summary>
        public static void ReadSettingsRequest()
        {
            byte[] buff = new byte[1];

            buff[0] = 0;

            clsProtocol.ApplyData(118, buff);
        }

        /// <summary>
        /// Collapses every Min/Max pair to 1500 so that decodeData can widen them again. The Center
        /// fields and the timings are left as they are.
        /// </summary>
        public static void ResetCalibration()
        {
            ThrMin = 1500;
            ThrMax = 1500;
            LRMax = 1500;
            LRMin = 1500;
            TowerMax = 1500;
            TowerMin = 1500;
            GunMax = 1500;
            GunMin = 1500;
        }
    }
}
