namespace XRV
{
    partial class XRVMainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.variousControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAutoUpdateToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reStartGUIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeFirmwareBaudRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oneShotSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openAOneShotProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createAOneShotProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingCommunicationsDemoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabcontrol1 = new System.Windows.Forms.TabControl();
            this.MainControl = new System.Windows.Forms.TabPage();
            this.Status = new System.Windows.Forms.TabPage();
            this.ShowErrors = new System.Windows.Forms.TabPage();
            this.FilamentLocalControl = new System.Windows.Forms.TabPage();
            this.MiscInfo = new System.Windows.Forms.TabPage();
            this.Seasoning = new System.Windows.Forms.TabPage();
            this.UserConfigs = new System.Windows.Forms.TabPage();
            this.FactoryConfigs = new System.Windows.Forms.TabPage();
            this.Communications = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.MSSD_KV_Fdbk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.MSSD_mAFdBk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.MSSD_ExpoTimeMin = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.MSSD_ExpoTimeSec = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.MSSD_FilFdBk2 = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.box_UserControls = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.Dial_SetKV = new NationalInstruments.UI.WindowsForms.Knob();
            this.label1 = new System.Windows.Forms.Label();
            this.Input_KVSet = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.btn_KVSet = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Dial_SetmA = new NationalInstruments.UI.WindowsForms.Knob();
            this.label2 = new System.Windows.Forms.Label();
            this.Input_mASet = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.btn_mASet = new System.Windows.Forms.Button();
            this.Box_ExpoTime = new System.Windows.Forms.GroupBox();
            this.Dial_ExpoTimeMin = new NationalInstruments.UI.WindowsForms.Knob();
            this.Dial_ExpoTimeSec = new NationalInstruments.UI.WindowsForms.Knob();
            this.label3 = new System.Windows.Forms.Label();
            this.Input_ExpoTimeMin = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.Input_ExpoTimeSec = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_ExpoEnable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_ExposureTimeSet = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.btn_MaxmA = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.led_XrayStat1 = new NationalInstruments.UI.WindowsForms.Led();
            this.label7 = new System.Windows.Forms.Label();
            this.led_Prewarn = new NationalInstruments.UI.WindowsForms.Led();
            this.label8 = new System.Windows.Forms.Label();
            this.led_filenable = new NationalInstruments.UI.WindowsForms.Led();
            this.label9 = new System.Windows.Forms.Label();
            this.led_Intlk1 = new NationalInstruments.UI.WindowsForms.Led();
            this.label10 = new System.Windows.Forms.Label();
            this.led_Intlk2 = new NationalInstruments.UI.WindowsForms.Led();
            this.label11 = new System.Windows.Forms.Label();
            this.led_PSFault1 = new NationalInstruments.UI.WindowsForms.Led();
            this.label12 = new System.Windows.Forms.Label();
            this.WarningPic = new System.Windows.Forms.PictureBox();
            this.xray_control_group = new System.Windows.Forms.GroupBox();
            this.btn_xray_on = new System.Windows.Forms.Button();
            this.btn_xray_off = new System.Windows.Forms.Button();
            this.btn_ResetFaults = new System.Windows.Forms.Button();
            this.box_HVControl = new System.Windows.Forms.GroupBox();
            this.btn_HVControl = new NationalInstruments.UI.WindowsForms.Switch();
            this.label32 = new System.Windows.Forms.Label();
            this.btn_SaveOneShot = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.led_PowerOn = new NationalInstruments.UI.WindowsForms.Led();
            this.label13 = new System.Windows.Forms.Label();
            this.led_SupplyReady = new NationalInstruments.UI.WindowsForms.Led();
            this.label14 = new System.Windows.Forms.Label();
            this.led_xraystat2 = new NationalInstruments.UI.WindowsForms.Led();
            this.label15 = new System.Windows.Forms.Label();
            this.led_FilOn = new NationalInstruments.UI.WindowsForms.Led();
            this.label16 = new System.Windows.Forms.Label();
            this.led_PSFault2 = new NationalInstruments.UI.WindowsForms.Led();
            this.label17 = new System.Windows.Forms.Label();
            this.led_InternalIntlk = new NationalInstruments.UI.WindowsForms.Led();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.led_TransOCFault = new NationalInstruments.UI.WindowsForms.Led();
            this.label19 = new System.Windows.Forms.Label();
            this.led_OV = new NationalInstruments.UI.WindowsForms.Led();
            this.label20 = new System.Windows.Forms.Label();
            this.led_UV = new NationalInstruments.UI.WindowsForms.Led();
            this.label21 = new System.Windows.Forms.Label();
            this.led_OC = new NationalInstruments.UI.WindowsForms.Led();
            this.label22 = new System.Windows.Forms.Label();
            this.led_UC = new NationalInstruments.UI.WindowsForms.Led();
            this.label23 = new System.Windows.Forms.Label();
            this.led_InverterOT = new NationalInstruments.UI.WindowsForms.Led();
            this.label24 = new System.Windows.Forms.Label();
            this.led_TubeHeadLamp = new NationalInstruments.UI.WindowsForms.Led();
            this.label25 = new System.Windows.Forms.Label();
            this.led_InverterFault = new NationalInstruments.UI.WindowsForms.Led();
            this.label26 = new System.Windows.Forms.Label();
            this.led_PrewarnLamp = new NationalInstruments.UI.WindowsForms.Led();
            this.label27 = new System.Windows.Forms.Label();
            this.led_FilReg = new NationalInstruments.UI.WindowsForms.Led();
            this.label28 = new System.Windows.Forms.Label();
            this.led_Arc = new NationalInstruments.UI.WindowsForms.Led();
            this.label29 = new System.Windows.Forms.Label();
            this.led_XRayLamp = new NationalInstruments.UI.WindowsForms.Led();
            this.label30 = new System.Windows.Forms.Label();
            this.led_CoolerSel = new NationalInstruments.UI.WindowsForms.Led();
            this.label31 = new System.Windows.Forms.Label();
            this.led_ACLine = new NationalInstruments.UI.WindowsForms.Led();
            this.label34 = new System.Windows.Forms.Label();
            this.led_DCRail = new NationalInstruments.UI.WindowsForms.Led();
            this.label35 = new System.Windows.Forms.Label();
            this.led_LVPSNeg15 = new NationalInstruments.UI.WindowsForms.Led();
            this.label36 = new System.Windows.Forms.Label();
            this.led_LVPSPos15 = new NationalInstruments.UI.WindowsForms.Led();
            this.label37 = new System.Windows.Forms.Label();
            this.led_WatchDogFault = new NationalInstruments.UI.WindowsForms.Led();
            this.label38 = new System.Windows.Forms.Label();
            this.led_OverTemp = new NationalInstruments.UI.WindowsForms.Led();
            this.label39 = new System.Windows.Forms.Label();
            this.led_OP = new NationalInstruments.UI.WindowsForms.Led();
            this.label40 = new System.Windows.Forms.Label();
            this.led_CoolerInt = new NationalInstruments.UI.WindowsForms.Led();
            this.label41 = new System.Windows.Forms.Label();
            this.led_ExtInt = new NationalInstruments.UI.WindowsForms.Led();
            this.label42 = new System.Windows.Forms.Label();
            this.led_PTInt = new NationalInstruments.UI.WindowsForms.Led();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ErrorList = new System.Windows.Forms.ListBox();
            this.btn_ClearErrors = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btn_FilOnOffControl = new NationalInstruments.UI.WindowsForms.Switch();
            this.label33 = new System.Windows.Forms.Label();
            this.btn_FilParamters = new System.Windows.Forms.Button();
            this.grpbx_Remote = new System.Windows.Forms.GroupBox();
            this.btn_ReqKVSet = new System.Windows.Forms.Button();
            this.MSSD_KVProg = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.grpbx_Local = new System.Windows.Forms.GroupBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.MSSD_FilFdBk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.MSSD_mAAnodeFdBk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.MSSD_KVProgFdBk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.MSSD_mAProgFdBk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.MSSD_LimitProgFdBk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.MSSD_PreheatProgFdBk = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.thermometer2 = new NationalInstruments.UI.WindowsForms.Thermometer();
            this.mssd_Temperature = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.label44 = new System.Windows.Forms.Label();
            this.mssd_TemperatureF = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.mssd_KVmonCath = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.label47 = new System.Windows.Forms.Label();
            this.mssd_ACLineCath = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.label48 = new System.Windows.Forms.Label();
            this.mssd_DCRailCath = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.label49 = new System.Windows.Forms.Label();
            this.mssd_Pos15 = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.label50 = new System.Windows.Forms.Label();
            this.mssd_Neg15 = new Teroid.MultiSegmentDisplay.MultiSegmentDisplay();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_DSP_PartNum = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txt_DSP_Build = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txt_FPGA_PartNum = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txt_FPGA_BuildNum = new System.Windows.Forms.TextBox();
            this.UnitScalings = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txt_KVDACScalings = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txt_mADACScalings = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txt_FilDACScalings = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txt_PreheatScalings = new System.Windows.Forms.TextBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txt_KVADScalings = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txt_maADScalings = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txt_FilADScalings = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txt_PreheatADScalings = new System.Windows.Forms.TextBox();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.radio_H4toH8 = new System.Windows.Forms.RadioButton();
            this.radio_H8toH16 = new System.Windows.Forms.RadioButton();
            this.radio_H16toD7 = new System.Windows.Forms.RadioButton();
            this.radio_D7toD30 = new System.Windows.Forms.RadioButton();
            this.radio_OverD30 = new System.Windows.Forms.RadioButton();
            this.radio_NewTube = new System.Windows.Forms.RadioButton();
            this.radio_CustomProfile = new System.Windows.Forms.RadioButton();
            this.box_AdvancedSeasonSettings = new System.Windows.Forms.GroupBox();
            this.btn_OpenSeasonFile = new System.Windows.Forms.Button();
            this.btn_SaveSeasonFile = new System.Windows.Forms.Button();
            this.chk_FilOnDuringSeasoning = new System.Windows.Forms.CheckBox();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.SeasoningGrid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.led_Seasoning = new NationalInstruments.UI.WindowsForms.Led();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txt_LastSeasoning = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txt_TimeSinceLastSeason = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txt_SeasoningStatus = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btn_StartSeasoning = new System.Windows.Forms.Button();
            this.btn_Bypass = new System.Windows.Forms.Button();
            this.box_date = new System.Windows.Forms.GroupBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.Input_KVOVPercent = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.Input_KVRamp = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.Input_mARamp = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.Input_Prewarn = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.Input_ArcCount = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.Input_QuenchTime = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.Input_maxKV = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.Input_maxmA = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Input_WDTVal = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.CB_PrewarningAudio = new System.Windows.Forms.ComboBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.CB_XrayOnWarning = new System.Windows.Forms.ComboBox();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.CB_ExpCountDir = new System.Windows.Forms.ComboBox();
            this.timerModeGroupBox = new System.Windows.Forms.GroupBox();
            this.CB_TimerMode = new System.Windows.Forms.ComboBox();
            this.chkbx_ArcQuenchScheme = new System.Windows.Forms.CheckBox();
            this.btn_UserParamters = new System.Windows.Forms.Button();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.Input_PowerLimit = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.btn_PowerLimit = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label83 = new System.Windows.Forms.Label();
            this.Input_FilLimit = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.btn_FilLimitSettings = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.Input_PreheatLimit = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.btn_PreheatLimit = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.chk_WatchdogEn = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.numEdit_TimeoutVal = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.btn_saveWatchdogSetting = new System.Windows.Forms.Button();
            this.panel_factoryconfigs = new System.Windows.Forms.Panel();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.chk_TransformerOC = new System.Windows.Forms.CheckBox();
            this.chk_OV = new System.Windows.Forms.CheckBox();
            this.chk_UV = new System.Windows.Forms.CheckBox();
            this.chk_OC = new System.Windows.Forms.CheckBox();
            this.chk_UC = new System.Windows.Forms.CheckBox();
            this.chk_InvOT = new System.Windows.Forms.CheckBox();
            this.chk_TubeHeadLamp = new System.Windows.Forms.CheckBox();
            this.chk_Inverter = new System.Windows.Forms.CheckBox();
            this.chk_PrewarnLamp = new System.Windows.Forms.CheckBox();
            this.chk_FilRegulation = new System.Windows.Forms.CheckBox();
            this.chk_Arc = new System.Windows.Forms.CheckBox();
            this.chk_XrayOnLamp = new System.Windows.Forms.CheckBox();
            this.chk_CoolerSel = new System.Windows.Forms.CheckBox();
            this.chk_AC = new System.Windows.Forms.CheckBox();
            this.chk_DC = new System.Windows.Forms.CheckBox();
            this.chk_OP = new System.Windows.Forms.CheckBox();
            this.chk_LVPS = new System.Windows.Forms.CheckBox();
            this.chk_OT = new System.Windows.Forms.CheckBox();
            this.chk_CoolerInt = new System.Windows.Forms.CheckBox();
            this.chk_ExtInt = new System.Windows.Forms.CheckBox();
            this.chk_PTInt = new System.Windows.Forms.CheckBox();
            this.btn_IndiviFaults = new System.Windows.Forms.Button();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.btn_DisableFaults = new NationalInstruments.UI.WindowsForms.Switch();
            this.label94 = new System.Windows.Forms.Label();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.btn_SimulateArc = new System.Windows.Forms.Button();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.radiobtn_Rs232 = new System.Windows.Forms.RadioButton();
            this.radiobtn_USB = new System.Windows.Forms.RadioButton();
            this.radiobtn_Ethernet = new System.Windows.Forms.RadioButton();
            this.btn_SaveCom = new System.Windows.Forms.Button();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.list_Rs232 = new System.Windows.Forms.ListBox();
            this.label76 = new System.Windows.Forms.Label();
            this.list_Baudrate = new System.Windows.Forms.ListBox();
            this.label77 = new System.Windows.Forms.Label();
            this.list_DataBits = new System.Windows.Forms.ListBox();
            this.label78 = new System.Windows.Forms.Label();
            this.list_Parity = new System.Windows.Forms.ListBox();
            this.label79 = new System.Windows.Forms.Label();
            this.list_StopBits = new System.Windows.Forms.ListBox();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txt_IPaddress = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txt_PortNumber = new System.Windows.Forms.TextBox();
            this.btn_saveEthernet = new System.Windows.Forms.Button();
            this.CommandPoller = new System.Windows.Forms.Timer(this.components);
            this.tmr_ExposureTime = new System.Windows.Forms.Timer(this.components);
            this.tmr_OneShotProfile = new System.Windows.Forms.Timer(this.components);
            this.tmr_xray_off = new System.Windows.Forms.Timer(this.components);
            this.tmr_xray_off_dly = new System.Windows.Forms.Timer(this.components);
            this.CommunicationThread = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabcontrol1.SuspendLayout();
            this.MainControl.SuspendLayout();
            this.Status.SuspendLayout();
            this.ShowErrors.SuspendLayout();
            this.FilamentLocalControl.SuspendLayout();
            this.MiscInfo.SuspendLayout();
            this.Seasoning.SuspendLayout();
            this.UserConfigs.SuspendLayout();
            this.FactoryConfigs.SuspendLayout();
            this.Communications.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.box_UserControls.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.Box_ExpoTime.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.xray_control_group.SuspendLayout();
            this.box_HVControl.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grpbx_Remote.SuspendLayout();
            this.grpbx_Local.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.UnitScalings.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.box_AdvancedSeasonSettings.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.box_date.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.timerModeGroupBox.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.panel_factoryconfigs.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarningPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasoningGrid)).BeginInit();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.fileToolStripMenuItem,
                        this.toolsToolStripMenuItem,
                        this.languageToolStripMenuItem,
                        this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // fileToolStripMenuItem
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // exitToolStripMenuItem
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // toolsToolStripMenuItem
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.variousControlToolStripMenuItem,
                        this.changeFirmwareBaudRateToolStripMenuItem,
                        this.oneShotSetupToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // variousControlToolStripMenuItem
            this.variousControlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.disableAutoUpdateToolStripMenuItemToolStripMenuItem,
                        this.reStartGUIToolStripMenuItem});
            this.variousControlToolStripMenuItem.Name = "variousControlToolStripMenuItem";
            this.variousControlToolStripMenuItem.Text = "Various Controls";
            // disableAutoUpdateToolStripMenuItemToolStripMenuItem
            this.disableAutoUpdateToolStripMenuItemToolStripMenuItem.Name = "disableAutoUpdateToolStripMenuItemToolStripMenuItem";
            this.disableAutoUpdateToolStripMenuItemToolStripMenuItem.Text = "Disable Auto Update";
            this.disableAutoUpdateToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.disableAutoUpdateToolStripMenuItemToolStripMenuItem_Click);
            // reStartGUIToolStripMenuItem
            this.reStartGUIToolStripMenuItem.Name = "reStartGUIToolStripMenuItem";
            this.reStartGUIToolStripMenuItem.Text = "Restart GUI";
            this.reStartGUIToolStripMenuItem.Click += new System.EventHandler(this.reStartGUIToolStripMenuItem_Click);
            // changeFirmwareBaudRateToolStripMenuItem
            this.changeFirmwareBaudRateToolStripMenuItem.Name = "changeFirmwareBaudRateToolStripMenuItem";
            this.changeFirmwareBaudRateToolStripMenuItem.Text = "Change Firmware Baud Rate";
            this.changeFirmwareBaudRateToolStripMenuItem.Click += new System.EventHandler(this.changeFirmwareBaudRateToolStripMenuItem_Click);
            // oneShotSetupToolStripMenuItem
            this.oneShotSetupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.openAOneShotProfileToolStripMenuItem,
                        this.createAOneShotProfileToolStripMenuItem});
            this.oneShotSetupToolStripMenuItem.Name = "oneShotSetupToolStripMenuItem";
            this.oneShotSetupToolStripMenuItem.Text = "One Shot Setup";
            // openAOneShotProfileToolStripMenuItem
            this.openAOneShotProfileToolStripMenuItem.Name = "openAOneShotProfileToolStripMenuItem";
            this.openAOneShotProfileToolStripMenuItem.Text = "Open";
            this.openAOneShotProfileToolStripMenuItem.Click += new System.EventHandler(this.openAOneShotProfileToolStripMenuItem_Click);
            // createAOneShotProfileToolStripMenuItem
            this.createAOneShotProfileToolStripMenuItem.Name = "createAOneShotProfileToolStripMenuItem";
            this.createAOneShotProfileToolStripMenuItem.Text = "Create";
            this.createAOneShotProfileToolStripMenuItem.Click += new System.EventHandler(this.createAOneShotProfileToolStripMenuItem_Click);
            // languageToolStripMenuItem
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.englishToolStripMenuItem,
                        this.russianToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "&Language";
            // englishToolStripMenuItem
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // russianToolStripMenuItem
            this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            this.russianToolStripMenuItem.Text = "Russian";
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.russianToolStripMenuItem_Click);
            // helpToolStripMenuItem
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.settingCommunicationsDemoToolStripMenuItem,
                        this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // settingCommunicationsDemoToolStripMenuItem
            this.settingCommunicationsDemoToolStripMenuItem.Name = "settingCommunicationsDemoToolStripMenuItem";
            this.settingCommunicationsDemoToolStripMenuItem.Text = "Communications Setup Demo";
            this.settingCommunicationsDemoToolStripMenuItem.Click += new System.EventHandler(this.settingCommunicationsDemoToolStripMenuItem_Click);
            // aboutToolStripMenuItem
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripStatusLabel1,
                        this.toolStripStatusLabel2,
                        this.toolStripStatusLabel3,
                        this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 698);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip1.TabIndex = 2;
            // toolStripStatusLabel1
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "Not connected";
            // toolStripStatusLabel2
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "";
            // toolStripStatusLabel3
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "";
            // toolStripStatusLabel5
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Text = "";
            // tabcontrol1
            this.tabcontrol1.Controls.Add(this.MainControl);
            this.tabcontrol1.Controls.Add(this.Status);
            this.tabcontrol1.Controls.Add(this.ShowErrors);
            this.tabcontrol1.Controls.Add(this.FilamentLocalControl);
            this.tabcontrol1.Controls.Add(this.MiscInfo);
            this.tabcontrol1.Controls.Add(this.Seasoning);
            this.tabcontrol1.Controls.Add(this.UserConfigs);
            this.tabcontrol1.Controls.Add(this.FactoryConfigs);
            this.tabcontrol1.Controls.Add(this.Communications);
            this.tabcontrol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcontrol1.Name = "tabcontrol1";
            this.tabcontrol1.SelectedIndex = 0;
            this.tabcontrol1.TabIndex = 1;
            this.tabcontrol1.SelectedIndexChanged += new System.EventHandler(this.fnAllButtonsClicks);
            // MainControl
            this.MainControl.Controls.Add(this.groupBox15);
            this.MainControl.Controls.Add(this.groupBox14);
            this.MainControl.Controls.Add(this.groupBox16);
            this.MainControl.Controls.Add(this.groupBox52);
            this.MainControl.Controls.Add(this.box_UserControls);
            this.MainControl.Controls.Add(this.groupBox1);
            this.MainControl.Controls.Add(this.xray_control_group);
            this.MainControl.Controls.Add(this.btn_ResetFaults);
            this.MainControl.Controls.Add(this.box_HVControl);
            this.MainControl.Controls.Add(this.btn_SaveOneShot);
            this.MainControl.Location = new System.Drawing.Point(4, 22);
            this.MainControl.Name = "MainControl";
            this.MainControl.Size = new System.Drawing.Size(1016, 648);
            this.MainControl.TabIndex = 0;
            this.MainControl.Text = "Main Control";
            // Status
            this.Status.Controls.Add(this.groupBox6);
            this.Status.Controls.Add(this.groupBox31);
            this.Status.Location = new System.Drawing.Point(4, 22);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(1016, 648);
            this.Status.TabIndex = 1;
            this.Status.Text = "Status";
            // ShowErrors
            this.ShowErrors.Controls.Add(this.groupBox4);
            this.ShowErrors.Location = new System.Drawing.Point(4, 22);
            this.ShowErrors.Name = "ShowErrors";
            this.ShowErrors.Size = new System.Drawing.Size(1016, 648);
            this.ShowErrors.TabIndex = 2;
            this.ShowErrors.Text = "Errors";
            // FilamentLocalControl
            this.FilamentLocalControl.Controls.Add(this.groupBox8);
            this.FilamentLocalControl.Controls.Add(this.grpbx_Remote);
            this.FilamentLocalControl.Controls.Add(this.grpbx_Local);
            this.FilamentLocalControl.Location = new System.Drawing.Point(4, 22);
            this.FilamentLocalControl.Name = "FilamentLocalControl";
            this.FilamentLocalControl.Size = new System.Drawing.Size(1016, 648);
            this.FilamentLocalControl.TabIndex = 3;
            this.FilamentLocalControl.Text = "Filament Local Control";
            // MiscInfo
            this.MiscInfo.Controls.Add(this.groupBox2);
            this.MiscInfo.Controls.Add(this.groupBox22);
            this.MiscInfo.Controls.Add(this.groupBox12);
            this.MiscInfo.Controls.Add(this.UnitScalings);
            this.MiscInfo.Location = new System.Drawing.Point(4, 22);
            this.MiscInfo.Name = "MiscInfo";
            this.MiscInfo.Size = new System.Drawing.Size(1016, 648);
            this.MiscInfo.TabIndex = 4;
            this.MiscInfo.Text = "Misc Info";
            // Seasoning
            this.Seasoning.Controls.Add(this.groupBox53);
            this.Seasoning.Controls.Add(this.box_AdvancedSeasonSettings);
            this.Seasoning.Controls.Add(this.groupBox59);
            this.Seasoning.Controls.Add(this.groupBox54);
            this.Seasoning.Controls.Add(this.groupBox10);
            this.Seasoning.Controls.Add(this.box_date);
            this.Seasoning.Location = new System.Drawing.Point(4, 22);
            this.Seasoning.Name = "Seasoning";
            this.Seasoning.Size = new System.Drawing.Size(1016, 648);
            this.Seasoning.TabIndex = 5;
            this.Seasoning.Text = "Seasoning";
            // UserConfigs
            this.UserConfigs.Controls.Add(this.groupBox42);
            this.UserConfigs.Controls.Add(this.groupBox43);
            this.UserConfigs.Controls.Add(this.groupBox30);
            this.UserConfigs.Location = new System.Drawing.Point(4, 22);
            this.UserConfigs.Name = "UserConfigs";
            this.UserConfigs.Size = new System.Drawing.Size(1016, 648);
            this.UserConfigs.TabIndex = 6;
            this.UserConfigs.Text = "User Configs";
            // FactoryConfigs
            this.FactoryConfigs.Controls.Add(this.panel_factoryconfigs);
            this.FactoryConfigs.Location = new System.Drawing.Point(4, 22);
            this.FactoryConfigs.Name = "FactoryConfigs";
            this.FactoryConfigs.Size = new System.Drawing.Size(1016, 648);
            this.FactoryConfigs.TabIndex = 7;
            this.FactoryConfigs.Text = "Factory Configs";
            // Communications
            this.Communications.Controls.Add(this.groupBox47);
            this.Communications.Controls.Add(this.groupBox48);
            this.Communications.Controls.Add(this.groupBox49);
            this.Communications.Location = new System.Drawing.Point(4, 22);
            this.Communications.Name = "Communications";
            this.Communications.Size = new System.Drawing.Size(1016, 648);
            this.Communications.TabIndex = 8;
            this.Communications.Text = "Communications";
            // groupBox15
            this.groupBox15.Controls.Add(this.MSSD_KV_Fdbk);
            this.groupBox15.Location = new System.Drawing.Point(6, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(230, 66);
            this.groupBox15.Text = "kV Feedback";
            // MSSD_KV_Fdbk
            this.MSSD_KV_Fdbk.Location = new System.Drawing.Point(11, 20);
            this.MSSD_KV_Fdbk.Name = "MSSD_KV_Fdbk";
            this.MSSD_KV_Fdbk.Size = new System.Drawing.Size(207, 36);
            // groupBox14
            this.groupBox14.Controls.Add(this.MSSD_mAFdBk);
            this.groupBox14.Location = new System.Drawing.Point(242, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(230, 66);
            this.groupBox14.Text = "mA Feedback";
            // MSSD_mAFdBk
            this.MSSD_mAFdBk.Location = new System.Drawing.Point(11, 20);
            this.MSSD_mAFdBk.Name = "MSSD_mAFdBk";
            this.MSSD_mAFdBk.Size = new System.Drawing.Size(207, 36);
            // groupBox16
            this.groupBox16.Controls.Add(this.MSSD_ExpoTimeMin);
            this.groupBox16.Controls.Add(this.MSSD_ExpoTimeSec);
            this.groupBox16.Location = new System.Drawing.Point(478, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(240, 66);
            this.groupBox16.Text = "Exposure Time Remaining";
            // MSSD_ExpoTimeMin
            this.MSSD_ExpoTimeMin.Location = new System.Drawing.Point(10, 20);
            this.MSSD_ExpoTimeMin.Name = "MSSD_ExpoTimeMin";
            this.MSSD_ExpoTimeMin.Size = new System.Drawing.Size(105, 36);
            // MSSD_ExpoTimeSec
            this.MSSD_ExpoTimeSec.Location = new System.Drawing.Point(125, 20);
            this.MSSD_ExpoTimeSec.Name = "MSSD_ExpoTimeSec";
            this.MSSD_ExpoTimeSec.Size = new System.Drawing.Size(105, 36);
            // groupBox52
            this.groupBox52.Controls.Add(this.MSSD_FilFdBk2);
            this.groupBox52.Location = new System.Drawing.Point(724, 6);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(150, 66);
            this.groupBox52.Text = "Filament Current";
            // MSSD_FilFdBk2
            this.MSSD_FilFdBk2.Location = new System.Drawing.Point(13, 28);
            this.MSSD_FilFdBk2.Name = "MSSD_FilFdBk2";
            this.MSSD_FilFdBk2.Size = new System.Drawing.Size(124, 22);
            // box_UserControls
            this.box_UserControls.Controls.Add(this.groupBox13);
            this.box_UserControls.Controls.Add(this.groupBox11);
            this.box_UserControls.Controls.Add(this.Box_ExpoTime);
            this.box_UserControls.Controls.Add(this.groupBox23);
            this.box_UserControls.Location = new System.Drawing.Point(6, 76);
            this.box_UserControls.Name = "box_UserControls";
            this.box_UserControls.Size = new System.Drawing.Size(1002, 340);
            this.box_UserControls.Text = "Operator Set Points";
            // groupBox13
            this.groupBox13.Controls.Add(this.Dial_SetKV);
            this.groupBox13.Controls.Add(this.label1);
            this.groupBox13.Controls.Add(this.Input_KVSet);
            this.groupBox13.Controls.Add(this.btn_KVSet);
            this.groupBox13.Location = new System.Drawing.Point(8, 18);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(230, 314);
            this.groupBox13.Text = "kV Setpoint";
            // Dial_SetKV
            this.Dial_SetKV.Caption = "KV Setpoint";
            this.Dial_SetKV.Location = new System.Drawing.Point(10, 18);
            this.Dial_SetKV.Name = "Dial_SetKV";
            this.Dial_SetKV.Range = new NationalInstruments.UI.Range(0D, 160D);
            this.Dial_SetKV.Size = new System.Drawing.Size(210, 220);
            this.Dial_SetKV.TabIndex = 0;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 249);
            this.label1.Name = "label1";
            this.label1.Text = "Programmed kV:";
            // Input_KVSet
            this.Input_KVSet.Location = new System.Drawing.Point(110, 246);
            this.Input_KVSet.Name = "Input_KVSet";
            this.Input_KVSet.Range = new NationalInstruments.UI.Range(0D, 1000D);
            this.Input_KVSet.Size = new System.Drawing.Size(110, 20);
            this.Input_KVSet.TabIndex = 1;
            this.Input_KVSet.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.Input_KVSet_AfterChangeValue);
            // btn_KVSet
            this.btn_KVSet.Location = new System.Drawing.Point(10, 274);
            this.btn_KVSet.Name = "btn_KVSet";
            this.btn_KVSet.Size = new System.Drawing.Size(210, 30);
            this.btn_KVSet.TabIndex = 2;
            this.btn_KVSet.Text = "Set kV";
            this.btn_KVSet.Click += new System.EventHandler(this.fnAllButtonsClicks);
            this.btn_KVSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_KVSet_MouseDown);
            // groupBox11
            this.groupBox11.Controls.Add(this.Dial_SetmA);
            this.groupBox11.Controls.Add(this.label2);
            this.groupBox11.Controls.Add(this.Input_mASet);
            this.groupBox11.Controls.Add(this.btn_mASet);
            this.groupBox11.Location = new System.Drawing.Point(244, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(230, 314);
            this.groupBox11.Text = "mA Setpoint";
            // Dial_SetmA
            this.Dial_SetmA.Caption = "mA Setpoint";
            this.Dial_SetmA.Location = new System.Drawing.Point(10, 18);
            this.Dial_SetmA.Name = "Dial_SetmA";
            this.Dial_SetmA.Range = new NationalInstruments.UI.Range(0D, 3D);
            this.Dial_SetmA.Size = new System.Drawing.Size(210, 220);
            this.Dial_SetmA.TabIndex = 0;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 249);
            this.label2.Name = "label2";
            this.label2.Text = "Programmed mA:";
            // Input_mASet
            this.Input_mASet.Location = new System.Drawing.Point(110, 246);
            this.Input_mASet.Name = "Input_mASet";
            this.Input_mASet.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.Input_mASet.Size = new System.Drawing.Size(110, 20);
            this.Input_mASet.TabIndex = 1;
            this.Input_mASet.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.Input_mASet_AfterChangeValue);
            // btn_mASet
            this.btn_mASet.Location = new System.Drawing.Point(10, 274);
            this.btn_mASet.Name = "btn_mASet";
            this.btn_mASet.Size = new System.Drawing.Size(210, 30);
            this.btn_mASet.TabIndex = 2;
            this.btn_mASet.Text = "Set mA";
            this.btn_mASet.Click += new System.EventHandler(this.fnAllButtonsClicks);
            this.btn_mASet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_mASet_MouseDown);
            // Box_ExpoTime
            this.Box_ExpoTime.Controls.Add(this.Dial_ExpoTimeMin);
            this.Box_ExpoTime.Controls.Add(this.Dial_ExpoTimeSec);
            this.Box_ExpoTime.Controls.Add(this.label3);
            this.Box_ExpoTime.Controls.Add(this.Input_ExpoTimeMin);
            this.Box_ExpoTime.Controls.Add(this.label4);
            this.Box_ExpoTime.Controls.Add(this.Input_ExpoTimeSec);
            this.Box_ExpoTime.Controls.Add(this.label5);
            this.Box_ExpoTime.Controls.Add(this.btn_ExpoEnable);
            this.Box_ExpoTime.Controls.Add(this.label6);
            this.Box_ExpoTime.Controls.Add(this.btn_ExposureTimeSet);
            this.Box_ExpoTime.Location = new System.Drawing.Point(480, 18);
            this.Box_ExpoTime.Name = "Box_ExpoTime";
            this.Box_ExpoTime.Size = new System.Drawing.Size(386, 314);
            this.Box_ExpoTime.Text = "Exposure Time";
            // Dial_ExpoTimeMin
            this.Dial_ExpoTimeMin.Caption = "Time Interval (minutes)";
            this.Dial_ExpoTimeMin.Location = new System.Drawing.Point(10, 18);
            this.Dial_ExpoTimeMin.Name = "Dial_ExpoTimeMin";
            this.Dial_ExpoTimeMin.Range = new NationalInstruments.UI.Range(0D, 99D);
            this.Dial_ExpoTimeMin.Size = new System.Drawing.Size(180, 190);
            this.Dial_ExpoTimeMin.TabIndex = 0;
            // Dial_ExpoTimeSec
            this.Dial_ExpoTimeSec.Caption = "Time Interval (seconds)";
            this.Dial_ExpoTimeSec.Location = new System.Drawing.Point(196, 18);
            this.Dial_ExpoTimeSec.Name = "Dial_ExpoTimeSec";
            this.Dial_ExpoTimeSec.Range = new NationalInstruments.UI.Range(0D, 59D);
            this.Dial_ExpoTimeSec.Size = new System.Drawing.Size(180, 190);
            this.Dial_ExpoTimeSec.TabIndex = 1;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 219);
            this.label3.Name = "label3";
            this.label3.Text = "Programmed:";
            // Input_ExpoTimeMin
            this.Input_ExpoTimeMin.Location = new System.Drawing.Point(90, 216);
            this.Input_ExpoTimeMin.Name = "Input_ExpoTimeMin";
            this.Input_ExpoTimeMin.Range = new NationalInstruments.UI.Range(0D, 999D);
            this.Input_ExpoTimeMin.Size = new System.Drawing.Size(60, 20);
            this.Input_ExpoTimeMin.TabIndex = 2;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 219);
            this.label4.Name = "label4";
            this.label4.Text = "min";
            // Input_ExpoTimeSec
            this.Input_ExpoTimeSec.Location = new System.Drawing.Point(196, 216);
            this.Input_ExpoTimeSec.Name = "Input_ExpoTimeSec";
            this.Input_ExpoTimeSec.Range = new NationalInstruments.UI.Range(0D, 59D);
            this.Input_ExpoTimeSec.Size = new System.Drawing.Size(60, 20);
            this.Input_ExpoTimeSec.TabIndex = 3;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 219);
            this.label5.Name = "label5";
            this.label5.Text = "s";
            // btn_ExpoEnable
            this.btn_ExpoEnable.Location = new System.Drawing.Point(10, 250);
            this.btn_ExpoEnable.Name = "btn_ExpoEnable";
            this.btn_ExpoEnable.Size = new System.Drawing.Size(80, 30);
            this.btn_ExpoEnable.TabIndex = 4;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(96, 259);
            this.label6.Name = "label6";
            this.label6.Text = "Exposure timer";
            // btn_ExposureTimeSet
            this.btn_ExposureTimeSet.Location = new System.Drawing.Point(196, 274);
            this.btn_ExposureTimeSet.Name = "btn_ExposureTimeSet";
            this.btn_ExposureTimeSet.Size = new System.Drawing.Size(180, 30);
            this.btn_ExposureTimeSet.TabIndex = 5;
            this.btn_ExposureTimeSet.Text = "Set Exposure Time";
            this.btn_ExposureTimeSet.Click += new System.EventHandler(this.fnAllButtonsClicks);
            this.btn_ExposureTimeSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_ExposureTimeSet_MouseDown);
            // groupBox23
            this.groupBox23.Controls.Add(this.btn_MaxmA);
            this.groupBox23.Location = new System.Drawing.Point(872, 18);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(122, 70);
            this.groupBox23.Text = "Max mA Mode";
            // btn_MaxmA
            this.btn_MaxmA.Location = new System.Drawing.Point(10, 24);
            this.btn_MaxmA.Name = "btn_MaxmA";
            this.btn_MaxmA.Size = new System.Drawing.Size(100, 30);
            this.btn_MaxmA.TabIndex = 0;
            // groupBox1
            this.groupBox1.Controls.Add(this.led_XrayStat1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.led_Prewarn);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.led_filenable);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.led_Intlk1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.led_Intlk2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.led_PSFault1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.WarningPic);
            this.groupBox1.Location = new System.Drawing.Point(6, 422);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(466, 126);
            this.groupBox1.Text = "Supply Status";
            // led_XrayStat1
            this.led_XrayStat1.Location = new System.Drawing.Point(12, 22);
            this.led_XrayStat1.Name = "led_XrayStat1";
            this.led_XrayStat1.Size = new System.Drawing.Size(24, 24);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 27);
            this.label7.Name = "label7";
            this.label7.Text = "HV Outputs Enabled";
            // led_Prewarn
            this.led_Prewarn.Location = new System.Drawing.Point(12, 56);
            this.led_Prewarn.Name = "led_Prewarn";
            this.led_Prewarn.Size = new System.Drawing.Size(24, 24);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(42, 61);
            this.label8.Name = "label8";
            this.label8.Text = "X-Ray On";
            // led_filenable
            this.led_filenable.Location = new System.Drawing.Point(12, 90);
            this.led_filenable.Name = "led_filenable";
            this.led_filenable.Size = new System.Drawing.Size(24, 24);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(42, 95);
            this.label9.Name = "label9";
            this.label9.Text = "Filament Enabled";
            // led_Intlk1
            this.led_Intlk1.Location = new System.Drawing.Point(190, 22);
            this.led_Intlk1.Name = "led_Intlk1";
            this.led_Intlk1.Size = new System.Drawing.Size(24, 24);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(220, 27);
            this.label10.Name = "label10";
            this.label10.Text = "Interlock 1 Fault";
            // led_Intlk2
            this.led_Intlk2.Location = new System.Drawing.Point(190, 56);
            this.led_Intlk2.Name = "led_Intlk2";
            this.led_Intlk2.Size = new System.Drawing.Size(24, 24);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(220, 61);
            this.label11.Name = "label11";
            this.label11.Text = "Interlock 2 Fault";
            // led_PSFault1
            this.led_PSFault1.Location = new System.Drawing.Point(190, 90);
            this.led_PSFault1.Name = "led_PSFault1";
            this.led_PSFault1.Size = new System.Drawing.Size(24, 24);
            this.led_PSFault1.DoubleClick += new System.EventHandler(this.led_PSFault1_DoubleClick);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(220, 95);
            this.label12.Name = "label12";
            this.label12.Text = "Supply Fault";
            // WarningPic
            this.WarningPic.Location = new System.Drawing.Point(370, 22);
            this.WarningPic.Name = "WarningPic";
            this.WarningPic.Size = new System.Drawing.Size(84, 84);
            this.WarningPic.TabStop = false;
            this.WarningPic.Visible = false;
            // xray_control_group
            this.xray_control_group.Controls.Add(this.btn_xray_on);
            this.xray_control_group.Controls.Add(this.btn_xray_off);
            this.xray_control_group.Location = new System.Drawing.Point(478, 422);
            this.xray_control_group.Name = "xray_control_group";
            this.xray_control_group.Size = new System.Drawing.Size(300, 126);
            this.xray_control_group.Text = "X-Ray Control";
            // btn_xray_on
            this.btn_xray_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_xray_on.Location = new System.Drawing.Point(10, 22);
            this.btn_xray_on.Name = "btn_xray_on";
            this.btn_xray_on.Size = new System.Drawing.Size(136, 90);
            this.btn_xray_on.TabIndex = 0;
            this.btn_xray_on.Text = "X-RAY ON";
            this.btn_xray_on.Click += new System.EventHandler(this.btn_xray_on_Click);
            // btn_xray_off
            this.btn_xray_off.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_xray_off.Location = new System.Drawing.Point(154, 22);
            this.btn_xray_off.Name = "btn_xray_off";
            this.btn_xray_off.Size = new System.Drawing.Size(136, 90);
            this.btn_xray_off.TabIndex = 1;
            this.btn_xray_off.Text = "X-RAY OFF";
            this.btn_xray_off.Click += new System.EventHandler(this.btn_xray_off_Click);
            // btn_ResetFaults
            this.btn_ResetFaults.Location = new System.Drawing.Point(784, 430);
            this.btn_ResetFaults.Name = "btn_ResetFaults";
            this.btn_ResetFaults.Size = new System.Drawing.Size(224, 36);
            this.btn_ResetFaults.TabIndex = 0;
            this.btn_ResetFaults.Text = "Reset Faults";
            this.btn_ResetFaults.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // box_HVControl
            this.box_HVControl.Controls.Add(this.btn_HVControl);
            this.box_HVControl.Controls.Add(this.label32);
            this.box_HVControl.Location = new System.Drawing.Point(784, 470);
            this.box_HVControl.Name = "box_HVControl";
            this.box_HVControl.Size = new System.Drawing.Size(110, 78);
            this.box_HVControl.Text = "HV Control";
            this.box_HVControl.Visible = false;
            // btn_HVControl
            this.btn_HVControl.Location = new System.Drawing.Point(8, 20);
            this.btn_HVControl.Name = "btn_HVControl";
            this.btn_HVControl.Size = new System.Drawing.Size(94, 30);
            this.btn_HVControl.TabIndex = 0;
            this.btn_HVControl.Visible = false;
            this.btn_HVControl.Click += new System.EventHandler(this.fnAllButtonsClicks);
            this.btn_HVControl.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.btn_HVControl_StateChanged);
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 56);
            this.label32.Name = "label32";
            this.label32.Text = "High Voltage";
            this.label32.Visible = false;
            // btn_SaveOneShot
            this.btn_SaveOneShot.Location = new System.Drawing.Point(900, 476);
            this.btn_SaveOneShot.Name = "btn_SaveOneShot";
            this.btn_SaveOneShot.Size = new System.Drawing.Size(108, 72);
            this.btn_SaveOneShot.TabIndex = 1;
            this.btn_SaveOneShot.Text = "Save One Shot Settings";
            this.btn_SaveOneShot.Visible = false;
            this.btn_SaveOneShot.Click += new System.EventHandler(this.btn_SaveOneShot_Click);
            // groupBox6
            this.groupBox6.Controls.Add(this.led_PowerOn);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.led_SupplyReady);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.led_xraystat2);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.led_FilOn);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.led_PSFault2);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.led_InternalIntlk);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 226);
            this.groupBox6.Text = "Supply Status";
            // led_PowerOn
            this.led_PowerOn.Location = new System.Drawing.Point(14, 24);
            this.led_PowerOn.Name = "led_PowerOn";
            this.led_PowerOn.Size = new System.Drawing.Size(24, 24);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(44, 29);
            this.label13.Name = "label13";
            this.label13.Text = "Power On";
            // led_SupplyReady
            this.led_SupplyReady.Location = new System.Drawing.Point(14, 56);
            this.led_SupplyReady.Name = "led_SupplyReady";
            this.led_SupplyReady.Size = new System.Drawing.Size(24, 24);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(44, 61);
            this.label14.Name = "label14";
            this.label14.Text = "Supply Ready";
            // led_xraystat2
            this.led_xraystat2.Location = new System.Drawing.Point(14, 88);
            this.led_xraystat2.Name = "led_xraystat2";
            this.led_xraystat2.Size = new System.Drawing.Size(24, 24);
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(44, 93);
            this.label15.Name = "label15";
            this.label15.Text = "HV Outputs Enabled";
            // led_FilOn
            this.led_FilOn.Location = new System.Drawing.Point(14, 120);
            this.led_FilOn.Name = "led_FilOn";
            this.led_FilOn.Size = new System.Drawing.Size(24, 24);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(44, 125);
            this.label16.Name = "label16";
            this.label16.Text = "Filament On";
            // led_PSFault2
            this.led_PSFault2.Location = new System.Drawing.Point(14, 152);
            this.led_PSFault2.Name = "led_PSFault2";
            this.led_PSFault2.Size = new System.Drawing.Size(24, 24);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(44, 157);
            this.label17.Name = "label17";
            this.label17.Text = "HV Fault";
            // led_InternalIntlk
            this.led_InternalIntlk.Location = new System.Drawing.Point(14, 184);
            this.led_InternalIntlk.Name = "led_InternalIntlk";
            this.led_InternalIntlk.Size = new System.Drawing.Size(24, 24);
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(44, 189);
            this.label18.Name = "label18";
            this.label18.Text = "Internal Interlock Fault";
            // groupBox31
            this.groupBox31.Controls.Add(this.led_TransOCFault);
            this.groupBox31.Controls.Add(this.label19);
            this.groupBox31.Controls.Add(this.led_OV);
            this.groupBox31.Controls.Add(this.label20);
            this.groupBox31.Controls.Add(this.led_UV);
            this.groupBox31.Controls.Add(this.label21);
            this.groupBox31.Controls.Add(this.led_OC);
            this.groupBox31.Controls.Add(this.label22);
            this.groupBox31.Controls.Add(this.led_UC);
            this.groupBox31.Controls.Add(this.label23);
            this.groupBox31.Controls.Add(this.led_InverterOT);
            this.groupBox31.Controls.Add(this.label24);
            this.groupBox31.Controls.Add(this.led_TubeHeadLamp);
            this.groupBox31.Controls.Add(this.label25);
            this.groupBox31.Controls.Add(this.led_InverterFault);
            this.groupBox31.Controls.Add(this.label26);
            this.groupBox31.Controls.Add(this.led_PrewarnLamp);
            this.groupBox31.Controls.Add(this.label27);
            this.groupBox31.Controls.Add(this.led_FilReg);
            this.groupBox31.Controls.Add(this.label28);
            this.groupBox31.Controls.Add(this.led_Arc);
            this.groupBox31.Controls.Add(this.label29);
            this.groupBox31.Controls.Add(this.led_XRayLamp);
            this.groupBox31.Controls.Add(this.label30);
            this.groupBox31.Controls.Add(this.led_CoolerSel);
            this.groupBox31.Controls.Add(this.label31);
            this.groupBox31.Controls.Add(this.led_ACLine);
            this.groupBox31.Controls.Add(this.label34);
            this.groupBox31.Controls.Add(this.led_DCRail);
            this.groupBox31.Controls.Add(this.label35);
            this.groupBox31.Controls.Add(this.led_LVPSNeg15);
            this.groupBox31.Controls.Add(this.label36);
            this.groupBox31.Controls.Add(this.led_LVPSPos15);
            this.groupBox31.Controls.Add(this.label37);
            this.groupBox31.Controls.Add(this.led_WatchDogFault);
            this.groupBox31.Controls.Add(this.label38);
            this.groupBox31.Controls.Add(this.led_OverTemp);
            this.groupBox31.Controls.Add(this.label39);
            this.groupBox31.Controls.Add(this.led_OP);
            this.groupBox31.Controls.Add(this.label40);
            this.groupBox31.Controls.Add(this.led_CoolerInt);
            this.groupBox31.Controls.Add(this.label41);
            this.groupBox31.Controls.Add(this.led_ExtInt);
            this.groupBox31.Controls.Add(this.label42);
            this.groupBox31.Controls.Add(this.led_PTInt);
            this.groupBox31.Controls.Add(this.label43);
            this.groupBox31.Location = new System.Drawing.Point(312, 6);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(696, 290);
            this.groupBox31.Text = "Fault Status";
            // led_TransOCFault
            this.led_TransOCFault.Location = new System.Drawing.Point(14, 24);
            this.led_TransOCFault.Name = "led_TransOCFault";
            this.led_TransOCFault.Size = new System.Drawing.Size(24, 24);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(44, 29);
            this.label19.Name = "label19";
            this.label19.Text = "Transformer Over Current";
            // led_OV
            this.led_OV.Location = new System.Drawing.Point(14, 56);
            this.led_OV.Name = "led_OV";
            this.led_OV.Size = new System.Drawing.Size(24, 24);
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(44, 61);
            this.label20.Name = "label20";
            this.label20.Text = "Over Voltage";
            // led_UV
            this.led_UV.Location = new System.Drawing.Point(14, 88);
            this.led_UV.Name = "led_UV";
            this.led_UV.Size = new System.Drawing.Size(24, 24);
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(44, 93);
            this.label21.Name = "label21";
            this.label21.Text = "Under Voltage";
            // led_OC
            this.led_OC.Location = new System.Drawing.Point(14, 120);
            this.led_OC.Name = "led_OC";
            this.led_OC.Size = new System.Drawing.Size(24, 24);
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(44, 125);
            this.label22.Name = "label22";
            this.label22.Text = "Over Current";
            // led_UC
            this.led_UC.Location = new System.Drawing.Point(14, 152);
            this.led_UC.Name = "led_UC";
            this.led_UC.Size = new System.Drawing.Size(24, 24);
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(44, 157);
            this.label23.Name = "label23";
            this.label23.Text = "Under Current";
            // led_InverterOT
            this.led_InverterOT.Location = new System.Drawing.Point(14, 184);
            this.led_InverterOT.Name = "led_InverterOT";
            this.led_InverterOT.Size = new System.Drawing.Size(24, 24);
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(44, 189);
            this.label24.Name = "label24";
            this.label24.Text = "Inverter Over Temperature";
            // led_TubeHeadLamp
            this.led_TubeHeadLamp.Location = new System.Drawing.Point(14, 216);
            this.led_TubeHeadLamp.Name = "led_TubeHeadLamp";
            this.led_TubeHeadLamp.Size = new System.Drawing.Size(24, 24);
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(44, 221);
            this.label25.Name = "label25";
            this.label25.Text = "Tube Head X-Ray On Lamp";
            // led_InverterFault
            this.led_InverterFault.Location = new System.Drawing.Point(14, 248);
            this.led_InverterFault.Name = "led_InverterFault";
            this.led_InverterFault.Size = new System.Drawing.Size(24, 24);
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(44, 253);
            this.label26.Name = "label26";
            this.label26.Text = "Inverter Fault";
            // led_PrewarnLamp
            this.led_PrewarnLamp.Location = new System.Drawing.Point(242, 24);
            this.led_PrewarnLamp.Name = "led_PrewarnLamp";
            this.led_PrewarnLamp.Size = new System.Drawing.Size(24, 24);
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(272, 29);
            this.label27.Name = "label27";
            this.label27.Text = "Front Panel Prewarn Lamp";
            // led_FilReg
            this.led_FilReg.Location = new System.Drawing.Point(242, 56);
            this.led_FilReg.Name = "led_FilReg";
            this.led_FilReg.Size = new System.Drawing.Size(24, 24);
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(272, 61);
            this.label28.Name = "label28";
            this.label28.Text = "Filament Regulation";
            // led_Arc
            this.led_Arc.Location = new System.Drawing.Point(242, 88);
            this.led_Arc.Name = "led_Arc";
            this.led_Arc.Size = new System.Drawing.Size(24, 24);
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(272, 93);
            this.label29.Name = "label29";
            this.label29.Text = "Arc";
            // led_XRayLamp
            this.led_XRayLamp.Location = new System.Drawing.Point(242, 120);
            this.led_XRayLamp.Name = "led_XRayLamp";
            this.led_XRayLamp.Size = new System.Drawing.Size(24, 24);
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(272, 125);
            this.label30.Name = "label30";
            this.label30.Text = "Front Panel X-Ray On Lamp";
            // led_CoolerSel
            this.led_CoolerSel.Location = new System.Drawing.Point(242, 152);
            this.led_CoolerSel.Name = "led_CoolerSel";
            this.led_CoolerSel.Size = new System.Drawing.Size(24, 24);
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(272, 157);
            this.label31.Name = "label31";
            this.label31.Text = "Cooler Select";
            // led_ACLine
            this.led_ACLine.Location = new System.Drawing.Point(242, 184);
            this.led_ACLine.Name = "led_ACLine";
            this.led_ACLine.Size = new System.Drawing.Size(24, 24);
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(272, 189);
            this.label34.Name = "label34";
            this.label34.Text = "AC Line";
            // led_DCRail
            this.led_DCRail.Location = new System.Drawing.Point(242, 216);
            this.led_DCRail.Name = "led_DCRail";
            this.led_DCRail.Size = new System.Drawing.Size(24, 24);
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(272, 221);
            this.label35.Name = "label35";
            this.label35.Text = "DC Rail";
            // led_LVPSNeg15
            this.led_LVPSNeg15.Location = new System.Drawing.Point(242, 248);
            this.led_LVPSNeg15.Name = "led_LVPSNeg15";
            this.led_LVPSNeg15.Size = new System.Drawing.Size(24, 24);
            // label36
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(272, 253);
            this.label36.Name = "label36";
            this.label36.Text = "Low Voltage Supply -15 V";
            // led_LVPSPos15
            this.led_LVPSPos15.Location = new System.Drawing.Point(470, 24);
            this.led_LVPSPos15.Name = "led_LVPSPos15";
            this.led_LVPSPos15.Size = new System.Drawing.Size(24, 24);
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(500, 29);
            this.label37.Name = "label37";
            this.label37.Text = "Low Voltage Supply +15 V";
            // led_WatchDogFault
            this.led_WatchDogFault.Location = new System.Drawing.Point(470, 56);
            this.led_WatchDogFault.Name = "led_WatchDogFault";
            this.led_WatchDogFault.Size = new System.Drawing.Size(24, 24);
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(500, 61);
            this.label38.Name = "label38";
            this.label38.Text = "Watchdog";
            // led_OverTemp
            this.led_OverTemp.Location = new System.Drawing.Point(470, 88);
            this.led_OverTemp.Name = "led_OverTemp";
            this.led_OverTemp.Size = new System.Drawing.Size(24, 24);
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(500, 93);
            this.label39.Name = "label39";
            this.label39.Text = "Over Temperature";
            // led_OP
            this.led_OP.Location = new System.Drawing.Point(470, 120);
            this.led_OP.Name = "led_OP";
            this.led_OP.Size = new System.Drawing.Size(24, 24);
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(500, 125);
            this.label40.Name = "label40";
            this.label40.Text = "Over Power";
            // led_CoolerInt
            this.led_CoolerInt.Location = new System.Drawing.Point(470, 152);
            this.led_CoolerInt.Name = "led_CoolerInt";
            this.led_CoolerInt.Size = new System.Drawing.Size(24, 24);
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(500, 157);
            this.label41.Name = "label41";
            this.label41.Text = "Cooler Interlock";
            // led_ExtInt
            this.led_ExtInt.Location = new System.Drawing.Point(470, 184);
            this.led_ExtInt.Name = "led_ExtInt";
            this.led_ExtInt.Size = new System.Drawing.Size(24, 24);
            // label42
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(500, 189);
            this.label42.Name = "label42";
            this.label42.Text = "External Interlock";
            // led_PTInt
            this.led_PTInt.Location = new System.Drawing.Point(470, 216);
            this.led_PTInt.Name = "led_PTInt";
            this.led_PTInt.Size = new System.Drawing.Size(24, 24);
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(500, 221);
            this.label43.Name = "label43";
            this.label43.Text = "PT Interlock";
            // groupBox4
            this.groupBox4.Controls.Add(this.ErrorList);
            this.groupBox4.Controls.Add(this.btn_ClearErrors);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1002, 632);
            this.groupBox4.Text = "Messages and Errors";
            // ErrorList
            this.ErrorList.HorizontalScrollbar = true;
            this.ErrorList.IntegralHeight = false;
            this.ErrorList.Location = new System.Drawing.Point(10, 20);
            this.ErrorList.Name = "ErrorList";
            this.ErrorList.Size = new System.Drawing.Size(982, 563);
            this.ErrorList.TabIndex = 0;
            // btn_ClearErrors
            this.btn_ClearErrors.Location = new System.Drawing.Point(10, 592);
            this.btn_ClearErrors.Name = "btn_ClearErrors";
            this.btn_ClearErrors.Size = new System.Drawing.Size(160, 30);
            this.btn_ClearErrors.TabIndex = 1;
            this.btn_ClearErrors.Text = "Clear Messages";
            this.btn_ClearErrors.Click += new System.EventHandler(this.btn_ClearErrors_Click);
            // groupBox8
            this.groupBox8.Controls.Add(this.btn_FilOnOffControl);
            this.groupBox8.Controls.Add(this.label33);
            this.groupBox8.Controls.Add(this.btn_FilParamters);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 126);
            this.groupBox8.Text = "Filament Control";
            // btn_FilOnOffControl
            this.btn_FilOnOffControl.Location = new System.Drawing.Point(14, 24);
            this.btn_FilOnOffControl.Name = "btn_FilOnOffControl";
            this.btn_FilOnOffControl.Size = new System.Drawing.Size(100, 34);
            this.btn_FilOnOffControl.TabIndex = 0;
            this.btn_FilOnOffControl.Click += new System.EventHandler(this.fnAllButtonsClicks);
            this.btn_FilOnOffControl.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.btn_FilOnOffControl_StateChanged);
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(124, 35);
            this.label33.Name = "label33";
            this.label33.Text = "Filament On/Off";
            // btn_FilParamters
            this.btn_FilParamters.Location = new System.Drawing.Point(14, 76);
            this.btn_FilParamters.Name = "btn_FilParamters";
            this.btn_FilParamters.Size = new System.Drawing.Size(272, 30);
            this.btn_FilParamters.TabIndex = 1;
            this.btn_FilParamters.Text = "Request Filament Settings";
            this.btn_FilParamters.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // grpbx_Remote
            this.grpbx_Remote.Controls.Add(this.btn_ReqKVSet);
            this.grpbx_Remote.Controls.Add(this.MSSD_KVProg);
            this.grpbx_Remote.Location = new System.Drawing.Point(6, 138);
            this.grpbx_Remote.Name = "grpbx_Remote";
            this.grpbx_Remote.Size = new System.Drawing.Size(300, 128);
            this.grpbx_Remote.Text = "kV Set Point";
            // btn_ReqKVSet
            this.btn_ReqKVSet.Location = new System.Drawing.Point(14, 22);
            this.btn_ReqKVSet.Name = "btn_ReqKVSet";
            this.btn_ReqKVSet.Size = new System.Drawing.Size(272, 30);
            this.btn_ReqKVSet.TabIndex = 0;
            this.btn_ReqKVSet.Text = "Request Programmed kV";
            this.btn_ReqKVSet.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // MSSD_KVProg
            this.MSSD_KVProg.Location = new System.Drawing.Point(14, 66);
            this.MSSD_KVProg.Name = "MSSD_KVProg";
            this.MSSD_KVProg.Size = new System.Drawing.Size(225, 39);
            // grpbx_Local
            this.grpbx_Local.Controls.Add(this.groupBox45);
            this.grpbx_Local.Controls.Add(this.groupBox29);
            this.grpbx_Local.Controls.Add(this.groupBox19);
            this.grpbx_Local.Controls.Add(this.groupBox26);
            this.grpbx_Local.Controls.Add(this.groupBox27);
            this.grpbx_Local.Controls.Add(this.groupBox28);
            this.grpbx_Local.Location = new System.Drawing.Point(312, 6);
            this.grpbx_Local.Name = "grpbx_Local";
            this.grpbx_Local.Size = new System.Drawing.Size(526, 260);
            this.grpbx_Local.Text = "Readbacks";
            // groupBox45
            this.groupBox45.Controls.Add(this.MSSD_FilFdBk);
            this.groupBox45.Location = new System.Drawing.Point(10, 20);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(250, 70);
            this.groupBox45.Text = "Filament Current";
            // MSSD_FilFdBk
            this.MSSD_FilFdBk.Location = new System.Drawing.Point(12, 20);
            this.MSSD_FilFdBk.Name = "MSSD_FilFdBk";
            this.MSSD_FilFdBk.Size = new System.Drawing.Size(225, 39);
            // groupBox29
            this.groupBox29.Controls.Add(this.MSSD_mAAnodeFdBk);
            this.groupBox29.Location = new System.Drawing.Point(268, 20);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(250, 70);
            this.groupBox29.Text = "Anode mA";
            // MSSD_mAAnodeFdBk
            this.MSSD_mAAnodeFdBk.Location = new System.Drawing.Point(12, 20);
            this.MSSD_mAAnodeFdBk.Name = "MSSD_mAAnodeFdBk";
            this.MSSD_mAAnodeFdBk.Size = new System.Drawing.Size(225, 39);
            // groupBox19
            this.groupBox19.Controls.Add(this.MSSD_KVProgFdBk);
            this.groupBox19.Location = new System.Drawing.Point(10, 98);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(250, 70);
            this.groupBox19.Text = "Programmed kV";
            // MSSD_KVProgFdBk
            this.MSSD_KVProgFdBk.Location = new System.Drawing.Point(12, 20);
            this.MSSD_KVProgFdBk.Name = "MSSD_KVProgFdBk";
            this.MSSD_KVProgFdBk.Size = new System.Drawing.Size(225, 39);
            // groupBox26
            this.groupBox26.Controls.Add(this.MSSD_mAProgFdBk);
            this.groupBox26.Location = new System.Drawing.Point(268, 98);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(250, 70);
            this.groupBox26.Text = "Programmed mA";
            // MSSD_mAProgFdBk
            this.MSSD_mAProgFdBk.Location = new System.Drawing.Point(12, 20);
            this.MSSD_mAProgFdBk.Name = "MSSD_mAProgFdBk";
            this.MSSD_mAProgFdBk.Size = new System.Drawing.Size(225, 39);
            // groupBox27
            this.groupBox27.Controls.Add(this.MSSD_LimitProgFdBk);
            this.groupBox27.Location = new System.Drawing.Point(10, 176);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(250, 70);
            this.groupBox27.Text = "Filament Limit";
            // MSSD_LimitProgFdBk
            this.MSSD_LimitProgFdBk.Location = new System.Drawing.Point(12, 20);
            this.MSSD_LimitProgFdBk.Name = "MSSD_LimitProgFdBk";
            this.MSSD_LimitProgFdBk.Size = new System.Drawing.Size(225, 39);
            // groupBox28
            this.groupBox28.Controls.Add(this.MSSD_PreheatProgFdBk);
            this.groupBox28.Location = new System.Drawing.Point(268, 176);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(250, 70);
            this.groupBox28.Text = "Filament Preheat";
            // MSSD_PreheatProgFdBk
            this.MSSD_PreheatProgFdBk.Location = new System.Drawing.Point(12, 20);
            this.MSSD_PreheatProgFdBk.Name = "MSSD_PreheatProgFdBk";
            this.MSSD_PreheatProgFdBk.Size = new System.Drawing.Size(225, 39);
            // groupBox2
            this.groupBox2.Controls.Add(this.thermometer2);
            this.groupBox2.Controls.Add(this.mssd_Temperature);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.mssd_TemperatureF);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 300);
            this.groupBox2.Text = "Temperature";
            // thermometer2
            this.thermometer2.Location = new System.Drawing.Point(14, 22);
            this.thermometer2.Name = "thermometer2";
            this.thermometer2.Range = new NationalInstruments.UI.Range(0D, 310D);
            this.thermometer2.Size = new System.Drawing.Size(70, 264);
            // mssd_Temperature
            this.mssd_Temperature.Location = new System.Drawing.Point(100, 60);
            this.mssd_Temperature.Name = "mssd_Temperature";
            this.mssd_Temperature.Size = new System.Drawing.Size(80, 28);
            // label44
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(186, 67);
            this.label44.Name = "label44";
            this.label44.Text = "°C";
            // mssd_TemperatureF
            this.mssd_TemperatureF.Location = new System.Drawing.Point(100, 110);
            this.mssd_TemperatureF.Name = "mssd_TemperatureF";
            this.mssd_TemperatureF.Size = new System.Drawing.Size(80, 28);
            // label45
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(186, 117);
            this.label45.Name = "label45";
            this.label45.Text = "°F";
            // groupBox22
            this.groupBox22.Controls.Add(this.label46);
            this.groupBox22.Controls.Add(this.mssd_KVmonCath);
            this.groupBox22.Controls.Add(this.label47);
            this.groupBox22.Controls.Add(this.mssd_ACLineCath);
            this.groupBox22.Controls.Add(this.label48);
            this.groupBox22.Controls.Add(this.mssd_DCRailCath);
            this.groupBox22.Controls.Add(this.label49);
            this.groupBox22.Controls.Add(this.mssd_Pos15);
            this.groupBox22.Controls.Add(this.label50);
            this.groupBox22.Controls.Add(this.mssd_Neg15);
            this.groupBox22.Location = new System.Drawing.Point(272, 6);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(330, 190);
            this.groupBox22.Text = "Analog Monitors";
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(14, 28);
            this.label46.Name = "label46";
            this.label46.Text = "kV Monitor (kV)";
            // mssd_KVmonCath
            this.mssd_KVmonCath.Location = new System.Drawing.Point(190, 24);
            this.mssd_KVmonCath.Name = "mssd_KVmonCath";
            this.mssd_KVmonCath.Size = new System.Drawing.Size(124, 22);
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(14, 60);
            this.label47.Name = "label47";
            this.label47.Text = "AC Line (V)";
            // mssd_ACLineCath
            this.mssd_ACLineCath.Location = new System.Drawing.Point(190, 56);
            this.mssd_ACLineCath.Name = "mssd_ACLineCath";
            this.mssd_ACLineCath.Size = new System.Drawing.Size(124, 22);
            // label48
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(14, 92);
            this.label48.Name = "label48";
            this.label48.Text = "DC Rail (V)";
            // mssd_DCRailCath
            this.mssd_DCRailCath.Location = new System.Drawing.Point(190, 88);
            this.mssd_DCRailCath.Name = "mssd_DCRailCath";
            this.mssd_DCRailCath.Size = new System.Drawing.Size(124, 22);
            // label49
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(14, 124);
            this.label49.Name = "label49";
            this.label49.Text = "+15 V Supply (V)";
            // mssd_Pos15
            this.mssd_Pos15.Location = new System.Drawing.Point(190, 120);
            this.mssd_Pos15.Name = "mssd_Pos15";
            this.mssd_Pos15.Size = new System.Drawing.Size(124, 22);
            // label50
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(14, 156);
            this.label50.Name = "label50";
            this.label50.Text = "-15 V Supply (V)";
            // mssd_Neg15
            this.mssd_Neg15.Location = new System.Drawing.Point(190, 152);
            this.mssd_Neg15.Name = "mssd_Neg15";
            this.mssd_Neg15.Size = new System.Drawing.Size(124, 22);
            // groupBox12
            this.groupBox12.Controls.Add(this.label51);
            this.groupBox12.Controls.Add(this.txt_DSP_PartNum);
            this.groupBox12.Controls.Add(this.label52);
            this.groupBox12.Controls.Add(this.txt_DSP_Build);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.txt_FPGA_PartNum);
            this.groupBox12.Controls.Add(this.label54);
            this.groupBox12.Controls.Add(this.txt_FPGA_BuildNum);
            this.groupBox12.Location = new System.Drawing.Point(608, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(400, 150);
            this.groupBox12.Text = "Firmware";
            // label51
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(14, 27);
            this.label51.Name = "label51";
            this.label51.Text = "DSP Part Number";
            // txt_DSP_PartNum
            this.txt_DSP_PartNum.Location = new System.Drawing.Point(150, 24);
            this.txt_DSP_PartNum.Name = "txt_DSP_PartNum";
            this.txt_DSP_PartNum.ReadOnly = true;
            this.txt_DSP_PartNum.Size = new System.Drawing.Size(236, 20);
            this.txt_DSP_PartNum.TabIndex = 0;
            // label52
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(14, 57);
            this.label52.Name = "label52";
            this.label52.Text = "DSP Build";
            // txt_DSP_Build
            this.txt_DSP_Build.Location = new System.Drawing.Point(150, 54);
            this.txt_DSP_Build.Name = "txt_DSP_Build";
            this.txt_DSP_Build.ReadOnly = true;
            this.txt_DSP_Build.Size = new System.Drawing.Size(236, 20);
            this.txt_DSP_Build.TabIndex = 1;
            // label53
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(14, 87);
            this.label53.Name = "label53";
            this.label53.Text = "FPGA Part Number";
            // txt_FPGA_PartNum
            this.txt_FPGA_PartNum.Location = new System.Drawing.Point(150, 84);
            this.txt_FPGA_PartNum.Name = "txt_FPGA_PartNum";
            this.txt_FPGA_PartNum.ReadOnly = true;
            this.txt_FPGA_PartNum.Size = new System.Drawing.Size(236, 20);
            this.txt_FPGA_PartNum.TabIndex = 2;
            // label54
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(14, 117);
            this.label54.Name = "label54";
            this.label54.Text = "FPGA Build";
            // txt_FPGA_BuildNum
            this.txt_FPGA_BuildNum.Location = new System.Drawing.Point(150, 114);
            this.txt_FPGA_BuildNum.Name = "txt_FPGA_BuildNum";
            this.txt_FPGA_BuildNum.ReadOnly = true;
            this.txt_FPGA_BuildNum.Size = new System.Drawing.Size(236, 20);
            this.txt_FPGA_BuildNum.TabIndex = 3;
            // UnitScalings
            this.UnitScalings.Controls.Add(this.groupBox24);
            this.UnitScalings.Controls.Add(this.groupBox25);
            this.UnitScalings.Location = new System.Drawing.Point(272, 202);
            this.UnitScalings.Name = "UnitScalings";
            this.UnitScalings.Size = new System.Drawing.Size(736, 166);
            this.UnitScalings.Text = "Unit Scalings";
            // groupBox24
            this.groupBox24.Controls.Add(this.label55);
            this.groupBox24.Controls.Add(this.txt_KVDACScalings);
            this.groupBox24.Controls.Add(this.label56);
            this.groupBox24.Controls.Add(this.txt_mADACScalings);
            this.groupBox24.Controls.Add(this.label58);
            this.groupBox24.Controls.Add(this.txt_FilDACScalings);
            this.groupBox24.Controls.Add(this.label60);
            this.groupBox24.Controls.Add(this.txt_PreheatScalings);
            this.groupBox24.Location = new System.Drawing.Point(10, 20);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(352, 136);
            this.groupBox24.Text = "DAC Scalings (per bit)";
            // label55
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(14, 25);
            this.label55.Name = "label55";
            this.label55.Text = "kV";
            // txt_KVDACScalings
            this.txt_KVDACScalings.Location = new System.Drawing.Point(110, 22);
            this.txt_KVDACScalings.Name = "txt_KVDACScalings";
            this.txt_KVDACScalings.ReadOnly = true;
            this.txt_KVDACScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_KVDACScalings.TabIndex = 0;
            // label56
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(14, 52);
            this.label56.Name = "label56";
            this.label56.Text = "mA";
            // txt_mADACScalings
            this.txt_mADACScalings.Location = new System.Drawing.Point(110, 49);
            this.txt_mADACScalings.Name = "txt_mADACScalings";
            this.txt_mADACScalings.ReadOnly = true;
            this.txt_mADACScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_mADACScalings.TabIndex = 1;
            // label58
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(14, 79);
            this.label58.Name = "label58";
            this.label58.Text = "Filament";
            // txt_FilDACScalings
            this.txt_FilDACScalings.Location = new System.Drawing.Point(110, 76);
            this.txt_FilDACScalings.Name = "txt_FilDACScalings";
            this.txt_FilDACScalings.ReadOnly = true;
            this.txt_FilDACScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_FilDACScalings.TabIndex = 2;
            // label60
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(14, 106);
            this.label60.Name = "label60";
            this.label60.Text = "Preheat";
            // txt_PreheatScalings
            this.txt_PreheatScalings.Location = new System.Drawing.Point(110, 103);
            this.txt_PreheatScalings.Name = "txt_PreheatScalings";
            this.txt_PreheatScalings.ReadOnly = true;
            this.txt_PreheatScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_PreheatScalings.TabIndex = 3;
            // groupBox25
            this.groupBox25.Controls.Add(this.label61);
            this.groupBox25.Controls.Add(this.txt_KVADScalings);
            this.groupBox25.Controls.Add(this.label62);
            this.groupBox25.Controls.Add(this.txt_maADScalings);
            this.groupBox25.Controls.Add(this.label63);
            this.groupBox25.Controls.Add(this.txt_FilADScalings);
            this.groupBox25.Controls.Add(this.label64);
            this.groupBox25.Controls.Add(this.txt_PreheatADScalings);
            this.groupBox25.Location = new System.Drawing.Point(372, 20);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(352, 136);
            this.groupBox25.Text = "A2D Scalings (per bit)";
            // label61
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(14, 25);
            this.label61.Name = "label61";
            this.label61.Text = "kV";
            // txt_KVADScalings
            this.txt_KVADScalings.Location = new System.Drawing.Point(110, 22);
            this.txt_KVADScalings.Name = "txt_KVADScalings";
            this.txt_KVADScalings.ReadOnly = true;
            this.txt_KVADScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_KVADScalings.TabIndex = 0;
            // label62
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(14, 52);
            this.label62.Name = "label62";
            this.label62.Text = "mA";
            // txt_maADScalings
            this.txt_maADScalings.Location = new System.Drawing.Point(110, 49);
            this.txt_maADScalings.Name = "txt_maADScalings";
            this.txt_maADScalings.ReadOnly = true;
            this.txt_maADScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_maADScalings.TabIndex = 1;
            // label63
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(14, 79);
            this.label63.Name = "label63";
            this.label63.Text = "Filament";
            // txt_FilADScalings
            this.txt_FilADScalings.Location = new System.Drawing.Point(110, 76);
            this.txt_FilADScalings.Name = "txt_FilADScalings";
            this.txt_FilADScalings.ReadOnly = true;
            this.txt_FilADScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_FilADScalings.TabIndex = 2;
            // label64
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(14, 106);
            this.label64.Name = "label64";
            this.label64.Text = "Preheat";
            // txt_PreheatADScalings
            this.txt_PreheatADScalings.Location = new System.Drawing.Point(110, 103);
            this.txt_PreheatADScalings.Name = "txt_PreheatADScalings";
            this.txt_PreheatADScalings.ReadOnly = true;
            this.txt_PreheatADScalings.Size = new System.Drawing.Size(228, 20);
            this.txt_PreheatADScalings.TabIndex = 3;
            // groupBox53
            this.groupBox53.Controls.Add(this.radio_H4toH8);
            this.groupBox53.Controls.Add(this.radio_H8toH16);
            this.groupBox53.Controls.Add(this.radio_H16toD7);
            this.groupBox53.Controls.Add(this.radio_D7toD30);
            this.groupBox53.Controls.Add(this.radio_OverD30);
            this.groupBox53.Controls.Add(this.radio_NewTube);
            this.groupBox53.Controls.Add(this.radio_CustomProfile);
            this.groupBox53.Location = new System.Drawing.Point(6, 6);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(230, 250);
            this.groupBox53.Text = "Seasoning Profile";
            // radio_H4toH8
            this.radio_H4toH8.Location = new System.Drawing.Point(14, 24);
            this.radio_H4toH8.Name = "radio_H4toH8";
            this.radio_H4toH8.Size = new System.Drawing.Size(200, 24);
            this.radio_H4toH8.TabIndex = 0;
            this.radio_H4toH8.Text = "4 to 8 Hours";
            this.radio_H4toH8.CheckedChanged += new System.EventHandler(this.radio_H4toH8_CheckedChanged);
            // radio_H8toH16
            this.radio_H8toH16.Location = new System.Drawing.Point(14, 55);
            this.radio_H8toH16.Name = "radio_H8toH16";
            this.radio_H8toH16.Size = new System.Drawing.Size(200, 24);
            this.radio_H8toH16.TabIndex = 1;
            this.radio_H8toH16.Text = "8 to 16 Hours";
            this.radio_H8toH16.CheckedChanged += new System.EventHandler(this.radio_H8toH16_CheckedChanged);
            // radio_H16toD7
            this.radio_H16toD7.Location = new System.Drawing.Point(14, 86);
            this.radio_H16toD7.Name = "radio_H16toD7";
            this.radio_H16toD7.Size = new System.Drawing.Size(200, 24);
            this.radio_H16toD7.TabIndex = 2;
            this.radio_H16toD7.Text = "16 Hours to 7 Days";
            this.radio_H16toD7.CheckedChanged += new System.EventHandler(this.radio_H16toD7_CheckedChanged);
            // radio_D7toD30
            this.radio_D7toD30.Location = new System.Drawing.Point(14, 117);
            this.radio_D7toD30.Name = "radio_D7toD30";
            this.radio_D7toD30.Size = new System.Drawing.Size(200, 24);
            this.radio_D7toD30.TabIndex = 3;
            this.radio_D7toD30.Text = "7 to 30 Days";
            this.radio_D7toD30.CheckedChanged += new System.EventHandler(this.radio_D7toD30_CheckedChanged);
            // radio_OverD30
            this.radio_OverD30.Location = new System.Drawing.Point(14, 148);
            this.radio_OverD30.Name = "radio_OverD30";
            this.radio_OverD30.Size = new System.Drawing.Size(200, 24);
            this.radio_OverD30.TabIndex = 4;
            this.radio_OverD30.Text = "Over 30 Days";
            this.radio_OverD30.CheckedChanged += new System.EventHandler(this.radio_OverD30_CheckedChanged);
            // radio_NewTube
            this.radio_NewTube.Location = new System.Drawing.Point(14, 179);
            this.radio_NewTube.Name = "radio_NewTube";
            this.radio_NewTube.Size = new System.Drawing.Size(200, 24);
            this.radio_NewTube.TabIndex = 5;
            this.radio_NewTube.Text = "New Tube";
            this.radio_NewTube.CheckedChanged += new System.EventHandler(this.radio_NewTube_CheckedChanged);
            // radio_CustomProfile
            this.radio_CustomProfile.Location = new System.Drawing.Point(14, 210);
            this.radio_CustomProfile.Name = "radio_CustomProfile";
            this.radio_CustomProfile.Size = new System.Drawing.Size(200, 24);
            this.radio_CustomProfile.TabIndex = 6;
            this.radio_CustomProfile.Text = "Custom Profile";
            this.radio_CustomProfile.CheckedChanged += new System.EventHandler(this.radio_CustomProfile_CheckedChanged);
            this.radio_CustomProfile.Click += new System.EventHandler(this.radio_CustomProfile_Click);
            // box_AdvancedSeasonSettings
            this.box_AdvancedSeasonSettings.Controls.Add(this.btn_OpenSeasonFile);
            this.box_AdvancedSeasonSettings.Controls.Add(this.btn_SaveSeasonFile);
            this.box_AdvancedSeasonSettings.Controls.Add(this.chk_FilOnDuringSeasoning);
            this.box_AdvancedSeasonSettings.Enabled = false;
            this.box_AdvancedSeasonSettings.Location = new System.Drawing.Point(6, 262);
            this.box_AdvancedSeasonSettings.Name = "box_AdvancedSeasonSettings";
            this.box_AdvancedSeasonSettings.Size = new System.Drawing.Size(230, 150);
            this.box_AdvancedSeasonSettings.Text = "Advanced Seasoning Settings";
            // btn_OpenSeasonFile
            this.btn_OpenSeasonFile.Location = new System.Drawing.Point(12, 24);
            this.btn_OpenSeasonFile.Name = "btn_OpenSeasonFile";
            this.btn_OpenSeasonFile.Size = new System.Drawing.Size(206, 30);
            this.btn_OpenSeasonFile.TabIndex = 0;
            this.btn_OpenSeasonFile.Text = "Open Profile...";
            this.btn_OpenSeasonFile.Click += new System.EventHandler(this.btn_OpenSeasonFile_Click);
            // btn_SaveSeasonFile
            this.btn_SaveSeasonFile.Location = new System.Drawing.Point(12, 60);
            this.btn_SaveSeasonFile.Name = "btn_SaveSeasonFile";
            this.btn_SaveSeasonFile.Size = new System.Drawing.Size(206, 30);
            this.btn_SaveSeasonFile.TabIndex = 1;
            this.btn_SaveSeasonFile.Text = "Save Profile...";
            this.btn_SaveSeasonFile.Click += new System.EventHandler(this.btn_SaveSeasonFile_Click);
            // chk_FilOnDuringSeasoning
            this.chk_FilOnDuringSeasoning.Location = new System.Drawing.Point(12, 100);
            this.chk_FilOnDuringSeasoning.Name = "chk_FilOnDuringSeasoning";
            this.chk_FilOnDuringSeasoning.Size = new System.Drawing.Size(206, 36);
            this.chk_FilOnDuringSeasoning.TabIndex = 2;
            this.chk_FilOnDuringSeasoning.Text = "Filament on during seasoning";
            this.chk_FilOnDuringSeasoning.CheckedChanged += new System.EventHandler(this.chk_FilOnDuringSeasoning_CheckedChanged);
            // groupBox59
            this.groupBox59.Controls.Add(this.SeasoningGrid);
            this.groupBox59.Location = new System.Drawing.Point(242, 6);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(360, 632);
            this.groupBox59.Text = "Seasoning Steps";
            // SeasoningGrid
            this.SeasoningGrid.AllowUserToAddRows = false;
            this.SeasoningGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SeasoningGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.Column1,
                        this.Column2,
                        this.Column3});
            this.SeasoningGrid.Location = new System.Drawing.Point(10, 20);
            this.SeasoningGrid.Name = "SeasoningGrid";
            this.SeasoningGrid.Size = new System.Drawing.Size(340, 602);
            this.SeasoningGrid.TabIndex = 0;
            this.SeasoningGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.SeasoningGrid_CellValueChanged);
            // Column1
            this.Column1.HeaderText = "kV";
            this.Column1.Name = "Column1";
            // Column2
            this.Column2.HeaderText = "mA";
            this.Column2.Name = "Column2";
            // Column3
            this.Column3.HeaderText = "Seconds";
            this.Column3.Name = "Column3";
            // groupBox54
            this.groupBox54.Controls.Add(this.led_Seasoning);
            this.groupBox54.Controls.Add(this.label65);
            this.groupBox54.Controls.Add(this.label67);
            this.groupBox54.Controls.Add(this.txt_LastSeasoning);
            this.groupBox54.Controls.Add(this.label68);
            this.groupBox54.Controls.Add(this.txt_TimeSinceLastSeason);
            this.groupBox54.Controls.Add(this.label70);
            this.groupBox54.Controls.Add(this.txt_SeasoningStatus);
            this.groupBox54.Location = new System.Drawing.Point(608, 6);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(400, 156);
            this.groupBox54.Text = "Seasoning Status";
            // led_Seasoning
            this.led_Seasoning.Location = new System.Drawing.Point(14, 22);
            this.led_Seasoning.Name = "led_Seasoning";
            this.led_Seasoning.Size = new System.Drawing.Size(24, 24);
            // label65
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(44, 27);
            this.label65.Name = "label65";
            this.label65.Text = "Seasoning Required";
            // label67
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(14, 63);
            this.label67.Name = "label67";
            this.label67.Text = "Last Seasoning:";
            // txt_LastSeasoning
            this.txt_LastSeasoning.Location = new System.Drawing.Point(130, 60);
            this.txt_LastSeasoning.Name = "txt_LastSeasoning";
            this.txt_LastSeasoning.ReadOnly = true;
            this.txt_LastSeasoning.Size = new System.Drawing.Size(256, 20);
            this.txt_LastSeasoning.TabIndex = 0;
            // label68
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(14, 93);
            this.label68.Name = "label68";
            this.label68.Text = "Time Since Last:";
            // txt_TimeSinceLastSeason
            this.txt_TimeSinceLastSeason.Location = new System.Drawing.Point(130, 90);
            this.txt_TimeSinceLastSeason.Name = "txt_TimeSinceLastSeason";
            this.txt_TimeSinceLastSeason.ReadOnly = true;
            this.txt_TimeSinceLastSeason.Size = new System.Drawing.Size(256, 20);
            this.txt_TimeSinceLastSeason.TabIndex = 1;
            // label70
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(14, 123);
            this.label70.Name = "label70";
            this.label70.Text = "Status:";
            // txt_SeasoningStatus
            this.txt_SeasoningStatus.Location = new System.Drawing.Point(130, 120);
            this.txt_SeasoningStatus.Name = "txt_SeasoningStatus";
            this.txt_SeasoningStatus.ReadOnly = true;
            this.txt_SeasoningStatus.Size = new System.Drawing.Size(256, 20);
            this.txt_SeasoningStatus.TabIndex = 2;
            // groupBox10
            this.groupBox10.Controls.Add(this.btn_StartSeasoning);
            this.groupBox10.Controls.Add(this.btn_Bypass);
            this.groupBox10.Location = new System.Drawing.Point(608, 168);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(400, 68);
            this.groupBox10.Text = "Seasoning Run";
            // btn_StartSeasoning
            this.btn_StartSeasoning.Enabled = false;
            this.btn_StartSeasoning.Location = new System.Drawing.Point(14, 22);
            this.btn_StartSeasoning.Name = "btn_StartSeasoning";
            this.btn_StartSeasoning.Size = new System.Drawing.Size(180, 34);
            this.btn_StartSeasoning.TabIndex = 0;
            this.btn_StartSeasoning.Text = "Start Seasoning";
            this.btn_StartSeasoning.Click += new System.EventHandler(this.btn_StartSeasoning_Click);
            // btn_Bypass
            this.btn_Bypass.Location = new System.Drawing.Point(206, 22);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.Size = new System.Drawing.Size(180, 34);
            this.btn_Bypass.TabIndex = 1;
            this.btn_Bypass.Text = "Bypass Seasoning";
            this.btn_Bypass.Click += new System.EventHandler(this.btn_Bypass_Click);
            // box_date
            this.box_date.Controls.Add(this.monthCalendar1);
            this.box_date.Location = new System.Drawing.Point(608, 242);
            this.box_date.Name = "box_date";
            this.box_date.Size = new System.Drawing.Size(400, 196);
            this.box_date.Text = "Last Seasoning Date";
            this.box_date.Visible = false;
            // monthCalendar1
            this.monthCalendar1.Location = new System.Drawing.Point(14, 24);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // groupBox42
            this.groupBox42.Controls.Add(this.groupBox34);
            this.groupBox42.Controls.Add(this.groupBox36);
            this.groupBox42.Controls.Add(this.groupBox37);
            this.groupBox42.Controls.Add(this.groupBox35);
            this.groupBox42.Controls.Add(this.groupBox38);
            this.groupBox42.Controls.Add(this.groupBox39);
            this.groupBox42.Controls.Add(this.groupBox40);
            this.groupBox42.Controls.Add(this.groupBox41);
            this.groupBox42.Controls.Add(this.groupBox7);
            this.groupBox42.Controls.Add(this.groupBox32);
            this.groupBox42.Controls.Add(this.groupBox33);
            this.groupBox42.Controls.Add(this.groupBox55);
            this.groupBox42.Controls.Add(this.timerModeGroupBox);
            this.groupBox42.Controls.Add(this.chkbx_ArcQuenchScheme);
            this.groupBox42.Controls.Add(this.btn_UserParamters);
            this.groupBox42.Controls.Add(this.btn_Refresh);
            this.groupBox42.Location = new System.Drawing.Point(6, 6);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(650, 330);
            this.groupBox42.Text = "User Parameters";
            this.groupBox42.Visible = false;
            // groupBox34
            this.groupBox34.Controls.Add(this.Input_KVOVPercent);
            this.groupBox34.Location = new System.Drawing.Point(10, 20);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(150, 54);
            this.groupBox34.Text = "kV Overvoltage (%)";
            // Input_KVOVPercent
            this.Input_KVOVPercent.Location = new System.Drawing.Point(10, 22);
            this.Input_KVOVPercent.Name = "Input_KVOVPercent";
            this.Input_KVOVPercent.Range = new NationalInstruments.UI.Range(0D, 200D);
            this.Input_KVOVPercent.Size = new System.Drawing.Size(130, 20);
            this.Input_KVOVPercent.TabIndex = 0;
            this.Input_KVOVPercent.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.Input_KVOVPercent_AfterChangeValue);
            // groupBox36
            this.groupBox36.Controls.Add(this.Input_KVRamp);
            this.groupBox36.Location = new System.Drawing.Point(168, 20);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(150, 54);
            this.groupBox36.Text = "kV Ramp";
            // Input_KVRamp
            this.Input_KVRamp.Location = new System.Drawing.Point(10, 22);
            this.Input_KVRamp.Name = "Input_KVRamp";
            this.Input_KVRamp.Range = new NationalInstruments.UI.Range(0D, 1000D);
            this.Input_KVRamp.Size = new System.Drawing.Size(130, 20);
            this.Input_KVRamp.TabIndex = 0;
            // groupBox37
            this.groupBox37.Controls.Add(this.Input_mARamp);
            this.groupBox37.Location = new System.Drawing.Point(326, 20);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(150, 54);
            this.groupBox37.Text = "mA Ramp";
            // Input_mARamp
            this.Input_mARamp.Location = new System.Drawing.Point(10, 22);
            this.Input_mARamp.Name = "Input_mARamp";
            this.Input_mARamp.Range = new NationalInstruments.UI.Range(0D, 1000D);
            this.Input_mARamp.Size = new System.Drawing.Size(130, 20);
            this.Input_mARamp.TabIndex = 0;
            // groupBox35
            this.groupBox35.Controls.Add(this.Input_Prewarn);
            this.groupBox35.Location = new System.Drawing.Point(484, 20);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(150, 54);
            this.groupBox35.Text = "Prewarning Time";
            // Input_Prewarn
            this.Input_Prewarn.Location = new System.Drawing.Point(10, 22);
            this.Input_Prewarn.Name = "Input_Prewarn";
            this.Input_Prewarn.Range = new NationalInstruments.UI.Range(0D, 9999D);
            this.Input_Prewarn.Size = new System.Drawing.Size(130, 20);
            this.Input_Prewarn.TabIndex = 0;
            // groupBox38
            this.groupBox38.Controls.Add(this.Input_ArcCount);
            this.groupBox38.Location = new System.Drawing.Point(10, 80);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(150, 54);
            this.groupBox38.Text = "Arc Count";
            // Input_ArcCount
            this.Input_ArcCount.Location = new System.Drawing.Point(10, 22);
            this.Input_ArcCount.Name = "Input_ArcCount";
            this.Input_ArcCount.Range = new NationalInstruments.UI.Range(0D, 1000D);
            this.Input_ArcCount.Size = new System.Drawing.Size(130, 20);
            this.Input_ArcCount.TabIndex = 0;
            this.Input_ArcCount.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.Input_ArcCount_AfterChangeValue);
            // groupBox39
            this.groupBox39.Controls.Add(this.Input_QuenchTime);
            this.groupBox39.Location = new System.Drawing.Point(168, 80);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(150, 54);
            this.groupBox39.Text = "Arc Quench Time";
            // Input_QuenchTime
            this.Input_QuenchTime.Location = new System.Drawing.Point(10, 22);
            this.Input_QuenchTime.Name = "Input_QuenchTime";
            this.Input_QuenchTime.Range = new NationalInstruments.UI.Range(0D, 9999D);
            this.Input_QuenchTime.Size = new System.Drawing.Size(130, 20);
            this.Input_QuenchTime.TabIndex = 0;
            // groupBox40
            this.groupBox40.Controls.Add(this.Input_maxKV);
            this.groupBox40.Location = new System.Drawing.Point(326, 80);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(150, 54);
            this.groupBox40.Text = "Maximum kV";
            // Input_maxKV
            this.Input_maxKV.Location = new System.Drawing.Point(10, 22);
            this.Input_maxKV.Name = "Input_maxKV";
            this.Input_maxKV.Range = new NationalInstruments.UI.Range(0D, 1000D);
            this.Input_maxKV.Size = new System.Drawing.Size(130, 20);
            this.Input_maxKV.TabIndex = 0;
            // groupBox41
            this.groupBox41.Controls.Add(this.Input_maxmA);
            this.groupBox41.Location = new System.Drawing.Point(484, 80);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(150, 54);
            this.groupBox41.Text = "Maximum mA";
            // Input_maxmA
            this.Input_maxmA.Location = new System.Drawing.Point(10, 22);
            this.Input_maxmA.Name = "Input_maxmA";
            this.Input_maxmA.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.Input_maxmA.Size = new System.Drawing.Size(130, 20);
            this.Input_maxmA.TabIndex = 0;
            // groupBox7
            this.groupBox7.Controls.Add(this.Input_WDTVal);
            this.groupBox7.Location = new System.Drawing.Point(10, 140);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(150, 54);
            this.groupBox7.Text = "Watchdog";
            // Input_WDTVal
            this.Input_WDTVal.Location = new System.Drawing.Point(10, 22);
            this.Input_WDTVal.Name = "Input_WDTVal";
            this.Input_WDTVal.Range = new NationalInstruments.UI.Range(0D, 9999D);
            this.Input_WDTVal.Size = new System.Drawing.Size(130, 20);
            this.Input_WDTVal.TabIndex = 0;
            // groupBox32
            this.groupBox32.Controls.Add(this.CB_PrewarningAudio);
            this.groupBox32.Location = new System.Drawing.Point(168, 140);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(150, 54);
            this.groupBox32.Text = "Prewarning Audio";
            // CB_PrewarningAudio
            this.CB_PrewarningAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PrewarningAudio.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.CB_PrewarningAudio.Location = new System.Drawing.Point(10, 22);
            this.CB_PrewarningAudio.Name = "CB_PrewarningAudio";
            this.CB_PrewarningAudio.Size = new System.Drawing.Size(130, 21);
            this.CB_PrewarningAudio.TabIndex = 0;
            this.CB_PrewarningAudio.SelectedIndexChanged += new System.EventHandler(this.CB_PrewarningAudio_SelectedIndexChanged);
            // groupBox33
            this.groupBox33.Controls.Add(this.CB_XrayOnWarning);
            this.groupBox33.Location = new System.Drawing.Point(326, 140);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(150, 54);
            this.groupBox33.Text = "X-Ray On Warning";
            // CB_XrayOnWarning
            this.CB_XrayOnWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_XrayOnWarning.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.CB_XrayOnWarning.Location = new System.Drawing.Point(10, 22);
            this.CB_XrayOnWarning.Name = "CB_XrayOnWarning";
            this.CB_XrayOnWarning.Size = new System.Drawing.Size(130, 21);
            this.CB_XrayOnWarning.TabIndex = 0;
            this.CB_XrayOnWarning.SelectedIndexChanged += new System.EventHandler(this.CB_XrayOnWarning_SelectedIndexChanged);
            // groupBox55
            this.groupBox55.Controls.Add(this.CB_ExpCountDir);
            this.groupBox55.Location = new System.Drawing.Point(484, 140);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(150, 54);
            this.groupBox55.Text = "Exposure Count Direction";
            // CB_ExpCountDir
            this.CB_ExpCountDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ExpCountDir.Items.AddRange(new object[] {
                        "Count Down",
                        "Count Up"});
            this.CB_ExpCountDir.Location = new System.Drawing.Point(10, 22);
            this.CB_ExpCountDir.Name = "CB_ExpCountDir";
            this.CB_ExpCountDir.Size = new System.Drawing.Size(130, 21);
            this.CB_ExpCountDir.TabIndex = 0;
            this.CB_ExpCountDir.SelectedIndexChanged += new System.EventHandler(this.CB_ExpCountDir_SelectedIndexChanged);
            // timerModeGroupBox
            this.timerModeGroupBox.Controls.Add(this.CB_TimerMode);
            this.timerModeGroupBox.Location = new System.Drawing.Point(10, 200);
            this.timerModeGroupBox.Name = "timerModeGroupBox";
            this.timerModeGroupBox.Size = new System.Drawing.Size(150, 54);
            this.timerModeGroupBox.Text = "Timer Mode";
            // CB_TimerMode
            this.CB_TimerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TimerMode.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.CB_TimerMode.Location = new System.Drawing.Point(10, 22);
            this.CB_TimerMode.Name = "CB_TimerMode";
            this.CB_TimerMode.Size = new System.Drawing.Size(130, 21);
            this.CB_TimerMode.TabIndex = 0;
            this.CB_TimerMode.SelectedIndexChanged += new System.EventHandler(this.CB_TimerMode_SelectedIndexChanged);
            // chkbx_ArcQuenchScheme
            this.chkbx_ArcQuenchScheme.Location = new System.Drawing.Point(178, 212);
            this.chkbx_ArcQuenchScheme.Name = "chkbx_ArcQuenchScheme";
            this.chkbx_ArcQuenchScheme.Size = new System.Drawing.Size(300, 24);
            this.chkbx_ArcQuenchScheme.TabIndex = 0;
            this.chkbx_ArcQuenchScheme.Text = "mA/KV Roll Back Disabled";
            this.chkbx_ArcQuenchScheme.CheckedChanged += new System.EventHandler(this.chkbx_ArcQuenchScheme_CheckedChanged);
            // btn_UserParamters
            this.btn_UserParamters.Location = new System.Drawing.Point(10, 286);
            this.btn_UserParamters.Name = "btn_UserParamters";
            this.btn_UserParamters.Size = new System.Drawing.Size(220, 32);
            this.btn_UserParamters.TabIndex = 1;
            this.btn_UserParamters.Text = "Send User Parameters";
            this.btn_UserParamters.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // btn_Refresh
            this.btn_Refresh.Location = new System.Drawing.Point(240, 286);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(220, 32);
            this.btn_Refresh.TabIndex = 2;
            this.btn_Refresh.Text = "Refresh From Supply";
            this.btn_Refresh.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // groupBox43
            this.groupBox43.Controls.Add(this.groupBox44);
            this.groupBox43.Controls.Add(this.groupBox17);
            this.groupBox43.Location = new System.Drawing.Point(662, 6);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(346, 196);
            this.groupBox43.Text = "Limits";
            this.groupBox43.Visible = false;
            // groupBox44
            this.groupBox44.Controls.Add(this.Input_PowerLimit);
            this.groupBox44.Controls.Add(this.btn_PowerLimit);
            this.groupBox44.Location = new System.Drawing.Point(10, 20);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(326, 60);
            this.groupBox44.Text = "Power Limit (W)";
            // Input_PowerLimit
            this.Input_PowerLimit.Location = new System.Drawing.Point(10, 26);
            this.Input_PowerLimit.Name = "Input_PowerLimit";
            this.Input_PowerLimit.Range = new NationalInstruments.UI.Range(0D, 4500D);
            this.Input_PowerLimit.Size = new System.Drawing.Size(150, 20);
            this.Input_PowerLimit.TabIndex = 0;
            // btn_PowerLimit
            this.btn_PowerLimit.Location = new System.Drawing.Point(170, 22);
            this.btn_PowerLimit.Name = "btn_PowerLimit";
            this.btn_PowerLimit.Size = new System.Drawing.Size(146, 28);
            this.btn_PowerLimit.TabIndex = 1;
            this.btn_PowerLimit.Text = "Set Power Limit";
            this.btn_PowerLimit.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // groupBox17
            this.groupBox17.Controls.Add(this.label83);
            this.groupBox17.Controls.Add(this.Input_FilLimit);
            this.groupBox17.Controls.Add(this.btn_FilLimitSettings);
            this.groupBox17.Controls.Add(this.label84);
            this.groupBox17.Controls.Add(this.Input_PreheatLimit);
            this.groupBox17.Controls.Add(this.btn_PreheatLimit);
            this.groupBox17.Location = new System.Drawing.Point(10, 86);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(326, 100);
            this.groupBox17.Text = "Filament Limits (A)";
            // label83
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 29);
            this.label83.Name = "label83";
            this.label83.Text = "Filament Limit";
            // Input_FilLimit
            this.Input_FilLimit.Location = new System.Drawing.Point(100, 26);
            this.Input_FilLimit.Name = "Input_FilLimit";
            this.Input_FilLimit.Range = new NationalInstruments.UI.Range(0D, 5D);
            this.Input_FilLimit.Size = new System.Drawing.Size(80, 20);
            this.Input_FilLimit.TabIndex = 0;
            // btn_FilLimitSettings
            this.btn_FilLimitSettings.Location = new System.Drawing.Point(190, 22);
            this.btn_FilLimitSettings.Name = "btn_FilLimitSettings";
            this.btn_FilLimitSettings.Size = new System.Drawing.Size(126, 28);
            this.btn_FilLimitSettings.TabIndex = 1;
            this.btn_FilLimitSettings.Text = "Set Filament Limit";
            this.btn_FilLimitSettings.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // label84
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(10, 65);
            this.label84.Name = "label84";
            this.label84.Text = "Preheat";
            // Input_PreheatLimit
            this.Input_PreheatLimit.Location = new System.Drawing.Point(100, 62);
            this.Input_PreheatLimit.Name = "Input_PreheatLimit";
            this.Input_PreheatLimit.Range = new NationalInstruments.UI.Range(0D, 5D);
            this.Input_PreheatLimit.Size = new System.Drawing.Size(80, 20);
            this.Input_PreheatLimit.TabIndex = 2;
            // btn_PreheatLimit
            this.btn_PreheatLimit.Location = new System.Drawing.Point(190, 58);
            this.btn_PreheatLimit.Name = "btn_PreheatLimit";
            this.btn_PreheatLimit.Size = new System.Drawing.Size(126, 28);
            this.btn_PreheatLimit.TabIndex = 3;
            this.btn_PreheatLimit.Text = "Set Preheat";
            this.btn_PreheatLimit.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // groupBox30
            this.groupBox30.Controls.Add(this.label72);
            this.groupBox30.Controls.Add(this.chk_WatchdogEn);
            this.groupBox30.Controls.Add(this.label66);
            this.groupBox30.Controls.Add(this.numEdit_TimeoutVal);
            this.groupBox30.Controls.Add(this.btn_saveWatchdogSetting);
            this.groupBox30.Location = new System.Drawing.Point(662, 208);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(346, 128);
            this.groupBox30.Text = "Communication Watchdog";
            // label72
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(14, 28);
            this.label72.Name = "label72";
            this.label72.Text = "Watchdog:";
            // chk_WatchdogEn
            this.chk_WatchdogEn.Location = new System.Drawing.Point(110, 24);
            this.chk_WatchdogEn.Name = "chk_WatchdogEn";
            this.chk_WatchdogEn.Size = new System.Drawing.Size(200, 24);
            this.chk_WatchdogEn.TabIndex = 0;
            this.chk_WatchdogEn.Text = "Disable";
            this.chk_WatchdogEn.CheckedChanged += new System.EventHandler(this.chk_WatchdogEn_CheckedChanged);
            // label66
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(14, 59);
            this.label66.Name = "label66";
            this.label66.Text = "Timeout (s):";
            // numEdit_TimeoutVal
            this.numEdit_TimeoutVal.Location = new System.Drawing.Point(110, 56);
            this.numEdit_TimeoutVal.Name = "numEdit_TimeoutVal";
            this.numEdit_TimeoutVal.Range = new NationalInstruments.UI.Range(0D, 1000D);
            this.numEdit_TimeoutVal.Size = new System.Drawing.Size(100, 20);
            this.numEdit_TimeoutVal.TabIndex = 1;
            this.numEdit_TimeoutVal.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numEdit_TimeoutVal_AfterChangeValue);
            // btn_saveWatchdogSetting
            this.btn_saveWatchdogSetting.Location = new System.Drawing.Point(14, 88);
            this.btn_saveWatchdogSetting.Name = "btn_saveWatchdogSetting";
            this.btn_saveWatchdogSetting.Size = new System.Drawing.Size(200, 30);
            this.btn_saveWatchdogSetting.TabIndex = 2;
            this.btn_saveWatchdogSetting.Text = "Save Watchdog Setting";
            this.btn_saveWatchdogSetting.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // panel_factoryconfigs
            this.panel_factoryconfigs.Controls.Add(this.groupBox51);
            this.panel_factoryconfigs.Controls.Add(this.groupBox50);
            this.panel_factoryconfigs.Controls.Add(this.groupBox56);
            this.panel_factoryconfigs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_factoryconfigs.Name = "panel_factoryconfigs";
            this.panel_factoryconfigs.Visible = false;
            // groupBox51
            this.groupBox51.Controls.Add(this.chk_TransformerOC);
            this.groupBox51.Controls.Add(this.chk_OV);
            this.groupBox51.Controls.Add(this.chk_UV);
            this.groupBox51.Controls.Add(this.chk_OC);
            this.groupBox51.Controls.Add(this.chk_UC);
            this.groupBox51.Controls.Add(this.chk_InvOT);
            this.groupBox51.Controls.Add(this.chk_TubeHeadLamp);
            this.groupBox51.Controls.Add(this.chk_Inverter);
            this.groupBox51.Controls.Add(this.chk_PrewarnLamp);
            this.groupBox51.Controls.Add(this.chk_FilRegulation);
            this.groupBox51.Controls.Add(this.chk_Arc);
            this.groupBox51.Controls.Add(this.chk_XrayOnLamp);
            this.groupBox51.Controls.Add(this.chk_CoolerSel);
            this.groupBox51.Controls.Add(this.chk_AC);
            this.groupBox51.Controls.Add(this.chk_DC);
            this.groupBox51.Controls.Add(this.chk_OP);
            this.groupBox51.Controls.Add(this.chk_LVPS);
            this.groupBox51.Controls.Add(this.chk_OT);
            this.groupBox51.Controls.Add(this.chk_CoolerInt);
            this.groupBox51.Controls.Add(this.chk_ExtInt);
            this.groupBox51.Controls.Add(this.chk_PTInt);
            this.groupBox51.Controls.Add(this.btn_IndiviFaults);
            this.groupBox51.Location = new System.Drawing.Point(6, 6);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(700, 420);
            this.groupBox51.Text = "Individual Fault Checking (checked = disabled)";
            // chk_TransformerOC
            this.chk_TransformerOC.Location = new System.Drawing.Point(14, 24);
            this.chk_TransformerOC.Name = "chk_TransformerOC";
            this.chk_TransformerOC.Size = new System.Drawing.Size(330, 24);
            this.chk_TransformerOC.TabIndex = 0;
            this.chk_TransformerOC.Text = "Disable Transformer Over Current Fault Checking";
            // chk_OV
            this.chk_OV.Location = new System.Drawing.Point(14, 54);
            this.chk_OV.Name = "chk_OV";
            this.chk_OV.Size = new System.Drawing.Size(330, 24);
            this.chk_OV.TabIndex = 1;
            this.chk_OV.Text = "Disable Over Voltage Fault Checking";
            // chk_UV
            this.chk_UV.Location = new System.Drawing.Point(14, 84);
            this.chk_UV.Name = "chk_UV";
            this.chk_UV.Size = new System.Drawing.Size(330, 24);
            this.chk_UV.TabIndex = 2;
            this.chk_UV.Text = "Under Voltage Fault Checking Enabled";
            this.chk_UV.CheckedChanged += new System.EventHandler(this.chk_UV_CheckedChanged);
            // chk_OC
            this.chk_OC.Location = new System.Drawing.Point(14, 114);
            this.chk_OC.Name = "chk_OC";
            this.chk_OC.Size = new System.Drawing.Size(330, 24);
            this.chk_OC.TabIndex = 3;
            this.chk_OC.Text = "Over Current Fault Checking Enabled";
            this.chk_OC.CheckedChanged += new System.EventHandler(this.chk_OC_CheckedChanged);
            // chk_UC
            this.chk_UC.Location = new System.Drawing.Point(14, 144);
            this.chk_UC.Name = "chk_UC";
            this.chk_UC.Size = new System.Drawing.Size(330, 24);
            this.chk_UC.TabIndex = 4;
            this.chk_UC.Text = "Under Current Fault Checking Enabled";
            this.chk_UC.CheckedChanged += new System.EventHandler(this.chk_UC_CheckedChanged);
            // chk_InvOT
            this.chk_InvOT.Location = new System.Drawing.Point(14, 174);
            this.chk_InvOT.Name = "chk_InvOT";
            this.chk_InvOT.Size = new System.Drawing.Size(330, 24);
            this.chk_InvOT.TabIndex = 5;
            this.chk_InvOT.Text = "Inverter OT Fault Checking Enabled";
            this.chk_InvOT.CheckedChanged += new System.EventHandler(this.chk_InvOT_CheckedChanged);
            // chk_TubeHeadLamp
            this.chk_TubeHeadLamp.Location = new System.Drawing.Point(14, 204);
            this.chk_TubeHeadLamp.Name = "chk_TubeHeadLamp";
            this.chk_TubeHeadLamp.Size = new System.Drawing.Size(330, 24);
            this.chk_TubeHeadLamp.TabIndex = 6;
            this.chk_TubeHeadLamp.Text = "Tube Head Lamp Fault Checking Enabled";
            this.chk_TubeHeadLamp.CheckedChanged += new System.EventHandler(this.chk_TubeHeadLamp_CheckedChanged);
            // chk_Inverter
            this.chk_Inverter.Location = new System.Drawing.Point(14, 234);
            this.chk_Inverter.Name = "chk_Inverter";
            this.chk_Inverter.Size = new System.Drawing.Size(330, 24);
            this.chk_Inverter.TabIndex = 7;
            this.chk_Inverter.Text = "Inverter Fault Checking Enabled";
            this.chk_Inverter.CheckedChanged += new System.EventHandler(this.chk_Inverter_CheckedChanged);
            // chk_PrewarnLamp
            this.chk_PrewarnLamp.Location = new System.Drawing.Point(14, 264);
            this.chk_PrewarnLamp.Name = "chk_PrewarnLamp";
            this.chk_PrewarnLamp.Size = new System.Drawing.Size(330, 24);
            this.chk_PrewarnLamp.TabIndex = 8;
            this.chk_PrewarnLamp.Text = "Prewarn Lamp Fault Checking Enabled";
            this.chk_PrewarnLamp.CheckedChanged += new System.EventHandler(this.chk_PrewarnLamp_CheckedChanged);
            // chk_FilRegulation
            this.chk_FilRegulation.Location = new System.Drawing.Point(14, 294);
            this.chk_FilRegulation.Name = "chk_FilRegulation";
            this.chk_FilRegulation.Size = new System.Drawing.Size(330, 24);
            this.chk_FilRegulation.TabIndex = 9;
            this.chk_FilRegulation.Text = "Filament Regulation Fault Checking Enabled";
            this.chk_FilRegulation.CheckedChanged += new System.EventHandler(this.chk_FilRegulation_CheckedChanged);
            // chk_Arc
            this.chk_Arc.Location = new System.Drawing.Point(14, 324);
            this.chk_Arc.Name = "chk_Arc";
            this.chk_Arc.Size = new System.Drawing.Size(330, 24);
            this.chk_Arc.TabIndex = 10;
            this.chk_Arc.Text = "Arc Fault Checking Enabled";
            this.chk_Arc.CheckedChanged += new System.EventHandler(this.chk_Arc_CheckedChanged);
            // chk_XrayOnLamp
            this.chk_XrayOnLamp.Location = new System.Drawing.Point(354, 24);
            this.chk_XrayOnLamp.Name = "chk_XrayOnLamp";
            this.chk_XrayOnLamp.Size = new System.Drawing.Size(330, 24);
            this.chk_XrayOnLamp.TabIndex = 11;
            this.chk_XrayOnLamp.Text = "FP Xray On Lamp Fault Checking Enabled";
            this.chk_XrayOnLamp.CheckedChanged += new System.EventHandler(this.chk_XrayOnLamp_CheckedChanged);
            // chk_CoolerSel
            this.chk_CoolerSel.Location = new System.Drawing.Point(354, 54);
            this.chk_CoolerSel.Name = "chk_CoolerSel";
            this.chk_CoolerSel.Size = new System.Drawing.Size(330, 24);
            this.chk_CoolerSel.TabIndex = 12;
            this.chk_CoolerSel.Text = "Cooler Select Fault Checking Enabled";
            this.chk_CoolerSel.CheckedChanged += new System.EventHandler(this.chk_CoolerSel_CheckedChanged);
            // chk_AC
            this.chk_AC.Location = new System.Drawing.Point(354, 84);
            this.chk_AC.Name = "chk_AC";
            this.chk_AC.Size = new System.Drawing.Size(330, 24);
            this.chk_AC.TabIndex = 13;
            this.chk_AC.Text = "AC Line Fault Checking Enabled";
            this.chk_AC.CheckedChanged += new System.EventHandler(this.chk_AC_CheckedChanged);
            // chk_DC
            this.chk_DC.Location = new System.Drawing.Point(354, 114);
            this.chk_DC.Name = "chk_DC";
            this.chk_DC.Size = new System.Drawing.Size(330, 24);
            this.chk_DC.TabIndex = 14;
            this.chk_DC.Text = "DC Rail Fault Checking Enabled";
            this.chk_DC.CheckedChanged += new System.EventHandler(this.chk_DC_CheckedChanged);
            // chk_OP
            this.chk_OP.Location = new System.Drawing.Point(354, 144);
            this.chk_OP.Name = "chk_OP";
            this.chk_OP.Size = new System.Drawing.Size(330, 24);
            this.chk_OP.TabIndex = 15;
            this.chk_OP.Text = "Over Power Fault Checking Enabled";
            this.chk_OP.CheckedChanged += new System.EventHandler(this.chk_OP_CheckedChanged);
            // chk_LVPS
            this.chk_LVPS.Location = new System.Drawing.Point(354, 174);
            this.chk_LVPS.Name = "chk_LVPS";
            this.chk_LVPS.Size = new System.Drawing.Size(330, 24);
            this.chk_LVPS.TabIndex = 16;
            this.chk_LVPS.Text = "LVPS Fault Checking Enabled";
            this.chk_LVPS.CheckedChanged += new System.EventHandler(this.chk_LVPS_CheckedChanged);
            // chk_OT
            this.chk_OT.Location = new System.Drawing.Point(354, 204);
            this.chk_OT.Name = "chk_OT";
            this.chk_OT.Size = new System.Drawing.Size(330, 24);
            this.chk_OT.TabIndex = 17;
            this.chk_OT.Text = "Over Temperature Fault Checking Enabled";
            this.chk_OT.CheckedChanged += new System.EventHandler(this.chk_OT_CheckedChanged);
            // chk_CoolerInt
            this.chk_CoolerInt.Location = new System.Drawing.Point(354, 234);
            this.chk_CoolerInt.Name = "chk_CoolerInt";
            this.chk_CoolerInt.Size = new System.Drawing.Size(330, 24);
            this.chk_CoolerInt.TabIndex = 18;
            this.chk_CoolerInt.Text = "Cooler Interlock Fault Checking Enabled";
            this.chk_CoolerInt.CheckedChanged += new System.EventHandler(this.chk_CoolerInt_CheckedChanged);
            // chk_ExtInt
            this.chk_ExtInt.Location = new System.Drawing.Point(354, 264);
            this.chk_ExtInt.Name = "chk_ExtInt";
            this.chk_ExtInt.Size = new System.Drawing.Size(330, 24);
            this.chk_ExtInt.TabIndex = 19;
            this.chk_ExtInt.Text = "Ext Interlock Fault Checking Enabled";
            this.chk_ExtInt.CheckedChanged += new System.EventHandler(this.chk_ExtInt_CheckedChanged);
            // chk_PTInt
            this.chk_PTInt.Location = new System.Drawing.Point(354, 294);
            this.chk_PTInt.Name = "chk_PTInt";
            this.chk_PTInt.Size = new System.Drawing.Size(330, 24);
            this.chk_PTInt.TabIndex = 20;
            this.chk_PTInt.Text = "PT Interlock Fault Checking Enabled";
            this.chk_PTInt.CheckedChanged += new System.EventHandler(this.chk_PTInt_CheckedChanged);
            // btn_IndiviFaults
            this.btn_IndiviFaults.Location = new System.Drawing.Point(14, 372);
            this.btn_IndiviFaults.Name = "btn_IndiviFaults";
            this.btn_IndiviFaults.Size = new System.Drawing.Size(250, 32);
            this.btn_IndiviFaults.TabIndex = 21;
            this.btn_IndiviFaults.Text = "Send Fault Checking Settings";
            this.btn_IndiviFaults.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // groupBox50
            this.groupBox50.Controls.Add(this.btn_DisableFaults);
            this.groupBox50.Controls.Add(this.label94);
            this.groupBox50.Location = new System.Drawing.Point(712, 6);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(296, 74);
            this.groupBox50.Text = "Global Faults";
            // btn_DisableFaults
            this.btn_DisableFaults.Location = new System.Drawing.Point(12, 24);
            this.btn_DisableFaults.Name = "btn_DisableFaults";
            this.btn_DisableFaults.Size = new System.Drawing.Size(100, 34);
            this.btn_DisableFaults.TabIndex = 0;
            this.btn_DisableFaults.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // label94
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(120, 35);
            this.label94.Name = "label94";
            this.label94.Text = "Disable All Faults";
            // groupBox56
            this.groupBox56.Controls.Add(this.btn_SimulateArc);
            this.groupBox56.Location = new System.Drawing.Point(712, 86);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(296, 68);
            this.groupBox56.Text = "Arc Test";
            // btn_SimulateArc
            this.btn_SimulateArc.Location = new System.Drawing.Point(12, 24);
            this.btn_SimulateArc.Name = "btn_SimulateArc";
            this.btn_SimulateArc.Size = new System.Drawing.Size(200, 30);
            this.btn_SimulateArc.TabIndex = 0;
            this.btn_SimulateArc.Text = "Simulate Arc";
            this.btn_SimulateArc.Click += new System.EventHandler(this.fnAllButtonsClicks);
            // groupBox47
            this.groupBox47.Controls.Add(this.radiobtn_Rs232);
            this.groupBox47.Controls.Add(this.radiobtn_USB);
            this.groupBox47.Controls.Add(this.radiobtn_Ethernet);
            this.groupBox47.Controls.Add(this.btn_SaveCom);
            this.groupBox47.Location = new System.Drawing.Point(6, 6);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(300, 170);
            this.groupBox47.Text = "Connection Type";
            // radiobtn_Rs232
            this.radiobtn_Rs232.Checked = true;
            this.radiobtn_Rs232.Location = new System.Drawing.Point(14, 24);
            this.radiobtn_Rs232.Name = "radiobtn_Rs232";
            this.radiobtn_Rs232.Size = new System.Drawing.Size(200, 24);
            this.radiobtn_Rs232.TabIndex = 0;
            this.radiobtn_Rs232.TabStop = true;
            this.radiobtn_Rs232.Text = "RS-232";
            // radiobtn_USB
            this.radiobtn_USB.Location = new System.Drawing.Point(14, 54);
            this.radiobtn_USB.Name = "radiobtn_USB";
            this.radiobtn_USB.Size = new System.Drawing.Size(200, 24);
            this.radiobtn_USB.TabIndex = 1;
            this.radiobtn_USB.Text = "USB";
            // radiobtn_Ethernet
            this.radiobtn_Ethernet.Location = new System.Drawing.Point(14, 84);
            this.radiobtn_Ethernet.Name = "radiobtn_Ethernet";
            this.radiobtn_Ethernet.Size = new System.Drawing.Size(200, 24);
            this.radiobtn_Ethernet.TabIndex = 2;
            this.radiobtn_Ethernet.Text = "Ethernet";
            this.radiobtn_Ethernet.CheckedChanged += new System.EventHandler(this.radiobtn_Ethernet_CheckedChanged);
            // btn_SaveCom
            this.btn_SaveCom.Location = new System.Drawing.Point(14, 122);
            this.btn_SaveCom.Name = "btn_SaveCom";
            this.btn_SaveCom.Size = new System.Drawing.Size(272, 34);
            this.btn_SaveCom.TabIndex = 3;
            this.btn_SaveCom.Text = "Save and Connect (RS-232 / USB)";
            this.btn_SaveCom.Click += new System.EventHandler(this.btn_SaveCom_Click);
            // groupBox48
            this.groupBox48.Controls.Add(this.label74);
            this.groupBox48.Controls.Add(this.list_Rs232);
            this.groupBox48.Controls.Add(this.label76);
            this.groupBox48.Controls.Add(this.list_Baudrate);
            this.groupBox48.Controls.Add(this.label77);
            this.groupBox48.Controls.Add(this.list_DataBits);
            this.groupBox48.Controls.Add(this.label78);
            this.groupBox48.Controls.Add(this.list_Parity);
            this.groupBox48.Controls.Add(this.label79);
            this.groupBox48.Controls.Add(this.list_StopBits);
            this.groupBox48.Location = new System.Drawing.Point(312, 6);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(612, 220);
            this.groupBox48.Text = "RS-232 Settings";
            // label74
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(12, 24);
            this.label74.Name = "label74";
            this.label74.Text = "Port";
            // list_Rs232
            this.list_Rs232.Location = new System.Drawing.Point(12, 44);
            this.list_Rs232.Name = "list_Rs232";
            this.list_Rs232.Size = new System.Drawing.Size(130, 160);
            this.list_Rs232.TabIndex = 0;
            // label76
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(152, 24);
            this.label76.Name = "label76";
            this.label76.Text = "Baud Rate";
            // list_Baudrate
            this.list_Baudrate.Items.AddRange(new object[] {
                        "9600",
                        "19200",
                        "38400",
                        "57600",
                        "115200"});
            this.list_Baudrate.Location = new System.Drawing.Point(152, 44);
            this.list_Baudrate.Name = "list_Baudrate";
            this.list_Baudrate.Size = new System.Drawing.Size(110, 160);
            this.list_Baudrate.TabIndex = 1;
            // label77
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(272, 24);
            this.label77.Name = "label77";
            this.label77.Text = "Data Bits";
            // list_DataBits
            this.list_DataBits.Items.AddRange(new object[] {
                        "7",
                        "8"});
            this.list_DataBits.Location = new System.Drawing.Point(272, 44);
            this.list_DataBits.Name = "list_DataBits";
            this.list_DataBits.Size = new System.Drawing.Size(90, 160);
            this.list_DataBits.TabIndex = 2;
            // label78
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(372, 24);
            this.label78.Name = "label78";
            this.label78.Text = "Parity";
            // list_Parity
            this.list_Parity.Items.AddRange(new object[] {
                        "NONE",
                        "EVEN",
                        "ODD",
                        "MARK",
                        "SPACE"});
            this.list_Parity.Location = new System.Drawing.Point(372, 44);
            this.list_Parity.Name = "list_Parity";
            this.list_Parity.Size = new System.Drawing.Size(110, 160);
            this.list_Parity.TabIndex = 3;
            // label79
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(492, 24);
            this.label79.Name = "label79";
            this.label79.Text = "Stop Bits";
            // list_StopBits
            this.list_StopBits.Items.AddRange(new object[] {
                        "One",
                        "OnePointFive",
                        "Two"});
            this.list_StopBits.Location = new System.Drawing.Point(492, 44);
            this.list_StopBits.Name = "list_StopBits";
            this.list_StopBits.Size = new System.Drawing.Size(110, 160);
            this.list_StopBits.TabIndex = 4;
            // groupBox49
            this.groupBox49.Controls.Add(this.label93);
            this.groupBox49.Controls.Add(this.txt_IPaddress);
            this.groupBox49.Controls.Add(this.label92);
            this.groupBox49.Controls.Add(this.txt_PortNumber);
            this.groupBox49.Controls.Add(this.btn_saveEthernet);
            this.groupBox49.Location = new System.Drawing.Point(312, 232);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(612, 100);
            this.groupBox49.Text = "Ethernet Settings";
            // label93
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(12, 29);
            this.label93.Name = "label93";
            this.label93.Text = "IP Address";
            // txt_IPaddress
            this.txt_IPaddress.Enabled = false;
            this.txt_IPaddress.Location = new System.Drawing.Point(100, 26);
            this.txt_IPaddress.Name = "txt_IPaddress";
            this.txt_IPaddress.Size = new System.Drawing.Size(200, 20);
            this.txt_IPaddress.TabIndex = 0;
            // label92
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(12, 61);
            this.label92.Name = "label92";
            this.label92.Text = "Port";
            // txt_PortNumber
            this.txt_PortNumber.Enabled = false;
            this.txt_PortNumber.Location = new System.Drawing.Point(100, 58);
            this.txt_PortNumber.Name = "txt_PortNumber";
            this.txt_PortNumber.Size = new System.Drawing.Size(100, 20);
            this.txt_PortNumber.TabIndex = 1;
            // btn_saveEthernet
            this.btn_saveEthernet.Enabled = false;
            this.btn_saveEthernet.Location = new System.Drawing.Point(330, 24);
            this.btn_saveEthernet.Name = "btn_saveEthernet";
            this.btn_saveEthernet.Size = new System.Drawing.Size(260, 34);
            this.btn_saveEthernet.TabIndex = 2;
            this.btn_saveEthernet.Text = "Save and Connect (Ethernet)";
            this.btn_saveEthernet.Click += new System.EventHandler(this.btn_saveEthernet_Click);
            // CommandPoller
            this.CommandPoller.Interval = 250;
            this.CommandPoller.Tick += new System.EventHandler(this.CommandPoller_Tick);
            // tmr_ExposureTime
            this.tmr_ExposureTime.Interval = 1000;
            this.tmr_ExposureTime.Tick += new System.EventHandler(this.tmr_ExposureTime_Tick);
            // tmr_OneShotProfile
            this.tmr_OneShotProfile.Interval = 60000;
            this.tmr_OneShotProfile.Tick += new System.EventHandler(this.tmr_OneShotProfile_Tick);
            // tmr_xray_off
            this.tmr_xray_off.Interval = 1000;
            // tmr_xray_off_dly
            this.tmr_xray_off_dly.Interval = 1000;
            // toolTip1
            this.toolTip1.SetToolTip(this.btn_xray_on, "Sends X-ray on; a second click sends X-ray off.");
            this.toolTip1.SetToolTip(this.btn_xray_off, "Sends X-ray off; a second click releases it.");
            this.toolTip1.SetToolTip(this.btn_MaxmA, "With Max mA on, Set kV also sends the largest mA the power limit allows.");
            // XRVMainForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.tabcontrol1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "XRVMainForm";
            this.Text = "SPX User Interface GUI";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WarningPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeasoningGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabcontrol1.ResumeLayout(false);
            this.MainControl.ResumeLayout(false);
            this.Status.ResumeLayout(false);
            this.ShowErrors.ResumeLayout(false);
            this.FilamentLocalControl.ResumeLayout(false);
            this.MiscInfo.ResumeLayout(false);
            this.Seasoning.ResumeLayout(false);
            this.UserConfigs.ResumeLayout(false);
            this.FactoryConfigs.ResumeLayout(false);
            this.Communications.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox52.ResumeLayout(false);
            this.box_UserControls.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.Box_ExpoTime.ResumeLayout(false);
            this.Box_ExpoTime.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.xray_control_group.ResumeLayout(false);
            this.box_HVControl.ResumeLayout(false);
            this.box_HVControl.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.grpbx_Remote.ResumeLayout(false);
            this.grpbx_Local.ResumeLayout(false);
            this.groupBox45.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.UnitScalings.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.box_AdvancedSeasonSettings.ResumeLayout(false);
            this.groupBox59.ResumeLayout(false);
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.box_date.ResumeLayout(false);
            this.groupBox42.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox38.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox55.ResumeLayout(false);
            this.timerModeGroupBox.ResumeLayout(false);
            this.groupBox43.ResumeLayout(false);
            this.groupBox44.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.panel_factoryconfigs.ResumeLayout(false);
            this.groupBox51.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.groupBox56.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
    }
}
