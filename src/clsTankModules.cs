/*
 * Tracks which tank modules are reported in the bitmap carried by packet 100 and raises
 * onDataReceived after each update. Seeing module 18 also sends a request for the RX18 settings.
 */
using System;

namespace WinTank
{
    public static class clsTankModules
    {
        public static bool rx433 = false;                   // Приёмник 433 MHz
        public static bool snd = false;                     // Колонки
        public static bool buttle = false;                  // Водичка
        public static bool rx18 = false;                    // Приёмник 2.4GHz

        public delegate void DonDataReceived();
        public static event DonDataReceived onDataReceived;

        public static void ModCount(byte[] Data)
        {
            byte len = 16;

            if (Data.Length < 16)
                len = (byte)Data.Length;

            for (int r = 0; r < len; r++)
            {
                for (int c = 0; c < 8; c++)
                {
                    // Bit c of byte r stands for module r*8 + c, so module 18 is byte 2, bit 2. A
                    // payload shorter than 16 bytes is read only as far as it goes.
                    byte ch = (byte)(r * 8 + c);
                    bool en = Convert.ToBoolean((Data[r] >> c) & 1);

                    switch (ch)
                    {
                        case 1:
                            rx433 = en; break;
                        case 2:
                            snd = en; break;
                        case 3:
                            buttle = en; break;
                        case 18:
                            // The settings request goes out whenever byte 2 is present, whether
                            // bit 18 is set or clear.
                            rx18 = en;
                            RX18EncoderModule.ReadSettingsRequest();
                            break;
                    }
                }
            }

            if (onDataReceived != null) onDataReceived();
        }
    }
}
