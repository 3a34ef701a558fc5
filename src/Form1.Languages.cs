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

        private static readonly string[] Bulgarian = new string[185]
        {
            "Настройка на блока за газов впръск", // 0 form caption
            "Ламбда", // 1 labelCapLambda
            "Об/мин", // 2 labelCapRPM
            "Време бензин [ms]", // 3 labelCapPetrolTime
            "Време газ [ms]", // 4 labelCapGasTime
            "Температура на газа", // 5 labelCapTempGas
            "Температура на редуктора", // 6 labelCapTempReducer
            "Налягане на газа [bar]", // 7 labelCapPB1
            "MAP [bar]", // 8 labelCapPB2
            "Възстановяване по подразбиране", // 9 restore defaults: message box title
            "Газ", // 10 fuel state: gas
            "Бензин", // 11 fuel state: petrol
            "Диф. налягане [bar]", // 12 labelCapPB3
            "Акумулатор", // 13 labelCapBattery
            "Температура на ЕБУ", // 14 labelTempECU2
            "Краткосрочна корекция", // 15 labelShort
            "Бензин", // 16 buttonBENZIN
            "Газ (авто)", // 17 buttonLPG
            "Принуд. газ", // 18 buttonForceLPG
            "Ниво на газа", // 19 labelCurrentLevel
            "Дългосрочна корекция", // 20 labelLong
            "Порт / език", // 21 buttonSettings
            "Помощ", // 22 buttonHelp
            "Демо", // 23 buttonDemo
            "Настройки (F1)", // 24 tabPage1
            "Коефициенти (F2)", // 25 tabPage2
            "MAP таблица (F3)", // 26 tabPage3
            "Диагностика (F4-F6)", // 27 tabPage4
            "Обновяване (F7)", // 28 tabPage5
            "Сервиз (F11)", // 29 tabPage7
            "Старт на автонастройка", // 30 buttonSAutoTuning: start
            "Стоп", // 31 buttonSAutoTuning: stop
            "Разширени (F8-F10)", // 32 tabPage8
            "OBD (F12)", // 33 tabPage10
            "Температура на превключване", // 34 groupBoxTempSwitch
            "Минимално налягане на газа", // 35 groupBoxPressSwitch
            "Забавяне на превключване, студен двигател", // 36 groupBoxDcold
            "Забавяне на превключване, топъл двигател", // 37 groupBoxDwarm
            "Датчици", // 38 groupBoxSensors
            "Датчик за температура", // 39 labelCapTempS
            "Датчик за налягане", // 40 labelCapPressS
            "Да се възстановят ли фабричните настройки на блока?", // 41 restore defaults: question
            "Твърде нисък коефициент", // 42 tuning: coefficient too low
            "Твърде висок коефициент", // 43 tuning: coefficient too high
            "Няма впръскване на бензин", // 44 auto tuning failed
            "Твърде ниски обороти", // 45 auto tuning failed
            "Времето изтече", // 46 auto tuning failed
            "Не е зададен брой цилиндри", // 47 tuning failed
            "Не е избрана мощност на двигателя", // 48 tuning failed
            "Двигателят е твърде студен", // 49 auto tuning failed
            "Автомобил", // 50 groupBoxVehicle
            "Измерване, моля изчакайте...", // 51 auto tuning: measuring (steps 1 and 5)
            "Готово", // 52 labelKoef2: idle
            "Сигнал за обороти разделен на 2", // 53 checkBoxRPM2
            "Цилиндри:", // 54 textBox7 tool tip, followed by the count
            "Ниско налягане!", // 55 low gas pressure warning
            "Автонастройката е спряна", // 56 auto tuning stopped by the user
            "Вид гориво", // 57 labelCapFuelType
            "Мощност на двигателя", // 58 labelCapPower
            "Цилиндри", // 59 labelCapCyl
            "Редуктор", // 60 labelCapReducer
            "Рейка инжектори", // 61 labelCapRail
            "Пълногрупово впръскване", // 62 checkBoxFG
            "Калкулатор за дюзи", // 63 buttonNozzlesCalc
            "Коефициент за всеки диапазон на времето бензин [ms]", // 64 labelCapCurve
            "Форма на кривата", // 65 groupBoxCurveShape
            "Низходяща", // 66 buttonCurve1
            "Равна", // 67 buttonCurve2
            "Възходяща", // 68 buttonCurve3
            "Запис (S)", // 69 buttonSave
            "Режим на движение", // 70 groupBoxDrivingMode
            "Настройка", // 71 groupBoxTuning
            "Напред", // 72 buttonATNext
            "Запис", // 73 buttonSave2
            "Коефициент", // 74 labelCapKoef
            "Ръчна настройка", // 75 checkBoxHandTune
            "Време бензин на бензин", // 76 labelPTonP
            "Време бензин на газ", // 77 labelPTonG
            "Мин. време бензин [ms]", // 78 labelMinPT
            "Макс. време бензин [ms]", // 79 labelMaxPT
            "Изчисли и запиши", // 80 buttonSaveHT
            "Режим на движение", // 81 groupBoxDrivingMode2
            "Заредено", // 82 load confirmed
            "MAP корекция включена", // 83 checkBoxMAP1
            "Изчисли MAP", // 84 buttonCalculateMAP
            "Запиши MAP", // 85 buttonRecordMAP
            "Инжектори (F4)", // 86 tabPageDiag1
            "OBD стойности (F5)", // 87 tabPageDiag2
            "OBD грешки (F6)", // 88 tabPageDiag3
            "Инжектори (клавиши 1-8)", // 89 groupBoxInjectors
            "Газов клапан (клавиш 0)", // 90 groupBoxValve
            "Клапан вкл. / изкл.", // 91 buttonValveLPG
            "Ред на запалване", // 92 groupBoxSequence
            "Текущ коефициент", // 93 labelKoef2: hand tuning
            "Време на цилиндър [ms]", // 94 groupBoxPT
            "Изкл.", // 95 slider at its off position
            "Параметър", // 96 labelCapOBDParam
            "Стойност", // 97 labelCapOBDValue
            "Следене", // 98 labelCapOBDTrack
            "Кодове на грешки", // 99 labelCapErrors
            "Описание", // 100 labelCapErrDesc
            "Прочети грешки", // 101 buttonOBD_READ_ERS
            "Изтрий грешки", // 102 buttonOBD_CLEAR_ERS
            "Обновяване на фърмуера", // 103 groupBoxUpdate
            "Отвори файл", // 104 buttonUpdateOpen
            "Изпрати", // 105 buttonSend
            "Броячи", // 106 groupBoxCounters
            "Време на бензин", // 107 labelCapWTP
            "Време на газ", // 108 labelCapWTG
            "Цикли на впръскване", // 109 labelCapBrInj
            "Време на газ след сервиз", // 110 labelCapMinGasLS
            "Нулирай сервизното време", // 111 buttonEraseWTInj
            "Изтрий всички броячи", // 112 buttonEraseAllWTInj
            "Версии", // 113 groupBoxVersions
            "Хардуер", // 114 labelCapHV
            "Софтуер", // 115 labelCapSV
            "Блок", // 116 labelCapUnit
            "Настройки по подразбиране", // 117 groupBoxDefaults
            "Възстанови по подразбиране", // 118 buttonDefault
            "Превключване (F8)", // 119 tabPageAdv1
            "Впръскване (F9)", // 120 tabPageAdv2
            "Датчик за ниво, сервиз (F10)", // 121 tabPageAdv3
            "Газ над rpm", // 122 groupBoxRPMPtoG
            "Връщане на бензин над rpm", // 123 groupBoxRPMGtoP
            "Връщане на бензин под rpm", // 124 groupBoxRPMGtoPIdle
            "Време между цилиндрите", // 125 groupBoxTimeCyl
            "Припокриване на бензин и газ", // 126 groupBoxOverlap
            "Проверка - OK", // 127 firmware verified
            "Проверка - грешка", // 128 firmware verify failed
            "Грешен краен код", // 129 firmware: wrong end code
            "Грешен CRC на файла", // 130 firmware: wrong file CRC
            "Обновяване...", // 131 firmware: writing
            "Старт на газ над", // 132 groupBoxIgnGAS
            "Минимално време на газ", // 133 groupBoxMinGASTime
            "Време за добавяне на бензин", // 134 groupBoxSecPPH
            "Свързване...", // 135 OBD: connecting
            "Не е намерен протокол", // 136 OBD: no protocol
            "Свързан (OK)", // 137 OBD: connected
            "Няма кодове на грешки", // 138 OBD: no error codes
            "Връзката е прекъсната", // 139 OBD: disconnected
            "Импулс за добавяне на бензин", // 140 groupBoxMilSecPPH
            "Стартов импулс", // 141 groupBoxStartPulse
            "Натиснете педала на газта до най-голямото време бензин, след това натиснете Напред", // 142 auto tuning step 3 instruction
            "Задръжте двигателя на постоянни обороти и натиснете Напред за превключване на газ", // 143 auto tuning step 4 instruction
            "PWM задържане на инжекторите", // 144 groupBoxPWM
            "Сервизен интервал", // 145 groupBoxHtoS
            "Самопочистване", // 146 groupBoxSelfCleaning
            "Забавяне на датчика за ниво", // 147 groupBoxSLDelay
            "Всички цилиндри заедно", // 148 groupBoxTogether
            "Превключване заедно", // 149 checkBoxTogether
            "Газови инжектори при старт", // 150 groupBoxOpenGI
            "Отвори газовите инжектори при старт", // 151 checkBoxOpenGI
            "Режим на добавяне на бензин", // 152 groupBoxPPH
            "Ниво (0-7)", // 153 labelCapPPH
            "Напрежение на акумулатора", // 154 groupBoxBattery
            "Калибрирай на 14.0 V", // 155 buttonCalibrate
            "Датчик за ниво", // 156 groupBoxSensorLevel
            "Прагове на нивото", // 157 groupBoxLevelReferences
            "Резерва", // 158 labelCapReserve
            "1/4", // 159 labelCapOneFour
            "2/4", // 160 labelCapTwoFour
            "3/4", // 161 labelCapThreeFour
            "Кабел", // 162 groupBoxUsingCable
            "OBD връзка", // 163 groupBoxOBD
            "Свържи", // 164 buttonOBD_CONNECT
            "Нулирай протокола", // 165 buttonCLRVariant
            "Самотест", // 166 buttonOBD_Test
            "Следи", // 167 OBD value button: not tracked
            "Следи се", // 168 OBD value button: tracked
            "Състояние", // 169 labelCapOBDState
            "Протокол", // 170 labelCapProtocol
            "Премества цялата крива нагоре или надолу", // 171 tool tip of vScrollBar1
            "Двоен клик за разрешаване на изместването на кривата", // 172 tool tip of pictureBoxGraph
            "Скала на ламбда: 1 V или 5 V", // 173 tool tip of buttonLambdaV
            "Изгражда MAP таблицата от кривата на коефициентите", // 174 tool tip of buttonCalculateMAP
            "Записва MAP таблицата в блока", // 175 tool tip of buttonRecordMAP
            "Изберете клетки и натиснете Enter, за да ги промените", // 176 tool tip of dataGridView1
            "Трето устройство не може да чете данни", // 177 OBD: third device refused
            "Абсолютно налягане", // 178 buttonPressType: Press_Type 0
            "Относително налягане", // 179 buttonPressType: Press_Type 1
            "Отворете файл с фърмуер (*.frw), след това натиснете Изпрати", // 180 tool tip of buttonUpdateOpen
            "Свързва се с OBD на автомобила през блока; стойностите са в раздел Диагностика", // 181 tool tip of buttonOBD_CONNECT
            "Двигателят е загрят и на празен ход, зададени са цилиндри и мощност", // 182 tool tip of buttonSAutoTuning
            "Кабел: изкл.", // 183 cButtonUsingCable: UsingCable 0
            "Кабел: вкл."  // 184 cButtonUsingCable: UsingCable 1
        };

        private static readonly string[] Thai = new string[185]
        {
            "ตั้งค่ากล่องควบคุมหัวฉีดแก๊ส", // 0 form caption
            "แลมบ์ดา", // 1 labelCapLambda
            "รอบ", // 2 labelCapRPM
            "เวลาฉีดเบนซิน [ms]", // 3 labelCapPetrolTime
            "เวลาฉีดแก๊ส [ms]", // 4 labelCapGasTime
            "อุณหภูมิแก๊ส", // 5 labelCapTempGas
            "อุณหภูมิหม้อต้ม", // 6 labelCapTempReducer
            "แรงดันแก๊ส [bar]", // 7 labelCapPB1
            "MAP [bar]", // 8 labelCapPB2
            "คืนค่าเริ่มต้น", // 9 restore defaults: message box title
            "แก๊ส", // 10 fuel state: gas
            "เบนซิน", // 11 fuel state: petrol
            "ผลต่างแรงดัน [bar]", // 12 labelCapPB3
            "แบตเตอรี่", // 13 labelCapBattery
            "อุณหภูมิ ECU", // 14 labelTempECU2
            "ชดเชยเชื้อเพลิงระยะสั้น", // 15 labelShort
            "เบนซิน", // 16 buttonBENZIN
            "แก๊ส (อัตโนมัติ)", // 17 buttonLPG
            "บังคับแก๊ส", // 18 buttonForceLPG
            "ระดับแก๊ส", // 19 labelCurrentLevel
            "ชดเชยเชื้อเพลิงระยะยาว", // 20 labelLong
            "พอร์ต / ภาษา", // 21 buttonSettings
            "วิธีใช้", // 22 buttonHelp
            "สาธิต", // 23 buttonDemo
            "ตั้งค่า (F1)", // 24 tabPage1
            "ค่าสัมประสิทธิ์ (F2)", // 25 tabPage2
            "ตาราง MAP (F3)", // 26 tabPage3
            "วินิจฉัย (F4-F6)", // 27 tabPage4
            "อัปเดต (F7)", // 28 tabPage5
            "เซอร์วิส (F11)", // 29 tabPage7
            "เริ่มจูนอัตโนมัติ", // 30 buttonSAutoTuning: start
            "หยุด", // 31 buttonSAutoTuning: stop
            "ขั้นสูง (F8-F10)", // 32 tabPage8
            "OBD (F12)", // 33 tabPage10
            "อุณหภูมิสลับเป็นแก๊ส", // 34 groupBoxTempSwitch
            "แรงดันแก๊สต่ำสุด", // 35 groupBoxPressSwitch
            "หน่วงเวลาสลับ, เครื่องเย็น", // 36 groupBoxDcold
            "หน่วงเวลาสลับ, เครื่องร้อน", // 37 groupBoxDwarm
            "เซ็นเซอร์", // 38 groupBoxSensors
            "เซ็นเซอร์อุณหภูมิ", // 39 labelCapTempS
            "เซ็นเซอร์แรงดัน", // 40 labelCapPressS
            "คืนค่าโรงงานของกล่องควบคุมหรือไม่?", // 41 restore defaults: question
            "ค่าสัมประสิทธิ์ต่ำเกินไป", // 42 tuning: coefficient too low
            "ค่าสัมประสิทธิ์สูงเกินไป", // 43 tuning: coefficient too high
            "ไม่มีการฉีดเบนซิน", // 44 auto tuning failed
            "รอบเครื่องต่ำเกินไป", // 45 auto tuning failed
            "หมดเวลา", // 46 auto tuning failed
            "ยังไม่ได้ตั้งจำนวนสูบ", // 47 tuning failed
            "ยังไม่ได้เลือกกำลังเครื่องยนต์", // 48 tuning failed
            "เครื่องยนต์เย็นเกินไป", // 49 auto tuning failed
            "รถยนต์", // 50 groupBoxVehicle
            "กำลังวัด โปรดรอสักครู่...", // 51 auto tuning: measuring (steps 1 and 5)
            "พร้อม", // 52 labelKoef2: idle
            "สัญญาณรอบหารด้วย 2", // 53 checkBoxRPM2
            "จำนวนสูบ:", // 54 textBox7 tool tip, followed by the count
            "แรงดันต่ำ!", // 55 low gas pressure warning
            "หยุดจูนอัตโนมัติแล้ว", // 56 auto tuning stopped by the user
            "ชนิดเชื้อเพลิง", // 57 labelCapFuelType
            "กำลังเครื่องยนต์", // 58 labelCapPower
            "จำนวนสูบ", // 59 labelCapCyl
            "หม้อต้ม", // 60 labelCapReducer
            "รางหัวฉีด", // 61 labelCapRail
            "ฉีดพร้อมกันทั้งกลุ่ม", // 62 checkBoxFG
            "คำนวณนมหนู", // 63 buttonNozzlesCalc
            "ค่าสัมประสิทธิ์ของแต่ละช่วงเวลาฉีดเบนซิน [ms]", // 64 labelCapCurve
            "รูปทรงเส้นโค้ง", // 65 groupBoxCurveShape
            "ลาดลง", // 66 buttonCurve1
            "ราบ", // 67 buttonCurve2
            "ลาดขึ้น", // 68 buttonCurve3
            "บันทึก (S)", // 69 buttonSave
            "โหมดการขับขี่", // 70 groupBoxDrivingMode
            "การจูน", // 71 groupBoxTuning
            "ถัดไป", // 72 buttonATNext
            "บันทึก", // 73 buttonSave2
            "ค่าสัมประสิทธิ์", // 74 labelCapKoef
            "จูนด้วยมือ", // 75 checkBoxHandTune
            "เวลาเบนซินขณะใช้เบนซิน", // 76 labelPTonP
            "เวลาเบนซินขณะใช้แก๊ส", // 77 labelPTonG
            "เวลาเบนซินต่ำสุด [ms]", // 78 labelMinPT
            "เวลาเบนซินสูงสุด [ms]", // 79 labelMaxPT
            "คำนวณและบันทึก", // 80 buttonSaveHT
            "โหมดการขับขี่", // 81 groupBoxDrivingMode2
            "โหลดแล้ว", // 82 load confirmed
            "เปิดการแก้ค่า MAP", // 83 checkBoxMAP1
            "คำนวณ MAP", // 84 buttonCalculateMAP
            "เขียน MAP", // 85 buttonRecordMAP
            "หัวฉีด (F4)", // 86 tabPageDiag1
            "ค่า OBD (F5)", // 87 tabPageDiag2
            "ข้อผิดพลาด OBD (F6)", // 88 tabPageDiag3
            "หัวฉีด (ปุ่ม 1-8)", // 89 groupBoxInjectors
            "วาล์วแก๊ส (ปุ่ม 0)", // 90 groupBoxValve
            "เปิด / ปิดวาล์ว", // 91 buttonValveLPG
            "ลำดับการจุดระเบิด", // 92 groupBoxSequence
            "ค่าสัมประสิทธิ์ปัจจุบัน", // 93 labelKoef2: hand tuning
            "เวลาต่อสูบ [ms]", // 94 groupBoxPT
            "ปิด", // 95 slider at its off position
            "พารามิเตอร์", // 96 labelCapOBDParam
            "ค่า", // 97 labelCapOBDValue
            "ติดตาม", // 98 labelCapOBDTrack
            "รหัสข้อผิดพลาด", // 99 labelCapErrors
            "คำอธิบาย", // 100 labelCapErrDesc
            "อ่านข้อผิดพลาด", // 101 buttonOBD_READ_ERS
            "ลบข้อผิดพลาด", // 102 buttonOBD_CLEAR_ERS
            "อัปเดตเฟิร์มแวร์", // 103 groupBoxUpdate
            "เปิดไฟล์", // 104 buttonUpdateOpen
            "ส่ง", // 105 buttonSend
            "ตัวนับ", // 106 groupBoxCounters
            "เวลาใช้เบนซิน", // 107 labelCapWTP
            "เวลาใช้แก๊ส", // 108 labelCapWTG
            "จำนวนรอบการฉีด", // 109 labelCapBrInj
            "เวลาใช้แก๊สตั้งแต่เซอร์วิส", // 110 labelCapMinGasLS
            "รีเซ็ตเวลาเซอร์วิส", // 111 buttonEraseWTInj
            "ลบตัวนับทั้งหมด", // 112 buttonEraseAllWTInj
            "เวอร์ชัน", // 113 groupBoxVersions
            "ฮาร์ดแวร์", // 114 labelCapHV
            "ซอฟต์แวร์", // 115 labelCapSV
            "กล่องควบคุม", // 116 labelCapUnit
            "ค่าเริ่มต้น", // 117 groupBoxDefaults
            "คืนค่าเริ่มต้น", // 118 buttonDefault
            "การสลับ (F8)", // 119 tabPageAdv1
            "การฉีด (F9)", // 120 tabPageAdv2
            "เซ็นเซอร์ระดับ, เซอร์วิส (F10)", // 121 tabPageAdv3
            "ใช้แก๊สเมื่อเกิน rpm", // 122 groupBoxRPMPtoG
            "กลับเป็นเบนซินเมื่อเกิน rpm", // 123 groupBoxRPMGtoP
            "กลับเป็นเบนซินเมื่อต่ำกว่า rpm", // 124 groupBoxRPMGtoPIdle
            "เวลาระหว่างสูบ", // 125 groupBoxTimeCyl
            "ช่วงซ้อนเบนซินและแก๊ส", // 126 groupBoxOverlap
            "ตรวจสอบ - OK", // 127 firmware verified
            "ตรวจสอบ - ผิดพลาด", // 128 firmware verify failed
            "รหัสท้ายไฟล์ไม่ถูกต้อง", // 129 firmware: wrong end code
            "CRC ของไฟล์ไม่ถูกต้อง", // 130 firmware: wrong file CRC
            "กำลังอัปเดต...", // 131 firmware: writing
            "สตาร์ทด้วยแก๊สเมื่อเกิน", // 132 groupBoxIgnGAS
            "เวลาแก๊สต่ำสุด", // 133 groupBoxMinGASTime
            "เวลาเสริมเบนซิน", // 134 groupBoxSecPPH
            "กำลังเชื่อมต่อ...", // 135 OBD: connecting
            "ไม่พบโปรโตคอล", // 136 OBD: no protocol
            "เชื่อมต่อแล้ว (OK)", // 137 OBD: connected
            "ไม่มีรหัสข้อผิดพลาด", // 138 OBD: no error codes
            "ตัดการเชื่อมต่อแล้ว", // 139 OBD: disconnected
            "พัลส์เสริมเบนซิน", // 140 groupBoxMilSecPPH
            "พัลส์ตอนสตาร์ท", // 141 groupBoxStartPulse
            "เหยียบคันเร่งจนเวลาเบนซินสูงสุด แล้วกด ถัดไป", // 142 auto tuning step 3 instruction
            "รักษารอบเครื่องให้คงที่ แล้วกด ถัดไป เพื่อสลับเป็นแก๊ส", // 143 auto tuning step 4 instruction
            "PWM ช่วงโฮลด์หัวฉีด", // 144 groupBoxPWM
            "ระยะเซอร์วิส", // 145 groupBoxHtoS
            "ทำความสะอาดตัวเอง", // 146 groupBoxSelfCleaning
            "หน่วงเวลาเซ็นเซอร์ระดับ", // 147 groupBoxSLDelay
            "ทุกสูบพร้อมกัน", // 148 groupBoxTogether
            "สลับพร้อมกัน", // 149 checkBoxTogether
            "หัวฉีดแก๊สขณะสตาร์ท", // 150 groupBoxOpenGI
            "เปิดหัวฉีดแก๊สขณะสตาร์ท", // 151 checkBoxOpenGI
            "โหมดเสริมเบนซิน", // 152 groupBoxPPH
            "ระดับ (0-7)", // 153 labelCapPPH
            "แรงดันแบตเตอรี่", // 154 groupBoxBattery
            "ปรับเทียบที่ 14.0 V", // 155 buttonCalibrate
            "เซ็นเซอร์ระดับ", // 156 groupBoxSensorLevel
            "เกณฑ์ระดับ", // 157 groupBoxLevelReferences
            "สำรอง", // 158 labelCapReserve
            "1/4", // 159 labelCapOneFour
            "2/4", // 160 labelCapTwoFour
            "3/4", // 161 labelCapThreeFour
            "สายเคเบิล", // 162 groupBoxUsingCable
            "การเชื่อมต่อ OBD", // 163 groupBoxOBD
            "เชื่อมต่อ", // 164 buttonOBD_CONNECT
            "รีเซ็ตโปรโตคอล", // 165 buttonCLRVariant
            "ทดสอบตัวเอง", // 166 buttonOBD_Test
            "ติดตาม", // 167 OBD value button: not tracked
            "กำลังติดตาม", // 168 OBD value button: tracked
            "สถานะ", // 169 labelCapOBDState
            "โปรโตคอล", // 170 labelCapProtocol
            "เลื่อนเส้นโค้งทั้งเส้นขึ้นหรือลง", // 171 tool tip of vScrollBar1
            "ดับเบิลคลิกเพื่อเปิดการเลื่อนเส้นโค้ง", // 172 tool tip of pictureBoxGraph
            "สเกลแลมบ์ดา: 1 V หรือ 5 V", // 173 tool tip of buttonLambdaV
            "สร้างตาราง MAP จากเส้นโค้งค่าสัมประสิทธิ์", // 174 tool tip of buttonCalculateMAP
            "เขียนตาราง MAP ลงกล่องควบคุม", // 175 tool tip of buttonRecordMAP
            "เลือกเซลล์แล้วกด Enter เพื่อแก้ไข", // 176 tool tip of dataGridView1
            "อุปกรณ์ที่สามไม่สามารถอ่านข้อมูลได้", // 177 OBD: third device refused
            "แรงดันสัมบูรณ์", // 178 buttonPressType: Press_Type 0
            "แรงดันสัมพัทธ์", // 179 buttonPressType: Press_Type 1
            "เปิดไฟล์เฟิร์มแวร์ (*.frw) แล้วกด ส่ง", // 180 tool tip of buttonUpdateOpen
            "เชื่อมต่อ OBD ของรถผ่านกล่องควบคุม; ดูค่าได้ที่แท็บ วินิจฉัย", // 181 tool tip of buttonOBD_CONNECT
            "เครื่องร้อนและเดินเบา, ตั้งจำนวนสูบและกำลังแล้ว", // 182 tool tip of buttonSAutoTuning
            "สาย: ปิด", // 183 cButtonUsingCable: UsingCable 0
            "สาย: เปิด"  // 184 cButtonUsingCable: UsingCable 1
        };

        private static readonly string[] Greek = new string[185]
        {
            "Ρύθμιση μονάδας ψεκασμού αερίου", // 0 form caption
            "Λάμδα", // 1 labelCapLambda
            "RPM", // 2 labelCapRPM
            "Χρόνος βενζίνης [ms]", // 3 labelCapPetrolTime
            "Χρόνος αερίου [ms]", // 4 labelCapGasTime
            "Θερμοκρασία αερίου", // 5 labelCapTempGas
            "Θερμοκρασία μειωτήρα", // 6 labelCapTempReducer
            "Πίεση αερίου [bar]", // 7 labelCapPB1
            "MAP [bar]", // 8 labelCapPB2
            "Επαναφορά προεπιλογών", // 9 restore defaults: message box title
            "Αέριο", // 10 fuel state: gas
            "Βενζίνη", // 11 fuel state: petrol
            "Διαφορική πίεση [bar]", // 12 labelCapPB3
            "Μπαταρία", // 13 labelCapBattery
            "Θερμοκρασία ECU", // 14 labelTempECU2
            "Βραχυχρόνια διόρθωση", // 15 labelShort
            "Βενζίνη", // 16 buttonBENZIN
            "Αέριο (αυτ.)", // 17 buttonLPG
            "Αναγκ. αέριο", // 18 buttonForceLPG
            "Στάθμη αερίου", // 19 labelCurrentLevel
            "Μακροχρόνια διόρθωση", // 20 labelLong
            "Θύρα / γλώσσα", // 21 buttonSettings
            "Βοήθεια", // 22 buttonHelp
            "Επίδειξη", // 23 buttonDemo
            "Ρυθμίσεις (F1)", // 24 tabPage1
            "Συντελεστές (F2)", // 25 tabPage2
            "Πίνακας MAP (F3)", // 26 tabPage3
            "Διάγνωση (F4-F6)", // 27 tabPage4
            "Ενημέρωση (F7)", // 28 tabPage5
            "Σέρβις (F11)", // 29 tabPage7
            "Έναρξη αυτόματης ρύθμισης", // 30 buttonSAutoTuning: start
            "Διακοπή", // 31 buttonSAutoTuning: stop
            "Προχωρημένα (F8-F10)", // 32 tabPage8
            "OBD (F12)", // 33 tabPage10
            "Θερμοκρασία μεταγωγής", // 34 groupBoxTempSwitch
            "Ελάχιστη πίεση αερίου", // 35 groupBoxPressSwitch
            "Καθυστέρηση μεταγωγής, κρύος κινητήρας", // 36 groupBoxDcold
            "Καθυστέρηση μεταγωγής, ζεστός κινητήρας", // 37 groupBoxDwarm
            "Αισθητήρες", // 38 groupBoxSensors
            "Αισθητήρας θερμοκρασίας", // 39 labelCapTempS
            "Αισθητήρας πίεσης", // 40 labelCapPressS
            "Επαναφορά των εργοστασιακών ρυθμίσεων της μονάδας;", // 41 restore defaults: question
            "Πολύ χαμηλός συντελεστής", // 42 tuning: coefficient too low
            "Πολύ υψηλός συντελεστής", // 43 tuning: coefficient too high
            "Δεν υπάρχει ψεκασμός βενζίνης", // 44 auto tuning failed
            "Πολύ χαμηλές στροφές κινητήρα", // 45 auto tuning failed
            "Λήξη χρόνου", // 46 auto tuning failed
            "Δεν ορίστηκε αριθμός κυλίνδρων", // 47 tuning failed
            "Δεν επιλέχθηκε ισχύς κινητήρα", // 48 tuning failed
            "Κινητήρας πολύ κρύος", // 49 auto tuning failed
            "Όχημα", // 50 groupBoxVehicle
            "Μέτρηση, παρακαλώ περιμένετε...", // 51 auto tuning: measuring (steps 1 and 5)
            "Έτοιμο", // 52 labelKoef2: idle
            "Σήμα στροφών διαιρεμένο διά 2", // 53 checkBoxRPM2
            "Κύλινδροι:", // 54 textBox7 tool tip, followed by the count
            "Χαμηλή πίεση!", // 55 low gas pressure warning
            "Η αυτόματη ρύθμιση διακόπηκε", // 56 auto tuning stopped by the user
            "Τύπος καυσίμου", // 57 labelCapFuelType
            "Ισχύς κινητήρα", // 58 labelCapPower
            "Κύλινδροι", // 59 labelCapCyl
            "Μειωτήρας", // 60 labelCapReducer
            "Ράμπα μπεκ", // 61 labelCapRail
            "Ψεκασμός πλήρους ομάδας", // 62 checkBoxFG
            "Υπολογισμός ακροφυσίων", // 63 buttonNozzlesCalc
            "Συντελεστής για κάθε εύρος χρόνου βενζίνης [ms]", // 64 labelCapCurve
            "Σχήμα καμπύλης", // 65 groupBoxCurveShape
            "Φθίνουσα", // 66 buttonCurve1
            "Επίπεδη", // 67 buttonCurve2
            "Αύξουσα", // 68 buttonCurve3
            "Αποθήκευση (S)", // 69 buttonSave
            "Τρόπος οδήγησης", // 70 groupBoxDrivingMode
            "Ρύθμιση", // 71 groupBoxTuning
            "Επόμενο", // 72 buttonATNext
            "Αποθήκευση", // 73 buttonSave2
            "Συντελεστής", // 74 labelCapKoef
            "Χειροκίνητη ρύθμιση", // 75 checkBoxHandTune
            "Χρόνος βενζίνης σε βενζίνη", // 76 labelPTonP
            "Χρόνος βενζίνης σε αέριο", // 77 labelPTonG
            "Ελάχ. χρόνος βενζίνης [ms]", // 78 labelMinPT
            "Μέγ. χρόνος βενζίνης [ms]", // 79 labelMaxPT
            "Υπολογ. και αποθήκευση", // 80 buttonSaveHT
            "Τρόπος οδήγησης", // 81 groupBoxDrivingMode2
            "Φορτώθηκε", // 82 load confirmed
            "Διόρθωση MAP ενεργή", // 83 checkBoxMAP1
            "Υπολογισμός MAP", // 84 buttonCalculateMAP
            "Εγγραφή MAP", // 85 buttonRecordMAP
            "Μπεκ (F4)", // 86 tabPageDiag1
            "Τιμές OBD (F5)", // 87 tabPageDiag2
            "Σφάλματα OBD (F6)", // 88 tabPageDiag3
            "Μπεκ (πλήκτρα 1-8)", // 89 groupBoxInjectors
            "Βαλβίδα αερίου (πλήκτρο 0)", // 90 groupBoxValve
            "Άνοιγμα / κλείσιμο", // 91 buttonValveLPG
            "Σειρά ανάφλεξης", // 92 groupBoxSequence
            "Τρέχων συντελεστής", // 93 labelKoef2: hand tuning
            "Χρόνος ανά κύλινδρο [ms]", // 94 groupBoxPT
            "Εκτός", // 95 slider at its off position
            "Παράμετρος", // 96 labelCapOBDParam
            "Τιμή", // 97 labelCapOBDValue
            "Παρακολούθηση", // 98 labelCapOBDTrack
            "Κωδικοί σφαλμάτων", // 99 labelCapErrors
            "Περιγραφή", // 100 labelCapErrDesc
            "Ανάγνωση σφαλμάτων", // 101 buttonOBD_READ_ERS
            "Διαγραφή σφαλμάτων", // 102 buttonOBD_CLEAR_ERS
            "Ενημέρωση υλικολογισμικού", // 103 groupBoxUpdate
            "Άνοιγμα αρχείου", // 104 buttonUpdateOpen
            "Αποστολή", // 105 buttonSend
            "Μετρητές", // 106 groupBoxCounters
            "Χρόνος σε βενζίνη", // 107 labelCapWTP
            "Χρόνος σε αέριο", // 108 labelCapWTG
            "Κύκλοι ψεκασμού", // 109 labelCapBrInj
            "Χρόνος σε αέριο από το σέρβις", // 110 labelCapMinGasLS
            "Μηδενισμός χρόνου σέρβις", // 111 buttonEraseWTInj
            "Διαγραφή όλων των μετρητών", // 112 buttonEraseAllWTInj
            "Εκδόσεις", // 113 groupBoxVersions
            "Υλικό", // 114 labelCapHV
            "Λογισμικό", // 115 labelCapSV
            "Μονάδα", // 116 labelCapUnit
            "Προεπιλεγμένες ρυθμίσεις", // 117 groupBoxDefaults
            "Επαναφορά προεπιλογών", // 118 buttonDefault
            "Μεταγωγή (F8)", // 119 tabPageAdv1
            "Ψεκασμός (F9)", // 120 tabPageAdv2
            "Αισθητήρας στάθμης, σέρβις (F10)", // 121 tabPageAdv3
            "Αέριο πάνω από rpm", // 122 groupBoxRPMPtoG
            "Επιστροφή σε βενζίνη πάνω από rpm", // 123 groupBoxRPMGtoP
            "Επιστροφή σε βενζίνη κάτω από rpm", // 124 groupBoxRPMGtoPIdle
            "Χρόνος μεταξύ κυλίνδρων", // 125 groupBoxTimeCyl
            "Επικάλυψη βενζίνης και αερίου", // 126 groupBoxOverlap
            "Επαλήθευση - OK", // 127 firmware verified
            "Επαλήθευση - σφάλμα", // 128 firmware verify failed
            "Λάθος κωδικός τέλους", // 129 firmware: wrong end code
            "Λάθος CRC αρχείου", // 130 firmware: wrong file CRC
            "Ενημέρωση...", // 131 firmware: writing
            "Εκκίνηση σε αέριο πάνω από", // 132 groupBoxIgnGAS
            "Ελάχιστος χρόνος αερίου", // 133 groupBoxMinGASTime
            "Χρόνος προσθήκης βενζίνης", // 134 groupBoxSecPPH
            "Σύνδεση...", // 135 OBD: connecting
            "Δεν βρέθηκε πρωτόκολλο", // 136 OBD: no protocol
            "Συνδέθηκε (OK)", // 137 OBD: connected
            "Κανένας κωδικός σφάλματος", // 138 OBD: no error codes
            "Αποσυνδέθηκε", // 139 OBD: disconnected
            "Παλμός προσθήκης βενζίνης", // 140 groupBoxMilSecPPH
            "Παλμός εκκίνησης", // 141 groupBoxStartPulse
            "Πατήστε το γκάζι ώστε ο χρόνος βενζίνης να φτάσει στο μέγιστο, μετά πατήστε Επόμενο", // 142 auto tuning step 3 instruction
            "Κρατήστε τον κινητήρα σε σταθερές στροφές και πατήστε Επόμενο για μεταγωγή σε αέριο", // 143 auto tuning step 4 instruction
            "PWM συγκράτησης μπεκ", // 144 groupBoxPWM
            "Διάστημα σέρβις", // 145 groupBoxHtoS
            "Αυτοκαθαρισμός", // 146 groupBoxSelfCleaning
            "Καθυστέρηση αισθητήρα στάθμης", // 147 groupBoxSLDelay
            "Όλοι οι κύλινδροι μαζί", // 148 groupBoxTogether
            "Μεταγωγή μαζί", // 149 checkBoxTogether
            "Μπεκ αερίου στην εκκίνηση", // 150 groupBoxOpenGI
            "Άνοιγμα μπεκ αερίου στην εκκίνηση", // 151 checkBoxOpenGI
            "Λειτουργία προσθήκης βενζίνης", // 152 groupBoxPPH
            "Στάθμη (0-7)", // 153 labelCapPPH
            "Τάση μπαταρίας", // 154 groupBoxBattery
            "Βαθμονόμηση στα 14.0 V", // 155 buttonCalibrate
            "Αισθητήρας στάθμης", // 156 groupBoxSensorLevel
            "Όρια στάθμης", // 157 groupBoxLevelReferences
            "Ρεζέρβα", // 158 labelCapReserve
            "1/4", // 159 labelCapOneFour
            "2/4", // 160 labelCapTwoFour
            "3/4", // 161 labelCapThreeFour
            "Καλώδιο", // 162 groupBoxUsingCable
            "Σύνδεση OBD", // 163 groupBoxOBD
            "Σύνδεση", // 164 buttonOBD_CONNECT
            "Επαναφ. πρωτοκόλλου", // 165 buttonCLRVariant
            "Αυτοέλεγχος", // 166 buttonOBD_Test
            "Παρακολούθηση", // 167 OBD value button: not tracked
            "Παρακολουθείται", // 168 OBD value button: tracked
            "Κατάσταση", // 169 labelCapOBDState
            "Πρωτόκολλο", // 170 labelCapProtocol
            "Μετακινεί όλη την καμπύλη πάνω ή κάτω", // 171 tool tip of vScrollBar1
            "Διπλό κλικ για ενεργοποίηση της μετατόπισης καμπύλης", // 172 tool tip of pictureBoxGraph
            "Κλίμακα λάμδα: 1 V ή 5 V", // 173 tool tip of buttonLambdaV
            "Δημιουργεί τον πίνακα MAP από την καμπύλη συντελεστών", // 174 tool tip of buttonCalculateMAP
            "Γράφει τον πίνακα MAP στη μονάδα", // 175 tool tip of buttonRecordMAP
            "Επιλέξτε κελιά και πατήστε Enter για αλλαγή", // 176 tool tip of dataGridView1
            "Η τρίτη συσκευή δεν μπορεί να διαβάσει δεδομένα", // 177 OBD: third device refused
            "Απόλυτη πίεση", // 178 buttonPressType: Press_Type 0
            "Σχετική πίεση", // 179 buttonPressType: Press_Type 1
            "Ανοίξτε αρχείο υλικολογισμικού (*.frw), μετά πατήστε Αποστολή", // 180 tool tip of buttonUpdateOpen
            "Σύνδεση στο OBD του αυτοκινήτου μέσω της μονάδας· οι τιμές είναι στην καρτέλα Διάγνωση", // 181 tool tip of buttonOBD_CONNECT
            "Κινητήρας ζεστός και στο ρελαντί, κύλινδροι και ισχύς ορισμένοι", // 182 tool tip of buttonSAutoTuning
            "Καλώδιο: ανενεργό", // 183 cButtonUsingCable: UsingCable 0
            "Καλώδιο: ενεργό"  // 184 cButtonUsingCable: UsingCable 1
        };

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
