namespace CyroNix
{
    partial class FormMode
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabCtrlMode = new System.Windows.Forms.TabControl();
            this.tabMode1 = new System.Windows.Forms.TabPage();
            this.grpBoxProtect = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.RdoBtnProtect_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnProtect_On = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.GrpBoxAverege = new System.Windows.Forms.GroupBox();
            this.TxtMoveAverage = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.GrpBoxAnalogOut = new System.Windows.Forms.GroupBox();
            this.LblAnalogCA = new System.Windows.Forms.Label();
            this.PnlAnalogCA = new System.Windows.Forms.Panel();
            this.RdoBtnAnalogCA_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnAnalogCA_On = new System.Windows.Forms.RadioButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.RdoBtnAnalogOut_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnAnalogOut_On = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.GrpBoxEtc = new System.Windows.Forms.GroupBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.RdoBtnLogType_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnLogType_On = new System.Windows.Forms.RadioButton();
            this.label42 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.RdoBtnLogExec_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnLogExec_On = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.GrpBoxOutputTiming = new System.Windows.Forms.GroupBox();
            this.CmbBoxOutputTiming = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.BtnMode1Write = new System.Windows.Forms.Button();
            this.BtnMode1Read = new System.Windows.Forms.Button();
            this.GrpBoxOparetionSetting = new System.Windows.Forms.GroupBox();
            this.CmbBoxDisplayRate = new System.Windows.Forms.ComboBox();
            this.CmbBoxSamplingRate = new System.Windows.Forms.ComboBox();
            this.TxtLowCutRate = new Marlboroman.Windows.Forms.CustomTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.RdoBtnZeroSuppression_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnZeroSuppression_On = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.RdoBtnForcedZero_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnForcedZero_On = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.RdoBtnFixNumberDigits_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnFixNumberDigits_On = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.GrpBoxCompare = new System.Windows.Forms.GroupBox();
            this.LblLine2 = new System.Windows.Forms.Label();
            this.LblLine1 = new System.Windows.Forms.Label();
            this.TxtCompLo = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.TxtCompHi = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.LblBlink = new System.Windows.Forms.Label();
            this.PnlBlink = new System.Windows.Forms.Panel();
            this.RdoBtnBlink_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnBlink_On = new System.Windows.Forms.RadioButton();
            this.TxtCompDelayTime = new Marlboroman.Windows.Forms.CustomTextBox();
            this.LblCompDelayTime = new System.Windows.Forms.Label();
            this.PnlCompOut = new System.Windows.Forms.Panel();
            this.RdoBtnCompOut_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOut_On = new System.Windows.Forms.RadioButton();
            this.LblCompOut = new System.Windows.Forms.Label();
            this.PnlCompDelay = new System.Windows.Forms.Panel();
            this.RdoBtnCompDelay_On = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompDelay_Off = new System.Windows.Forms.RadioButton();
            this.LblCompDelay = new System.Windows.Forms.Label();
            this.PnlCompOutGo = new System.Windows.Forms.Panel();
            this.RdoBtnCompOutGo_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOutGo_On = new System.Windows.Forms.RadioButton();
            this.LblCompOutGo = new System.Windows.Forms.Label();
            this.TxtCompHystLo = new Marlboroman.Windows.Forms.CustomTextBox();
            this.PnlCompOutLo = new System.Windows.Forms.Panel();
            this.RdoBtnCompOutLo_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOutLo_On = new System.Windows.Forms.RadioButton();
            this.PnlCompDirLo = new System.Windows.Forms.Panel();
            this.RdoBtnCompDirLo_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompDirLo_On = new System.Windows.Forms.RadioButton();
            this.LblCompOutLo = new System.Windows.Forms.Label();
            this.LblCompDirLo = new System.Windows.Forms.Label();
            this.LblCompHystLo = new System.Windows.Forms.Label();
            this.TxtCompHystHi = new Marlboroman.Windows.Forms.CustomTextBox();
            this.PnlCompOutHi = new System.Windows.Forms.Panel();
            this.RdoBtnCompOutHi_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompOutHi_On = new System.Windows.Forms.RadioButton();
            this.PnlCompDirHi = new System.Windows.Forms.Panel();
            this.RdoBtnCompDirHi_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCompDirHi_On = new System.Windows.Forms.RadioButton();
            this.LblCompOutHi = new System.Windows.Forms.Label();
            this.LblCompDirHi = new System.Windows.Forms.Label();
            this.LblCompHystHi = new System.Windows.Forms.Label();
            this.GrpBoxUnit = new System.Windows.Forms.GroupBox();
            this.CmbBoxUnit = new System.Windows.Forms.ComboBox();
            this.CmbBoxDecimalpoint = new System.Windows.Forms.ComboBox();
            this.TxtKnPipingRadius = new Marlboroman.Windows.Forms.CustomTextBox();
            this.LblKnPipingRadius = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.GrpBoxUserScale = new System.Windows.Forms.GroupBox();
            this.CmbBoxUUnit = new System.Windows.Forms.ComboBox();
            this.TxtScaleMainus = new Marlboroman.Windows.Forms.CustomTextBox();
            this.TxtScaleFull = new Marlboroman.Windows.Forms.CustomTextBox();
            this.TxtScaleZero = new Marlboroman.Windows.Forms.CustomTextBox();
            this.CmbBoxUDecimalpoint = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RdoBtnUserScale_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnUserScale_On = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblSelctCompoundGauge = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tabMode2 = new System.Windows.Forms.TabPage();
            this.GrpBoxIVSetting = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RdoBtnSelect_InputVolt = new System.Windows.Forms.RadioButton();
            this.RdoBtnSelect_InputCurrent = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.BtnMode2Write = new System.Windows.Forms.Button();
            this.BtnMode2Read = new System.Windows.Forms.Button();
            this.GrpBoxCaribrationSetting = new System.Windows.Forms.GroupBox();
            this.BtnReadCarbMinus = new System.Windows.Forms.Button();
            this.BtnReadCarbZero = new System.Windows.Forms.Button();
            this.BtnReadCarbFull = new System.Windows.Forms.Button();
            this.LblNewCarbMinus = new System.Windows.Forms.Label();
            this.LblNewCarbZero = new System.Windows.Forms.Label();
            this.LblNewCarbFull = new System.Windows.Forms.Label();
            this.LblCarbMinus = new System.Windows.Forms.Label();
            this.LblCarbZero = new System.Windows.Forms.Label();
            this.LblCarbFull = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.RdoBtnCarbEnable_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnCarbEnable_On = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.GrpBoxScaleSetting = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.RdoBtnScaleEnable_Off = new System.Windows.Forms.RadioButton();
            this.RdoBtnScaleEnable_On = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.CmbBoxDecimalpoint2 = new System.Windows.Forms.ComboBox();
            this.TxtScaleMainus1 = new Marlboroman.Windows.Forms.CustomTextBox();
            this.TxtScaleZero1 = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.TxtScaleFull1 = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.GrpBoxBackLight = new System.Windows.Forms.GroupBox();
            this.ComBoxBacklightOnTime = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.grpBoxDate = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.BtnGetDate = new System.Windows.Forms.Button();
            this.TxtSecond = new Marlboroman.Windows.Forms.CustomTextBox();
            this.TxtMinute = new Marlboroman.Windows.Forms.CustomTextBox();
            this.TxtHour = new Marlboroman.Windows.Forms.CustomTextBox();
            this.TxtDay = new Marlboroman.Windows.Forms.CustomTextBox();
            this.TxtMonth = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.TxtYear = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.BtnDateSet = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grpBoxLog = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.BtnLogDelete = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.TxtLogName = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.BtnLogGet = new System.Windows.Forms.Button();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.TimerSendCheck = new System.Windows.Forms.Timer(this.components);
            this.MenuStripSetting = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuIReconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSettingStart = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSettingEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.TabCtrlMode.SuspendLayout();
            this.tabMode1.SuspendLayout();
            this.grpBoxProtect.SuspendLayout();
            this.panel10.SuspendLayout();
            this.GrpBoxAverege.SuspendLayout();
            this.GrpBoxAnalogOut.SuspendLayout();
            this.PnlAnalogCA.SuspendLayout();
            this.panel14.SuspendLayout();
            this.GrpBoxEtc.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel15.SuspendLayout();
            this.GrpBoxOutputTiming.SuspendLayout();
            this.GrpBoxOparetionSetting.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel11.SuspendLayout();
            this.GrpBoxCompare.SuspendLayout();
            this.PnlBlink.SuspendLayout();
            this.PnlCompOut.SuspendLayout();
            this.PnlCompDelay.SuspendLayout();
            this.PnlCompOutGo.SuspendLayout();
            this.PnlCompOutLo.SuspendLayout();
            this.PnlCompDirLo.SuspendLayout();
            this.PnlCompOutHi.SuspendLayout();
            this.PnlCompDirHi.SuspendLayout();
            this.GrpBoxUnit.SuspendLayout();
            this.GrpBoxUserScale.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabMode2.SuspendLayout();
            this.GrpBoxIVSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.GrpBoxCaribrationSetting.SuspendLayout();
            this.panel13.SuspendLayout();
            this.GrpBoxScaleSetting.SuspendLayout();
            this.panel9.SuspendLayout();
            this.GrpBoxBackLight.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.grpBoxDate.SuspendLayout();
            this.grpBoxLog.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.MenuStripSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabCtrlMode
            // 
            this.TabCtrlMode.Controls.Add(this.tabMode1);
            this.TabCtrlMode.Controls.Add(this.tabMode2);
            this.TabCtrlMode.Controls.Add(this.tabLog);
            this.TabCtrlMode.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TabCtrlMode.Location = new System.Drawing.Point(12, 30);
            this.TabCtrlMode.Name = "TabCtrlMode";
            this.TabCtrlMode.SelectedIndex = 0;
            this.TabCtrlMode.Size = new System.Drawing.Size(809, 615);
            this.TabCtrlMode.TabIndex = 0;
            this.TabCtrlMode.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabCtrlMode_Selecting);
            // 
            // tabMode1
            // 
            this.tabMode1.BackColor = System.Drawing.SystemColors.Control;
            this.tabMode1.Controls.Add(this.grpBoxProtect);
            this.tabMode1.Controls.Add(this.GrpBoxAverege);
            this.tabMode1.Controls.Add(this.GrpBoxAnalogOut);
            this.tabMode1.Controls.Add(this.GrpBoxEtc);
            this.tabMode1.Controls.Add(this.GrpBoxOutputTiming);
            this.tabMode1.Controls.Add(this.BtnMode1Write);
            this.tabMode1.Controls.Add(this.BtnMode1Read);
            this.tabMode1.Controls.Add(this.GrpBoxOparetionSetting);
            this.tabMode1.Controls.Add(this.GrpBoxCompare);
            this.tabMode1.Controls.Add(this.GrpBoxUnit);
            this.tabMode1.Controls.Add(this.GrpBoxUserScale);
            this.tabMode1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabMode1.Location = new System.Drawing.Point(4, 23);
            this.tabMode1.Name = "tabMode1";
            this.tabMode1.Padding = new System.Windows.Forms.Padding(3);
            this.tabMode1.Size = new System.Drawing.Size(801, 588);
            this.tabMode1.TabIndex = 0;
            this.tabMode1.Text = "Mode1 設定";
            this.tabMode1.ToolTipText = "0.01ミリ単位";
            // 
            // grpBoxProtect
            // 
            this.grpBoxProtect.Controls.Add(this.panel10);
            this.grpBoxProtect.Controls.Add(this.label27);
            this.grpBoxProtect.Location = new System.Drawing.Point(24, 462);
            this.grpBoxProtect.Name = "grpBoxProtect";
            this.grpBoxProtect.Size = new System.Drawing.Size(235, 52);
            this.grpBoxProtect.TabIndex = 62;
            this.grpBoxProtect.TabStop = false;
            this.grpBoxProtect.Text = "プロテクト";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.RdoBtnProtect_Off);
            this.panel10.Controls.Add(this.RdoBtnProtect_On);
            this.panel10.Location = new System.Drawing.Point(140, 17);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(89, 24);
            this.panel10.TabIndex = 62;
            // 
            // RdoBtnProtect_Off
            // 
            this.RdoBtnProtect_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnProtect_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnProtect_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnProtect_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnProtect_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnProtect_Off.Name = "RdoBtnProtect_Off";
            this.RdoBtnProtect_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnProtect_Off.TabIndex = 64;
            this.RdoBtnProtect_Off.TabStop = true;
            this.RdoBtnProtect_Off.Text = "OFF";
            this.RdoBtnProtect_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnProtect_Off.UseVisualStyleBackColor = false;
            this.RdoBtnProtect_Off.CheckedChanged += new System.EventHandler(this.RdoBtnProtect_Off_CheckedChanged);
            // 
            // RdoBtnProtect_On
            // 
            this.RdoBtnProtect_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnProtect_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnProtect_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnProtect_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnProtect_On.Name = "RdoBtnProtect_On";
            this.RdoBtnProtect_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnProtect_On.TabIndex = 63;
            this.RdoBtnProtect_On.TabStop = true;
            this.RdoBtnProtect_On.Text = "ON";
            this.RdoBtnProtect_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnProtect_On.UseVisualStyleBackColor = false;
            this.RdoBtnProtect_On.CheckedChanged += new System.EventHandler(this.RdoBtnProtect_On_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 13);
            this.label27.TabIndex = 30;
            this.label27.Text = "設定：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxAverege
            // 
            this.GrpBoxAverege.Controls.Add(this.TxtMoveAverage);
            this.GrpBoxAverege.Controls.Add(this.label32);
            this.GrpBoxAverege.Location = new System.Drawing.Point(526, 315);
            this.GrpBoxAverege.Name = "GrpBoxAverege";
            this.GrpBoxAverege.Size = new System.Drawing.Size(225, 50);
            this.GrpBoxAverege.TabIndex = 42;
            this.GrpBoxAverege.TabStop = false;
            this.GrpBoxAverege.Text = "移動平均";
            // 
            // TxtMoveAverage
            // 
            this.TxtMoveAverage.CanEmpty = false;
            this.TxtMoveAverage.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtMoveAverage.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtMoveAverage.CurrencyValue = ((long)(0));
            this.TxtMoveAverage.DecimalPlace = 0;
            this.TxtMoveAverage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtMoveAverage.Location = new System.Drawing.Point(103, 19);
            this.TxtMoveAverage.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TxtMoveAverage.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtMoveAverage.Name = "TxtMoveAverage";
            this.TxtMoveAverage.Size = new System.Drawing.Size(32, 22);
            this.TxtMoveAverage.TabIndex = 42;
            this.TxtMoveAverage.Text = "0";
            this.TxtMoveAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMoveAverage.UsedLimit = true;
            this.TxtMoveAverage.TextChanged += new System.EventHandler(this.TxtMoveAverage_TextChanged);
            this.TxtMoveAverage.Leave += new System.EventHandler(this.TxtMoveAverage_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(16, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 71;
            this.label32.Text = "設定：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxAnalogOut
            // 
            this.GrpBoxAnalogOut.Controls.Add(this.LblAnalogCA);
            this.GrpBoxAnalogOut.Controls.Add(this.PnlAnalogCA);
            this.GrpBoxAnalogOut.Controls.Add(this.panel14);
            this.GrpBoxAnalogOut.Controls.Add(this.label45);
            this.GrpBoxAnalogOut.Location = new System.Drawing.Point(24, 370);
            this.GrpBoxAnalogOut.Name = "GrpBoxAnalogOut";
            this.GrpBoxAnalogOut.Size = new System.Drawing.Size(235, 76);
            this.GrpBoxAnalogOut.TabIndex = 53;
            this.GrpBoxAnalogOut.TabStop = false;
            this.GrpBoxAnalogOut.Text = "アナログアウト";
            // 
            // LblAnalogCA
            // 
            this.LblAnalogCA.AutoSize = true;
            this.LblAnalogCA.Location = new System.Drawing.Point(16, 49);
            this.LblAnalogCA.Name = "LblAnalogCA";
            this.LblAnalogCA.Size = new System.Drawing.Size(122, 13);
            this.LblAnalogCA.TabIndex = 82;
            this.LblAnalogCA.Text = "電流出力エラー表示：";
            this.LblAnalogCA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlAnalogCA
            // 
            this.PnlAnalogCA.Controls.Add(this.RdoBtnAnalogCA_Off);
            this.PnlAnalogCA.Controls.Add(this.RdoBtnAnalogCA_On);
            this.PnlAnalogCA.Location = new System.Drawing.Point(138, 43);
            this.PnlAnalogCA.Name = "PnlAnalogCA";
            this.PnlAnalogCA.Size = new System.Drawing.Size(88, 24);
            this.PnlAnalogCA.TabIndex = 59;
            // 
            // RdoBtnAnalogCA_Off
            // 
            this.RdoBtnAnalogCA_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogCA_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogCA_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogCA_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogCA_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnAnalogCA_Off.Name = "RdoBtnAnalogCA_Off";
            this.RdoBtnAnalogCA_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogCA_Off.TabIndex = 61;
            this.RdoBtnAnalogCA_Off.TabStop = true;
            this.RdoBtnAnalogCA_Off.Text = "OFF";
            this.RdoBtnAnalogCA_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogCA_Off.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogCA_Off.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogCA_Off_CheckedChanged);
            // 
            // RdoBtnAnalogCA_On
            // 
            this.RdoBtnAnalogCA_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogCA_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogCA_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogCA_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnAnalogCA_On.Name = "RdoBtnAnalogCA_On";
            this.RdoBtnAnalogCA_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogCA_On.TabIndex = 60;
            this.RdoBtnAnalogCA_On.TabStop = true;
            this.RdoBtnAnalogCA_On.Text = "ON";
            this.RdoBtnAnalogCA_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogCA_On.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogCA_On.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogCA_On_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.RdoBtnAnalogOut_Off);
            this.panel14.Controls.Add(this.RdoBtnAnalogOut_On);
            this.panel14.Location = new System.Drawing.Point(138, 17);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(88, 24);
            this.panel14.TabIndex = 53;
            // 
            // RdoBtnAnalogOut_Off
            // 
            this.RdoBtnAnalogOut_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogOut_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogOut_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogOut_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogOut_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnAnalogOut_Off.Name = "RdoBtnAnalogOut_Off";
            this.RdoBtnAnalogOut_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogOut_Off.TabIndex = 55;
            this.RdoBtnAnalogOut_Off.TabStop = true;
            this.RdoBtnAnalogOut_Off.Text = "OFF";
            this.RdoBtnAnalogOut_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogOut_Off.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogOut_Off.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogOut_Off_CheckedChanged);
            // 
            // RdoBtnAnalogOut_On
            // 
            this.RdoBtnAnalogOut_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnAnalogOut_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnAnalogOut_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnAnalogOut_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnAnalogOut_On.Name = "RdoBtnAnalogOut_On";
            this.RdoBtnAnalogOut_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnAnalogOut_On.TabIndex = 54;
            this.RdoBtnAnalogOut_On.TabStop = true;
            this.RdoBtnAnalogOut_On.Text = "ON";
            this.RdoBtnAnalogOut_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnAnalogOut_On.UseVisualStyleBackColor = false;
            this.RdoBtnAnalogOut_On.CheckedChanged += new System.EventHandler(this.RdoBtnAnalogOut_On_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(16, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(82, 13);
            this.label45.TabIndex = 77;
            this.label45.Text = "アナログアウト：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxEtc
            // 
            this.GrpBoxEtc.Controls.Add(this.panel18);
            this.GrpBoxEtc.Controls.Add(this.label42);
            this.GrpBoxEtc.Controls.Add(this.panel15);
            this.GrpBoxEtc.Controls.Add(this.label39);
            this.GrpBoxEtc.Location = new System.Drawing.Point(526, 434);
            this.GrpBoxEtc.Name = "GrpBoxEtc";
            this.GrpBoxEtc.Size = new System.Drawing.Size(225, 80);
            this.GrpBoxEtc.TabIndex = 44;
            this.GrpBoxEtc.TabStop = false;
            this.GrpBoxEtc.Text = "その他";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.RdoBtnLogType_Off);
            this.panel18.Controls.Add(this.RdoBtnLogType_On);
            this.panel18.Location = new System.Drawing.Point(103, 43);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(96, 24);
            this.panel18.TabIndex = 47;
            // 
            // RdoBtnLogType_Off
            // 
            this.RdoBtnLogType_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogType_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogType_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogType_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogType_Off.Location = new System.Drawing.Point(47, 1);
            this.RdoBtnLogType_Off.Name = "RdoBtnLogType_Off";
            this.RdoBtnLogType_Off.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogType_Off.TabIndex = 49;
            this.RdoBtnLogType_Off.TabStop = true;
            this.RdoBtnLogType_Off.Text = "有線";
            this.RdoBtnLogType_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogType_Off.UseVisualStyleBackColor = false;
            this.RdoBtnLogType_Off.CheckedChanged += new System.EventHandler(this.RdoBtnLogType_Off_CheckedChanged);
            // 
            // RdoBtnLogType_On
            // 
            this.RdoBtnLogType_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogType_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogType_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogType_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnLogType_On.Name = "RdoBtnLogType_On";
            this.RdoBtnLogType_On.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogType_On.TabIndex = 48;
            this.RdoBtnLogType_On.TabStop = true;
            this.RdoBtnLogType_On.Text = "無線";
            this.RdoBtnLogType_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogType_On.UseVisualStyleBackColor = false;
            this.RdoBtnLogType_On.CheckedChanged += new System.EventHandler(this.RdoBtnLogType_On_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(16, 49);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(85, 13);
            this.label42.TabIndex = 33;
            this.label42.Text = "ログ出力形式：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.RdoBtnLogExec_Off);
            this.panel15.Controls.Add(this.RdoBtnLogExec_On);
            this.panel15.Location = new System.Drawing.Point(103, 17);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(96, 24);
            this.panel15.TabIndex = 44;
            // 
            // RdoBtnLogExec_Off
            // 
            this.RdoBtnLogExec_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogExec_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogExec_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogExec_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogExec_Off.Location = new System.Drawing.Point(47, 1);
            this.RdoBtnLogExec_Off.Name = "RdoBtnLogExec_Off";
            this.RdoBtnLogExec_Off.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogExec_Off.TabIndex = 46;
            this.RdoBtnLogExec_Off.TabStop = true;
            this.RdoBtnLogExec_Off.Text = "OFF";
            this.RdoBtnLogExec_Off.UseVisualStyleBackColor = false;
            this.RdoBtnLogExec_Off.CheckedChanged += new System.EventHandler(this.RdoBtnLogExec_Off_CheckedChanged);
            // 
            // RdoBtnLogExec_On
            // 
            this.RdoBtnLogExec_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnLogExec_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnLogExec_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnLogExec_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnLogExec_On.Name = "RdoBtnLogExec_On";
            this.RdoBtnLogExec_On.Size = new System.Drawing.Size(42, 22);
            this.RdoBtnLogExec_On.TabIndex = 45;
            this.RdoBtnLogExec_On.TabStop = true;
            this.RdoBtnLogExec_On.Text = "ON";
            this.RdoBtnLogExec_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnLogExec_On.UseVisualStyleBackColor = false;
            this.RdoBtnLogExec_On.CheckedChanged += new System.EventHandler(this.RdoBtnLogExec_On_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(16, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 13);
            this.label39.TabIndex = 2;
            this.label39.Text = "ログ動作：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxOutputTiming
            // 
            this.GrpBoxOutputTiming.Controls.Add(this.CmbBoxOutputTiming);
            this.GrpBoxOutputTiming.Controls.Add(this.label41);
            this.GrpBoxOutputTiming.Location = new System.Drawing.Point(526, 374);
            this.GrpBoxOutputTiming.Name = "GrpBoxOutputTiming";
            this.GrpBoxOutputTiming.Size = new System.Drawing.Size(225, 52);
            this.GrpBoxOutputTiming.TabIndex = 43;
            this.GrpBoxOutputTiming.TabStop = false;
            this.GrpBoxOutputTiming.Text = "出力タイミング";
            // 
            // CmbBoxOutputTiming
            // 
            this.CmbBoxOutputTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxOutputTiming.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxOutputTiming.FormattingEnabled = true;
            this.CmbBoxOutputTiming.Items.AddRange(new object[] {
            "SAPL",
            "diSP",
            "ASPL"});
            this.CmbBoxOutputTiming.Location = new System.Drawing.Point(103, 20);
            this.CmbBoxOutputTiming.Name = "CmbBoxOutputTiming";
            this.CmbBoxOutputTiming.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxOutputTiming.TabIndex = 43;
            this.CmbBoxOutputTiming.SelectedIndexChanged += new System.EventHandler(this.CmbBoxOutputTiming_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(16, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(86, 13);
            this.label41.TabIndex = 2;
            this.label41.Text = "出力タイミング：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnMode1Write
            // 
            this.BtnMode1Write.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode1Write.Location = new System.Drawing.Point(671, 538);
            this.BtnMode1Write.Name = "BtnMode1Write";
            this.BtnMode1Write.Size = new System.Drawing.Size(111, 35);
            this.BtnMode1Write.TabIndex = 72;
            this.BtnMode1Write.Text = "設定保存";
            this.BtnMode1Write.UseVisualStyleBackColor = true;
            this.BtnMode1Write.Click += new System.EventHandler(this.BtnMode1Write_Click);
            // 
            // BtnMode1Read
            // 
            this.BtnMode1Read.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode1Read.Location = new System.Drawing.Point(671, 27);
            this.BtnMode1Read.Name = "BtnMode1Read";
            this.BtnMode1Read.Size = new System.Drawing.Size(111, 35);
            this.BtnMode1Read.TabIndex = 71;
            this.BtnMode1Read.Text = "最新データ取得";
            this.BtnMode1Read.UseVisualStyleBackColor = true;
            this.BtnMode1Read.Click += new System.EventHandler(this.BtnMode1Read_Click);
            // 
            // GrpBoxOparetionSetting
            // 
            this.GrpBoxOparetionSetting.Controls.Add(this.CmbBoxDisplayRate);
            this.GrpBoxOparetionSetting.Controls.Add(this.CmbBoxSamplingRate);
            this.GrpBoxOparetionSetting.Controls.Add(this.panel12);
            this.GrpBoxOparetionSetting.Controls.Add(this.label26);
            this.GrpBoxOparetionSetting.Controls.Add(this.label29);
            this.GrpBoxOparetionSetting.Controls.Add(this.panel16);
            this.GrpBoxOparetionSetting.Controls.Add(this.label34);
            this.GrpBoxOparetionSetting.Controls.Add(this.panel11);
            this.GrpBoxOparetionSetting.Controls.Add(this.label28);
            this.GrpBoxOparetionSetting.Controls.Add(this.TxtLowCutRate);
            this.GrpBoxOparetionSetting.Controls.Add(this.label33);
            this.GrpBoxOparetionSetting.Controls.Add(this.label35);
            this.GrpBoxOparetionSetting.Location = new System.Drawing.Point(275, 315);
            this.GrpBoxOparetionSetting.Name = "GrpBoxOparetionSetting";
            this.GrpBoxOparetionSetting.Size = new System.Drawing.Size(230, 199);
            this.GrpBoxOparetionSetting.TabIndex = 30;
            this.GrpBoxOparetionSetting.TabStop = false;
            this.GrpBoxOparetionSetting.Text = "動作設定";
            // 
            // CmbBoxDisplayRate
            // 
            this.CmbBoxDisplayRate.BackColor = System.Drawing.SystemColors.Window;
            this.CmbBoxDisplayRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxDisplayRate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxDisplayRate.FormattingEnabled = true;
            this.CmbBoxDisplayRate.Items.AddRange(new object[] {
            " 10 ms",
            " 100 ms",
            " 200 ms",
            " 500 ms",
            "   1 sec",
            "   2 sec",
            "   5 sec",
            "  10 sec",
            "  20 sec",
            "  30 sec",
            "  60 sec",
            " 180 sec",
            " 300 sec",
            " 600 sec",
            " 1800 sec",
            " 3600 sec"});
            this.CmbBoxDisplayRate.Location = new System.Drawing.Point(118, 94);
            this.CmbBoxDisplayRate.Name = "CmbBoxDisplayRate";
            this.CmbBoxDisplayRate.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxDisplayRate.TabIndex = 35;
            this.CmbBoxDisplayRate.SelectedIndexChanged += new System.EventHandler(this.CmbBoxDisplayRate_SelectedIndexChanged);
            // 
            // CmbBoxSamplingRate
            // 
            this.CmbBoxSamplingRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxSamplingRate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxSamplingRate.FormattingEnabled = true;
            this.CmbBoxSamplingRate.Items.AddRange(new object[] {
            " 10 ms",
            " 100 ms",
            " 200 ms",
            " 500 ms",
            "   1 sec",
            "   2 sec",
            "   5 sec",
            "  10 sec",
            "  20 sec",
            "  30 sec",
            "  60 sec",
            " 180 sec",
            " 300 sec",
            " 600 sec",
            " 1800 sec",
            " 3600 sec"});
            this.CmbBoxSamplingRate.Location = new System.Drawing.Point(118, 69);
            this.CmbBoxSamplingRate.Name = "CmbBoxSamplingRate";
            this.CmbBoxSamplingRate.Size = new System.Drawing.Size(91, 23);
            this.CmbBoxSamplingRate.TabIndex = 34;
            this.CmbBoxSamplingRate.SelectedIndexChanged += new System.EventHandler(this.CmbBoxSamplingRate_SelectedIndexChanged);
            // 
            // TxtLowCutRate
            // 
            this.TxtLowCutRate.CanEmpty = false;
            this.TxtLowCutRate.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtLowCutRate.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtLowCutRate.CurrencyValue = ((long)(0));
            this.TxtLowCutRate.DecimalPlace = 1;
            this.TxtLowCutRate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtLowCutRate.Location = new System.Drawing.Point(118, 44);
            this.TxtLowCutRate.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TxtLowCutRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLowCutRate.Name = "TxtLowCutRate";
            this.TxtLowCutRate.Size = new System.Drawing.Size(32, 22);
            this.TxtLowCutRate.TabIndex = 33;
            this.TxtLowCutRate.Text = "0.0";
            this.TxtLowCutRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtLowCutRate.UsedLimit = true;
            this.TxtLowCutRate.TextChanged += new System.EventHandler(this.TxtLowCutRate_TextChanged);
            this.TxtLowCutRate.Leave += new System.EventHandler(this.TxtLowCutRate_Leave);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.RdoBtnZeroSuppression_Off);
            this.panel12.Controls.Add(this.RdoBtnZeroSuppression_On);
            this.panel12.Location = new System.Drawing.Point(117, 119);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(89, 24);
            this.panel12.TabIndex = 36;
            // 
            // RdoBtnZeroSuppression_Off
            // 
            this.RdoBtnZeroSuppression_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnZeroSuppression_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnZeroSuppression_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnZeroSuppression_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnZeroSuppression_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnZeroSuppression_Off.Name = "RdoBtnZeroSuppression_Off";
            this.RdoBtnZeroSuppression_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnZeroSuppression_Off.TabIndex = 38;
            this.RdoBtnZeroSuppression_Off.TabStop = true;
            this.RdoBtnZeroSuppression_Off.Text = "OFF";
            this.RdoBtnZeroSuppression_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnZeroSuppression_Off.UseVisualStyleBackColor = false;
            this.RdoBtnZeroSuppression_Off.CheckedChanged += new System.EventHandler(this.RdoBtnZeroSuppression_Off_CheckedChanged);
            // 
            // RdoBtnZeroSuppression_On
            // 
            this.RdoBtnZeroSuppression_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnZeroSuppression_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnZeroSuppression_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnZeroSuppression_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnZeroSuppression_On.Name = "RdoBtnZeroSuppression_On";
            this.RdoBtnZeroSuppression_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnZeroSuppression_On.TabIndex = 37;
            this.RdoBtnZeroSuppression_On.TabStop = true;
            this.RdoBtnZeroSuppression_On.Text = "ON";
            this.RdoBtnZeroSuppression_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnZeroSuppression_On.UseVisualStyleBackColor = false;
            this.RdoBtnZeroSuppression_On.CheckedChanged += new System.EventHandler(this.RdoBtnZeroSuppression_On_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 125);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 13);
            this.label26.TabIndex = 43;
            this.label26.Text = "ゼロサプレス：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 99);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 41;
            this.label29.Text = "表示レート：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.RdoBtnForcedZero_Off);
            this.panel16.Controls.Add(this.RdoBtnForcedZero_On);
            this.panel16.Location = new System.Drawing.Point(115, 17);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(89, 24);
            this.panel16.TabIndex = 30;
            // 
            // RdoBtnForcedZero_Off
            // 
            this.RdoBtnForcedZero_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnForcedZero_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnForcedZero_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnForcedZero_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnForcedZero_Off.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnForcedZero_Off.Name = "RdoBtnForcedZero_Off";
            this.RdoBtnForcedZero_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnForcedZero_Off.TabIndex = 32;
            this.RdoBtnForcedZero_Off.TabStop = true;
            this.RdoBtnForcedZero_Off.Text = "OFF";
            this.RdoBtnForcedZero_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnForcedZero_Off.UseVisualStyleBackColor = false;
            this.RdoBtnForcedZero_Off.CheckedChanged += new System.EventHandler(this.RdoBtnForcedZero_Off_CheckedChanged);
            // 
            // RdoBtnForcedZero_On
            // 
            this.RdoBtnForcedZero_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnForcedZero_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnForcedZero_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnForcedZero_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnForcedZero_On.Name = "RdoBtnForcedZero_On";
            this.RdoBtnForcedZero_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnForcedZero_On.TabIndex = 31;
            this.RdoBtnForcedZero_On.TabStop = true;
            this.RdoBtnForcedZero_On.Text = "ON";
            this.RdoBtnForcedZero_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnForcedZero_On.UseVisualStyleBackColor = false;
            this.RdoBtnForcedZero_On.CheckedChanged += new System.EventHandler(this.RdoBtnForcedZero_On_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(16, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 13);
            this.label34.TabIndex = 28;
            this.label34.Text = "強制ゼロ：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.RdoBtnFixNumberDigits_Off);
            this.panel11.Controls.Add(this.RdoBtnFixNumberDigits_On);
            this.panel11.Location = new System.Drawing.Point(117, 145);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(89, 24);
            this.panel11.TabIndex = 39;
            // 
            // RdoBtnFixNumberDigits_Off
            // 
            this.RdoBtnFixNumberDigits_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnFixNumberDigits_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnFixNumberDigits_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnFixNumberDigits_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnFixNumberDigits_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnFixNumberDigits_Off.Name = "RdoBtnFixNumberDigits_Off";
            this.RdoBtnFixNumberDigits_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnFixNumberDigits_Off.TabIndex = 41;
            this.RdoBtnFixNumberDigits_Off.TabStop = true;
            this.RdoBtnFixNumberDigits_Off.Text = "OFF";
            this.RdoBtnFixNumberDigits_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnFixNumberDigits_Off.UseVisualStyleBackColor = false;
            this.RdoBtnFixNumberDigits_Off.CheckedChanged += new System.EventHandler(this.RdoBtnFixNumberDigits_Off_CheckedChanged);
            // 
            // RdoBtnFixNumberDigits_On
            // 
            this.RdoBtnFixNumberDigits_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnFixNumberDigits_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnFixNumberDigits_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnFixNumberDigits_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnFixNumberDigits_On.Name = "RdoBtnFixNumberDigits_On";
            this.RdoBtnFixNumberDigits_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnFixNumberDigits_On.TabIndex = 40;
            this.RdoBtnFixNumberDigits_On.TabStop = true;
            this.RdoBtnFixNumberDigits_On.Text = "ON";
            this.RdoBtnFixNumberDigits_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnFixNumberDigits_On.UseVisualStyleBackColor = false;
            this.RdoBtnFixNumberDigits_On.CheckedChanged += new System.EventHandler(this.RdoBtnFixNumberDigits_On_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(16, 151);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 13);
            this.label28.TabIndex = 26;
            this.label28.Text = "最小桁固定：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(16, 74);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(103, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "サンプリングレート：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(16, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(90, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "Lowカット率(%)：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxCompare
            // 
            this.GrpBoxCompare.Controls.Add(this.LblLine2);
            this.GrpBoxCompare.Controls.Add(this.LblLine1);
            this.GrpBoxCompare.Controls.Add(this.TxtCompLo);
            this.GrpBoxCompare.Controls.Add(this.label30);
            this.GrpBoxCompare.Controls.Add(this.TxtCompHi);
            this.GrpBoxCompare.Controls.Add(this.label31);
            this.GrpBoxCompare.Controls.Add(this.LblBlink);
            this.GrpBoxCompare.Controls.Add(this.PnlBlink);
            this.GrpBoxCompare.Controls.Add(this.TxtCompDelayTime);
            this.GrpBoxCompare.Controls.Add(this.LblCompDelayTime);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOut);
            this.GrpBoxCompare.Controls.Add(this.LblCompOut);
            this.GrpBoxCompare.Controls.Add(this.PnlCompDelay);
            this.GrpBoxCompare.Controls.Add(this.LblCompDelay);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOutGo);
            this.GrpBoxCompare.Controls.Add(this.LblCompOutGo);
            this.GrpBoxCompare.Controls.Add(this.TxtCompHystLo);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOutLo);
            this.GrpBoxCompare.Controls.Add(this.PnlCompDirLo);
            this.GrpBoxCompare.Controls.Add(this.LblCompOutLo);
            this.GrpBoxCompare.Controls.Add(this.LblCompDirLo);
            this.GrpBoxCompare.Controls.Add(this.LblCompHystLo);
            this.GrpBoxCompare.Controls.Add(this.TxtCompHystHi);
            this.GrpBoxCompare.Controls.Add(this.PnlCompOutHi);
            this.GrpBoxCompare.Controls.Add(this.PnlCompDirHi);
            this.GrpBoxCompare.Controls.Add(this.LblCompOutHi);
            this.GrpBoxCompare.Controls.Add(this.LblCompDirHi);
            this.GrpBoxCompare.Controls.Add(this.LblCompHystHi);
            this.GrpBoxCompare.Location = new System.Drawing.Point(275, 23);
            this.GrpBoxCompare.Name = "GrpBoxCompare";
            this.GrpBoxCompare.Size = new System.Drawing.Size(382, 280);
            this.GrpBoxCompare.TabIndex = 1;
            this.GrpBoxCompare.TabStop = false;
            this.GrpBoxCompare.Text = "比較値";
            // 
            // LblLine2
            // 
            this.LblLine2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LblLine2.Location = new System.Drawing.Point(10, 232);
            this.LblLine2.Name = "LblLine2";
            this.LblLine2.Size = new System.Drawing.Size(361, 1);
            this.LblLine2.TabIndex = 46;
            // 
            // LblLine1
            // 
            this.LblLine1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LblLine1.Location = new System.Drawing.Point(10, 165);
            this.LblLine1.Name = "LblLine1";
            this.LblLine1.Size = new System.Drawing.Size(361, 1);
            this.LblLine1.TabIndex = 45;
            // 
            // TxtCompLo
            // 
            this.TxtCompLo.AllowMinus = true;
            this.TxtCompLo.CanEmpty = false;
            this.TxtCompLo.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtCompLo.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtCompLo.CurrencyValue = ((long)(0));
            this.TxtCompLo.DecimalPlace = 0;
            this.TxtCompLo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompLo.Location = new System.Drawing.Point(302, 20);
            this.TxtCompLo.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompLo.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtCompLo.Name = "TxtCompLo";
            this.TxtCompLo.Size = new System.Drawing.Size(50, 22);
            this.TxtCompLo.TabIndex = 9;
            this.TxtCompLo.Text = "0.000";
            this.TxtCompLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompLo.UsedLimit = true;
            this.TxtCompLo.TextChanged += new System.EventHandler(this.TxtCompLo_TextChanged);
            this.TxtCompLo.Leave += new System.EventHandler(this.TxtCompLo_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(205, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 13);
            this.label30.TabIndex = 42;
            this.label30.Text = "Lo の比較値：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtCompHi
            // 
            this.TxtCompHi.AllowMinus = true;
            this.TxtCompHi.CanEmpty = false;
            this.TxtCompHi.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtCompHi.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtCompHi.CurrencyValue = ((long)(0));
            this.TxtCompHi.DecimalPlace = 0;
            this.TxtCompHi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompHi.Location = new System.Drawing.Point(113, 20);
            this.TxtCompHi.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompHi.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtCompHi.Name = "TxtCompHi";
            this.TxtCompHi.Size = new System.Drawing.Size(50, 22);
            this.TxtCompHi.TabIndex = 1;
            this.TxtCompHi.Text = "-0.000";
            this.TxtCompHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompHi.UsedLimit = true;
            this.TxtCompHi.TextChanged += new System.EventHandler(this.TxtCompHi_TextChanged);
            this.TxtCompHi.Leave += new System.EventHandler(this.TxtCompHi_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(16, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 13);
            this.label31.TabIndex = 40;
            this.label31.Text = "Hi の比較値：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBlink
            // 
            this.LblBlink.AutoSize = true;
            this.LblBlink.Location = new System.Drawing.Point(16, 247);
            this.LblBlink.Name = "LblBlink";
            this.LblBlink.Size = new System.Drawing.Size(77, 13);
            this.LblBlink.TabIndex = 38;
            this.LblBlink.Text = "ブリンク設定：";
            this.LblBlink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlBlink
            // 
            this.PnlBlink.Controls.Add(this.RdoBtnBlink_Off);
            this.PnlBlink.Controls.Add(this.RdoBtnBlink_On);
            this.PnlBlink.Location = new System.Drawing.Point(111, 241);
            this.PnlBlink.Name = "PnlBlink";
            this.PnlBlink.Size = new System.Drawing.Size(63, 24);
            this.PnlBlink.TabIndex = 27;
            // 
            // RdoBtnBlink_Off
            // 
            this.RdoBtnBlink_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnBlink_Off.AutoSize = true;
            this.RdoBtnBlink_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnBlink_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnBlink_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnBlink_Off.Name = "RdoBtnBlink_Off";
            this.RdoBtnBlink_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnBlink_Off.TabIndex = 29;
            this.RdoBtnBlink_Off.TabStop = true;
            this.RdoBtnBlink_Off.Text = "0";
            this.RdoBtnBlink_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnBlink_Off.UseVisualStyleBackColor = false;
            this.RdoBtnBlink_Off.CheckedChanged += new System.EventHandler(this.RdoBtnBlink_Off_CheckedChanged);
            // 
            // RdoBtnBlink_On
            // 
            this.RdoBtnBlink_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnBlink_On.AutoSize = true;
            this.RdoBtnBlink_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnBlink_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnBlink_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnBlink_On.Name = "RdoBtnBlink_On";
            this.RdoBtnBlink_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnBlink_On.TabIndex = 28;
            this.RdoBtnBlink_On.TabStop = true;
            this.RdoBtnBlink_On.Text = "1";
            this.RdoBtnBlink_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnBlink_On.UseVisualStyleBackColor = false;
            this.RdoBtnBlink_On.CheckedChanged += new System.EventHandler(this.RdoBtnBlink_On_CheckedChanged);
            // 
            // TxtCompDelayTime
            // 
            this.TxtCompDelayTime.CanEmpty = false;
            this.TxtCompDelayTime.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtCompDelayTime.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtCompDelayTime.CurrencyValue = ((long)(0));
            this.TxtCompDelayTime.DecimalPlace = 2;
            this.TxtCompDelayTime.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompDelayTime.Location = new System.Drawing.Point(304, 175);
            this.TxtCompDelayTime.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.TxtCompDelayTime.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCompDelayTime.Name = "TxtCompDelayTime";
            this.TxtCompDelayTime.Size = new System.Drawing.Size(48, 22);
            this.TxtCompDelayTime.TabIndex = 23;
            this.TxtCompDelayTime.Text = "00.00";
            this.TxtCompDelayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompDelayTime.UsedLimit = true;
            this.TxtCompDelayTime.TextChanged += new System.EventHandler(this.TxtCompDelayTime_TextChanged);
            this.TxtCompDelayTime.Leave += new System.EventHandler(this.TxtCompDelayTime_Leave);
            // 
            // LblCompDelayTime
            // 
            this.LblCompDelayTime.AutoSize = true;
            this.LblCompDelayTime.Location = new System.Drawing.Point(211, 180);
            this.LblCompDelayTime.Name = "LblCompDelayTime";
            this.LblCompDelayTime.Size = new System.Drawing.Size(87, 13);
            this.LblCompDelayTime.TabIndex = 36;
            this.LblCompDelayTime.Text = "遅延時間(秒)：";
            this.LblCompDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompOut
            // 
            this.PnlCompOut.Controls.Add(this.RdoBtnCompOut_Off);
            this.PnlCompOut.Controls.Add(this.RdoBtnCompOut_On);
            this.PnlCompOut.Location = new System.Drawing.Point(111, 200);
            this.PnlCompOut.Name = "PnlCompOut";
            this.PnlCompOut.Size = new System.Drawing.Size(89, 24);
            this.PnlCompOut.TabIndex = 24;
            // 
            // RdoBtnCompOut_Off
            // 
            this.RdoBtnCompOut_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOut_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOut_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOut_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOut_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnCompOut_Off.Name = "RdoBtnCompOut_Off";
            this.RdoBtnCompOut_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompOut_Off.TabIndex = 26;
            this.RdoBtnCompOut_Off.TabStop = true;
            this.RdoBtnCompOut_Off.Text = "OFF";
            this.RdoBtnCompOut_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOut_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOut_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOut_Off_CheckedChanged);
            // 
            // RdoBtnCompOut_On
            // 
            this.RdoBtnCompOut_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOut_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOut_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOut_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnCompOut_On.Name = "RdoBtnCompOut_On";
            this.RdoBtnCompOut_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompOut_On.TabIndex = 25;
            this.RdoBtnCompOut_On.TabStop = true;
            this.RdoBtnCompOut_On.Text = "ON";
            this.RdoBtnCompOut_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOut_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOut_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOut_On_CheckedChanged);
            // 
            // LblCompOut
            // 
            this.LblCompOut.AutoSize = true;
            this.LblCompOut.Location = new System.Drawing.Point(16, 204);
            this.LblCompOut.Name = "LblCompOut";
            this.LblCompOut.Size = new System.Drawing.Size(92, 13);
            this.LblCompOut.TabIndex = 28;
            this.LblCompOut.Text = "比較出力設定：";
            this.LblCompOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompDelay
            // 
            this.PnlCompDelay.Controls.Add(this.RdoBtnCompDelay_On);
            this.PnlCompDelay.Controls.Add(this.RdoBtnCompDelay_Off);
            this.PnlCompDelay.Location = new System.Drawing.Point(111, 174);
            this.PnlCompDelay.Name = "PnlCompDelay";
            this.PnlCompDelay.Size = new System.Drawing.Size(89, 24);
            this.PnlCompDelay.TabIndex = 20;
            // 
            // RdoBtnCompDelay_On
            // 
            this.RdoBtnCompDelay_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDelay_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDelay_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDelay_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnCompDelay_On.Name = "RdoBtnCompDelay_On";
            this.RdoBtnCompDelay_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompDelay_On.TabIndex = 21;
            this.RdoBtnCompDelay_On.TabStop = true;
            this.RdoBtnCompDelay_On.Text = "ON";
            this.RdoBtnCompDelay_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDelay_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompDelay_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompDelay_On_CheckedChanged);
            // 
            // RdoBtnCompDelay_Off
            // 
            this.RdoBtnCompDelay_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDelay_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDelay_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDelay_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDelay_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnCompDelay_Off.Name = "RdoBtnCompDelay_Off";
            this.RdoBtnCompDelay_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCompDelay_Off.TabIndex = 22;
            this.RdoBtnCompDelay_Off.TabStop = true;
            this.RdoBtnCompDelay_Off.Text = "OFF";
            this.RdoBtnCompDelay_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDelay_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompDelay_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompDelay_Off_CheckedChanged);
            // 
            // LblCompDelay
            // 
            this.LblCompDelay.AutoSize = true;
            this.LblCompDelay.Location = new System.Drawing.Point(16, 180);
            this.LblCompDelay.Name = "LblCompDelay";
            this.LblCompDelay.Size = new System.Drawing.Size(79, 13);
            this.LblCompDelay.TabIndex = 26;
            this.LblCompDelay.Text = "比較値遅延：";
            this.LblCompDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlCompOutGo
            // 
            this.PnlCompOutGo.Controls.Add(this.RdoBtnCompOutGo_Off);
            this.PnlCompOutGo.Controls.Add(this.RdoBtnCompOutGo_On);
            this.PnlCompOutGo.Location = new System.Drawing.Point(111, 132);
            this.PnlCompOutGo.Name = "PnlCompOutGo";
            this.PnlCompOutGo.Size = new System.Drawing.Size(63, 24);
            this.PnlCompOutGo.TabIndex = 17;
            // 
            // RdoBtnCompOutGo_Off
            // 
            this.RdoBtnCompOutGo_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutGo_Off.AutoSize = true;
            this.RdoBtnCompOutGo_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutGo_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutGo_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompOutGo_Off.Name = "RdoBtnCompOutGo_Off";
            this.RdoBtnCompOutGo_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutGo_Off.TabIndex = 19;
            this.RdoBtnCompOutGo_Off.TabStop = true;
            this.RdoBtnCompOutGo_Off.Text = "0";
            this.RdoBtnCompOutGo_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutGo_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutGo_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutGo_Off_CheckedChanged);
            // 
            // RdoBtnCompOutGo_On
            // 
            this.RdoBtnCompOutGo_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutGo_On.AutoSize = true;
            this.RdoBtnCompOutGo_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutGo_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutGo_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompOutGo_On.Name = "RdoBtnCompOutGo_On";
            this.RdoBtnCompOutGo_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutGo_On.TabIndex = 18;
            this.RdoBtnCompOutGo_On.TabStop = true;
            this.RdoBtnCompOutGo_On.Text = "1";
            this.RdoBtnCompOutGo_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutGo_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutGo_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutGo_On_CheckedChanged);
            // 
            // LblCompOutGo
            // 
            this.LblCompOutGo.AutoSize = true;
            this.LblCompOutGo.Location = new System.Drawing.Point(16, 138);
            this.LblCompOutGo.Name = "LblCompOutGo";
            this.LblCompOutGo.Size = new System.Drawing.Size(97, 13);
            this.LblCompOutGo.TabIndex = 34;
            this.LblCompOutGo.Text = "Go の出力論理：";
            this.LblCompOutGo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtCompHystLo
            // 
            this.TxtCompHystLo.CanEmpty = false;
            this.TxtCompHystLo.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtCompHystLo.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtCompHystLo.CurrencyValue = ((long)(0));
            this.TxtCompHystLo.DecimalPlace = 0;
            this.TxtCompHystLo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompHystLo.Location = new System.Drawing.Point(302, 70);
            this.TxtCompHystLo.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompHystLo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCompHystLo.Name = "TxtCompHystLo";
            this.TxtCompHystLo.Size = new System.Drawing.Size(50, 22);
            this.TxtCompHystLo.TabIndex = 13;
            this.TxtCompHystLo.Text = "0.000";
            this.TxtCompHystLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompHystLo.UsedLimit = true;
            this.TxtCompHystLo.TextChanged += new System.EventHandler(this.TxtCompHystLo_TextChanged);
            this.TxtCompHystLo.Leave += new System.EventHandler(this.TxtCompHystLo_Leave);
            // 
            // PnlCompOutLo
            // 
            this.PnlCompOutLo.Controls.Add(this.RdoBtnCompOutLo_Off);
            this.PnlCompOutLo.Controls.Add(this.RdoBtnCompOutLo_On);
            this.PnlCompOutLo.Location = new System.Drawing.Point(300, 94);
            this.PnlCompOutLo.Name = "PnlCompOutLo";
            this.PnlCompOutLo.Size = new System.Drawing.Size(63, 24);
            this.PnlCompOutLo.TabIndex = 14;
            // 
            // RdoBtnCompOutLo_Off
            // 
            this.RdoBtnCompOutLo_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutLo_Off.AutoSize = true;
            this.RdoBtnCompOutLo_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutLo_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutLo_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompOutLo_Off.Name = "RdoBtnCompOutLo_Off";
            this.RdoBtnCompOutLo_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutLo_Off.TabIndex = 16;
            this.RdoBtnCompOutLo_Off.TabStop = true;
            this.RdoBtnCompOutLo_Off.Text = "0";
            this.RdoBtnCompOutLo_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutLo_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutLo_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutLo_Off_CheckedChanged);
            // 
            // RdoBtnCompOutLo_On
            // 
            this.RdoBtnCompOutLo_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutLo_On.AutoSize = true;
            this.RdoBtnCompOutLo_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutLo_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutLo_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompOutLo_On.Name = "RdoBtnCompOutLo_On";
            this.RdoBtnCompOutLo_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutLo_On.TabIndex = 15;
            this.RdoBtnCompOutLo_On.TabStop = true;
            this.RdoBtnCompOutLo_On.Text = "1";
            this.RdoBtnCompOutLo_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutLo_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutLo_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutLo_On_CheckedChanged);
            // 
            // PnlCompDirLo
            // 
            this.PnlCompDirLo.Controls.Add(this.RdoBtnCompDirLo_Off);
            this.PnlCompDirLo.Controls.Add(this.RdoBtnCompDirLo_On);
            this.PnlCompDirLo.Location = new System.Drawing.Point(300, 44);
            this.PnlCompDirLo.Name = "PnlCompDirLo";
            this.PnlCompDirLo.Size = new System.Drawing.Size(63, 24);
            this.PnlCompDirLo.TabIndex = 10;
            // 
            // RdoBtnCompDirLo_Off
            // 
            this.RdoBtnCompDirLo_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirLo_Off.AutoSize = true;
            this.RdoBtnCompDirLo_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirLo_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirLo_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompDirLo_Off.Name = "RdoBtnCompDirLo_Off";
            this.RdoBtnCompDirLo_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompDirLo_Off.TabIndex = 12;
            this.RdoBtnCompDirLo_Off.TabStop = true;
            this.RdoBtnCompDirLo_Off.Text = "L";
            this.RdoBtnCompDirLo_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirLo_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirLo_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirLo_Off_CheckedChanged);
            // 
            // RdoBtnCompDirLo_On
            // 
            this.RdoBtnCompDirLo_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirLo_On.AutoSize = true;
            this.RdoBtnCompDirLo_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirLo_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirLo_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompDirLo_On.Name = "RdoBtnCompDirLo_On";
            this.RdoBtnCompDirLo_On.Size = new System.Drawing.Size(25, 23);
            this.RdoBtnCompDirLo_On.TabIndex = 11;
            this.RdoBtnCompDirLo_On.TabStop = true;
            this.RdoBtnCompDirLo_On.Text = "H";
            this.RdoBtnCompDirLo_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirLo_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirLo_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirLo_On_CheckedChanged);
            // 
            // LblCompOutLo
            // 
            this.LblCompOutLo.AutoSize = true;
            this.LblCompOutLo.Location = new System.Drawing.Point(205, 100);
            this.LblCompOutLo.Name = "LblCompOutLo";
            this.LblCompOutLo.Size = new System.Drawing.Size(95, 13);
            this.LblCompOutLo.TabIndex = 29;
            this.LblCompOutLo.Text = "Lo の出力論理：";
            this.LblCompOutLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompDirLo
            // 
            this.LblCompDirLo.AutoSize = true;
            this.LblCompDirLo.Location = new System.Drawing.Point(205, 49);
            this.LblCompDirLo.Name = "LblCompDirLo";
            this.LblCompDirLo.Size = new System.Drawing.Size(69, 13);
            this.LblCompDirLo.TabIndex = 28;
            this.LblCompDirLo.Text = "Lo の方向：";
            this.LblCompDirLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompHystLo
            // 
            this.LblCompHystLo.AutoSize = true;
            this.LblCompHystLo.Location = new System.Drawing.Point(205, 73);
            this.LblCompHystLo.Name = "LblCompHystLo";
            this.LblCompHystLo.Size = new System.Drawing.Size(100, 13);
            this.LblCompHystLo.TabIndex = 27;
            this.LblCompHystLo.Text = "Lo のヒステリシス：";
            this.LblCompHystLo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtCompHystHi
            // 
            this.TxtCompHystHi.CanEmpty = false;
            this.TxtCompHystHi.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtCompHystHi.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtCompHystHi.CurrencyValue = ((long)(0));
            this.TxtCompHystHi.DecimalPlace = 0;
            this.TxtCompHystHi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtCompHystHi.Location = new System.Drawing.Point(113, 70);
            this.TxtCompHystHi.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtCompHystHi.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtCompHystHi.Name = "TxtCompHystHi";
            this.TxtCompHystHi.Size = new System.Drawing.Size(50, 22);
            this.TxtCompHystHi.TabIndex = 5;
            this.TxtCompHystHi.Text = "0.000";
            this.TxtCompHystHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCompHystHi.UsedLimit = true;
            this.TxtCompHystHi.TextChanged += new System.EventHandler(this.TxtCompHystHi_TextChanged);
            this.TxtCompHystHi.Leave += new System.EventHandler(this.TxtCompHystHi_Leave);
            // 
            // PnlCompOutHi
            // 
            this.PnlCompOutHi.Controls.Add(this.RdoBtnCompOutHi_Off);
            this.PnlCompOutHi.Controls.Add(this.RdoBtnCompOutHi_On);
            this.PnlCompOutHi.Location = new System.Drawing.Point(111, 94);
            this.PnlCompOutHi.Name = "PnlCompOutHi";
            this.PnlCompOutHi.Size = new System.Drawing.Size(63, 24);
            this.PnlCompOutHi.TabIndex = 6;
            // 
            // RdoBtnCompOutHi_Off
            // 
            this.RdoBtnCompOutHi_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutHi_Off.AutoSize = true;
            this.RdoBtnCompOutHi_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutHi_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutHi_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompOutHi_Off.Name = "RdoBtnCompOutHi_Off";
            this.RdoBtnCompOutHi_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutHi_Off.TabIndex = 8;
            this.RdoBtnCompOutHi_Off.TabStop = true;
            this.RdoBtnCompOutHi_Off.Text = "0";
            this.RdoBtnCompOutHi_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutHi_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutHi_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutHi_Off_CheckedChanged);
            // 
            // RdoBtnCompOutHi_On
            // 
            this.RdoBtnCompOutHi_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompOutHi_On.AutoSize = true;
            this.RdoBtnCompOutHi_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompOutHi_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompOutHi_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompOutHi_On.Name = "RdoBtnCompOutHi_On";
            this.RdoBtnCompOutHi_On.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompOutHi_On.TabIndex = 7;
            this.RdoBtnCompOutHi_On.TabStop = true;
            this.RdoBtnCompOutHi_On.Text = "1";
            this.RdoBtnCompOutHi_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompOutHi_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompOutHi_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompOutHi_On_CheckedChanged);
            // 
            // PnlCompDirHi
            // 
            this.PnlCompDirHi.Controls.Add(this.RdoBtnCompDirHi_Off);
            this.PnlCompDirHi.Controls.Add(this.RdoBtnCompDirHi_On);
            this.PnlCompDirHi.Location = new System.Drawing.Point(111, 44);
            this.PnlCompDirHi.Name = "PnlCompDirHi";
            this.PnlCompDirHi.Size = new System.Drawing.Size(63, 24);
            this.PnlCompDirHi.TabIndex = 2;
            // 
            // RdoBtnCompDirHi_Off
            // 
            this.RdoBtnCompDirHi_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirHi_Off.AutoSize = true;
            this.RdoBtnCompDirHi_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirHi_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirHi_Off.Location = new System.Drawing.Point(33, 1);
            this.RdoBtnCompDirHi_Off.Name = "RdoBtnCompDirHi_Off";
            this.RdoBtnCompDirHi_Off.Size = new System.Drawing.Size(24, 23);
            this.RdoBtnCompDirHi_Off.TabIndex = 4;
            this.RdoBtnCompDirHi_Off.TabStop = true;
            this.RdoBtnCompDirHi_Off.Text = "L";
            this.RdoBtnCompDirHi_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirHi_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirHi_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirHi_Off_CheckedChanged);
            // 
            // RdoBtnCompDirHi_On
            // 
            this.RdoBtnCompDirHi_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCompDirHi_On.AutoSize = true;
            this.RdoBtnCompDirHi_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCompDirHi_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCompDirHi_On.Location = new System.Drawing.Point(4, 1);
            this.RdoBtnCompDirHi_On.Name = "RdoBtnCompDirHi_On";
            this.RdoBtnCompDirHi_On.Size = new System.Drawing.Size(25, 23);
            this.RdoBtnCompDirHi_On.TabIndex = 3;
            this.RdoBtnCompDirHi_On.TabStop = true;
            this.RdoBtnCompDirHi_On.Text = "H";
            this.RdoBtnCompDirHi_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCompDirHi_On.UseVisualStyleBackColor = false;
            this.RdoBtnCompDirHi_On.CheckedChanged += new System.EventHandler(this.RdoBtnCompDirHi_On_CheckedChanged);
            // 
            // LblCompOutHi
            // 
            this.LblCompOutHi.AutoSize = true;
            this.LblCompOutHi.Location = new System.Drawing.Point(16, 100);
            this.LblCompOutHi.Name = "LblCompOutHi";
            this.LblCompOutHi.Size = new System.Drawing.Size(92, 13);
            this.LblCompOutHi.TabIndex = 6;
            this.LblCompOutHi.Text = "Hi の出力論理：";
            this.LblCompOutHi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompDirHi
            // 
            this.LblCompDirHi.AutoSize = true;
            this.LblCompDirHi.Location = new System.Drawing.Point(16, 49);
            this.LblCompDirHi.Name = "LblCompDirHi";
            this.LblCompDirHi.Size = new System.Drawing.Size(66, 13);
            this.LblCompDirHi.TabIndex = 4;
            this.LblCompDirHi.Text = "Hi の方向：";
            this.LblCompDirHi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCompHystHi
            // 
            this.LblCompHystHi.AutoSize = true;
            this.LblCompHystHi.Location = new System.Drawing.Point(16, 73);
            this.LblCompHystHi.Name = "LblCompHystHi";
            this.LblCompHystHi.Size = new System.Drawing.Size(97, 13);
            this.LblCompHystHi.TabIndex = 2;
            this.LblCompHystHi.Text = "Hi のヒステリシス：";
            this.LblCompHystHi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxUnit
            // 
            this.GrpBoxUnit.Controls.Add(this.CmbBoxUnit);
            this.GrpBoxUnit.Controls.Add(this.CmbBoxDecimalpoint);
            this.GrpBoxUnit.Controls.Add(this.TxtKnPipingRadius);
            this.GrpBoxUnit.Controls.Add(this.LblKnPipingRadius);
            this.GrpBoxUnit.Controls.Add(this.label22);
            this.GrpBoxUnit.Controls.Add(this.label24);
            this.GrpBoxUnit.Location = new System.Drawing.Point(24, 23);
            this.GrpBoxUnit.Name = "GrpBoxUnit";
            this.GrpBoxUnit.Size = new System.Drawing.Size(235, 104);
            this.GrpBoxUnit.TabIndex = 50;
            this.GrpBoxUnit.TabStop = false;
            this.GrpBoxUnit.Text = "単位";
            // 
            // CmbBoxUnit
            // 
            this.CmbBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxUnit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxUnit.FormattingEnabled = true;
            this.CmbBoxUnit.ItemHeight = 15;
            this.CmbBoxUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "MPa",
            "PSI",
            "kPSI",
            "kN",
            "N",
            "mmHG",
            "kmmHG",
            "kgf/cm2",
            "kkgf/cm2"});
            this.CmbBoxUnit.Location = new System.Drawing.Point(108, 20);
            this.CmbBoxUnit.Name = "CmbBoxUnit";
            this.CmbBoxUnit.Size = new System.Drawing.Size(99, 23);
            this.CmbBoxUnit.TabIndex = 50;
            this.CmbBoxUnit.SelectedIndexChanged += new System.EventHandler(this.CmbBoxUnit_SelectedIndexChanged);
            // 
            // CmbBoxDecimalpoint
            // 
            this.CmbBoxDecimalpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxDecimalpoint.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxDecimalpoint.FormattingEnabled = true;
            this.CmbBoxDecimalpoint.ItemHeight = 15;
            this.CmbBoxDecimalpoint.Items.AddRange(new object[] {
            "9999",
            "9.999",
            "99.99",
            "999.9"});
            this.CmbBoxDecimalpoint.Location = new System.Drawing.Point(108, 45);
            this.CmbBoxDecimalpoint.Name = "CmbBoxDecimalpoint";
            this.CmbBoxDecimalpoint.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxDecimalpoint.TabIndex = 51;
            this.CmbBoxDecimalpoint.SelectedIndexChanged += new System.EventHandler(this.CmbBoxDecimalpoint_SelectedIndexChanged);
            // 
            // TxtKnPipingRadius
            // 
            this.TxtKnPipingRadius.CanEmpty = false;
            this.TxtKnPipingRadius.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtKnPipingRadius.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtKnPipingRadius.CurrencyValue = ((long)(0));
            this.TxtKnPipingRadius.DecimalPlace = 2;
            this.TxtKnPipingRadius.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtKnPipingRadius.Location = new System.Drawing.Point(142, 70);
            this.TxtKnPipingRadius.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.TxtKnPipingRadius.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtKnPipingRadius.Name = "TxtKnPipingRadius";
            this.TxtKnPipingRadius.Size = new System.Drawing.Size(47, 22);
            this.TxtKnPipingRadius.TabIndex = 52;
            this.TxtKnPipingRadius.Text = "00.00";
            this.TxtKnPipingRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtKnPipingRadius.UsedLimit = true;
            this.TxtKnPipingRadius.TextChanged += new System.EventHandler(this.TxtKnPipingRadius_TextChanged);
            this.TxtKnPipingRadius.Leave += new System.EventHandler(this.TxtKnPipingRadius_Leave);
            // 
            // LblKnPipingRadius
            // 
            this.LblKnPipingRadius.AutoSize = true;
            this.LblKnPipingRadius.Location = new System.Drawing.Point(16, 75);
            this.LblKnPipingRadius.Name = "LblKnPipingRadius";
            this.LblKnPipingRadius.Size = new System.Drawing.Size(125, 13);
            this.LblKnPipingRadius.TabIndex = 6;
            this.LblKnPipingRadius.Text = " kN用配管半径(mm)：";
            this.LblKnPipingRadius.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "小数点位置：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 2;
            this.label24.Text = "単位：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxUserScale
            // 
            this.GrpBoxUserScale.Controls.Add(this.CmbBoxUUnit);
            this.GrpBoxUserScale.Controls.Add(this.TxtScaleMainus);
            this.GrpBoxUserScale.Controls.Add(this.TxtScaleFull);
            this.GrpBoxUserScale.Controls.Add(this.TxtScaleZero);
            this.GrpBoxUserScale.Controls.Add(this.CmbBoxUDecimalpoint);
            this.GrpBoxUserScale.Controls.Add(this.panel3);
            this.GrpBoxUserScale.Controls.Add(this.label8);
            this.GrpBoxUserScale.Controls.Add(this.label6);
            this.GrpBoxUserScale.Controls.Add(this.label2);
            this.GrpBoxUserScale.Controls.Add(this.label4);
            this.GrpBoxUserScale.Controls.Add(this.label3);
            this.GrpBoxUserScale.Controls.Add(this.label1);
            this.GrpBoxUserScale.Controls.Add(this.LblSelctCompoundGauge);
            this.GrpBoxUserScale.Controls.Add(this.label37);
            this.GrpBoxUserScale.Location = new System.Drawing.Point(24, 136);
            this.GrpBoxUserScale.Name = "GrpBoxUserScale";
            this.GrpBoxUserScale.Size = new System.Drawing.Size(235, 219);
            this.GrpBoxUserScale.TabIndex = 0;
            this.GrpBoxUserScale.TabStop = false;
            this.GrpBoxUserScale.Text = "ユーザースケール";
            // 
            // CmbBoxUUnit
            // 
            this.CmbBoxUUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxUUnit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxUUnit.FormattingEnabled = true;
            this.CmbBoxUUnit.ItemHeight = 15;
            this.CmbBoxUUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "MPa",
            "kN",
            "N",
            "無し"});
            this.CmbBoxUUnit.Location = new System.Drawing.Point(115, 158);
            this.CmbBoxUUnit.Name = "CmbBoxUUnit";
            this.CmbBoxUUnit.Size = new System.Drawing.Size(99, 23);
            this.CmbBoxUUnit.TabIndex = 90;
            this.CmbBoxUUnit.SelectedIndexChanged += new System.EventHandler(this.CmbBoxUUnit_SelectedIndexChanged);
            // 
            // TxtScaleMainus
            // 
            this.TxtScaleMainus.AllowMinus = true;
            this.TxtScaleMainus.CanEmpty = false;
            this.TxtScaleMainus.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtScaleMainus.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtScaleMainus.CurrencyValue = ((long)(0));
            this.TxtScaleMainus.DecimalPlace = 0;
            this.TxtScaleMainus.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleMainus.Location = new System.Drawing.Point(115, 130);
            this.TxtScaleMainus.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleMainus.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtScaleMainus.Name = "TxtScaleMainus";
            this.TxtScaleMainus.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleMainus.TabIndex = 89;
            this.TxtScaleMainus.Text = "-0000";
            this.TxtScaleMainus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleMainus.UsedLimit = true;
            this.TxtScaleMainus.TextChanged += new System.EventHandler(this.TxtScaleMainus_TextChanged_1);
            this.TxtScaleMainus.Leave += new System.EventHandler(this.TxtScaleMainus_Leave_1);
            // 
            // TxtScaleFull
            // 
            this.TxtScaleFull.AllowMinus = true;
            this.TxtScaleFull.CanEmpty = false;
            this.TxtScaleFull.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtScaleFull.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtScaleFull.CurrencyValue = ((long)(0));
            this.TxtScaleFull.DecimalPlace = 0;
            this.TxtScaleFull.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleFull.Location = new System.Drawing.Point(115, 102);
            this.TxtScaleFull.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleFull.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtScaleFull.Name = "TxtScaleFull";
            this.TxtScaleFull.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleFull.TabIndex = 88;
            this.TxtScaleFull.Text = "0000";
            this.TxtScaleFull.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleFull.UsedLimit = true;
            this.TxtScaleFull.TextChanged += new System.EventHandler(this.TxtScaleFull_TextChanged_1);
            this.TxtScaleFull.Leave += new System.EventHandler(this.TxtScaleFull_Leave_1);
            // 
            // TxtScaleZero
            // 
            this.TxtScaleZero.AllowMinus = true;
            this.TxtScaleZero.CanEmpty = false;
            this.TxtScaleZero.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtScaleZero.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtScaleZero.CurrencyValue = ((long)(0));
            this.TxtScaleZero.DecimalPlace = 0;
            this.TxtScaleZero.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleZero.Location = new System.Drawing.Point(115, 74);
            this.TxtScaleZero.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleZero.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtScaleZero.Name = "TxtScaleZero";
            this.TxtScaleZero.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleZero.TabIndex = 87;
            this.TxtScaleZero.Text = "0000";
            this.TxtScaleZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleZero.UsedLimit = true;
            this.TxtScaleZero.TextChanged += new System.EventHandler(this.TxtScaleZero_TextChanged_1);
            this.TxtScaleZero.Leave += new System.EventHandler(this.TxtScaleZero_Leave_1);
            // 
            // CmbBoxUDecimalpoint
            // 
            this.CmbBoxUDecimalpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxUDecimalpoint.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxUDecimalpoint.FormattingEnabled = true;
            this.CmbBoxUDecimalpoint.Items.AddRange(new object[] {
            "9999",
            "9.999",
            "99.99",
            "999.9"});
            this.CmbBoxUDecimalpoint.Location = new System.Drawing.Point(115, 46);
            this.CmbBoxUDecimalpoint.Name = "CmbBoxUDecimalpoint";
            this.CmbBoxUDecimalpoint.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxUDecimalpoint.TabIndex = 86;
            this.CmbBoxUDecimalpoint.SelectedIndexChanged += new System.EventHandler(this.CmbBoxUDecimalpoint_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.RdoBtnUserScale_Off);
            this.panel3.Controls.Add(this.RdoBtnUserScale_On);
            this.panel3.Location = new System.Drawing.Point(115, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 24);
            this.panel3.TabIndex = 55;
            // 
            // RdoBtnUserScale_Off
            // 
            this.RdoBtnUserScale_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnUserScale_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnUserScale_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnUserScale_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnUserScale_Off.Location = new System.Drawing.Point(44, 1);
            this.RdoBtnUserScale_Off.Name = "RdoBtnUserScale_Off";
            this.RdoBtnUserScale_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnUserScale_Off.TabIndex = 55;
            this.RdoBtnUserScale_Off.TabStop = true;
            this.RdoBtnUserScale_Off.Text = "OFF";
            this.RdoBtnUserScale_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnUserScale_Off.UseVisualStyleBackColor = false;
            this.RdoBtnUserScale_Off.CheckedChanged += new System.EventHandler(this.RdoBtnUserScale_Off_CheckedChanged);
            // 
            // RdoBtnUserScale_On
            // 
            this.RdoBtnUserScale_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnUserScale_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnUserScale_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnUserScale_On.Location = new System.Drawing.Point(2, 1);
            this.RdoBtnUserScale_On.Name = "RdoBtnUserScale_On";
            this.RdoBtnUserScale_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnUserScale_On.TabIndex = 54;
            this.RdoBtnUserScale_On.TabStop = true;
            this.RdoBtnUserScale_On.Text = "ON";
            this.RdoBtnUserScale_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnUserScale_On.UseVisualStyleBackColor = false;
            this.RdoBtnUserScale_On.CheckedChanged += new System.EventHandler(this.RdoBtnUserScale_On_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "表示単位：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "マイナススケール：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "フルスケール：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "ゼロスケール：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "小数点位置：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "ユーザースケール：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSelctCompoundGauge
            // 
            this.LblSelctCompoundGauge.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblSelctCompoundGauge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblSelctCompoundGauge.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblSelctCompoundGauge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSelctCompoundGauge.Location = new System.Drawing.Point(115, 188);
            this.LblSelctCompoundGauge.Name = "LblSelctCompoundGauge";
            this.LblSelctCompoundGauge.Size = new System.Drawing.Size(80, 17);
            this.LblSelctCompoundGauge.TabIndex = 17;
            this.LblSelctCompoundGauge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(16, 191);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(66, 13);
            this.label37.TabIndex = 16;
            this.label37.Text = "圧力種別：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMode2
            // 
            this.tabMode2.BackColor = System.Drawing.SystemColors.Control;
            this.tabMode2.Controls.Add(this.GrpBoxIVSetting);
            this.tabMode2.Controls.Add(this.BtnMode2Write);
            this.tabMode2.Controls.Add(this.BtnMode2Read);
            this.tabMode2.Controls.Add(this.GrpBoxCaribrationSetting);
            this.tabMode2.Controls.Add(this.GrpBoxScaleSetting);
            this.tabMode2.Controls.Add(this.GrpBoxBackLight);
            this.tabMode2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabMode2.Location = new System.Drawing.Point(4, 23);
            this.tabMode2.Name = "tabMode2";
            this.tabMode2.Padding = new System.Windows.Forms.Padding(3);
            this.tabMode2.Size = new System.Drawing.Size(801, 588);
            this.tabMode2.TabIndex = 1;
            this.tabMode2.Text = "Mode2 設定";
            // 
            // GrpBoxIVSetting
            // 
            this.GrpBoxIVSetting.Controls.Add(this.panel1);
            this.GrpBoxIVSetting.Controls.Add(this.label12);
            this.GrpBoxIVSetting.Location = new System.Drawing.Point(24, 84);
            this.GrpBoxIVSetting.Name = "GrpBoxIVSetting";
            this.GrpBoxIVSetting.Size = new System.Drawing.Size(277, 55);
            this.GrpBoxIVSetting.TabIndex = 81;
            this.GrpBoxIVSetting.TabStop = false;
            this.GrpBoxIVSetting.Text = "IV入力設定";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RdoBtnSelect_InputVolt);
            this.panel1.Controls.Add(this.RdoBtnSelect_InputCurrent);
            this.panel1.Location = new System.Drawing.Point(105, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(89, 24);
            this.panel1.TabIndex = 82;
            // 
            // RdoBtnSelect_InputVolt
            // 
            this.RdoBtnSelect_InputVolt.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnSelect_InputVolt.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnSelect_InputVolt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnSelect_InputVolt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnSelect_InputVolt.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnSelect_InputVolt.Name = "RdoBtnSelect_InputVolt";
            this.RdoBtnSelect_InputVolt.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnSelect_InputVolt.TabIndex = 83;
            this.RdoBtnSelect_InputVolt.TabStop = true;
            this.RdoBtnSelect_InputVolt.Text = "V";
            this.RdoBtnSelect_InputVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnSelect_InputVolt.UseVisualStyleBackColor = false;
            this.RdoBtnSelect_InputVolt.CheckedChanged += new System.EventHandler(this.RdoBtnSelect_InputVolt_CheckedChanged);
            // 
            // RdoBtnSelect_InputCurrent
            // 
            this.RdoBtnSelect_InputCurrent.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnSelect_InputCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnSelect_InputCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnSelect_InputCurrent.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnSelect_InputCurrent.Name = "RdoBtnSelect_InputCurrent";
            this.RdoBtnSelect_InputCurrent.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnSelect_InputCurrent.TabIndex = 82;
            this.RdoBtnSelect_InputCurrent.TabStop = true;
            this.RdoBtnSelect_InputCurrent.Text = "I";
            this.RdoBtnSelect_InputCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnSelect_InputCurrent.UseVisualStyleBackColor = false;
            this.RdoBtnSelect_InputCurrent.CheckedChanged += new System.EventHandler(this.RdoBtnSelect_InputCurrent_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "IV入力設定：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnMode2Write
            // 
            this.BtnMode2Write.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode2Write.Location = new System.Drawing.Point(671, 538);
            this.BtnMode2Write.Name = "BtnMode2Write";
            this.BtnMode2Write.Size = new System.Drawing.Size(111, 35);
            this.BtnMode2Write.TabIndex = 111;
            this.BtnMode2Write.Text = "設定保存";
            this.BtnMode2Write.UseVisualStyleBackColor = true;
            this.BtnMode2Write.Click += new System.EventHandler(this.BtnMode2Write_Click);
            // 
            // BtnMode2Read
            // 
            this.BtnMode2Read.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMode2Read.Location = new System.Drawing.Point(671, 27);
            this.BtnMode2Read.Name = "BtnMode2Read";
            this.BtnMode2Read.Size = new System.Drawing.Size(111, 35);
            this.BtnMode2Read.TabIndex = 110;
            this.BtnMode2Read.Text = "最新データ取得";
            this.BtnMode2Read.UseVisualStyleBackColor = true;
            this.BtnMode2Read.Click += new System.EventHandler(this.BtnMode2Read_Click);
            // 
            // GrpBoxCaribrationSetting
            // 
            this.GrpBoxCaribrationSetting.Controls.Add(this.BtnReadCarbMinus);
            this.GrpBoxCaribrationSetting.Controls.Add(this.BtnReadCarbZero);
            this.GrpBoxCaribrationSetting.Controls.Add(this.BtnReadCarbFull);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblNewCarbMinus);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblNewCarbZero);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblNewCarbFull);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblCarbMinus);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblCarbZero);
            this.GrpBoxCaribrationSetting.Controls.Add(this.LblCarbFull);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label13);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label11);
            this.GrpBoxCaribrationSetting.Controls.Add(this.panel13);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label40);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label59);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label61);
            this.GrpBoxCaribrationSetting.Controls.Add(this.label62);
            this.GrpBoxCaribrationSetting.Location = new System.Drawing.Point(24, 299);
            this.GrpBoxCaribrationSetting.Name = "GrpBoxCaribrationSetting";
            this.GrpBoxCaribrationSetting.Size = new System.Drawing.Size(310, 159);
            this.GrpBoxCaribrationSetting.TabIndex = 52;
            this.GrpBoxCaribrationSetting.TabStop = false;
            this.GrpBoxCaribrationSetting.Text = "キャリブレーション設定";
            // 
            // BtnReadCarbMinus
            // 
            this.BtnReadCarbMinus.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnReadCarbMinus.Location = new System.Drawing.Point(217, 121);
            this.BtnReadCarbMinus.Name = "BtnReadCarbMinus";
            this.BtnReadCarbMinus.Size = new System.Drawing.Size(56, 25);
            this.BtnReadCarbMinus.TabIndex = 104;
            this.BtnReadCarbMinus.Text = "計測";
            this.BtnReadCarbMinus.UseVisualStyleBackColor = true;
            this.BtnReadCarbMinus.Click += new System.EventHandler(this.BtnReadCarbMinus_Click);
            // 
            // BtnReadCarbZero
            // 
            this.BtnReadCarbZero.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnReadCarbZero.Location = new System.Drawing.Point(217, 68);
            this.BtnReadCarbZero.Name = "BtnReadCarbZero";
            this.BtnReadCarbZero.Size = new System.Drawing.Size(56, 25);
            this.BtnReadCarbZero.TabIndex = 100;
            this.BtnReadCarbZero.Text = "計測";
            this.BtnReadCarbZero.UseVisualStyleBackColor = true;
            this.BtnReadCarbZero.Click += new System.EventHandler(this.BtnReadCarbZero_Click);
            // 
            // BtnReadCarbFull
            // 
            this.BtnReadCarbFull.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnReadCarbFull.Location = new System.Drawing.Point(217, 95);
            this.BtnReadCarbFull.Name = "BtnReadCarbFull";
            this.BtnReadCarbFull.Size = new System.Drawing.Size(56, 25);
            this.BtnReadCarbFull.TabIndex = 102;
            this.BtnReadCarbFull.Text = "計測";
            this.BtnReadCarbFull.UseVisualStyleBackColor = true;
            this.BtnReadCarbFull.Click += new System.EventHandler(this.BtnReadCarbFull_Click);
            // 
            // LblNewCarbMinus
            // 
            this.LblNewCarbMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblNewCarbMinus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblNewCarbMinus.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblNewCarbMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNewCarbMinus.Location = new System.Drawing.Point(160, 123);
            this.LblNewCarbMinus.Name = "LblNewCarbMinus";
            this.LblNewCarbMinus.Size = new System.Drawing.Size(45, 22);
            this.LblNewCarbMinus.TabIndex = 101;
            this.LblNewCarbMinus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblNewCarbZero
            // 
            this.LblNewCarbZero.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblNewCarbZero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblNewCarbZero.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblNewCarbZero.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNewCarbZero.Location = new System.Drawing.Point(160, 70);
            this.LblNewCarbZero.Name = "LblNewCarbZero";
            this.LblNewCarbZero.Size = new System.Drawing.Size(45, 22);
            this.LblNewCarbZero.TabIndex = 100;
            this.LblNewCarbZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblNewCarbFull
            // 
            this.LblNewCarbFull.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblNewCarbFull.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblNewCarbFull.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblNewCarbFull.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNewCarbFull.Location = new System.Drawing.Point(160, 97);
            this.LblNewCarbFull.Name = "LblNewCarbFull";
            this.LblNewCarbFull.Size = new System.Drawing.Size(45, 22);
            this.LblNewCarbFull.TabIndex = 99;
            this.LblNewCarbFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCarbMinus
            // 
            this.LblCarbMinus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblCarbMinus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCarbMinus.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCarbMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCarbMinus.Location = new System.Drawing.Point(108, 123);
            this.LblCarbMinus.Name = "LblCarbMinus";
            this.LblCarbMinus.Size = new System.Drawing.Size(45, 22);
            this.LblCarbMinus.TabIndex = 98;
            this.LblCarbMinus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCarbZero
            // 
            this.LblCarbZero.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblCarbZero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCarbZero.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCarbZero.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCarbZero.Location = new System.Drawing.Point(108, 70);
            this.LblCarbZero.Name = "LblCarbZero";
            this.LblCarbZero.Size = new System.Drawing.Size(45, 22);
            this.LblCarbZero.TabIndex = 97;
            this.LblCarbZero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCarbFull
            // 
            this.LblCarbFull.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.LblCarbFull.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCarbFull.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCarbFull.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblCarbFull.Location = new System.Drawing.Point(108, 97);
            this.LblCarbFull.Name = "LblCarbFull";
            this.LblCarbFull.Size = new System.Drawing.Size(45, 22);
            this.LblCarbFull.TabIndex = 96;
            this.LblCarbFull.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(160, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 95;
            this.label13.Text = "最新値";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(108, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 94;
            this.label11.Text = "設定値";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.RdoBtnCarbEnable_Off);
            this.panel13.Controls.Add(this.RdoBtnCarbEnable_On);
            this.panel13.Location = new System.Drawing.Point(105, 17);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(89, 24);
            this.panel13.TabIndex = 88;
            // 
            // RdoBtnCarbEnable_Off
            // 
            this.RdoBtnCarbEnable_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCarbEnable_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCarbEnable_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCarbEnable_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCarbEnable_Off.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnCarbEnable_Off.Name = "RdoBtnCarbEnable_Off";
            this.RdoBtnCarbEnable_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCarbEnable_Off.TabIndex = 90;
            this.RdoBtnCarbEnable_Off.TabStop = true;
            this.RdoBtnCarbEnable_Off.Text = "OFF";
            this.RdoBtnCarbEnable_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCarbEnable_Off.UseVisualStyleBackColor = false;
            this.RdoBtnCarbEnable_Off.CheckedChanged += new System.EventHandler(this.RdoBtnCarbEnable_Off_CheckedChanged);
            // 
            // RdoBtnCarbEnable_On
            // 
            this.RdoBtnCarbEnable_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnCarbEnable_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnCarbEnable_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnCarbEnable_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnCarbEnable_On.Name = "RdoBtnCarbEnable_On";
            this.RdoBtnCarbEnable_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnCarbEnable_On.TabIndex = 89;
            this.RdoBtnCarbEnable_On.TabStop = true;
            this.RdoBtnCarbEnable_On.Text = "ON";
            this.RdoBtnCarbEnable_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnCarbEnable_On.UseVisualStyleBackColor = false;
            this.RdoBtnCarbEnable_On.CheckedChanged += new System.EventHandler(this.RdoBtnCarbEnable_On_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(16, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 13);
            this.label40.TabIndex = 88;
            this.label40.Text = "Carb設定：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(16, 128);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(95, 13);
            this.label59.TabIndex = 43;
            this.label59.Text = "マイナススケール：";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(16, 102);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(76, 13);
            this.label61.TabIndex = 41;
            this.label61.Text = "フルスケール：";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(16, 75);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(76, 13);
            this.label62.TabIndex = 6;
            this.label62.Text = "ゼロスケール：";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxScaleSetting
            // 
            this.GrpBoxScaleSetting.Controls.Add(this.panel9);
            this.GrpBoxScaleSetting.Controls.Add(this.label36);
            this.GrpBoxScaleSetting.Controls.Add(this.CmbBoxDecimalpoint2);
            this.GrpBoxScaleSetting.Controls.Add(this.TxtScaleMainus1);
            this.GrpBoxScaleSetting.Controls.Add(this.TxtScaleZero1);
            this.GrpBoxScaleSetting.Controls.Add(this.label54);
            this.GrpBoxScaleSetting.Controls.Add(this.label60);
            this.GrpBoxScaleSetting.Controls.Add(this.label63);
            this.GrpBoxScaleSetting.Controls.Add(this.TxtScaleFull1);
            this.GrpBoxScaleSetting.Controls.Add(this.label58);
            this.GrpBoxScaleSetting.Location = new System.Drawing.Point(24, 145);
            this.GrpBoxScaleSetting.Name = "GrpBoxScaleSetting";
            this.GrpBoxScaleSetting.Size = new System.Drawing.Size(277, 148);
            this.GrpBoxScaleSetting.TabIndex = 51;
            this.GrpBoxScaleSetting.TabStop = false;
            this.GrpBoxScaleSetting.Text = "スケール設定";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.RdoBtnScaleEnable_Off);
            this.panel9.Controls.Add(this.RdoBtnScaleEnable_On);
            this.panel9.Location = new System.Drawing.Point(105, 18);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(89, 24);
            this.panel9.TabIndex = 81;
            // 
            // RdoBtnScaleEnable_Off
            // 
            this.RdoBtnScaleEnable_Off.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnScaleEnable_Off.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnScaleEnable_Off.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnScaleEnable_Off.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnScaleEnable_Off.Location = new System.Drawing.Point(46, 1);
            this.RdoBtnScaleEnable_Off.Name = "RdoBtnScaleEnable_Off";
            this.RdoBtnScaleEnable_Off.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnScaleEnable_Off.TabIndex = 83;
            this.RdoBtnScaleEnable_Off.TabStop = true;
            this.RdoBtnScaleEnable_Off.Text = "OFF";
            this.RdoBtnScaleEnable_Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnScaleEnable_Off.UseVisualStyleBackColor = false;
            this.RdoBtnScaleEnable_Off.CheckedChanged += new System.EventHandler(this.RdoBtnScaleEnable_Off_CheckedChanged);
            // 
            // RdoBtnScaleEnable_On
            // 
            this.RdoBtnScaleEnable_On.Appearance = System.Windows.Forms.Appearance.Button;
            this.RdoBtnScaleEnable_On.BackColor = System.Drawing.SystemColors.Control;
            this.RdoBtnScaleEnable_On.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RdoBtnScaleEnable_On.Location = new System.Drawing.Point(3, 1);
            this.RdoBtnScaleEnable_On.Name = "RdoBtnScaleEnable_On";
            this.RdoBtnScaleEnable_On.Size = new System.Drawing.Size(39, 22);
            this.RdoBtnScaleEnable_On.TabIndex = 82;
            this.RdoBtnScaleEnable_On.TabStop = true;
            this.RdoBtnScaleEnable_On.Text = "ON";
            this.RdoBtnScaleEnable_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RdoBtnScaleEnable_On.UseVisualStyleBackColor = false;
            this.RdoBtnScaleEnable_On.CheckedChanged += new System.EventHandler(this.RdoBtnScaleEnable_On_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(16, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(82, 13);
            this.label36.TabIndex = 85;
            this.label36.Text = "スケール設定：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmbBoxDecimalpoint2
            // 
            this.CmbBoxDecimalpoint2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBoxDecimalpoint2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CmbBoxDecimalpoint2.FormattingEnabled = true;
            this.CmbBoxDecimalpoint2.Items.AddRange(new object[] {
            "9999",
            "9.999",
            "99.99",
            "999.9"});
            this.CmbBoxDecimalpoint2.Location = new System.Drawing.Point(108, 43);
            this.CmbBoxDecimalpoint2.Name = "CmbBoxDecimalpoint2";
            this.CmbBoxDecimalpoint2.Size = new System.Drawing.Size(66, 23);
            this.CmbBoxDecimalpoint2.TabIndex = 84;
            this.CmbBoxDecimalpoint2.SelectedIndexChanged += new System.EventHandler(this.CmbBoxDecimalpoint2_SelectedIndexChanged);
            // 
            // TxtScaleMainus1
            // 
            this.TxtScaleMainus1.AllowMinus = true;
            this.TxtScaleMainus1.CanEmpty = false;
            this.TxtScaleMainus1.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtScaleMainus1.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtScaleMainus1.CurrencyValue = ((long)(0));
            this.TxtScaleMainus1.DecimalPlace = 0;
            this.TxtScaleMainus1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleMainus1.Location = new System.Drawing.Point(108, 116);
            this.TxtScaleMainus1.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtScaleMainus1.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtScaleMainus1.Name = "TxtScaleMainus1";
            this.TxtScaleMainus1.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleMainus1.TabIndex = 87;
            this.TxtScaleMainus1.Text = "-00.00";
            this.TxtScaleMainus1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleMainus1.UsedLimit = true;
            this.TxtScaleMainus1.TextChanged += new System.EventHandler(this.TxtScaleMainus_TextChanged);
            this.TxtScaleMainus1.Leave += new System.EventHandler(this.TxtScaleMainus_Leave);
            // 
            // TxtScaleZero1
            // 
            this.TxtScaleZero1.AllowMinus = true;
            this.TxtScaleZero1.CanEmpty = false;
            this.TxtScaleZero1.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtScaleZero1.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtScaleZero1.CurrencyValue = ((long)(0));
            this.TxtScaleZero1.DecimalPlace = 0;
            this.TxtScaleZero1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleZero1.Location = new System.Drawing.Point(108, 68);
            this.TxtScaleZero1.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleZero1.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.TxtScaleZero1.Name = "TxtScaleZero1";
            this.TxtScaleZero1.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleZero1.TabIndex = 85;
            this.TxtScaleZero1.Text = "0000";
            this.TxtScaleZero1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleZero1.UsedLimit = true;
            this.TxtScaleZero1.TextChanged += new System.EventHandler(this.TxtScaleZero_TextChanged);
            this.TxtScaleZero1.Leave += new System.EventHandler(this.TxtScaleZero_Leave);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(16, 121);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(95, 13);
            this.label54.TabIndex = 43;
            this.label54.Text = "マイナススケール：";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(16, 73);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(76, 13);
            this.label60.TabIndex = 6;
            this.label60.Text = "ゼロスケール：";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(16, 48);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(79, 13);
            this.label63.TabIndex = 2;
            this.label63.Text = "小数点位置：";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtScaleFull1
            // 
            this.TxtScaleFull1.CanEmpty = false;
            this.TxtScaleFull1.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Decimal;
            this.TxtScaleFull1.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtScaleFull1.CurrencyValue = ((long)(0));
            this.TxtScaleFull1.DecimalPlace = 0;
            this.TxtScaleFull1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtScaleFull1.Location = new System.Drawing.Point(108, 92);
            this.TxtScaleFull1.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TxtScaleFull1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtScaleFull1.Name = "TxtScaleFull1";
            this.TxtScaleFull1.Size = new System.Drawing.Size(50, 22);
            this.TxtScaleFull1.TabIndex = 86;
            this.TxtScaleFull1.Text = "0000";
            this.TxtScaleFull1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtScaleFull1.UsedLimit = true;
            this.TxtScaleFull1.TextChanged += new System.EventHandler(this.TxtScaleFull_TextChanged);
            this.TxtScaleFull1.Leave += new System.EventHandler(this.TxtScaleFull_Leave);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(16, 98);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(76, 13);
            this.label58.TabIndex = 41;
            this.label58.Text = "フルスケール：";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpBoxBackLight
            // 
            this.GrpBoxBackLight.Controls.Add(this.ComBoxBacklightOnTime);
            this.GrpBoxBackLight.Controls.Add(this.label57);
            this.GrpBoxBackLight.Location = new System.Drawing.Point(24, 23);
            this.GrpBoxBackLight.Name = "GrpBoxBackLight";
            this.GrpBoxBackLight.Size = new System.Drawing.Size(277, 55);
            this.GrpBoxBackLight.TabIndex = 5;
            this.GrpBoxBackLight.TabStop = false;
            this.GrpBoxBackLight.Text = "動作設定";
            // 
            // ComBoxBacklightOnTime
            // 
            this.ComBoxBacklightOnTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComBoxBacklightOnTime.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ComBoxBacklightOnTime.FormattingEnabled = true;
            this.ComBoxBacklightOnTime.Items.AddRange(new object[] {
            "0秒",
            "5秒",
            "10秒",
            "20秒",
            "40秒",
            "60秒",
            "120秒",
            "180秒",
            "消灯しない"});
            this.ComBoxBacklightOnTime.Location = new System.Drawing.Point(157, 20);
            this.ComBoxBacklightOnTime.Name = "ComBoxBacklightOnTime";
            this.ComBoxBacklightOnTime.Size = new System.Drawing.Size(110, 23);
            this.ComBoxBacklightOnTime.TabIndex = 80;
            this.ComBoxBacklightOnTime.SelectedIndexChanged += new System.EventHandler(this.ComBoxBacklightOnTime_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(11, 25);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(142, 13);
            this.label57.TabIndex = 28;
            this.label57.Text = "バックライト点灯時間(秒)：";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabLog
            // 
            this.tabLog.BackColor = System.Drawing.SystemColors.Control;
            this.tabLog.Controls.Add(this.grpBoxDate);
            this.tabLog.Controls.Add(this.grpBoxLog);
            this.tabLog.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabLog.Location = new System.Drawing.Point(4, 23);
            this.tabLog.Name = "tabLog";
            this.tabLog.Size = new System.Drawing.Size(801, 588);
            this.tabLog.TabIndex = 2;
            this.tabLog.Text = "ログ取得/日付設定";
            // 
            // grpBoxDate
            // 
            this.grpBoxDate.Controls.Add(this.label44);
            this.grpBoxDate.Controls.Add(this.BtnGetDate);
            this.grpBoxDate.Controls.Add(this.TxtSecond);
            this.grpBoxDate.Controls.Add(this.TxtMinute);
            this.grpBoxDate.Controls.Add(this.TxtHour);
            this.grpBoxDate.Controls.Add(this.TxtDay);
            this.grpBoxDate.Controls.Add(this.TxtMonth);
            this.grpBoxDate.Controls.Add(this.label43);
            this.grpBoxDate.Controls.Add(this.TxtYear);
            this.grpBoxDate.Controls.Add(this.label38);
            this.grpBoxDate.Controls.Add(this.BtnDateSet);
            this.grpBoxDate.Controls.Add(this.label7);
            this.grpBoxDate.Controls.Add(this.label5);
            this.grpBoxDate.Controls.Add(this.label25);
            this.grpBoxDate.Controls.Add(this.label9);
            this.grpBoxDate.Location = new System.Drawing.Point(321, 45);
            this.grpBoxDate.Name = "grpBoxDate";
            this.grpBoxDate.Size = new System.Drawing.Size(244, 180);
            this.grpBoxDate.TabIndex = 7;
            this.grpBoxDate.TabStop = false;
            this.grpBoxDate.Text = "日付設定";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(48, 142);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(54, 13);
            this.label44.TabIndex = 28;
            this.label44.Text = "パソコン：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnGetDate
            // 
            this.BtnGetDate.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnGetDate.Location = new System.Drawing.Point(101, 130);
            this.BtnGetDate.Name = "BtnGetDate";
            this.BtnGetDate.Size = new System.Drawing.Size(96, 35);
            this.BtnGetDate.TabIndex = 117;
            this.BtnGetDate.Text = "現在時刻取得";
            this.BtnGetDate.UseVisualStyleBackColor = true;
            this.BtnGetDate.Click += new System.EventHandler(this.BtnGetDate_Click);
            // 
            // TxtSecond
            // 
            this.TxtSecond.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtSecond.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtSecond.CurrencyValue = ((long)(0));
            this.TxtSecond.DecimalPlace = 0;
            this.TxtSecond.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtSecond.Location = new System.Drawing.Point(186, 102);
            this.TxtSecond.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.TxtSecond.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtSecond.Name = "TxtSecond";
            this.TxtSecond.Size = new System.Drawing.Size(21, 22);
            this.TxtSecond.TabIndex = 116;
            this.TxtSecond.Text = "20";
            this.TxtSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtSecond.UsedLimit = true;
            // 
            // TxtMinute
            // 
            this.TxtMinute.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtMinute.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtMinute.CurrencyValue = ((long)(0));
            this.TxtMinute.DecimalPlace = 0;
            this.TxtMinute.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtMinute.Location = new System.Drawing.Point(152, 102);
            this.TxtMinute.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.TxtMinute.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMinute.Name = "TxtMinute";
            this.TxtMinute.Size = new System.Drawing.Size(21, 22);
            this.TxtMinute.TabIndex = 115;
            this.TxtMinute.Text = "10";
            this.TxtMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMinute.UsedLimit = true;
            // 
            // TxtHour
            // 
            this.TxtHour.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtHour.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtHour.CurrencyValue = ((long)(0));
            this.TxtHour.DecimalPlace = 0;
            this.TxtHour.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtHour.Location = new System.Drawing.Point(120, 102);
            this.TxtHour.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.TxtHour.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtHour.Name = "TxtHour";
            this.TxtHour.Size = new System.Drawing.Size(21, 22);
            this.TxtHour.TabIndex = 114;
            this.TxtHour.Text = "12";
            this.TxtHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtHour.UsedLimit = true;
            // 
            // TxtDay
            // 
            this.TxtDay.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtDay.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtDay.CurrencyValue = ((long)(0));
            this.TxtDay.DecimalPlace = 0;
            this.TxtDay.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtDay.Location = new System.Drawing.Point(186, 80);
            this.TxtDay.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.TxtDay.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtDay.Name = "TxtDay";
            this.TxtDay.Size = new System.Drawing.Size(21, 22);
            this.TxtDay.TabIndex = 113;
            this.TxtDay.Text = "20";
            this.TxtDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtDay.UsedLimit = true;
            // 
            // TxtMonth
            // 
            this.TxtMonth.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtMonth.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtMonth.CurrencyValue = ((long)(0));
            this.TxtMonth.DecimalPlace = 0;
            this.TxtMonth.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtMonth.Location = new System.Drawing.Point(152, 80);
            this.TxtMonth.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.TxtMonth.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtMonth.Name = "TxtMonth";
            this.TxtMonth.Size = new System.Drawing.Size(21, 22);
            this.TxtMonth.TabIndex = 112;
            this.TxtMonth.Text = "10";
            this.TxtMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMonth.UsedLimit = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(48, 105);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "時分秒：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtYear
            // 
            this.TxtYear.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtYear.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtYear.CurrencyValue = ((long)(0));
            this.TxtYear.DecimalPlace = 0;
            this.TxtYear.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtYear.Location = new System.Drawing.Point(101, 80);
            this.TxtYear.MaxValue = new decimal(new int[] {
            2200,
            0,
            0,
            0});
            this.TxtYear.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.TxtYear.Name = "TxtYear";
            this.TxtYear.Size = new System.Drawing.Size(40, 22);
            this.TxtYear.TabIndex = 111;
            this.TxtYear.Text = "2000";
            this.TxtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtYear.UsedLimit = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(48, 83);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "年月日：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnDateSet
            // 
            this.BtnDateSet.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnDateSet.Location = new System.Drawing.Point(51, 31);
            this.BtnDateSet.Name = "BtnDateSet";
            this.BtnDateSet.Size = new System.Drawing.Size(156, 35);
            this.BtnDateSet.TabIndex = 110;
            this.BtnDateSet.Text = "日付設定";
            this.BtnDateSet.UseVisualStyleBackColor = true;
            this.BtnDateSet.Click += new System.EventHandler(this.BtnDateSet_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(173, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 15);
            this.label7.TabIndex = 30;
            this.label7.Text = "/";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(140, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 15);
            this.label5.TabIndex = 29;
            this.label5.Text = "/";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.Location = new System.Drawing.Point(175, 105);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 15);
            this.label25.TabIndex = 32;
            this.label25.Text = ":";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(142, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 15);
            this.label9.TabIndex = 31;
            this.label9.Text = ":";
            // 
            // grpBoxLog
            // 
            this.grpBoxLog.Controls.Add(this.groupBox13);
            this.grpBoxLog.Controls.Add(this.groupBox12);
            this.grpBoxLog.Location = new System.Drawing.Point(33, 45);
            this.grpBoxLog.Name = "grpBoxLog";
            this.grpBoxLog.Size = new System.Drawing.Size(261, 248);
            this.grpBoxLog.TabIndex = 6;
            this.grpBoxLog.TabStop = false;
            this.grpBoxLog.Text = "ログ関連";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.BtnLogDelete);
            this.groupBox13.Location = new System.Drawing.Point(12, 155);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(236, 73);
            this.groupBox13.TabIndex = 44;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "削除";
            // 
            // BtnLogDelete
            // 
            this.BtnLogDelete.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnLogDelete.Location = new System.Drawing.Point(50, 22);
            this.BtnLogDelete.Name = "BtnLogDelete";
            this.BtnLogDelete.Size = new System.Drawing.Size(136, 35);
            this.BtnLogDelete.TabIndex = 102;
            this.BtnLogDelete.Text = "ログ削除";
            this.BtnLogDelete.UseVisualStyleBackColor = true;
            this.BtnLogDelete.Click += new System.EventHandler(this.BtnLogDelete_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.TxtLogName);
            this.groupBox12.Controls.Add(this.label46);
            this.groupBox12.Controls.Add(this.BtnLogGet);
            this.groupBox12.Location = new System.Drawing.Point(12, 24);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(236, 116);
            this.groupBox12.TabIndex = 42;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "取得";
            // 
            // TxtLogName
            // 
            this.TxtLogName.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.HalfSizeKatakana;
            this.TxtLogName.CurrencyValue = ((long)(0));
            this.TxtLogName.DecimalPlace = 0;
            this.TxtLogName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtLogName.Location = new System.Drawing.Point(92, 24);
            this.TxtLogName.MaxValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLogName.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLogName.Name = "TxtLogName";
            this.TxtLogName.Size = new System.Drawing.Size(138, 22);
            this.TxtLogName.TabIndex = 100;
            this.TxtLogName.Text = "LOGーTest";
            this.TxtLogName.TextChanged += new System.EventHandler(this.TxtLogName_TextChanged);
            this.TxtLogName.DoubleClick += new System.EventHandler(this.TxtLogName_DoubleClick);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(11, 29);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(83, 13);
            this.label46.TabIndex = 38;
            this.label46.Text = "ログファイル名：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnLogGet
            // 
            this.BtnLogGet.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnLogGet.Location = new System.Drawing.Point(50, 63);
            this.BtnLogGet.Name = "BtnLogGet";
            this.BtnLogGet.Size = new System.Drawing.Size(136, 35);
            this.BtnLogGet.TabIndex = 101;
            this.BtnLogGet.Text = "ログ取得";
            this.BtnLogGet.UseVisualStyleBackColor = true;
            this.BtnLogGet.Click += new System.EventHandler(this.BtnLogGet_Click);
            // 
            // BtnEnd
            // 
            this.BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnEnd.Location = new System.Drawing.Point(687, 11);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new System.Drawing.Size(111, 35);
            this.BtnEnd.TabIndex = 75;
            this.BtnEnd.Text = "終了";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // TimerSendCheck
            // 
            this.TimerSendCheck.Tick += new System.EventHandler(this.TimerSendCheck_Tick);
            // 
            // MenuStripSetting
            // 
            this.MenuStripSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenu});
            this.MenuStripSetting.Location = new System.Drawing.Point(0, 0);
            this.MenuStripSetting.Name = "MenuStripSetting";
            this.MenuStripSetting.Size = new System.Drawing.Size(835, 24);
            this.MenuStripSetting.TabIndex = 7;
            this.MenuStripSetting.Text = "モード設定";
            // 
            // ToolStripMenu
            // 
            this.ToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuIReconnect,
            this.ToolStripMenuItemSettingStart,
            this.ToolStripMenuItemSettingEnd});
            this.ToolStripMenu.Name = "ToolStripMenu";
            this.ToolStripMenu.ShortcutKeyDisplayString = "M";
            this.ToolStripMenu.Size = new System.Drawing.Size(62, 20);
            this.ToolStripMenu.Text = "通信(&M)";
            // 
            // ToolStripMenuIReconnect
            // 
            this.ToolStripMenuIReconnect.Name = "ToolStripMenuIReconnect";
            this.ToolStripMenuIReconnect.Size = new System.Drawing.Size(182, 22);
            this.ToolStripMenuIReconnect.Text = "再接続";
            this.ToolStripMenuIReconnect.Click += new System.EventHandler(this.ToolStripMenuIReconnect_Click);
            // 
            // ToolStripMenuItemSettingStart
            // 
            this.ToolStripMenuItemSettingStart.Name = "ToolStripMenuItemSettingStart";
            this.ToolStripMenuItemSettingStart.Size = new System.Drawing.Size(182, 22);
            this.ToolStripMenuItemSettingStart.Text = "コード変更：設定開始";
            this.ToolStripMenuItemSettingStart.Click += new System.EventHandler(this.ToolStripMenuItemSettingStart_Click);
            // 
            // ToolStripMenuItemSettingEnd
            // 
            this.ToolStripMenuItemSettingEnd.Name = "ToolStripMenuItemSettingEnd";
            this.ToolStripMenuItemSettingEnd.Size = new System.Drawing.Size(182, 22);
            this.ToolStripMenuItemSettingEnd.Text = "コード変更：設定終了";
            this.ToolStripMenuItemSettingEnd.Visible = false;
            this.ToolStripMenuItemSettingEnd.Click += new System.EventHandler(this.ToolStripMenuItemSettingEnd_Click);
            // 
            // FormMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 656);
            this.Controls.Add(this.BtnEnd);
            this.Controls.Add(this.TabCtrlMode);
            this.Controls.Add(this.MenuStripSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.MenuStripSetting;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "機器設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMode_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMode_FormClosed);
            this.Load += new System.EventHandler(this.FormMode_Load);
            this.TabCtrlMode.ResumeLayout(false);
            this.tabMode1.ResumeLayout(false);
            this.grpBoxProtect.ResumeLayout(false);
            this.grpBoxProtect.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.GrpBoxAverege.ResumeLayout(false);
            this.GrpBoxAverege.PerformLayout();
            this.GrpBoxAnalogOut.ResumeLayout(false);
            this.GrpBoxAnalogOut.PerformLayout();
            this.PnlAnalogCA.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.GrpBoxEtc.ResumeLayout(false);
            this.GrpBoxEtc.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.GrpBoxOutputTiming.ResumeLayout(false);
            this.GrpBoxOutputTiming.PerformLayout();
            this.GrpBoxOparetionSetting.ResumeLayout(false);
            this.GrpBoxOparetionSetting.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.GrpBoxCompare.ResumeLayout(false);
            this.GrpBoxCompare.PerformLayout();
            this.PnlBlink.ResumeLayout(false);
            this.PnlBlink.PerformLayout();
            this.PnlCompOut.ResumeLayout(false);
            this.PnlCompDelay.ResumeLayout(false);
            this.PnlCompOutGo.ResumeLayout(false);
            this.PnlCompOutGo.PerformLayout();
            this.PnlCompOutLo.ResumeLayout(false);
            this.PnlCompOutLo.PerformLayout();
            this.PnlCompDirLo.ResumeLayout(false);
            this.PnlCompDirLo.PerformLayout();
            this.PnlCompOutHi.ResumeLayout(false);
            this.PnlCompOutHi.PerformLayout();
            this.PnlCompDirHi.ResumeLayout(false);
            this.PnlCompDirHi.PerformLayout();
            this.GrpBoxUnit.ResumeLayout(false);
            this.GrpBoxUnit.PerformLayout();
            this.GrpBoxUserScale.ResumeLayout(false);
            this.GrpBoxUserScale.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabMode2.ResumeLayout(false);
            this.GrpBoxIVSetting.ResumeLayout(false);
            this.GrpBoxIVSetting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.GrpBoxCaribrationSetting.ResumeLayout(false);
            this.GrpBoxCaribrationSetting.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.GrpBoxScaleSetting.ResumeLayout(false);
            this.GrpBoxScaleSetting.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.GrpBoxBackLight.ResumeLayout(false);
            this.GrpBoxBackLight.PerformLayout();
            this.tabLog.ResumeLayout(false);
            this.grpBoxDate.ResumeLayout(false);
            this.grpBoxDate.PerformLayout();
            this.grpBoxLog.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.MenuStripSetting.ResumeLayout(false);
            this.MenuStripSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
