/*
 * Routes each received payload by packet ID: 100 to the module flags, 118 to the RX18 settings and
 * 119 to the live RX18 readings. Any other ID is dropped.
 */
using System.Text;

namespace WinTank
{
    public static class clsPacketDecoder
    {
        public static void Decoder(byte PacketID, byte[] Data)
        {
            switch (PacketID)
            {
                case 100:
                    clsTankModules.ModCount(Data);
                    break;
                case 118:
                    RX18EncoderModule.decodeSettings(Data);
                    break;
                case 119:
                    RX18EncoderModule.decodeData(Data);
                    break;
            }
        }
    }
}
