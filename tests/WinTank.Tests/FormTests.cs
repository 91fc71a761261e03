using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinTank.Tests
{
    [Collection("tank")]
    public class FormTests
    {
        readonly TankLine line;

        public FormTests(TankLine line) { this.line = line; }

        // Channels 2 1 3 4 6 3 5 by slot (tower, throttle, gun up/down, left/right, shoot,
        // starting, gun select), 7 channels; times 1000 and 3000; ranges and centres.
        static readonly byte[] settings = new byte[] { 133, 90, 61 }.Concat(TankLine.BE(
            1000, 3000, 1100, 1900, 1000, 2000, 1200, 1800, 1300, 1700, 1500, 1510, 1490, 1520)).ToArray();

        void LoadSettings()
        {
            line.AttachRX18();
            line.Find<NumericUpDown>("ThrMin").Value = 0;
            line.SendFrame(118, settings);
            line.Until(() => line.Value("ThrMin") == 1100);
        }

        /// <summary>Sends live data and waits until the form shows its throttle value.</summary>
        void ShowLiveData(int thr, int leftRight, int tower, int gun, byte flags)
        {
            line.SendFrame(119, TankLine.BE(thr, leftRight, tower, gun).Concat(new[] { flags }).ToArray());
            line.Until(() => line.Value("ThrCurr") == thr);
        }

        [Fact]
        public void ConnectAndDisconnect()
        {
            ComboBox ports = line.Find<ComboBox>("cbSerial");
            CheckBox connected = line.Find<CheckBox>("chbConnected");
            Button read = line.Find<Button>("btnReadModules");
            if (connected.Checked) line.Click("btnConnect");

            Assert.Contains(TankLine.ProgramPort, ports.Items.Cast<string>());
            line.Connect();
            Assert.True(read.Enabled);
            Assert.False(ports.Enabled);

            line.Click("btnConnect");
            Assert.False(connected.Checked);
            Assert.False(read.Enabled);
            Assert.True(ports.Enabled);
            // A closed port drops what the program would send.
            line.Drain();
            clsPacketEncoder.SendModCountRequest();
            line.Idle(300);
            Assert.Equal(0, line.Pending);
        }

        [Fact]
        public void ReadModulesShowsOrHidesTheRX18Page()
        {
            line.Connect();
            line.Drain();
            line.Click("btnReadModules");
            Assert.Equal(new byte[] { 94, 100, 0 }.Concat(new byte[16]).Concat(new byte[] { 126 }), line.NextFrame());

            line.SendFrame(100, TankLine.RX18Installed);
            line.Until(() => line.RX18.Parent != null);
            Assert.Same(line.Find<TabControl>("tcTank"), line.RX18.Parent);
            Assert.Equal(new byte[] { 94, 118, 0, 0, 126 }, line.NextFrame());

            line.SendFrame(100, new byte[16]);
            line.Until(() => line.RX18.Parent == null);
        }

        [Fact]
        public void SettingsShowOnTheForm()
        {
            LoadSettings();
            Assert.Equal(1, line.Find<ComboBox>("cbChannelsCount").SelectedIndex);
            Assert.Equal(new decimal[] { 1, 4, 2, 3, 5, 6, 3 },
                new[] { "THR", "LEFT_RIGHT", "TOWER", "GUN_UP_DOWN", "GUN_ID", "SHOOT", "STARTING" }.Select(line.Value));
            Assert.Equal(new decimal[] { 1000, 3000, 1100, 1900, 1000, 2000, 1200, 1800, 1300, 1700, 1500, 1510, 1490, 1520 },
                new[] { "GunRearmTime", "StartingTime", "ThrMin", "ThrMax", "LeftRightMin", "LeftRightMax", "TowerMin",
                    "TowerMax", "GunUpDownMin", "GunUpDownMax", "ThrCenter", "LRCenter", "TowerCenter", "GunCenter" }.Select(line.Value));

            // 30 bytes are not settings; the live data after them shows that they were handled.
            line.SendFrame(118, settings.Skip(1).Select(b => (byte)(b ^ 1)).ToArray());
            ShowLiveData(1400, 1401, 1402, 1403, 0);
            Assert.Equal(1100, line.Value("ThrMin"));
            Assert.Equal(1, line.Value("THR"));
            Assert.Equal(1000, line.Value("GunRearmTime"));
        }

        [Fact]
        public void LiveDataShowsAndWidensTheRanges()
        {
            LoadSettings();
            // Throttle over its maximum, left/right under its minimum, tower over 2500, gun at 90.
            ShowLiveData(2000, 900, 2600, 90, 1);
            Assert.Equal(2000, line.Value("ThrMax"));
            Assert.Equal(900, line.Value("LeftRightCurr"));
            Assert.Equal(900, line.Value("LeftRightMin"));
            Assert.Equal(0, line.Value("TowerCurr"));
            Assert.Equal(1200, line.Value("TowerMin"));
            Assert.Equal(90, line.Value("GunUpDownCurr"));
            Assert.Equal(1300, line.Value("GunUpDownMin"));
        }

        [Fact]
        public void SaveSendsTheFormsValues()
        {
            LoadSettings();
            line.Find<ComboBox>("cbChannelsCount").SelectedIndex = 0;
            line.Find<NumericUpDown>("THR").Value = 6;
            line.Find<NumericUpDown>("ThrMin").Value = 1050;
            line.Find<NumericUpDown>("GunRearmTime").Value = 93 * 256 + 94;
            line.Find<NumericUpDown>("StartingTime").Value = 125 * 256 + 126;
            line.Click("btnSave");

            // 6 channels, throttle on 6; the two times escaped; the rest as loaded.
            byte[] expected = new byte[] { 94, 118, 0, 155, 90, 61, 93, 61, 93, 62, 125, 93, 125, 94 }
                .Concat(TankLine.BE(1050)).Concat(settings.Skip(9)).Concat(new byte[] { 126 }).ToArray();
            Assert.Equal(expected, line.NextFrame());
            line.Idle(100);
            Assert.Equal(0, line.Pending);
        }

        [Fact]
        public void ResetCollapsesTheRangesAndLiveDataWidensThem()
        {
            LoadSettings();
            line.Click("btnResetCalibration");
            string[] ranges = { "ThrMin", "ThrMax", "LeftRightMin", "LeftRightMax", "TowerMin", "TowerMax", "GunUpDownMin", "GunUpDownMax" };
            Assert.All(ranges, name => Assert.Equal(1500, line.Value(name)));

            ShowLiveData(1600, 1400, 1550, 1450, 0);
            Assert.Equal(new decimal[] { 1500, 1600, 1400, 1500, 1500, 1550, 1450, 1500 }, ranges.Select(line.Value));
        }

        [Fact]
        public void MemCenterTakesTheCurrentValuesAndSaveSendsThem()
        {
            LoadSettings();
            ShowLiveData(1501, 1502, 1503, 1504, 0);
            line.Click("button1");
            Assert.Equal(new decimal[] { 1501, 1502, 1503, 1504 },
                new[] { "ThrCenter", "LRCenter", "TowerCenter", "GunCenter" }.Select(line.Value));

            line.Click("btnSave");
            byte[] frame = line.NextFrame();
            Assert.Equal(35, frame.Length);
            Assert.Equal(TankLine.BE(1501, 1502, 1503, 1504), frame.Skip(26).Take(8));
        }
    }
}
