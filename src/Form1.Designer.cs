using System.Drawing;
using System.Windows.Forms;

namespace LANLABEX
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support. Captions are set by SetNames (Form1.Languages.cs),
        /// the control arrays by MakeArrays below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip2 = new ToolTip(this.components);
            this.openFileDialogUECU = new OpenFileDialog();
            this.pictureBoxRPM = new PictureBox();
            this.pictureBoxLambda = new PictureBox();
            this.labelCapLambda = new Label();
            this.labelLambdaV = new Label();
            this.buttonLambdaV = new Button();
            this.labelOBD_Lambda = new Label();
            this.labelCapRPM = new Label();
            this.labelRPM = new Label();
            this.labelCapPetrolTime = new Label();
            this.labelBenzinInjTime = new Label();
            this.labelCapGasTime = new Label();
            this.labelLPGInjTime = new Label();
            this.labelCapTempGas = new Label();
            this.labelTempReika = new Label();
            this.labelCapTempReducer = new Label();
            this.labelTempIzp = new Label();
            this.labelCapPB1 = new Label();
            this.labelPB1 = new Label();
            this.labelCapPB2 = new Label();
            this.labelPB2 = new Label();
            this.labelCapPB3 = new Label();
            this.labelPB3 = new Label();
            this.labelCapBattery = new Label();
            this.labelBatteryVoltage = new Label();
            this.labelTempECU2 = new Label();
            this.labelTempECU = new Label();
            this.labelShort = new Label();
            this.labelOBD_STFT = new Label();
            this.labelCurrFuel = new Label();
            this.pictureBoxBENZIN = new PictureBox();
            this.pictureBoxLPG = new PictureBox();
            this.buttonBENZIN = new Button();
            this.buttonLPG = new Button();
            this.buttonForceLPG = new Button();
            this.label_LowPr = new Label();
            this.labelCurrentLevel = new Label();
            this.labelCurrentLevelShow = new Label();
            this.pictureBoxOneFour = new PictureBox();
            this.pictureBoxTwoFour = new PictureBox();
            this.pictureBoxThreeFour = new PictureBox();
            this.pictureBoxFourFour = new PictureBox();
            this.pictureBoxGASLevel = new PictureBox();
            this.pictureBoxBENZINLevel = new PictureBox();
            this.labelLong = new Label();
            this.labelOBD_LTFT = new Label();
            this.buttonSettings = new Button();
            this.buttonHelp = new Button();
            this.buttonDemo = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.tabPage10 = new TabPage();
            this.groupBoxTempSwitch = new GroupBox();
            this.buttonTempPrM = new Button();
            this.trackBarTempSwitch = new TrackBar();
            this.buttonTempPrP = new Button();
            this.labelTempPr = new Label();
            this.groupBoxPressSwitch = new GroupBox();
            this.buttonPressPrM = new Button();
            this.trackBarPressSwitch = new TrackBar();
            this.buttonPressPrP = new Button();
            this.labelPressPr = new Label();
            this.groupBoxDcold = new GroupBox();
            this.buttonDcoldM = new Button();
            this.trackBarDcold = new TrackBar();
            this.buttonDcoldP = new Button();
            this.labelDcold = new Label();
            this.groupBoxDwarm = new GroupBox();
            this.buttonDwarmM = new Button();
            this.trackBarDwarm = new TrackBar();
            this.buttonDwarmP = new Button();
            this.labelDwarm = new Label();
            this.groupBoxSensors = new GroupBox();
            this.labelCapTempS = new Label();
            this.comboBoxTempS = new ComboBox();
            this.labelCapPressS = new Label();
            this.comboBoxPressureSensor = new ComboBox();
            this.buttonPressType = new Button();
            this.groupBoxVehicle = new GroupBox();
            this.checkBoxRPM2 = new CheckBox();
            this.labelCapFuelType = new Label();
            this.comboBoxFuelType = new ComboBox();
            this.labelCapPower = new Label();
            this.comboBoxPower = new ComboBox();
            this.labelCapCyl = new Label();
            this.comboBoxCyl = new ComboBox();
            this.labelCapReducer = new Label();
            this.comboBoxReducer = new ComboBox();
            this.labelCapRail = new Label();
            this.comboBoxRail = new ComboBox();
            this.checkBoxFG = new CheckBox();
            this.buttonNozzlesCalc = new Button();
            this.labelCapCurve = new Label();
            this.pictureBoxGraph = new PictureBox();
            this.vScrollBar1 = new VScrollBar();
            this.groupBoxCurveShape = new GroupBox();
            this.buttonCurve1 = new Button();
            this.buttonCurve2 = new Button();
            this.buttonCurve3 = new Button();
            this.buttonSloadP = new Button();
            this.buttonSloadM = new Button();
            this.buttonM1loadP = new Button();
            this.buttonM1loadM = new Button();
            this.buttonM2loadP = new Button();
            this.buttonM2loadM = new Button();
            this.buttonLloadP = new Button();
            this.buttonLloadM = new Button();
            this.buttonSave = new Button();
            this.groupBoxDrivingMode = new GroupBox();
            this.checkedListBox3 = new CheckedListBox();
            this.groupBoxTuning = new GroupBox();
            this.buttonSAutoTuning = new Button();
            this.buttonATNext = new Button();
            this.buttonSave2 = new Button();
            this.labelKoef2 = new Label();
            this.labelCapKoef = new Label();
            this.labelKoef = new Label();
            this.labelMaxPetrolTime = new Label();
            this.checkBoxHandTune = new CheckBox();
            this.buttonKoefM = new Button();
            this.trackBarKoef = new TrackBar();
            this.buttonKoefP = new Button();
            this.labelPTonP = new Label();
            this.labelOldPetrol = new Label();
            this.labelPTonG = new Label();
            this.labelNewPetrol = new Label();
            this.labelMinPT = new Label();
            this.labelMaxPT = new Label();
            this.numericUpDownMinPT = new NumericUpDown();
            this.numericUpDownMaxPT = new NumericUpDown();
            this.buttonSaveHT = new Button();
            this.dataGridView1 = new DataGridView();
            this.groupBoxDrivingMode2 = new GroupBox();
            this.checkedListBox4 = new CheckedListBox();
            this.checkBoxMAP1 = new CheckBox();
            this.buttonCalculateMAP = new Button();
            this.buttonRecordMAP = new Button();
            this.tabControlDiagnostics = new TabControl();
            this.tabPageDiag1 = new TabPage();
            this.tabPageDiag2 = new TabPage();
            this.tabPageDiag3 = new TabPage();
            this.groupBoxInjectors = new GroupBox();
            this.groupBoxValve = new GroupBox();
            this.buttonValveLPG = new Button();
            this.pictureBoxVLPG = new PictureBox();
            this.groupBoxSequence = new GroupBox();
            this.labelSequence = new Label();
            this.groupBoxPT = new GroupBox();
            this.labelCapOBDParam = new Label();
            this.labelCapOBDValue = new Label();
            this.labelCapOBDTrack = new Label();
            this.labelCapErrors = new Label();
            this.listBoxOBDErrors = new ListBox();
            this.labelCapErrDesc = new Label();
            this.textBoxOBDErrorsDescription = new TextBox();
            this.textBoxOBDErrorsDescription2 = new TextBox();
            this.buttonOBD_READ_ERS = new Button();
            this.buttonOBD_CLEAR_ERS = new Button();
            this.groupBoxUpdate = new GroupBox();
            this.buttonUpdateOpen = new Button();
            this.buttonSend = new Button();
            this.progressBarBoot = new ProgressBar();
            this.labelTest = new Label();
            this.labelTest2 = new Label();
            this.labelTest3 = new Label();
            this.labelUpdate = new Label();
            this.groupBoxCounters = new GroupBox();
            this.labelCapWTP = new Label();
            this.labelWTPVal = new Label();
            this.labelCapWTG = new Label();
            this.labelWTGVal = new Label();
            this.labelCapBrInj = new Label();
            this.labelBrInjVal = new Label();
            this.labelCapMinGasLS = new Label();
            this.labelMinGasLSVal = new Label();
            this.buttonEraseWTInj = new Button();
            this.buttonEraseAllWTInj = new Button();
            this.groupBoxVersions = new GroupBox();
            this.labelCapHV = new Label();
            this.textBoxHV = new TextBox();
            this.labelCapSV = new Label();
            this.textBoxSV = new TextBox();
            this.labelCapUnit = new Label();
            this.textBox7 = new TextBox();
            this.groupBoxDefaults = new GroupBox();
            this.buttonDefault = new Button();
            this.tabControlAdvance = new TabControl();
            this.tabPageAdv1 = new TabPage();
            this.tabPageAdv2 = new TabPage();
            this.tabPageAdv3 = new TabPage();
            this.groupBoxRPMPtoG = new GroupBox();
            this.buttonRPMPtoGM = new Button();
            this.trackBarRPMPtoG = new TrackBar();
            this.buttonRPMPtoGP = new Button();
            this.labelRPMPtoG = new Label();
            this.groupBoxRPMGtoP = new GroupBox();
            this.buttonRPMGtoPM = new Button();
            this.trackBarRPMGtoP = new TrackBar();
            this.buttonRPMGtoPP = new Button();
            this.labelRPMGtoP = new Label();
            this.groupBoxRPMGtoPIdle = new GroupBox();
            this.buttonRPMGtoPMIdle = new Button();
            this.trackBarRPMGtoPIdle = new TrackBar();
            this.buttonRPMGtoPPIdle = new Button();
            this.labelRPMGtoPIdle = new Label();
            this.groupBoxTimeCyl = new GroupBox();
            this.buttonTimeCylM = new Button();
            this.trackBarTimeCyl = new TrackBar();
            this.buttonTimeCylP = new Button();
            this.labelTimeCyl = new Label();
            this.groupBoxOverlap = new GroupBox();
            this.buttonOverlapM = new Button();
            this.trackBarOverlap = new TrackBar();
            this.buttonOverlapP = new Button();
            this.labelOverlap = new Label();
            this.groupBoxIgnGAS = new GroupBox();
            this.buttonIgnGASM = new Button();
            this.trackBarIgnGAS = new TrackBar();
            this.buttonIgnGASP = new Button();
            this.labelIgnGAS = new Label();
            this.groupBoxMinGASTime = new GroupBox();
            this.buttonMinGASTimeM = new Button();
            this.trackBarMinGASTime = new TrackBar();
            this.buttonMinGASTimeP = new Button();
            this.labelMinGASTime = new Label();
            this.groupBoxSecPPH = new GroupBox();
            this.buttonSecPPHM = new Button();
            this.trackBarSecPPH = new TrackBar();
            this.buttonSecPPHP = new Button();
            this.labelSecPPH = new Label();
            this.groupBoxMilSecPPH = new GroupBox();
            this.buttonMilSecPPHM = new Button();
            this.trackBarMilSecPPH = new TrackBar();
            this.buttonMilSecPPHP = new Button();
            this.labelMilSecPPH = new Label();
            this.groupBoxStartPulse = new GroupBox();
            this.buttonStartPulseM = new Button();
            this.trackBarStartPulse = new TrackBar();
            this.buttonStartPulseP = new Button();
            this.labelStartPulse = new Label();
            this.groupBoxPWM = new GroupBox();
            this.buttonPWMM = new Button();
            this.trackBarPWM = new TrackBar();
            this.buttonPWMP = new Button();
            this.labelPWM = new Label();
            this.groupBoxHtoS = new GroupBox();
            this.buttonHtoSM = new Button();
            this.trackBarHtoS = new TrackBar();
            this.buttonHtoSP = new Button();
            this.labelHtoS = new Label();
            this.groupBoxSelfCleaning = new GroupBox();
            this.buttonSelfCleaningM = new Button();
            this.trackBarSelfCleaning = new TrackBar();
            this.buttonSelfCleaningP = new Button();
            this.labelSelfCleaning = new Label();
            this.groupBoxSLDelay = new GroupBox();
            this.buttonSLDelayM = new Button();
            this.trackBarSLDelay = new TrackBar();
            this.buttonSLDelayP = new Button();
            this.labelSLDelay = new Label();
            this.groupBoxTogether = new GroupBox();
            this.checkBoxTogether = new CheckBox();
            this.groupBoxOpenGI = new GroupBox();
            this.checkBoxOpenGI = new CheckBox();
            this.groupBoxPPH = new GroupBox();
            this.labelCapPPH = new Label();
            this.numericUpDownPPH = new NumericUpDown();
            this.groupBoxBattery = new GroupBox();
            this.buttonCalibrate = new Button();
            this.groupBoxSensorLevel = new GroupBox();
            this.comboBoxSensorLevel = new ComboBox();
            this.groupBoxLevelReferences = new GroupBox();
            this.labelCapReserve = new Label();
            this.trackBarReserve = new TrackBar();
            this.labelReserveShow = new Label();
            this.labelCapOneFour = new Label();
            this.trackBarOneFour = new TrackBar();
            this.labelOneFourShow = new Label();
            this.labelCapTwoFour = new Label();
            this.trackBarTwoFour = new TrackBar();
            this.labelTwoFourShow = new Label();
            this.labelCapThreeFour = new Label();
            this.trackBarThreeFour = new TrackBar();
            this.labelThreeFourShow = new Label();
            this.groupBoxUsingCable = new GroupBox();
            this.cButtonUsingCable = new Button();
            this.groupBoxOBD = new GroupBox();
            this.buttonOBD_CONNECT = new Button();
            this.buttonCLRVariant = new Button();
            this.buttonOBD_Test = new Button();
            this.labelCapOBDState = new Label();
            this.labelOBD = new Label();
            this.labelCapProtocol = new Label();
            this.labelOBDVariant = new Label();
            this.SuspendLayout();

            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.timer2.Interval = 5;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);

            this.openFileDialogUECU.Filter = "Firmware Files(*.frw)|*.frw";

            this.pictureBoxRPM.Location = new Point(4, 4);
            this.pictureBoxRPM.Name = "pictureBoxRPM";
            this.pictureBoxRPM.Size = new Size(200, 200);
            this.pictureBoxRPM.Image = global::LANLABEX.Properties.Resources.RPM;

            this.pictureBoxLambda.Location = new Point(210, 4);
            this.pictureBoxLambda.Name = "pictureBoxLambda";
            this.pictureBoxLambda.Size = new Size(300, 180);
            this.pictureBoxLambda.Image = global::LANLABEX.Properties.Resources.Lambda;

            this.labelCapLambda.Location = new Point(210, 190);
            this.labelCapLambda.Name = "labelCapLambda";
            this.labelCapLambda.Size = new Size(52, 18);

            this.labelLambdaV.Location = new Point(262, 190);
            this.labelLambdaV.Name = "labelLambdaV";
            this.labelLambdaV.Size = new Size(46, 18);
            this.labelLambdaV.Text = "0.00V";

            this.buttonLambdaV.Location = new Point(310, 186);
            this.buttonLambdaV.Name = "buttonLambdaV";
            this.buttonLambdaV.Size = new Size(40, 22);
            this.buttonLambdaV.Text = "5V";
            this.buttonLambdaV.Click += new System.EventHandler(this.buttonLambdaV_Click);

            this.labelOBD_Lambda.Location = new Point(354, 190);
            this.labelOBD_Lambda.Name = "labelOBD_Lambda";
            this.labelOBD_Lambda.Size = new Size(62, 18);
            this.labelOBD_Lambda.Visible = false;

            this.labelCapRPM.Location = new Point(418, 190);
            this.labelCapRPM.Name = "labelCapRPM";
            this.labelCapRPM.Size = new Size(36, 18);

            this.labelRPM.Location = new Point(456, 186);
            this.labelRPM.Name = "labelRPM";
            this.labelRPM.Size = new Size(56, 22);
            this.labelRPM.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.labelRPM.Text = "0";

            this.labelCapPetrolTime.Location = new Point(518, 6);
            this.labelCapPetrolTime.Name = "labelCapPetrolTime";
            this.labelCapPetrolTime.Size = new Size(150, 18);

            this.labelBenzinInjTime.Location = new Point(670, 6);
            this.labelBenzinInjTime.Name = "labelBenzinInjTime";
            this.labelBenzinInjTime.Size = new Size(60, 18);
            this.labelBenzinInjTime.Text = "-";

            this.labelCapGasTime.Location = new Point(518, 26);
            this.labelCapGasTime.Name = "labelCapGasTime";
            this.labelCapGasTime.Size = new Size(150, 18);

            this.labelLPGInjTime.Location = new Point(670, 26);
            this.labelLPGInjTime.Name = "labelLPGInjTime";
            this.labelLPGInjTime.Size = new Size(60, 18);
            this.labelLPGInjTime.Text = "-";

            this.labelCapTempGas.Location = new Point(518, 46);
            this.labelCapTempGas.Name = "labelCapTempGas";
            this.labelCapTempGas.Size = new Size(150, 18);

            this.labelTempReika.Location = new Point(670, 46);
            this.labelTempReika.Name = "labelTempReika";
            this.labelTempReika.Size = new Size(60, 18);
            this.labelTempReika.Text = "-";

            this.labelCapTempReducer.Location = new Point(518, 66);
            this.labelCapTempReducer.Name = "labelCapTempReducer";
            this.labelCapTempReducer.Size = new Size(150, 18);

            this.labelTempIzp.Location = new Point(670, 66);
            this.labelTempIzp.Name = "labelTempIzp";
            this.labelTempIzp.Size = new Size(60, 18);
            this.labelTempIzp.Text = "-";

            this.labelCapPB1.Location = new Point(518, 86);
            this.labelCapPB1.Name = "labelCapPB1";
            this.labelCapPB1.Size = new Size(150, 18);

            this.labelPB1.Location = new Point(670, 86);
            this.labelPB1.Name = "labelPB1";
            this.labelPB1.Size = new Size(60, 18);
            this.labelPB1.Text = "-";

            this.labelCapPB2.Location = new Point(518, 106);
            this.labelCapPB2.Name = "labelCapPB2";
            this.labelCapPB2.Size = new Size(150, 18);

            this.labelPB2.Location = new Point(670, 106);
            this.labelPB2.Name = "labelPB2";
            this.labelPB2.Size = new Size(60, 18);
            this.labelPB2.Text = "-";

            this.labelCapPB3.Location = new Point(518, 126);
            this.labelCapPB3.Name = "labelCapPB3";
            this.labelCapPB3.Size = new Size(150, 18);

            this.labelPB3.Location = new Point(670, 126);
            this.labelPB3.Name = "labelPB3";
            this.labelPB3.Size = new Size(60, 18);
            this.labelPB3.Text = "-";

            this.labelCapBattery.Location = new Point(518, 146);
            this.labelCapBattery.Name = "labelCapBattery";
            this.labelCapBattery.Size = new Size(150, 18);

            this.labelBatteryVoltage.Location = new Point(670, 146);
            this.labelBatteryVoltage.Name = "labelBatteryVoltage";
            this.labelBatteryVoltage.Size = new Size(60, 18);
            this.labelBatteryVoltage.Text = "-";

            this.labelTempECU2.Location = new Point(518, 166);
            this.labelTempECU2.Name = "labelTempECU2";
            this.labelTempECU2.Size = new Size(150, 18);
            this.labelTempECU2.Visible = false;

            this.labelTempECU.Location = new Point(670, 166);
            this.labelTempECU.Name = "labelTempECU";
            this.labelTempECU.Size = new Size(60, 18);
            this.labelTempECU.Visible = false;
            this.labelTempECU.Text = "-";

            this.labelShort.Location = new Point(518, 186);
            this.labelShort.Name = "labelShort";
            this.labelShort.Size = new Size(150, 18);
            this.labelShort.Visible = false;

            this.labelOBD_STFT.Location = new Point(670, 186);
            this.labelOBD_STFT.Name = "labelOBD_STFT";
            this.labelOBD_STFT.Size = new Size(60, 18);
            this.labelOBD_STFT.Visible = false;

            this.labelCurrFuel.Location = new Point(736, 6);
            this.labelCurrFuel.Name = "labelCurrFuel";
            this.labelCurrFuel.Size = new Size(136, 24);
            this.labelCurrFuel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);

            this.pictureBoxBENZIN.Location = new Point(880, 8);
            this.pictureBoxBENZIN.Name = "pictureBoxBENZIN";
            this.pictureBoxBENZIN.Size = new Size(20, 20);
            this.pictureBoxBENZIN.Image = global::LANLABEX.Properties.Resources.Red_On;
            this.pictureBoxBENZIN.SizeMode = PictureBoxSizeMode.StretchImage;

            this.pictureBoxLPG.Location = new Point(904, 8);
            this.pictureBoxLPG.Name = "pictureBoxLPG";
            this.pictureBoxLPG.Size = new Size(20, 20);
            this.pictureBoxLPG.Image = global::LANLABEX.Properties.Resources.Green_On;
            this.pictureBoxLPG.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxLPG.Visible = false;

            this.buttonBENZIN.Location = new Point(736, 34);
            this.buttonBENZIN.Name = "buttonBENZIN";
            this.buttonBENZIN.Size = new Size(88, 26);
            this.buttonBENZIN.Click += new System.EventHandler(this.buttonBENZIN_Click);

            this.buttonLPG.Location = new Point(828, 34);
            this.buttonLPG.Name = "buttonLPG";
            this.buttonLPG.Size = new Size(88, 26);
            this.buttonLPG.Click += new System.EventHandler(this.buttonLPG_Click);

            this.buttonForceLPG.Location = new Point(920, 34);
            this.buttonForceLPG.Name = "buttonForceLPG";
            this.buttonForceLPG.Size = new Size(84, 26);
            this.buttonForceLPG.Click += new System.EventHandler(this.buttonForceLPG_Click);

            this.label_LowPr.Location = new Point(736, 64);
            this.label_LowPr.Name = "label_LowPr";
            this.label_LowPr.Size = new Size(268, 20);
            this.label_LowPr.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.label_LowPr.ForeColor = Color.Red;

            this.labelCurrentLevel.Location = new Point(736, 90);
            this.labelCurrentLevel.Name = "labelCurrentLevel";
            this.labelCurrentLevel.Size = new Size(80, 18);
            this.labelCurrentLevel.Visible = false;

            this.labelCurrentLevelShow.Location = new Point(818, 90);
            this.labelCurrentLevelShow.Name = "labelCurrentLevelShow";
            this.labelCurrentLevelShow.Size = new Size(48, 18);
            this.labelCurrentLevelShow.Visible = false;
            this.labelCurrentLevelShow.Text = "-";

            this.pictureBoxOneFour.Location = new Point(870, 90);
            this.pictureBoxOneFour.Name = "pictureBoxOneFour";
            this.pictureBoxOneFour.Size = new Size(16, 16);
            this.pictureBoxOneFour.Image = global::LANLABEX.Properties.Resources.Yellow_Off;
            this.pictureBoxOneFour.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxOneFour.Visible = false;

            this.pictureBoxTwoFour.Location = new Point(890, 90);
            this.pictureBoxTwoFour.Name = "pictureBoxTwoFour";
            this.pictureBoxTwoFour.Size = new Size(16, 16);
            this.pictureBoxTwoFour.Image = global::LANLABEX.Properties.Resources.Yellow_Off;
            this.pictureBoxTwoFour.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxTwoFour.Visible = false;

            this.pictureBoxThreeFour.Location = new Point(910, 90);
            this.pictureBoxThreeFour.Name = "pictureBoxThreeFour";
            this.pictureBoxThreeFour.Size = new Size(16, 16);
            this.pictureBoxThreeFour.Image = global::LANLABEX.Properties.Resources.Yellow_Off;
            this.pictureBoxThreeFour.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxThreeFour.Visible = false;

            this.pictureBoxFourFour.Location = new Point(930, 90);
            this.pictureBoxFourFour.Name = "pictureBoxFourFour";
            this.pictureBoxFourFour.Size = new Size(16, 16);
            this.pictureBoxFourFour.Image = global::LANLABEX.Properties.Resources.Yellow_Off;
            this.pictureBoxFourFour.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxFourFour.Visible = false;

            this.pictureBoxGASLevel.Location = new Point(954, 90);
            this.pictureBoxGASLevel.Name = "pictureBoxGASLevel";
            this.pictureBoxGASLevel.Size = new Size(16, 16);
            this.pictureBoxGASLevel.Image = global::LANLABEX.Properties.Resources.Green_Off;
            this.pictureBoxGASLevel.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxGASLevel.Visible = false;

            this.pictureBoxBENZINLevel.Location = new Point(974, 90);
            this.pictureBoxBENZINLevel.Name = "pictureBoxBENZINLevel";
            this.pictureBoxBENZINLevel.Size = new Size(16, 16);
            this.pictureBoxBENZINLevel.Image = global::LANLABEX.Properties.Resources.Red_Off;
            this.pictureBoxBENZINLevel.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxBENZINLevel.Visible = false;

            this.labelLong.Location = new Point(736, 114);
            this.labelLong.Name = "labelLong";
            this.labelLong.Size = new Size(130, 18);
            this.labelLong.Visible = false;

            this.labelOBD_LTFT.Location = new Point(870, 114);
            this.labelOBD_LTFT.Name = "labelOBD_LTFT";
            this.labelOBD_LTFT.Size = new Size(60, 18);
            this.labelOBD_LTFT.Visible = false;

            this.buttonSettings.Location = new Point(736, 178);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new Size(88, 26);
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);

            this.buttonHelp.Location = new Point(828, 178);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(88, 26);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);

            this.buttonDemo.Location = new Point(920, 178);
            this.buttonDemo.Name = "buttonDemo";
            this.buttonDemo.Size = new Size(84, 26);
            this.buttonDemo.Click += new System.EventHandler(this.buttonDemo_Click);

            this.tabControl1.Controls.AddRange(new Control[] {this.tabPage1, this.tabPage2, this.tabPage3,
                this.tabPage4, this.tabPage5, this.tabPage7, this.tabPage8, this.tabPage10});
            this.tabControl1.Location = new Point(2, 212);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new Size(1004, 488);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

            this.tabPage1.Controls.AddRange(new Control[] {this.groupBoxTempSwitch, this.groupBoxPressSwitch,
                this.groupBoxDcold, this.groupBoxDwarm, this.groupBoxSensors, this.groupBoxVehicle});
            this.tabPage1.Name = "tabPage1";

            this.tabPage2.Controls.AddRange(new Control[] {this.labelCapCurve, this.pictureBoxGraph,
                this.vScrollBar1, this.groupBoxCurveShape, this.groupBoxDrivingMode, this.groupBoxTuning});
            this.tabPage2.Name = "tabPage2";

            this.tabPage3.Controls.AddRange(new Control[] {this.dataGridView1, this.groupBoxDrivingMode2,
                this.checkBoxMAP1, this.buttonCalculateMAP, this.buttonRecordMAP});
            this.tabPage3.Name = "tabPage3";

            this.tabPage4.Controls.AddRange(new Control[] {this.tabControlDiagnostics});
            this.tabPage4.Name = "tabPage4";

            this.tabPage5.Controls.AddRange(new Control[] {this.groupBoxUpdate});
            this.tabPage5.Name = "tabPage5";

            this.tabPage7.Controls.AddRange(new Control[] {this.groupBoxCounters, this.groupBoxVersions,
                this.groupBoxDefaults});
            this.tabPage7.Name = "tabPage7";

            this.tabPage8.Controls.AddRange(new Control[] {this.tabControlAdvance});
            this.tabPage8.Name = "tabPage8";

            this.tabPage10.Controls.AddRange(new Control[] {this.groupBoxOBD});
            this.tabPage10.Name = "tabPage10";

            this.groupBoxTempSwitch.Controls.AddRange(new Control[] {this.buttonTempPrM,
                this.trackBarTempSwitch, this.buttonTempPrP, this.labelTempPr});
            this.groupBoxTempSwitch.Location = new Point(8, 8);
            this.groupBoxTempSwitch.Name = "groupBoxTempSwitch";
            this.groupBoxTempSwitch.Size = new Size(320, 70);

            this.buttonTempPrM.Location = new Point(8, 28);
            this.buttonTempPrM.Name = "buttonTempPrM";
            this.buttonTempPrM.Size = new Size(26, 24);
            this.buttonTempPrM.Text = "-";
            this.buttonTempPrM.Click += new System.EventHandler(this.buttonTempPrM_Click);

            this.trackBarTempSwitch.AutoSize = false;
            this.trackBarTempSwitch.Location = new Point(36, 22);
            this.trackBarTempSwitch.Name = "trackBarTempSwitch";
            this.trackBarTempSwitch.Size = new Size(200, 32);
            this.trackBarTempSwitch.Maximum = 100;
            this.trackBarTempSwitch.TickStyle = TickStyle.None;
            this.trackBarTempSwitch.Scroll += new System.EventHandler(this.trackBarTempSwitch_Scroll);

            this.buttonTempPrP.Location = new Point(238, 28);
            this.buttonTempPrP.Name = "buttonTempPrP";
            this.buttonTempPrP.Size = new Size(26, 24);
            this.buttonTempPrP.Text = "+";
            this.buttonTempPrP.Click += new System.EventHandler(this.buttonTempPrP_Click);

            this.labelTempPr.Location = new Point(266, 32);
            this.labelTempPr.Name = "labelTempPr";
            this.labelTempPr.Size = new Size(52, 18);
            this.labelTempPr.Text = "-";

            this.groupBoxPressSwitch.Controls.AddRange(new Control[] {this.buttonPressPrM,
                this.trackBarPressSwitch, this.buttonPressPrP, this.labelPressPr});
            this.groupBoxPressSwitch.Location = new Point(8, 84);
            this.groupBoxPressSwitch.Name = "groupBoxPressSwitch";
            this.groupBoxPressSwitch.Size = new Size(320, 70);

            this.buttonPressPrM.Location = new Point(8, 28);
            this.buttonPressPrM.Name = "buttonPressPrM";
            this.buttonPressPrM.Size = new Size(26, 24);
            this.buttonPressPrM.Text = "-";
            this.buttonPressPrM.Click += new System.EventHandler(this.buttonPressPrM_Click);

            this.trackBarPressSwitch.AutoSize = false;
            this.trackBarPressSwitch.Location = new Point(36, 22);
            this.trackBarPressSwitch.Name = "trackBarPressSwitch";
            this.trackBarPressSwitch.Size = new Size(200, 32);
            this.trackBarPressSwitch.Maximum = 127;
            this.trackBarPressSwitch.Minimum = 1;
            this.trackBarPressSwitch.TickStyle = TickStyle.None;
            this.trackBarPressSwitch.Value = 1;
            this.trackBarPressSwitch.Scroll += new System.EventHandler(this.trackBarPressSwitch_Scroll);

            this.buttonPressPrP.Location = new Point(238, 28);
            this.buttonPressPrP.Name = "buttonPressPrP";
            this.buttonPressPrP.Size = new Size(26, 24);
            this.buttonPressPrP.Text = "+";
            this.buttonPressPrP.Click += new System.EventHandler(this.buttonPressPrP_Click);

            this.labelPressPr.Location = new Point(266, 32);
            this.labelPressPr.Name = "labelPressPr";
            this.labelPressPr.Size = new Size(52, 18);
            this.labelPressPr.Text = "-";

            this.groupBoxDcold.Controls.AddRange(new Control[] {this.buttonDcoldM, this.trackBarDcold,
                this.buttonDcoldP, this.labelDcold});
            this.groupBoxDcold.Location = new Point(8, 160);
            this.groupBoxDcold.Name = "groupBoxDcold";
            this.groupBoxDcold.Size = new Size(320, 70);

            this.buttonDcoldM.Location = new Point(8, 28);
            this.buttonDcoldM.Name = "buttonDcoldM";
            this.buttonDcoldM.Size = new Size(26, 24);
            this.buttonDcoldM.Text = "-";
            this.buttonDcoldM.Click += new System.EventHandler(this.buttonDcoldM_Click);

            this.trackBarDcold.AutoSize = false;
            this.trackBarDcold.Location = new Point(36, 22);
            this.trackBarDcold.Name = "trackBarDcold";
            this.trackBarDcold.Size = new Size(200, 32);
            this.trackBarDcold.Maximum = 100;
            this.trackBarDcold.Minimum = 1;
            this.trackBarDcold.TickStyle = TickStyle.None;
            this.trackBarDcold.Value = 1;
            this.trackBarDcold.Scroll += new System.EventHandler(this.trackBarDcold_Scroll);

            this.buttonDcoldP.Location = new Point(238, 28);
            this.buttonDcoldP.Name = "buttonDcoldP";
            this.buttonDcoldP.Size = new Size(26, 24);
            this.buttonDcoldP.Text = "+";
            this.buttonDcoldP.Click += new System.EventHandler(this.buttonDcoldP_Click);

            this.labelDcold.Location = new Point(266, 32);
            this.labelDcold.Name = "labelDcold";
            this.labelDcold.Size = new Size(52, 18);
            this.labelDcold.Text = "-";

            this.groupBoxDwarm.Controls.AddRange(new Control[] {this.buttonDwarmM, this.trackBarDwarm,
                this.buttonDwarmP, this.labelDwarm});
            this.groupBoxDwarm.Location = new Point(8, 236);
            this.groupBoxDwarm.Name = "groupBoxDwarm";
            this.groupBoxDwarm.Size = new Size(320, 70);

            this.buttonDwarmM.Location = new Point(8, 28);
            this.buttonDwarmM.Name = "buttonDwarmM";
            this.buttonDwarmM.Size = new Size(26, 24);
            this.buttonDwarmM.Text = "-";
            this.buttonDwarmM.Click += new System.EventHandler(this.buttonDwarmM_Click);

            this.trackBarDwarm.AutoSize = false;
            this.trackBarDwarm.Location = new Point(36, 22);
            this.trackBarDwarm.Name = "trackBarDwarm";
            this.trackBarDwarm.Size = new Size(200, 32);
            this.trackBarDwarm.Maximum = 100;
            this.trackBarDwarm.Minimum = 1;
            this.trackBarDwarm.TickStyle = TickStyle.None;
            this.trackBarDwarm.Value = 1;
            this.trackBarDwarm.Scroll += new System.EventHandler(this.trackBarDwarm_Scroll);

            this.buttonDwarmP.Location = new Point(238, 28);
            this.buttonDwarmP.Name = "buttonDwarmP";
            this.buttonDwarmP.Size = new Size(26, 24);
            this.buttonDwarmP.Text = "+";
            this.buttonDwarmP.Click += new System.EventHandler(this.buttonDwarmP_Click);

            this.labelDwarm.Location = new Point(266, 32);
            this.labelDwarm.Name = "labelDwarm";
            this.labelDwarm.Size = new Size(52, 18);
            this.labelDwarm.Text = "-";

            this.groupBoxSensors.Controls.AddRange(new Control[] {this.labelCapTempS, this.comboBoxTempS,
                this.labelCapPressS, this.comboBoxPressureSensor, this.buttonPressType});
            this.groupBoxSensors.Location = new Point(336, 8);
            this.groupBoxSensors.Name = "groupBoxSensors";
            this.groupBoxSensors.Size = new Size(320, 120);

            this.labelCapTempS.Location = new Point(8, 25);
            this.labelCapTempS.Name = "labelCapTempS";
            this.labelCapTempS.Size = new Size(140, 18);

            this.comboBoxTempS.Location = new Point(150, 22);
            this.comboBoxTempS.Name = "comboBoxTempS";
            this.comboBoxTempS.Size = new Size(160, 21);
            this.comboBoxTempS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTempS.SelectedIndexChanged += new System.EventHandler(this.comboBoxTempS_SelectedIndexChanged);

            this.labelCapPressS.Location = new Point(8, 55);
            this.labelCapPressS.Name = "labelCapPressS";
            this.labelCapPressS.Size = new Size(140, 18);

            this.comboBoxPressureSensor.Location = new Point(150, 52);
            this.comboBoxPressureSensor.Name = "comboBoxPressureSensor";
            this.comboBoxPressureSensor.Size = new Size(160, 21);
            this.comboBoxPressureSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPressureSensor.Items.AddRange(new object[] {
                "3 bar",
                "3 bar MAP",
                "7 bar"});
            this.comboBoxPressureSensor.SelectedIndexChanged += new System.EventHandler(this.comboBoxPressureSensor_SelectedIndexChanged);

            this.buttonPressType.Location = new Point(150, 82);
            this.buttonPressType.Name = "buttonPressType";
            this.buttonPressType.Size = new Size(160, 26);
            this.buttonPressType.Click += new System.EventHandler(this.buttonPressType_Click);

            this.groupBoxVehicle.Controls.AddRange(new Control[] {this.checkBoxRPM2, this.labelCapFuelType,
                this.comboBoxFuelType, this.labelCapPower, this.comboBoxPower, this.labelCapCyl,
                this.comboBoxCyl, this.labelCapReducer, this.comboBoxReducer, this.labelCapRail,
                this.comboBoxRail, this.checkBoxFG, this.buttonNozzlesCalc});
            this.groupBoxVehicle.Location = new Point(664, 8);
            this.groupBoxVehicle.Name = "groupBoxVehicle";
            this.groupBoxVehicle.Size = new Size(324, 300);

            this.checkBoxRPM2.Location = new Point(10, 20);
            this.checkBoxRPM2.Name = "checkBoxRPM2";
            this.checkBoxRPM2.Size = new Size(300, 22);
            this.checkBoxRPM2.UseVisualStyleBackColor = true;
            this.checkBoxRPM2.CheckedChanged += new System.EventHandler(this.checkBoxRPM2_CheckedChanged);

            this.labelCapFuelType.Location = new Point(10, 53);
            this.labelCapFuelType.Name = "labelCapFuelType";
            this.labelCapFuelType.Size = new Size(120, 18);

            this.comboBoxFuelType.Location = new Point(134, 50);
            this.comboBoxFuelType.Name = "comboBoxFuelType";
            this.comboBoxFuelType.Size = new Size(180, 21);
            this.comboBoxFuelType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFuelType.Items.AddRange(new object[] {
                "LPG",
                "CNG"});
            this.comboBoxFuelType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFuelType_SelectedIndexChanged);

            this.labelCapPower.Location = new Point(10, 83);
            this.labelCapPower.Name = "labelCapPower";
            this.labelCapPower.Size = new Size(120, 18);

            this.comboBoxPower.Location = new Point(134, 80);
            this.comboBoxPower.Name = "comboBoxPower";
            this.comboBoxPower.Size = new Size(180, 21);
            this.comboBoxPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPower.Items.AddRange(new object[] {
                "60 hp",
                "80 hp",
                "120 hp",
                "180 hp",
                "220 hp",
                "280 hp",
                "330 hp"});
            this.comboBoxPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxPower_SelectedIndexChanged);

            this.labelCapCyl.Location = new Point(10, 113);
            this.labelCapCyl.Name = "labelCapCyl";
            this.labelCapCyl.Size = new Size(120, 18);

            this.comboBoxCyl.Location = new Point(134, 110);
            this.comboBoxCyl.Name = "comboBoxCyl";
            this.comboBoxCyl.Size = new Size(180, 21);
            this.comboBoxCyl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCyl.Items.AddRange(new object[] {
                "3",
                "4",
                "5",
                "6",
                "8"});
            this.comboBoxCyl.SelectedIndexChanged += new System.EventHandler(this.comboBoxCyl_SelectedIndexChanged);

            this.labelCapReducer.Location = new Point(10, 143);
            this.labelCapReducer.Name = "labelCapReducer";
            this.labelCapReducer.Size = new Size(120, 18);

            this.comboBoxReducer.Location = new Point(134, 140);
            this.comboBoxReducer.Name = "comboBoxReducer";
            this.comboBoxReducer.Size = new Size(180, 21);
            this.comboBoxReducer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxReducer.Items.AddRange(new object[] {
                "Standard (1.0 bar)",
                "High flow (1.2 bar)",
                "Turbo (1.5 bar)"});
            this.comboBoxReducer.SelectedIndexChanged += new System.EventHandler(this.comboBoxReducer_SelectedIndexChanged);

            this.labelCapRail.Location = new Point(10, 173);
            this.labelCapRail.Name = "labelCapRail";
            this.labelCapRail.Size = new Size(120, 18);

            this.comboBoxRail.Location = new Point(134, 170);
            this.comboBoxRail.Name = "comboBoxRail";
            this.comboBoxRail.Size = new Size(180, 21);
            this.comboBoxRail.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxRail.Items.AddRange(new object[] {
                "Rail 1 (4.0 ms)",
                "Rail 2 (3.8 ms)",
                "Rail 3 (3.6 ms)",
                "Rail 4 (3.4 ms)",
                "Rail 5 (3.0 ms)",
                "Rail 6 (3.0 ms)",
                "Rail 7 (3.2 ms)",
                "Rail 8 (2.8 ms)"});
            this.comboBoxRail.SelectedIndexChanged += new System.EventHandler(this.comboBoxRail_SelectedIndexChanged);

            this.checkBoxFG.Location = new Point(10, 202);
            this.checkBoxFG.Name = "checkBoxFG";
            this.checkBoxFG.Size = new Size(300, 22);
            this.checkBoxFG.Visible = false;
            this.checkBoxFG.CheckedChanged += new System.EventHandler(this.checkBoxFG_CheckedChanged);

            this.buttonNozzlesCalc.Location = new Point(134, 234);
            this.buttonNozzlesCalc.Name = "buttonNozzlesCalc";
            this.buttonNozzlesCalc.Size = new Size(180, 28);
            this.buttonNozzlesCalc.Click += new System.EventHandler(this.buttonNozzlesCalc_Click);

            this.labelCapCurve.Location = new Point(8, 4);
            this.labelCapCurve.Name = "labelCapCurve";
            this.labelCapCurve.Size = new Size(700, 18);

            this.pictureBoxGraph.Location = new Point(8, 72);
            this.pictureBoxGraph.Name = "pictureBoxGraph";
            this.pictureBoxGraph.Size = new Size(300, 168);
            this.pictureBoxGraph.BackColor = Color.White;
            this.pictureBoxGraph.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxGraph.Click += new System.EventHandler(this.pictureBoxGraph_Click);
            this.pictureBoxGraph.DoubleClick += new System.EventHandler(this.pictureBoxGraph_DoubleClick);

            this.vScrollBar1.Location = new Point(310, 72);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new Size(17, 168);
            this.vScrollBar1.Enabled = false;
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Maximum = 255;
            this.vScrollBar1.Value = 255;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);

            this.groupBoxCurveShape.Controls.AddRange(new Control[] {this.buttonCurve1, this.buttonCurve2,
                this.buttonCurve3, this.buttonSloadP, this.buttonSloadM, this.buttonM1loadP,
                this.buttonM1loadM, this.buttonM2loadP, this.buttonM2loadM, this.buttonLloadP,
                this.buttonLloadM, this.buttonSave});
            this.groupBoxCurveShape.Location = new Point(336, 66);
            this.groupBoxCurveShape.Name = "groupBoxCurveShape";
            this.groupBoxCurveShape.Size = new Size(300, 174);

            this.buttonCurve1.Location = new Point(8, 20);
            this.buttonCurve1.Name = "buttonCurve1";
            this.buttonCurve1.Size = new Size(92, 26);
            this.buttonCurve1.Click += new System.EventHandler(this.buttonCurve1_Click);

            this.buttonCurve2.Location = new Point(104, 20);
            this.buttonCurve2.Name = "buttonCurve2";
            this.buttonCurve2.Size = new Size(92, 26);
            this.buttonCurve2.Click += new System.EventHandler(this.buttonCurve2_Click);

            this.buttonCurve3.Location = new Point(200, 20);
            this.buttonCurve3.Name = "buttonCurve3";
            this.buttonCurve3.Size = new Size(92, 26);
            this.buttonCurve3.Click += new System.EventHandler(this.buttonCurve3_Click);

            this.buttonSloadP.Location = new Point(8, 56);
            this.buttonSloadP.Name = "buttonSloadP";
            this.buttonSloadP.Size = new Size(68, 26);
            this.buttonSloadP.Text = "S +";
            this.buttonSloadP.Click += new System.EventHandler(this.buttonSloadP_Click);

            this.buttonSloadM.Location = new Point(8, 86);
            this.buttonSloadM.Name = "buttonSloadM";
            this.buttonSloadM.Size = new Size(68, 26);
            this.buttonSloadM.Text = "S -";
            this.buttonSloadM.Click += new System.EventHandler(this.buttonSloadM_Click);

            this.buttonM1loadP.Location = new Point(80, 56);
            this.buttonM1loadP.Name = "buttonM1loadP";
            this.buttonM1loadP.Size = new Size(68, 26);
            this.buttonM1loadP.Text = "M1 +";
            this.buttonM1loadP.Click += new System.EventHandler(this.buttonM1loadP_Click);

            this.buttonM1loadM.Location = new Point(80, 86);
            this.buttonM1loadM.Name = "buttonM1loadM";
            this.buttonM1loadM.Size = new Size(68, 26);
            this.buttonM1loadM.Text = "M1 -";
            this.buttonM1loadM.Click += new System.EventHandler(this.buttonM1loadM_Click);

            this.buttonM2loadP.Location = new Point(152, 56);
            this.buttonM2loadP.Name = "buttonM2loadP";
            this.buttonM2loadP.Size = new Size(68, 26);
            this.buttonM2loadP.Text = "M2 +";
            this.buttonM2loadP.Click += new System.EventHandler(this.buttonM2loadP_Click);

            this.buttonM2loadM.Location = new Point(152, 86);
            this.buttonM2loadM.Name = "buttonM2loadM";
            this.buttonM2loadM.Size = new Size(68, 26);
            this.buttonM2loadM.Text = "M2 -";
            this.buttonM2loadM.Click += new System.EventHandler(this.buttonM2loadM_Click);

            this.buttonLloadP.Location = new Point(224, 56);
            this.buttonLloadP.Name = "buttonLloadP";
            this.buttonLloadP.Size = new Size(68, 26);
            this.buttonLloadP.Text = "L +";
            this.buttonLloadP.Click += new System.EventHandler(this.buttonLloadP_Click);

            this.buttonLloadM.Location = new Point(224, 86);
            this.buttonLloadM.Name = "buttonLloadM";
            this.buttonLloadM.Size = new Size(68, 26);
            this.buttonLloadM.Text = "L -";
            this.buttonLloadM.Click += new System.EventHandler(this.buttonLloadM_Click);

            this.buttonSave.Location = new Point(8, 128);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(140, 30);
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);

            this.groupBoxDrivingMode.Controls.AddRange(new Control[] {this.checkedListBox3});
            this.groupBoxDrivingMode.Location = new Point(644, 66);
            this.groupBoxDrivingMode.Name = "groupBoxDrivingMode";
            this.groupBoxDrivingMode.Size = new Size(170, 100);

            this.checkedListBox3.Location = new Point(10, 22);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Size = new Size(150, 64);
            this.checkedListBox3.Items.AddRange(new object[] {
                "Economy",
                "Normal",
                "Sport"});
            this.checkedListBox3.SelectedIndexChanged += new System.EventHandler(this.checkedListBox3_SelectedIndexChanged);

            this.groupBoxTuning.Controls.AddRange(new Control[] {this.buttonSAutoTuning, this.buttonATNext,
                this.buttonSave2, this.labelKoef2, this.labelCapKoef, this.labelKoef, this.labelMaxPetrolTime,
                this.checkBoxHandTune, this.buttonKoefM, this.trackBarKoef, this.buttonKoefP, this.labelPTonP,
                this.labelOldPetrol, this.labelPTonG, this.labelNewPetrol, this.labelMinPT, this.labelMaxPT,
                this.numericUpDownMinPT, this.numericUpDownMaxPT, this.buttonSaveHT});
            this.groupBoxTuning.Location = new Point(8, 246);
            this.groupBoxTuning.Name = "groupBoxTuning";
            this.groupBoxTuning.Size = new Size(980, 210);

            this.buttonSAutoTuning.Location = new Point(10, 22);
            this.buttonSAutoTuning.Name = "buttonSAutoTuning";
            this.buttonSAutoTuning.Size = new Size(180, 28);
            this.buttonSAutoTuning.Click += new System.EventHandler(this.buttonSAutoTuning_Click);

            this.buttonATNext.Location = new Point(196, 22);
            this.buttonATNext.Name = "buttonATNext";
            this.buttonATNext.Size = new Size(100, 28);
            this.buttonATNext.Visible = false;
            this.buttonATNext.Click += new System.EventHandler(this.buttonATNext_Click);

            this.buttonSave2.Location = new Point(302, 22);
            this.buttonSave2.Name = "buttonSave2";
            this.buttonSave2.Size = new Size(100, 28);
            this.buttonSave2.Click += new System.EventHandler(this.buttonSave2_Click);

            this.labelKoef2.Location = new Point(10, 58);
            this.labelKoef2.Name = "labelKoef2";
            this.labelKoef2.Size = new Size(960, 20);
            this.labelKoef2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);

            this.labelCapKoef.Location = new Point(10, 84);
            this.labelCapKoef.Name = "labelCapKoef";
            this.labelCapKoef.Size = new Size(110, 18);

            this.labelKoef.Location = new Point(122, 84);
            this.labelKoef.Name = "labelKoef";
            this.labelKoef.Size = new Size(50, 18);
            this.labelKoef.Text = "-";

            this.labelMaxPetrolTime.Location = new Point(180, 84);
            this.labelMaxPetrolTime.Name = "labelMaxPetrolTime";
            this.labelMaxPetrolTime.Size = new Size(60, 18);
            this.labelMaxPetrolTime.Visible = false;
            this.labelMaxPetrolTime.Text = "-";

            this.checkBoxHandTune.Location = new Point(10, 110);
            this.checkBoxHandTune.Name = "checkBoxHandTune";
            this.checkBoxHandTune.Size = new Size(300, 22);
            this.checkBoxHandTune.UseVisualStyleBackColor = true;
            this.checkBoxHandTune.CheckedChanged += new System.EventHandler(this.checkBoxHandTune_CheckedChanged);

            this.buttonKoefM.Location = new Point(10, 146);
            this.buttonKoefM.Name = "buttonKoefM";
            this.buttonKoefM.Size = new Size(26, 24);
            this.buttonKoefM.Visible = false;
            this.buttonKoefM.Text = "-";
            this.buttonKoefM.Click += new System.EventHandler(this.buttonKoefM_Click);

            this.trackBarKoef.AutoSize = false;
            this.trackBarKoef.Location = new Point(38, 140);
            this.trackBarKoef.Name = "trackBarKoef";
            this.trackBarKoef.Size = new Size(300, 32);
            this.trackBarKoef.Maximum = 191;
            this.trackBarKoef.TickStyle = TickStyle.None;
            this.trackBarKoef.Visible = false;
            this.trackBarKoef.ValueChanged += new System.EventHandler(this.trackBarKoef_ValueChanged);

            this.buttonKoefP.Location = new Point(340, 146);
            this.buttonKoefP.Name = "buttonKoefP";
            this.buttonKoefP.Size = new Size(26, 24);
            this.buttonKoefP.Visible = false;
            this.buttonKoefP.Text = "+";
            this.buttonKoefP.Click += new System.EventHandler(this.buttonKoefP_Click);

            this.labelPTonP.Location = new Point(400, 112);
            this.labelPTonP.Name = "labelPTonP";
            this.labelPTonP.Size = new Size(170, 18);
            this.labelPTonP.Visible = false;

            this.labelOldPetrol.Location = new Point(572, 112);
            this.labelOldPetrol.Name = "labelOldPetrol";
            this.labelOldPetrol.Size = new Size(56, 18);
            this.labelOldPetrol.Visible = false;
            this.labelOldPetrol.Text = "-";

            this.labelPTonG.Location = new Point(400, 138);
            this.labelPTonG.Name = "labelPTonG";
            this.labelPTonG.Size = new Size(170, 18);
            this.labelPTonG.Visible = false;

            this.labelNewPetrol.Location = new Point(572, 138);
            this.labelNewPetrol.Name = "labelNewPetrol";
            this.labelNewPetrol.Size = new Size(56, 18);
            this.labelNewPetrol.Visible = false;
            this.labelNewPetrol.Text = "-";

            this.labelMinPT.Location = new Point(640, 112);
            this.labelMinPT.Name = "labelMinPT";
            this.labelMinPT.Size = new Size(170, 18);
            this.labelMinPT.Visible = false;

            this.labelMaxPT.Location = new Point(640, 138);
            this.labelMaxPT.Name = "labelMaxPT";
            this.labelMaxPT.Size = new Size(170, 18);
            this.labelMaxPT.Visible = false;

            this.numericUpDownMinPT.Location = new Point(812, 110);
            this.numericUpDownMinPT.Name = "numericUpDownMinPT";
            this.numericUpDownMinPT.Size = new Size(70, 20);
            this.numericUpDownMinPT.DecimalPlaces = 2;
            this.numericUpDownMinPT.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownMinPT.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMinPT.Visible = false;
            this.numericUpDownMinPT.ValueChanged += new System.EventHandler(this.numericUpDownMinPT_ValueChanged);

            this.numericUpDownMaxPT.Location = new Point(812, 136);
            this.numericUpDownMaxPT.Name = "numericUpDownMaxPT";
            this.numericUpDownMaxPT.Size = new Size(70, 20);
            this.numericUpDownMaxPT.DecimalPlaces = 2;
            this.numericUpDownMaxPT.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownMaxPT.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMaxPT.Visible = false;
            this.numericUpDownMaxPT.ValueChanged += new System.EventHandler(this.numericUpDownMaxPT_ValueChanged);

            this.buttonSaveHT.Location = new Point(812, 168);
            this.buttonSaveHT.Name = "buttonSaveHT";
            this.buttonSaveHT.Size = new Size(158, 30);
            this.buttonSaveHT.Visible = false;
            this.buttonSaveHT.Click += new System.EventHandler(this.buttonSaveHT_Click);

            this.dataGridView1.Location = new Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(668, 380);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 64;
            this.dataGridView1.Paint += new PaintEventHandler(this.dataGridView1_Paint);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);

            this.groupBoxDrivingMode2.Controls.AddRange(new Control[] {this.checkedListBox4});
            this.groupBoxDrivingMode2.Location = new Point(684, 8);
            this.groupBoxDrivingMode2.Name = "groupBoxDrivingMode2";
            this.groupBoxDrivingMode2.Size = new Size(170, 100);

            this.checkedListBox4.Location = new Point(10, 22);
            this.checkedListBox4.Name = "checkedListBox4";
            this.checkedListBox4.Size = new Size(150, 64);
            this.checkedListBox4.Items.AddRange(new object[] {
                "Economy",
                "Normal",
                "Sport"});
            this.checkedListBox4.SelectedIndexChanged += new System.EventHandler(this.checkedListBox4_SelectedIndexChanged);

            this.checkBoxMAP1.Location = new Point(684, 116);
            this.checkBoxMAP1.Name = "checkBoxMAP1";
            this.checkBoxMAP1.Size = new Size(300, 22);
            this.checkBoxMAP1.UseVisualStyleBackColor = true;
            this.checkBoxMAP1.CheckedChanged += new System.EventHandler(this.checkBoxMAP1_CheckedChanged);

            this.buttonCalculateMAP.Location = new Point(684, 146);
            this.buttonCalculateMAP.Name = "buttonCalculateMAP";
            this.buttonCalculateMAP.Size = new Size(170, 28);
            this.buttonCalculateMAP.Click += new System.EventHandler(this.buttonCalculateMAP_Click);

            this.buttonRecordMAP.Location = new Point(684, 180);
            this.buttonRecordMAP.Name = "buttonRecordMAP";
            this.buttonRecordMAP.Size = new Size(170, 28);
            this.buttonRecordMAP.Click += new System.EventHandler(this.buttonRecordMAP_Click);

            this.tabControlDiagnostics.Controls.AddRange(new Control[] {this.tabPageDiag1, this.tabPageDiag2,
                this.tabPageDiag3});
            this.tabControlDiagnostics.Dock = DockStyle.Fill;
            this.tabControlDiagnostics.Name = "tabControlDiagnostics";
            this.tabControlDiagnostics.SelectedIndexChanged += new System.EventHandler(this.tabControlDiagnostics_SelectedIndexChanged);

            this.tabPageDiag1.Controls.AddRange(new Control[] {this.groupBoxInjectors, this.groupBoxValve,
                this.groupBoxSequence, this.groupBoxPT});
            this.tabPageDiag1.Name = "tabPageDiag1";

            this.tabPageDiag2.Controls.AddRange(new Control[] {this.labelCapOBDParam, this.labelCapOBDValue,
                this.labelCapOBDTrack});
            this.tabPageDiag2.Name = "tabPageDiag2";

            this.tabPageDiag3.Controls.AddRange(new Control[] {this.labelCapErrors, this.listBoxOBDErrors,
                this.labelCapErrDesc, this.textBoxOBDErrorsDescription, this.textBoxOBDErrorsDescription2,
                this.buttonOBD_READ_ERS, this.buttonOBD_CLEAR_ERS});
            this.tabPageDiag3.Name = "tabPageDiag3";

            this.groupBoxInjectors.Location = new Point(8, 8);
            this.groupBoxInjectors.Name = "groupBoxInjectors";
            this.groupBoxInjectors.Size = new Size(340, 90);

            this.groupBoxValve.Controls.AddRange(new Control[] {this.buttonValveLPG, this.pictureBoxVLPG});
            this.groupBoxValve.Location = new Point(356, 8);
            this.groupBoxValve.Name = "groupBoxValve";
            this.groupBoxValve.Size = new Size(200, 90);

            this.buttonValveLPG.Location = new Point(10, 40);
            this.buttonValveLPG.Name = "buttonValveLPG";
            this.buttonValveLPG.Size = new Size(120, 28);
            this.buttonValveLPG.Click += new System.EventHandler(this.buttonValveLPG_Click);

            this.pictureBoxVLPG.Location = new Point(142, 46);
            this.pictureBoxVLPG.Name = "pictureBoxVLPG";
            this.pictureBoxVLPG.Size = new Size(16, 16);
            this.pictureBoxVLPG.Image = global::LANLABEX.Properties.Resources.Red_Off;
            this.pictureBoxVLPG.SizeMode = PictureBoxSizeMode.StretchImage;

            this.groupBoxSequence.Controls.AddRange(new Control[] {this.labelSequence});
            this.groupBoxSequence.Location = new Point(8, 104);
            this.groupBoxSequence.Name = "groupBoxSequence";
            this.groupBoxSequence.Size = new Size(340, 176);

            this.labelSequence.Location = new Point(12, 146);
            this.labelSequence.Name = "labelSequence";
            this.labelSequence.Size = new Size(320, 18);

            this.groupBoxPT.Location = new Point(356, 104);
            this.groupBoxPT.Name = "groupBoxPT";
            this.groupBoxPT.Size = new Size(340, 60);

            this.labelCapOBDParam.Location = new Point(16, 8);
            this.labelCapOBDParam.Name = "labelCapOBDParam";
            this.labelCapOBDParam.Size = new Size(180, 18);

            this.labelCapOBDValue.Location = new Point(200, 8);
            this.labelCapOBDValue.Name = "labelCapOBDValue";
            this.labelCapOBDValue.Size = new Size(110, 18);

            this.labelCapOBDTrack.Location = new Point(320, 8);
            this.labelCapOBDTrack.Name = "labelCapOBDTrack";
            this.labelCapOBDTrack.Size = new Size(100, 18);

            this.labelCapErrors.Location = new Point(8, 8);
            this.labelCapErrors.Name = "labelCapErrors";
            this.labelCapErrors.Size = new Size(160, 18);

            this.listBoxOBDErrors.Location = new Point(8, 28);
            this.listBoxOBDErrors.Name = "listBoxOBDErrors";
            this.listBoxOBDErrors.Size = new Size(160, 290);
            this.listBoxOBDErrors.SelectedIndexChanged += new System.EventHandler(this.listBoxOBDErrors_SelectedIndexChanged);

            this.labelCapErrDesc.Location = new Point(180, 8);
            this.labelCapErrDesc.Name = "labelCapErrDesc";
            this.labelCapErrDesc.Size = new Size(300, 18);

            this.textBoxOBDErrorsDescription.Location = new Point(180, 28);
            this.textBoxOBDErrorsDescription.Name = "textBoxOBDErrorsDescription";
            this.textBoxOBDErrorsDescription.Size = new Size(500, 120);
            this.textBoxOBDErrorsDescription.Multiline = true;
            this.textBoxOBDErrorsDescription.ReadOnly = true;

            this.textBoxOBDErrorsDescription2.Location = new Point(180, 156);
            this.textBoxOBDErrorsDescription2.Name = "textBoxOBDErrorsDescription2";
            this.textBoxOBDErrorsDescription2.Size = new Size(500, 44);
            this.textBoxOBDErrorsDescription2.Multiline = true;
            this.textBoxOBDErrorsDescription2.ReadOnly = true;

            this.buttonOBD_READ_ERS.Location = new Point(180, 210);
            this.buttonOBD_READ_ERS.Name = "buttonOBD_READ_ERS";
            this.buttonOBD_READ_ERS.Size = new Size(150, 28);
            this.buttonOBD_READ_ERS.Visible = false;
            this.buttonOBD_READ_ERS.Click += new System.EventHandler(this.buttonOBD_READ_ERS_Click);

            this.buttonOBD_CLEAR_ERS.Location = new Point(336, 210);
            this.buttonOBD_CLEAR_ERS.Name = "buttonOBD_CLEAR_ERS";
            this.buttonOBD_CLEAR_ERS.Size = new Size(150, 28);
            this.buttonOBD_CLEAR_ERS.Visible = false;
            this.buttonOBD_CLEAR_ERS.Click += new System.EventHandler(this.buttonOBD_CLEAR_ERS_Click);

            this.groupBoxUpdate.Controls.AddRange(new Control[] {this.buttonUpdateOpen, this.buttonSend,
                this.progressBarBoot, this.labelTest, this.labelTest2, this.labelTest3, this.labelUpdate});
            this.groupBoxUpdate.Location = new Point(8, 8);
            this.groupBoxUpdate.Name = "groupBoxUpdate";
            this.groupBoxUpdate.Size = new Size(500, 140);

            this.buttonUpdateOpen.Location = new Point(10, 24);
            this.buttonUpdateOpen.Name = "buttonUpdateOpen";
            this.buttonUpdateOpen.Size = new Size(150, 28);
            this.buttonUpdateOpen.Click += new System.EventHandler(this.buttonUpdateOpen_Click);

            this.buttonSend.Location = new Point(166, 24);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new Size(150, 28);
            this.buttonSend.Visible = false;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);

            this.progressBarBoot.Location = new Point(10, 62);
            this.progressBarBoot.Name = "progressBarBoot";
            this.progressBarBoot.Size = new Size(480, 24);

            this.labelTest.Location = new Point(10, 100);
            this.labelTest.Name = "labelTest";
            this.labelTest.Size = new Size(20, 20);
            this.labelTest.BorderStyle = BorderStyle.FixedSingle;

            this.labelTest2.Location = new Point(34, 100);
            this.labelTest2.Name = "labelTest2";
            this.labelTest2.Size = new Size(20, 20);
            this.labelTest2.BorderStyle = BorderStyle.FixedSingle;

            this.labelTest3.Location = new Point(58, 100);
            this.labelTest3.Name = "labelTest3";
            this.labelTest3.Size = new Size(20, 20);
            this.labelTest3.BorderStyle = BorderStyle.FixedSingle;

            this.labelUpdate.Location = new Point(90, 102);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new Size(400, 18);

            this.groupBoxCounters.Controls.AddRange(new Control[] {this.labelCapWTP, this.labelWTPVal,
                this.labelCapWTG, this.labelWTGVal, this.labelCapBrInj, this.labelBrInjVal,
                this.labelCapMinGasLS, this.labelMinGasLSVal, this.buttonEraseWTInj,
                this.buttonEraseAllWTInj});
            this.groupBoxCounters.Location = new Point(8, 8);
            this.groupBoxCounters.Name = "groupBoxCounters";
            this.groupBoxCounters.Size = new Size(470, 176);
            this.groupBoxCounters.Visible = false;

            this.labelCapWTP.Location = new Point(10, 24);
            this.labelCapWTP.Name = "labelCapWTP";
            this.labelCapWTP.Size = new Size(200, 18);

            this.labelWTPVal.Location = new Point(214, 24);
            this.labelWTPVal.Name = "labelWTPVal";
            this.labelWTPVal.Size = new Size(240, 18);
            this.labelWTPVal.Text = "-";

            this.labelCapWTG.Location = new Point(10, 50);
            this.labelCapWTG.Name = "labelCapWTG";
            this.labelCapWTG.Size = new Size(200, 18);

            this.labelWTGVal.Location = new Point(214, 50);
            this.labelWTGVal.Name = "labelWTGVal";
            this.labelWTGVal.Size = new Size(240, 18);
            this.labelWTGVal.Text = "-";

            this.labelCapBrInj.Location = new Point(10, 76);
            this.labelCapBrInj.Name = "labelCapBrInj";
            this.labelCapBrInj.Size = new Size(200, 18);

            this.labelBrInjVal.Location = new Point(214, 76);
            this.labelBrInjVal.Name = "labelBrInjVal";
            this.labelBrInjVal.Size = new Size(240, 18);
            this.labelBrInjVal.Text = "-";

            this.labelCapMinGasLS.Location = new Point(10, 102);
            this.labelCapMinGasLS.Name = "labelCapMinGasLS";
            this.labelCapMinGasLS.Size = new Size(200, 18);

            this.labelMinGasLSVal.Location = new Point(214, 102);
            this.labelMinGasLSVal.Name = "labelMinGasLSVal";
            this.labelMinGasLSVal.Size = new Size(240, 18);
            this.labelMinGasLSVal.Text = "-";

            this.buttonEraseWTInj.Location = new Point(10, 132);
            this.buttonEraseWTInj.Name = "buttonEraseWTInj";
            this.buttonEraseWTInj.Size = new Size(220, 28);
            this.buttonEraseWTInj.Click += new System.EventHandler(this.buttonEraseWTInj_Click);

            this.buttonEraseAllWTInj.Location = new Point(236, 132);
            this.buttonEraseAllWTInj.Name = "buttonEraseAllWTInj";
            this.buttonEraseAllWTInj.Size = new Size(220, 28);
            this.buttonEraseAllWTInj.Click += new System.EventHandler(this.buttonEraseAllWTInj_Click);

            this.groupBoxVersions.Controls.AddRange(new Control[] {this.labelCapHV, this.textBoxHV,
                this.labelCapSV, this.textBoxSV, this.labelCapUnit, this.textBox7});
            this.groupBoxVersions.Location = new Point(486, 8);
            this.groupBoxVersions.Name = "groupBoxVersions";
            this.groupBoxVersions.Size = new Size(300, 116);

            this.labelCapHV.Location = new Point(10, 26);
            this.labelCapHV.Name = "labelCapHV";
            this.labelCapHV.Size = new Size(120, 18);

            this.textBoxHV.Location = new Point(134, 23);
            this.textBoxHV.Name = "textBoxHV";
            this.textBoxHV.Size = new Size(80, 20);
            this.textBoxHV.ReadOnly = true;

            this.labelCapSV.Location = new Point(10, 54);
            this.labelCapSV.Name = "labelCapSV";
            this.labelCapSV.Size = new Size(120, 18);

            this.textBoxSV.Location = new Point(134, 51);
            this.textBoxSV.Name = "textBoxSV";
            this.textBoxSV.Size = new Size(80, 20);
            this.textBoxSV.ReadOnly = true;

            this.labelCapUnit.Location = new Point(10, 82);
            this.labelCapUnit.Name = "labelCapUnit";
            this.labelCapUnit.Size = new Size(120, 18);

            this.textBox7.Location = new Point(134, 79);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Size(80, 20);
            this.textBox7.ReadOnly = true;

            this.groupBoxDefaults.Controls.AddRange(new Control[] {this.buttonDefault});
            this.groupBoxDefaults.Location = new Point(486, 132);
            this.groupBoxDefaults.Name = "groupBoxDefaults";
            this.groupBoxDefaults.Size = new Size(300, 70);

            this.buttonDefault.Location = new Point(10, 26);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new Size(220, 28);
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);

            this.tabControlAdvance.Controls.AddRange(new Control[] {this.tabPageAdv1, this.tabPageAdv2,
                this.tabPageAdv3});
            this.tabControlAdvance.Dock = DockStyle.Fill;
            this.tabControlAdvance.Name = "tabControlAdvance";

            this.tabPageAdv1.Controls.AddRange(new Control[] {this.groupBoxRPMPtoG, this.groupBoxRPMGtoP,
                this.groupBoxRPMGtoPIdle, this.groupBoxTimeCyl, this.groupBoxOverlap, this.groupBoxIgnGAS,
                this.groupBoxMinGASTime, this.groupBoxTogether, this.groupBoxOpenGI});
            this.tabPageAdv1.Name = "tabPageAdv1";

            this.tabPageAdv2.Controls.AddRange(new Control[] {this.groupBoxSecPPH, this.groupBoxMilSecPPH,
                this.groupBoxStartPulse, this.groupBoxPWM, this.groupBoxPPH, this.groupBoxBattery});
            this.tabPageAdv2.Name = "tabPageAdv2";

            this.tabPageAdv3.Controls.AddRange(new Control[] {this.groupBoxHtoS, this.groupBoxSelfCleaning,
                this.groupBoxSLDelay, this.groupBoxSensorLevel, this.groupBoxLevelReferences,
                this.groupBoxUsingCable});
            this.tabPageAdv3.Name = "tabPageAdv3";

            this.groupBoxRPMPtoG.Controls.AddRange(new Control[] {this.buttonRPMPtoGM, this.trackBarRPMPtoG,
                this.buttonRPMPtoGP, this.labelRPMPtoG});
            this.groupBoxRPMPtoG.Location = new Point(8, 8);
            this.groupBoxRPMPtoG.Name = "groupBoxRPMPtoG";
            this.groupBoxRPMPtoG.Size = new Size(320, 70);
            this.groupBoxRPMPtoG.Visible = false;

            this.buttonRPMPtoGM.Location = new Point(8, 28);
            this.buttonRPMPtoGM.Name = "buttonRPMPtoGM";
            this.buttonRPMPtoGM.Size = new Size(26, 24);
            this.buttonRPMPtoGM.Text = "-";
            this.buttonRPMPtoGM.Click += new System.EventHandler(this.buttonRPMPtoGM_Click);

            this.trackBarRPMPtoG.AutoSize = false;
            this.trackBarRPMPtoG.Location = new Point(36, 22);
            this.trackBarRPMPtoG.Name = "trackBarRPMPtoG";
            this.trackBarRPMPtoG.Size = new Size(200, 32);
            this.trackBarRPMPtoG.Maximum = 31;
            this.trackBarRPMPtoG.Minimum = 10;
            this.trackBarRPMPtoG.TickStyle = TickStyle.None;
            this.trackBarRPMPtoG.Value = 10;
            this.trackBarRPMPtoG.ValueChanged += new System.EventHandler(this.trackBarRPMPtoG_ValueChanged);

            this.buttonRPMPtoGP.Location = new Point(238, 28);
            this.buttonRPMPtoGP.Name = "buttonRPMPtoGP";
            this.buttonRPMPtoGP.Size = new Size(26, 24);
            this.buttonRPMPtoGP.Text = "+";
            this.buttonRPMPtoGP.Click += new System.EventHandler(this.buttonRPMPtoGP_Click);

            this.labelRPMPtoG.Location = new Point(266, 32);
            this.labelRPMPtoG.Name = "labelRPMPtoG";
            this.labelRPMPtoG.Size = new Size(52, 18);
            this.labelRPMPtoG.Text = "-";

            this.groupBoxRPMGtoP.Controls.AddRange(new Control[] {this.buttonRPMGtoPM, this.trackBarRPMGtoP,
                this.buttonRPMGtoPP, this.labelRPMGtoP});
            this.groupBoxRPMGtoP.Location = new Point(8, 84);
            this.groupBoxRPMGtoP.Name = "groupBoxRPMGtoP";
            this.groupBoxRPMGtoP.Size = new Size(320, 70);
            this.groupBoxRPMGtoP.Visible = false;

            this.buttonRPMGtoPM.Location = new Point(8, 28);
            this.buttonRPMGtoPM.Name = "buttonRPMGtoPM";
            this.buttonRPMGtoPM.Size = new Size(26, 24);
            this.buttonRPMGtoPM.Text = "-";
            this.buttonRPMGtoPM.Click += new System.EventHandler(this.buttonRPMGtoPM_Click);

            this.trackBarRPMGtoP.AutoSize = false;
            this.trackBarRPMGtoP.Location = new Point(36, 22);
            this.trackBarRPMGtoP.Name = "trackBarRPMGtoP";
            this.trackBarRPMGtoP.Size = new Size(200, 32);
            this.trackBarRPMGtoP.Maximum = 81;
            this.trackBarRPMGtoP.Minimum = 20;
            this.trackBarRPMGtoP.TickStyle = TickStyle.None;
            this.trackBarRPMGtoP.Value = 20;
            this.trackBarRPMGtoP.ValueChanged += new System.EventHandler(this.trackBarRPMGtoP_ValueChanged);

            this.buttonRPMGtoPP.Location = new Point(238, 28);
            this.buttonRPMGtoPP.Name = "buttonRPMGtoPP";
            this.buttonRPMGtoPP.Size = new Size(26, 24);
            this.buttonRPMGtoPP.Text = "+";
            this.buttonRPMGtoPP.Click += new System.EventHandler(this.buttonRPMGtoPP_Click);

            this.labelRPMGtoP.Location = new Point(266, 32);
            this.labelRPMGtoP.Name = "labelRPMGtoP";
            this.labelRPMGtoP.Size = new Size(52, 18);
            this.labelRPMGtoP.Text = "-";

            this.groupBoxRPMGtoPIdle.Controls.AddRange(new Control[] {this.buttonRPMGtoPMIdle,
                this.trackBarRPMGtoPIdle, this.buttonRPMGtoPPIdle, this.labelRPMGtoPIdle});
            this.groupBoxRPMGtoPIdle.Location = new Point(8, 160);
            this.groupBoxRPMGtoPIdle.Name = "groupBoxRPMGtoPIdle";
            this.groupBoxRPMGtoPIdle.Size = new Size(320, 70);
            this.groupBoxRPMGtoPIdle.Visible = false;

            this.buttonRPMGtoPMIdle.Location = new Point(8, 28);
            this.buttonRPMGtoPMIdle.Name = "buttonRPMGtoPMIdle";
            this.buttonRPMGtoPMIdle.Size = new Size(26, 24);
            this.buttonRPMGtoPMIdle.Text = "-";
            this.buttonRPMGtoPMIdle.Click += new System.EventHandler(this.buttonRPMGtoPMIdle_Click);

            this.trackBarRPMGtoPIdle.AutoSize = false;
            this.trackBarRPMGtoPIdle.Location = new Point(36, 22);
            this.trackBarRPMGtoPIdle.Name = "trackBarRPMGtoPIdle";
            this.trackBarRPMGtoPIdle.Size = new Size(200, 32);
            this.trackBarRPMGtoPIdle.Maximum = 16;
            this.trackBarRPMGtoPIdle.Minimum = 5;
            this.trackBarRPMGtoPIdle.TickStyle = TickStyle.None;
            this.trackBarRPMGtoPIdle.Value = 5;
            this.trackBarRPMGtoPIdle.ValueChanged += new System.EventHandler(this.trackBarRPMGtoPIdle_ValueChanged);

            this.buttonRPMGtoPPIdle.Location = new Point(238, 28);
            this.buttonRPMGtoPPIdle.Name = "buttonRPMGtoPPIdle";
            this.buttonRPMGtoPPIdle.Size = new Size(26, 24);
            this.buttonRPMGtoPPIdle.Text = "+";
            this.buttonRPMGtoPPIdle.Click += new System.EventHandler(this.buttonRPMGtoPPIdle_Click);

            this.labelRPMGtoPIdle.Location = new Point(266, 32);
            this.labelRPMGtoPIdle.Name = "labelRPMGtoPIdle";
            this.labelRPMGtoPIdle.Size = new Size(52, 18);
            this.labelRPMGtoPIdle.Text = "-";

            this.groupBoxTimeCyl.Controls.AddRange(new Control[] {this.buttonTimeCylM, this.trackBarTimeCyl,
                this.buttonTimeCylP, this.labelTimeCyl});
            this.groupBoxTimeCyl.Location = new Point(8, 236);
            this.groupBoxTimeCyl.Name = "groupBoxTimeCyl";
            this.groupBoxTimeCyl.Size = new Size(320, 70);
            this.groupBoxTimeCyl.Visible = false;

            this.buttonTimeCylM.Location = new Point(8, 28);
            this.buttonTimeCylM.Name = "buttonTimeCylM";
            this.buttonTimeCylM.Size = new Size(26, 24);
            this.buttonTimeCylM.Text = "-";
            this.buttonTimeCylM.Click += new System.EventHandler(this.buttonTimeCylM_Click);

            this.trackBarTimeCyl.AutoSize = false;
            this.trackBarTimeCyl.Location = new Point(36, 22);
            this.trackBarTimeCyl.Name = "trackBarTimeCyl";
            this.trackBarTimeCyl.Size = new Size(200, 32);
            this.trackBarTimeCyl.Maximum = 21;
            this.trackBarTimeCyl.Minimum = 1;
            this.trackBarTimeCyl.TickStyle = TickStyle.None;
            this.trackBarTimeCyl.Value = 1;
            this.trackBarTimeCyl.ValueChanged += new System.EventHandler(this.trackBarTimeCyl_ValueChanged);

            this.buttonTimeCylP.Location = new Point(238, 28);
            this.buttonTimeCylP.Name = "buttonTimeCylP";
            this.buttonTimeCylP.Size = new Size(26, 24);
            this.buttonTimeCylP.Text = "+";
            this.buttonTimeCylP.Click += new System.EventHandler(this.buttonTimeCylP_Click);

            this.labelTimeCyl.Location = new Point(266, 32);
            this.labelTimeCyl.Name = "labelTimeCyl";
            this.labelTimeCyl.Size = new Size(52, 18);
            this.labelTimeCyl.Text = "-";

            this.groupBoxOverlap.Controls.AddRange(new Control[] {this.buttonOverlapM, this.trackBarOverlap,
                this.buttonOverlapP, this.labelOverlap});
            this.groupBoxOverlap.Location = new Point(336, 8);
            this.groupBoxOverlap.Name = "groupBoxOverlap";
            this.groupBoxOverlap.Size = new Size(320, 70);
            this.groupBoxOverlap.Visible = false;

            this.buttonOverlapM.Location = new Point(8, 28);
            this.buttonOverlapM.Name = "buttonOverlapM";
            this.buttonOverlapM.Size = new Size(26, 24);
            this.buttonOverlapM.Text = "-";
            this.buttonOverlapM.Click += new System.EventHandler(this.buttonOverlapM_Click);

            this.trackBarOverlap.AutoSize = false;
            this.trackBarOverlap.Location = new Point(36, 22);
            this.trackBarOverlap.Name = "trackBarOverlap";
            this.trackBarOverlap.Size = new Size(200, 32);
            this.trackBarOverlap.Maximum = 250;
            this.trackBarOverlap.TickStyle = TickStyle.None;
            this.trackBarOverlap.ValueChanged += new System.EventHandler(this.trackBarOverlap_ValueChanged);

            this.buttonOverlapP.Location = new Point(238, 28);
            this.buttonOverlapP.Name = "buttonOverlapP";
            this.buttonOverlapP.Size = new Size(26, 24);
            this.buttonOverlapP.Text = "+";
            this.buttonOverlapP.Click += new System.EventHandler(this.buttonOverlapP_Click);

            this.labelOverlap.Location = new Point(266, 32);
            this.labelOverlap.Name = "labelOverlap";
            this.labelOverlap.Size = new Size(52, 18);
            this.labelOverlap.Text = "-";

            this.groupBoxIgnGAS.Controls.AddRange(new Control[] {this.buttonIgnGASM, this.trackBarIgnGAS,
                this.buttonIgnGASP, this.labelIgnGAS});
            this.groupBoxIgnGAS.Location = new Point(336, 84);
            this.groupBoxIgnGAS.Name = "groupBoxIgnGAS";
            this.groupBoxIgnGAS.Size = new Size(320, 70);
            this.groupBoxIgnGAS.Visible = false;

            this.buttonIgnGASM.Location = new Point(8, 28);
            this.buttonIgnGASM.Name = "buttonIgnGASM";
            this.buttonIgnGASM.Size = new Size(26, 24);
            this.buttonIgnGASM.Text = "-";
            this.buttonIgnGASM.Click += new System.EventHandler(this.buttonIgnGASM_Click);

            this.trackBarIgnGAS.AutoSize = false;
            this.trackBarIgnGAS.Location = new Point(36, 22);
            this.trackBarIgnGAS.Name = "trackBarIgnGAS";
            this.trackBarIgnGAS.Size = new Size(200, 32);
            this.trackBarIgnGAS.Maximum = 60;
            this.trackBarIgnGAS.TickStyle = TickStyle.None;
            this.trackBarIgnGAS.ValueChanged += new System.EventHandler(this.trackBarIgnGAS_ValueChanged);

            this.buttonIgnGASP.Location = new Point(238, 28);
            this.buttonIgnGASP.Name = "buttonIgnGASP";
            this.buttonIgnGASP.Size = new Size(26, 24);
            this.buttonIgnGASP.Text = "+";
            this.buttonIgnGASP.Click += new System.EventHandler(this.buttonIgnGASP_Click);

            this.labelIgnGAS.Location = new Point(266, 32);
            this.labelIgnGAS.Name = "labelIgnGAS";
            this.labelIgnGAS.Size = new Size(52, 18);
            this.labelIgnGAS.Text = "-";

            this.groupBoxMinGASTime.Controls.AddRange(new Control[] {this.buttonMinGASTimeM,
                this.trackBarMinGASTime, this.buttonMinGASTimeP, this.labelMinGASTime});
            this.groupBoxMinGASTime.Location = new Point(336, 160);
            this.groupBoxMinGASTime.Name = "groupBoxMinGASTime";
            this.groupBoxMinGASTime.Size = new Size(320, 70);
            this.groupBoxMinGASTime.Visible = false;

            this.buttonMinGASTimeM.Location = new Point(8, 28);
            this.buttonMinGASTimeM.Name = "buttonMinGASTimeM";
            this.buttonMinGASTimeM.Size = new Size(26, 24);
            this.buttonMinGASTimeM.Text = "-";
            this.buttonMinGASTimeM.Click += new System.EventHandler(this.buttonMinGASTimeM_Click);

            this.trackBarMinGASTime.AutoSize = false;
            this.trackBarMinGASTime.Location = new Point(36, 22);
            this.trackBarMinGASTime.Name = "trackBarMinGASTime";
            this.trackBarMinGASTime.Size = new Size(200, 32);
            this.trackBarMinGASTime.Maximum = 100;
            this.trackBarMinGASTime.TickStyle = TickStyle.None;
            this.trackBarMinGASTime.ValueChanged += new System.EventHandler(this.trackBarMinGASTime_ValueChanged);

            this.buttonMinGASTimeP.Location = new Point(238, 28);
            this.buttonMinGASTimeP.Name = "buttonMinGASTimeP";
            this.buttonMinGASTimeP.Size = new Size(26, 24);
            this.buttonMinGASTimeP.Text = "+";
            this.buttonMinGASTimeP.Click += new System.EventHandler(this.buttonMinGASTimeP_Click);

            this.labelMinGASTime.Location = new Point(266, 32);
            this.labelMinGASTime.Name = "labelMinGASTime";
            this.labelMinGASTime.Size = new Size(52, 18);
            this.labelMinGASTime.Text = "-";

            this.groupBoxSecPPH.Controls.AddRange(new Control[] {this.buttonSecPPHM, this.trackBarSecPPH,
                this.buttonSecPPHP, this.labelSecPPH});
            this.groupBoxSecPPH.Location = new Point(8, 84);
            this.groupBoxSecPPH.Name = "groupBoxSecPPH";
            this.groupBoxSecPPH.Size = new Size(320, 70);
            this.groupBoxSecPPH.Visible = false;

            this.buttonSecPPHM.Location = new Point(8, 28);
            this.buttonSecPPHM.Name = "buttonSecPPHM";
            this.buttonSecPPHM.Size = new Size(26, 24);
            this.buttonSecPPHM.Text = "-";
            this.buttonSecPPHM.Click += new System.EventHandler(this.buttonSecPPHM_Click);

            this.trackBarSecPPH.AutoSize = false;
            this.trackBarSecPPH.Location = new Point(36, 22);
            this.trackBarSecPPH.Name = "trackBarSecPPH";
            this.trackBarSecPPH.Size = new Size(200, 32);
            this.trackBarSecPPH.Maximum = 20;
            this.trackBarSecPPH.TickStyle = TickStyle.None;
            this.trackBarSecPPH.ValueChanged += new System.EventHandler(this.trackBarSecPPH_ValueChanged);

            this.buttonSecPPHP.Location = new Point(238, 28);
            this.buttonSecPPHP.Name = "buttonSecPPHP";
            this.buttonSecPPHP.Size = new Size(26, 24);
            this.buttonSecPPHP.Text = "+";
            this.buttonSecPPHP.Click += new System.EventHandler(this.buttonSecPPHP_Click);

            this.labelSecPPH.Location = new Point(266, 32);
            this.labelSecPPH.Name = "labelSecPPH";
            this.labelSecPPH.Size = new Size(52, 18);
            this.labelSecPPH.Text = "-";

            this.groupBoxMilSecPPH.Controls.AddRange(new Control[] {this.buttonMilSecPPHM,
                this.trackBarMilSecPPH, this.buttonMilSecPPHP, this.labelMilSecPPH});
            this.groupBoxMilSecPPH.Location = new Point(8, 160);
            this.groupBoxMilSecPPH.Name = "groupBoxMilSecPPH";
            this.groupBoxMilSecPPH.Size = new Size(320, 70);
            this.groupBoxMilSecPPH.Visible = false;

            this.buttonMilSecPPHM.Location = new Point(8, 28);
            this.buttonMilSecPPHM.Name = "buttonMilSecPPHM";
            this.buttonMilSecPPHM.Size = new Size(26, 24);
            this.buttonMilSecPPHM.Text = "-";
            this.buttonMilSecPPHM.Click += new System.EventHandler(this.buttonMilSecPPHM_Click);

            this.trackBarMilSecPPH.AutoSize = false;
            this.trackBarMilSecPPH.Location = new Point(36, 22);
            this.trackBarMilSecPPH.Name = "trackBarMilSecPPH";
            this.trackBarMilSecPPH.Size = new Size(200, 32);
            this.trackBarMilSecPPH.Maximum = 250;
            this.trackBarMilSecPPH.TickStyle = TickStyle.None;
            this.trackBarMilSecPPH.ValueChanged += new System.EventHandler(this.trackBarMilSecPPH_ValueChanged);

            this.buttonMilSecPPHP.Location = new Point(238, 28);
            this.buttonMilSecPPHP.Name = "buttonMilSecPPHP";
            this.buttonMilSecPPHP.Size = new Size(26, 24);
            this.buttonMilSecPPHP.Text = "+";
            this.buttonMilSecPPHP.Click += new System.EventHandler(this.buttonMilSecPPHP_Click);

            this.labelMilSecPPH.Location = new Point(266, 32);
            this.labelMilSecPPH.Name = "labelMilSecPPH";
            this.labelMilSecPPH.Size = new Size(52, 18);
            this.labelMilSecPPH.Text = "-";

            this.groupBoxStartPulse.Controls.AddRange(new Control[] {this.buttonStartPulseM,
                this.trackBarStartPulse, this.buttonStartPulseP, this.labelStartPulse});
            this.groupBoxStartPulse.Location = new Point(336, 8);
            this.groupBoxStartPulse.Name = "groupBoxStartPulse";
            this.groupBoxStartPulse.Size = new Size(320, 70);
            this.groupBoxStartPulse.Visible = false;

            this.buttonStartPulseM.Location = new Point(8, 28);
            this.buttonStartPulseM.Name = "buttonStartPulseM";
            this.buttonStartPulseM.Size = new Size(26, 24);
            this.buttonStartPulseM.Text = "-";
            this.buttonStartPulseM.Click += new System.EventHandler(this.buttonStartPulseM_Click);

            this.trackBarStartPulse.AutoSize = false;
            this.trackBarStartPulse.Location = new Point(36, 22);
            this.trackBarStartPulse.Name = "trackBarStartPulse";
            this.trackBarStartPulse.Size = new Size(200, 32);
            this.trackBarStartPulse.Maximum = 88;
            this.trackBarStartPulse.Minimum = 39;
            this.trackBarStartPulse.TickStyle = TickStyle.None;
            this.trackBarStartPulse.Value = 39;
            this.trackBarStartPulse.ValueChanged += new System.EventHandler(this.trackBarStartPulse_ValueChanged);

            this.buttonStartPulseP.Location = new Point(238, 28);
            this.buttonStartPulseP.Name = "buttonStartPulseP";
            this.buttonStartPulseP.Size = new Size(26, 24);
            this.buttonStartPulseP.Text = "+";
            this.buttonStartPulseP.Click += new System.EventHandler(this.buttonStartPulseP_Click);

            this.labelStartPulse.Location = new Point(266, 32);
            this.labelStartPulse.Name = "labelStartPulse";
            this.labelStartPulse.Size = new Size(52, 18);
            this.labelStartPulse.Text = "-";

            this.groupBoxPWM.Controls.AddRange(new Control[] {this.buttonPWMM, this.trackBarPWM,
                this.buttonPWMP, this.labelPWM});
            this.groupBoxPWM.Location = new Point(336, 84);
            this.groupBoxPWM.Name = "groupBoxPWM";
            this.groupBoxPWM.Size = new Size(320, 70);
            this.groupBoxPWM.Visible = false;

            this.buttonPWMM.Location = new Point(8, 28);
            this.buttonPWMM.Name = "buttonPWMM";
            this.buttonPWMM.Size = new Size(26, 24);
            this.buttonPWMM.Text = "-";
            this.buttonPWMM.Click += new System.EventHandler(this.buttonPWMM_Click);

            this.trackBarPWM.AutoSize = false;
            this.trackBarPWM.Location = new Point(36, 22);
            this.trackBarPWM.Name = "trackBarPWM";
            this.trackBarPWM.Size = new Size(200, 32);
            this.trackBarPWM.Maximum = 37;
            this.trackBarPWM.Minimum = 3;
            this.trackBarPWM.TickStyle = TickStyle.None;
            this.trackBarPWM.Value = 3;
            this.trackBarPWM.ValueChanged += new System.EventHandler(this.trackBarPWM_ValueChanged);

            this.buttonPWMP.Location = new Point(238, 28);
            this.buttonPWMP.Name = "buttonPWMP";
            this.buttonPWMP.Size = new Size(26, 24);
            this.buttonPWMP.Text = "+";
            this.buttonPWMP.Click += new System.EventHandler(this.buttonPWMP_Click);

            this.labelPWM.Location = new Point(266, 32);
            this.labelPWM.Name = "labelPWM";
            this.labelPWM.Size = new Size(52, 18);
            this.labelPWM.Text = "-";

            this.groupBoxHtoS.Controls.AddRange(new Control[] {this.buttonHtoSM, this.trackBarHtoS,
                this.buttonHtoSP, this.labelHtoS});
            this.groupBoxHtoS.Location = new Point(336, 8);
            this.groupBoxHtoS.Name = "groupBoxHtoS";
            this.groupBoxHtoS.Size = new Size(320, 70);
            this.groupBoxHtoS.Visible = false;

            this.buttonHtoSM.Location = new Point(8, 28);
            this.buttonHtoSM.Name = "buttonHtoSM";
            this.buttonHtoSM.Size = new Size(26, 24);
            this.buttonHtoSM.Text = "-";
            this.buttonHtoSM.Click += new System.EventHandler(this.buttonHtoSM_Click);

            this.trackBarHtoS.AutoSize = false;
            this.trackBarHtoS.Location = new Point(36, 22);
            this.trackBarHtoS.Name = "trackBarHtoS";
            this.trackBarHtoS.Size = new Size(200, 32);
            this.trackBarHtoS.Maximum = 1000;
            this.trackBarHtoS.TickStyle = TickStyle.None;
            this.trackBarHtoS.ValueChanged += new System.EventHandler(this.trackBarHtoS_ValueChanged);

            this.buttonHtoSP.Location = new Point(238, 28);
            this.buttonHtoSP.Name = "buttonHtoSP";
            this.buttonHtoSP.Size = new Size(26, 24);
            this.buttonHtoSP.Text = "+";
            this.buttonHtoSP.Click += new System.EventHandler(this.buttonHtoSP_Click);

            this.labelHtoS.Location = new Point(266, 32);
            this.labelHtoS.Name = "labelHtoS";
            this.labelHtoS.Size = new Size(52, 18);
            this.labelHtoS.Text = "-";

            this.groupBoxSelfCleaning.Controls.AddRange(new Control[] {this.buttonSelfCleaningM,
                this.trackBarSelfCleaning, this.buttonSelfCleaningP, this.labelSelfCleaning});
            this.groupBoxSelfCleaning.Location = new Point(336, 84);
            this.groupBoxSelfCleaning.Name = "groupBoxSelfCleaning";
            this.groupBoxSelfCleaning.Size = new Size(320, 70);
            this.groupBoxSelfCleaning.Visible = false;

            this.buttonSelfCleaningM.Location = new Point(8, 28);
            this.buttonSelfCleaningM.Name = "buttonSelfCleaningM";
            this.buttonSelfCleaningM.Size = new Size(26, 24);
            this.buttonSelfCleaningM.Text = "-";
            this.buttonSelfCleaningM.Click += new System.EventHandler(this.buttonSelfCleaningM_Click);

            this.trackBarSelfCleaning.AutoSize = false;
            this.trackBarSelfCleaning.Location = new Point(36, 22);
            this.trackBarSelfCleaning.Name = "trackBarSelfCleaning";
            this.trackBarSelfCleaning.Size = new Size(200, 32);
            this.trackBarSelfCleaning.Maximum = 255;
            this.trackBarSelfCleaning.TickStyle = TickStyle.None;
            this.trackBarSelfCleaning.ValueChanged += new System.EventHandler(this.trackBarSelfCleaning_ValueChanged);

            this.buttonSelfCleaningP.Location = new Point(238, 28);
            this.buttonSelfCleaningP.Name = "buttonSelfCleaningP";
            this.buttonSelfCleaningP.Size = new Size(26, 24);
            this.buttonSelfCleaningP.Text = "+";
            this.buttonSelfCleaningP.Click += new System.EventHandler(this.buttonSelfCleaningP_Click);

            this.labelSelfCleaning.Location = new Point(266, 32);
            this.labelSelfCleaning.Name = "labelSelfCleaning";
            this.labelSelfCleaning.Size = new Size(52, 18);
            this.labelSelfCleaning.Text = "-";

            this.groupBoxSLDelay.Controls.AddRange(new Control[] {this.buttonSLDelayM, this.trackBarSLDelay,
                this.buttonSLDelayP, this.labelSLDelay});
            this.groupBoxSLDelay.Location = new Point(336, 160);
            this.groupBoxSLDelay.Name = "groupBoxSLDelay";
            this.groupBoxSLDelay.Size = new Size(320, 70);
            this.groupBoxSLDelay.Visible = false;

            this.buttonSLDelayM.Location = new Point(8, 28);
            this.buttonSLDelayM.Name = "buttonSLDelayM";
            this.buttonSLDelayM.Size = new Size(26, 24);
            this.buttonSLDelayM.Text = "-";
            this.buttonSLDelayM.Click += new System.EventHandler(this.buttonSLDelayM_Click);

            this.trackBarSLDelay.AutoSize = false;
            this.trackBarSLDelay.Location = new Point(36, 22);
            this.trackBarSLDelay.Name = "trackBarSLDelay";
            this.trackBarSLDelay.Size = new Size(200, 32);
            this.trackBarSLDelay.Maximum = 6;
            this.trackBarSLDelay.Minimum = 1;
            this.trackBarSLDelay.TickStyle = TickStyle.None;
            this.trackBarSLDelay.Value = 1;
            this.trackBarSLDelay.ValueChanged += new System.EventHandler(this.trackBarSLDelay_ValueChanged);

            this.buttonSLDelayP.Location = new Point(238, 28);
            this.buttonSLDelayP.Name = "buttonSLDelayP";
            this.buttonSLDelayP.Size = new Size(26, 24);
            this.buttonSLDelayP.Text = "+";
            this.buttonSLDelayP.Click += new System.EventHandler(this.buttonSLDelayP_Click);

            this.labelSLDelay.Location = new Point(266, 32);
            this.labelSLDelay.Name = "labelSLDelay";
            this.labelSLDelay.Size = new Size(52, 18);
            this.labelSLDelay.Text = "-";

            this.groupBoxTogether.Controls.AddRange(new Control[] {this.checkBoxTogether});
            this.groupBoxTogether.Location = new Point(664, 8);
            this.groupBoxTogether.Name = "groupBoxTogether";
            this.groupBoxTogether.Size = new Size(320, 56);
            this.groupBoxTogether.Visible = false;

            this.checkBoxTogether.Location = new Point(10, 24);
            this.checkBoxTogether.Name = "checkBoxTogether";
            this.checkBoxTogether.Size = new Size(300, 22);
            this.checkBoxTogether.UseVisualStyleBackColor = true;
            this.checkBoxTogether.CheckedChanged += new System.EventHandler(this.checkBoxTogether_CheckedChanged);

            this.groupBoxOpenGI.Controls.AddRange(new Control[] {this.checkBoxOpenGI});
            this.groupBoxOpenGI.Location = new Point(664, 84);
            this.groupBoxOpenGI.Name = "groupBoxOpenGI";
            this.groupBoxOpenGI.Size = new Size(320, 56);
            this.groupBoxOpenGI.Visible = false;

            this.checkBoxOpenGI.Location = new Point(10, 24);
            this.checkBoxOpenGI.Name = "checkBoxOpenGI";
            this.checkBoxOpenGI.Size = new Size(300, 22);
            this.checkBoxOpenGI.UseVisualStyleBackColor = true;
            this.checkBoxOpenGI.CheckedChanged += new System.EventHandler(this.checkBoxOpenGI_CheckedChanged);

            this.groupBoxPPH.Controls.AddRange(new Control[] {this.labelCapPPH, this.numericUpDownPPH});
            this.groupBoxPPH.Location = new Point(8, 8);
            this.groupBoxPPH.Name = "groupBoxPPH";
            this.groupBoxPPH.Size = new Size(320, 70);
            this.groupBoxPPH.Visible = false;

            this.labelCapPPH.Location = new Point(10, 30);
            this.labelCapPPH.Name = "labelCapPPH";
            this.labelCapPPH.Size = new Size(120, 18);

            this.numericUpDownPPH.Location = new Point(134, 28);
            this.numericUpDownPPH.Name = "numericUpDownPPH";
            this.numericUpDownPPH.Size = new Size(60, 20);
            this.numericUpDownPPH.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.numericUpDownPPH.ValueChanged += new System.EventHandler(this.numericUpDownPPH_ValueChanged);

            this.groupBoxBattery.Controls.AddRange(new Control[] {this.buttonCalibrate});
            this.groupBoxBattery.Location = new Point(664, 8);
            this.groupBoxBattery.Name = "groupBoxBattery";
            this.groupBoxBattery.Size = new Size(320, 70);

            this.buttonCalibrate.Location = new Point(10, 26);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new Size(220, 28);
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);

            this.groupBoxSensorLevel.Controls.AddRange(new Control[] {this.comboBoxSensorLevel});
            this.groupBoxSensorLevel.Location = new Point(8, 8);
            this.groupBoxSensorLevel.Name = "groupBoxSensorLevel";
            this.groupBoxSensorLevel.Size = new Size(320, 60);
            this.groupBoxSensorLevel.Visible = false;

            this.comboBoxSensorLevel.Location = new Point(10, 26);
            this.comboBoxSensorLevel.Name = "comboBoxSensorLevel";
            this.comboBoxSensorLevel.Size = new Size(300, 21);
            this.comboBoxSensorLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSensorLevel.Items.AddRange(new object[] {
                "Type 1 - resistive 0-90 Ohm",
                "Type 2 - resistive 90-0 Ohm",
                "Type 3 - voltage, own thresholds",
                "Type 4 - voltage, own thresholds",
                "Type 5 - Hall sensor",
                "Type 4 - voltage, preset thresholds"});
            this.comboBoxSensorLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorLevel_SelectedIndexChanged);

            this.groupBoxLevelReferences.Controls.AddRange(new Control[] {this.labelCapReserve,
                this.trackBarReserve, this.labelReserveShow, this.labelCapOneFour, this.trackBarOneFour,
                this.labelOneFourShow, this.labelCapTwoFour, this.trackBarTwoFour, this.labelTwoFourShow,
                this.labelCapThreeFour, this.trackBarThreeFour, this.labelThreeFourShow});
            this.groupBoxLevelReferences.Location = new Point(8, 76);
            this.groupBoxLevelReferences.Name = "groupBoxLevelReferences";
            this.groupBoxLevelReferences.Size = new Size(320, 170);
            this.groupBoxLevelReferences.Visible = false;

            this.labelCapReserve.Location = new Point(8, 28);
            this.labelCapReserve.Name = "labelCapReserve";
            this.labelCapReserve.Size = new Size(56, 18);

            this.trackBarReserve.AutoSize = false;
            this.trackBarReserve.Location = new Point(64, 22);
            this.trackBarReserve.Name = "trackBarReserve";
            this.trackBarReserve.Size = new Size(196, 32);
            this.trackBarReserve.Maximum = 255;
            this.trackBarReserve.TickStyle = TickStyle.None;
            this.trackBarReserve.ValueChanged += new System.EventHandler(this.trackBarReserve_ValueChanged);

            this.labelReserveShow.Location = new Point(262, 28);
            this.labelReserveShow.Name = "labelReserveShow";
            this.labelReserveShow.Size = new Size(52, 18);
            this.labelReserveShow.Text = "-";

            this.labelCapOneFour.Location = new Point(8, 64);
            this.labelCapOneFour.Name = "labelCapOneFour";
            this.labelCapOneFour.Size = new Size(56, 18);

            this.trackBarOneFour.AutoSize = false;
            this.trackBarOneFour.Location = new Point(64, 58);
            this.trackBarOneFour.Name = "trackBarOneFour";
            this.trackBarOneFour.Size = new Size(196, 32);
            this.trackBarOneFour.Maximum = 255;
            this.trackBarOneFour.TickStyle = TickStyle.None;
            this.trackBarOneFour.ValueChanged += new System.EventHandler(this.trackBarOneFour_ValueChanged);

            this.labelOneFourShow.Location = new Point(262, 64);
            this.labelOneFourShow.Name = "labelOneFourShow";
            this.labelOneFourShow.Size = new Size(52, 18);
            this.labelOneFourShow.Text = "-";

            this.labelCapTwoFour.Location = new Point(8, 100);
            this.labelCapTwoFour.Name = "labelCapTwoFour";
            this.labelCapTwoFour.Size = new Size(56, 18);

            this.trackBarTwoFour.AutoSize = false;
            this.trackBarTwoFour.Location = new Point(64, 94);
            this.trackBarTwoFour.Name = "trackBarTwoFour";
            this.trackBarTwoFour.Size = new Size(196, 32);
            this.trackBarTwoFour.Maximum = 255;
            this.trackBarTwoFour.TickStyle = TickStyle.None;
            this.trackBarTwoFour.ValueChanged += new System.EventHandler(this.trackBarTwoFour_ValueChanged);

            this.labelTwoFourShow.Location = new Point(262, 100);
            this.labelTwoFourShow.Name = "labelTwoFourShow";
            this.labelTwoFourShow.Size = new Size(52, 18);
            this.labelTwoFourShow.Text = "-";

            this.labelCapThreeFour.Location = new Point(8, 136);
            this.labelCapThreeFour.Name = "labelCapThreeFour";
            this.labelCapThreeFour.Size = new Size(56, 18);

            this.trackBarThreeFour.AutoSize = false;
            this.trackBarThreeFour.Location = new Point(64, 130);
            this.trackBarThreeFour.Name = "trackBarThreeFour";
            this.trackBarThreeFour.Size = new Size(196, 32);
            this.trackBarThreeFour.Maximum = 255;
            this.trackBarThreeFour.TickStyle = TickStyle.None;
            this.trackBarThreeFour.ValueChanged += new System.EventHandler(this.trackBarThreeFour_ValueChanged);

            this.labelThreeFourShow.Location = new Point(262, 136);
            this.labelThreeFourShow.Name = "labelThreeFourShow";
            this.labelThreeFourShow.Size = new Size(52, 18);
            this.labelThreeFourShow.Text = "-";

            this.groupBoxUsingCable.Controls.AddRange(new Control[] {this.cButtonUsingCable});
            this.groupBoxUsingCable.Location = new Point(664, 8);
            this.groupBoxUsingCable.Name = "groupBoxUsingCable";
            this.groupBoxUsingCable.Size = new Size(320, 64);
            this.groupBoxUsingCable.Visible = false;

            this.cButtonUsingCable.Location = new Point(10, 24);
            this.cButtonUsingCable.Name = "cButtonUsingCable";
            this.cButtonUsingCable.Size = new Size(220, 28);
            this.cButtonUsingCable.Click += new System.EventHandler(this.cButtonUsingCable_Click);

            this.groupBoxOBD.Controls.AddRange(new Control[] {this.buttonOBD_CONNECT, this.buttonCLRVariant,
                this.buttonOBD_Test, this.labelCapOBDState, this.labelOBD, this.labelCapProtocol,
                this.labelOBDVariant});
            this.groupBoxOBD.Location = new Point(8, 8);
            this.groupBoxOBD.Name = "groupBoxOBD";
            this.groupBoxOBD.Size = new Size(420, 130);

            this.buttonOBD_CONNECT.Location = new Point(10, 24);
            this.buttonOBD_CONNECT.Name = "buttonOBD_CONNECT";
            this.buttonOBD_CONNECT.Size = new Size(128, 28);
            this.buttonOBD_CONNECT.Click += new System.EventHandler(this.buttonOBD_CONNECT_Click);

            this.buttonCLRVariant.Location = new Point(144, 24);
            this.buttonCLRVariant.Name = "buttonCLRVariant";
            this.buttonCLRVariant.Size = new Size(128, 28);
            this.buttonCLRVariant.Click += new System.EventHandler(this.buttonCLRVariant_Click);

            this.buttonOBD_Test.Location = new Point(278, 24);
            this.buttonOBD_Test.Name = "buttonOBD_Test";
            this.buttonOBD_Test.Size = new Size(128, 28);
            this.buttonOBD_Test.Click += new System.EventHandler(this.buttonOBD_Test_Click);

            this.labelCapOBDState.Location = new Point(10, 68);
            this.labelCapOBDState.Name = "labelCapOBDState";
            this.labelCapOBDState.Size = new Size(110, 18);

            this.labelOBD.Location = new Point(122, 68);
            this.labelOBD.Name = "labelOBD";
            this.labelOBD.Size = new Size(288, 18);
            this.labelOBD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.labelOBD.Text = "-";

            this.labelCapProtocol.Location = new Point(10, 96);
            this.labelCapProtocol.Name = "labelCapProtocol";
            this.labelCapProtocol.Size = new Size(110, 18);

            this.labelOBDVariant.Location = new Point(122, 96);
            this.labelOBDVariant.Name = "labelOBDVariant";
            this.labelOBDVariant.Size = new Size(288, 18);
            this.labelOBDVariant.Text = "-";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 702);
            this.Controls.AddRange(new Control[] {this.pictureBoxRPM, this.pictureBoxLambda,
                this.labelCapLambda, this.labelLambdaV, this.buttonLambdaV, this.labelOBD_Lambda,
                this.labelCapRPM, this.labelRPM, this.labelCapPetrolTime, this.labelBenzinInjTime,
                this.labelCapGasTime, this.labelLPGInjTime, this.labelCapTempGas, this.labelTempReika,
                this.labelCapTempReducer, this.labelTempIzp, this.labelCapPB1, this.labelPB1,
                this.labelCapPB2, this.labelPB2, this.labelCapPB3, this.labelPB3, this.labelCapBattery,
                this.labelBatteryVoltage, this.labelTempECU2, this.labelTempECU, this.labelShort,
                this.labelOBD_STFT, this.labelCurrFuel, this.pictureBoxBENZIN, this.pictureBoxLPG,
                this.buttonBENZIN, this.buttonLPG, this.buttonForceLPG, this.label_LowPr,
                this.labelCurrentLevel, this.labelCurrentLevelShow, this.pictureBoxOneFour,
                this.pictureBoxTwoFour, this.pictureBoxThreeFour, this.pictureBoxFourFour,
                this.pictureBoxGASLevel, this.pictureBoxBENZINLevel, this.labelLong, this.labelOBD_LTFT,
                this.buttonSettings, this.buttonHelp, this.buttonDemo, this.tabControl1});
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyUp += new KeyEventHandler(this.Form1_KeyUp);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Builds the control arrays the code indexes (called by the constructor right after
        /// InitializeComponent) and lays out the MAP grid's 12 rpm columns and 16 petrol time rows.
        /// </summary>
        private void MakeArrays()
        {
            System.Globalization.CultureInfo inv = System.Globalization.CultureInfo.InvariantCulture;
            // tabPage2: the 16 coefficient ranges, a range label above each value
            this.labelArr = new Label[16];
            this.numericUpDownArr = new NumericUpDown[16];
            for (int i = 0; i < 16; i++)
            {
                this.labelArr[i] = new Label();
                this.labelArr[i].BackColor = Color.White;
                this.labelArr[i].Location = new Point(8 + 61 * i, 24);
                this.labelArr[i].Name = "labelArr" + i;
                this.labelArr[i].Size = new Size(56, 18);
                this.labelArr[i].Text = (0.8192 * (i + 1)).ToString("0.0", inv);
                this.labelArr[i].TextAlign = ContentAlignment.MiddleCenter;
                this.numericUpDownArr[i] = new NumericUpDown();
                this.numericUpDownArr[i].DecimalPlaces = 2;
                this.numericUpDownArr[i].Increment = 0.01m;
                this.numericUpDownArr[i].Maximum = 2.50m;
                this.numericUpDownArr[i].Minimum = 1.00m;
                this.numericUpDownArr[i].Location = new Point(8 + 61 * i, 44);
                this.numericUpDownArr[i].Name = "numericUpDownArr" + i;
                this.numericUpDownArr[i].Size = new Size(56, 20);
                this.numericUpDownArr[i].ValueChanged += new System.EventHandler(this.numericUpDownArr_ValueChanged);
                this.tabPage2.Controls.Add(this.labelArr[i]);
                this.tabPage2.Controls.Add(this.numericUpDownArr[i]);
            }
            // tabPageDiag1: injector lamps with their toggle buttons, the firing grid (row 0 numbers
            // the cylinders, rows 1-4 the last four samples) and the per-cylinder times
            this.pictureBoxArrInj = new PictureBox[8];
            this.buttonArrInj2 = new Button[8];
            this.labelArrPT = new Label[8];
            this.labelArrD = new Label[5, 8];
            for (int j = 0; j < 8; j++)
            {
                this.pictureBoxArrInj[j] = new PictureBox();
                this.pictureBoxArrInj[j].Image = global::LANLABEX.Properties.Resources.Red_Off;
                this.pictureBoxArrInj[j].Location = new Point(20 + 40 * j, 22);
                this.pictureBoxArrInj[j].Name = "pictureBoxArrInj" + j;
                this.pictureBoxArrInj[j].Size = new Size(16, 16);
                this.pictureBoxArrInj[j].SizeMode = PictureBoxSizeMode.StretchImage;
                this.buttonArrInj2[j] = new Button();
                this.buttonArrInj2[j].Location = new Point(12 + 40 * j, 44);
                this.buttonArrInj2[j].Name = "buttonArrInj2" + j;
                this.buttonArrInj2[j].Size = new Size(32, 28);
                this.buttonArrInj2[j].Text = System.Convert.ToString(j + 1);
                this.buttonArrInj2[j].UseVisualStyleBackColor = true;
                this.buttonArrInj2[j].Click += new System.EventHandler(this.buttonArrInj2_Click);
                this.groupBoxInjectors.Controls.Add(this.pictureBoxArrInj[j]);
                this.groupBoxInjectors.Controls.Add(this.buttonArrInj2[j]);
                this.labelArrPT[j] = new Label();
                this.labelArrPT[j].ForeColor = Color.White;
                this.labelArrPT[j].Location = new Point(10 + 40 * j, 26);
                this.labelArrPT[j].Name = "labelArrPT" + j;
                this.labelArrPT[j].Size = new Size(36, 20);
                this.labelArrPT[j].Text = "N/A";
                this.labelArrPT[j].TextAlign = ContentAlignment.MiddleCenter;
                this.labelArrPT[j].Visible = false;
                this.groupBoxPT.Controls.Add(this.labelArrPT[j]);
                for (int i = 0; i < 5; i++)
                {
                    this.labelArrD[i, j] = new Label();
                    if (i == 0)
                    {
                        this.labelArrD[i, j].Text = System.Convert.ToString(j + 1);
                    }
                    else
                    {
                        this.labelArrD[i, j].BackColor = Color.White;
                    }
                    this.labelArrD[i, j].BorderStyle = BorderStyle.FixedSingle;
                    this.labelArrD[i, j].Location = new Point(12 + 40 * j, 20 + 24 * i);
                    this.labelArrD[i, j].Name = "labelArrD" + i + j;
                    this.labelArrD[i, j].Size = new Size(36, 20);
                    this.labelArrD[i, j].TextAlign = ContentAlignment.MiddleCenter;
                    this.groupBoxSequence.Controls.Add(this.labelArrD[i, j]);
                }
            }
            // tabPageDiag2: the OBD values, enabled once the car reports them as supported
            string[] obdNames = { "Short fuel trim", "Long fuel trim", "Coolant temperature", "Intake air temperature",
                "Throttle position", "Manifold pressure", "Engine load", "Timing advance", "O2 sensor voltage",
                "Wide-band O2 voltage" };
            this.labelArrOBD = new Label[10];
            this.labelArrOBDVal = new Label[10];
            this.buttonArrOBD = new Button[10];
            for (int i = 0; i < 10; i++)
            {
                this.labelArrOBD[i] = new Label();
                this.labelArrOBD[i].Enabled = false;
                this.labelArrOBD[i].Location = new Point(16, 35 + 28 * i);
                this.labelArrOBD[i].Name = "labelArrOBD" + i;
                this.labelArrOBD[i].Size = new Size(180, 18);
                this.labelArrOBD[i].Text = obdNames[i];
                this.labelArrOBDVal[i] = new Label();
                this.labelArrOBDVal[i].Enabled = false;
                this.labelArrOBDVal[i].Location = new Point(200, 35 + 28 * i);
                this.labelArrOBDVal[i].Name = "labelArrOBDVal" + i;
                this.labelArrOBDVal[i].Size = new Size(110, 18);
                this.labelArrOBDVal[i].Text = "N/A";
                this.buttonArrOBD[i] = new Button();
                this.buttonArrOBD[i].Enabled = false;
                this.buttonArrOBD[i].Location = new Point(320, 32 + 28 * i);
                this.buttonArrOBD[i].Name = "buttonArrOBD" + i;
                this.buttonArrOBD[i].Size = new Size(100, 24);
                this.buttonArrOBD[i].Click += new System.EventHandler(this.buttonArrOBD_Click);
                this.tabPageDiag2.Controls.Add(this.labelArrOBD[i]);
                this.tabPageDiag2.Controls.Add(this.labelArrOBDVal[i]);
                this.tabPageDiag2.Controls.Add(this.buttonArrOBD[i]);
            }
            // tabPage3: the MAP grid, one column per 500 rpm and one row per petrol time range
            this.dataGridView1.ColumnCount = 12;
            this.dataGridView1.RowCount = 16;
            for (int j = 0; j < 12; j++)
            {
                this.dataGridView1.Columns[j].HeaderText = System.Convert.ToString(j * 500);
                this.dataGridView1.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns[j].Width = 50;
            }
            for (int i = 0; i < 16; i++)
            {
                this.dataGridView1.Rows[i].HeaderCell.Value = this.labelArr[i].Text;
            }
        }

        private System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private ToolTip toolTip2;
        private OpenFileDialog openFileDialogUECU;
        private PictureBox pictureBoxRPM;
        private PictureBox pictureBoxLambda;
        private Label labelCapLambda;
        private Label labelLambdaV;
        private Button buttonLambdaV;
        private Label labelOBD_Lambda;
        private Label labelCapRPM;
        private Label labelRPM;
        private Label labelCapPetrolTime;
        private Label labelBenzinInjTime;
        private Label labelCapGasTime;
        private Label labelLPGInjTime;
        private Label labelCapTempGas;
        private Label labelTempReika;
        private Label labelCapTempReducer;
        private Label labelTempIzp;
        private Label labelCapPB1;
        private Label labelPB1;
        private Label labelCapPB2;
        private Label labelPB2;
        private Label labelCapPB3;
        private Label labelPB3;
        private Label labelCapBattery;
        private Label labelBatteryVoltage;
        private Label labelTempECU2;
        private Label labelTempECU;
        private Label labelShort;
        private Label labelOBD_STFT;
        private Label labelCurrFuel;
        private PictureBox pictureBoxBENZIN;
        private PictureBox pictureBoxLPG;
        private Button buttonBENZIN;
        private Button buttonLPG;
        private Button buttonForceLPG;
        private Label label_LowPr;
        private Label labelCurrentLevel;
        private Label labelCurrentLevelShow;
        private PictureBox pictureBoxOneFour;
        private PictureBox pictureBoxTwoFour;
        private PictureBox pictureBoxThreeFour;
        private PictureBox pictureBoxFourFour;
        private PictureBox pictureBoxGASLevel;
        private PictureBox pictureBoxBENZINLevel;
        private Label labelLong;
        private Label labelOBD_LTFT;
        private Button buttonSettings;
        private Button buttonHelp;
        private Button buttonDemo;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage10;
        private GroupBox groupBoxTempSwitch;
        private Button buttonTempPrM;
        private TrackBar trackBarTempSwitch;
        private Button buttonTempPrP;
        private Label labelTempPr;
        private GroupBox groupBoxPressSwitch;
        private Button buttonPressPrM;
        private TrackBar trackBarPressSwitch;
        private Button buttonPressPrP;
        private Label labelPressPr;
        private GroupBox groupBoxDcold;
        private Button buttonDcoldM;
        private TrackBar trackBarDcold;
        private Button buttonDcoldP;
        private Label labelDcold;
        private GroupBox groupBoxDwarm;
        private Button buttonDwarmM;
        private TrackBar trackBarDwarm;
        private Button buttonDwarmP;
        private Label labelDwarm;
        private GroupBox groupBoxSensors;
        private Label labelCapTempS;
        private ComboBox comboBoxTempS;
        private Label labelCapPressS;
        private ComboBox comboBoxPressureSensor;
        private Button buttonPressType;
        private GroupBox groupBoxVehicle;
        private CheckBox checkBoxRPM2;
        private Label labelCapFuelType;
        private ComboBox comboBoxFuelType;
        private Label labelCapPower;
        private ComboBox comboBoxPower;
        private Label labelCapCyl;
        private ComboBox comboBoxCyl;
        private Label labelCapReducer;
        private ComboBox comboBoxReducer;
        private Label labelCapRail;
        private ComboBox comboBoxRail;
        private CheckBox checkBoxFG;
        private Button buttonNozzlesCalc;
        private Label labelCapCurve;
        private PictureBox pictureBoxGraph;
        private VScrollBar vScrollBar1;
        private GroupBox groupBoxCurveShape;
        private Button buttonCurve1;
        private Button buttonCurve2;
        private Button buttonCurve3;
        private Button buttonSloadP;
        private Button buttonSloadM;
        private Button buttonM1loadP;
        private Button buttonM1loadM;
        private Button buttonM2loadP;
        private Button buttonM2loadM;
        private Button buttonLloadP;
        private Button buttonLloadM;
        private Button buttonSave;
        private GroupBox groupBoxDrivingMode;
        private CheckedListBox checkedListBox3;
        private GroupBox groupBoxTuning;
        private Button buttonSAutoTuning;
        private Button buttonATNext;
        private Button buttonSave2;
        private Label labelKoef2;
        private Label labelCapKoef;
        private Label labelKoef;
        private Label labelMaxPetrolTime;
        private CheckBox checkBoxHandTune;
        private Button buttonKoefM;
        private TrackBar trackBarKoef;
        private Button buttonKoefP;
        private Label labelPTonP;
        private Label labelOldPetrol;
        private Label labelPTonG;
        private Label labelNewPetrol;
        private Label labelMinPT;
        private Label labelMaxPT;
        private NumericUpDown numericUpDownMinPT;
        private NumericUpDown numericUpDownMaxPT;
        private Button buttonSaveHT;
        private DataGridView dataGridView1;
        private GroupBox groupBoxDrivingMode2;
        private CheckedListBox checkedListBox4;
        private CheckBox checkBoxMAP1;
        private Button buttonCalculateMAP;
        private Button buttonRecordMAP;
        private TabControl tabControlDiagnostics;
        private TabPage tabPageDiag1;
        private TabPage tabPageDiag2;
        private TabPage tabPageDiag3;
        private GroupBox groupBoxInjectors;
        private GroupBox groupBoxValve;
        private Button buttonValveLPG;
        private PictureBox pictureBoxVLPG;
        private GroupBox groupBoxSequence;
        private Label labelSequence;
        private GroupBox groupBoxPT;
        private Label labelCapOBDParam;
        private Label labelCapOBDValue;
        private Label labelCapOBDTrack;
        private Label labelCapErrors;
        private ListBox listBoxOBDErrors;
        private Label labelCapErrDesc;
        private TextBox textBoxOBDErrorsDescription;
        private TextBox textBoxOBDErrorsDescription2;
        private Button buttonOBD_READ_ERS;
        private Button buttonOBD_CLEAR_ERS;
        private GroupBox groupBoxUpdate;
        private Button buttonUpdateOpen;
        private Button buttonSend;
        private ProgressBar progressBarBoot;
        private Label labelTest;
        private Label labelTest2;
        private Label labelTest3;
        private Label labelUpdate;
        private GroupBox groupBoxCounters;
        private Label labelCapWTP;
        private Label labelWTPVal;
        private Label labelCapWTG;
        private Label labelWTGVal;
        private Label labelCapBrInj;
        private Label labelBrInjVal;
        private Label labelCapMinGasLS;
        private Label labelMinGasLSVal;
        private Button buttonEraseWTInj;
        private Button buttonEraseAllWTInj;
        private GroupBox groupBoxVersions;
        private Label labelCapHV;
        private TextBox textBoxHV;
        private Label labelCapSV;
        private TextBox textBoxSV;
        private Label labelCapUnit;
        private TextBox textBox7;
        private GroupBox groupBoxDefaults;
        private Button buttonDefault;
        private TabControl tabControlAdvance;
        private TabPage tabPageAdv1;
        private TabPage tabPageAdv2;
        private TabPage tabPageAdv3;
        private GroupBox groupBoxRPMPtoG;
        private Button buttonRPMPtoGM;
        private TrackBar trackBarRPMPtoG;
        private Button buttonRPMPtoGP;
        private Label labelRPMPtoG;
        private GroupBox groupBoxRPMGtoP;
        private Button buttonRPMGtoPM;
        private TrackBar trackBarRPMGtoP;
        private Button buttonRPMGtoPP;
        private Label labelRPMGtoP;
        private GroupBox groupBoxRPMGtoPIdle;
        private Button buttonRPMGtoPMIdle;
        private TrackBar trackBarRPMGtoPIdle;
        private Button buttonRPMGtoPPIdle;
        private Label labelRPMGtoPIdle;
        private GroupBox groupBoxTimeCyl;
        private Button buttonTimeCylM;
        private TrackBar trackBarTimeCyl;
        private Button buttonTimeCylP;
        private Label labelTimeCyl;
        private GroupBox groupBoxOverlap;
        private Button buttonOverlapM;
        private TrackBar trackBarOverlap;
        private Button buttonOverlapP;
        private Label labelOverlap;
        private GroupBox groupBoxIgnGAS;
        private Button buttonIgnGASM;
        private TrackBar trackBarIgnGAS;
        private Button buttonIgnGASP;
        private Label labelIgnGAS;
        private GroupBox groupBoxMinGASTime;
        private Button buttonMinGASTimeM;
        private TrackBar trackBarMinGASTime;
        private Button buttonMinGASTimeP;
        private Label labelMinGASTime;
        private GroupBox groupBoxSecPPH;
        private Button buttonSecPPHM;
        private TrackBar trackBarSecPPH;
        private Button buttonSecPPHP;
        private Label labelSecPPH;
        private GroupBox groupBoxMilSecPPH;
        private Button buttonMilSecPPHM;
        private TrackBar trackBarMilSecPPH;
        private Button buttonMilSecPPHP;
        private Label labelMilSecPPH;
        private GroupBox groupBoxStartPulse;
        private Button buttonStartPulseM;
        private TrackBar trackBarStartPulse;
        private Button buttonStartPulseP;
        private Label labelStartPulse;
        private GroupBox groupBoxPWM;
        private Button buttonPWMM;
        private TrackBar trackBarPWM;
        private Button buttonPWMP;
        private Label labelPWM;
        private GroupBox groupBoxHtoS;
        private Button buttonHtoSM;
        private TrackBar trackBarHtoS;
        private Button buttonHtoSP;
        private Label labelHtoS;
        private GroupBox groupBoxSelfCleaning;
        private Button buttonSelfCleaningM;
        private TrackBar trackBarSelfCleaning;
        private Button buttonSelfCleaningP;
        private Label labelSelfCleaning;
        private GroupBox groupBoxSLDelay;
        private Button buttonSLDelayM;
        private TrackBar trackBarSLDelay;
        private Button buttonSLDelayP;
        private Label labelSLDelay;
        private GroupBox groupBoxTogether;
        private CheckBox checkBoxTogether;
        private GroupBox groupBoxOpenGI;
        private CheckBox checkBoxOpenGI;
        private GroupBox groupBoxPPH;
        private Label labelCapPPH;
        private NumericUpDown numericUpDownPPH;
        private GroupBox groupBoxBattery;
        private Button buttonCalibrate;
        private GroupBox groupBoxSensorLevel;
        private ComboBox comboBoxSensorLevel;
        private GroupBox groupBoxLevelReferences;
        private Label labelCapReserve;
        private TrackBar trackBarReserve;
        private Label labelReserveShow;
        private Label labelCapOneFour;
        private TrackBar trackBarOneFour;
        private Label labelOneFourShow;
        private Label labelCapTwoFour;
        private TrackBar trackBarTwoFour;
        private Label labelTwoFourShow;
        private Label labelCapThreeFour;
        private TrackBar trackBarThreeFour;
        private Label labelThreeFourShow;
        private GroupBox groupBoxUsingCable;
        private Button cButtonUsingCable;
        private GroupBox groupBoxOBD;
        private Button buttonOBD_CONNECT;
        private Button buttonCLRVariant;
        private Button buttonOBD_Test;
        private Label labelCapOBDState;
        private Label labelOBD;
        private Label labelCapProtocol;
        private Label labelOBDVariant;
        private NumericUpDown[] numericUpDownArr;
        private Label[] labelArr;
        private Label[,] labelArrD;
        private Label[] labelArrPT;
        private PictureBox[] pictureBoxArrInj;
        private Button[] buttonArrInj2;
        private Label[] labelArrOBD;
        private Label[] labelArrOBDVal;
        private Button[] buttonArrOBD;
    }
}
