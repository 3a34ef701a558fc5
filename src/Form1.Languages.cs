namespace LANLABEX
{
    partial class Form1
    {
        // The user interface texts. Each language is one array of exactly 185 entries (the compiler
        // checks the count); an entry keeps its index in every language, because the code reads
        // them by number. Row 0 is English, rows 1-3 Bulgarian, Thai and Greek.
        private static readonly string[] English = new string[185]
        {
            "Gas injection unit setup", // 0 form caption
            "Lambda", // 1 labelCapLambda
            "RPM", // 2 labelCapRPM
            "Petrol time [ms]", // 3 labelCapPetrolTime
            "Gas time [ms]", // 4 labelCapGasTime
            "Gas temperature", // 5 labelCapTempGas
            "Reducer temperature", // 6 labelCapTempReducer
            "Gas pressure [bar]", // 7 labelCapPB1
            "MAP [bar]", // 8 labelCapPB2
            "Restore defaults", // 9 restore defaults: message box title
            "Gas", // 10 fuel state: gas
            "Petrol", // 11 fuel state: petrol
            "Differential pressure [bar]", // 12 labelCapPB3
            "Battery", // 13 labelCapBattery
            "ECU temperature", // 14 labelTempECU2
            "Short fuel trim", // 15 labelShort
            "Petrol", // 16 buttonBENZIN
            "Gas (auto)", // 17 buttonLPG
            "Force gas", // 18 buttonForceLPG
            "Gas level", // 19 labelCurrentLevel
            "Long fuel trim", // 20 labelLong
            "Port / language", // 21 buttonSettings
            "Help", // 22 buttonHelp
            "Demo", // 23 buttonDemo
            "Settings (F1)", // 24 tabPage1
            "Coefficients (F2)", // 25 tabPage2
            "MAP table (F3)", // 26 tabPage3
            "Diagnostics (F4-F6)", // 27 tabPage4
            "Update (F7)", // 28 tabPage5
            "Service (F11)", // 29 tabPage7
            "Start auto tuning", // 30 buttonSAutoTuning: start
            "Stop", // 31 buttonSAutoTuning: stop
            "Advanced (F8-F10)", // 32 tabPage8
            "OBD (F12)", // 33 tabPage10
            "Switchover temperature", // 34 groupBoxTempSwitch
            "Minimum gas pressure", // 35 groupBoxPressSwitch
            "Switchover delay, cold engine", // 36 groupBoxDcold
            "Switchover delay, warm engine", // 37 groupBoxDwarm
            "Sensors", // 38 groupBoxSensors
            "Temperature sensor", // 39 labelCapTempS
            "Pressure sensor", // 40 labelCapPressS
            "Restore the factory settings of the unit?", // 41 restore defaults: question
            "Coefficient too low", // 42 tuning: coefficient too low
            "Coefficient too high", // 43 tuning: coefficient too high
            "No petrol injection", // 44 auto tuning failed
            "Engine speed too low", // 45 auto tuning failed
            "Timeout", // 46 auto tuning failed
            "Number of cylinders not set", // 47 tuning failed
            "Engine power not selected", // 48 tuning failed
            "Engine too cold", // 49 auto tuning failed
            "Vehicle", // 50 groupBoxVehicle
            "Measuring, please wait...", // 51 auto tuning: measuring (steps 1 and 5)
            "Ready", // 52 labelKoef2: idle
            "RPM signal divided by 2", // 53 checkBoxRPM2
            "Cylinders:", // 54 textBox7 tool tip, followed by the count
            "Low pressure!", // 55 low gas pressure warning
            "Auto tuning stopped", // 56 auto tuning stopped by the user
            "Fuel type", // 57 labelCapFuelType
            "Engine power", // 58 labelCapPower
            "Cylinders", // 59 labelCapCyl
            "Reducer", // 60 labelCapReducer
            "Injector rail", // 61 labelCapRail
            "Full-group injection", // 62 checkBoxFG
            "Nozzle calculator", // 63 buttonNozzlesCalc
            "Coefficient for each petrol injection time range [ms]", // 64 labelCapCurve
            "Curve shape", // 65 groupBoxCurveShape
            "Falling", // 66 buttonCurve1
            "Flat", // 67 buttonCurve2
            "Rising", // 68 buttonCurve3
            "Save (S)", // 69 buttonSave
            "Driving mode", // 70 groupBoxDrivingMode
            "Tuning", // 71 groupBoxTuning
            "Next", // 72 buttonATNext
            "Save", // 73 buttonSave2
            "Coefficient", // 74 labelCapKoef
            "Hand tuning", // 75 checkBoxHandTune
            "Petrol time on petrol", // 76 labelPTonP
            "Petrol time on gas", // 77 labelPTonG
            "Min. petrol time [ms]", // 78 labelMinPT
            "Max. petrol time [ms]", // 79 labelMaxPT
            "Calculate and save", // 80 buttonSaveHT
            "Driving mode", // 81 groupBoxDrivingMode2
            "Loaded", // 82 load confirmed
            "MAP correction on", // 83 checkBoxMAP1
            "Calculate MAP", // 84 buttonCalculateMAP
            "Write MAP", // 85 buttonRecordMAP
            "Injectors (F4)", // 86 tabPageDiag1
            "OBD values (F5)", // 87 tabPageDiag2
            "OBD errors (F6)", // 88 tabPageDiag3
            "Injectors (keys 1-8)", // 89 groupBoxInjectors
            "Gas valve (key 0)", // 90 groupBoxValve
            "Valve on / off", // 91 buttonValveLPG
            "Firing sequence", // 92 groupBoxSequence
            "Current coefficient", // 93 labelKoef2: hand tuning
            "Time per cylinder [ms]", // 94 groupBoxPT
            "Off", // 95 slider at its off position
            "Parameter", // 96 labelCapOBDParam
            "Value", // 97 labelCapOBDValue
            "Tracking", // 98 labelCapOBDTrack
            "Error codes", // 99 labelCapErrors
            "Description", // 100 labelCapErrDesc
            "Read errors", // 101 buttonOBD_READ_ERS
            "Clear errors", // 102 buttonOBD_CLEAR_ERS
            "Firmware update", // 103 groupBoxUpdate
            "Open file", // 104 buttonUpdateOpen
            "Send", // 105 buttonSend
            "Counters", // 106 groupBoxCounters
            "Time on petrol", // 107 labelCapWTP
            "Time on gas", // 108 labelCapWTG
            "Injection cycles", // 109 labelCapBrInj
            "Time on gas since service", // 110 labelCapMinGasLS
            "Reset service time", // 111 buttonEraseWTInj
            "Erase all counters", // 112 buttonEraseAllWTInj
            "Versions", // 113 groupBoxVersions
            "Hardware", // 114 labelCapHV
            "Software", // 115 labelCapSV
            "Unit", // 116 labelCapUnit
            "Default settings", // 117 groupBoxDefaults
            "Restore defaults", // 118 buttonDefault
            "Switchover (F8)", // 119 tabPageAdv1
            "Injection (F9)", // 120 tabPageAdv2
            "Level sensor, service (F10)", // 121 tabPageAdv3
            "Gas above rpm", // 122 groupBoxRPMPtoG
            "Back to petrol above rpm", // 123 groupBoxRPMGtoP
            "Back to petrol below rpm", // 124 groupBoxRPMGtoPIdle
            "Time between cylinders", // 125 groupBoxTimeCyl
            "Petrol and gas overlap", // 126 groupBoxOverlap
            "Verify - OK", // 127 firmware verified
            "Verify - error", // 128 firmware verify failed
            "Wrong end code", // 129 firmware: wrong end code
            "Wrong file CRC", // 130 firmware: wrong file CRC
            "Updating...", // 131 firmware: writing
            "Start on gas above", // 132 groupBoxIgnGAS
            "Minimum gas time", // 133 groupBoxMinGASTime
            "Petrol addition time", // 134 groupBoxSecPPH
            "Connecting...", // 135 OBD: connecting
            "No protocol found", // 136 OBD: no protocol
            "Connected (OK)", // 137 OBD: connected
            "No error codes", // 138 OBD: no error codes
            "Disconnected", // 139 OBD: disconnected
            "Petrol addition pulse", // 140 groupBoxMilSecPPH
            "Start pulse", // 141 groupBoxStartPulse
            "Press the accelerator to reach the highest petrol time, then press Next", // 142 auto tuning step 3 instruction
            "Hold the engine at a steady speed and press Next to switch to gas", // 143 auto tuning step 4 instruction
            "Injector hold PWM", // 144 groupBoxPWM
            "Service interval", // 145 groupBoxHtoS
            "Self-cleaning", // 146 groupBoxSelfCleaning
            "Level sensor delay", // 147 groupBoxSLDelay
            "All cylinders together", // 148 groupBoxTogether
            "Switch together", // 149 checkBoxTogether
            "Gas injectors at start", // 150 groupBoxOpenGI
            "Open gas injectors at start", // 151 checkBoxOpenGI
            "Petrol addition mode", // 152 groupBoxPPH
            "Level (0-7)", // 153 labelCapPPH
            "Battery voltage", // 154 groupBoxBattery
            "Calibrate to 14.0 V", // 155 buttonCalibrate
            "Level sensor", // 156 groupBoxSensorLevel
            "Level thresholds", // 157 groupBoxLevelReferences
            "Reserve", // 158 labelCapReserve
            "1/4", // 159 labelCapOneFour
            "2/4", // 160 labelCapTwoFour
            "3/4", // 161 labelCapThreeFour
            "Cable", // 162 groupBoxUsingCable
            "OBD connection", // 163 groupBoxOBD
            "Connect", // 164 buttonOBD_CONNECT
            "Reset protocol", // 165 buttonCLRVariant
            "Self-test", // 166 buttonOBD_Test
            "Track", // 167 OBD value button: not tracked
            "Tracked", // 168 OBD value button: tracked
            "State", // 169 labelCapOBDState
            "Protocol", // 170 labelCapProtocol
            "Shifts the whole curve up or down", // 171 tool tip of vScrollBar1
            "Double-click to enable the curve shift", // 172 tool tip of pictureBoxGraph
            "Lambda scale: 1 V or 5 V", // 173 tool tip of buttonLambdaV
            "Builds the MAP table from the coefficient curve", // 174 tool tip of buttonCalculateMAP
            "Writes the MAP table to the unit", // 175 tool tip of buttonRecordMAP
            "Select cells and press Enter to change them", // 176 tool tip of dataGridView1
            "Third device may not read data", // 177 OBD: third device refused
            "Absolute pressure", // 178 buttonPressType: Press_Type 0
            "Relative pressure", // 179 buttonPressType: Press_Type 1
            "Open a firmware file (*.frw), then press Send", // 180 tool tip of buttonUpdateOpen
            "Connects to the car's OBD through the unit; values are on the Diagnostics tab", // 181 tool tip of buttonOBD_CONNECT
            "Engine warm and idling, cylinders and power set", // 182 tool tip of buttonSAutoTuning
            "Cable: off", // 183 cButtonUsingCable: UsingCable 0
            "Cable: on"  // 184 cButtonUsingCable: UsingCable 1
        };

        // Not translated yet: these rows repeat the English texts. A translator replaces a row
        // with its own new string[185] { ... } laid out like English.
        private static readonly string[] Bulgarian = English;
        private static readonly string[] Thai = English;
        private static readonly string[] Greek = English;

        public string[,] Languages = MakeLanguages(English, Bulgarian, Thai, Greek);

        private static string[,] MakeLanguages(params string[][] rows)
        {
            string[,] table = new string[rows.Length, 185];
            for (int r = 0; r < rows.Length; r++)
            {
                for (int k = 0; k < 185; k++)
                {
                    table[r, k] = rows[r][k];
                }
            }
            return table;
        }

        /// <summary>
        /// Picks SelLang from SLanguage and sets every caption from Languages. Value labels
        /// that the code fills from data are left alone.
        /// </summary>
        public void SetNames()
        {
            switch (SLanguage)
            {
                case "Български":
                    SelLang = 1;
                    break;
                case "ภาษาไทย":
                    SelLang = 2;
                    break;
                case "Ελληνικά":
                    SelLang = 3;
                    break;
                default:
                    SelLang = 0;
                    break;
            }
            this.Text = Languages[SelLang, 0];
            labelCapLambda.Text = Languages[SelLang, 1];
            labelCapRPM.Text = Languages[SelLang, 2];
            labelCapPetrolTime.Text = Languages[SelLang, 3];
            labelCapGasTime.Text = Languages[SelLang, 4];
            labelCapTempGas.Text = Languages[SelLang, 5];
            labelCapTempReducer.Text = Languages[SelLang, 6];
            labelCapPB1.Text = Languages[SelLang, 7];
            labelCapPB2.Text = Languages[SelLang, 8];
            labelCapPB3.Text = Languages[SelLang, 12];
            labelCapBattery.Text = Languages[SelLang, 13];
            labelTempECU2.Text = Languages[SelLang, 14];
            labelShort.Text = Languages[SelLang, 15];
            buttonBENZIN.Text = Languages[SelLang, 16];
            buttonLPG.Text = Languages[SelLang, 17];
            buttonForceLPG.Text = Languages[SelLang, 18];
            labelCurrentLevel.Text = Languages[SelLang, 19];
            labelLong.Text = Languages[SelLang, 20];
            buttonSettings.Text = Languages[SelLang, 21];
            buttonHelp.Text = Languages[SelLang, 22];
            buttonDemo.Text = Languages[SelLang, 23];
            tabPage1.Text = Languages[SelLang, 24];
            tabPage2.Text = Languages[SelLang, 25];
            tabPage3.Text = Languages[SelLang, 26];
            tabPage4.Text = Languages[SelLang, 27];
            tabPage5.Text = Languages[SelLang, 28];
            tabPage7.Text = Languages[SelLang, 29];
            tabPage8.Text = Languages[SelLang, 32];
            tabPage10.Text = Languages[SelLang, 33];
            groupBoxTempSwitch.Text = Languages[SelLang, 34];
            groupBoxPressSwitch.Text = Languages[SelLang, 35];
            groupBoxDcold.Text = Languages[SelLang, 36];
            groupBoxDwarm.Text = Languages[SelLang, 37];
            groupBoxSensors.Text = Languages[SelLang, 38];
            labelCapTempS.Text = Languages[SelLang, 39];
            labelCapPressS.Text = Languages[SelLang, 40];
            groupBoxVehicle.Text = Languages[SelLang, 50];
            checkBoxRPM2.Text = Languages[SelLang, 53];
            labelCapFuelType.Text = Languages[SelLang, 57];
            labelCapPower.Text = Languages[SelLang, 58];
            labelCapCyl.Text = Languages[SelLang, 59];
            labelCapReducer.Text = Languages[SelLang, 60];
            labelCapRail.Text = Languages[SelLang, 61];
            checkBoxFG.Text = Languages[SelLang, 62];
            buttonNozzlesCalc.Text = Languages[SelLang, 63];
            labelCapCurve.Text = Languages[SelLang, 64];
            groupBoxCurveShape.Text = Languages[SelLang, 65];
            buttonCurve1.Text = Languages[SelLang, 66];
            buttonCurve2.Text = Languages[SelLang, 67];
            buttonCurve3.Text = Languages[SelLang, 68];
            buttonSave.Text = Languages[SelLang, 69];
            groupBoxDrivingMode.Text = Languages[SelLang, 70];
            groupBoxTuning.Text = Languages[SelLang, 71];
            buttonATNext.Text = Languages[SelLang, 72];
            buttonSave2.Text = Languages[SelLang, 73];
            labelCapKoef.Text = Languages[SelLang, 74];
            checkBoxHandTune.Text = Languages[SelLang, 75];
            labelPTonP.Text = Languages[SelLang, 76];
            labelPTonG.Text = Languages[SelLang, 77];
            labelMinPT.Text = Languages[SelLang, 78];
            labelMaxPT.Text = Languages[SelLang, 79];
            buttonSaveHT.Text = Languages[SelLang, 80];
            groupBoxDrivingMode2.Text = Languages[SelLang, 81];
            checkBoxMAP1.Text = Languages[SelLang, 83];
            buttonCalculateMAP.Text = Languages[SelLang, 84];
            buttonRecordMAP.Text = Languages[SelLang, 85];
            tabPageDiag1.Text = Languages[SelLang, 86];
            tabPageDiag2.Text = Languages[SelLang, 87];
            tabPageDiag3.Text = Languages[SelLang, 88];
            groupBoxInjectors.Text = Languages[SelLang, 89];
            groupBoxValve.Text = Languages[SelLang, 90];
            buttonValveLPG.Text = Languages[SelLang, 91];
            groupBoxSequence.Text = Languages[SelLang, 92];
            groupBoxPT.Text = Languages[SelLang, 94];
            labelCapOBDParam.Text = Languages[SelLang, 96];
            labelCapOBDValue.Text = Languages[SelLang, 97];
            labelCapOBDTrack.Text = Languages[SelLang, 98];
            labelCapErrors.Text = Languages[SelLang, 99];
            labelCapErrDesc.Text = Languages[SelLang, 100];
            buttonOBD_READ_ERS.Text = Languages[SelLang, 101];
            buttonOBD_CLEAR_ERS.Text = Languages[SelLang, 102];
            groupBoxUpdate.Text = Languages[SelLang, 103];
            buttonUpdateOpen.Text = Languages[SelLang, 104];
            buttonSend.Text = Languages[SelLang, 105];
            groupBoxCounters.Text = Languages[SelLang, 106];
            labelCapWTP.Text = Languages[SelLang, 107];
            labelCapWTG.Text = Languages[SelLang, 108];
            labelCapBrInj.Text = Languages[SelLang, 109];
            labelCapMinGasLS.Text = Languages[SelLang, 110];
            buttonEraseWTInj.Text = Languages[SelLang, 111];
            buttonEraseAllWTInj.Text = Languages[SelLang, 112];
            groupBoxVersions.Text = Languages[SelLang, 113];
            labelCapHV.Text = Languages[SelLang, 114];
            labelCapSV.Text = Languages[SelLang, 115];
            labelCapUnit.Text = Languages[SelLang, 116];
            groupBoxDefaults.Text = Languages[SelLang, 117];
            buttonDefault.Text = Languages[SelLang, 118];
            tabPageAdv1.Text = Languages[SelLang, 119];
            tabPageAdv2.Text = Languages[SelLang, 120];
            tabPageAdv3.Text = Languages[SelLang, 121];
            groupBoxRPMPtoG.Text = Languages[SelLang, 122];
            groupBoxRPMGtoP.Text = Languages[SelLang, 123];
            groupBoxRPMGtoPIdle.Text = Languages[SelLang, 124];
            groupBoxTimeCyl.Text = Languages[SelLang, 125];
            groupBoxOverlap.Text = Languages[SelLang, 126];
            groupBoxIgnGAS.Text = Languages[SelLang, 132];
            groupBoxMinGASTime.Text = Languages[SelLang, 133];
            groupBoxSecPPH.Text = Languages[SelLang, 134];
            groupBoxMilSecPPH.Text = Languages[SelLang, 140];
            groupBoxStartPulse.Text = Languages[SelLang, 141];
            groupBoxPWM.Text = Languages[SelLang, 144];
            groupBoxHtoS.Text = Languages[SelLang, 145];
            groupBoxSelfCleaning.Text = Languages[SelLang, 146];
            groupBoxSLDelay.Text = Languages[SelLang, 147];
            groupBoxTogether.Text = Languages[SelLang, 148];
            checkBoxTogether.Text = Languages[SelLang, 149];
            groupBoxOpenGI.Text = Languages[SelLang, 150];
            checkBoxOpenGI.Text = Languages[SelLang, 151];
            groupBoxPPH.Text = Languages[SelLang, 152];
            labelCapPPH.Text = Languages[SelLang, 153];
            groupBoxBattery.Text = Languages[SelLang, 154];
            buttonCalibrate.Text = Languages[SelLang, 155];
            groupBoxSensorLevel.Text = Languages[SelLang, 156];
            groupBoxLevelReferences.Text = Languages[SelLang, 157];
            labelCapReserve.Text = Languages[SelLang, 158];
            labelCapOneFour.Text = Languages[SelLang, 159];
            labelCapTwoFour.Text = Languages[SelLang, 160];
            labelCapThreeFour.Text = Languages[SelLang, 161];
            groupBoxUsingCable.Text = Languages[SelLang, 162];
            groupBoxOBD.Text = Languages[SelLang, 163];
            buttonOBD_CONNECT.Text = Languages[SelLang, 164];
            buttonCLRVariant.Text = Languages[SelLang, 165];
            buttonOBD_Test.Text = Languages[SelLang, 166];
            labelCapOBDState.Text = Languages[SelLang, 169];
            labelCapProtocol.Text = Languages[SelLang, 170];
            toolTip2.SetToolTip(vScrollBar1, Languages[SelLang, 171]);
            toolTip2.SetToolTip(pictureBoxGraph, Languages[SelLang, 172]);
            toolTip2.SetToolTip(buttonLambdaV, Languages[SelLang, 173]);
            toolTip2.SetToolTip(buttonCalculateMAP, Languages[SelLang, 174]);
            toolTip2.SetToolTip(buttonRecordMAP, Languages[SelLang, 175]);
            toolTip2.SetToolTip(dataGridView1, Languages[SelLang, 176]);
            toolTip2.SetToolTip(buttonUpdateOpen, Languages[SelLang, 180]);
            toolTip2.SetToolTip(buttonOBD_CONNECT, Languages[SelLang, 181]);
            toolTip2.SetToolTip(buttonSAutoTuning, Languages[SelLang, 182]);
            buttonSAutoTuning.Text = Languages[SelLang, Alg_Step == 0 ? 30 : 31];
            buttonPressType.Text = Languages[SelLang, Press_Type == 0 ? 178 : 179];
            cButtonUsingCable.Text = Languages[SelLang, UsingCable == 0 ? 183 : 184];
            if (checkBoxHandTune.Checked)
            {
                labelKoef2.Text = Languages[SelLang, 93];
            }
            else if (Alg_Step == 0)
            {
                labelKoef2.Text = Languages[SelLang, 52];
            }
            if (buttonArrOBD != null)
            {
                for (int i = 0; i < buttonArrOBD.Length; i++)
                {
                    buttonArrOBD[i].Text = Languages[SelLang, (OBD_AV_SET_Mask & (1 << i)) != 0 ? 168 : 167];
                }
            }
        }
    }
}
