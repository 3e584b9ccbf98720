/*
 * Holds the main window's state and builds its helper objects: device scaling factors and limits,
 * firmware values, the designer controls, status flags and shared buffers. The constructor first
 * calls InitializeComponent to build the controls, then DetermineCulture, then creates the helpers
 * in a fixed order inside one try block. The ErrorLogger is created before the others because
 * Communications, Seasoning and OneShotProfile each receive it. Several helpers are also handed
 * this form, and the public fields and controls below are what they can reach through it.
 * Communications additionally gets the CommandPoller timer and tabcontrol1.
 */
namespace XRV
{
    using System;
    using System.Threading;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Text;
    using System.Reflection;

    public partial class XRVMainForm : Form, IXRVForm
    {
        private bool dummy_variable;

        /// <summary>
        /// The DAC scale factors are public doubles with no initializer, so each one is 0.0 until
        /// assigned. Any division by one of them before then gives Infinity or NaN, not an
        /// exception. For example, 50.0 / 0.0 is PositiveInfinity.
        /// </summary>
        public double gDAC_KVScaleFactor;
        public double gDAC_mAScaleFactor;
        public double gDAC_FilScaleFactor;
        public double gDAC_PreheatScaleFactor;
        /// <summary>
        /// These are the A2D counterparts of the DAC factors above. They are also public, also 0.0
        /// until assigned, and kept as separate fields from their DAC partners.
        /// </summary>
        public double gA2D_KVScaleFactor;
        public double gA2D_mAScaleFactor;
        public double gA2D_FilScaleFactor;
        public double gA2D_PreheatScaleFactor;
        /// <summary>
        /// The unit's maximum kV and mA start at 0.0 like the scale factors. A check such as value
        /// &gt; gUnitMaxKV made before they are assigned treats every positive setting as over the
        /// limit.
        /// </summary>
        public double gUnitMaxKV;
        public double gUnitMaxmA;
        /// <summary>
        /// Power factor limit. It is public so code holding a reference to this form can read it,
        /// and it defaults to 0.0.
        /// </summary>
        public double gMaxPowerFactor;
        /// <summary>
        /// A plain int that defaults to 0 until a revision is stored here.
        /// </summary>
        public int FirmwareRev;
        // The rate last sent with 07, taken by the serial link once the supply confirms it.
        private string gFwBaudRate;
        /// <summary>
        /// Public reference fields with no initializer, so all three are null until assigned. A
        /// call such as gUnitPolarity.Equals(...) made before that throws NullReferenceException;
        /// string.Equals(a, b) or == does not.
        /// </summary>
        public string gUnitPolarity;
        public string UserInteruptCmd;
        public string CmdArgs;

        /// <summary>
        /// Both exposure-time values are private doubles starting at 0.0. Keeping two fields lets
        /// one hold a running value while OrigExpoTime keeps the starting one.
        /// </summary>
        private double gExposureTime;
        private double OrigExpoTime;

        /// <summary>
        /// Holds the DialogResult of a message box so the choice can be checked after the box
        /// closes. Until one is stored it holds the enum's default value, DialogResult.None.
        /// </summary>
        private System.Windows.Forms.DialogResult messageboxresult;
        /// <summary>
        /// Created in the constructor with an empty string as its starting argument.
        /// </summary>
        private CommandBuilder outputMessage;
        /// <summary>
        /// Built in the constructor from errorlogger, CommandPoller, tabcontrol1 and this form. It
        /// therefore depends on all four existing first, and on errorlogger being assigned before
        /// it.
        /// </summary>
        private Communications Coms;
        private SerialSettings UserSettings;
        /// <summary>
        /// Built from the ErrorList list box and tabcontrol1, and then passed to Communications,
        /// Seasoning and OneShotProfile. Because C# passes the field's value at the moment of the
        /// call, creating it after those helpers would hand them null.
        /// </summary>
        private ErrorLogger errorlogger;
        private UsbPort usbComms;
        /// <summary>
        /// Seasoning helper. It gets the error logger and this form, so it can use the form's
        /// public seasoning controls such as SeasoningGrid and btn_StartSeasoning.
        /// </summary>
        private Seasoning TubeSeasoning;
        private InputBoxDialog inputBox;
        /// <summary>
        /// EULA_Form receives this form. About is built with no arguments. Both are created once in
        /// the constructor and kept here for reuse.
        /// </summary>
        private EULA EULA_Form;
        private AboutBox1 About;
        /// <summary>
        /// Gets the error logger and this form, which exposes public members such as
        /// tmr_OneShotProfile and btn_SaveOneShot.
        /// </summary>
        private OneShotProfile OneShot;
        private TouchScreen TS;

