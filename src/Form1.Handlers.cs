/*
 * Drives a gas-conversion control unit over a serial port from the form's controls. Each handler
 * updates shared fields and the on-screen controls, patches the parameter bytes of one
 * preallocated command array, and hands that array to TX_ISR. TX_ISR frames the array with a start
 * byte, byte doubling and a checksum, then writes it to sp. Command arrays are reused between
 * sends, so handlers that shrink Cmd09 to a short setting restore its length and selector bytes
 * afterwards. FL_DontSend_* and FL_ReadEE_Koef flags let other code move controls without sending.
 * A nonzero parameter byte in Cmd1B, Cmd1C, Cmd1D or Cmd30 is what allows their checkbox and
 * trackbar handlers to transmit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Ports;

namespace LANLABEX
{
public partial class Form1 : System.Windows.Forms.Form
{
/// <summary>
/// Frames WorkBuf into TxBuf and writes it to the port. WorkBuf[1] holds the count of bytes after
/// index 1, so WorkBuf[1]+2 bytes are copied. Byte 85 opens the frame, and any data byte or
/// checksum equal to 85 is written twice. Example: {9,1,85} becomes 85,9,1,85,85,160, which is six
/// bytes. Any exception, such as writing to a closed port, only clears FL_Valid_COM.
/// </summary>
public void TX_ISR(byte[] WorkBuf)
{
    try
    {
        byte CS = 0;
        // i counts source bytes and j counts inserted duplicates, so the output position is i+1+j:
        // one slot for the start byte plus every extra 85 so far.
        byte i = 0;
        byte j = 0;
        TxBuf[0] = 85;
        while (i < WorkBuf[1] + 2)
        {
            if (WorkBuf[i] == 85)
            {
                TxBuf[i + 1 + j] = 85;
                j++;
            }
            TxBuf[i + 1 + j] = WorkBuf[i];
            // The checksum sums the unescaped source bytes modulo 256; the duplicated 85s are not
            // added.
            CS = (byte)(CS + WorkBuf[i]);
            i++;
        }
        // The sent checksum is the one's complement of the byte sum. In the example the sum is 95,
        // so 255-95 gives 160.
        CS = (byte)(255 - CS);
        TxBuf[i + 1 + j] = CS;
        if (CS == 85)
        {
            j++;
            TxBuf[i + 1 + j] = CS;
        }
        // The length is the start byte, i data bytes, j duplicates and one checksum byte.
        sp.Write(TxBuf, 0, i + 2 + j);
    }
    catch
    {
        FL_Valid_COM = false;
    }
}

/// <summary>
/// Converts an RPM reading into the needle tip X1,Y1 for pictureBoxRPM. The needle sweeps 270
/// degrees on a radius of 80 pixels around the image centre. At 0 rpm the angle is 5π/4 (lower
/// left), at 3000 rpm it is π/2 (straight up), and at the 6000 clamp it is -π/4 (lower right).
/// </summary>
public void RPM_Draw(short Oboroti)
{
    if (Oboroti > 6000)
    {
        Oboroti = 6000;
    }
    double x = 0;
    double y = 0;
    double angle = (Oboroti) * (3.14159265358979) / (-4000) + (3.9269908169872374);
    x = (Math.Cos(angle) * (80));
    y = (Math.Sin(angle) * (80));
    X1 = (int)((pictureBoxRPM.Image.Width / 2) + (x));
    // Y is subtracted because screen coordinates grow downward while the sine grows upward.
    Y1 = (int)((pictureBoxRPM.Image.Height / 2) - (y));
}

/// <summary>
/// Sends the switchover temperature in Cmd02[3]. FL_Temp1 chooses which pair of tables SetTByte
/// uses to encode SwitchoverTemp.
/// </summary>
private void SendTempPr()
{
    if (FL_Temp1)
    {
        Cmd02[3] = SetTByte(SwitchoverTemp, abTemp1, atTemp1);
    }
    else
    {
        Cmd02[3] = SetTByte(SwitchoverTemp, abTemp2, atTemp2);
    }
    TX_ISR(Cmd02);
}

/// <summary>
/// Raises the switchover temperature by one, up to 100. It does not transmit; it only restarts
/// Timer_TempPr and refreshes the trackbar and label.
/// </summary>
private void buttonTempPrP_Click(object sender, EventArgs e)
{
    if (SwitchoverTemp < 100)
    {
        SwitchoverTemp = (byte)(SwitchoverTemp + 1);
        // Every change reloads this countdown, so a series of quick clicks keeps pushing it back.
        Timer_TempPr = 10; //Прошло 10 секунд с последнего нажатия кнопки, отсылка в блок
        trackBarTempSwitch.Value = (SwitchoverTemp);
        labelTempPr.Text = Convert.ToString(SwitchoverTemp) + "°C";
    }
}

/// <summary>
/// Lowers the temperature by one and stops at 0, because the byte would otherwise wrap to 255.
/// </summary>
private void buttonTempPrM_Click(object sender, EventArgs e)
{
    if (SwitchoverTemp != 0)
    {
        SwitchoverTemp = (byte)(SwitchoverTemp - 1);
        Timer_TempPr = 10; //Прошло 10 секунд с последнего нажатия кнопки, отсылка в блок
        trackBarTempSwitch.Value = (SwitchoverTemp);
        labelTempPr.Text = Convert.ToString(SwitchoverTemp) + "°C";
    }
}

/// <summary>
/// The dragged trackbar value becomes the setting directly, so the trackbar's own range bounds it
/// instead of the 0..100 button checks.
/// </summary>
private void trackBarTempSwitch_Scroll(object sender, EventArgs e)
{
    Timer_TempPr = 10; //Прошло 10 секунд с последнего нажатия кнопки, отсылка в блок
    SwitchoverTemp = (byte)(trackBarTempSwitch.Value);
    labelTempPr.Text = Convert.ToString(SwitchoverTemp) + "°C";
}

/// <summary>
/// Sends the raw SwitchoverPress byte as the single parameter of Cmd15.
/// </summary>
private void SendPressPr()
{
  Cmd15[2] = SwitchoverPress;
  TX_ISR(Cmd15);
}

/// <summary>
/// Shows SwitchoverPress scaled to bar (value × PressureConst / 255) as exactly four characters,
/// and syncs the trackbar. Short strings are padded: "2" becomes "2.00" and "1.5" becomes "1.50".
/// Longer ones are cut, so "1.2345" becomes "1.23". A two-character result such as "10" is left as
/// it is.
/// </summary>
private void DispPressPr()
{
    string text;
    text = Convert.ToString(((float)SwitchoverPress) * ((float)PressureConst) / 255);
    len = text.Length;
    if (len > 4)
    {
        len = 4;
    }
    if (len == 1)
    {
        text = text + (".00");
        len = 4;
    }
    if (len == 3)
    {
        text = text + ("0");
        len = 4;
    }
    labelPressPr.Text = text.Substring(0, len) + " bar";
    trackBarPressSwitch.Value = (SwitchoverPress);
    Timer_PressPr = 10; //Прошло 10 секунд с последнего нажатия кнопки, отсылка в блок
}

/// <summary>
/// The buttons keep SwitchoverPress within 1..127.
/// </summary>
private void buttonPressPrP_Click(object sender, EventArgs e)
{
    if (SwitchoverPress < 127)
    {
        SwitchoverPress = (byte)(SwitchoverPress + 1);
        DispPressPr();
    }
}

private void buttonPressPrM_Click(object sender, EventArgs e)
{
    if (SwitchoverPress > 1)
    {
        SwitchoverPress = (byte)(SwitchoverPress - 1);
        DispPressPr();
    }
}

private void trackBarPressSwitch_Scroll(object sender, EventArgs e)
{
    SwitchoverPress = (byte)(trackBarPressSwitch.Value);
    DispPressPr();
}

/// <summary>
/// Sends the cold and warm delays together as the two parameters of Cmd11.
/// </summary>
private void SendDcoldDwarm()
{
    Cmd11[2] = (Dcold);
    Cmd11[3] = (Dwarm);
    TX_ISR(Cmd11);
}

/// <summary>
/// Refreshes both delay labels and trackbars even when only one delay changed, then restarts
/// Timer_DcoldDwarm.
/// </summary>
private void DispDcoldDwarm()
{
    labelDcold.Text = Convert.ToString(Dcold) + (" sec");
    trackBarDcold.Value = (Dcold);
    labelDwarm.Text = Convert.ToString(Dwarm) + (" sec");
    trackBarDwarm.Value = (Dwarm);
    Timer_DcoldDwarm = 10; //Прошло 10 секунд с последнего нажатия кнопки, отсылка в блок
}

/// <summary>
/// The buttons keep each delay within 1..100 seconds.
/// </summary>
private void buttonDcoldP_Click(object sender, EventArgs e)
{
    if (Dcold < 100)
    {
        Dcold = (byte)(Dcold + 1);
        DispDcoldDwarm();
    }
}

private void buttonDcoldM_Click(object sender, EventArgs e)
{
    if (Dcold > 1)
    {
        Dcold = (byte)(Dcold - 1);
        DispDcoldDwarm();
    }
}

private void trackBarDcold_Scroll(object sender, EventArgs e)
{
    Dcold = (byte)(trackBarDcold.Value);
    DispDcoldDwarm();
}

private void buttonDwarmP_Click(object sender, EventArgs e)
{
    if (Dwarm < 100)
    {
        Dwarm = (byte)(Dwarm + 1);
        DispDcoldDwarm();
    }
}

private void buttonDwarmM_Click(object sender, EventArgs e)
{
    if (Dwarm > 1)
    {
        Dwarm = (byte)(Dwarm - 1);
        DispDcoldDwarm();
    }
}

private void trackBarDwarm_Scroll(object sender, EventArgs e)
{
    Dwarm = (byte)(trackBarDwarm.Value);
    DispDcoldDwarm();
}

/// <summary>
/// Only flips the flag; nothing is sent here.
/// </summary>
private void buttonLambdaV_Click(object sender, EventArgs e)
{
    FL_LambdaV = !(FL_LambdaV);
}

/// <summary>
/// Cmd0B[2] selects the fuel mode: 1 from this button, 0 from the petrol button and 2 from the
/// forced-LPG button.
/// </summary>
private void buttonLPG_Click(object sender, EventArgs e)
{
    Cmd0B[2] = (1);
    TX_ISR(Cmd0B);

}

private void buttonBENZIN_Click(object sender, EventArgs e)
{
    Cmd0B[2] = (0);
    TX_ISR(Cmd0B);
}

private void buttonForceLPG_Click(object sender, EventArgs e)
{
    Cmd0B[2] = (2);
    TX_ISR(Cmd0B);
}

/// <summary>
/// The dialog is modal, so the port name and language are read only after it closes. The port is
/// closed before TrytoOpenSP assigns PortName, because SerialPort refuses a new name while open.
/// Both flags are reset so the new port starts with a clean state.
/// </summary>
private void buttonSettings_Click(object sender, EventArgs e)
{
    ps.ShowDialog();
    sp.Close();	//Первый закроем
    SPort = ps.pName;
    SLanguage = ps.lName;
    SetNames();
    FL_Valid_COM = true;
    FL_PortBusy = false;
    TrytoOpenSP();
}

/// <summary>
/// Opens sp as 19200 baud, 8 data bits, no parity, one stop bit, with DTR and RTS raised. Any
/// failure, including a bad name or a port already in use, sets FL_PortBusy and shows a message
/// box.
/// </summary>
public void TrytoOpenSP()
{
    try
    {
        sp.PortName = SPort;
        sp.BaudRate = (19200);
        sp.Parity = Parity.None;
        sp.DataBits = (8);
        sp.StopBits = StopBits.One;
        sp.DtrEnable = true;
        sp.RtsEnable = true;
        sp.Open();//Открыли
        // The 500 ms read timeout is set after Open succeeds; a failed Open skips it.
        sp.ReadTimeout = 500;
    }
	catch
    {
        //Ошибка открытия порта
        FL_PortBusy = true;
        MessageBox.Show("COM Port Busy");
    }
}

/// <summary>
/// Resends the last known states with bit 0 of the second one toggled; the first state is passed
/// through unchanged.
/// </summary>
private void buttonValveLPG_Click(object sender, EventArgs e)
{
    Cmd0F[2] = ST1Cyl_Old;
    Cmd0F[3] = (byte)((ST2Cyl_Old) ^ (1));
    TX_ISR(Cmd0F);
}

/// <summary>
/// Sends the full Cmd09: driving mode in [3] and the 16 working coefficients in [4..19]. This
/// matches the length 18 that the short-setting handlers restore in Cmd09[1].
/// </summary>
private void buttonSave_Click(object sender, EventArgs e)
{
    Cmd09[3] = DrivingMode;
    for (int i = 0; i <= 15; i++)
    {
        Cmd09[i + (4)] = akoefWork[i];
    }
    TX_ISR(Cmd09);
}

/// <summary>
/// Sends the same frame as buttonSave.
/// </summary>
private void buttonSave2_Click(object sender, EventArgs e)
{
    Cmd09[3] = DrivingMode;
    for (int i = 0; i <= 15; i++)
    {
        Cmd09[i + (4)] = akoefWork[i];
    }
    TX_ISR(Cmd09);
}

/// <summary>
/// Finds the selected text among the eight TempSensorArr entries and sends its 1-based position in
/// Cmd10[2], also keeping it in Curr_Sensor. When FL_DontSend_Temp is set, nothing is sent or
/// flagged.
/// </summary>
private void comboBoxTempS_SelectedIndexChanged(object sender, EventArgs e)
{
    byte i = 0;
    while (i < 8)
    {
        if ((TempSensorArr[i]).Equals(comboBoxTempS.SelectedItem.ToString()) && (!(FL_DontSend_Temp)))
        {
            FL_TempSensor_CH = true;
            Cmd10[2] = (byte)((i) + (1));
            Curr_Sensor = Cmd10[2];
            TX_ISR(Cmd10);
        }
        i++;
    }
}

/// <summary>
/// Starts or stops auto-tuning depending on Alg_Step. Starting sends Cmd1B with 1 and then clears
/// Cmd1B[2] to 0. While that byte is 0, checkBoxMAP1_CheckedChanged sends nothing. Stopping
/// switches to petrol and returns Alg_Step to 0.
/// </summary>
private void buttonSAutoTuning_Click(object sender, EventArgs e)
{
    if (Alg_Step == 0)
    {
        Cmd1B[2] = 1;
        TX_ISR(Cmd1B);
        Cmd1B[2] = 0;
        Alg_Step = 1; //Шаг алгоритма, 1 - Бензин
        buttonSAutoTuning.Text = Languages[SelLang,31];
    }
    else
    {
        buttonSAutoTuning.Text = Languages[SelLang,30];
        SwitchtoPetrol();
        Alg_Step = 0;
        labelKoef2.Text = Languages[SelLang,56];
    }
}

/// <summary>
/// Advances the auto-tune step on each click. Only reaching step 5 does anything here: it hides the
/// button, switches to LPG, sends Cmd0B and starts the 50-second timeout and the 20-count
/// Alg_Delay. Steps 2 to 4 only count.
/// </summary>
private void buttonATNext_Click(object sender, EventArgs e)
{
    Alg_Step++;
    if (Alg_Step == 5)//Шаги: 1 - Бензин, 2 - Записали, 3 - газ, 4 - bPetrol, 5 - записали
    {
        buttonATNext.Visible = false;
        labelMaxPetrolTime.Visible = false;
        labelKoef2.Text = Languages[SelLang,51]; //Шаг 3, переключим на газ
        labelKoef.Text = "-";
        SwitchtoLPG();
        TX_ISR(Cmd0B);
        Alg_Timeout = 50; //50 секунд макс время выполнения фазы автотюнинга
        Alg_Delay = 20;
    }
}

/// <summary>
/// Reuses Cmd09 as a short setting: length 2, selector 7 and value 0 or 1. It then puts back length
/// 18 and selector 31 so the next coefficient save is framed correctly.
/// </summary>
private void checkBoxRPM2_CheckedChanged(object sender, EventArgs e)
{
    FL_RPM2 = checkBoxRPM2.Checked;
    Cmd09[1] = 2;
    Cmd09[2] = (7);
    if (FL_RPM2)
    {
        Cmd09[3] = (1);
    }
    else
    {
        Cmd09[3] = (0);
    }
    TX_ISR(Cmd09);
    Cmd09[1] = 18;
    Cmd09[2] = (31);
}

/// <summary>
/// Sends the fuel type index under selector 8. Unlike the power, cylinder, reducer and rail
/// handlers, this one never clears its suppress flag.
/// </summary>
private void comboBoxFuelType_SelectedIndexChanged(object sender, EventArgs e)
{
    if (!(FL_DontSend_Fuel))
    {
        Cmd09[1] = 2;
        Cmd09[2] = (8);
        Cmd09[3] = (byte)(comboBoxFuelType.SelectedIndex);
        TX_ISR(Cmd09);
        Cmd09[1] = 18;
        Cmd09[2] = (31);
    }
}

/// <summary>
/// Maps the combo index to horsepower through the seven-entry table; the list must have exactly
/// that many items. FL_PowerSelect records that a power was chosen, which buttonSaveHT requires.
/// FL_DontSend_HP suppresses only one send, because it is cleared at the end.
/// </summary>
private void comboBoxPower_SelectedIndexChanged(object sender, EventArgs e)
{
    short[] powers = {60, 80, 120, 180, 220, 280, 330};
    PowerHP = powers[comboBoxPower.SelectedIndex];
    FL_PowerSelect = true;
    if (!(FL_DontSend_HP))
    {
        Cmd09[1] = 2;
        Cmd09[2] = (9);
        Cmd09[3] = (byte)(comboBoxPower.SelectedIndex);

        TX_ISR(Cmd09);
        Cmd09[1] = 18;
        Cmd09[2] = (31);
    }
    FL_DontSend_HP = false;
    CBP_SI = comboBoxPower.SelectedIndex;
}

/// <summary>
/// Maps the index to a cylinder count (3, 4, 5, 6 or 8) and sends the index under selector 10.
/// BrCyl must be nonzero before buttonSaveHT will proceed.
/// </summary>
private void comboBoxCyl_SelectedIndexChanged(object sender, EventArgs e)
{
    byte[] cylinders = {3, 4, 5, 6, 8};
    BrCyl = cylinders[comboBoxCyl.SelectedIndex];
    if (!(FL_DontSend_Cyl))
    {
        Cmd09[1] = (2);
        Cmd09[2] = (10);
        Cmd09[3] = (byte)(comboBoxCyl.SelectedIndex);

        TX_ISR(Cmd09);
        Cmd09[1] = (18);
        Cmd09[2] = (31);
    }
    FL_DontSend_Cyl = false;
    CBC_SI = comboBoxCyl.SelectedIndex;
}

/// <summary>
/// Sends the reducer index under selector 11, with the same one-shot suppression as the other combo
/// boxes.
/// </summary>
private void comboBoxReducer_SelectedIndexChanged(object sender, EventArgs e)
{
    if (!(FL_DontSend_Reducer))
    {
        Cmd09[1] = (2);
        Cmd09[2] = (11);
        Cmd09[3] = (byte)(comboBoxReducer.SelectedIndex);

        TX_ISR(Cmd09);
        Cmd09[1] = (18);
        Cmd09[2] = (31);
    }
    FL_DontSend_Reducer = false;
    CBR_SI = comboBoxReducer.SelectedIndex;
}

/// <summary>
/// Each rail index sets both a start-pulse trackbar position and a LowRange value from parallel
/// eight-entry tables, then sends the index under selector 12. Index 2, for example, gives a start
/// pulse of 59 and a LowRange of 3.6.
/// </summary>
private void comboBoxRail_SelectedIndexChanged(object sender, EventArgs e)
{
    byte[] startPulses = {74, 63, 59, 49, 59, 59, 59, 55};
    trackBarStartPulse.Value = (startPulses[comboBoxRail.SelectedIndex]);
    float[] lowRanges = {4.0f, 3.8f, 3.6f, 3.4f, 3.0f, 3.0f, 3.2f, 2.8f};
    LowRange = lowRanges[comboBoxRail.SelectedIndex];
    if (!(FL_DontSend_Rail))
    {
        Cmd09[1] = (2);
        Cmd09[2] = (12);
        Cmd09[3] = (byte)(comboBoxRail.SelectedIndex);

        TX_ISR(Cmd09);
        Cmd09[1] = (18);
        Cmd09[2] = (31);
    }
    FL_DontSend_Rail = false;
    CBRa_SI = comboBoxRail.SelectedIndex;
}

/// <summary>
/// After a Yes confirmation, writes a whole default configuration to the unit as a sequence of
/// frames. It fills the 16 coefficients, sets the delays to 5 and 2, sets pressure from the
/// firmware version (60 below 112, otherwise 40), sets temperature to 40 and selects sensor 2.
/// Firmware at or below version 64 stops after the basic set and marks the link as disconnected.
/// </summary>
private void buttonDefault_Click(object sender, EventArgs e)
{
    DialogResult dr=MessageBox.Show(Languages[SelLang,41],Languages[SelLang,9],MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
    if(dr == DialogResult.Yes)
    {
        Cmd09[3] = (1);
        for(int i = 0;i<=15;i++)
        {
            Cmd09[i+(4)] = (51);
        }
        TX_ISR(Cmd09);
        Dcold = (5);
        Dwarm = (2);
        SendDcoldDwarm();
        if(SWVers < 112)
        {
            SwitchoverPress = (60);
        }
        else
        {
            SwitchoverPress = (40);
        }
        SendPressPr();
        SwitchoverTemp = (40);
        SendTempPr();
        Cmd10[2] = (2);
        TX_ISR(Cmd10);
        // A five-byte setting under selector 7 fills Cmd09[3..6]. Length 18 and selector 31 are
        // restored afterwards; bytes 3..6 are overwritten by the next save anyway.
        Cmd09[1] = (5);
        Cmd09[2] = (7);
        Cmd09[3] = (0);
        Cmd09[4] = (0);
        Cmd09[5] = (255);
        Cmd09[6] = (255);
        TX_ISR(Cmd09);
        Cmd09[1] = (18);
        Cmd09[2] = (31);
        Cmd28[2] = (0);
        TX_ISR(Cmd28);
        Cmd29[2] = (24);
        TX_ISR(Cmd29);
        if(SWVers > 64)
        {
            Cmd1C[2] = (1);
            TX_ISR(Cmd1C);
            // The 255,255 pairs in Cmd1D and Cmd30 are the same values the RPM trackbars send at
            // their maximum. Being nonzero, they also allow those trackbar handlers to send later.
            Cmd1D[2] = (255);
            Cmd1D[3] = (255);
            TX_ISR(Cmd1D);
            Cmd30[2] = (255);
            Cmd30[3] = (255);
            TX_ISR(Cmd30);
            Cmd31[2] = (3);
            TX_ISR(Cmd31);
            Cmd32[2] = (1);
            TX_ISR(Cmd32);
            Cmd17[2] = (0);
            TX_ISR(Cmd17);
            Cmd1B[2] = (1);
            TX_ISR(Cmd1B);
            // Fills all 16×12 MAP cells with the default, then sends only column 0 through Cmd1A,
            // as buttonRecordMAP does.
            for(int i = 0;i <= 15;i++)
            {
                for(int j = 0;j <= 11;j++)
                {
                    MAPTable[i,j] = (51);
                }
            }
            FL_Set_Def = true;

            Cmd1A[2] = (0);
            for(int i = 0;i <= 15;i++)
            {
                Cmd1A[i+(3)] = (MAPTable[i,0]);
            }
            TX_ISR(Cmd1A);
        }
        else
        {
            FL_Connected = false;
        }
    }
}

/// <summary>
/// Writes a coefficient curve into the sixteen up-downs. From index Benzin_CK upward, each cell is
/// CalcKoef plus Table[i], clamped to 1.0..2.5; Table is read from 0, so it needs 16-Benzin_CK
/// entries. Below Benzin_CK, each cell is the cell above minus DownStep, floored at 1.0. Example:
/// Benzin_CK 3, CalcKoef 1.2, Table[0] 0.1 and DownStep 0.2 give 1.3, 1.1, 1.0, 1.0 for cells 3
/// down to 0.
/// </summary>
public void GetLine(float[] Table, float CalcKoef, decimal DownStep)
{
    byte i = 0;
    float value;
    while (i + Benzin_CK < 16)
    {
        value = CalcKoef + Table[i];
        if (value > 2.5f)
        {
            value = 2.5f;
        }
        if (value < 1.0f)
        {
            value = 1.0f;
        }
        numericUpDownArr[i + Benzin_CK].Value = (decimal)value;
        i++;
    }
    if (Benzin_CK > 0)
    {
        i = Benzin_CK;
        // Walks downward from Benzin_CK-1 to 0; each step reads the cell just written above it.
        do
        {
            i--;
            if (numericUpDownArr[i + 1].Value - DownStep < 1.0M)
            {
                numericUpDownArr[i].Value = 1.0M;
            }
            else
            {
                numericUpDownArr[i].Value = (numericUpDownArr[i + 1].Value - DownStep);
            }
        } while (i != 0);
    }
}

/// <summary>
/// Reloads the up-down at Benzin_CK and its neighbours from akoefWork. The bounds checks skip
/// neighbours that would fall outside 0..15.
/// </summary>
public void Reload_NUD()
{
    numericUpDownArr[Benzin_CK].Value = (decimal)HextoOne(akoefWork[Benzin_CK]);
    if (Benzin_CK < 15)
    {
        numericUpDownArr[Benzin_CK + 1].Value = (decimal)HextoOne(akoefWork[Benzin_CK + 1]);
    }
    if (Benzin_CK > 0)
    {
        numericUpDownArr[Benzin_CK - 1].Value = (decimal)HextoOne(akoefWork[Benzin_CK - 1]);
    }
}

/// <summary>
/// FL_ReadEE_Koef blocks the handler while coefficients are being read, so selection changes made
/// then are not acted on.
/// </summary>
private void checkedListBox4_SelectedIndexChanged(object sender, EventArgs e)
{
    if (!(FL_ReadEE_Koef))
    {
        EvHandChLB4();
    }
}

/// <summary>
/// Makes the three driving modes behave like radio buttons across both checked lists: only the
/// selected item is checked in each list. It then loads that mode's 16 coefficients from akoefArr
/// into the up-downs.
/// </summary>
public void EvHandChLB4()
{
    DrivingMode = ((byte)(checkedListBox4.SelectedIndex));
    switch (checkedListBox4.SelectedIndex)
    {
        case 0:
            checkedListBox4.SetItemCheckState(0, CheckState.Checked);
            checkedListBox3.SetItemCheckState(0, CheckState.Checked);
            checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
            break;
        case 1:
            checkedListBox4.SetItemCheckState(1, CheckState.Checked);
            checkedListBox3.SetItemCheckState(1, CheckState.Checked);
            checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
            break;
        case 2:
            checkedListBox4.SetItemCheckState(2, CheckState.Checked);
            checkedListBox3.SetItemCheckState(2, CheckState.Checked);
            checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
            break;
    }
    // FL_MustCalcKoef is false while the sixteen values load and true afterwards. FL_MustSendKoef
    // is then raised so the new mode's coefficients are marked for sending.
    FL_MustCalcKoef = false;
    for (int j = 0; j <= 15; j++)
    {
        numericUpDownArr[j].Value = (decimal)HextoOne(akoefArr[DrivingMode, j]);
    }
    FL_MustCalcKoef = true;
    FL_MustSendKoef = true;
    if (!(FL_DontSend_MAP))
    {
        MakeMAPTable();
    }
}

private void checkedListBox3_SelectedIndexChanged(object sender, EventArgs e)
{
    if (!(FL_ReadEE_Koef))
    {
        EvHandChLB3();
    }
}

/// <summary>
/// Mirrors EvHandChLB4 with the two lists swapped, so a choice in either list drives the same
/// DrivingMode and check states.
/// </summary>
public void EvHandChLB3()
{
    DrivingMode = ((byte)(checkedListBox3.SelectedIndex));
    switch (checkedListBox3.SelectedIndex)
    {
        case 0:
            checkedListBox3.SetItemCheckState(0, CheckState.Checked);
            checkedListBox4.SetItemCheckState(0, CheckState.Checked);
            checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
            break;
        case 1:
            checkedListBox3.SetItemCheckState(1, CheckState.Checked);
            checkedListBox4.SetItemCheckState(1, CheckState.Checked);
            checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
            break;
        case 2:
            checkedListBox3.SetItemCheckState(2, CheckState.Checked);
            checkedListBox4.SetItemCheckState(2, CheckState.Checked);
            checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
            break;
    }
    FL_MustCalcKoef = false;
    for (int i = 0; i <= 15; i++)
    {
        numericUpDownArr[i].Value = (decimal)HextoOne(akoefArr[DrivingMode, i]);
    }
    FL_MustCalcKoef = true;
    FL_MustSendKoef = true;
    if (!(FL_DontSend_MAP))
    {
        MakeMAPTable();
    }
}

private void pictureBoxGraph_Click(object sender, EventArgs e)
{
}

private void SetToolTip2()
{
}

/// <summary>
/// Draws the marker ellipse on top of the grid at MBX, MBY using myBrush, on every repaint.
/// </summary>
private void dataGridView1_Paint(object sender, PaintEventArgs e)
{
    e.Graphics.FillEllipse(myBrush, MBX, MBY, MBsz.Height, MBsz.Width);
}

/// <summary>
/// Sends column 0 of MAPTable as 16 row bytes, with Cmd1A[2] set to 0.
/// </summary>
private void buttonRecordMAP_Click(object sender, EventArgs e)
{
    Cmd1A[2] = (0);
    for (int i = 0; i <= 15; i++)
    {
        Cmd1A[i + (3)] = (MAPTable[i,0]);
    }
    TX_ISR(Cmd1A);
}

/// <summary>
/// On Enter, applies the edit dialog's result to every selected MAP cell. Mode 0 replaces with
/// returnV/100. Mode 1 adds returnV/100. Mode 2 scales by 1+returnV/100. Modes 1 and 2 clamp to
/// 1.0..2.5. Example: a 1.50 cell with returnV 10 becomes 1.60 in mode 1 and 1.65 in mode 2.
/// </summary>
private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
{
    if (e.KeyCode == Keys.Return)
    {
        int cellCount = dataGridView1.GetCellCount(DataGridViewElementStates.Selected);
        // SelectedCells is read as if the last entry holds the lowest column and the first entry
        // the highest.
        MinSelColumn = (byte)(dataGridView1.SelectedCells[cellCount - 1].ColumnIndex);
        MaxSelColumn = (byte)(dataGridView1.SelectedCells[0].ColumnIndex);
        mt.ShowDialog();
        if (mt.returnB)
        {
            float coefficient;
            int j;
            switch (mt.modeI)
            {
                case 0: //Замена
                    for (j = 0; j < cellCount; j++)
                    {
                        MAPTable[dataGridView1.SelectedCells[j].RowIndex, dataGridView1.SelectedCells[j].ColumnIndex] = OnetoHex((decimal)mt.returnV / 100);
                    }
                    break;
                case 1: //Смещение
                    for (j = 0; j < cellCount; j++)
                    {
                        coefficient = HextoOne(MAPTable[dataGridView1.SelectedCells[j].RowIndex, dataGridView1.SelectedCells[j].ColumnIndex]);
                        coefficient = coefficient + mt.returnV / 100f;
                        if (coefficient < 1.0f)
                        {
                            coefficient = 1.0f;
                        }
                        if (coefficient > 2.5f)
                        {
                            coefficient = 2.5f;
                        }
                        MAPTable[dataGridView1.SelectedCells[j].RowIndex, dataGridView1.SelectedCells[j].ColumnIndex] = OnetoHex((decimal)coefficient);
                    }
                    break;
                case 2: //% изменения
                    for (j = 0; j < cellCount; j++)
                    {
                        coefficient = HextoOne(MAPTable[dataGridView1.SelectedCells[j].RowIndex, dataGridView1.SelectedCells[j].ColumnIndex]);
                        coefficient = coefficient + coefficient * mt.returnV / 100f;
                        if (coefficient < 1.0f)
                        {
                            coefficient = 1.0f;
                        }
                        if (coefficient > 2.5f)
                        {
                            coefficient = 2.5f;
                        }
                        MAPTable[dataGridView1.SelectedCells[j].RowIndex, dataGridView1.SelectedCells[j].ColumnIndex] = OnetoHex((decimal)coefficient);
                    }
                    break;
            }
            // After the grid is redrawn, the 16 rows of column MinSelColumn are sent through
            // Cmd19, with the column number in [2].
            FillMyGrid();
            Cmd19[2] = (MinSelColumn);
            for (int i = 0; i <= 15; i++)
            {
                Cmd19[i + (3)] = (MAPTable[i,MinSelColumn]);
            }
            TX_ISR(Cmd19);
        }
    }
}

/// <summary>
/// Only acts when Cmd1B[2] is already nonzero: 2 when checked, 1 when unchecked. After the
/// auto-tune start clears that byte, toggling the box sends nothing.
/// </summary>
private void checkBoxMAP1_CheckedChanged(object sender, EventArgs e)
{
    if (Cmd1B[2] != 0)
    {
        if (checkBoxMAP1.CheckState == CheckState.Checked)
        {
            Cmd1B[2] = 2;
        }
        else
        {
            Cmd1B[2] = 1;
        }
        TX_ISR(Cmd1B);
    }
}

/// <summary>
/// Same gating on Cmd1C[2], and it also keeps FL_FG in step with the box.
/// </summary>
private void checkBoxFG_CheckedChanged(object sender, EventArgs e)
{
    if (Cmd1C[2] != 0)
    {
        if (checkBoxFG.CheckState == CheckState.Checked)
        {
            Cmd1C[2] = 2;
            FL_FG = true;
        }
        else
        {
            Cmd1C[2] = 1;
            FL_FG = false;
        }
        TX_ISR(Cmd1C);
    }
}

/// <summary>
/// Switches the tuning panel between manual and automatic controls. In manual mode it forces petrol
/// and sends Cmd1B with 1, which also re-enables the MAP checkbox handler.
/// </summary>
private void checkBoxHandTune_CheckedChanged(object sender, EventArgs e)
{
    if (checkBoxHandTune.CheckState == CheckState.Checked)
    {
        trackBarKoef.Visible = true;
        buttonKoefM.Visible = true;
        buttonKoefP.Visible = true;
        labelOldPetrol.Visible = true;
        labelNewPetrol.Visible = true;
        buttonSaveHT.Visible = true;
        labelPTonP.Visible = true;
        labelPTonG.Visible = true;
        labelMinPT.Visible = true;
        labelMaxPT.Visible = true;
        numericUpDownMinPT.Visible = true;
        numericUpDownMaxPT.Visible = true;
        buttonATNext.Visible = false;
        buttonSave2.Visible = false;
        buttonSAutoTuning.Visible = false;
        labelMaxPetrolTime.Visible = false;
        // Setting the trackbar raises its ValueChanged handler, which sets Timer_Koef to 5. The
        // next line must come after it to leave the timer at 0.
        trackBarKoef.Value = akoefWork[Benzin_CK];
        Timer_Koef = 0;
        SwitchtoPetrol(); //Принудительный переход на бензин
        Cmd1B[2] = 1;
        TX_ISR(Cmd1B);
        labelKoef2.Text = Languages[SelLang,93]; //Текущий коэффициент CK
        labelOldPetrol.Text = "-";
        labelNewPetrol.Text = "-";
    }
    else
    {
        trackBarKoef.Visible = false;
        buttonKoefM.Visible = false;
        buttonKoefP.Visible = false;
        labelOldPetrol.Visible = false;
        labelNewPetrol.Visible = false;
        buttonSaveHT.Visible = false;
        labelPTonP.Visible = false;
        labelPTonG.Visible = false;
        labelMinPT.Visible = false;
        labelMaxPT.Visible = false;
        numericUpDownMinPT.Visible = false;
        numericUpDownMaxPT.Visible = false;
        buttonSave2.Visible = true;
        buttonSAutoTuning.Visible = true;
        labelKoef2.Text = Languages[SelLang,52];
    }
}

/// <summary>
/// The buttons keep trackBarKoef within 0..191. Each change goes through trackBarKoef_ValueChanged.
/// </summary>
private void buttonKoefM_Click(object sender, EventArgs e)
{
    if (trackBarKoef.Value > 0)
    {
        trackBarKoef.Value -= 1;
    }
}

private void buttonKoefP_Click(object sender, EventArgs e)
{
    if (trackBarKoef.Value < 191)
    {
        trackBarKoef.Value += 1;
    }
}

/// <summary>
/// Restarts Timer_Koef at 5 and shows the coefficient for the raw trackbar byte. Short strings are
/// padded to two decimals, as in DispPressPr.
/// </summary>
private void trackBarKoef_ValueChanged(object sender, EventArgs e)
{
    Timer_Koef = 5;
    labelKoef.Text = Convert.ToString(HextoOne((byte) trackBarKoef.Value));
    if (labelKoef.Text.Length == 1)
    {
        labelKoef.Text += (".00");
    }
    if (labelKoef.Text.Length == 3)
    {
        labelKoef.Text += ("0");
    }
}

/// <summary>
/// Requires a cylinder count and a chosen power first. It then takes the petrol-time limits, builds
/// the curve with MakeCurve and sends the full coefficient frame from akoefWork. MakeMAPTable runs
/// only after that frame is queued.
/// </summary>
private void buttonSaveHT_Click(object sender, EventArgs e)
{
    if (BrCyl == 0)
    {
        Fail(Languages[SelLang,47]);
        return;
    }
    if (!(FL_PowerSelect))
    {
        Fail(Languages[SelLang,48]);
        return;
    }
    MinPetrolTime = (float)numericUpDownMinPT.Value;
    MaxPetrolTime = (float)numericUpDownMaxPT.Value;
    MakeCurve();

    Cmd09[3] = DrivingMode;
    for (int i = 0; i <= 15; i++)
    {
        Cmd09[i + 4] = akoefWork[i];
    }
    TX_ISR(Cmd09);
    MakeMAPTable();
}

/// <summary>
/// Converts the trackbar step into rpm (×100) and then into a period of 2343750 / rpm, sent high
/// byte first in Cmd1D. Example: step 20 gives 2000 rpm, period 1171, bytes 4 and 147. The
/// trackbar's maximum sends 255,255 instead. Nothing is sent while both bytes are zero.
/// </summary>
private void trackBarRPMGtoP_ValueChanged(object sender, EventArgs e)
{
    int rpm = trackBarRPMGtoP.Value * 100;
    int period;
    if (trackBarRPMGtoP.Value == trackBarRPMGtoP.Maximum)
    {
        labelRPMGtoP.Text = Languages[SelLang,95];
        if ((Cmd1D[2] != 0) || (Cmd1D[3] != 0))
        {
            Cmd1D[2] = (255);
            Cmd1D[3] = (255);

            TX_ISR(Cmd1D);
        }
    }
    else
    {
        labelRPMGtoP.Text = Convert.ToString(rpm);
            period = 2343750 / rpm;
        if ((Cmd1D[2] != 0) || (Cmd1D[3] != 0))
        {
            Cmd1D[2] = ((byte) (period / 256));
            Cmd1D[3] = ((byte) period);

            TX_ISR(Cmd1D);
        }
    }
}

/// <summary>
/// The buttons keep the step within 20..81.
/// </summary>
private void buttonRPMGtoPM_Click(object sender, EventArgs e)
{
    if (trackBarRPMGtoP.Value > 20)
    {
        trackBarRPMGtoP.Value -= 1;
    }
}

private void buttonRPMGtoPP_Click(object sender, EventArgs e)
{
    if (trackBarRPMGtoP.Value < 81)
    {
        trackBarRPMGtoP.Value += 1;
    }
}

/// <summary>
/// Same conversion for the idle threshold through Cmd30. Example: step 5 gives 500 rpm, period
/// 4687, bytes 18 and 79.
/// </summary>
private void trackBarRPMGtoPIdle_ValueChanged(object sender, EventArgs e)
{
    int rpm = trackBarRPMGtoPIdle.Value * 100;
    int period;
    if (trackBarRPMGtoPIdle.Value == trackBarRPMGtoPIdle.Maximum)
    {
        labelRPMGtoPIdle.Text = Languages[SelLang,95];
        if ((Cmd30[2] != 0) || (Cmd30[3] != 0))
        {
            Cmd30[2] = (255);
            Cmd30[3] = (255);
            TX_ISR(Cmd30);
        }
    }
    else
    {
        labelRPMGtoPIdle.Text = Convert.ToString(rpm);
        period = 2343750 / rpm;
        if ((Cmd30[2] != 0) || (Cmd30[3] != 0))
        {
            Cmd30[2] = ((byte) (period / 256));
            Cmd30[3] = ((byte) period); 
            TX_ISR(Cmd30);
        }
    }
}

/// <summary>
/// The idle buttons keep the step within 5..16.
/// </summary>
private void buttonRPMGtoPMIdle_Click(object sender, EventArgs e)
{
    if (trackBarRPMGtoPIdle.Value > 5)
    {
        trackBarRPMGtoPIdle.Value -= 1;
    }
}

private void buttonRPMGtoPPIdle_Click(object sender, EventArgs e)
{
    if (trackBarRPMGtoPIdle.Value < 16)
    {
        trackBarRPMGtoPIdle.Value += 1;
    }
}
}
}
