namespace ez_Config
{
    partial class Form_ezConfig
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ezConfig));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_UserParams = new System.Windows.Forms.TabPage();
            this.group_EmergencyReverse = new System.Windows.Forms.GroupBox();
            this.radioButton_ER_FreeWheel = new System.Windows.Forms.RadioButton();
            this.radioButton_ER_MotorBrake = new System.Windows.Forms.RadioButton();
            this.radioButton_ER_GoFront = new System.Windows.Forms.RadioButton();
            this.lab_accText = new System.Windows.Forms.Label();
            this.group_ChangeDir = new System.Windows.Forms.GroupBox();
            this.radioButton_ChangeDirDecel = new System.Windows.Forms.RadioButton();
            this.radioButton_ChangeDirInvert = new System.Windows.Forms.RadioButton();
            this.groupBox_Deceleration = new System.Windows.Forms.GroupBox();
            this.radioButton_DecelFreeWheel = new System.Windows.Forms.RadioButton();
            this.radioButton_DecelMotorBrake = new System.Windows.Forms.RadioButton();
            this.trackBar_Acceleration = new System.Windows.Forms.TrackBar();
            this.listBox_BatteryDesc = new System.Windows.Forms.ListBox();
            this.listBox_MotorDesc = new System.Windows.Forms.ListBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label_SleepTimerUnit = new System.Windows.Forms.Label();
            this.label_SleepTimer = new System.Windows.Forms.Label();
            this.textBox_SleepTimer = new System.Windows.Forms.TextBox();
            this.label1_TimeLimiterUnit = new System.Windows.Forms.Label();
            this.label_TimeLimiter = new System.Windows.Forms.Label();
            this.group_Speed = new System.Windows.Forms.GroupBox();
            this.cb_WorkMode = new System.Windows.Forms.CheckBox();
            this.label_ReverseMaxSpeed = new System.Windows.Forms.Label();
            this.label_Frontkmh = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_Reversekmh = new System.Windows.Forms.Label();
            this.label_FrontMaxSpeed = new System.Windows.Forms.Label();
            this.textBox_Workkmh = new System.Windows.Forms.TextBox();
            this.textBox_Reversekmh = new System.Windows.Forms.TextBox();
            this.textBox_Frontkmh = new System.Windows.Forms.TextBox();
            this.textBox_TimeLimiter = new System.Windows.Forms.TextBox();
            this.label_Acceleration = new System.Windows.Forms.Label();
            this.tabPage_ControlParams = new System.Windows.Forms.TabPage();
            this.actioConfig_Comp1 = new App_ezConfigS160.Composants.ActioConfig_Comp();
            this.tabPage_SysParams = new System.Windows.Forms.TabPage();
            this.cb_WirelessDis = new System.Windows.Forms.CheckBox();
            this.lab_FixSide = new System.Windows.Forms.Label();
            this.panel_Wheel4 = new System.Windows.Forms.Panel();
            this.radioButton_Wheel4Right = new System.Windows.Forms.RadioButton();
            this.radioButton_Wheel4Left = new System.Windows.Forms.RadioButton();
            this.textBox_Wheel4SN = new System.Windows.Forms.TextBox();
            this.label_Wheel4SN = new System.Windows.Forms.Label();
            this.panel_Wheel2 = new System.Windows.Forms.Panel();
            this.radioButton_Wheel2Right = new System.Windows.Forms.RadioButton();
            this.radioButton_Wheel2Left = new System.Windows.Forms.RadioButton();
            this.textBox_Wheel2SN = new System.Windows.Forms.TextBox();
            this.label_Wheel2SN = new System.Windows.Forms.Label();
            this.panel_Wheel3 = new System.Windows.Forms.Panel();
            this.radioButton_Wheel3Right = new System.Windows.Forms.RadioButton();
            this.radioButton_Wheel3Left = new System.Windows.Forms.RadioButton();
            this.textBox_Wheel3SN = new System.Windows.Forms.TextBox();
            this.label_Wheel3SN = new System.Windows.Forms.Label();
            this.panel_Wheel1 = new System.Windows.Forms.Panel();
            this.radioButton_Wheel1Right = new System.Windows.Forms.RadioButton();
            this.radioButton_Wheel1Left = new System.Windows.Forms.RadioButton();
            this.textBox_Wheel1SN = new System.Windows.Forms.TextBox();
            this.label_Wheel1SN = new System.Windows.Forms.Label();
            this.label_NumberWheels = new System.Windows.Forms.Label();
            this.comboBox_NumberWheels = new System.Windows.Forms.ComboBox();
            this.textBox_ezBoxSN = new System.Windows.Forms.TextBox();
            this.label_ezBoxSN = new System.Windows.Forms.Label();
            this.label_CommPort = new System.Windows.Forms.Label();
            this.comboBox_CommPort = new System.Windows.Forms.ComboBox();
            this.tabPage_Advanced = new System.Windows.Forms.TabPage();
            this.group_EmergencyReverse_Adv = new System.Windows.Forms.GroupBox();
            this.rb_ForwardBoth = new System.Windows.Forms.RadioButton();
            this.rb_ForwardFront = new System.Windows.Forms.RadioButton();
            this.extButton_Comp1 = new App_ezConfigS160.Composants.ExtButton_Comp();
            this.tb_typePeriBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_OpenConfig = new System.Windows.Forms.Button();
            this.button_SaveConfig = new System.Windows.Forms.Button();
            this.pictureBox_ezLogo = new System.Windows.Forms.PictureBox();
            this.pictureBox_LangIt = new System.Windows.Forms.PictureBox();
            this.pictureBox_LangEs = new System.Windows.Forms.PictureBox();
            this.pictureBox_LangDe = new System.Windows.Forms.PictureBox();
            this.pictureBox_LangFr = new System.Windows.Forms.PictureBox();
            this.pictureBox_LangEn = new System.Windows.Forms.PictureBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.button_Download = new System.Windows.Forms.Button();
            this.label_BoxSN = new System.Windows.Forms.Label();
            this.button_SaveToText = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_versionBox = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lab_Login = new System.Windows.Forms.Label();
            this.lab_ProductConf = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage_UserParams.SuspendLayout();
            this.group_EmergencyReverse.SuspendLayout();
            this.group_ChangeDir.SuspendLayout();
            this.groupBox_Deceleration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Acceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.group_Speed.SuspendLayout();
            this.tabPage_ControlParams.SuspendLayout();
            this.tabPage_SysParams.SuspendLayout();
            this.panel_Wheel4.SuspendLayout();
            this.panel_Wheel2.SuspendLayout();
            this.panel_Wheel3.SuspendLayout();
            this.panel_Wheel1.SuspendLayout();
            this.tabPage_Advanced.SuspendLayout();
            this.group_EmergencyReverse_Adv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ezLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangIt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangEs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangFr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_UserParams);
            this.tabControl1.Controls.Add(this.tabPage_ControlParams);
            this.tabControl1.Controls.Add(this.tabPage_SysParams);
            this.tabControl1.Controls.Add(this.tabPage_Advanced);
            this.tabControl1.Location = new System.Drawing.Point(26, 72);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(533, 365);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_UserParams
            // 
            this.tabPage_UserParams.Controls.Add(this.group_EmergencyReverse);
            this.tabPage_UserParams.Controls.Add(this.lab_accText);
            this.tabPage_UserParams.Controls.Add(this.group_ChangeDir);
            this.tabPage_UserParams.Controls.Add(this.groupBox_Deceleration);
            this.tabPage_UserParams.Controls.Add(this.trackBar_Acceleration);
            this.tabPage_UserParams.Controls.Add(this.listBox_BatteryDesc);
            this.tabPage_UserParams.Controls.Add(this.listBox_MotorDesc);
            this.tabPage_UserParams.Controls.Add(this.pictureBox8);
            this.tabPage_UserParams.Controls.Add(this.label_SleepTimerUnit);
            this.tabPage_UserParams.Controls.Add(this.label_SleepTimer);
            this.tabPage_UserParams.Controls.Add(this.textBox_SleepTimer);
            this.tabPage_UserParams.Controls.Add(this.label1_TimeLimiterUnit);
            this.tabPage_UserParams.Controls.Add(this.label_TimeLimiter);
            this.tabPage_UserParams.Controls.Add(this.group_Speed);
            this.tabPage_UserParams.Controls.Add(this.textBox_TimeLimiter);
            this.tabPage_UserParams.Controls.Add(this.label_Acceleration);
            this.tabPage_UserParams.Location = new System.Drawing.Point(4, 22);
            this.tabPage_UserParams.Name = "tabPage_UserParams";
            this.tabPage_UserParams.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_UserParams.Size = new System.Drawing.Size(525, 339);
            this.tabPage_UserParams.TabIndex = 0;
            this.tabPage_UserParams.Text = "User Parameters";
            this.tabPage_UserParams.UseVisualStyleBackColor = true;
            // 
            // group_EmergencyReverse
            // 
            this.group_EmergencyReverse.Controls.Add(this.radioButton_ER_FreeWheel);
            this.group_EmergencyReverse.Controls.Add(this.radioButton_ER_MotorBrake);
            this.group_EmergencyReverse.Controls.Add(this.radioButton_ER_GoFront);
            this.group_EmergencyReverse.Enabled = false;
            this.group_EmergencyReverse.Location = new System.Drawing.Point(29, 139);
            this.group_EmergencyReverse.Name = "group_EmergencyReverse";
            this.group_EmergencyReverse.Size = new System.Drawing.Size(147, 88);
            this.group_EmergencyReverse.TabIndex = 20;
            this.group_EmergencyReverse.TabStop = false;
            this.group_EmergencyReverse.Text = "Emergency Reverse";
            // 
            // radioButton_ER_FreeWheel
            // 
            this.radioButton_ER_FreeWheel.AutoSize = true;
            this.radioButton_ER_FreeWheel.Location = new System.Drawing.Point(17, 19);
            this.radioButton_ER_FreeWheel.Name = "radioButton_ER_FreeWheel";
            this.radioButton_ER_FreeWheel.Size = new System.Drawing.Size(80, 17);
            this.radioButton_ER_FreeWheel.TabIndex = 12;
            this.radioButton_ER_FreeWheel.Text = "Free Wheel";
            this.radioButton_ER_FreeWheel.UseVisualStyleBackColor = true;
            this.radioButton_ER_FreeWheel.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton_ER_MotorBrake
            // 
            this.radioButton_ER_MotorBrake.AutoSize = true;
            this.radioButton_ER_MotorBrake.Location = new System.Drawing.Point(17, 42);
            this.radioButton_ER_MotorBrake.Name = "radioButton_ER_MotorBrake";
            this.radioButton_ER_MotorBrake.Size = new System.Drawing.Size(83, 17);
            this.radioButton_ER_MotorBrake.TabIndex = 12;
            this.radioButton_ER_MotorBrake.Text = "Motor Brake";
            this.radioButton_ER_MotorBrake.UseVisualStyleBackColor = true;
            this.radioButton_ER_MotorBrake.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton_ER_GoFront
            // 
            this.radioButton_ER_GoFront.AutoSize = true;
            this.radioButton_ER_GoFront.Location = new System.Drawing.Point(17, 65);
            this.radioButton_ER_GoFront.Name = "radioButton_ER_GoFront";
            this.radioButton_ER_GoFront.Size = new System.Drawing.Size(90, 17);
            this.radioButton_ER_GoFront.TabIndex = 11;
            this.radioButton_ER_GoFront.Text = "Move forward";
            this.radioButton_ER_GoFront.UseVisualStyleBackColor = true;
            this.radioButton_ER_GoFront.CheckedChanged += new System.EventHandler(this.radioButton_ER_GoFront_CheckedChanged);
            // 
            // lab_accText
            // 
            this.lab_accText.AutoSize = true;
            this.lab_accText.Location = new System.Drawing.Point(268, 92);
            this.lab_accText.Name = "lab_accText";
            this.lab_accText.Size = new System.Drawing.Size(13, 13);
            this.lab_accText.TabIndex = 19;
            this.lab_accText.Text = "()";
            // 
            // group_ChangeDir
            // 
            this.group_ChangeDir.Controls.Add(this.radioButton_ChangeDirDecel);
            this.group_ChangeDir.Controls.Add(this.radioButton_ChangeDirInvert);
            this.group_ChangeDir.Location = new System.Drawing.Point(336, 28);
            this.group_ChangeDir.Name = "group_ChangeDir";
            this.group_ChangeDir.Size = new System.Drawing.Size(147, 61);
            this.group_ChangeDir.TabIndex = 18;
            this.group_ChangeDir.TabStop = false;
            this.group_ChangeDir.Text = "Change Direction";
            // 
            // radioButton_ChangeDirDecel
            // 
            this.radioButton_ChangeDirDecel.AutoSize = true;
            this.radioButton_ChangeDirDecel.Checked = true;
            this.radioButton_ChangeDirDecel.Location = new System.Drawing.Point(17, 16);
            this.radioButton_ChangeDirDecel.Name = "radioButton_ChangeDirDecel";
            this.radioButton_ChangeDirDecel.Size = new System.Drawing.Size(85, 17);
            this.radioButton_ChangeDirDecel.TabIndex = 12;
            this.radioButton_ChangeDirDecel.TabStop = true;
            this.radioButton_ChangeDirDecel.Text = "Deceleration";
            this.radioButton_ChangeDirDecel.UseVisualStyleBackColor = true;
            // 
            // radioButton_ChangeDirInvert
            // 
            this.radioButton_ChangeDirInvert.AutoSize = true;
            this.radioButton_ChangeDirInvert.Location = new System.Drawing.Point(17, 39);
            this.radioButton_ChangeDirInvert.Name = "radioButton_ChangeDirInvert";
            this.radioButton_ChangeDirInvert.Size = new System.Drawing.Size(68, 17);
            this.radioButton_ChangeDirInvert.TabIndex = 11;
            this.radioButton_ChangeDirInvert.Text = "Inversion";
            this.radioButton_ChangeDirInvert.UseVisualStyleBackColor = true;
            // 
            // groupBox_Deceleration
            // 
            this.groupBox_Deceleration.Controls.Add(this.radioButton_DecelFreeWheel);
            this.groupBox_Deceleration.Controls.Add(this.radioButton_DecelMotorBrake);
            this.groupBox_Deceleration.Location = new System.Drawing.Point(183, 28);
            this.groupBox_Deceleration.Name = "groupBox_Deceleration";
            this.groupBox_Deceleration.Size = new System.Drawing.Size(147, 61);
            this.groupBox_Deceleration.TabIndex = 18;
            this.groupBox_Deceleration.TabStop = false;
            this.groupBox_Deceleration.Text = "Deceleration mode";
            // 
            // radioButton_DecelFreeWheel
            // 
            this.radioButton_DecelFreeWheel.AutoSize = true;
            this.radioButton_DecelFreeWheel.Checked = true;
            this.radioButton_DecelFreeWheel.Location = new System.Drawing.Point(17, 16);
            this.radioButton_DecelFreeWheel.Name = "radioButton_DecelFreeWheel";
            this.radioButton_DecelFreeWheel.Size = new System.Drawing.Size(77, 17);
            this.radioButton_DecelFreeWheel.TabIndex = 12;
            this.radioButton_DecelFreeWheel.TabStop = true;
            this.radioButton_DecelFreeWheel.Text = "Free wheel";
            this.radioButton_DecelFreeWheel.UseVisualStyleBackColor = true;
            // 
            // radioButton_DecelMotorBrake
            // 
            this.radioButton_DecelMotorBrake.AutoSize = true;
            this.radioButton_DecelMotorBrake.Location = new System.Drawing.Point(17, 39);
            this.radioButton_DecelMotorBrake.Name = "radioButton_DecelMotorBrake";
            this.radioButton_DecelMotorBrake.Size = new System.Drawing.Size(82, 17);
            this.radioButton_DecelMotorBrake.TabIndex = 11;
            this.radioButton_DecelMotorBrake.Text = "Motor brake";
            this.radioButton_DecelMotorBrake.UseVisualStyleBackColor = true;
            // 
            // trackBar_Acceleration
            // 
            this.trackBar_Acceleration.BackColor = System.Drawing.SystemColors.Window;
            this.trackBar_Acceleration.LargeChange = 1;
            this.trackBar_Acceleration.Location = new System.Drawing.Point(191, 108);
            this.trackBar_Acceleration.Minimum = 1;
            this.trackBar_Acceleration.Name = "trackBar_Acceleration";
            this.trackBar_Acceleration.Size = new System.Drawing.Size(138, 45);
            this.trackBar_Acceleration.TabIndex = 16;
            this.trackBar_Acceleration.Value = 1;
            this.trackBar_Acceleration.ValueChanged += new System.EventHandler(this.trackBar_Acceleration_ValueChanged);
            // 
            // listBox_BatteryDesc
            // 
            this.listBox_BatteryDesc.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.listBox_BatteryDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_BatteryDesc.Enabled = false;
            this.listBox_BatteryDesc.ForeColor = System.Drawing.SystemColors.GrayText;
            this.listBox_BatteryDesc.FormattingEnabled = true;
            this.listBox_BatteryDesc.Items.AddRange(new object[] {
            "Battery",
            "------------------------",
            "240 Wh",
            "1 kW peak"});
            this.listBox_BatteryDesc.Location = new System.Drawing.Point(199, 256);
            this.listBox_BatteryDesc.Name = "listBox_BatteryDesc";
            this.listBox_BatteryDesc.Size = new System.Drawing.Size(79, 52);
            this.listBox_BatteryDesc.TabIndex = 15;
            // 
            // listBox_MotorDesc
            // 
            this.listBox_MotorDesc.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.listBox_MotorDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_MotorDesc.Enabled = false;
            this.listBox_MotorDesc.ForeColor = System.Drawing.SystemColors.GrayText;
            this.listBox_MotorDesc.FormattingEnabled = true;
            this.listBox_MotorDesc.Items.AddRange(new object[] {
            "Motor",
            "------------------------",
            "20 Nm nom.",
            "70 Nm peak"});
            this.listBox_MotorDesc.Location = new System.Drawing.Point(199, 160);
            this.listBox_MotorDesc.Name = "listBox_MotorDesc";
            this.listBox_MotorDesc.Size = new System.Drawing.Size(79, 65);
            this.listBox_MotorDesc.TabIndex = 14;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(267, 158);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(252, 153);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 13;
            this.pictureBox8.TabStop = false;
            // 
            // label_SleepTimerUnit
            // 
            this.label_SleepTimerUnit.AutoSize = true;
            this.label_SleepTimerUnit.Location = new System.Drawing.Point(129, 252);
            this.label_SleepTimerUnit.Name = "label_SleepTimerUnit";
            this.label_SleepTimerUnit.Size = new System.Drawing.Size(24, 13);
            this.label_SleepTimerUnit.TabIndex = 10;
            this.label_SleepTimerUnit.Text = "sec";
            // 
            // label_SleepTimer
            // 
            this.label_SleepTimer.AutoSize = true;
            this.label_SleepTimer.Location = new System.Drawing.Point(32, 233);
            this.label_SleepTimer.Name = "label_SleepTimer";
            this.label_SleepTimer.Size = new System.Drawing.Size(59, 13);
            this.label_SleepTimer.TabIndex = 9;
            this.label_SleepTimer.Text = "Sleep timer";
            // 
            // textBox_SleepTimer
            // 
            this.textBox_SleepTimer.Location = new System.Drawing.Point(35, 249);
            this.textBox_SleepTimer.Name = "textBox_SleepTimer";
            this.textBox_SleepTimer.Size = new System.Drawing.Size(90, 20);
            this.textBox_SleepTimer.TabIndex = 8;
            this.textBox_SleepTimer.Text = "20";
            this.textBox_SleepTimer.TextChanged += new System.EventHandler(this.TextChanged_ValidateForm);
            this.textBox_SleepTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SleepTimer_KeyPress);
            // 
            // label1_TimeLimiterUnit
            // 
            this.label1_TimeLimiterUnit.AutoSize = true;
            this.label1_TimeLimiterUnit.Location = new System.Drawing.Point(129, 291);
            this.label1_TimeLimiterUnit.Name = "label1_TimeLimiterUnit";
            this.label1_TimeLimiterUnit.Size = new System.Drawing.Size(24, 13);
            this.label1_TimeLimiterUnit.TabIndex = 7;
            this.label1_TimeLimiterUnit.Text = "sec";
            // 
            // label_TimeLimiter
            // 
            this.label_TimeLimiter.AutoSize = true;
            this.label_TimeLimiter.Location = new System.Drawing.Point(32, 272);
            this.label_TimeLimiter.Name = "label_TimeLimiter";
            this.label_TimeLimiter.Size = new System.Drawing.Size(80, 13);
            this.label_TimeLimiter.TabIndex = 6;
            this.label_TimeLimiter.Text = "Start time limiter";
            // 
            // group_Speed
            // 
            this.group_Speed.Controls.Add(this.cb_WorkMode);
            this.group_Speed.Controls.Add(this.label_ReverseMaxSpeed);
            this.group_Speed.Controls.Add(this.label_Frontkmh);
            this.group_Speed.Controls.Add(this.label12);
            this.group_Speed.Controls.Add(this.label_Reversekmh);
            this.group_Speed.Controls.Add(this.label_FrontMaxSpeed);
            this.group_Speed.Controls.Add(this.textBox_Workkmh);
            this.group_Speed.Controls.Add(this.textBox_Reversekmh);
            this.group_Speed.Controls.Add(this.textBox_Frontkmh);
            this.group_Speed.Location = new System.Drawing.Point(30, 28);
            this.group_Speed.Name = "group_Speed";
            this.group_Speed.Size = new System.Drawing.Size(147, 105);
            this.group_Speed.TabIndex = 2;
            this.group_Speed.TabStop = false;
            this.group_Speed.Text = "Max Speed";
            // 
            // cb_WorkMode
            // 
            this.cb_WorkMode.AutoSize = true;
            this.cb_WorkMode.Location = new System.Drawing.Point(9, 130);
            this.cb_WorkMode.Name = "cb_WorkMode";
            this.cb_WorkMode.Size = new System.Drawing.Size(96, 17);
            this.cb_WorkMode.TabIndex = 20;
            this.cb_WorkMode.Text = "Working Mode";
            this.cb_WorkMode.UseVisualStyleBackColor = true;
            this.cb_WorkMode.CheckedChanged += new System.EventHandler(this.cb_WorkMode_CheckedChanged);
            // 
            // label_ReverseMaxSpeed
            // 
            this.label_ReverseMaxSpeed.AutoSize = true;
            this.label_ReverseMaxSpeed.Location = new System.Drawing.Point(6, 59);
            this.label_ReverseMaxSpeed.Name = "label_ReverseMaxSpeed";
            this.label_ReverseMaxSpeed.Size = new System.Drawing.Size(90, 13);
            this.label_ReverseMaxSpeed.TabIndex = 6;
            this.label_ReverseMaxSpeed.Text = "Reverse direction";
            // 
            // label_Frontkmh
            // 
            this.label_Frontkmh.AutoSize = true;
            this.label_Frontkmh.Location = new System.Drawing.Point(103, 35);
            this.label_Frontkmh.Name = "label_Frontkmh";
            this.label_Frontkmh.Size = new System.Drawing.Size(32, 13);
            this.label_Frontkmh.TabIndex = 3;
            this.label_Frontkmh.Text = "km/h";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(103, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "km/h";
            // 
            // label_Reversekmh
            // 
            this.label_Reversekmh.AutoSize = true;
            this.label_Reversekmh.Location = new System.Drawing.Point(103, 78);
            this.label_Reversekmh.Name = "label_Reversekmh";
            this.label_Reversekmh.Size = new System.Drawing.Size(32, 13);
            this.label_Reversekmh.TabIndex = 8;
            this.label_Reversekmh.Text = "km/h";
            // 
            // label_FrontMaxSpeed
            // 
            this.label_FrontMaxSpeed.AutoSize = true;
            this.label_FrontMaxSpeed.Location = new System.Drawing.Point(6, 16);
            this.label_FrontMaxSpeed.Name = "label_FrontMaxSpeed";
            this.label_FrontMaxSpeed.Size = new System.Drawing.Size(74, 13);
            this.label_FrontMaxSpeed.TabIndex = 1;
            this.label_FrontMaxSpeed.Text = "Front direction";
            // 
            // textBox_Workkmh
            // 
            this.textBox_Workkmh.Enabled = false;
            this.textBox_Workkmh.Location = new System.Drawing.Point(9, 147);
            this.textBox_Workkmh.Name = "textBox_Workkmh";
            this.textBox_Workkmh.Size = new System.Drawing.Size(90, 20);
            this.textBox_Workkmh.TabIndex = 5;
            this.textBox_Workkmh.Text = "2";
            this.textBox_Workkmh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Reversekmh_KeyPress);
            // 
            // textBox_Reversekmh
            // 
            this.textBox_Reversekmh.Location = new System.Drawing.Point(9, 75);
            this.textBox_Reversekmh.Name = "textBox_Reversekmh";
            this.textBox_Reversekmh.Size = new System.Drawing.Size(90, 20);
            this.textBox_Reversekmh.TabIndex = 5;
            this.textBox_Reversekmh.Text = "2";
            this.textBox_Reversekmh.TextChanged += new System.EventHandler(this.TextChanged_ValidateForm);
            this.textBox_Reversekmh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Reversekmh_KeyPress);
            // 
            // textBox_Frontkmh
            // 
            this.textBox_Frontkmh.Location = new System.Drawing.Point(9, 32);
            this.textBox_Frontkmh.Name = "textBox_Frontkmh";
            this.textBox_Frontkmh.Size = new System.Drawing.Size(90, 20);
            this.textBox_Frontkmh.TabIndex = 0;
            this.textBox_Frontkmh.Text = "6";
            this.textBox_Frontkmh.TextChanged += new System.EventHandler(this.TextChanged_ValidateForm);
            this.textBox_Frontkmh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Frontkmh_KeyPress);
            // 
            // textBox_TimeLimiter
            // 
            this.textBox_TimeLimiter.Location = new System.Drawing.Point(35, 288);
            this.textBox_TimeLimiter.Name = "textBox_TimeLimiter";
            this.textBox_TimeLimiter.Size = new System.Drawing.Size(90, 20);
            this.textBox_TimeLimiter.TabIndex = 5;
            this.textBox_TimeLimiter.Text = "60";
            this.textBox_TimeLimiter.TextChanged += new System.EventHandler(this.TextChanged_ValidateForm);
            this.textBox_TimeLimiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TimeLimiter_KeyPress);
            // 
            // label_Acceleration
            // 
            this.label_Acceleration.AutoSize = true;
            this.label_Acceleration.Location = new System.Drawing.Point(196, 92);
            this.label_Acceleration.Name = "label_Acceleration";
            this.label_Acceleration.Size = new System.Drawing.Size(66, 13);
            this.label_Acceleration.TabIndex = 1;
            this.label_Acceleration.Text = "Acceleration";
            // 
            // tabPage_ControlParams
            // 
            this.tabPage_ControlParams.Controls.Add(this.actioConfig_Comp1);
            this.tabPage_ControlParams.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ControlParams.Name = "tabPage_ControlParams";
            this.tabPage_ControlParams.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ControlParams.Size = new System.Drawing.Size(525, 339);
            this.tabPage_ControlParams.TabIndex = 1;
            this.tabPage_ControlParams.Tag = ez_Config.Langues.ez_Config_MultiLangue.rb_ChangeDirDecel;
            this.tabPage_ControlParams.Text = "Control";
            this.tabPage_ControlParams.UseVisualStyleBackColor = true;
            // 
            // actioConfig_Comp1
            // 
            this.actioConfig_Comp1.Location = new System.Drawing.Point(6, 0);
            this.actioConfig_Comp1.Name = "actioConfig_Comp1";
            this.actioConfig_Comp1.Size = new System.Drawing.Size(510, 351);
            this.actioConfig_Comp1.TabIndex = 33;
            // 
            // tabPage_SysParams
            // 
            this.tabPage_SysParams.Controls.Add(this.cb_WirelessDis);
            this.tabPage_SysParams.Controls.Add(this.lab_FixSide);
            this.tabPage_SysParams.Controls.Add(this.panel_Wheel4);
            this.tabPage_SysParams.Controls.Add(this.panel_Wheel2);
            this.tabPage_SysParams.Controls.Add(this.panel_Wheel3);
            this.tabPage_SysParams.Controls.Add(this.panel_Wheel1);
            this.tabPage_SysParams.Controls.Add(this.label_NumberWheels);
            this.tabPage_SysParams.Controls.Add(this.comboBox_NumberWheels);
            this.tabPage_SysParams.Controls.Add(this.textBox_ezBoxSN);
            this.tabPage_SysParams.Controls.Add(this.label_ezBoxSN);
            this.tabPage_SysParams.Controls.Add(this.label_CommPort);
            this.tabPage_SysParams.Controls.Add(this.comboBox_CommPort);
            this.tabPage_SysParams.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SysParams.Name = "tabPage_SysParams";
            this.tabPage_SysParams.Size = new System.Drawing.Size(525, 339);
            this.tabPage_SysParams.TabIndex = 2;
            this.tabPage_SysParams.Text = "Configuration";
            this.tabPage_SysParams.UseVisualStyleBackColor = true;
            // 
            // cb_WirelessDis
            // 
            this.cb_WirelessDis.AutoSize = true;
            this.cb_WirelessDis.Location = new System.Drawing.Point(6, 17);
            this.cb_WirelessDis.Name = "cb_WirelessDis";
            this.cb_WirelessDis.Size = new System.Drawing.Size(266, 17);
            this.cb_WirelessDis.TabIndex = 49;
            this.cb_WirelessDis.Text = "Wireless is disabled (Serial communication needed)";
            this.cb_WirelessDis.UseVisualStyleBackColor = true;
            this.cb_WirelessDis.CheckStateChanged += new System.EventHandler(this.cb_WirelessDis_CheckStateChanged);
            // 
            // lab_FixSide
            // 
            this.lab_FixSide.AutoSize = true;
            this.lab_FixSide.Location = new System.Drawing.Point(3, 198);
            this.lab_FixSide.Name = "lab_FixSide";
            this.lab_FixSide.Size = new System.Drawing.Size(58, 13);
            this.lab_FixSide.TabIndex = 48;
            this.lab_FixSide.Text = "Fixation à :";
            // 
            // panel_Wheel4
            // 
            this.panel_Wheel4.Controls.Add(this.radioButton_Wheel4Right);
            this.panel_Wheel4.Controls.Add(this.radioButton_Wheel4Left);
            this.panel_Wheel4.Controls.Add(this.textBox_Wheel4SN);
            this.panel_Wheel4.Controls.Add(this.label_Wheel4SN);
            this.panel_Wheel4.Location = new System.Drawing.Point(311, 222);
            this.panel_Wheel4.Name = "panel_Wheel4";
            this.panel_Wheel4.Size = new System.Drawing.Size(143, 74);
            this.panel_Wheel4.TabIndex = 47;
            this.panel_Wheel4.Visible = false;
            // 
            // radioButton_Wheel4Right
            // 
            this.radioButton_Wheel4Right.AutoSize = true;
            this.radioButton_Wheel4Right.Checked = true;
            this.radioButton_Wheel4Right.Location = new System.Drawing.Point(77, 51);
            this.radioButton_Wheel4Right.Name = "radioButton_Wheel4Right";
            this.radioButton_Wheel4Right.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_Wheel4Right.Size = new System.Drawing.Size(50, 17);
            this.radioButton_Wheel4Right.TabIndex = 39;
            this.radioButton_Wheel4Right.TabStop = true;
            this.radioButton_Wheel4Right.Text = "Right";
            this.radioButton_Wheel4Right.UseVisualStyleBackColor = true;
            this.radioButton_Wheel4Right.Visible = false;
            // 
            // radioButton_Wheel4Left
            // 
            this.radioButton_Wheel4Left.AutoSize = true;
            this.radioButton_Wheel4Left.Location = new System.Drawing.Point(12, 51);
            this.radioButton_Wheel4Left.Name = "radioButton_Wheel4Left";
            this.radioButton_Wheel4Left.Size = new System.Drawing.Size(43, 17);
            this.radioButton_Wheel4Left.TabIndex = 38;
            this.radioButton_Wheel4Left.Text = "Left";
            this.radioButton_Wheel4Left.UseVisualStyleBackColor = true;
            this.radioButton_Wheel4Left.Visible = false;
            // 
            // textBox_Wheel4SN
            // 
            this.textBox_Wheel4SN.Location = new System.Drawing.Point(13, 28);
            this.textBox_Wheel4SN.MaxLength = 12;
            this.textBox_Wheel4SN.Name = "textBox_Wheel4SN";
            this.textBox_Wheel4SN.Size = new System.Drawing.Size(114, 20);
            this.textBox_Wheel4SN.TabIndex = 37;
            this.textBox_Wheel4SN.Visible = false;
            this.textBox_Wheel4SN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Wheel4SN_KeyPress);
            // 
            // label_Wheel4SN
            // 
            this.label_Wheel4SN.AutoSize = true;
            this.label_Wheel4SN.Location = new System.Drawing.Point(10, 12);
            this.label_Wheel4SN.Name = "label_Wheel4SN";
            this.label_Wheel4SN.Size = new System.Drawing.Size(75, 13);
            this.label_Wheel4SN.TabIndex = 36;
            this.label_Wheel4SN.Text = "ez-Wheel S/N";
            this.label_Wheel4SN.Visible = false;
            // 
            // panel_Wheel2
            // 
            this.panel_Wheel2.Controls.Add(this.radioButton_Wheel2Right);
            this.panel_Wheel2.Controls.Add(this.radioButton_Wheel2Left);
            this.panel_Wheel2.Controls.Add(this.textBox_Wheel2SN);
            this.panel_Wheel2.Controls.Add(this.label_Wheel2SN);
            this.panel_Wheel2.Location = new System.Drawing.Point(311, 147);
            this.panel_Wheel2.Name = "panel_Wheel2";
            this.panel_Wheel2.Size = new System.Drawing.Size(143, 72);
            this.panel_Wheel2.TabIndex = 46;
            this.panel_Wheel2.Visible = false;
            // 
            // radioButton_Wheel2Right
            // 
            this.radioButton_Wheel2Right.AutoSize = true;
            this.radioButton_Wheel2Right.Checked = true;
            this.radioButton_Wheel2Right.Location = new System.Drawing.Point(76, 46);
            this.radioButton_Wheel2Right.Name = "radioButton_Wheel2Right";
            this.radioButton_Wheel2Right.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_Wheel2Right.Size = new System.Drawing.Size(50, 17);
            this.radioButton_Wheel2Right.TabIndex = 31;
            this.radioButton_Wheel2Right.TabStop = true;
            this.radioButton_Wheel2Right.Text = "Right";
            this.radioButton_Wheel2Right.UseVisualStyleBackColor = true;
            // 
            // radioButton_Wheel2Left
            // 
            this.radioButton_Wheel2Left.AutoSize = true;
            this.radioButton_Wheel2Left.Location = new System.Drawing.Point(12, 46);
            this.radioButton_Wheel2Left.Name = "radioButton_Wheel2Left";
            this.radioButton_Wheel2Left.Size = new System.Drawing.Size(43, 17);
            this.radioButton_Wheel2Left.TabIndex = 30;
            this.radioButton_Wheel2Left.Text = "Left";
            this.radioButton_Wheel2Left.UseVisualStyleBackColor = true;
            // 
            // textBox_Wheel2SN
            // 
            this.textBox_Wheel2SN.Location = new System.Drawing.Point(12, 23);
            this.textBox_Wheel2SN.MaxLength = 12;
            this.textBox_Wheel2SN.Name = "textBox_Wheel2SN";
            this.textBox_Wheel2SN.Size = new System.Drawing.Size(114, 20);
            this.textBox_Wheel2SN.TabIndex = 29;
            this.textBox_Wheel2SN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Wheel2SN_KeyPress);
            // 
            // label_Wheel2SN
            // 
            this.label_Wheel2SN.AutoSize = true;
            this.label_Wheel2SN.Location = new System.Drawing.Point(9, 7);
            this.label_Wheel2SN.Name = "label_Wheel2SN";
            this.label_Wheel2SN.Size = new System.Drawing.Size(75, 13);
            this.label_Wheel2SN.TabIndex = 28;
            this.label_Wheel2SN.Text = "ez-Wheel S/N";
            // 
            // panel_Wheel3
            // 
            this.panel_Wheel3.Controls.Add(this.radioButton_Wheel3Right);
            this.panel_Wheel3.Controls.Add(this.radioButton_Wheel3Left);
            this.panel_Wheel3.Controls.Add(this.textBox_Wheel3SN);
            this.panel_Wheel3.Controls.Add(this.label_Wheel3SN);
            this.panel_Wheel3.Location = new System.Drawing.Point(73, 222);
            this.panel_Wheel3.Name = "panel_Wheel3";
            this.panel_Wheel3.Size = new System.Drawing.Size(141, 74);
            this.panel_Wheel3.TabIndex = 45;
            this.panel_Wheel3.Visible = false;
            // 
            // radioButton_Wheel3Right
            // 
            this.radioButton_Wheel3Right.AutoSize = true;
            this.radioButton_Wheel3Right.Location = new System.Drawing.Point(77, 50);
            this.radioButton_Wheel3Right.Name = "radioButton_Wheel3Right";
            this.radioButton_Wheel3Right.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_Wheel3Right.Size = new System.Drawing.Size(50, 17);
            this.radioButton_Wheel3Right.TabIndex = 35;
            this.radioButton_Wheel3Right.Text = "Right";
            this.radioButton_Wheel3Right.UseVisualStyleBackColor = true;
            this.radioButton_Wheel3Right.Visible = false;
            // 
            // radioButton_Wheel3Left
            // 
            this.radioButton_Wheel3Left.AutoSize = true;
            this.radioButton_Wheel3Left.Checked = true;
            this.radioButton_Wheel3Left.Location = new System.Drawing.Point(13, 50);
            this.radioButton_Wheel3Left.Name = "radioButton_Wheel3Left";
            this.radioButton_Wheel3Left.Size = new System.Drawing.Size(43, 17);
            this.radioButton_Wheel3Left.TabIndex = 34;
            this.radioButton_Wheel3Left.TabStop = true;
            this.radioButton_Wheel3Left.Text = "Left";
            this.radioButton_Wheel3Left.UseVisualStyleBackColor = true;
            this.radioButton_Wheel3Left.Visible = false;
            // 
            // textBox_Wheel3SN
            // 
            this.textBox_Wheel3SN.Location = new System.Drawing.Point(13, 27);
            this.textBox_Wheel3SN.MaxLength = 12;
            this.textBox_Wheel3SN.Name = "textBox_Wheel3SN";
            this.textBox_Wheel3SN.Size = new System.Drawing.Size(114, 20);
            this.textBox_Wheel3SN.TabIndex = 33;
            this.textBox_Wheel3SN.Visible = false;
            this.textBox_Wheel3SN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Wheel3SN_KeyPress);
            // 
            // label_Wheel3SN
            // 
            this.label_Wheel3SN.AutoSize = true;
            this.label_Wheel3SN.Location = new System.Drawing.Point(10, 11);
            this.label_Wheel3SN.Name = "label_Wheel3SN";
            this.label_Wheel3SN.Size = new System.Drawing.Size(75, 13);
            this.label_Wheel3SN.TabIndex = 32;
            this.label_Wheel3SN.Text = "ez-Wheel S/N";
            this.label_Wheel3SN.Visible = false;
            // 
            // panel_Wheel1
            // 
            this.panel_Wheel1.Controls.Add(this.radioButton_Wheel1Right);
            this.panel_Wheel1.Controls.Add(this.radioButton_Wheel1Left);
            this.panel_Wheel1.Controls.Add(this.textBox_Wheel1SN);
            this.panel_Wheel1.Controls.Add(this.label_Wheel1SN);
            this.panel_Wheel1.Location = new System.Drawing.Point(73, 147);
            this.panel_Wheel1.Name = "panel_Wheel1";
            this.panel_Wheel1.Size = new System.Drawing.Size(141, 72);
            this.panel_Wheel1.TabIndex = 44;
            this.panel_Wheel1.Visible = false;
            // 
            // radioButton_Wheel1Right
            // 
            this.radioButton_Wheel1Right.AutoSize = true;
            this.radioButton_Wheel1Right.Location = new System.Drawing.Point(78, 49);
            this.radioButton_Wheel1Right.Name = "radioButton_Wheel1Right";
            this.radioButton_Wheel1Right.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_Wheel1Right.Size = new System.Drawing.Size(50, 17);
            this.radioButton_Wheel1Right.TabIndex = 27;
            this.radioButton_Wheel1Right.Text = "Right";
            this.radioButton_Wheel1Right.UseVisualStyleBackColor = true;
            // 
            // radioButton_Wheel1Left
            // 
            this.radioButton_Wheel1Left.AutoSize = true;
            this.radioButton_Wheel1Left.Checked = true;
            this.radioButton_Wheel1Left.Location = new System.Drawing.Point(14, 49);
            this.radioButton_Wheel1Left.Name = "radioButton_Wheel1Left";
            this.radioButton_Wheel1Left.Size = new System.Drawing.Size(43, 17);
            this.radioButton_Wheel1Left.TabIndex = 26;
            this.radioButton_Wheel1Left.TabStop = true;
            this.radioButton_Wheel1Left.Text = "Left";
            this.radioButton_Wheel1Left.UseVisualStyleBackColor = true;
            // 
            // textBox_Wheel1SN
            // 
            this.textBox_Wheel1SN.Location = new System.Drawing.Point(14, 26);
            this.textBox_Wheel1SN.MaxLength = 12;
            this.textBox_Wheel1SN.Name = "textBox_Wheel1SN";
            this.textBox_Wheel1SN.Size = new System.Drawing.Size(114, 20);
            this.textBox_Wheel1SN.TabIndex = 25;
            this.textBox_Wheel1SN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Wheel1SN_KeyPress);
            // 
            // label_Wheel1SN
            // 
            this.label_Wheel1SN.AutoSize = true;
            this.label_Wheel1SN.Location = new System.Drawing.Point(11, 10);
            this.label_Wheel1SN.Name = "label_Wheel1SN";
            this.label_Wheel1SN.Size = new System.Drawing.Size(75, 13);
            this.label_Wheel1SN.TabIndex = 24;
            this.label_Wheel1SN.Text = "ez-Wheel S/N";
            // 
            // label_NumberWheels
            // 
            this.label_NumberWheels.AutoSize = true;
            this.label_NumberWheels.Location = new System.Drawing.Point(199, 86);
            this.label_NumberWheels.Name = "label_NumberWheels";
            this.label_NumberWheels.Size = new System.Drawing.Size(92, 13);
            this.label_NumberWheels.TabIndex = 11;
            this.label_NumberWheels.Text = "Number of wheels";
            // 
            // comboBox_NumberWheels
            // 
            this.comboBox_NumberWheels.FormattingEnabled = true;
            this.comboBox_NumberWheels.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_NumberWheels.Location = new System.Drawing.Point(202, 102);
            this.comboBox_NumberWheels.Name = "comboBox_NumberWheels";
            this.comboBox_NumberWheels.Size = new System.Drawing.Size(121, 21);
            this.comboBox_NumberWheels.TabIndex = 10;
            this.comboBox_NumberWheels.TextChanged += new System.EventHandler(this.comboBox_NumberWheels_TextChanged);
            this.comboBox_NumberWheels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_NumberWheels_KeyPress);
            // 
            // textBox_ezBoxSN
            // 
            this.textBox_ezBoxSN.Location = new System.Drawing.Point(17, 118);
            this.textBox_ezBoxSN.MaxLength = 12;
            this.textBox_ezBoxSN.Name = "textBox_ezBoxSN";
            this.textBox_ezBoxSN.Size = new System.Drawing.Size(114, 20);
            this.textBox_ezBoxSN.TabIndex = 3;
            // 
            // label_ezBoxSN
            // 
            this.label_ezBoxSN.AutoSize = true;
            this.label_ezBoxSN.Location = new System.Drawing.Point(14, 102);
            this.label_ezBoxSN.Name = "label_ezBoxSN";
            this.label_ezBoxSN.Size = new System.Drawing.Size(62, 13);
            this.label_ezBoxSN.TabIndex = 2;
            this.label_ezBoxSN.Text = "ez-Box S/N";
            // 
            // label_CommPort
            // 
            this.label_CommPort.AutoSize = true;
            this.label_CommPort.Location = new System.Drawing.Point(14, 62);
            this.label_CommPort.Name = "label_CommPort";
            this.label_CommPort.Size = new System.Drawing.Size(101, 13);
            this.label_CommPort.TabIndex = 1;
            this.label_CommPort.Text = "Communication Port";
            // 
            // comboBox_CommPort
            // 
            this.comboBox_CommPort.FormattingEnabled = true;
            this.comboBox_CommPort.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM6"});
            this.comboBox_CommPort.Location = new System.Drawing.Point(17, 78);
            this.comboBox_CommPort.Name = "comboBox_CommPort";
            this.comboBox_CommPort.Size = new System.Drawing.Size(121, 21);
            this.comboBox_CommPort.TabIndex = 0;
            // 
            // tabPage_Advanced
            // 
            this.tabPage_Advanced.Controls.Add(this.group_EmergencyReverse_Adv);
            this.tabPage_Advanced.Controls.Add(this.extButton_Comp1);
            this.tabPage_Advanced.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Advanced.Name = "tabPage_Advanced";
            this.tabPage_Advanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Advanced.Size = new System.Drawing.Size(525, 339);
            this.tabPage_Advanced.TabIndex = 3;
            this.tabPage_Advanced.Text = "Advanced";
            this.tabPage_Advanced.UseVisualStyleBackColor = true;
            // 
            // group_EmergencyReverse_Adv
            // 
            this.group_EmergencyReverse_Adv.Controls.Add(this.rb_ForwardBoth);
            this.group_EmergencyReverse_Adv.Controls.Add(this.rb_ForwardFront);
            this.group_EmergencyReverse_Adv.Enabled = false;
            this.group_EmergencyReverse_Adv.Location = new System.Drawing.Point(6, 102);
            this.group_EmergencyReverse_Adv.Name = "group_EmergencyReverse_Adv";
            this.group_EmergencyReverse_Adv.Size = new System.Drawing.Size(234, 66);
            this.group_EmergencyReverse_Adv.TabIndex = 21;
            this.group_EmergencyReverse_Adv.TabStop = false;
            this.group_EmergencyReverse_Adv.Text = "Emergency Reverse";
            // 
            // rb_ForwardBoth
            // 
            this.rb_ForwardBoth.AutoSize = true;
            this.rb_ForwardBoth.ForeColor = System.Drawing.Color.Red;
            this.rb_ForwardBoth.Location = new System.Drawing.Point(7, 42);
            this.rb_ForwardBoth.Name = "rb_ForwardBoth";
            this.rb_ForwardBoth.Size = new System.Drawing.Size(185, 17);
            this.rb_ForwardBoth.TabIndex = 11;
            this.rb_ForwardBoth.Text = "Move forward in both directions (!)";
            this.rb_ForwardBoth.UseVisualStyleBackColor = true;
            // 
            // rb_ForwardFront
            // 
            this.rb_ForwardFront.AutoSize = true;
            this.rb_ForwardFront.Checked = true;
            this.rb_ForwardFront.Location = new System.Drawing.Point(7, 19);
            this.rb_ForwardFront.Name = "rb_ForwardFront";
            this.rb_ForwardFront.Size = new System.Drawing.Size(168, 17);
            this.rb_ForwardFront.TabIndex = 11;
            this.rb_ForwardFront.TabStop = true;
            this.rb_ForwardFront.Text = "Move forward in front direction";
            this.rb_ForwardFront.UseVisualStyleBackColor = true;
            // 
            // extButton_Comp1
            // 
            this.extButton_Comp1.Location = new System.Drawing.Point(6, 6);
            this.extButton_Comp1.Name = "extButton_Comp1";
            this.extButton_Comp1.Size = new System.Drawing.Size(245, 90);
            this.extButton_Comp1.TabIndex = 0;
            // 
            // tb_typePeriBox
            // 
            this.tb_typePeriBox.Location = new System.Drawing.Point(671, 52);
            this.tb_typePeriBox.Name = "tb_typePeriBox";
            this.tb_typePeriBox.Size = new System.Drawing.Size(100, 20);
            this.tb_typePeriBox.TabIndex = 32;
            this.tb_typePeriBox.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(597, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Box Type = ";
            this.label1.Visible = false;
            // 
            // button_OpenConfig
            // 
            this.button_OpenConfig.Location = new System.Drawing.Point(307, 457);
            this.button_OpenConfig.Name = "button_OpenConfig";
            this.button_OpenConfig.Size = new System.Drawing.Size(80, 30);
            this.button_OpenConfig.TabIndex = 7;
            this.button_OpenConfig.Text = "Open Config";
            this.button_OpenConfig.UseVisualStyleBackColor = true;
            this.button_OpenConfig.Click += new System.EventHandler(this.button_OpenConfig_Click);
            // 
            // button_SaveConfig
            // 
            this.button_SaveConfig.Location = new System.Drawing.Point(393, 457);
            this.button_SaveConfig.Name = "button_SaveConfig";
            this.button_SaveConfig.Size = new System.Drawing.Size(80, 30);
            this.button_SaveConfig.TabIndex = 8;
            this.button_SaveConfig.Text = "Save Config";
            this.button_SaveConfig.UseVisualStyleBackColor = true;
            this.button_SaveConfig.Click += new System.EventHandler(this.button_SaveConfig_Click);
            // 
            // pictureBox_ezLogo
            // 
            this.pictureBox_ezLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ezLogo.Image")));
            this.pictureBox_ezLogo.InitialImage = null;
            this.pictureBox_ezLogo.Location = new System.Drawing.Point(12, -9);
            this.pictureBox_ezLogo.Name = "pictureBox_ezLogo";
            this.pictureBox_ezLogo.Size = new System.Drawing.Size(251, 77);
            this.pictureBox_ezLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_ezLogo.TabIndex = 6;
            this.pictureBox_ezLogo.TabStop = false;
            // 
            // pictureBox_LangIt
            // 
            this.pictureBox_LangIt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LangIt.Image")));
            this.pictureBox_LangIt.InitialImage = null;
            this.pictureBox_LangIt.Location = new System.Drawing.Point(741, 12);
            this.pictureBox_LangIt.Name = "pictureBox_LangIt";
            this.pictureBox_LangIt.Size = new System.Drawing.Size(30, 15);
            this.pictureBox_LangIt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_LangIt.TabIndex = 5;
            this.pictureBox_LangIt.TabStop = false;
            this.pictureBox_LangIt.Visible = false;
            this.pictureBox_LangIt.Click += new System.EventHandler(this.pictureBox_LangIt_Click);
            // 
            // pictureBox_LangEs
            // 
            this.pictureBox_LangEs.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LangEs.Image")));
            this.pictureBox_LangEs.InitialImage = null;
            this.pictureBox_LangEs.Location = new System.Drawing.Point(705, 12);
            this.pictureBox_LangEs.Name = "pictureBox_LangEs";
            this.pictureBox_LangEs.Size = new System.Drawing.Size(30, 15);
            this.pictureBox_LangEs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_LangEs.TabIndex = 4;
            this.pictureBox_LangEs.TabStop = false;
            this.pictureBox_LangEs.Visible = false;
            this.pictureBox_LangEs.Click += new System.EventHandler(this.pictureBox_LangEs_Click);
            // 
            // pictureBox_LangDe
            // 
            this.pictureBox_LangDe.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LangDe.Image")));
            this.pictureBox_LangDe.InitialImage = null;
            this.pictureBox_LangDe.Location = new System.Drawing.Point(669, 12);
            this.pictureBox_LangDe.Name = "pictureBox_LangDe";
            this.pictureBox_LangDe.Size = new System.Drawing.Size(30, 15);
            this.pictureBox_LangDe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_LangDe.TabIndex = 3;
            this.pictureBox_LangDe.TabStop = false;
            this.pictureBox_LangDe.Visible = false;
            this.pictureBox_LangDe.Click += new System.EventHandler(this.pictureBox_LangDe_Click);
            // 
            // pictureBox_LangFr
            // 
            this.pictureBox_LangFr.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LangFr.Image")));
            this.pictureBox_LangFr.InitialImage = null;
            this.pictureBox_LangFr.Location = new System.Drawing.Point(632, 12);
            this.pictureBox_LangFr.Name = "pictureBox_LangFr";
            this.pictureBox_LangFr.Size = new System.Drawing.Size(30, 15);
            this.pictureBox_LangFr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_LangFr.TabIndex = 2;
            this.pictureBox_LangFr.TabStop = false;
            this.pictureBox_LangFr.Visible = false;
            this.pictureBox_LangFr.Click += new System.EventHandler(this.pictureBox_LangFr_Click);
            // 
            // pictureBox_LangEn
            // 
            this.pictureBox_LangEn.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_LangEn.Image")));
            this.pictureBox_LangEn.InitialImage = null;
            this.pictureBox_LangEn.Location = new System.Drawing.Point(598, 12);
            this.pictureBox_LangEn.Name = "pictureBox_LangEn";
            this.pictureBox_LangEn.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_LangEn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_LangEn.TabIndex = 1;
            this.pictureBox_LangEn.TabStop = false;
            this.pictureBox_LangEn.Visible = false;
            this.pictureBox_LangEn.Click += new System.EventHandler(this.pictureBox_LangEn_Click);
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(26, 457);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(80, 30);
            this.button_Connect.TabIndex = 9;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // button_Download
            // 
            this.button_Download.Location = new System.Drawing.Point(112, 457);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(80, 30);
            this.button_Download.TabIndex = 10;
            this.button_Download.Text = "Download";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
            // 
            // label_BoxSN
            // 
            this.label_BoxSN.AutoSize = true;
            this.label_BoxSN.Location = new System.Drawing.Point(27, 441);
            this.label_BoxSN.Name = "label_BoxSN";
            this.label_BoxSN.Size = new System.Drawing.Size(98, 13);
            this.label_BoxSN.TabIndex = 12;
            this.label_BoxSN.Text = "No Box connection";
            // 
            // button_SaveToText
            // 
            this.button_SaveToText.Location = new System.Drawing.Point(479, 457);
            this.button_SaveToText.Name = "button_SaveToText";
            this.button_SaveToText.Size = new System.Drawing.Size(80, 30);
            this.button_SaveToText.TabIndex = 8;
            this.button_SaveToText.Text = "Save to Text";
            this.button_SaveToText.UseVisualStyleBackColor = true;
            this.button_SaveToText.Click += new System.EventHandler(this.button_SaveToText_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(502, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Version E3";
            // 
            // lab_versionBox
            // 
            this.lab_versionBox.AutoSize = true;
            this.lab_versionBox.Location = new System.Drawing.Point(131, 441);
            this.lab_versionBox.Name = "lab_versionBox";
            this.lab_versionBox.Size = new System.Drawing.Size(0, 13);
            this.lab_versionBox.TabIndex = 34;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ez_Config.Properties.Resources.logoVallarix;
            this.pictureBox1.Location = new System.Drawing.Point(405, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 42);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(244, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 30);
            this.label2.TabIndex = 36;
            this.label2.Text = "Series 300";
            // 
            // lab_Login
            // 
            this.lab_Login.AutoSize = true;
            this.lab_Login.Location = new System.Drawing.Point(439, 49);
            this.lab_Login.Name = "lab_Login";
            this.lab_Login.Size = new System.Drawing.Size(39, 13);
            this.lab_Login.TabIndex = 37;
            this.lab_Login.Text = "Login :";
            // 
            // lab_ProductConf
            // 
            this.lab_ProductConf.AutoSize = true;
            this.lab_ProductConf.Location = new System.Drawing.Point(201, 441);
            this.lab_ProductConf.Name = "lab_ProductConf";
            this.lab_ProductConf.Size = new System.Drawing.Size(10, 13);
            this.lab_ProductConf.TabIndex = 39;
            this.lab_ProductConf.Text = "-";
            this.lab_ProductConf.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lab_ProductConf.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 441);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "configured by";
            this.label4.Visible = false;
            // 
            // Form_ezConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 508);
            this.Controls.Add(this.lab_ProductConf);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lab_Login);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lab_versionBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_typePeriBox);
            this.Controls.Add(this.label_BoxSN);
            this.Controls.Add(this.button_Download);
            this.Controls.Add(this.button_Connect);
            this.Controls.Add(this.button_SaveToText);
            this.Controls.Add(this.button_SaveConfig);
            this.Controls.Add(this.button_OpenConfig);
            this.Controls.Add(this.pictureBox_ezLogo);
            this.Controls.Add(this.pictureBox_LangIt);
            this.Controls.Add(this.pictureBox_LangEs);
            this.Controls.Add(this.pictureBox_LangDe);
            this.Controls.Add(this.pictureBox_LangFr);
            this.Controls.Add(this.pictureBox_LangEn);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_ezConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ez-Config";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_ezConfig_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_UserParams.ResumeLayout(false);
            this.tabPage_UserParams.PerformLayout();
            this.group_EmergencyReverse.ResumeLayout(false);
            this.group_EmergencyReverse.PerformLayout();
            this.group_ChangeDir.ResumeLayout(false);
            this.group_ChangeDir.PerformLayout();
            this.groupBox_Deceleration.ResumeLayout(false);
            this.groupBox_Deceleration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Acceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.group_Speed.ResumeLayout(false);
            this.group_Speed.PerformLayout();
            this.tabPage_ControlParams.ResumeLayout(false);
            this.tabPage_SysParams.ResumeLayout(false);
            this.tabPage_SysParams.PerformLayout();
            this.panel_Wheel4.ResumeLayout(false);
            this.panel_Wheel4.PerformLayout();
            this.panel_Wheel2.ResumeLayout(false);
            this.panel_Wheel2.PerformLayout();
            this.panel_Wheel3.ResumeLayout(false);
            this.panel_Wheel3.PerformLayout();
            this.panel_Wheel1.ResumeLayout(false);
            this.panel_Wheel1.PerformLayout();
            this.tabPage_Advanced.ResumeLayout(false);
            this.group_EmergencyReverse_Adv.ResumeLayout(false);
            this.group_EmergencyReverse_Adv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ezLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangIt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangEs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangFr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LangEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_UserParams;
        private System.Windows.Forms.TabPage tabPage_ControlParams;
        private System.Windows.Forms.PictureBox pictureBox_LangEn;
        private System.Windows.Forms.PictureBox pictureBox_LangFr;
        private System.Windows.Forms.PictureBox pictureBox_LangDe;
        private System.Windows.Forms.PictureBox pictureBox_LangEs;
        private System.Windows.Forms.PictureBox pictureBox_LangIt;
        private System.Windows.Forms.Label label_ReverseMaxSpeed;
        private System.Windows.Forms.Label label_Reversekmh;
        private System.Windows.Forms.TextBox textBox_Reversekmh;
        private System.Windows.Forms.GroupBox group_Speed;
        private System.Windows.Forms.Label label_Frontkmh;
        private System.Windows.Forms.Label label_FrontMaxSpeed;
        private System.Windows.Forms.TextBox textBox_Frontkmh;
        private System.Windows.Forms.Label label_Acceleration;
        private System.Windows.Forms.TabPage tabPage_SysParams;
        private System.Windows.Forms.PictureBox pictureBox_ezLogo;
        private System.Windows.Forms.Label label1_TimeLimiterUnit;
        private System.Windows.Forms.Label label_TimeLimiter;
        private System.Windows.Forms.TextBox textBox_TimeLimiter;
        private System.Windows.Forms.TextBox textBox_ezBoxSN;
        private System.Windows.Forms.Label label_ezBoxSN;
        private System.Windows.Forms.Label label_CommPort;
        private System.Windows.Forms.ComboBox comboBox_CommPort;
        private System.Windows.Forms.Button button_OpenConfig;
        private System.Windows.Forms.Button button_SaveConfig;
        private System.Windows.Forms.Label label_SleepTimerUnit;
        private System.Windows.Forms.Label label_SleepTimer;
        private System.Windows.Forms.TextBox textBox_SleepTimer;
        private System.Windows.Forms.RadioButton radioButton_DecelFreeWheel;
        private System.Windows.Forms.RadioButton radioButton_DecelMotorBrake;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.ListBox listBox_BatteryDesc;
        private System.Windows.Forms.ListBox listBox_MotorDesc;
        private System.Windows.Forms.TrackBar trackBar_Acceleration;
        private System.Windows.Forms.GroupBox groupBox_Deceleration;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.Label label_NumberWheels;
        private System.Windows.Forms.ComboBox comboBox_NumberWheels;
        private System.Windows.Forms.Panel panel_Wheel4;
        private System.Windows.Forms.RadioButton radioButton_Wheel4Right;
        private System.Windows.Forms.RadioButton radioButton_Wheel4Left;
        private System.Windows.Forms.TextBox textBox_Wheel4SN;
        private System.Windows.Forms.Label label_Wheel4SN;
        private System.Windows.Forms.Panel panel_Wheel2;
        private System.Windows.Forms.RadioButton radioButton_Wheel2Right;
        private System.Windows.Forms.RadioButton radioButton_Wheel2Left;
        private System.Windows.Forms.TextBox textBox_Wheel2SN;
        private System.Windows.Forms.Label label_Wheel2SN;
        private System.Windows.Forms.Panel panel_Wheel3;
        private System.Windows.Forms.RadioButton radioButton_Wheel3Right;
        private System.Windows.Forms.RadioButton radioButton_Wheel3Left;
        private System.Windows.Forms.TextBox textBox_Wheel3SN;
        private System.Windows.Forms.Label label_Wheel3SN;
        private System.Windows.Forms.Panel panel_Wheel1;
        private System.Windows.Forms.RadioButton radioButton_Wheel1Right;
        private System.Windows.Forms.RadioButton radioButton_Wheel1Left;
        private System.Windows.Forms.TextBox textBox_Wheel1SN;
        private System.Windows.Forms.Label label_Wheel1SN;
        private System.Windows.Forms.Label label_BoxSN;
        private System.Windows.Forms.Label lab_accText;
        private System.Windows.Forms.GroupBox group_ChangeDir;
        private System.Windows.Forms.RadioButton radioButton_ChangeDirDecel;
        private System.Windows.Forms.RadioButton radioButton_ChangeDirInvert;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_Workkmh;
        private System.Windows.Forms.CheckBox cb_WorkMode;
        private System.Windows.Forms.Label lab_FixSide;
        private System.Windows.Forms.TextBox tb_typePeriBox;
        private System.Windows.Forms.Label label1;
        private App_ezConfigS160.Composants.ActioConfig_Comp actioConfig_Comp1;
        private System.Windows.Forms.Button button_SaveToText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cb_WirelessDis;
        private System.Windows.Forms.GroupBox group_EmergencyReverse;
        private System.Windows.Forms.RadioButton radioButton_ER_MotorBrake;
        private System.Windows.Forms.RadioButton radioButton_ER_GoFront;
        private System.Windows.Forms.RadioButton radioButton_ER_FreeWheel;
        private System.Windows.Forms.Label lab_versionBox;
        private System.Windows.Forms.TabPage tabPage_Advanced;
        private App_ezConfigS160.Composants.ExtButton_Comp extButton_Comp1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lab_Login;
        private System.Windows.Forms.Label lab_ProductConf;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox group_EmergencyReverse_Adv;
        private System.Windows.Forms.RadioButton rb_ForwardBoth;
        private System.Windows.Forms.RadioButton rb_ForwardFront;
    }
}
