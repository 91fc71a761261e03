/*
 * Connects to a serial port picked from a list, asks the tank which modules it has, and shows or
 * edits the RX18 encoder settings. All settings live in static fields of RX18EncoderModule, which
 * both the form and that class read and write. The form subscribes three handlers to the
 * RX18EncoderModule and clsTankModules events on load and removes them on closing. When an event
 * is raised off the UI thread, each handler calls itself again through Invoke before touching
 * controls. Save copies every control value into RX18EncoderModule and then calls encodeSettings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace WinTank
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parameterless delegate that lets each handler re-enter itself on the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void SetTextCallback();


        private RX18EncoderModule.DonSettingsReceived osr;   // обработчик настроек
        private RX18EncoderModule.DonDataReceived odr;       // обработчик реальных значений
        private clsTankModules.DonDataReceived tdr;          // обработчик модулей в танке

        /// <summary>
        /// Shows the RX18 tab only when clsTankModules.rx18 is set. Setting a TabPage's Parent to
        /// the tab control adds it back as a tab, and setting it to null removes it.
        /// </summary>
        private void ModulesReceived()
        {

            if (tcTank.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(ModulesReceived);
                // Invoke blocks until the UI thread has run this same method, where InvokeRequired
                // is false and the else branch runs.
                this.Invoke(d, new Object[] { });
            }
            else
            {
                if (clsTankModules.rx18)
                    tpRX18.Parent = tcTank;
                else
                    tpRX18.Parent = null;
            }
        }

        /// <summary>
        /// Отображение текущих значений на окне
        /// </summary>
        private void RX18DataReceived()
        {
            // Any exception thrown by Invoke is discarded, so that data update is simply not
            // shown.
            if (cbChannelsCount.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(RX18DataReceived);
                // Делегат необходим для того, чтобы обратиться к элементам формы из класса
                try { this.Invoke(d, new Object[] { }); }
                catch { }
            }
            else
            {
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
                // which is 0..2500 for these fields, so every incoming value must fall in that
                // range.
                ThrMin.Value = RX18EncoderModule.ThrMin;
                ThrMax.Value = RX18EncoderModule.ThrMax;
                LeftRightMin.Value = RX18EncoderModule.LRMin;
                LeftRightMax.Value = RX18EncoderModule.LRMax;
                TowerMin.Value = RX18EncoderModule.TowerMin;
                TowerMax.Value = RX18EncoderModule.TowerMax;
                GunUpDownMin.Value = RX18EncoderModule.GunMin;
                GunUpDownMax.Value = RX18EncoderModule.GunMax;
                ThrCurr.Value = RX18EncoderModule.pwm_thr;
                LeftRightCurr.Value = RX18EncoderModule.pwm_left_right;
                TowerCurr.Value = RX18EncoderModule.pwm_tower;
                GunUpDownCurr.Value = RX18EncoderModule.pwm_gun_up_down;
            }
        }

        private void RX18SettingsReceived()
        {
            /* Смотрим - нужен ли делегат */
            if (cbChannelsCount.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(RX18SettingsReceived);
                this.Invoke(d, new Object[] { });
            }
            else
            {
                // Use6Ch true gives !true = false, then 0, which selects "6". Use6Ch false gives
                // 1, which selects "7".
                cbChannelsCount.SelectedIndex = Convert.ToInt32(!RX18EncoderModule.Use6Ch);

                // Channel numbers are skipped while Channels is null. The array order differs from
                // the on-screen order: index 0 is TOWER, 1 is THR, 2 is GUN_UP_DOWN, 3 is
                // LEFT_RIGHT, 4 is SHOOT, 5 is STARTING and 6 is GUN_ID.
                if (RX18EncoderModule.Channels != null)
                {
                    THR.Value = RX18EncoderModule.Channels[1];
                    LEFT_RIGHT.Value = RX18EncoderModule.Channels[3];
                    TOWER.Value = RX18EncoderModule.Channels[0];
                    GUN_UP_DOWN.Value = RX18EncoderModule.Channels[2];
                    GUN_ID.Value = RX18EncoderModule.Channels[6];
                    SHOOT.Value = RX18EncoderModule.Channels[4];
                    STARTING.Value = RX18EncoderModule.Channels[5];
                }
                ThrMin.Value = RX18EncoderModule.ThrMin;
                ThrMax.Value = RX18EncoderModule.ThrMax;
                LeftRightMin.Value = RX18EncoderModule.LRMin;
                LeftRightMax.Value = RX18EncoderModule.LRMax;
                TowerMin.Value = RX18EncoderModule.TowerMin;
                TowerMax.Value = RX18EncoderModule.TowerMax;
                GunUpDownMin.Value = RX18EncoderModule.GunMin;
                GunUpDownMax.Value = RX18EncoderModule.GunMax;
                ThrCenter.Value = RX18EncoderModule.ThrCenter;
                LRCenter.Value = RX18EncoderModule.LRCenter;
                TowerCenter.Value = RX18EncoderModule.TowerCenter;
                GunCenter.Value = RX18EncoderModule.GunCenter;
                GunRearmTime.Value = RX18EncoderModule.GunRearmTime;
                StartingTime.Value = RX18EncoderModule.StartingTime;
                ThrCurr.Value = RX18EncoderModule.pwm_thr;
                LeftRightCurr.Value = RX18EncoderModule.pwm_left_right;
                TowerCurr.Value = RX18EncoderModule.pwm_tower;
                GunUpDownCurr.Value = RX18EncoderModule.pwm_gun_up_down;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Both pages start hidden. Only the RX18 page is brought back, by ModulesReceived.
            tpButtle.Parent = null;
            tpRX18.Parent = null;

            /* Обновляем список com-портов */
            cbSerial.Items.Clear();
            cbSerial.Items.AddRange(clsProtocol.GetPortList());
            // The first port is preselected so Connect works without a manual choice. With no
            // ports the selection stays empty, and Connect does nothing.
            if (cbSerial.Items.Count > 0)
                cbSerial.SelectedIndex = 0;

            // The handlers are kept in fields so that frmMain_FormClosing can unsubscribe the same
            // delegate instances.
            osr = RX18SettingsReceived;
            // Handlers are kept in fields so that frmMain_FormClosing can unsubscribe the same
            // delegate instances.
            odr = RX18DataReceived;
            tdr = ModulesReceived;

            RX18EncoderModule.onSettingsReceived += osr;
            RX18EncoderModule.onDataReceived += odr;
            clsTankModules.onDataReceived += tdr;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The checkbox holds the connection state. After opening, it takes OpenConnection's
            // result. After closing, it takes CloseConnection's return value as is.
            if (!chbConnected.Checked)
            {
                if (cbSerial.SelectedItem != null)
                    chbConnected.Checked = clsProtocol.OpenConnection(cbSerial.SelectedItem.ToString());
            }
            else
            {
                chbConnected.Checked = clsProtocol.CloseConnection();
            }
            // The port choice is locked while connected, and module reading is enabled only while
            // connected.
            cbSerial.Enabled = !chbConnected.Checked;
            btnReadModules.Enabled = chbConnected.Checked;
        }

        private void btnReadModules_Click(object sender, EventArgs e)
        {
            // Nothing waits for a reply here. The tab list changes only when clsTankModules raises
            // onDataReceived and ModulesReceived runs.
            clsPacketEncoder.SendModCountRequest();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // This inverts the mapping used when loading. Index 0 ("6") gives Use6Ch true and
            // index 1 ("7") gives false. Index -1 (no selection) converts to true, so Use6Ch
            // becomes false.
            RX18EncoderModule.Use6Ch = !Convert.ToBoolean(cbChannelsCount.SelectedIndex);
            // Writes back with the same index mapping used in RX18SettingsReceived. The byte casts
            // cannot overflow because the channel fields are limited to 0..6.
            RX18EncoderModule.Channels[1] = (byte)THR.Value;
            RX18EncoderModule.Channels[3] = (byte)LEFT_RIGHT.Value;
            RX18EncoderModule.Channels[0] = (byte)TOWER.Value;
            RX18EncoderModule.Channels[2] = (byte)GUN_UP_DOWN.Value;
            RX18EncoderModule.Channels[6] = (byte)GUN_ID.Value;
            RX18EncoderModule.Channels[4] = (byte)SHOOT.Value;
            RX18EncoderModule.Channels[5] = (byte)STARTING.Value;

            RX18EncoderModule.ThrMin = (int)ThrMin.Value;
            RX18EncoderModule.ThrMax = (int)ThrMax.Value;
            RX18EncoderModule.ThrCenter = (int)ThrCenter.Value;
            RX18EncoderModule.LRMin = (int)LeftRightMin.Value;
            RX18EncoderModule.LRMax = (int)LeftRightMax.Value;
            RX18EncoderModule.LRCenter = (int)LRCenter.Value;
            RX18EncoderModule.TowerMin = (int)TowerMin.Value;
            RX18EncoderModule.TowerMax = (int)TowerMax.Value;
            RX18EncoderModule.TowerCenter = (int)TowerCenter.Value;
            RX18EncoderModule.GunMin = (int)GunUpDownMin.Value;
            RX18EncoderModule.GunMax = (int)GunUpDownMax.Value;
            RX18EncoderModule.GunCenter = (int)GunCenter.Value;
            RX18EncoderModule.GunRearmTime = (int)GunRearmTime.Value;
            RX18EncoderModule.StartingTime = (int)StartingTime.Value;

            // Called last, after every setting has been copied into RX18EncoderModule.
            RX18EncoderModule.encodeSettings();
        }

        private void btnResetCalibration_Click(object sender, EventArgs e)
        {
            RX18EncoderModule.ResetCalibration();
            // Refreshes every field from the reset values. It is called directly because a button
            // click already runs on the UI thread.
            RX18SettingsReceived();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing the same instances stops the events from reaching a closed form.
            RX18EncoderModule.onSettingsReceived -= osr;
            RX18EncoderModule.onDataReceived -= odr;
            clsTankModules.onDataReceived -= tdr;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Stores the live pulse readings as center values on screen only. They reach
            // RX18EncoderModule only when Save is pressed.
            ThrCenter.Value = ThrCurr.Value;
            LRCenter.Value = LeftRightCurr.Value;
            TowerCenter.Value = TowerCurr.Value;
            GunCenter.Value = GunUpDownCurr.Value;
        }
    }
}