        /// <summary>
        /// Windows Forms timer handed to Communications in the constructor. Its Tick events run on
        /// the UI thread, so handlers can touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer CommandPoller;
        /// <summary>
        /// Public, so any code holding this form can reach the serial port directly, not only
        /// through Coms.
        /// </summary>
        public System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem variousControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableAutoUpdateToolStripMenuItemToolStripMenuItem;
        /// <summary>
        /// toolStripStatusLabel1 and statusStrip1 are public while the other status labels are
        /// private. Only these two can be set from code outside this class through a form
        /// reference.
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.GroupBox groupBox3;
        private NationalInstruments.UI.WindowsForms.Thermometer thermometer1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox18;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay4;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit2;
        private NationalInstruments.UI.WindowsForms.Knob knob2;
        private System.Windows.Forms.TabPage MainControl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private NationalInstruments.UI.WindowsForms.Led led_filenable;
        private NationalInstruments.UI.WindowsForms.Led led_XrayStat1;
        private System.Windows.Forms.Label label16;
        private NationalInstruments.UI.WindowsForms.Led led_Prewarn;
        private System.Windows.Forms.Label label11;
        private NationalInstruments.UI.WindowsForms.Led led_Intlk1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox Box_ExpoTime;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox15;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_KV_Fdbk;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_mAFdBk;
        private System.Windows.Forms.TabPage Status;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label1;
        private NationalInstruments.UI.WindowsForms.Led led_PowerOn;
        private System.Windows.Forms.Label label2;
        private NationalInstruments.UI.WindowsForms.Led led_xraystat2;
        private NationalInstruments.UI.WindowsForms.Led led_SupplyReady;
        private NationalInstruments.UI.WindowsForms.Led led_UC;
        private NationalInstruments.UI.WindowsForms.Led led_OC;
        private NationalInstruments.UI.WindowsForms.Led led_ExtInt;
        private NationalInstruments.UI.WindowsForms.Led led_FilOn;
        private System.Windows.Forms.Label label4;
        private NationalInstruments.UI.WindowsForms.Led led_PSFault2;
        private System.Windows.Forms.Label label5;
        private NationalInstruments.UI.WindowsForms.Led led_UV;
        private System.Windows.Forms.Label label6;
        private NationalInstruments.UI.WindowsForms.Led led_PTInt;
        private NationalInstruments.UI.WindowsForms.Led led_OP;
        private NationalInstruments.UI.WindowsForms.Led led_OV;
        private NationalInstruments.UI.WindowsForms.Led led_Arc;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private NationalInstruments.UI.WindowsForms.Led led_FilReg;
        private NationalInstruments.UI.WindowsForms.Led led_XRayLamp;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private NationalInstruments.UI.WindowsForms.Led led_InverterFault;
        private NationalInstruments.UI.WindowsForms.Led led_CoolerInt;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private NationalInstruments.UI.WindowsForms.Led led_InverterOT;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage FilamentLocalControl;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.PictureBox WarningPic;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// A BackgroundWorker's DoWork runs on a thread-pool thread. Code there must marshal to the
        /// UI thread, through ReportProgress, RunWorkerCompleted or Invoke, before touching any
        /// control in this form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker CommunicationThread;
        private NationalInstruments.UI.WindowsForms.Led led_Intlk2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabPage UserConfigs;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TabPage FactoryConfigs;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_FilFdBk;
        private System.Windows.Forms.GroupBox groupBox28;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_PreheatProgFdBk;
        private System.Windows.Forms.GroupBox groupBox27;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_LimitProgFdBk;
        private System.Windows.Forms.GroupBox groupBox26;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_mAProgFdBk;
        private System.Windows.Forms.GroupBox groupBox19;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_KVProgFdBk;
        private System.Windows.Forms.GroupBox grpbx_Local;
        private System.Windows.Forms.GroupBox groupBox29;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_mAAnodeFdBk;
        private System.Windows.Forms.Button btn_ResetFaults;
        private System.Windows.Forms.Label label23;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay12;
        private System.Windows.Forms.Label label22;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay11;
        private System.Windows.Forms.Label label21;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay10;
        private System.Windows.Forms.Label label20;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay9;
        private System.Windows.Forms.Label label19;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay8;
        private System.Windows.Forms.Label label18;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay7;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label label65;
        private NationalInstruments.UI.WindowsForms.Led led_TransOCFault;
        private NationalInstruments.UI.WindowsForms.Led led_TubeHeadLamp;
        private System.Windows.Forms.Label label67;
        private NationalInstruments.UI.WindowsForms.Led led_PrewarnLamp;
        private System.Windows.Forms.Label label68;
        private NationalInstruments.UI.WindowsForms.Led led_CoolerSel;
        private System.Windows.Forms.Label label70;
        private NationalInstruments.UI.WindowsForms.Led led_ACLine;
        private System.Windows.Forms.Label label72;
        private NationalInstruments.UI.WindowsForms.Led led_DCRail;
        private System.Windows.Forms.Label label74;
        private NationalInstruments.UI.WindowsForms.Led led_WatchDogFault;
        private System.Windows.Forms.Label label78;
        private NationalInstruments.UI.WindowsForms.Led led_LVPSPos15;
        private System.Windows.Forms.Label label77;
        private NationalInstruments.UI.WindowsForms.Led led_LVPSNeg15;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.GroupBox groupBox34;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_KVOVPercent;
        private System.Windows.Forms.GroupBox groupBox35;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_Prewarn;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.GroupBox groupBox38;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_ArcCount;
        private System.Windows.Forms.GroupBox groupBox37;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_mARamp;
        private System.Windows.Forms.GroupBox groupBox36;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_KVRamp;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_QuenchTime;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.Button btn_UserParamters;
        private System.Windows.Forms.ToolStripMenuItem reStartGUIToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.Button btn_FilLimitSettings;
        private System.Windows.Forms.Button btn_PowerLimit;
        private System.Windows.Forms.Button btn_PreheatLimit;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label81;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_FilLimit;
        private NationalInstruments.UI.WindowsForms.NumericEdit Input_PreheatLimit;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label33;
        private NationalInstruments.UI.WindowsForms.Switch btn_FilOnOffControl;
        private System.Windows.Forms.Button btn_FilParamters;
        private System.Windows.Forms.TabPage MiscInfo;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label63;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Neg15;
        private System.Windows.Forms.Label label64;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Pos15;
        private System.Windows.Forms.GroupBox UnitScalings;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txt_FilADScalings;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txt_maADScalings;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txt_PreheatADScalings;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txt_KVADScalings;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txt_FilDACScalings;
        private System.Windows.Forms.TextBox txt_mADACScalings;
        private System.Windows.Forms.TextBox txt_PreheatScalings;
        private System.Windows.Forms.TextBox txt_KVDACScalings;
        private System.Windows.Forms.GroupBox groupBox2;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_Temperature;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_TemperatureF;
        private System.Windows.Forms.Label label43;
        private NationalInstruments.UI.WindowsForms.Thermometer thermometer2;
        private System.Windows.Forms.TabPage ShowErrors;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// Timer used for the exposure time. Like the other System.Windows.Forms timers here, it
        /// ticks on the UI thread and only while Enabled is true.
        /// </summary>
        private System.Windows.Forms.Timer tmr_ExposureTime;
        private System.Windows.Forms.GroupBox groupBox16;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_ExpoTimeSec;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_ExpoTimeMin;
        private System.Windows.Forms.GroupBox groupBox23;
        private NationalInstruments.UI.WindowsForms.Switch btn_MaxmA;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label24;
        private NationalInstruments.UI.WindowsForms.Led led_InternalIntlk;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txt_DSP_PartNum;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox txt_FPGA_BuildNum;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox txt_FPGA_PartNum;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox txt_DSP_Build;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.Button btn_ProgramBoard;
        private System.Windows.Forms.ListBox list_UnitModels;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel_factoryconfigs;
        /// <summary>
        /// This list box is the display target given to ErrorLogger in the constructor, together
        /// with tabcontrol1.
        /// </summary>
        private System.Windows.Forms.ListBox ErrorList;
        private System.Windows.Forms.TabPage Communications;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.RadioButton radiobtn_Rs232;
        private System.Windows.Forms.ListBox list_Rs232;
        private System.Windows.Forms.RadioButton radiobtn_Ethernet;
        private System.Windows.Forms.RadioButton radiobtn_USB;
        private System.Windows.Forms.ListBox list_Baudrate;
        private System.Windows.Forms.ListBox list_DataBits;
        private System.Windows.Forms.Button btn_SaveCom;
        private System.Windows.Forms.ListBox list_StopBits;
        private System.Windows.Forms.ListBox list_Parity;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txt_IPaddress;
        private System.Windows.Forms.TextBox txt_PortNumber;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.Button btn_saveEthernet;
        private System.Windows.Forms.Button btn_ClearErrors;
        private NationalInstruments.UI.WindowsForms.Led led_PSFault1;
        private System.Windows.Forms.Label label15;
        private NationalInstruments.UI.WindowsForms.Switch btn_DisableFaults;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.GroupBox groupBox51;
        private System.Windows.Forms.CheckBox chk_InvOT;
        private System.Windows.Forms.CheckBox chk_TransformerOC;
        private System.Windows.Forms.CheckBox chk_UC;
        private System.Windows.Forms.CheckBox chk_UV;
        private System.Windows.Forms.CheckBox chk_OC;
        private System.Windows.Forms.CheckBox chk_OV;
        private System.Windows.Forms.Button btn_IndiviFaults;
        private System.Windows.Forms.Label label62;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_DCRailCath;
        private System.Windows.Forms.Label label61;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_ACLineCath;
        private System.Windows.Forms.Label label60;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay mssd_KVmonCath;
        private System.Windows.Forms.GroupBox groupBox56;
        private System.Windows.Forms.GroupBox groupBox57;
        private NationalInstruments.UI.WindowsForms.Led led_HVInvReady;
        private System.Windows.Forms.Label lbl_HVReady;
        private System.Windows.Forms.CheckBox chk_TubeHeadLamp;
        private System.Windows.Forms.CheckBox chk_Inverter;
        /// <summary>
        /// From here on many controls are public rather than private. Helpers given this form, such
        /// as Seasoning and OneShotProfile, can read and change the exposure, kV, mA, HV and
        /// seasoning controls through that reference.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.Button btn_ExposureTimeSet;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_ExpoTimeSec;
        public NationalInstruments.UI.WindowsForms.Knob Dial_ExpoTimeMin;
        public System.Windows.Forms.Button btn_KVSet;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_KVSet;
        public NationalInstruments.UI.WindowsForms.Knob Dial_SetKV;
        public System.Windows.Forms.Button btn_mASet;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_mASet;
        public NationalInstruments.UI.WindowsForms.Knob Dial_SetmA;
        public NationalInstruments.UI.WindowsForms.Switch btn_HVControl;
        public System.Windows.Forms.GroupBox box_UserControls;
        public NationalInstruments.UI.WindowsForms.Switch btn_ExpoEnable;
        public System.Windows.Forms.DataGridView SeasoningGrid;
        public System.Windows.Forms.RadioButton radio_H8toH16;
        public System.Windows.Forms.RadioButton radio_H4toH8;
        public System.Windows.Forms.RadioButton radio_H16toD7;
        public System.Windows.Forms.RadioButton radio_CustomProfile;
        public NationalInstruments.UI.WindowsForms.Led led_Seasoning;
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.Button btn_StartSeasoning;
        public System.Windows.Forms.GroupBox groupBox53;
        public System.Windows.Forms.GroupBox groupBox54;
        public System.Windows.Forms.GroupBox groupBox10;
        public System.Windows.Forms.GroupBox groupBox40;
        public System.Windows.Forms.GroupBox groupBox41;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_maxKV;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_maxmA;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_PowerLimit;
        public System.Windows.Forms.Label label100;
        private System.Windows.Forms.GroupBox groupBox59;
        public System.Windows.Forms.Label label102;
        public System.Windows.Forms.TextBox txt_LastSeasoning;
        public System.Windows.Forms.Label label105;
        public System.Windows.Forms.TextBox txt_TimeSinceLastSeason;
        public System.Windows.Forms.Label label106;
        public System.Windows.Forms.TextBox txt_SeasoningStatus;
        public System.Windows.Forms.Button btn_Bypass;
        public System.Windows.Forms.GroupBox box_date;
        public System.Windows.Forms.CheckBox chk_FilOnDuringSeasoning;
        public System.Windows.Forms.GroupBox box_AdvancedSeasonSettings;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.GroupBox grpbx_Remote;
        private System.Windows.Forms.Button btn_ReqKVSet;
        private System.Windows.Forms.GroupBox groupBox21;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay1;
        private System.Windows.Forms.GroupBox groupBox58;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay2;
        private System.Windows.Forms.GroupBox groupBox60;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_KVProg;
        private System.Windows.Forms.GroupBox groupBox61;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay multiSegmentDisplay5;
        private System.Windows.Forms.ToolStripMenuItem changeFirmwareBaudRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingCommunicationsDemoToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkbx_ArcQuenchScheme;
        public System.Windows.Forms.Button btn_OpenSeasonFile;
        private System.Windows.Forms.Button btn_SimulateArc;
        public System.Windows.Forms.Button btn_SaveSeasonFile;
        private System.Windows.Forms.ToolStripMenuItem oneShotSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openAOneShotProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createAOneShotProfileToolStripMenuItem;
        /// <summary>
        /// The tab control is shared. ErrorLogger and Communications both receive it in the
        /// constructor, and it is public for other holders of the form.
        /// </summary>
        public System.Windows.Forms.TabControl tabcontrol1;
        public System.Windows.Forms.Button btn_SaveOneShot;
        /// <summary>
        /// A public timer, so a helper holding this form can start or stop it.
        /// </summary>
        public System.Windows.Forms.Timer tmr_OneShotProfile;
        public System.Windows.Forms.GroupBox box_HVControl;
        public System.Windows.Forms.GroupBox groupBox7;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_WDTVal;
        private System.Windows.Forms.CheckBox chk_ExtInt;
        private System.Windows.Forms.CheckBox chk_CoolerInt;
        private System.Windows.Forms.CheckBox chk_OP;
        private System.Windows.Forms.CheckBox chk_CoolerSel;
        private System.Windows.Forms.CheckBox chk_XrayOnLamp;
        private System.Windows.Forms.CheckBox chk_Arc;
        private System.Windows.Forms.CheckBox chk_FilRegulation;
        private System.Windows.Forms.CheckBox chk_PrewarnLamp;
        private System.Windows.Forms.CheckBox chk_PTInt;
        private System.Windows.Forms.CheckBox chk_DC;
        private System.Windows.Forms.CheckBox chk_AC;
        private System.Windows.Forms.CheckBox chk_OT;
        private System.Windows.Forms.CheckBox chk_LVPS;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.Label label66;
        private NationalInstruments.UI.WindowsForms.NumericEdit numEdit_TimeoutVal;
        private System.Windows.Forms.CheckBox chk_WatchdogEn;
        private System.Windows.Forms.Button btn_saveWatchdogSetting;
        private System.Windows.Forms.Label label3;
        private NationalInstruments.UI.WindowsForms.Led led_OverTemp;
        private NationalInstruments.UI.WindowsForms.Switch switch1;
        public System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.ComboBox CB_PrewarningAudio;
        public System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.ComboBox CB_XrayOnWarning;
        private System.Windows.Forms.GroupBox groupBox52;
        private System.Windows.Forms.Label label12;
        private Teroid.MultiSegmentDisplay.MultiSegmentDisplay MSSD_FilFdBk2;
        private System.Windows.Forms.TabPage Seasoning;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        public NationalInstruments.UI.WindowsForms.NumericEdit Input_ExpoTimeMin;
        public NationalInstruments.UI.WindowsForms.Knob Dial_ExpoTimeSec;
        public System.Windows.Forms.GroupBox groupBox55;
        private System.Windows.Forms.ComboBox CB_ExpCountDir;
        public System.Windows.Forms.GroupBox timerModeGroupBox;
        private System.Windows.Forms.ComboBox CB_TimerMode;
        private System.Windows.Forms.GroupBox xray_control_group;
        private System.Windows.Forms.Button btn_xray_off;
        private System.Windows.Forms.Button btn_xray_on;
        /// <summary>
        /// Two separate timers tied to switching X-rays off. Each ticks on the UI thread only while
        /// it is enabled.
        /// </summary>
        private System.Windows.Forms.Timer tmr_xray_off;
        private System.Windows.Forms.Timer tmr_xray_off_dly;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.RadioButton radio_OverD30;
        private System.Windows.Forms.RadioButton radio_D7toD30;
        private System.Windows.Forms.RadioButton radio_NewTube;

