using Xunit;

namespace WinTank.Tests
{
    [Collection("tank")]
    public class ProtocolTests
    {
        readonly TankLine line;

        public ProtocolTests(TankLine line) { this.line = line; }

        [Fact]
        public void EscapePairsAreUnescapedOnTheWayIn()
        {
            line.Connect();
            RX18EncoderModule.pwm_thr = 0;
            // 1373, 1374, 1405 and 1406 end in the bytes 93, 94, 125 and 126.
            line.Send(94, 119, 0, 5, 93, 61, 5, 93, 62, 5, 125, 93, 5, 125, 94, 0, 126);
            line.Until(() => RX18EncoderModule.pwm_thr != 0);
            Assert.Equal(new[] { 1373, 1374, 1405, 1406 }, new[] { RX18EncoderModule.pwm_thr,
                RX18EncoderModule.pwm_left_right, RX18EncoderModule.pwm_tower, RX18EncoderModule.pwm_gun_up_down });
        }

        [Fact]
        public void AFrameWithAModuleIDIsWrittenBack()
        {
            line.Connect();
            line.Drain();
            byte[] frame = { 94, 119, 7, 5, 220, 6, 64, 5, 93, 62, 7, 208, 1, 126 };
            line.Send(frame);
            Assert.Equal(frame, line.NextFrame());
        }
    }
}
