using System.Linq;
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

        static readonly byte[] liveData = { 94, 119, 0, 5, 220, 6, 64, 5, 120, 7, 208, 1, 126 };

        [Fact]
        public void AFrameThatArrivesInTwoReadsIsDelivered()
        {
            line.Connect();
            line.Drain();    // lets the frames of earlier tests finish raising their events
            RX18EncoderModule.pwm_thr = 0;
            bool raised = false;
            RX18EncoderModule.DonDataReceived handler = () => raised = true;
            RX18EncoderModule.onDataReceived += handler;
            try
            {
                line.Send(liveData.Take(5).ToArray());
                line.Idle(200);
                line.Send(liveData.Skip(5).ToArray());
                line.Until(() => raised);
                Assert.Equal(1500, RX18EncoderModule.pwm_thr);
            }
            finally { RX18EncoderModule.onDataReceived -= handler; }
        }

        [Fact]
        public void TheFrameAfterADiscardedOneStartsClean()
        {
            line.Connect();
            RX18EncoderModule.pwm_thr = 0;
            // An escape prefix pending at the 126 discards the first frame.
            line.Send(new byte[] { 94, 119, 0, 1, 93, 126 }.Concat(liveData).ToArray());
            line.Until(() => RX18EncoderModule.pwm_thr == 1500);
            // So does a payload longer than the 255-byte buffer.
            RX18EncoderModule.pwm_thr = 0;
            line.Send(new byte[] { 94, 119, 0 }.Concat(Enumerable.Repeat((byte)1, 300)).Concat(liveData).ToArray());
            line.Until(() => RX18EncoderModule.pwm_thr == 1500);
        }

        [Fact]
        public void EachDeliveredFrameRaisesOnDataReceived()
        {
            line.Connect();
            line.Drain();    // lets the frames of earlier tests finish raising their events
            byte[] received = null;
            clsProtocol.onDataPacketReceived handler = (id, module, data) =>
                received = new byte[] { id, module }.Concat(data).ToArray();
            clsProtocol.onDataReceived += handler;
            try
            {
                line.Send(liveData);
                line.Until(() => received != null);
                Assert.Equal(liveData.Skip(1).Take(11), received);
            }
            finally { clsProtocol.onDataReceived -= handler; }
        }
    }
}