        /// <summary>
        /// Public counters and flags with explicit starting values. updateState and both row
        /// indexes start at 0, and gUserAcceptedEULA starts false.
        /// </summary>
        public int updateState = 0;
        public double temp;
        public int gCurrentRow = 0;
        public int gCurrentRowError = 0;
        /// <summary>
        /// Starts false, so the EULA counts as not accepted until something sets it. EULA_Form
        /// receives this form and can reach this public field.
        /// </summary>
        public bool gUserAcceptedEULA = false;

        /// <summary>
        /// Private error count, starting at 0.
        /// </summary>
        private int gCommError = 0;
        /// <summary>
        /// No access modifier, so the field is private by C# default. It starts as the text "None",
        /// not null, so string comparisons on it do not need a null check.
        /// </summary>
        String gWarmUpRequired = "None";

        /// <summary>
        /// Private state flags. Only UpdateTimerEnable, gGuiJustStarted and JustStarted start true;
        /// the rest start false.
        /// </summary>
        private bool UpdateTimerEnable = true;
        private bool gExpoTimerUsed = false;
        private bool gExpoTimeInterupted = false;
        private bool ComPortSelected = false;
        private bool gSeasoningActive = false;
        private bool gSendOnlyOneCmd = false;
        private bool gAllreadyNotified = false;
        private bool gGuiJustStarted = true;
        private bool gRestartGUI = false;
        private bool gOneShotProfile = false;
        private bool gUpdating = false;
        private bool JustStarted = true;
        private bool gUserConfigActive = false;
        private bool gallowEntry = false;
        private bool xray_on_state = false;
        private bool xray_off_state = false;

