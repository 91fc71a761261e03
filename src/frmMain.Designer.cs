namespace WinTank
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnReadModules = new System.Windows.Forms.Button();
            this.chbConnected = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cbSerial = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tcTank = new System.Windows.Forms.TabControl();
            this.tpRX18 = new System.Windows.Forms.TabPage();
            this.btnResetCalibration = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.GunUpDownCurr = new System.Windows.Forms.NumericUpDown();
            this.TowerCurr = new System.Windows.Forms.NumericUpDown();
            this.LeftRightCurr = new System.Windows.Forms.NumericUpDown();
            this.ThrCurr = new System.Windows.Forms.NumericUpDown();
            this.GunUpDownMax = new System.Windows.Forms.NumericUpDown();
            this.GunUpDownMin = new System.Windows.Forms.NumericUpDown();
            this.TowerMax = new System.Windows.Forms.NumericUpDown();
            this.TowerMin = new System.Windows.Forms.NumericUpDown();
            this.LeftRightMax = new System.Windows.Forms.NumericUpDown();
            this.LeftRightMin = new System.Windows.Forms.NumericUpDown();
            this.ThrMax = new System.Windows.Forms.NumericUpDown();
            this.ThrMin = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.STARTING = new System.Windows.Forms.NumericUpDown();
            this.SHOOT = new System.Windows.Forms.NumericUpDown();
            this.GUN_ID = new System.Windows.Forms.NumericUpDown();
            this.GUN_UP_DOWN = new System.Windows.Forms.NumericUpDown();
            this.TOWER = new System.Windows.Forms.NumericUpDown();
            this.LEFT_RIGHT = new System.Windows.Forms.NumericUpDown();
            this.THR = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.GunRearmTime = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.StartingTime = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbChannelsCount = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tpButtle = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Serial = new System.IO.Ports.SerialPort(this.components);
            this.GunCenter = new System.Windows.Forms.NumericUpDown();
            this.TowerCenter = new System.Windows.Forms.NumericUpDown();
            this.LRCenter = new System.Windows.Forms.NumericUpDown();
            this.ThrCenter = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tcTank.SuspendLayout();
            this.tpRX18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GunUpDownCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunUpDownMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunUpDownMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STARTING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHOOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GUN_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GUN_UP_DOWN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOWER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEFT_RIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunRearmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartingTime)).BeginInit();
            this.tpButtle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GunCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LRCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnReadModules);
            this.panel1.Controls.Add(this.chbConnected);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnConnect);
            this.panel1.Controls.Add(this.cbSerial);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 53);
            this.panel1.TabIndex = 1;
            // 
            // btnReadModules
            // 
            this.btnReadModules.Location = new System.Drawing.Point(282, 10);
            this.btnReadModules.Name = "btnReadModules";
            this.btnReadModules.Size = new System.Drawing.Size(94, 35);
            this.btnReadModules.TabIndex = 4;
            this.btnReadModules.Text = "Прочитать настройки";
            this.btnReadModules.UseVisualStyleBackColor = true;
            this.btnReadModules.Click += new System.EventHandler(this.btnReadModules_Click);
            // 
            // chbConnected
            // 
            this.chbConnected.AutoSize = true;
            this.chbConnected.Enabled = false;
            this.chbConnected.Location = new System.Drawing.Point(261, 15);
            this.chbConnected.Name = "chbConnected";
            this.chbConnected.Size = new System.Drawing.Size(15, 14);
            this.chbConnected.TabIndex = 3;
            this.chbConnected.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Порт";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(174, 10);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(81, 23);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Соединение";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cbSerial
            // 
            this.cbSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSerial.FormattingEnabled = true;
            this.cbSerial.Location = new System.Drawing.Point(47, 12);
            this.cbSerial.Name = "cbSerial";
            this.cbSerial.Size = new System.Drawing.Size(121, 21);
            this.cbSerial.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 348);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(814, 100);
            this.panel2.TabIndex = 2;
            // 
            // tcTank
            // 
            this.tcTank.Controls.Add(this.tpRX18);
            this.tcTank.Controls.Add(this.tpButtle);
            this.tcTank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTank.Location = new System.Drawing.Point(0, 53);
            this.tcTank.Name = "tcTank";
            this.tcTank.SelectedIndex = 0;
            this.tcTank.Size = new System.Drawing.Size(814, 295);
            this.tcTank.TabIndex = 3;
            // 
            // tpRX18
            // 
            this.tpRX18.BackColor = System.Drawing.SystemColors.Control;
            this.tpRX18.Controls.Add(this.button1);
            this.tpRX18.Controls.Add(this.GunCenter);
            this.tpRX18.Controls.Add(this.TowerCenter);
            this.tpRX18.Controls.Add(this.LRCenter);
            this.tpRX18.Controls.Add(this.ThrCenter);
            this.tpRX18.Controls.Add(this.label4);
            this.tpRX18.Controls.Add(this.btnResetCalibration);
            this.tpRX18.Controls.Add(this.btnSave);
            this.tpRX18.Controls.Add(this.label3);
            this.tpRX18.Controls.Add(this.GunUpDownCurr);
            this.tpRX18.Controls.Add(this.TowerCurr);
            this.tpRX18.Controls.Add(this.LeftRightCurr);
            this.tpRX18.Controls.Add(this.ThrCurr);
            this.tpRX18.Controls.Add(this.GunUpDownMax);
            this.tpRX18.Controls.Add(this.GunUpDownMin);
            this.tpRX18.Controls.Add(this.TowerMax);
            this.tpRX18.Controls.Add(this.TowerMin);
            this.tpRX18.Controls.Add(this.LeftRightMax);
            this.tpRX18.Controls.Add(this.LeftRightMin);
            this.tpRX18.Controls.Add(this.ThrMax);
            this.tpRX18.Controls.Add(this.ThrMin);
            this.tpRX18.Controls.Add(this.label7);
            this.tpRX18.Controls.Add(this.label8);
            this.tpRX18.Controls.Add(this.STARTING);
            this.tpRX18.Controls.Add(this.SHOOT);
            this.tpRX18.Controls.Add(this.GUN_ID);
            this.tpRX18.Controls.Add(this.GUN_UP_DOWN);
            this.tpRX18.Controls.Add(this.TOWER);
            this.tpRX18.Controls.Add(this.LEFT_RIGHT);
            this.tpRX18.Controls.Add(this.THR);
            this.tpRX18.Controls.Add(this.label26);
            this.tpRX18.Controls.Add(this.label25);
            this.tpRX18.Controls.Add(this.label24);
            this.tpRX18.Controls.Add(this.label23);
            this.tpRX18.Controls.Add(this.label22);
            this.tpRX18.Controls.Add(this.label21);
            this.tpRX18.Controls.Add(this.label20);
            this.tpRX18.Controls.Add(this.GunRearmTime);
            this.tpRX18.Controls.Add(this.label18);
            this.tpRX18.Controls.Add(this.label19);
            this.tpRX18.Controls.Add(this.StartingTime);
            this.tpRX18.Controls.Add(this.label11);
            this.tpRX18.Controls.Add(this.label10);
            this.tpRX18.Controls.Add(this.cbChannelsCount);
            this.tpRX18.Controls.Add(this.label2);
            this.tpRX18.Location = new System.Drawing.Point(4, 22);
            this.tpRX18.Name = "tpRX18";
            this.tpRX18.Padding = new System.Windows.Forms.Padding(3);
            this.tpRX18.Size = new System.Drawing.Size(806, 269);
            this.tpRX18.TabIndex = 0;
            this.tpRX18.Text = "RX18";
            // 
            // btnResetCalibration
            // 
            this.btnResetCalibration.Location = new System.Drawing.Point(636, 156);
            this.btnResetCalibration.Name = "btnResetCalibration";
            this.btnResetCalibration.Size = new System.Drawing.Size(75, 23);
            this.btnResetCalibration.TabIndex = 44;
            this.btnResetCalibration.Text = "Reset";
            this.btnResetCalibration.UseVisualStyleBackColor = true;
            this.btnResetCalibration.Click += new System.EventHandler(this.btnResetCalibration_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(636, 185);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 43;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Текущее";
            // 
            // GunUpDownCurr
            // 
            this.GunUpDownCurr.Location = new System.Drawing.Point(243, 115);
            this.GunUpDownCurr.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.GunUpDownCurr.Name = "GunUpDownCurr";
            this.GunUpDownCurr.ReadOnly = true;
            this.GunUpDownCurr.Size = new System.Drawing.Size(120, 20);
            this.GunUpDownCurr.TabIndex = 41;
            // 
            // TowerCurr
            // 
            this.TowerCurr.Location = new System.Drawing.Point(243, 89);
            this.TowerCurr.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.TowerCurr.Name = "TowerCurr";
            this.TowerCurr.ReadOnly = true;
            this.TowerCurr.Size = new System.Drawing.Size(120, 20);
            this.TowerCurr.TabIndex = 40;
            // 
            // LeftRightCurr
            // 
            this.LeftRightCurr.Location = new System.Drawing.Point(243, 63);
            this.LeftRightCurr.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.LeftRightCurr.Name = "LeftRightCurr";
            this.LeftRightCurr.ReadOnly = true;
            this.LeftRightCurr.Size = new System.Drawing.Size(120, 20);
            this.LeftRightCurr.TabIndex = 39;
            // 
            // ThrCurr
            // 
            this.ThrCurr.Location = new System.Drawing.Point(243, 37);
            this.ThrCurr.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.ThrCurr.Name = "ThrCurr";
            this.ThrCurr.ReadOnly = true;
            this.ThrCurr.Size = new System.Drawing.Size(120, 20);
            this.ThrCurr.TabIndex = 38;
            // 
            // GunUpDownMax
            // 
            this.GunUpDownMax.Location = new System.Drawing.Point(621, 115);
            this.GunUpDownMax.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.GunUpDownMax.Name = "GunUpDownMax";
            this.GunUpDownMax.ReadOnly = true;
            this.GunUpDownMax.Size = new System.Drawing.Size(120, 20);
            this.GunUpDownMax.TabIndex = 37;
            // 
            // GunUpDownMin
            // 
            this.GunUpDownMin.Location = new System.Drawing.Point(369, 115);
            this.GunUpDownMin.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.GunUpDownMin.Name = "GunUpDownMin";
            this.GunUpDownMin.ReadOnly = true;
            this.GunUpDownMin.Size = new System.Drawing.Size(120, 20);
            this.GunUpDownMin.TabIndex = 36;
            // 
            // TowerMax
            // 
            this.TowerMax.Location = new System.Drawing.Point(621, 89);
            this.TowerMax.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.TowerMax.Name = "TowerMax";
            this.TowerMax.ReadOnly = true;
            this.TowerMax.Size = new System.Drawing.Size(120, 20);
            this.TowerMax.TabIndex = 35;
            // 
            // TowerMin
            // 
            this.TowerMin.Location = new System.Drawing.Point(369, 89);
            this.TowerMin.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.TowerMin.Name = "TowerMin";
            this.TowerMin.ReadOnly = true;
            this.TowerMin.Size = new System.Drawing.Size(120, 20);
            this.TowerMin.TabIndex = 34;
            // 
            // LeftRightMax
            // 
            this.LeftRightMax.Location = new System.Drawing.Point(621, 65);
            this.LeftRightMax.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.LeftRightMax.Name = "LeftRightMax";
            this.LeftRightMax.ReadOnly = true;
            this.LeftRightMax.Size = new System.Drawing.Size(120, 20);
            this.LeftRightMax.TabIndex = 33;
            // 
            // LeftRightMin
            // 
            this.LeftRightMin.Location = new System.Drawing.Point(369, 63);
            this.LeftRightMin.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.LeftRightMin.Name = "LeftRightMin";
            this.LeftRightMin.ReadOnly = true;
            this.LeftRightMin.Size = new System.Drawing.Size(120, 20);
            this.LeftRightMin.TabIndex = 32;
            // 
            // ThrMax
            // 
            this.ThrMax.Location = new System.Drawing.Point(621, 37);
            this.ThrMax.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.ThrMax.Name = "ThrMax";
            this.ThrMax.ReadOnly = true;
            this.ThrMax.Size = new System.Drawing.Size(120, 20);
            this.ThrMax.TabIndex = 31;
            // 
            // ThrMin
            // 
            this.ThrMin.Location = new System.Drawing.Point(369, 37);
            this.ThrMin.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.ThrMin.Name = "ThrMin";
            this.ThrMin.ReadOnly = true;
            this.ThrMin.Size = new System.Drawing.Size(120, 20);
            this.ThrMin.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(663, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "max";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(411, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "min";
            // 
            // STARTING
            // 
            this.STARTING.Location = new System.Drawing.Point(168, 193);
            this.STARTING.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.STARTING.Name = "STARTING";
            this.STARTING.Size = new System.Drawing.Size(43, 20);
            this.STARTING.TabIndex = 27;
            // 
            // SHOOT
            // 
            this.SHOOT.Location = new System.Drawing.Point(168, 167);
            this.SHOOT.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.SHOOT.Name = "SHOOT";
            this.SHOOT.Size = new System.Drawing.Size(43, 20);
            this.SHOOT.TabIndex = 26;
            // 
            // GUN_ID
            // 
            this.GUN_ID.Location = new System.Drawing.Point(168, 141);
            this.GUN_ID.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.GUN_ID.Name = "GUN_ID";
            this.GUN_ID.Size = new System.Drawing.Size(43, 20);
            this.GUN_ID.TabIndex = 25;
            // 
            // GUN_UP_DOWN
            // 
            this.GUN_UP_DOWN.Location = new System.Drawing.Point(168, 115);
            this.GUN_UP_DOWN.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.GUN_UP_DOWN.Name = "GUN_UP_DOWN";
            this.GUN_UP_DOWN.Size = new System.Drawing.Size(43, 20);
            this.GUN_UP_DOWN.TabIndex = 24;
            // 
            // TOWER
            // 
            this.TOWER.Location = new System.Drawing.Point(168, 89);
            this.TOWER.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.TOWER.Name = "TOWER";
            this.TOWER.Size = new System.Drawing.Size(43, 20);
            this.TOWER.TabIndex = 23;
            // 
            // LEFT_RIGHT
            // 
            this.LEFT_RIGHT.Location = new System.Drawing.Point(168, 63);
            this.LEFT_RIGHT.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.LEFT_RIGHT.Name = "LEFT_RIGHT";
            this.LEFT_RIGHT.Size = new System.Drawing.Size(43, 20);
            this.LEFT_RIGHT.TabIndex = 22;
            // 
            // THR
            // 
            this.THR.Location = new System.Drawing.Point(168, 37);
            this.THR.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.THR.Name = "THR";
            this.THR.Size = new System.Drawing.Size(43, 20);
            this.THR.TabIndex = 21;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(64, 195);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 13);
            this.label26.TabIndex = 20;
            this.label26.Text = "Запуск двигателя";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(111, 169);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(51, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Выстрел";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(82, 143);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Выбор оружия";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(76, 117);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "Подъем ствола";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(68, 91);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Вращение башни";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(112, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 13);
            this.label21.TabIndex = 15;
            this.label21.Text = "Поворот";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(137, 39);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(25, 13);
            this.label20.TabIndex = 14;
            this.label20.Text = "Газ";
            // 
            // GunRearmTime
            // 
            this.GunRearmTime.Location = new System.Drawing.Point(369, 162);
            this.GunRearmTime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.GunRearmTime.Name = "GunRearmTime";
            this.GunRearmTime.Size = new System.Drawing.Size(100, 20);
            this.GunRearmTime.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(475, 164);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "мкс";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(250, 164);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Перезарядка орудия";
            // 
            // StartingTime
            // 
            this.StartingTime.Location = new System.Drawing.Point(369, 193);
            this.StartingTime.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.StartingTime.Name = "StartingTime";
            this.StartingTime.Size = new System.Drawing.Size(100, 20);
            this.StartingTime.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(475, 195);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "мкс";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(215, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Время на запуск двигателя";
            // 
            // cbChannelsCount
            // 
            this.cbChannelsCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannelsCount.FormattingEnabled = true;
            this.cbChannelsCount.Items.AddRange(new object[] {
            "6",
            "7"});
            this.cbChannelsCount.Location = new System.Drawing.Point(168, 10);
            this.cbChannelsCount.Name = "cbChannelsCount";
            this.cbChannelsCount.Size = new System.Drawing.Size(43, 21);
            this.cbChannelsCount.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Кол-во каналов приемника";
            // 
            // tpButtle
            // 
            this.tpButtle.BackColor = System.Drawing.SystemColors.Control;
            this.tpButtle.Controls.Add(this.checkBox1);
            this.tpButtle.Location = new System.Drawing.Point(4, 22);
            this.tpButtle.Name = "tpButtle";
            this.tpButtle.Padding = new System.Windows.Forms.Padding(3);
            this.tpButtle.Size = new System.Drawing.Size(806, 269);
            this.tpButtle.TabIndex = 2;
            this.tpButtle.Text = "Башня и система боя";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(8, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(215, 17);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Канал подъема ствола центрируется";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // GunCenter
            // 
            this.GunCenter.Location = new System.Drawing.Point(495, 115);
            this.GunCenter.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.GunCenter.Name = "GunCenter";
            this.GunCenter.ReadOnly = true;
            this.GunCenter.Size = new System.Drawing.Size(120, 20);
            this.GunCenter.TabIndex = 49;
            // 
            // TowerCenter
            // 
            this.TowerCenter.Location = new System.Drawing.Point(495, 89);
            this.TowerCenter.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.TowerCenter.Name = "TowerCenter";
            this.TowerCenter.ReadOnly = true;
            this.TowerCenter.Size = new System.Drawing.Size(120, 20);
            this.TowerCenter.TabIndex = 48;
            // 
            // LRCenter
            // 
            this.LRCenter.Location = new System.Drawing.Point(495, 65);
            this.LRCenter.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.LRCenter.Name = "LRCenter";
            this.LRCenter.ReadOnly = true;
            this.LRCenter.Size = new System.Drawing.Size(120, 20);
            this.LRCenter.TabIndex = 47;
            // 
            // ThrCenter
            // 
            this.ThrCenter.Location = new System.Drawing.Point(495, 37);
            this.ThrCenter.Maximum = new decimal(new int[] { 2500, 0, 0, 0 });
            this.ThrCenter.Name = "ThrCenter";
            this.ThrCenter.ReadOnly = true;
            this.ThrCenter.Size = new System.Drawing.Size(120, 20);
            this.ThrCenter.TabIndex = 46;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(537, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 45;
            this.label4.Text = "Center";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(518, 141);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 50;
            this.button1.Text = "Mem Center";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 448);
            this.Controls.Add(this.tcTank);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmMain";
            this.Text = "Конфигуратор танка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tcTank.ResumeLayout(false);
            this.tpRX18.ResumeLayout(false);
            this.tpRX18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GunUpDownCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunUpDownMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunUpDownMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STARTING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHOOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GUN_ID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GUN_UP_DOWN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOWER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LEFT_RIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.THR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunRearmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartingTime)).EndInit();
            this.tpButtle.ResumeLayout(false);
            this.tpButtle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GunCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowerCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LRCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThrCenter)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chbConnected;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ComboBox cbSerial;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tcTank;
        private System.Windows.Forms.TabPage tpRX18;
        private System.IO.Ports.SerialPort Serial;
        private System.Windows.Forms.ComboBox cbChannelsCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown GunRearmTime;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown StartingTime;
        private System.Windows.Forms.TabPage tpButtle;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown GunUpDownCurr;
        private System.Windows.Forms.NumericUpDown TowerCurr;
        private System.Windows.Forms.NumericUpDown LeftRightCurr;
        private System.Windows.Forms.NumericUpDown ThrCurr;
        private System.Windows.Forms.NumericUpDown GunUpDownMax;
        private System.Windows.Forms.NumericUpDown GunUpDownMin;
        private System.Windows.Forms.NumericUpDown TowerMax;
        private System.Windows.Forms.NumericUpDown TowerMin;
        private System.Windows.Forms.NumericUpDown LeftRightMax;
        private System.Windows.Forms.NumericUpDown LeftRightMin;
        private System.Windows.Forms.NumericUpDown ThrMax;
        private System.Windows.Forms.NumericUpDown ThrMin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown STARTING;
        private System.Windows.Forms.NumericUpDown SHOOT;
        private System.Windows.Forms.NumericUpDown GUN_ID;
        private System.Windows.Forms.NumericUpDown GUN_UP_DOWN;
        private System.Windows.Forms.NumericUpDown TOWER;
        private System.Windows.Forms.NumericUpDown LEFT_RIGHT;
        private System.Windows.Forms.NumericUpDown THR;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnReadModules;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnResetCalibration;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.NumericUpDown GunCenter;
        private System.Windows.Forms.NumericUpDown TowerCenter;
        private System.Windows.Forms.NumericUpDown LRCenter;
        private System.Windows.Forms.NumericUpDown ThrCenter;
        private System.Windows.Forms.Label label4;
    }
}
