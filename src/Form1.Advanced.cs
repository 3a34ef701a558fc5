/*
 * Event handlers for the advanced settings page. Slider, button, check box and combo box changes
 * are written into bytes of the Cmd command arrays. Those arrays are then handed to TX_ISR right
 * away, or a countdown field such as Timer_SecPPH is set to 10 instead. Most handlers check a
 * guard byte in their array first: it is 0x00 for some arrays and 0xFF for others, and a match
 * means the change updates only the screen. The file also loads a firmware file and builds
 * key-coded 64-byte blocks for sending and verifying. It drives the OBD connect and error-reading
 * screens, and reshapes a 16-point curve from its four anchor points.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANLABEX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the slider value times 100 as RPM and sends a two-byte period derived from it. At
        /// the slider's maximum it shows text entry 95 and sends 0xFFFF instead. Cmd24 is written
        /// and sent only while its bytes 2 and 3 are not both zero.
        /// </summary>
        private void trackBarRPMPtoG_ValueChanged(object sender, EventArgs e)
        {
            Int32 ValTemp;
            ValTemp = trackBarRPMPtoG.Value * 100;
            if (trackBarRPMPtoG.Value == trackBarRPMPtoG.Maximum)
            {
                labelRPMPtoG.Text = Languages[SelLang, 95];
                if ((Cmd24[2] != 0x00) || (Cmd24[3] != 0x00))
                {
                    Cmd24[2] = 0xFF;
                    Cmd24[3] = 0xFF;
                    TX_ISR(Cmd24);
                }
            }
            else
            {
                labelRPMPtoG.Text = Convert.ToString(ValTemp);
                // Integer division turns RPM into a period count. For example, slider value 20
                // gives 2000 RPM, and 2343750 / 2000 = 1171 = 0x0493.
                ValTemp = 2343750 / ValTemp;
                if ((Cmd24[2] != 0x00) || (Cmd24[3] != 0x00))
                {
                    // The period is split big-endian. 1171 gives byte 2 = 0x04 and byte 3 = 0x93,
                    // and the byte cast keeps only the low eight bits.
                    Cmd24[2] = (byte)(ValTemp / 256);
                    Cmd24[3] = (byte)(ValTemp);
                    TX_ISR(Cmd24);
                }
            }
        }

        /// <summary>
        /// Steps the slider down but not below 10, which keeps the divisor above zero. Changing
        /// Value raises ValueChanged, which does the sending.
        /// </summary>
        private void buttonRPMPtoGM_Click(object sender, EventArgs e)
        {
            if (trackBarRPMPtoG.Value > 10)
                trackBarRPMPtoG.Value--;
        }

        /// <summary>
        /// Steps up but not past 31. The ValueChanged handler then formats and sends the new value.
        /// </summary>
        private void buttonRPMPtoGP_Click(object sender, EventArgs e)
        {
            if (trackBarRPMPtoG.Value < 31)
                trackBarRPMPtoG.Value++;
        }

        /// <summary>
        /// A value of 255 in Cmd17[2] blocks the update. Any other value is overwritten with the
        /// control's value, truncated to a byte.
        /// </summary>
        private void numericUpDownPPH_ValueChanged(object sender, EventArgs e)
        {
            if (Cmd17[2] != 255)
            {
                Cmd17[2] = (byte)(numericUpDownPPH.Value);
                TX_ISR(Cmd17);
            }
        }

        /// <summary>
        /// Encodes the box as 0x02 when checked and 0x01 when unchecked. 0x00 in Cmd1E[2]
        /// suppresses both the change and the send.
        /// </summary>
        private void checkBoxTogether_CheckedChanged(object sender, EventArgs e)
        {
            if (Cmd1E[2] != 0x00)
            {
                if (checkBoxTogether.CheckState == CheckState.Checked) Cmd1E[2] = 0x02;
                else Cmd1E[2] = 0x01;
                TX_ISR(Cmd1E);
            }
        }



        private void buttonCalculateMAP_Click(object sender, EventArgs e)
        {
            MakeMAPTable();
        }

        // нсцхмемхе йюфдни ъвейх якюиепю "Nозрев" (Z-positions)
        public string MaketrackBartoString(int trackBarValue, byte indCmd22)
        {
            string text;
            // The voltage is value × 0.02 × 0.98, rounded to two decimals. For example, 100 gives
            // 1.96.
            text = Convert.ToString(Math.Round(trackBarValue * 0.02 * 98 / 100, 2));
            int len = text.Length;
            // Pads to two decimals. A three-character result such as "1,5" becomes "1,50", and a
            // bare integer such as "0" becomes "0,00", using a comma.
            if (len == 3) text = text + @"0";
            if (len == 1) text = text + @",00";
            
            Cmd22[indCmd22] = (byte)trackBarValue;
            TimerSensorLevel = 10;
            return text + @"V";

        } // MaketrackBartoString
        // нсцхмемхе йюфдни ъвейх якюиепю "Nозрев" (Z-positions)
        private void trackBarReserve_ValueChanged(object sender, EventArgs e)
        {
            // The Reserve slider fills Cmd22[3]; the next three sliders fill bytes 4, 5 and 6.
            labelReserveShow.Text = MaketrackBartoString(trackBarReserve.Value, 3);

        }
        private void trackBarOneFour_ValueChanged(object sender, EventArgs e)
        {
            labelOneFourShow.Text = MaketrackBartoString(trackBarOneFour.Value, 4);

        }

        private void trackBarTwoFour_ValueChanged(object sender, EventArgs e)
        {
            labelTwoFourShow.Text = MaketrackBartoString(trackBarTwoFour.Value, 5);

        }

        private void trackBarThreeFour_ValueChanged(object sender, EventArgs e)
        {
            labelThreeFourShow.Text = MaketrackBartoString(trackBarThreeFour.Value, 6);
        }



        // Position sensor - йнкхвеярбн ооюпюлерпнб
        private void comboBoxSensorLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selections 2 and 3 show the reference sliders. If bytes 3 to 6 still hold the fixed
            // preset written for selection 5, they are reset to 0x33 each first.
            if ((comboBoxSensorLevel.SelectedIndex == 2) || (comboBoxSensorLevel.SelectedIndex == 3))
            {
                if ((Cmd22[3] == 0xB5) && (Cmd22[4] == 0x66) && (Cmd22[5] == 0x3B) && (Cmd22[6] == 0x0F))
                {
                    Cmd22[3] = 0x33;
                    Cmd22[4] = 0x33;
                    Cmd22[5] = 0x33;
                    Cmd22[6] = 0x33;
                }
                groupBoxLevelReferences.Visible = true;
            }

            else
                groupBoxLevelReferences.Visible = false;

            // The sensor type byte is the selection index plus one, so index 0 gives 1.
            Cmd22[2] = (byte)(comboBoxSensorLevel.SelectedIndex + 1);
            // Selection 5 reuses type code 4, the same code as index 3, but forces the fixed
            // reference bytes. Its reference group stays hidden.
            if (comboBoxSensorLevel.SelectedIndex == 5)
            {
                Cmd22[2] = 4;
                Cmd22[3] = 0xB5;
                Cmd22[4] = 0x66;
                Cmd22[5] = 0x3B;
                Cmd22[6] = 0x0F;
            }
            // Restarts the same countdown the Z-position sliders use, since both change Cmd22.
            TimerSensorLevel = 10;
            Old_SensorLevel = (byte)(comboBoxSensorLevel.SelectedIndex);

        }
        //----------------------------------------------------------------------------------------
        // Pressure Sensor
        private void comboBoxPressureSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0x00 in Cmd23[2] blocks sending the sensor type. PressureConst and the pressure
            // display below are updated in either case.
            if (Cmd23[2] != 0x00)
            {
                Cmd23[2] = (byte)(comboBoxPressureSensor.SelectedIndex + 1);
                TX_ISR(Cmd23);
            }

            // Selections 2 and up use PressureConst 7, and selections 0 and 1 use 3. The display
            // is refreshed before Timer_PressPr is reset.
            if (comboBoxPressureSensor.SelectedIndex >= 2)
                PressureConst = 7;
            else
                PressureConst = 3;
            DispPressPr();
            Timer_PressPr = 0;
        }

        private void trackBarSecPPH_ValueChanged(object sender, EventArgs e)
        {
            labelSecPPH.Text = Convert.ToString(trackBarSecPPH.Value) + " sec";
            // 0xFF in Cmd20[2] suppresses restarting the countdown; the label is updated
            // regardless.
            if (Cmd20[2] != 0xFF)
                Timer_SecPPH = 10;
        }

        private void buttonSecPPHM_Click(object sender, EventArgs e)
        {
            // The seconds slider is kept between 0 and 10 by these two buttons.
            if (trackBarSecPPH.Value > 0)
                trackBarSecPPH.Value--;

        }

        private void buttonSecPPHP_Click(object sender, EventArgs e)
        {
            if (trackBarSecPPH.Value < 10)
                trackBarSecPPH.Value++;
        }

        /// <summary>
        /// Shows value × 0.0512 ms, cut or padded to four characters. For example, 10 gives
        /// "0.512", cut to "0.51", and 125 gives "6.4", padded to "6.40". The result goes into the
        /// shared field len, not a local.
        /// </summary>
        private void trackBarMilSecPPH_ValueChanged(object sender, EventArgs e)
        {
            string text;
            text = Convert.ToString(trackBarMilSecPPH.Value * 0.0512);
            len = text.Length;
            // Keeps at most four characters. A value of 0 yields "0" with length 1, which stays as
            // "0".
            if (len > 4) len = 4;
            if (len == 3)
            {
                len = 4;
                text = text + "0";
            }
            labelMilSecPPH.Text = text.Substring(0, len) + " ms";
            if (Cmd21[2] != 0xFF)
                Timer_MilSecPPH = 10;
            
        }

        private void buttonMilSecPPHM_Click(object sender, EventArgs e)
        {
            // Steps down by 4. A value from 1 to 3 snaps to 0, so the slider never goes negative.
            if (trackBarMilSecPPH.Value >= 4)
                trackBarMilSecPPH.Value -= 4;
            else
            {
                if ((trackBarMilSecPPH.Value < 4) & (trackBarMilSecPPH.Value > 0))
                    trackBarMilSecPPH.Value = 0;
            }
        }

        private void buttonMilSecPPHP_Click(object sender, EventArgs e)
        {
            // Steps up by 4 while at most 246, which reaches 250 at the most. Values 247 to 249
            // snap to 250.
            if (trackBarMilSecPPH.Value <= 246)
                trackBarMilSecPPH.Value += 4;
            else
            {
                if ((trackBarMilSecPPH.Value > 246) & (trackBarMilSecPPH.Value < 250))
                    trackBarMilSecPPH.Value = 250;
            }
        }



        /// <summary>
        /// The maximum position means no limit and sends 255. Other positions send the seconds
        /// value itself. 0 in Cmd25[2] blocks the send.
        /// </summary>
        private void trackBarTimeCyl_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarTimeCyl.Value == trackBarTimeCyl.Maximum)
            {
                labelTimeCyl.Text = Languages[SelLang, 95];
                if (Cmd25[2] != 0)
                {
                    Cmd25[2] = 255;                             // Without limit
                   TX_ISR(Cmd25);
                }
            }
            else
            {
                labelTimeCyl.Text = Convert.ToString(trackBarTimeCyl.Value + " sec");
                if (Cmd25[2] != 0)
                {
                    Cmd25[2] = (byte)(trackBarTimeCyl.Value);   // valve control
                   TX_ISR(Cmd25);
                }
            }
        }

        private void buttonTimeCylM_Click(object sender, EventArgs e)
        {
            // Keeps the slider between 1 and 21.
            if (trackBarTimeCyl.Value > 1)
                trackBarTimeCyl.Value--;
        }

        private void buttonTimeCylP_Click(object sender, EventArgs e)
        {
            if (trackBarTimeCyl.Value < 21)
                trackBarTimeCyl.Value++;
        }

        /// <summary>
        /// Uses the same four-character ms formatting as the millisecond slider. For example, 39
        /// gives 1.9968, shown as "1.99". 0 in Cmd26[2] keeps Timer_StartPulse from restarting.
        /// </summary>
        private void trackBarStartPulse_ValueChanged(object sender, EventArgs e)
        {
            string text;
            text = Convert.ToString(trackBarStartPulse.Value * 0.0512);
            len = text.Length;
            if (len > 4) len = 4;
            if (len == 3)
            {
                len = 4;
                text = text + "0";
            }
            labelStartPulse.Text = text.Substring(0, len) + " ms";
            if (Cmd26[2] != 0)
                Timer_StartPulse = 10;
        }

        private void buttonStartPulseM_Click(object sender, EventArgs e)
        {
            // Bounds of 39 to 88 keep the pulse between about 2.0 and 4.5 ms.
            if (trackBarStartPulse.Value > 39)
                trackBarStartPulse.Value--;
        }

        private void buttonStartPulseP_Click(object sender, EventArgs e)
        {
            if (trackBarStartPulse.Value < 88)
                trackBarStartPulse.Value++;
        }

        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            float calibration;
            // Derives a calibration byte from MultiplierB. For example, MultiplierB 220 gives
            // (610280 − 562275) / 440 ≈ 109.1, which the byte cast makes 109. Results outside 1 to
            // 254, such as 262 for 250, send nothing.
            calibration = ((2774 * MultiplierB) - 562275) / (MultiplierB * 2);
            if (calibration <= 254)
            {
                if (calibration >= 1)
                {
                    Cmd27[2] = (byte)calibration;
                    // Multiplier is recomputed from the byte that is actually sent. At 127 it
                    // equals the constant term alone, and each step away from 127 shifts it by the
                    // small factor.
                    Multiplier = ((127 - Cmd27[2]) * 0.0000497976968565203859321506M) + 0.0627450980392156862745098039M;
                    TX_ISR(Cmd27);
                }
            }
        }


        private void trackBarOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Hundredths of a second. For example, 150 shows "1.5 Sec", since decimal rounding
            // keeps no trailing zero here.
            labelOverlap.Text = Convert.ToString(Math.Round(trackBarOverlap.Value * 0.01M, 2)) + " Sec";
            // 0xFF in Cmd28[2] keeps Timer_Overlap from restarting.
            if (Cmd28[2] != 0xFF)
                Timer_Overlap = 10;
        }

        private void buttonOverlapM_Click(object sender, EventArgs e)
        {
            if (trackBarOverlap.Value > 0)
                trackBarOverlap.Value--;
        }

        private void buttonOverlapP_Click(object sender, EventArgs e)
        {
            if (trackBarOverlap.Value < 250)
                trackBarOverlap.Value++;
        }


        private void trackBarPWM_ValueChanged(object sender, EventArgs e)
        {
            // Shows value / 63 as a percentage. For example, 37 → 58.73 → 59 %, and the button
            // bounds of 3 to 37 give 5 % to 59 %.
            labelPWM.Text = Convert.ToString(Math.Round(trackBarPWM.Value * 100M / 63M)) + " %";
            if (Cmd29[2] != 0x00)
                Timer_PWM = 10;
        }

        private void buttonPWMM_Click(object sender, EventArgs e)
        {
            if (trackBarPWM.Value > 3)
                trackBarPWM.Value--;
        }

        private void buttonPWMP_Click(object sender, EventArgs e)
        {
            if (trackBarPWM.Value < 37)
                trackBarPWM.Value++;
        }


        private void buttonUpdateOpen_Click(object sender, EventArgs e)
        {

            // Both 32 KB buffers are filled with 0xFF before a file is chosen, so bytes that are
            // never written still compare equal in CompareArr.
            for (int i = 0; i < 32768; ++i)
            {
                Verifyarr[i] = 255;
                brarr[i] = 255;
            }

            openFileDialogUECU.InitialDirectory = Application.StartupPath;
            openFileDialogUECU.FileName = "";
            openFileDialogUECU.Filter = "Firmware Files(*.frw)|*.frw";

            if (openFileDialogUECU.ShowDialog() == DialogResult.OK)
            {
                // The file is only read, so a read-only file, or one another program holds open
                // for reading, opens too.
                using (System.IO.FileStream fs = new System.IO.FileStream(openFileDialogUECU.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                    // The whole file is read into brarr_Temp. Its length also sizes the progress
                    // bar below.
                    LenghtArr_Temp = (int)fs.Length;
                    brarr_Temp = br.ReadBytes(LenghtArr_Temp);
                    br.Close();
                }
                progressBarBoot.Minimum = 0;
                // The bar counts 64-byte blocks after a 16-byte remainder. For example, a
                // 32784-byte file gives 512 steps.
                progressBarBoot.Maximum = (LenghtArr_Temp - 16) / 64;
                progressBarBoot.Value = 0;
                progressBarBoot.ForeColor = System.Drawing.Color.Red;
                // All boot counters restart at zero, and the Send button is shown only after a
                // file has loaded.
                CounterBoot = 0;
                CounterBootV = 0;
                CounterCodes = 0;
                CounterStartBoot = 0;
                buttonSend.Visible = true;
                labelUpdate.Text = "";
                CounterTemp = 0;
            }
        }

        /// <summary>
        /// Builds one write packet: the coded address CurPtr + 2048, then 64 coded data bytes from
        /// brarr. TimeoutBoot is set after handing Cmd70 to TX_ISR.
        /// </summary>
        public void SendBlockEEPROM()
        {
            // Resets the running key so every packet is coded from the same starting point. Each
            // CodingByte call below advances it, so the order of calls must match the receiver's
            // order.
            TempByte2 = Code2;

            // The address is sent high byte first. For example, CurPtr 0 gives 0x0800, which
            // yields 0x08 and 0x00 before coding.
            Cmd70[2] = CodingByte((byte)((CurPtr + 2048) / 256));
            Cmd70[3] = CodingByte((byte)(CurPtr + 2048));
            for (int i = 0; i < 64; ++i)
            {
                // Swaps each pair of bytes. Slot 0 takes brarr[CurPtr + 1] and slot 1 takes
                // brarr[CurPtr], so the packet holds 64 bytes starting at CurPtr.
                if ((i % 2) == 0) Cmd70[i + 4] = CodingByte(brarr[CurPtr + i + 1]);
                else Cmd70[i + 4] = CodingByte(brarr[CurPtr + i - 1]);
            }
            TX_ISR(Cmd70);
            TimeoutBoot = 10;
        }

        public byte CodingByte(byte OldByte)
        {
            byte NewByte;
            // + binds tighter than ^, so this is (OldByte + Code1) XOR (0x55 + TempByte2),
            // truncated to a byte. For example, 0x10 with Code1 = 1 and TempByte2 = 2 gives 0x11 ^
            // 0x57 = 0x46.
            NewByte = (byte)((OldByte + Code1) ^ 0x55 + TempByte2);
            // Advancing the key by Code2 with byte wraparound makes each position in a packet use
            // a different mask.
            TempByte2 = (byte)(TempByte2 + Code2);
            return NewByte;
        }

        public byte DecodingByte(byte OldByte)
        {
            byte NewByte;
            // Inverts CodingByte when TempByte2 has the same value. 0x46 ^ 0x57 = 0x11, and minus
            // Code1 gives 0x10 again. Bits above the low byte are dropped by the cast.
            NewByte = (byte)((OldByte ^ 0x55 + TempByte2) - Code1);
            TempByte2 = (byte)(TempByte2 + Code2);
            return NewByte;
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Starts the boot sequence by sending Cmd73. The flag, TimeoutStartBoot and
            // CounterStartBoot are set here for the code that handles the reply.
            FL_StartBoot = true;
            TX_ISR(Cmd73);
            TimeoutStartBoot = 10;
            CounterStartBoot = 4;
            labelUpdate.Text = "";

        }

        /// <summary>
        /// Asks for a block back for verification. Only the coded address CurPtrV + 2048 is sent,
        /// starting from a fresh key as in SendBlockEEPROM.
        /// </summary>
        public void ReadBlockEEPROM()
        {
            TempByte2 = Code2;

            Cmd71[2] = CodingByte((byte)((CurPtrV + 2048) / 256));
            Cmd71[3] = CodingByte((byte)(CurPtrV + 2048));
            TX_ISR(Cmd71);
            TimeoutBootV = 10;
        }

        public bool CompareArr()
        {
            // Compares all 32768 bytes and returns false at the first mismatch.
            for (int i = 0; i < 32768; ++i)
                if (Verifyarr[i] != brarr[i])
                    return false;
            return true;
        }

        // Соединение с UECU

        private void buttonOBD_CONNECT_Click(object sender, EventArgs e)
        {
            // Sends the connect request with CounterOBDConnect 3 and TimeoutOBDConnect 40, and
            // shows status text 135. Start_OBD_CONNECT does the same for calls that come from
            // code.
            TX_ISR(Cmd63);
            CounterOBDConnect = 3;
            TimeoutOBDConnect = 40;
            labelOBD.Text = Languages[SelLang, 135];
        }
        public void Start_OBD_CONNECT()
        {
            TX_ISR(Cmd63);
            CounterOBDConnect = 3;
            TimeoutOBDConnect = 40;
            labelOBD.Text = Languages[SelLang, 135];
        }
        
        public string UStoStrPM100P(ushort value)
        {
            float ftemp;
            // Maps 0 to 255 onto −100 % to +100 %. For example, 0 → −100, 128 → 0.39 → 0, and 255
            // → 100.
            ftemp = (float)((value / 127.5) - 1) * 100;
            ftemp = (float)Math.Round(ftemp);
            return Convert.ToString(ftemp) + @"  %";
        }
        public string UStoStr0to215GC(ushort value)
        {
            // The raw value is offset by 40, so 0 shows −40 °C and 255 shows 215 °C. The ushort is
            // promoted to int, so negative results format normally.
            return Convert.ToString(value - 40) + @" °C";
        }
        public string UStoStr0to100P(ushort value)
        {
            float ftemp;
            // Scales 0 to 255 onto 0 % to 100 %. For example, 128 → 50.2 → 50.
            ftemp = (float)(value / 255.0) * 100;
            ftemp = (float)Math.Round(ftemp);
            return Convert.ToString(ftemp) + @"  %";
        }
        public string UStoStr0to255kPa(ushort value)
        {
            return Convert.ToString(value) + @" kPa";
        }
        public string UStoStrPM64G(ushort value)
        {
            // Integer division drops the half step. For example, 0 → −64, 129 → 0 and 255 → 63.
            return Convert.ToString((value / 2) - 64) + @"   °";
        }
        public string UStoStr0to1p275(ushort value)
        {
            // 5 mV per count. For example, 100 gives "0.5  V" and 200 gives "1  V".
            double Vtemp = (value * 0.005);
            Vtemp = Math.Round(Vtemp, 2);
            return Convert.ToString(Vtemp) + @"  V";
        }
        public string UStoStr0to8V(ushort value)
        {
            // Scales the full 16-bit range onto 0 to 8 V. For example, 65535 → 8 and 32768 → 4.
            double Vtemp = (value * 8f / 65535f);
            Vtemp = Math.Round(Vtemp, 2);
            return Convert.ToString(Vtemp) + @"  V";
        }

        private void buttonCLRVariant_Click(object sender, EventArgs e)
        {
            TX_ISR(Cmd62Clr);
        }

        private void buttonOBD_READ_ERS_Click(object sender, EventArgs e)
        {
            // Saves the parameter mask only on the first press. Repeated presses keep the mask
            // from before error reading began, and the tab handlers restore that mask later.
            if (!FL_OBD_READ_ERS)
            {
                FL_OBD_READ_ERS = true;
                OBD_AV_SET_Mask_Old = OBD_AV_SET_Mask;
            }
            TX_ISR(Cmd65);                                                        // Читать "СЕЙЧАС"
            // ShowOBDReadOff also zeroes OBD_AV_SET_Mask, so live parameters stop while errors are
            // read.
            ShowOBDReadOff();                                                     // Перед чтением подготовим контролы
            TX_ISR(Cmd67);                                                        // Читать "В памяти"
        }

        private void buttonOBD_CLEAR_ERS_Click(object sender, EventArgs e)
        {
            TX_ISR(Cmd68);
        }

        private void listBoxOBDErrors_SelectedIndexChanged(object sender, EventArgs e)
        {
            Boolean ErrFound = false;
            // Matches the list text against the first five characters of each row-1 entry. The
            // loop does not stop at a match, so the last match wins, and each entry needs at least
            // five characters.
            if (listBoxOBDErrors.SelectedItem == null) return;
            for (int i = 0; i < LanguagesOBD.GetLength(1); i++)
                if (String.Equals(listBoxOBDErrors.SelectedItem.ToString(), LanguagesOBD[1, i].Substring(0, 5)))
                {
                    textBoxOBDErrorsDescription.Text = LanguagesOBD[1, i];
                    ErrFound = true;
                }
            if (!ErrFound)
                textBoxOBDErrorsDescription.Text = "Unknown Error";
        }

        public void ShowOBDDisconnected()
        {
            // Resets all ten parameter rows: disabled, grey, with text 167 and "N/A".
            for (byte i = 0; i < 10; i++)
            {
                labelArrOBDVal[i].Enabled = false;
                labelArrOBD[i].Enabled = false;
                buttonArrOBD[i].Enabled = false;
                buttonArrOBD[i].BackColor = System.Drawing.SystemColors.Control;
                buttonArrOBD[i].Text = Languages[SelLang, 167];
                labelArrOBDVal[i].Text = "N/A";
            }
          
          
            labelOBD.Text = Languages[SelLang, 139];
            labelOBD.ForeColor = Color.Red;
            labelOBDVariant.Text = "-";
            // Clearing the mask and both flags, then hiding the error buttons and fuel-trim
            // labels, returns the page to its unconnected state.
            OBD_AV_SET_Mask = 0;
            FL_OBD_Connected = false;
            FL_OBD_VARIANT_Scan = false;
            buttonOBD_CLEAR_ERS.Visible = false;
            buttonOBD_READ_ERS.Visible = false;
            listBoxOBDErrors.Items.Clear();
            textBoxOBDErrorsDescription.Text = "";
            textBoxOBDErrorsDescription2.Text = "";
            labelOBD_STFT.Visible = false;
            labelShort.Visible = false;
            labelOBD_LTFT.Visible = false;
            labelLong.Visible = false;
            labelOBD_Lambda.Visible = false;
        }

        public void ShowOBDReadOff()
        {
            // Unlike ShowOBDDisconnected, the rows stay enabled. Only buttons that already have a
            // colour other than the system colour turn red.
            for (byte i = 0; i < 10; i++)
            {
                buttonArrOBD[i].Text = Languages[SelLang, 167];
                labelArrOBDVal[i].Text = "N/A";
                if (buttonArrOBD[i].BackColor != SystemColors.Control)
                    buttonArrOBD[i].BackColor = Color.Red;
            }
            OBD_AV_SET_Mask = 0;
            labelOBD_STFT.Visible = false;
            labelShort.Visible = false;
            labelOBD_LTFT.Visible = false;
            labelLong.Visible = false;
            labelOBD_Lambda.Visible = false;
        }

        private void buttonEraseWTInj_Click(object sender, EventArgs e)
        {
            // Zeroes only bytes 13 to 15 of Cmd2A. The button below zeroes bytes 3 to 15.
            Cmd2A[13] = 0;
            Cmd2A[14] = 0;
            Cmd2A[15] = 0;
            TX_ISR(Cmd2A);
        }

        private void buttonEraseAllWTInj_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < 13; i++)
                Cmd2A[i + 3] = 0;
            TX_ISR(Cmd2A);
        }

        private void trackBarHtoS_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarHtoS.Value == trackBarHtoS.Minimum)
                labelHtoS.Text = Languages[SelLang, 95];
            else
                labelHtoS.Text = Convert.ToString(trackBarHtoS.Value + " Hour");

            // Stores hours × 60 as minutes in three bytes, low byte first. For example, 1000 h →
            // 60000 = 0x00EA60 → 0x60, 0xEA, 0x00. The minimum position shows text 95.
            Cmd2B[3] = (byte)(trackBarHtoS.Value * 60);
            Cmd2B[4] = (byte)((trackBarHtoS.Value * 60) / 0x00000100);
            Cmd2B[5] = (byte)((trackBarHtoS.Value * 60) / 0x00010000);
            
            Timer_HtoS = 10;
        }

        private void buttonHtoSM_Click(object sender, EventArgs e)
        {
            if (trackBarHtoS.Value > 0)
                trackBarHtoS.Value--;
        }

        private void buttonHtoSP_Click(object sender, EventArgs e)
        {
            if (trackBarHtoS.Value < 1000)
                trackBarHtoS.Value++;
        }

        private void trackBarSelfCleaning_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarSelfCleaning.Value == trackBarSelfCleaning.Minimum)
                labelSelfCleaning.Text = Languages[SelLang, 95];
            else
                labelSelfCleaning.Text = Convert.ToString(trackBarSelfCleaning.Value + " Min.");

            // Self-cleaning minutes share Cmd2B and Timer_HtoS with the hours value, so both
            // settings travel in one command.
            Cmd2B[6] = (byte)(trackBarSelfCleaning.Value);            
            Timer_HtoS = 10;
        }

        private void buttonSelfCleaningM_Click(object sender, EventArgs e)
        {
            if (trackBarSelfCleaning.Value > 0)
                trackBarSelfCleaning.Value--;
        }

        private void buttonSelfCleaningP_Click(object sender, EventArgs e)
        {
            if (trackBarSelfCleaning.Value < 255)
                trackBarSelfCleaning.Value++;
        }

        private void numericUpDownMinPT_ValueChanged(object sender, EventArgs e)
        {
            // Only stores the float limit. Nothing is sent from here.
            MinPetrolTime = (float)numericUpDownMinPT.Value;
        }

        private void numericUpDownMaxPT_ValueChanged(object sender, EventArgs e)
        {
            MaxPetrolTime = (float)numericUpDownMaxPT.Value;
        }

        private void buttonOBD_Test_Click(object sender, EventArgs e)
        {
            labelOBD.Text = "Testing";
            // Marks a test run by setting OBD_Test to 1. Cmd62 is sent, and TimeoutOBDVariant is
            // set to 55.
            OBD_Test = 1;
            TX_ISR(Cmd62);
            TimeoutOBDVariant = 55;
        }

        private void checkBoxOpenGI_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the same pattern as the Together box: checked gives 0x02, unchecked gives
            // 0x01, and 0x00 in Cmd2D[2] blocks the send.
            if (Cmd2D[2] != 0x00)
            {
                if (checkBoxOpenGI.CheckState == CheckState.Checked) Cmd2D[2] = 0x02;
                else Cmd2D[2] = 0x01;
                TX_ISR(Cmd2D);
            }
        }

        private void trackBarMinGASTime_ValueChanged(object sender, EventArgs e)
        {
            string text;
            text = Convert.ToString(trackBarMinGASTime.Value * 0.0512);
            len = text.Length;
            if (len > 4) len = 4;
            if (len == 3)
            {
                len = 4;
                text = text + "0";
            }
            labelMinGASTime.Text = text.Substring(0, len) + " ms";
            // At the minimum, the ms label just built is replaced with text 95. 0xFF in Cmd2E[2]
            // keeps the timer from restarting.
            if (trackBarMinGASTime.Value == trackBarMinGASTime.Minimum)
                labelMinGASTime.Text = Languages[SelLang, 95];
            if (Cmd2E[2] != 0xFF)
                Timer_MinGASTime = 10;
        }

        private void buttonMinGASTimeM_Click(object sender, EventArgs e)
        {
            if (trackBarMinGASTime.Value > 0)
                trackBarMinGASTime.Value--;
        }

        private void buttonMinGASTimeP_Click(object sender, EventArgs e)
        {
            if (trackBarMinGASTime.Value < 100)
                trackBarMinGASTime.Value++;
        }

        private void trackBarIgnGAS_ValueChanged(object sender, EventArgs e)
        {
            // The maximum position shows text 95. Unlike most sliders here, Timer_IgnGAS restarts
            // with no guard byte.
            if (trackBarIgnGAS.Value == trackBarIgnGAS.Maximum)
                labelIgnGAS.Text = Languages[SelLang, 95];
            else
                labelIgnGAS.Text = Convert.ToString(trackBarIgnGAS.Value + "°C");
            
            Timer_IgnGAS = 10;
        }

        private void buttonIgnGASM_Click(object sender, EventArgs e)
        {
            if (trackBarIgnGAS.Value > 0)
                trackBarIgnGAS.Value--;
        }

        private void buttonIgnGASP_Click(object sender, EventArgs e)
        {
            if (trackBarIgnGAS.Value < 60)
                trackBarIgnGAS.Value++;
        }

        private void buttonNozzlesCalc_Click(object sender, EventArgs e)
        {
            // Opens calc as a modal dialog, which blocks this form until it closes.
            calc.ShowDialog();
        }

        private void tabControlDiagnostics_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaving the error sub-tab while errors are being read restores the saved mask and
            // pushes it through Set_OBD_Param. Clearing the flag keeps this from happening twice.
            if ((tabControlDiagnostics.SelectedTab != tabPageDiag3) && (FL_OBD_READ_ERS))
            {
                OBD_AV_SET_Mask = OBD_AV_SET_Mask_Old;
                Mask_OBD_config = OBD_AV_SET_Mask;
                Set_OBD_Param();
                FL_OBD_READ_ERS = false;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
           // Switching to the diagnostics tab while the error sub-tab is open keeps the read state.
           if ((tabControl1.SelectedTab == tabPage4) && (tabControlDiagnostics.SelectedTab == tabPageDiag3)) return;
            // Any other tab switch during error reading restores the live-parameter mask in the
            // same way.
            if (FL_OBD_READ_ERS)    
            {
                OBD_AV_SET_Mask = OBD_AV_SET_Mask_Old;
                Mask_OBD_config = OBD_AV_SET_Mask;
                Set_OBD_Param();
                FL_OBD_READ_ERS = false;
            }
        }

        private void buttonPressType_Click(object sender, EventArgs e)
        {
            // Toggles Press_Type between 0 and 1. The button shows text 179 while the value is 1
            // and text 178 while it is 0.
            if (Press_Type == 0)
            {
                Press_Type = 1;
                buttonPressType.Text = Languages[SelLang, 179];
            }
            else
            {
                Press_Type = 0;
                buttonPressType.Text = Languages[SelLang, 178];
            }
        }
    // калонйю йпеднб S 
        public void Left_Curve()
        {
            // Fills points 1 to 4 between anchors 0 and 5 with a bent curve rather than a straight
            // line. The results must stay within each control's Minimum and Maximum, or the Value
            // setter throws.
            decimal difv;
            difv = (numericUpDownArr[0].Value - numericUpDownArr[5].Value) / 5;
            if (numericUpDownArr[0].Value < numericUpDownArr[5].Value)
            {
                // Example: a0 = 1.0 and a5 = 1.5 give difv = −0.1, so the points become 1.13,
                // 1.28, 1.39 and 1.46.
                numericUpDownArr[1].Value = numericUpDownArr[0].Value - (1 * difv * 1.3m);
                numericUpDownArr[2].Value = numericUpDownArr[0].Value - (2 * difv * 1.4m);
                numericUpDownArr[3].Value = numericUpDownArr[0].Value - (3 * difv * 1.3m);
                numericUpDownArr[4].Value = numericUpDownArr[0].Value - (4 * difv * 1.15m);
            }
            else
            {
                numericUpDownArr[1].Value = numericUpDownArr[0].Value - (1 * difv * 1.15m);
                numericUpDownArr[2].Value = numericUpDownArr[0].Value - (2 * difv * 1.2m);
                numericUpDownArr[3].Value = numericUpDownArr[0].Value - (3 * difv * 1.3m);
                numericUpDownArr[4].Value = numericUpDownArr[0].Value - (4 * difv * 1.15m);
            }
        }

        public void Middle_Curve()
        {
            decimal difv;
            // Fills points 6 to 9 between anchors 5 and 10. For example, a5 = 1.5 and a10 = 2.0
            // give 1.6, 1.68, 1.77 and 1.9.
            difv = (numericUpDownArr[5].Value - numericUpDownArr[10].Value) / 5;
            if (numericUpDownArr[5].Value < numericUpDownArr[10].Value)
            {
                numericUpDownArr[6].Value = numericUpDownArr[5].Value - (1 * difv);
                numericUpDownArr[7].Value = numericUpDownArr[5].Value - (2 * difv * 0.9m);
                numericUpDownArr[8].Value = numericUpDownArr[5].Value - (3 * difv * 0.9m);
                numericUpDownArr[9].Value = numericUpDownArr[5].Value - (4 * difv);
            }
            else
            {
                numericUpDownArr[6].Value = numericUpDownArr[5].Value - (1 * difv);
                numericUpDownArr[7].Value = numericUpDownArr[5].Value - (2 * difv * 0.9m);
                numericUpDownArr[8].Value = numericUpDownArr[5].Value - (3 * difv * 0.9m);
                numericUpDownArr[9].Value = numericUpDownArr[5].Value - (4 * difv);
            }
        }

        public void Right_Curve()
        {
            decimal difv;
            // Works backward from anchor 15 toward anchor 10. difv is taken from a15 − a10, so
            // points 14 down to 11 are offset from a15.
            difv = (numericUpDownArr[15].Value - numericUpDownArr[10].Value) / 5;
            if (numericUpDownArr[15].Value < numericUpDownArr[10].Value)
            {
                numericUpDownArr[14].Value = numericUpDownArr[15].Value - (1 * difv * 1.5m);
                numericUpDownArr[13].Value = numericUpDownArr[15].Value - (2 * difv * 1.4m);
                numericUpDownArr[12].Value = numericUpDownArr[15].Value - (3 * difv * 1.2m);
                numericUpDownArr[11].Value = numericUpDownArr[15].Value - (4 * difv * 1.1m);
            }
            else
            {
                numericUpDownArr[14].Value = numericUpDownArr[15].Value - (1 * difv * 1.2m);
                numericUpDownArr[13].Value = numericUpDownArr[15].Value - (2 * difv * 1.25m);
                numericUpDownArr[12].Value = numericUpDownArr[15].Value - (3 * difv * 1.2m);
                numericUpDownArr[11].Value = numericUpDownArr[15].Value - (4 * difv * 1.1m);
            }
        }

        public void Dec_NUD(byte index)
        {
            // Lowers the anchor by 0.02 and clamps at Minimum. For example, with Minimum 0, a
            // value of 0.01 goes to 0 rather than −0.01.
            decimal dif = 0.02M;
            if (numericUpDownArr[index].Value > numericUpDownArr[index].Minimum + dif)
                numericUpDownArr[index].Value += -dif;
            else
                numericUpDownArr[index].Value = numericUpDownArr[index].Minimum;
        }

        private void buttonSloadM_Click(object sender, EventArgs e)
        {
            Dec_NUD(0);
            Left_Curve();
            // Anchor 0 belongs only to the left segment. The scroll bar is then set to 255 −
            // akoefWork[0], which inverts its direction.
            vScrollBar1.Value = (255 - akoefWork[0]);
        }

        private void buttonM1loadM_Click(object sender, EventArgs e)
        {
            // Anchor 5 is shared by the left and middle segments, so both are recomputed.
            Dec_NUD(5);
            Left_Curve();
            Middle_Curve();
        }

        private void buttonM2loadM_Click(object sender, EventArgs e)
        {
            // Anchor 10 is shared by the middle and right segments, so both are recomputed.
            Dec_NUD(10);
            Middle_Curve();
            Right_Curve();
        }

        private void buttonLloadM_Click(object sender, EventArgs e)
        {
            Dec_NUD(15);
            Right_Curve();
        }

        public void Inc_NUD(byte index)
        {
            // Mirrors Dec_NUD: it raises by 0.02 and clamps at Maximum.
            decimal dif = 0.02M;
            if (numericUpDownArr[index].Value < numericUpDownArr[index].Maximum - dif)
                numericUpDownArr[index].Value += dif;
            else
                numericUpDownArr[index].Value = numericUpDownArr[index].Maximum;
        }

        private void buttonSloadP_Click(object sender, EventArgs e)
        {
            Inc_NUD(0);
            Left_Curve();
            vScrollBar1.Value = (255 - akoefWork[0]);
        }

        private void buttonM1loadP_Click(object sender, EventArgs e)
        {
            // As with the minus button, moving shared anchor 5 recomputes both neighbouring
            // segments.
            Inc_NUD(5);
            Left_Curve();
            Middle_Curve();
        }

        private void buttonM2loadP_Click(object sender, EventArgs e)
        {
            // Anchor 10 is shared by two segments, so Middle_Curve and Right_Curve both run.
            Inc_NUD(10);
            Middle_Curve();
            Right_Curve();
        }

        private void buttonLloadP_Click(object sender, EventArgs e)
        {
            // Anchor 15 ends the curve, so only the right segment changes.
            Inc_NUD(15);
            Right_Curve();
        }
    }
}
