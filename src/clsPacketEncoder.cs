/*
 * Asks for the module list by sending packet 100 with a 16-byte zero payload.
 */
namespace WinTank
{
    public static class clsPacketEncoder
    {
        public static void SendModCountRequest()
        {
            byte[] buff = new byte[16];

            for (int i = 0; i < 16; i++) buff[i] = 0;

            clsProtocol.ApplyData(100, buff);
        }
    }
}