        /// <summary>
        /// Private by default like gWarmUpRequired, and false until set.
        /// </summary>
        bool gUserConfigPwPassed = false;

        /// <summary>
        /// volatile makes each write to these flags visible to reads on other threads without a
        /// lock. It does not make a check followed by a set atomic, so two threads can both see
        /// false and both go on.
        /// </summary>
        private volatile bool maValUpdating = false;
        private volatile bool kvValUpdating = false;
        private volatile bool exposureTimeUpdating = false;

        /// <summary>
        /// Non-generic Queue that holds items as object, so each Dequeue needs a cast. It is not
        /// synchronized by itself, so using it from more than one thread needs a lock or
        /// Queue.Synchronized.
        /// </summary>
        private Queue MessageQue = new Queue();
        /// <summary>
        /// ASCIIEncoding covers only characters 0 to 127. Any character above that is written out
        /// as '?', so only 7-bit text passes through it unchanged.
        /// </summary>
        private ASCIIEncoding MainEncoder = new ASCIIEncoding();
        /// <summary>
        /// Array of three doubles, all 0.0 at start. Valid indexes are 0, 1 and 2, and index 3
        /// throws IndexOutOfRangeException.
        /// </summary>
        private double[] SetDialsTo = new double[3];
        /// <summary>
        /// Looks up the "XRV.resources.strings" resources in the running assembly. GetString
        /// without a culture argument uses the thread's current UI culture and falls back to the
        /// neutral resources. It returns null, not an exception, for a key that is not found.
        /// </summary>
        private System.Resources.ResourceManager resource = new System.Resources.ResourceManager("XRV.resources.strings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// These TabPage references start null. Code that reads them must handle null until each
        /// one is assigned.
        /// </summary>
        private TabPage filControlTab = null;
        private TabPage seasoningTab = null;
        private TabPage userConfigTab = null;
        private TabPage factoryConfigTab = null;

        /// <summary>
        /// Designer component container, null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Build order matters. Controls come first, then culture, then helpers, and the error
        /// logger comes before every helper that takes it.
        /// </summary>
        public XRVMainForm()
        {
            // The helpers below receive ErrorList, tabcontrol1 and CommandPoller.
            // InitializeComponent, which sets up the form's controls, therefore has to run before
            // them; otherwise the helpers would get whatever those fields held, which is null for
            // an unset reference.
            InitializeComponent();
            DetermineCulture();

            // All helper creation shares this one try block. If any constructor throws, the
            // remaining lines are skipped, so the helpers after it stay null and the constructor
            // still returns normally. For example, if Communications throws, UserSettings,
            // TubeSeasoning, EULA_Form, About and OneShot all remain null.
            try
            {
                // Created first. It has no dependencies, so its place in the order does not affect
                // the others.
                inputBox = new InputBoxDialog();
                errorlogger = new ErrorLogger(this.ErrorList, this.tabcontrol1);
                // Starts with an empty string as its initial content.
                outputMessage = new CommandBuilder("");
                // Relies on errorlogger having been assigned on the line above.
                Coms = new Communications(errorlogger, CommandPoller, tabcontrol1, this);
                UserSettings = new SerialSettings();
                // Both this helper and OneShot below take errorlogger and this form. They come
                // after the logger so they receive a real instance and not null.
                TubeSeasoning = new Seasoning(errorlogger, this);
                EULA_Form = new EULA(this);
                About = new AboutBox1();
                OneShot = new OneShotProfile(errorlogger, this);
            }
            catch (Exception e)
            {
                // Exception.ToString() includes the type, message, inner exceptions and stack
                // trace, so the box shows full detail. The exception is not rethrown, and the form
                // goes on with whatever helpers were built before the failure.
                MessageBox.Show(e.ToString());
            }
        }

        private void DeterminScreenResolution()
        {
        }
    }
}
