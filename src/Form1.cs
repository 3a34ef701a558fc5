/*
 * Reads bytes waiting on the serial port, rebuilds them into checksummed frames from the connected
 * unit, and applies each frame to the form. The form state it updates includes gauges, labels,
 * settings controls, map tables, firmware-update progress and OBD readouts. RX_ISR first copies
 * the waiting bytes into RecBufWork. It then walks them one at a time through a parser whose state
 * (Rx_State, CRCR, Rx_Index, FL_FSYN) lives in fields, so a frame may be finished on a later call.
 * A frame with a matching checksum is dispatched on its command byte. Many handlers answer by
 * sending the next request through TX_ISR, which forms chains such as the map-table read and
 * write, the firmware block transfer and the OBD connect sequence. The Cmd arrays serve both as
 * outgoing buffers and as markers that replies check and then set.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using LANLABEX.Properties;

namespace LANLABEX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Подпрограмма обработки буфера UART - прерывание 5 мс.
        /// </summary>
        public void RX_ISR()
        {
            // i indexes the bytes copied from the port in this call; Size_Buf is capped at 240
            // below, so a byte counter is enough. c holds the byte being parsed.
            byte i = 0, c = 0;
            // Shared by the three pressure readouts of a 0x84 frame; each one recomputes it before
            // use.
            double level;

            // With the port closed nothing runs, including the Cnt_Comm checks below, so no status
            // or reconnect request is sent either.
            if (!sp.IsOpen)
            {
                return;
            }

            // Cnt_Comm is cleared by every 0x84 frame, so these two checks fire only when those
            // frames stop arriving. At 30 a single Cmd07 goes out.
            if (Cnt_Comm == 30)
            {
                TX_ISR(Cmd07);
            }

            if (Cnt_Comm == 40)
            {
                // At 40 the link is marked down, Cmd06 and Cmd0E are sent, and the counter
                // restarts. While no 0x84 frame arrives, this repeats every 40 counts.
                FL_Connected = false;
                TX_ISR(Cmd06);
                TX_ISR(Cmd0E);
                Cnt_Comm = 0;
            }

            // How many bytes the port has buffered right now; zero skips the copy and the parse
            // loop entirely.
            int Size_Buf = sp.BytesToRead;
            if (Size_Buf > 0)
            {
                // More than 255 waiting bytes are read as a batch of 240, and the rest stays in
                // the port's input buffer for the next call. Counts from 241 to 255 are read in
                // full.
                if (Size_Buf > 255) Size_Buf = 240;
                // The bytes land in RecBuf first; the loop below then appends them to the work
                // buffer at WritePtr.
                sp.Read(RecBuf, 0, Size_Buf);
                for (i = 0; i < Size_Buf; i++)
                {
                    // Bytes are appended at WritePtr, and the parse loop consumes from ReadPtr
                    // until it catches up. Every byte copied in this call is therefore parsed
                    // before the method returns, even when its frame is not yet complete.
                    RecBufWork[WritePtr] = RecBuf[i];
                    WritePtr++;
                }

                //Запускаем кольцевой обработчик буфера RX

                while (ReadPtr != WritePtr)
                {
                    // Each byte is taken once and ReadPtr moves past it whatever the parser does
                    // with it.
                    c = RecBufWork[ReadPtr];
                    ReadPtr++;

                    // 0x55 marks the start of a frame, so a 0x55 inside a frame is sent twice. The
                    // first copy arms FL_FSYN and is skipped. The second clears it and falls
                    // through to be parsed as an ordinary byte. Example: 0x55 0x84 starts a frame
                    // with command 0x84, while 0x55 0x55 inside a frame yields one data byte 0x55.
                    if (c == 0x55)
                    {
                        if (FL_FSYN == false)
                        {
                            // The lone 0x55 is swallowed here; whether it starts a frame is
                            // decided by the next byte.
                            FL_FSYN = true;
                            continue;
                        }
                        else
                        {
                            // Second 0x55 in a row: the flag drops and this byte continues into
                            // the state switch as data.
                            FL_FSYN = false;
                        }
                    }
                    else
                    {
                        // A non-0x55 byte right after a single 0x55 opens a new frame. The state
                        // goes to 1, the sum and DataRdy are cleared, and this same byte is then
                        // parsed by case 1 as the command. Any frame still half-parsed at that
                        // point is dropped.
                        if (FL_FSYN == true)
                        {
                            Rx_State = 1;
                            CRCR = 0;
                            DataRdy = false;
                        }
                        // Clearing the flag here means only a 0x55 directly before a byte can open
                        // a frame.
                        FL_FSYN = false;
                    }

                    // Rx_State is the parser state: 1 = command, 2 = length, 3 = payload,
                    // 4 = checksum. Any other value discards bytes until the next sync. The state
                    // and CRCR live in fields, so a frame split across two calls is finished on a
                    // later call.
                    switch (Rx_State)
                    {
                        // Command byte; it is kept in Rx_Cmd for the dispatch after the checksum
                        // and added to the running sum.
                        case 1:
                            Rx_Cmd = c;
                            Rx_State++;
                            CRCR += c;
                            break;

                        // Length byte. MSGLenght counts down as payload arrives, while MSGLenght2
                        // keeps the original. Several handlers use MSGLenght2 to tell how many
                        // payload bytes this frame really carried.
                        case 2:
                            MSGLenght = c;
                            MSGLenght2 = c;
                            Rx_State++;
                            // A zero length skips the payload state and goes straight to the
                            // checksum state.
                            if (MSGLenght == 0) Rx_State++;
                            CRCR += c;
                            // Payload is always stored from RecBufData[0], so handlers address
                            // fields by fixed offsets.
                            Rx_Index = 0;
                            break;

                        case 3:
                            // A length larger than RecBufData would overrun it. The frame is
                            // abandoned instead, with state 0 ignoring bytes until the next sync.
                            if (Rx_Index >= RecBufData.Length)
                            {
                                Rx_State = 0;
                                break;
                            }
                            // RecBufData is not cleared between frames. Offsets past this frame's
                            // length still hold bytes from an earlier frame, and handlers that
                            // read past MSGLenght2 see those older values.
                            RecBufData[Rx_Index] = c;
                            CRCR += c;
                            Rx_Index++;
                            MSGLenght--;
                            // After the last payload byte the next byte is treated as the
                            // checksum.
                            if (MSGLenght == 0) Rx_State++;
                            break;
                        case 4:
                            // The checksum is the one's complement of the 8-bit sum of the
                            // command, length and payload bytes. Example: command 0x84, length
                            // 0x02 and payload 0x10 0x20 sum to 0xB6, so the expected checksum
                            // byte is 0x49. Sync bytes and the escape doubling never enter the
                            // sum. The frame ends here, and the parser idles until the next
                            // sync byte.
                            Rx_State = 0;
                            // Rx_State is already 0 before any handler runs. A handler that throws
                            // therefore leaves the parser idle, waiting for a sync, rather than
                            // stuck mid-frame. The complement is taken as a byte, so the
                            // comparison below is done in 8 bits.
                            CRCR = (byte)(~CRCR);

                            // A mismatch drops the frame silently: DataRdy stays false and no
                            // handler runs.
                            if (CRCR == c)
                            {
                                DataRdy = true;
                            }
                            else
                            {
                                DataRdy = false;
                            }

                            //Анализируем комманду
                            if (DataRdy)
                            {
                                // Dispatch on the command byte. Commands not listed here are
                                // parsed and checked but cause no action.
                                switch (Rx_Cmd)
                                {
                                    case 0x80:
                                        // FL_Temp1 is set here when byte 0 is 1 and is never
                                        // cleared in this method. It selects which pair of tables
                                        // SetMinMaxTemp uses for every temperature shown below.
                                        if (RecBufData[0] == 1)
                                        {
                                            FL_Temp1 = true;
                                        }
                                        // These two bytes are shown as plain decimal numbers,
                                        // unlike the 0x8B reply, which splits each byte into two
                                        // digits.
                                        textBoxHV.Text = System.Convert.ToString(RecBufData[0]);
                                        textBoxSV.Text = System.Convert.ToString(RecBufData[1]);
                                        break;

                                    case 0x81:               //Switchover Temp
                                        // Byte 1 is shown through the table pair chosen by
                                        // FL_Temp1.
                                        if (FL_Temp1)
                                        {
                                            labelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            labelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp2, atTemp2);
                                        }
                                        // TempTemp is clamped to 0..100 before being narrowed to a
                                        // byte, so the cast cannot wrap. The clamped value feeds
                                        // both SwitchoverTemp and the track bar.
                                        if (TempTemp < 0) TempTemp = 0;
                                        if (TempTemp > 100) TempTemp = 100;
                                        SwitchoverTemp = (byte)TempTemp;
                                        trackBarTempSwitch.Value = SwitchoverTemp;

                                        break;

                                    case 0x83:
                                        // The message is shown only when a load was pending; an
                                        // unrequested 0x83 reply does nothing.
                                        if (FL_Load)
                                        {
                                            FL_Load = false;
                                            TimeOutLoad = 0;
                                            // MessageBox.Show blocks until the user closes it, so
                                            // parsing of the remaining bytes waits as well.
                                            MessageBox.Show(Languages[SelLang, 82]);
                                        }
                                        break;

                                    case 0x84:

                                        // The main live-data frame, read by fixed payload offsets.
                                        // Bytes 0–1 are the petrol injection time, 2–3 the
                                        // engine-speed period and 4 the lambda input. Bytes 5 and
                                        // 12 are temperatures, 6 the fuel status and 7–8 the LPG
                                        // injection time. Bytes 9–11 are pressures, 13–14 and 16
                                        // the cylinder states, and 17–28 optional extras. Clearing
                                        // Cnt_Comm here is what keeps the reconnect sequence at
                                        // the top from firing.
                                        Cnt_Comm = 0;
                                        Blink_Cnt++;                // blink phase: bit 2 flips every four frames
                                        // Big-endian 16-bit value: bytes 0x01 0x90 give 400.
                                        InjBenzin = (ushort)(RecBufData[0] * 256);
                                        InjBenzin += RecBufData[1];

                                        // The same big-endian rule applied to bytes 7 and 8.
                                        InjLPG = (short)(RecBufData[7] * 256);
                                        InjLPG += RecBufData[8];

                                        // A zero byte gets fixed text because the formatted number
                                        // would otherwise be a bare "0".
                                        if (RecBufData[4] == 0)     //Lambda
                                        {
                                            labelLambdaV.Text = "0.00V";
                                        }
                                        else
                                        {
                                            // The byte is scaled to 0..5 and cut to four
                                            // characters. Byte 128 gives 2.5098…, shown as
                                            // "2.50V". Byte 51 gives exactly 1, which has one
                                            // character and so becomes "1.00V". The decimal
                                            // separator follows the current culture.
                                            string m_lambda = System.Convert.ToString(RecBufData[4] * 5.0f / 255.0f);
                                            // len is a field reused by every number-to-text step
                                            // in this method; each step sets it again before use.
                                            len = m_lambda.Length;
                                            if (len > 4) len = 4;
                                            if (len == 1)
                                            {
                                                m_lambda += ".00";
                                                len = 4;
                                            }

                                            labelLambdaV.Text = m_lambda.Substring(0, len) + "V";
                                        }

                                        // Both temperature bytes go through the table pair chosen
                                        // by FL_Temp1.
                                        if (FL_Temp1)
                                        {
                                            labelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp1, atTemp1);
                                            labelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            labelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp2, atTemp2);
                                            labelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp2, atTemp2);
                                        }

                                        // From here the lambda byte is turned into a graph height
                                        // in pixels.
                                        Lambda = RecBufData[4];

                                        if (FL_LambdaV)
                                        {
                                            // In the mode where FL_LambdaV is set, the value is
                                            // multiplied by five and capped at 255, so a 0..51
                                            // input fills the graph. Byte 40 becomes 200.
                                            Lambda = (short)(Lambda * 5);
                                            if (Lambda > 255) Lambda = 255;
                                            buttonLambdaV.Text = "1V";
                                        }
                                        else
                                        {
                                            buttonLambdaV.Text = "5V";
                                        }

                                        // Scaling by 0.7 keeps heights at 178 or below. The byte
                                        // 40 example in the ×5 mode becomes 140, and 40 without it
                                        // becomes 28.
                                        Lambda = (short)(Lambda * 0.7f);

                                        // The graph moves one pixel to the right per 0x84 frame.
                                        LXn++;
                                        // Past the right edge the x position restarts at 0 and a
                                        // fresh background image from the resources replaces the
                                        // drawn one.
                                        if (LXn > pictureBoxLambda.Image.Width)
                                        {
                                            LXn = 0;
                                            LXo = 0;
                                            pictureBoxLambda.Image = Resources.Lambda;
                                        }
                                        LYn = Lambda;
                                        // A height of 0 is drawn as 1, so a zero reading stays on
                                        // the image rather than on its bottom edge.
                                        if (LYn == 0) LYn = 1;
                                        // The Graphics object is disposed right after the single
                                        // line is drawn; a new one is made on each frame.
                                        Graphics g = Graphics.FromImage(pictureBoxLambda.Image);

                                        // Y is measured from the bottom (Height minus value), so
                                        // larger readings draw higher. The segment joins the
                                        // previous point (LXo, LYo) to the new one.
                                        g.DrawLine(penLambda, LXo, pictureBoxLambda.Image.Height - LYo, LXn, pictureBoxLambda.Image.Height - LYn);
                                        g.Dispose();

                                        LXo = LXn;
                                        LYo = LYn;
                                        pictureBoxLambda.Refresh();

                                        // The 16-bit period in bytes 2–3 is converted to engine
                                        // speed by dividing a constant by it.
                                        RPM = (short)(RecBufData[2] * 256);
                                        RPM += RecBufData[3];

                                        if (RPM != 0)
                                        {
                                            // Integer division: a period of 1172 gives 2343750 /
                                            // 1172 = 1999. A zero period skips the division and
                                            // leaves RPM at 0.
                                            RPM = 2343750 / RPM;
                                        }
                                        // With FL_RPM2 set the shown speed is halved, so 1999
                                        // becomes 999.
                                        if (FL_RPM2) RPM = RPM / 2;

                                        labelRPM.Text = System.Convert.ToString(RPM);

                                        //Перемащаем стрелочку относительно оборотов
                                        if (RPM < RPM_Old2 - 50 || RPM > RPM_Old2 + 50)
                                        {
                                            // The needle is redrawn only when the speed is more
                                            // than 50 away from the last drawn value. With 800
                                            // last drawn, 840 does nothing and 851 redraws. Since
                                            // RPM_Old2 changes only on a redraw, a slow drift
                                            // still triggers once it adds up to more than 50.
                                            // RPM_Draw runs first, and X1 and Y1 are used below as
                                            // the needle's outer end.
                                            RPM_Draw((short)RPM);
                                            // The new background image is put in place before the
                                            // old one is disposed, so the picture box never holds
                                            // a disposed image.
                                            Image oldRPM = pictureBoxRPM.Image;
                                            pictureBoxRPM.Image = Resources.RPM;
                                            oldRPM.Dispose();

                                            g = Graphics.FromImage(pictureBoxRPM.Image);
                                            // The needle runs from (X1, Y1) to the centre of the
                                            // image.
                                            g.DrawLine(penNeedle, X1, Y1, pictureBoxRPM.Image.Width / 2, pictureBoxRPM.Image.Height / 2);
                                            g.Dispose();
                                            pictureBoxRPM.Refresh();

                                            RPM_Old2 = RPM;
                                            // Set on a needle redraw and again below when the
                                            // injection step changes.
                                            FL_Refresh_ball = true;
                                        }
                                        //============================================================

                                        Auto_Alg();

                                        // InjBenz is the raw petrol time in steps of 16. A change
                                        // of step sets FL_Refresh_ball.
                                        InjBenz = (short)(InjBenzin / 16);

                                        if (InjBenz != InjBenz_Old)
                                        {
                                            FL_Refresh_ball = true;
                                            InjBenz_Old = InjBenz;
                                        }
                                        // The raw time is multiplied by 0.0512 and cut to four
                                        // characters. Raw 100 gives "5.12". Raw 125 gives 6.4,
                                        // which has three characters and is padded to "6.40". Raw
                                        // 0 stays "0". PetrolTime keeps the unrounded product as a
                                        // float.
                                        string sPetrol = System.Convert.ToString(InjBenzin * 0.0512);
                                        PetrolTime = InjBenzin * 0.0512f;
                                        len = sPetrol.Length;
                                        if (len > 4) len = 4;
                                        if (len == 3)
                                        {
                                            len = 4;
                                            sPetrol = sPetrol + "0";
                                        }

                                        labelBenzinInjTime.Text = sPetrol.Substring(0, len);
                                        // The LPG time uses the same scale and the same
                                        // four-character rule.
                                        sPetrol = System.Convert.ToString(InjLPG * 0.0512);
                                        len = sPetrol.Length;
                                        if (len > 4) len = 4;
                                        if (len == 3)
                                        {
                                            len = 4;
                                            sPetrol = sPetrol + "0";
                                        }
                                        labelLPGInjTime.Text = sPetrol.Substring(0, len);

                                        // The raw petrol value is saved before InjBenzin is reused
                                        // as a column index below.
                                        BenzinT_Old = InjBenzin;

                                        // InjBenzin now becomes a column index 0..15. Raw 100
                                        // gives 100 / 16 − 1 = 5. Raw below 16 gives −1, which as
                                        // an unsigned 16-bit value is 65535 and is turned into 0.
                                        // Raw 300 gives 17, capped to 15.
                                        InjBenzin = (ushort)(InjBenzin / 16 - 1);
                                        if (InjBenzin == 65535) InjBenzin = 0;
                                        if (InjBenzin > 15) InjBenzin = 15;
                                        if (InjBenzin < 0) InjBenzin = 0;

                                        // Only the highlight moves: the previous column goes back
                                        // to white and the new one turns blue. labelArr needs at
                                        // least 16 entries.
                                        if (InjBenzin_Old != InjBenzin)
                                        {
                                            labelArr[InjBenzin_Old].BackColor = Color.White;
                                            labelArr[InjBenzin].BackColor = Color.DodgerBlue;
                                        }

                                        InjBenzin_Old = InjBenzin;


                                        // Byte 6 bits 0–1 both clear means running on petrol. Bit
                                        // 1 set means running on gas. Bit 0 alone shows petrol,
                                        // with the gas icon only when Blink_Cnt bit 2 is set. Bit
                                        // 2 is the low-pressure flag.
                                        if ((RecBufData[6] & 3) == 0)       //Feeding type
                                        {
                                            // Both low bits clear means running on petrol. This
                                            // branch also clears the low-pressure debounce even if
                                            // bit 2 is set.
                                            labelCurrFuel.Text = Languages[SelLang, 11];
                                            labelCurrFuel.ForeColor = Color.Red;
                                            pictureBoxBENZIN.Visible = true;
                                            pictureBoxLPG.Visible = false;
                                            FL_Fuel = false;
                                            BrLowPr = 0;
                                            FL_LowPr = false;
                                            // The petrol injection text is copied while on petrol;
                                            // the gas branch copies the same text into
                                            // labelNewPetrol. The two labels therefore hold the
                                            // last value seen in each mode.
                                            labelOldPetrol.Text = labelBenzinInjTime.Text;
                                        }
                                        else
                                        {
                                            // Bit 0 set with bit 1 clear: the petrol icon stays on
                                            // while the gas icon blinks with Blink_Cnt. FL_Fuel is
                                            // left unchanged.
                                            if ((RecBufData[6] & 2) == 0)
                                            {
                                                labelCurrFuel.Text = Languages[SelLang, 11];
                                                labelCurrFuel.ForeColor = Color.Red;
                                                pictureBoxBENZIN.Visible = true;
                                                if ((Blink_Cnt & 4) == 0)                              //Если нет ГБО
                                                {
                                                    pictureBoxLPG.Visible = false;
                                                }
                                                else
                                                {
                                                    pictureBoxLPG.Visible = true;
                                                }

                                            }
                                            else
                                            {
                                                // Bit 1 set means running on gas, whatever bit 0 is.
                                                labelCurrFuel.Text = Languages[SelLang, 10];
                                                labelCurrFuel.ForeColor = Color.Lime;
                                                pictureBoxBENZIN.Visible = false;
                                                pictureBoxLPG.Visible = true;
                                                FL_Fuel = true;
                                                labelNewPetrol.Text = labelBenzinInjTime.Text;

                                            }

                                            // The low-pressure flag is debounced over consecutive
                                            // 0x84 frames. Any frame with bit 2 clear resets the
                                            // count.
                                            if ((RecBufData[6] & 4) == 0)
                                            {
                                                BrLowPr = 0;
                                                FL_LowPr = false;
                                            }
                                            else
                                            {
                                                // BrLowPr climbs 1..6 on the first six frames with
                                                // bit 2 set. FL_LowPr is raised on the seventh, and
                                                // stays raised while the bit stays set.
                                                if (BrLowPr < 6)
                                                {
                                                    BrLowPr++;
                                                }
                                                else
                                                {
                                                    FL_LowPr = true;

                                                }
                                            }
                                        }

                                        // This warning text follows bit 2 on every frame, without
                                        // the debounce and in either fuel mode.
                                        if ((RecBufData[6] & 4) == 0)
                                        {
                                            label_LowPr.Text = "";
                                        }
                                        else
                                        {

                                            // The text shows while bit 3 of Timer1_Sec is clear
                                            // and hides while it is set, so the warning blinks
                                            // with that counter.
                                            if ((Timer1_Sec & 8) == 0)
                                            {
                                                label_LowPr.Text = Languages[SelLang, 55];
                                            }
                                            else
                                            {
                                                label_LowPr.Text = "";

                                            }
                                        }

                                        //------------ Pressure sensors --------------------
                                        if (RecBufData[10] != (byte)PB1_Old)
                                        {
                                            // PB1 is recomputed only when byte 10 differs from the
                                            // last stored value. When PressureConst is 7,
                                            // Press_Type is subtracted: raw 128 with Press_Type 1
                                            // gives 128 × 7 / 255 − 1 = 2.51….
                                            if (PressureConst == 7)              //MBar
                                            {
                                                level = (RecBufData[10] * PressureConst / 255.0) - Press_Type;
                                            }
                                            else
                                            {
                                                // Any other PressureConst: there is no subtraction,
                                                // but 1 is added when Press_Type is 0.
                                                level = (RecBufData[10] * PressureConst / 255.0);
                                                if (Press_Type == 0) level = level + 1;
                                            }

                                            // The text is cut to four characters. A whole number
                                            // such as "3" becomes "3.00", and a one-decimal value
                                            // such as "3.5" becomes "3.50".
                                            string s_Level = Convert.ToString(level);

                                            len = s_Level.Length;
                                            if (len > 4) len = 4;

                                            if (len == 1)
                                            {
                                                len = 4;
                                                s_Level = s_Level + ".00";
                                            }

                                            if (len == 3)
                                            {
                                                len = 4;
                                                s_Level = s_Level + "0";
                                            }
                                            // Raw 255 shows "-". The buffer byte is rewritten to
                                            // 0, so PB1_Old stores 0 and a following 255 still
                                            // counts as a change and redraws "-".
                                            if (RecBufData[10] == 255)
                                            {
                                                len = 1;
                                                s_Level = "-";
                                                RecBufData[10] = 0;
                                            }

                                            labelPB1.Text = s_Level.Substring(0, len);
                                        }
                                        PB1_Old = RecBufData[10];

                                        if (RecBufData[9] != (byte)PB2_Old)
                                        {
                                            // PB2 always subtracts Press_Type, so it can go
                                            // negative. Raw 20 with PressureConst 7 and Press_Type
                                            // 1 gives −0.45….
                                            level = (RecBufData[9] * PressureConst / 255.0) - Press_Type;

                                            string s_Level = Convert.ToString(level);

                                            len = s_Level.Length;
                                            // Non-negative values use the four-character rules.
                                            // Negative values get one more character for the sign:
                                            // "-1" becomes "-1.00", "-0.5" becomes "-0.50", and
                                            // "-0.45098…" is cut to "-0.45".
                                            if (level >= 0)
                                            {
                                                if (len > 4) len = 4;
                                                if (len == 1)
                                                {
                                                    len = 4;
                                                    s_Level = s_Level + ".00";
                                                }
                                                if (len == 3)
                                                {
                                                    len = 4;
                                                    s_Level = s_Level + "0";
                                                }
                                            }
                                            else
                                            {
                                                if (len > 5) len = 5;
                                                if (len == 2)
                                                {
                                                    len = 5;
                                                    s_Level = s_Level + ".00";
                                                }
                                                if (len == 4)
                                                {
                                                    len = 5;
                                                    s_Level = s_Level + "0";
                                                }

                                            }

                                            // Raw 255 shows "-". The buffer byte becomes 0x55,
                                            // which is what PB2_Old stores, so another 255 still
                                            // differs and redraws.
                                            if (RecBufData[9] == 255)
                                            {
                                                len = 1;
                                                s_Level = "-";
                                                RecBufData[9] = 0x55;
                                            }

                                            labelPB2.Text = s_Level.Substring(0, len);
                                        }
                                        PB2_Old = RecBufData[9];
                                        if (RecBufData[11] != (byte)PB3_Old)
                                        {
                                            // PB3 uses neither the subtraction nor the +1 offset;
                                            // the formatting rules and the 255 case match PB1.
                                            level = (RecBufData[11] * PressureConst / 255.0);

                                            string s_Level = Convert.ToString(level);

                                            len = s_Level.Length;
                                            if (len > 4) len = 4;
                                            if (len == 1)
                                            {
                                                len = 4;
                                                s_Level = s_Level + ".00";
                                            }
                                            if (len == 3)
                                            {
                                                len = 4;
                                                s_Level = s_Level + "0";
                                            }

                                            if (RecBufData[11] == 255)
                                            {
                                                len = 1;
                                                s_Level = "-";
                                                RecBufData[11] = 0;
                                            }

                                            labelPB3.Text = s_Level.Substring(0, len);
                                        }
                                        PB3_Old = RecBufData[11];

                                        //-----------Cylinder Diagnostics-----------------------
                                        for (int i1 = 0; i1 < pictureBoxArrInj.Length; i1++)
                                        {
                                            // Byte 13 holds one bit per entry of pictureBoxArrInj.
                                            // A clear bit shows red and a set bit green.
                                            // buttonArrInj2 must have at least as many entries.
                                            if ((RecBufData[13] & (1 << i1)) == 0)
                                            {
                                                pictureBoxArrInj[i1].Image = Resources.Red_On;
                                                buttonArrInj2[i1].BackColor = System.Drawing.Color.Red;
                                            }
                                            else
                                            {
                                                pictureBoxArrInj[i1].Image = Resources.Green_On;
                                                buttonArrInj2[i1].BackColor = System.Drawing.Color.Green;
                                            }
                                        }

                                        ST1Cyl_Old = RecBufData[13];

                                        // Byte 14 only switches one image between red (zero) and
                                        // green (non-zero), and only when it changes.
                                        if (ST2Cyl_Old != RecBufData[14])
                                        {
                                            if (RecBufData[14] == 0)
                                            {
                                                pictureBoxVLPG.Image = Resources.Red_On;
                                            }
                                            else
                                            {
                                                pictureBoxVLPG.Image = Resources.Green_On;
                                            }
                                        }
                                        ST2Cyl_Old = RecBufData[14];


                                        // Firing-pattern sampling runs only while the diagnostics
                                        // tab is shown. A changed byte 16 is sampled at once, and
                                        // an unchanged one every fourth frame, since Equ_Cnt
                                        // cycles 1, 2, 3, 0.
                                        if (tabControl1.SelectedTab == tabPage4)
                                        {
                                            if (Cyl_Old == RecBufData[16])
                                            {
                                                Equ_Cnt++;
                                                if (Equ_Cnt > 3) Equ_Cnt = 0;
                                            }
                                            else
                                            {
                                                Equ_Cnt = 0;
                                            }

                                            Cyl_Old = RecBufData[16];

                                            if (Equ_Cnt == 0)
                                            {
                                                // CylinderArr is a four-slot ring and Cyl_Cnt,
                                                // masked to 0..3, is the slot just written.
                                                Cyl_Cnt++;
                                                Cyl_Cnt = (byte)(Cyl_Cnt & 3);
                                                CylinderArr[Cyl_Cnt] = RecBufData[16];

                                                for (int i1 = 0; i1 < 4; i1++)
                                                {
                                                    for (int i2 = 0; i2 < 8; i2++)
                                                    {
                                                        // Row i1 + 1 shows the sample i1 steps back. With
                                                        // Cyl_Cnt at 1, rows 1 to 4 show slots 1, 0, 3 and
                                                        // 2. Each of the eight bits fills one column, red
                                                        // when set.
                                                        if ((CylinderArr[((Cyl_Cnt - i1) & 3)] & (1 << i2)) == 0)
                                                        {
                                                            labelArrD[i1 + 1, i2].BackColor = Color.White;
                                                        }
                                                        else
                                                        {
                                                            labelArrD[i1 + 1, i2].BackColor = Color.Red;
                                                        }
                                                    }
                                                }

                                                // A sample with bit 0 set closes the current line:
                                                // the collected text goes to labelSequence and a new
                                                // one starts. This check runs before appending, so
                                                // the new line begins with the sample that closed
                                                // the old one.
                                                if ((Cyl_Old & 1) == 1)
                                                {
                                                    labelSequence.Text = Sequence;
                                                    Sequence = "";
                                                }

                                                // Set bits are written as cylinder numbers (bit +
                                                // 1), then a comma is added. Samples 0x01, 0x04,
                                                // 0x02, 0x08 build "1 ,3 ,2 ,4 ,", and that text is
                                                // shown when the next 0x01 arrives.
                                                for (int i2 = 0; i2 < 8; i2++)
                                                {
                                                    if ((Cyl_Old & (1 << i2)) != 0)
                                                    {
                                                        Sequence = Sequence + System.Convert.ToString(i2 + 1) + " ";
                                                    }
                                                }
                                                Sequence = Sequence + ",";

                                            }
                                        }
                                        //--------------------------------------------------------
                                        //сенсор уровня сжиженного газа
                                        if (MSGLenght2 >= 18)
                                        {
                                            // Read only when the frame carries at least 18 payload
                                            // bytes. The byte is scaled by 0.0196 and rounded to
                                            // two places: raw 100 gives "1.96" and raw 10 gives
                                            // 0.2, padded to "0.20". A one-character result such
                                            // as "0" or "5" has ",00" appended.
                                            sPetrol = Convert.ToString(Math.Round((RecBufData[17] * 0.0196), 2));
                                            len = sPetrol.Length;
                                            if (len == 3)
                                            {
                                                sPetrol = sPetrol + "0";
                                            }
                                            if (len == 1)
                                            {
                                                sPetrol = sPetrol + ",00";
                                            }

                                            labelCurrentLevelShow.Text = sPetrol + "V";
                                        }

                                        // Byte 18 is read only when the frame carries at least 19
                                        // payload bytes.
                                        if (MSGLenght2 >= 19)
                                        {
                                            // The low three bits give how many of the four level
                                            // LEDs are lit. 0 turns all off, 1 lights the first
                                            // LED only when Blink_Cnt bit 2 is set, and 2..5 light
                                            // one to four LEDs. Values 6 and 7 leave the images as
                                            // they were.
                                            byte levelLeds = (byte)(RecBufData[18] & 7);      //GAS
                                            switch (levelLeds)
                                            {
                                                //GAS
                                                case 0:
                                                    //Off Led
                                                    pictureBoxOneFour.Image = Resources.Yellow_Off;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Off;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Off;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Off;
                                                    break;


                                                case 1:

                                                    if ((Blink_Cnt & 4) == 0)
                                                    {
                                                        pictureBoxOneFour.Image = Resources.Yellow_Off;
                                                    }
                                                    else
                                                    {
                                                        pictureBoxOneFour.Image = Resources.Yellow_On;
                                                    }

                                                    pictureBoxTwoFour.Image = Resources.Yellow_Off;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Off;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Off;
                                                    break;
                                                case 2:
                                                    pictureBoxOneFour.Image = Resources.Yellow_On;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Off;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Off;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Off;
                                                    break;
                                                case 3:
                                                    pictureBoxOneFour.Image = Resources.Yellow_On;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_On;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Off;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Off;
                                                    break;
                                                case 4:
                                                    pictureBoxOneFour.Image = Resources.Yellow_On;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_On;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_On;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Off;
                                                    break;
                                                case 5:
                                                    pictureBoxOneFour.Image = Resources.Yellow_On;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_On;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_On;
                                                    pictureBoxFourFour.Image = Resources.Yellow_On;
                                                    break;

                                            }
                                            // The top two bits drive the gas and petrol lamps.
                                            // Pattern 3 lights petrol, and lights gas only when
                                            // Blink_Cnt bit 2 is set.
                                            levelLeds = (byte)(RecBufData[18] >> 6);
                                            switch (levelLeds)
                                            {
                                                // Patterns 0 to 2 do not blink: 0 lights petrol
                                                // only, 1 gas only, and 2 both.
                                                case 0:
                                                    pictureBoxGASLevel.Image = Resources.Green_Off;
                                                    pictureBoxBENZINLevel.Image = Resources.Red_On;
                                                    break;
                                                case 1:
                                                    pictureBoxGASLevel.Image = Resources.Green_On;
                                                    pictureBoxBENZINLevel.Image = Resources.Red_Off;
                                                    break;
                                                case 2:
                                                    pictureBoxGASLevel.Image = Resources.Green_On;
                                                    pictureBoxBENZINLevel.Image = Resources.Red_On;
                                                    break;
                                                case 3:

                                                    if ((Blink_Cnt & 4) == 0)
                                                    {
                                                        pictureBoxGASLevel.Image = Resources.Green_Off;
                                                    }
                                                    else
                                                    {
                                                        pictureBoxGASLevel.Image = Resources.Green_On;
                                                    }
                                                    pictureBoxBENZINLevel.Image = Resources.Red_On;
                                                    break;
                                            }
                                        }

                                        if (HWVers >= 80)          // 8.0
                                        {
                                            // Byte 19 times Multiplier (set by the 0x9C reply),
                                            // rounded to one decimal. With the base Multiplier
                                            // near 0.0627, raw 200 shows "12.5V". This byte is
                                            // read without a length check.
                                            labelBatteryVoltage.Text = System.Convert.ToString(Math.Round((decimal)RecBufData[19] * Multiplier, 1)) + "V";

                                            // MultiplierB keeps the raw byte from the latest
                                            // frame.
                                            MultiplierB = RecBufData[19];
                                        }
                                        else
                                        {
                                            labelBatteryVoltage.Text = "-";
                                        }

                                        // Read only when the frame carries at least 21 payload
                                        // bytes. A value of 255 leaves both labels as they were,
                                        // visible or not.
                                        if (MSGLenght2 >= 21)
                                        {
                                            if (RecBufData[20] != 255)                                  //ECU Temp
                                            {
                                                labelTempECU.Visible = true;
                                                labelTempECU2.Visible = true;

                                                if (FL_Temp1)
                                                {
                                                    labelTempECU.Text = SetMinMaxTemp(RecBufData[20], abTemp1, atTemp1);
                                                }
                                                else
                                                {
                                                    labelTempECU.Text = SetMinMaxTemp(RecBufData[20], abTemp2, atTemp2);
                                                }
                                            }
                                        }
                                        //Пытаемся выдернуть данные от датчика Н/Т
                                        if (MSGLenght2 >= 22)
                                        {
                                            // Bytes 21 to 28 feed the eight labels in labelArrPT.
                                            // This block runs on a length of 22 or more, so bytes
                                            // past the frame's length are the older values left in
                                            // RecBufData.
                                            for (sbyte i1 = 0; i1 < 8; i1++)
                                            {
                                                labelArrPT[i1].Visible = true;

                                                // 255 marks a channel as absent: "N/A", disabled,
                                                // white background.
                                                if (RecBufData[21 + i1] == 255)
                                                {
                                                    labelArrPT[i1].Text = "N/A";
                                                    labelArrPT[i1].Enabled = false;
                                                    labelArrPT[i1].BackColor = Color.White;
                                                }
                                                else
                                                {
                                                    labelArrPT[i1].Enabled = true;
                                                    // Present channels alternate black and gray
                                                    // backgrounds by index.
                                                    if ((i1 % 2) == 0)
                                                    {
                                                        labelArrPT[i1].BackColor = Color.Black;
                                                    }
                                                    else
                                                    {
                                                        labelArrPT[i1].BackColor = Color.Gray;
                                                    }

                                                    // The byte is scaled by 0.1024 and rounded to one
                                                    // decimal. Raw 100 gives 10.24, then 102.4 rounded
                                                    // to 102, then 10.2. Math.Round without a mode
                                                    // rounds halves to even.
                                                    string strVal = System.Convert.ToString((float)Math.Round(RecBufData[21 + i1] * 0.1024 * 10) / 10);
                                                    len = strVal.Length;
                                                    // Whole results get ".0": "5" becomes "5.0" and "10"
                                                    // becomes "10.0". Other texts are shown at their
                                                    // full length.
                                                    if (len == 1)
                                                    {
                                                        len = 3;
                                                        strVal = strVal + ".0";
                                                    }
                                                    if (len == 2)
                                                    {
                                                        len = 4;
                                                        strVal = strVal + ".0";
                                                    }

                                                    labelArrPT[i1].Text = strVal.Substring(0, len);
                                                }
                                            }
                                        }
                                        break;

                                    case 0x85:
                                        // Any 0x85 reply marks the link as up. The three branches
                                        // below are tried in order, and the first two end the
                                        // handling with break, so one reply drives at most one of
                                        // them.
                                        FL_Connected = true;
                                        // Fuel settings, expected after the length-16 branch below
                                        // has sent Cmd0A and raised FL_Read_Fuel. A 0x85 of
                                        // another length while the flag is up falls through to the
                                        // next branches.
                                        if (FL_Read_Fuel && MSGLenght2 == 6)
                                        {
                                            FL_Read_Fuel = false;
                                            FL_DontSend_Fuel = true;
                                            // Byte 0 equal to 1 turns the halved-speed display on;
                                            // any other value turns it off.
                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxRPM2.CheckState = CheckState.Checked;
                                                FL_RPM2 = true;
                                            }
                                            else
                                            {
                                                checkBoxRPM2.CheckState = CheckState.Unchecked;
                                                FL_RPM2 = false;
                                            }

                                            // Fuel types above 1 fall back to index 0.
                                            if (RecBufData[1] > 1)
                                            {
                                                comboBoxFuelType.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                comboBoxFuelType.SelectedIndex = RecBufData[1];
                                            }

                                            // Bytes 2 to 5 pick entries in four lists. Each
                                            // FL_DontSend_ flag is raised just before its
                                            // selection changes, as in the temperature-sensor
                                            // reply. An index beyond the list's items is ignored,
                                            // except for the rail list, which falls back to entry
                                            // 0.
                                            if (RecBufData[2] < comboBoxPower.Items.Count)
                                            {
                                                FL_DontSend_HP = true;
                                                comboBoxPower.SelectedIndex = RecBufData[2];
                                            }

                                            if (RecBufData[3] < comboBoxCyl.Items.Count)
                                            {
                                                FL_DontSend_Cyl = true;
                                                comboBoxCyl.SelectedIndex = RecBufData[3];
                                            }

                                            if (RecBufData[4] < comboBoxReducer.Items.Count)
                                            {
                                                FL_DontSend_Reducer = true;
                                                comboBoxReducer.SelectedIndex = RecBufData[4];
                                            }

                                            if (RecBufData[5] < comboBoxRail.Items.Count)
                                            {
                                                FL_DontSend_Rail = true;
                                                comboBoxRail.SelectedIndex = RecBufData[5];
                                            }
                                            else
                                            {
                                                FL_DontSend_Rail = true;
                                                comboBoxRail.SelectedIndex = 0;
                                            }

                                            // FL_DontSend_Fuel was held up from the start of this
                                            // branch across the fuel-type change and is released
                                            // only here.
                                            FL_DontSend_Fuel = false;
                                            // This starts the map-table read: Cmd18 asks for
                                            // column 0. Each 0x8D reply stores a column and asks
                                            // for the next, up to column 11. ReadTable_TimeOut is
                                            // set to 40 here and cleared by the last reply.
                                            ReadTable_TimeOut = 40;
                                            Cmd18[2] = 0x00;
                                            TX_ISR(Cmd18);
                                            break;
                                        }

                                        if (FL_ReadEE_Koef)
                                        {
                                            // Driving modes above 2 fall back to 1, so DrivingMode
                                            // stays within 0..2 for the two checked lists.
                                            if (RecBufData[0] > 2)
                                            {
                                                DrivingMode = 1;
                                            }
                                            else
                                            {
                                                DrivingMode = RecBufData[0];
                                            }

                                            // FL_MustSendKoef is held low while the sixteen values
                                            // are loaded into the controls and is raised only
                                            // after the loop.
                                            FL_MustCalcKoef = true;
                                            FL_MustSendKoef = false;
                                            for (int i1 = 0; i1 < 16; i1++)
                                            {
                                                // Each of the sixteen values (payload bytes 1 to 16)
                                                // is capped at 191 before it is stored and shown
                                                // through HextoOne.
                                                if (RecBufData[i1 + 1] > 191) RecBufData[i1 + 1] = 191;
                                                akoefWork[i1] = RecBufData[i1 + 1];
                                                numericUpDownArr[i1].Value = (decimal)HextoOne(akoefWork[i1]);
                                                if (i1 == 0)
                                                {
                                                    // The scroll bar is inverted: it gets 255 minus the
                                                    // first value. With the 191 cap it never drops below
                                                    // 64.
                                                    vScrollBar1.Value = (byte)(255 - akoefWork[0]);
                                                }
                                            }
                                            checkedListBox4.SetItemCheckState(DrivingMode, CheckState.Checked);
                                            checkedListBox3.SetItemCheckState(DrivingMode, CheckState.Checked);
                                            FL_MustCalcKoef = true;
                                            FL_MustSendKoef = true;
                                            FL_ReadEE_Koef = false;
                                            // After the values are loaded, a Cmd0A request with
                                            // parameter bytes 0x10 and 0x30 goes out.
                                            Cmd0A[2] = 0x10;
                                            Cmd0A[3] = 0x30;
                                            TX_ISR(Cmd0A);
                                            break;
                                        }

                                        // General settings. Bytes 2 and 3 are forced to at least 1
                                        // and capped at 100. Byte 11 is forced to at least 1 and
                                        // capped at 127.
                                        if (MSGLenght2 == 16)
                                        {
                                            if (RecBufData[2] == 0) RecBufData[2] = 1;
                                            Dcold = RecBufData[2];
                                            if (Dcold > 100) Dcold = 100;

                                            if (RecBufData[3] == 0) RecBufData[3] = 1;
                                            Dwarm = RecBufData[3];
                                            if (Dwarm > 100) Dwarm = 100;

                                            // Each display helper runs right after its values are
                                            // set, and its companion timer is cleared.
                                            DispDcoldDwarm();
                                            Timer_DcoldDwarm = 0;

                                            if (RecBufData[11] == 0) RecBufData[11] = 1;
                                            SwitchoverPress = RecBufData[11];
                                            if (SwitchoverPress > 127) SwitchoverPress = 127;

                                            DispPressPr();
                                            Timer_PressPr = 0;

                                            // A burst of requests follows. Many of the parameter
                                            // bytes set here (Cmd1B[2], Cmd1D[2..3], Cmd23[2],
                                            // Cmd25[2] and others) are checked by the reply
                                            // handlers below. Those handlers apply a reply only
                                            // while the byte is 0 and then set it, so resetting
                                            // them here lets the next reply update the controls
                                            // again.
                                            TX_ISR(Cmd03);
                                            TX_ISR(Cmd16);
                                            TX_ISR(Cmd04);

                                            Cmd10[2] = 0x00;
                                            TX_ISR(Cmd10);

                                            TX_ISR(Cmd06);
                                            TX_ISR(Cmd0E);

                                            // Cmd0A with 0x06 and 0x07 is sent and FL_Read_Fuel is
                                            // raised in the same step. The length-6 0x85 reply is
                                            // then routed to the fuel-settings branch above.
                                            Cmd0A[2] = 0x06;
                                            Cmd0A[3] = 0x07;
                                            TX_ISR(Cmd0A);
                                            FL_Read_Fuel = true;

                                            Cmd1B[2] = 0x00;
                                            TX_ISR(Cmd1B);

                                            Cmd1C[2] = 0x00;
                                            TX_ISR(Cmd1C);

                                            Cmd1D[2] = 0x00;
                                            Cmd1D[3] = 0x00;
                                            TX_ISR(Cmd1D);

                                            Cmd17[2] = 0xFF;
                                            TX_ISR(Cmd17);

                                            Cmd1E[2] = 0x00;
                                            TX_ISR(Cmd1E);

                                            Cmd20[2] = 0xFF;
                                            TX_ISR(Cmd20);

                                            Cmd21[2] = 0xFF;
                                            TX_ISR(Cmd21);

                                            Cmd22[2] = 0x00;
                                            TX_ISR(Cmd22);

                                            Cmd23[2] = 0x00;
                                            TX_ISR(Cmd23);

                                            Cmd24[2] = 0x00;
                                            Cmd24[3] = 0x00;
                                            TX_ISR(Cmd24);

                                            Cmd25[2] = 0x00;
                                            TX_ISR(Cmd25);

                                            Cmd26[2] = 0x00;
                                            TX_ISR(Cmd26);

                                            Cmd27[2] = 0x00;
                                            TX_ISR(Cmd27);

                                            Cmd28[2] = 0xFF;
                                            TX_ISR(Cmd28);

                                            Cmd29[2] = 0x00;
                                            TX_ISR(Cmd29);

                                            // In Cmd2A and Cmd2B, byte 1 counts the bytes from
                                            // index 2 on: here one byte, while the 0x9F and 0xA0
                                            // handlers set 14 and 5.
                                            Cmd2A[1] = 0x01;
                                            Cmd2A[2] = 0x00;
                                            TX_ISR(Cmd2A);

                                            Cmd2B[1] = 0x01;
                                            Cmd2B[2] = 0x00;
                                            TX_ISR(Cmd2B);

                                            Cmd2D[2] = 0x00;
                                            TX_ISR(Cmd2D);

                                            Cmd2E[2] = 0xFF;
                                            TX_ISR(Cmd2E);

                                            Cmd2F[2] = 0xFF;
                                            TX_ISR(Cmd2F);

                                            Cmd30[2] = 0x00;
                                            Cmd30[3] = 0x00;
                                            TX_ISR(Cmd30);

                                            Cmd31[2] = 0x00;
                                            TX_ISR(Cmd31);

                                            Cmd32[2] = 0x00;
                                            TX_ISR(Cmd32);

                                            // The OBD connect sequence starts last, after every
                                            // request of the burst has been queued.
                                            Start_OBD_CONNECT();
                                        }
                                        break;

                                    case 0x86:                  //Temp sensors
                                        // Sensor numbers outside 1..8 fall back to 1, so
                                        // Curr_Sensor − 1 is always a valid index into the eight
                                        // names.
                                        Curr_Sensor = RecBufData[0];
                                        if (Curr_Sensor < 1 || Curr_Sensor > 8) Curr_Sensor = 1;
                                        Available_Sensor = RecBufData[1];
                                        // Filling the list from here must not send the selection back.
                                        FL_DontSend_Temp = true;
                                        // Byte 1 is a bit mask: bit n set adds TempSensorArr[n].
                                        // 0x05 lists the first and third names.
                                        comboBoxTempS.Items.Clear();
                                        for (int i1 = 0; i1 < 8; i1++)
                                        {
                                            if ((Available_Sensor & (1 << i1)) != 0)
                                            {
                                                comboBoxTempS.Items.Add(TempSensorArr[i1]);
                                            }
                                        }
                                        // While FL_TempSensor_CH is set, the reply does not
                                        // override the selection: the user's choice (Cmd10[2])
                                        // is put back. The flag is consumed here.
                                        if (!FL_TempSensor_CH)
                                        {
                                            comboBoxTempS.SelectedItem = TempSensorArr[Curr_Sensor - 1];
                                        }
                                        else
                                        {
                                            comboBoxTempS.SelectedItem = TempSensorArr[Cmd10[2] - 1];
                                            FL_TempSensor_CH = false;
                                        }
                                        FL_DontSend_Temp = false;
                                        break;

                                    case 0x8B:                  //Versions
                                        // Each byte is shown as its two halves: 0x23 reads "2.3".
                                        // HWVers and SWVers keep the raw bytes, and the thresholds
                                        // below compare those raw values.
                                        textBoxHV.Text = System.Convert.ToString(RecBufData[0] >> 4) + "." + System.Convert.ToString(RecBufData[0] & 0x0F);
                                        textBoxSV.Text = System.Convert.ToString(RecBufData[1] >> 4) + "." + System.Convert.ToString(RecBufData[1] & 0x0F);
                                        HWVers = RecBufData[0];
                                        SWVers = RecBufData[1];
                                        BrCyl_V = RecBufData[2];
                                        // The tooltip shows byte 2 after a text from the language
                                        // table.
                                        toolTip2.SetToolTip(textBox7, Languages[SelLang, 54] + " " + System.Convert.ToString(BrCyl_V));

                                        // Raw software versions up to 64 hide the map-table
                                        // controls, and higher ones show them.
                                        if (SWVers <= 64)
                                        {
                                            dataGridView1.Visible = false;
                                            buttonRecordMAP.Visible = false;
                                            checkBoxMAP1.Visible = false;
                                            buttonCalculateMAP.Visible = false;
                                        }
                                        else
                                        {
                                            dataGridView1.Visible = true;
                                            buttonRecordMAP.Visible = true;
                                            checkBoxMAP1.Visible = true;
                                            buttonCalculateMAP.Visible = true;
                                        }

                                        // Raw software versions from 96 show the firmware-update
                                        // controls.
                                        if (SWVers >= 96)
                                        {
                                            buttonUpdateOpen.Visible = true;
                                            progressBarBoot.Visible = true;
                                            labelUpdate.Visible = true;
                                        }
                                        else
                                        {
                                            buttonUpdateOpen.Visible = false;
                                            progressBarBoot.Visible = false;
                                            labelUpdate.Visible = false;
                                        }
                                        break;

                                    case 0x8C:
                                        groupBoxPPH.Visible = true;
                                        // Values above 7 are shown as 0. Cmd17[2] is cleared on
                                        // each reply.
                                        if (RecBufData[0] > 7) RecBufData[0] = 0;
                                        numericUpDownPPH.Value = RecBufData[0];
                                        Cmd17[2] = 0x00;
                                        break;

                                    case 0x8D:
                                        try
                                        {
                                            // Byte 0 is the column and bytes 1 to 16 are its
                                            // sixteen rows.
                                            for (int i1 = 0; i1 < 16; i1++)
                                            {
                                                MAPTable[i1, RecBufData[0]] = RecBufData[i1 + 1];
                                            }

                                            // Columns 0 to 10 ask for the next column, so a read
                                            // started at 0 fetches twelve columns. Column 11 or
                                            // higher ends the read, clears the timeout and fills
                                            // the grid.
                                            if (RecBufData[0] < 11)
                                            {
                                                Cmd18[2] = (byte)(RecBufData[0] + 1);
                                                TX_ISR(Cmd18);
                                            }
                                            else
                                            {
                                                // Any exception in this block, such as a column
                                                // outside MAPTable, is caught and discarded, and no
                                                // further request is sent.
                                                ReadTable_TimeOut = 0;       //Окончание чтения карты
                                                FillMyGrid();
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        break;

                                    case 0x8E:
                                        // Write chain. Byte 0 is the column the unit just took.
                                        // Each reply sends the next column with index byte 2 and
                                        // rows in bytes 3 to 18, and it stops once byte 0 reaches
                                        // MaxSelColumn.
                                        if (RecBufData[0] < MaxSelColumn)
                                        {
                                            Cmd19[2] = (byte)(RecBufData[0] + 1);
                                            for (int i1 = 0; i1 < 16; i1++)
                                            {
                                                Cmd19[i1 + 3] = MAPTable[i1, (byte)(RecBufData[0] + 1)];
                                            }
                                            TX_ISR(Cmd19);
                                        }
                                        break;


                                    case 0x8F:
                                        // Same chain through Cmd1A, with a fixed last column of
                                        // 11.
                                        if (RecBufData[0] < 11)
                                        {
                                            Cmd1A[2] = (byte)(RecBufData[0] + 1);
                                            for (int i1 = 0; i1 < 16; i1++)
                                            {
                                                Cmd1A[i1 + 3] = MAPTable[i1, (byte)(RecBufData[0] + 1)];
                                            }
                                            TX_ISR(Cmd1A);
                                        }
                                        else
                                        {
                                            // After the last column, a pending FL_Set_Def sends a
                                            // fixed set of default values through the settings
                                            // commands. Both flags are then dropped, so the next
                                            // 0x84 gap triggers a reconnect.
                                            if (FL_Set_Def)
                                            {
                                                Cmd20[2] = 0x00;
                                                TX_ISR(Cmd20);

                                                Cmd21[2] = 0x00;
                                                TX_ISR(Cmd21);

                                                Cmd22[2] = 0x01;
                                                Cmd22[3] = 0x13;
                                                Cmd22[4] = 0x2A;
                                                Cmd22[5] = 0x43;
                                                Cmd22[6] = 0x54;
                                                TX_ISR(Cmd22);

                                                // Cmd23's default depends on the raw software
                                                // version: 1 below 112, 3 from 112 on.
                                                if (SWVers < 112)
                                                {
                                                    Cmd23[2] = 0x01;
                                                }
                                                else
                                                {
                                                    Cmd23[2] = 0x03;
                                                }
                                                TX_ISR(Cmd23);

                                                Cmd24[2] = 0xFF;
                                                Cmd24[3] = 0xFF;
                                                TX_ISR(Cmd24);

                                                Cmd25[2] = 0x03;
                                                TX_ISR(Cmd25);

                                                Cmd26[2] = 0x4A;
                                                TX_ISR(Cmd26);

                                                // Cmd2B carries five bytes here, as its byte 1 says:
                                                // a leading 1 and four zeros.
                                                Cmd2B[1] = 0x05;
                                                Cmd2B[2] = 0x01;
                                                Cmd2B[3] = 0x00;
                                                Cmd2B[4] = 0x00;
                                                Cmd2B[5] = 0x00;
                                                Cmd2B[6] = 0x00;
                                                TX_ISR(Cmd2B);

                                                Cmd2D[2] = 0x01;
                                                TX_ISR(Cmd2D);

                                                Cmd2E[2] = 0x00;
                                                TX_ISR(Cmd2E);

                                                Cmd2F[2] = 0x00;
                                                TX_ISR(Cmd2F);

                                                FL_Set_Def = false;
                                                FL_Connected = false;
                                            }
                                        }
                                        break;

                                    case 0x90:
                                        // Byte 0 equal to 2 checks the box and 1 unchecks it;
                                        // other values leave it alone. The reply is applied once
                                        // and Cmd1B[2] is then set to 1, so later replies are
                                        // ignored until the byte is reset to 0.
                                        if (Cmd1B[2] == 0x00)
                                        {
                                            if (RecBufData[0] == 2)
                                            {
                                                checkBoxMAP1.CheckState = CheckState.Checked;
                                            }
                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxMAP1.CheckState = CheckState.Unchecked;
                                            }
                                            Cmd1B[2] = 0x01;
                                        }
                                        break;

                                    case 0x91:
                                        checkBoxFG.Visible = true;
                                        // Same once-only rule, with FL_FG following the box.
                                        if (Cmd1C[2] == 0x00)
                                        {
                                            if (RecBufData[0] == 2)
                                            {
                                                checkBoxFG.CheckState = CheckState.Checked;
                                                FL_FG = true;
                                            }
                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxFG.CheckState = CheckState.Unchecked;
                                                FL_FG = false;
                                            }
                                            Cmd1C[2] = 0x01;
                                        }
                                        break;

                                    case 0x92:
                                        groupBoxRPMGtoP.Visible = true;
                                        // The big-endian period is turned into a speed in
                                        // hundreds. 65535 puts the slider at 81 and leaves the
                                        // label alone.
                                        RPMGtoP = (ushort)(RecBufData[0] * 256);
                                        RPMGtoP += RecBufData[1];
                                        if (RPMGtoP == 65535)
                                        {
                                            if (Cmd1D[2] == 0x00 && Cmd1D[3] == 0x00)
                                            {
                                                trackBarRPMGtoP.Value = 81;
                                                Cmd1D[3] = 0x01;
                                            }
                                        }
                                        else
                                        {
                                            if (RPMGtoP != 0)
                                            {
                                                // Period 586 gives 2343750 / 586 = 3999, then 39,
                                                // with the label at "3900". Period 1172 gives 19,
                                                // which is raised to the minimum of 20. Cmd1D[3] is
                                                // the once-only marker here, and both [2] and [3]
                                                // must be 0.
                                                RPMGtoP = (ushort)(2343750 / RPMGtoP);
                                                RPMGtoP = (ushort)(RPMGtoP / 100);
                                                if (RPMGtoP < 20) RPMGtoP = 20;
                                                if (RPMGtoP > 80) RPMGtoP = 80;
                                                if (Cmd1D[2] == 0x00 && Cmd1D[3] == 0x00)
                                                {
                                                    labelRPMGtoP.Text = System.Convert.ToString(RPMGtoP * 100);
                                                    trackBarRPMGtoP.Value = RPMGtoP;
                                                    Cmd1D[3] = 0x01;
                                                }
                                            }
                                        }
                                        break;

                                    case 0x93:
                                        groupBoxTogether.Visible = true;

                                        // Same once-only rule through Cmd1E[2].
                                        if (Cmd1E[2] == 0x00)
                                        {
                                            if (RecBufData[0] == 2)
                                            {
                                                checkBoxTogether.CheckState = CheckState.Checked;
                                            }
                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxTogether.CheckState = CheckState.Unchecked;
                                            }
                                            Cmd1E[2] = 0x01;
                                        }
                                        break;

                                    case 0x95:
                                        groupBoxSecPPH.Visible = true;
                                        // TrackBar.Value throws when given a value outside
                                        // Minimum..Maximum, so the cap bounds what reaches the
                                        // slider. The slider holds tenths: raw 57 gives 5, shown
                                        // as "5 sec". Cmd20[2] becomes 50, a multiple of 10 below
                                        // the raw value.
                                        if (RecBufData[0] > 200) RecBufData[0] = 200;
                                        trackBarSecPPH.Value = RecBufData[0] / 10;
                                        labelSecPPH.Text = System.Convert.ToString(trackBarSecPPH.Value) + " sec";

                                        Cmd20[2] = (byte)(trackBarSecPPH.Value * 10);
                                        break;

                                    case 0x96:
                                        groupBoxMilSecPPH.Visible = true;
                                        // Capped at 250. The label shows raw × 0.0512 in four
                                        // characters: raw 100 gives "5.12 ms" and raw 125 gives
                                        // "6.40 ms". Cmd21[2] keeps the raw value.
                                        if (RecBufData[0] > 250) RecBufData[0] = 250;
                                        trackBarMilSecPPH.Value = RecBufData[0];
                                        string strMilSecPPH = System.Convert.ToString(trackBarMilSecPPH.Value * 0.0512);
                                        len = strMilSecPPH.Length;
                                        if (len > 4) len = 4;
                                        if (len == 3)
                                        {
                                            len = 4;
                                            strMilSecPPH = strMilSecPPH + "0";
                                        }
                                        labelMilSecPPH.Text = strMilSecPPH.Substring(0, len) + " ms";

                                        Cmd21[2] = (byte)trackBarMilSecPPH.Value;
                                        break;

                                    case 0x97:
                                        groupBoxSensorLevel.Visible = true;
                                        labelCurrentLevel.Visible = true;
                                        labelCurrentLevelShow.Visible = true;
                                        pictureBoxGASLevel.Visible = true;
                                        pictureBoxBENZINLevel.Visible = true;
                                        pictureBoxOneFour.Visible = true;
                                        pictureBoxTwoFour.Visible = true;
                                        pictureBoxThreeFour.Visible = true;
                                        pictureBoxFourFour.Visible = true;

                                        // Bytes 1 to 4 go to four sliders and are copied into
                                        // Cmd22[3..6], so a later send of Cmd22 carries them back
                                        // unchanged.
                                        trackBarReserve.Value = RecBufData[1];
                                        Cmd22[3] = RecBufData[1];

                                        trackBarOneFour.Value = RecBufData[2];
                                        Cmd22[4] = RecBufData[2];

                                        trackBarTwoFour.Value = RecBufData[3];
                                        Cmd22[5] = RecBufData[3];

                                        trackBarThreeFour.Value = RecBufData[4];
                                        Cmd22[6] = RecBufData[4];

                                        // Types 1 to 5 select entry type − 1. Types 3 and 4 with
                                        // exactly the thresholds 181, 102, 59 and 15 select entry
                                        // 5 instead and store 4. Any other type selects entry 0
                                        // and stores 1.
                                        if (RecBufData[0] >= 1 && RecBufData[0] <= 5)
                                        {
                                            if ((RecBufData[0] == 3 || RecBufData[0] == 4)
                                                && RecBufData[1] == 181 && RecBufData[2] == 102 && RecBufData[3] == 59 && RecBufData[4] == 15)
                                            {
                                                comboBoxSensorLevel.SelectedIndex = 5;
                                                Cmd22[2] = 4;
                                            }
                                            else
                                            {
                                                comboBoxSensorLevel.SelectedIndex = RecBufData[0] - 1;
                                                Cmd22[2] = RecBufData[0];
                                            }
                                        }
                                        else
                                        {
                                            comboBoxSensorLevel.SelectedIndex = 0;
                                            Cmd22[2] = 1;
                                        }

                                        TimerSensorLevel = 0;

                                        break;

                                    case 0x98:
                                        // A one-byte reply only picks entry 0 or 1.
                                        if (MSGLenght2 == 1)
                                        {
                                            if (RecBufData[0] >= 1 && RecBufData[0] <= 2)
                                            {
                                                comboBoxPressureSensor.SelectedIndex = RecBufData[0] - 1;
                                            }
                                            else
                                            {
                                                comboBoxPressureSensor.SelectedIndex = 0;
                                            }
                                        }
                                        else
                                        {
                                            // A longer reply rebuilds the list from byte 1 names,
                                            // but only while Cmd23[2] is 0. Byte 0 from 1 to 3
                                            // picks entry byte 0 − 1, anything else entry 0.
                                            if (Cmd23[2] == 0x00)
                                            {
                                                comboBoxPressureSensor.Items.Clear();
                                                for (int i1 = 0; i1 < RecBufData[1]; i1++)
                                                {
                                                    comboBoxPressureSensor.Items.Add(PressureSensorArr[i1]);
                                                }

                                                if (RecBufData[0] >= 1 && RecBufData[0] <= 3)
                                                {
                                                    comboBoxPressureSensor.SelectedIndex = RecBufData[0] - 1;
                                                }
                                                else
                                                {
                                                    comboBoxPressureSensor.SelectedIndex = 0;
                                                }
                                            }
                                        }
                                        // Cmd23[2] always ends as the selected index + 1. A list
                                        // with a selection makes it non-zero and blocks later
                                        // rebuilds; an empty selection (−1) gives 0 and allows
                                        // one.
                                        Cmd23[2] = (byte)(comboBoxPressureSensor.SelectedIndex + 1);

                                        break;

                                    case 0x99:
                                        groupBoxRPMPtoG.Visible = true;
                                        // Same conversion as 0x92 with limits 10..30, so the shown
                                        // speed runs from 1000 to 3000. 65535 puts the slider at
                                        // 31. Cmd24[3] is the once-only marker.
                                        RPMPtoG = (ushort)(RecBufData[0] * 256);
                                        RPMPtoG += RecBufData[1];
                                        if (RPMPtoG == 65535)
                                        {
                                            if (Cmd24[2] == 0x00 && Cmd24[3] == 0x00)
                                            {

                                                trackBarRPMPtoG.Value = 31;
                                                Cmd24[3] = 0x01;
                                            }
                                        }
                                        else
                                        {
                                            if (RPMPtoG != 0)
                                            {
                                                RPMPtoG = (ushort)(2343750 / RPMPtoG);
                                                RPMPtoG = (ushort)(RPMPtoG / 100);
                                                if (RPMPtoG < 10) RPMPtoG = 10;
                                                if (RPMPtoG > 30) RPMPtoG = 30;
                                                if (Cmd24[2] == 0x00 && Cmd24[3] == 0x00)
                                                {
                                                    labelRPMPtoG.Text = System.Convert.ToString(RPMPtoG * 100);
                                                    trackBarRPMPtoG.Value = RPMPtoG;
                                                    Cmd24[3] = 0x01;
                                                }
                                            }
                                        }
                                        break;

                                    case 0x9A:
                                        groupBoxTimeCyl.Visible = true;
                                        // The "1 sec" text is set only for a value of 1.
                                        if (RecBufData[0] == 1)
                                        {
                                            labelTimeCyl.Text = "1 sec";
                                        }
                                        // 255 puts the slider at 21. Other values are clamped to
                                        // 1..20. The slider is set once, guarded by Cmd25[2].
                                        if (RecBufData[0] == 255)
                                        {
                                            if (Cmd25[2] == 0x00)
                                            {
                                                trackBarTimeCyl.Value = 21;
                                                Cmd25[2] = 0x01;
                                            }
                                        }
                                        else
                                        {
                                            if (RecBufData[0] < 1) RecBufData[0] = 1;
                                            if (RecBufData[0] > 20) RecBufData[0] = 20;
                                            if (Cmd25[2] == 0x00)
                                            {
                                                trackBarTimeCyl.Value = RecBufData[0];
                                                Cmd25[2] = 0x01;
                                            }
                                        }
                                        break;

                                    case 0x9B:
                                        groupBoxStartPulse.Visible = true;
                                        // Clamped to 39..88 and shown as raw × 0.0512 cut to four
                                        // characters. Raw 39 gives 1.9968, shown as "1.99 ms"
                                        // because the text is cut, not rounded.
                                        if (RecBufData[0] > 88) RecBufData[0] = 88;
                                        if (RecBufData[0] < 39) RecBufData[0] = 39;
                                        trackBarStartPulse.Value = RecBufData[0];
                                        string strStartPulse = System.Convert.ToString(trackBarStartPulse.Value * 0.0512);
                                        len = strStartPulse.Length;
                                        if (len > 4) len = 4;
                                        if (len == 3)
                                        {
                                            len = 4;
                                            strStartPulse = strStartPulse + "0";
                                        }

                                        labelStartPulse.Text = strStartPulse.Substring(0, len) + " ms";

                                        Cmd26[2] = (byte)trackBarStartPulse.Value;
                                        break;

                                    case 0x9C:
                                        // 255 is read as 127, which makes the second term zero, so
                                        // Multiplier is the first constant alone. Each step below
                                        // 127 adds the second constant once: raw 0 adds it 127
                                        // times.
                                        if (RecBufData[0] == 255)
                                        {
                                            RecBufData[0] = 127;
                                        }
                                        Multiplier = 0.0627450980392156862745098039m + 0.0000497976968565203859321506m * (127 - RecBufData[0]);
                                        break;

                                    case 0x9D:
                                        groupBoxOverlap.Visible = true;

                                        // Capped at 250 and shown in hundredths: raw 150 gives
                                        // "1.50 Sec". The decimal type keeps two places, so 1.5 is
                                        // written "1.50".
                                        if (RecBufData[0] > 250) RecBufData[0] = 250;
                                        trackBarOverlap.Value = RecBufData[0];
                                        labelOverlap.Text = System.Convert.ToString(Math.Round(trackBarOverlap.Value * 0.01m, 2)) + " Sec";

                                        Cmd28[2] = (byte)trackBarOverlap.Value;
                                        break;

                                    case 0x9E:
                                        groupBoxPWM.Visible = true;
                                        // Clamped to 3..37 and shown as a percentage of 63,
                                        // rounded: raw 37 gives 58.73, shown as "59 %".
                                        if (RecBufData[0] > 37) RecBufData[0] = 37;
                                        if (RecBufData[0] < 3) RecBufData[0] = 3;
                                        trackBarPWM.Value = RecBufData[0];
                                        labelPWM.Text = System.Convert.ToString(Math.Round(trackBarPWM.Value * 100 / 63m)) + " %";

                                        Cmd29[2] = (byte)trackBarPWM.Value;
                                        break;


                                    case 0x9F:
                                        groupBoxCounters.Visible = true;

                                        // Three little-endian bytes form a count shown as quotient
                                        // and remainder of 60: bytes 0x7D 0x00 0x00 give 125,
                                        // shown as "2 h  5 min".
                                        ui32 = RecBufData[0];
                                        ui32 = (ui32 | ((UInt32)RecBufData[1] << 8));
                                        ui32 = (ui32 | ((UInt32)RecBufData[2] << 16));
                                        labelWTPVal.Text = System.Convert.ToString(ui32 / 60) + " h  ";
                                        labelWTPVal.Text += System.Convert.ToString(ui32 % 60) + " min";

                                        ui32 = RecBufData[3];
                                        ui32 = (ui32 | ((UInt32)RecBufData[4] << 8));
                                        ui32 = (ui32 | ((UInt32)RecBufData[5] << 16));
                                        labelWTGVal.Text = System.Convert.ToString(ui32 / 60) + " h  ";
                                        labelWTGVal.Text += System.Convert.ToString(ui32 % 60) + " min";

                                        // Bytes 6 to 9 form a 32-bit little-endian count shown as
                                        // is.
                                        ui32 = RecBufData[6];
                                        ui32 = (ui32 | ((UInt32)RecBufData[7] << 8));
                                        ui32 = (ui32 | ((UInt32)RecBufData[8] << 16));
                                        ui32 = (ui32 | ((UInt32)RecBufData[9] << 24));
                                        labelBrInjVal.Text = System.Convert.ToString(ui32) + " cycles";

                                        ui32 = RecBufData[10];
                                        ui32 = (ui32 | ((UInt32)RecBufData[11] << 8));
                                        ui32 = (ui32 | ((UInt32)RecBufData[12] << 16));
                                        labelMinGasLSVal.Text = System.Convert.ToString(ui32 / 60) + " h  ";
                                        labelMinGasLSVal.Text += System.Convert.ToString(ui32 % 60) + " min";


                                        // Payload bytes 0 to 12 are copied unchanged into
                                        // Cmd2A[3..15]. Byte 1 of 14 counts them plus the flag
                                        // byte at index 2.
                                        for (byte i1 = 0; i1 < 13; i1++)
                                        {
                                            Cmd2A[3 + i1] = RecBufData[i1];
                                        }
                                        Cmd2A[1] = 14;
                                        Cmd2A[2] = 0x01;

                                        break;

                                    case 0xA0:
                                        groupBoxHtoS.Visible = true;
                                        groupBoxSelfCleaning.Visible = true;
                                        // Three little-endian bytes, capped at 60000 and divided
                                        // by 60 for the slider: 7200 gives 120, shown as "120
                                        // Hour". At the slider's minimum the label shows a text
                                        // from the language table instead.
                                        ui32 = RecBufData[0];
                                        ui32 = (ui32 | ((UInt32)RecBufData[1] << 8));
                                        ui32 = (ui32 | ((UInt32)RecBufData[2] << 16));
                                        if (ui32 > 60000) ui32 = 60000;
                                        trackBarHtoS.Value = (Int32)(ui32 / 60);
                                        if (trackBarHtoS.Value == trackBarHtoS.Minimum)
                                        {
                                            labelHtoS.Text = Languages[SelLang, 95];
                                        }
                                        else
                                        {
                                            labelHtoS.Text = System.Convert.ToString(trackBarHtoS.Value + " Hour");
                                        }
                                        // Byte 3 goes to the second slider without a cap.
                                        trackBarSelfCleaning.Value = RecBufData[3];
                                        if (trackBarSelfCleaning.Value == trackBarSelfCleaning.Minimum)
                                        {
                                            labelSelfCleaning.Text = Languages[SelLang, 95];
                                        }
                                        else
                                        {
                                            labelSelfCleaning.Text = System.Convert.ToString(trackBarSelfCleaning.Value + " Min.");
                                        }

                                        Timer_HtoS = 0;     //Сброс таймера по реализации
                                        // The four raw payload bytes, not the capped values, go
                                        // into Cmd2B[3..6], with byte 1 = 5 counting them plus the
                                        // flag byte.
                                        Cmd2B[1] = 0x05;
                                        Cmd2B[2] = 0x01;
                                        Cmd2B[3] = RecBufData[0];
                                        Cmd2B[4] = RecBufData[1];
                                        Cmd2B[5] = RecBufData[2];
                                        Cmd2B[6] = RecBufData[3];
                                        break;

                                    case 0xA2:
                                        groupBoxOpenGI.Visible = true;
                                        // Same once-only rule through Cmd2D[2].
                                        if (Cmd2D[2] == 0x00)
                                        {
                                            if (RecBufData[0] == 2)
                                            {
                                                checkBoxOpenGI.CheckState = CheckState.Checked;
                                            }
                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxOpenGI.CheckState = CheckState.Unchecked;
                                            }
                                            Cmd2D[2] = 0x01;
                                        }
                                        break;

                                    case 0xA3:
                                        groupBoxMinGASTime.Visible = true;

                                        // Values above 100 become 0, not 100. The label shows raw
                                        // × 0.0512 ms, or a text from the language table when the
                                        // slider sits at its minimum.
                                        if (RecBufData[0] > 100) RecBufData[0] = 0;
                                        trackBarMinGASTime.Value = RecBufData[0];
                                        string strMinGASTime = System.Convert.ToString(trackBarMinGASTime.Value * 0.0512);
                                        len = strMinGASTime.Length;
                                        if (len > 4) len = 4;
                                        if (len == 3)
                                        {
                                            len = 4;
                                            strMinGASTime = strMinGASTime + "0";
                                        }
                                        labelMinGASTime.Text = strMinGASTime.Substring(0, len) + " ms";
                                        if (trackBarMinGASTime.Value == trackBarMinGASTime.Minimum)
                                        {
                                            labelMinGASTime.Text = Languages[SelLang, 95];
                                        }

                                        Cmd2E[2] = (byte)trackBarMinGASTime.Value;
                                        break;


                                    case 0xA4:
                                        groupBoxIgnGAS.Visible = true;

                                        // Converted through the chosen table pair and clamped:
                                        // below 0 becomes 0. Results of 60 or more are set to 60,
                                        // and the label shows a text from the language table
                                        // instead of a temperature.
                                        if (FL_Temp1)
                                        {
                                            labelIgnGAS.Text = SetMinMaxTemp(RecBufData[0], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            labelIgnGAS.Text = SetMinMaxTemp(RecBufData[0], abTemp2, atTemp2);
                                        }
                                        if (TempTemp < 0) TempTemp = 0;
                                        if (TempTemp >= 60)
                                        {
                                            TempTemp = 60;
                                            labelIgnGAS.Text = Languages[SelLang, 95];
                                        }

                                        trackBarIgnGAS.Value = (int)TempTemp;
                                        Timer_IgnGAS = 0;

                                        break;

                                    case 0xA5:
                                        groupBoxRPMGtoPIdle.Visible = true;
                                        // Same conversion as 0x92 with limits 5..15. 65535 puts
                                        // the slider at 16. Cmd30[3] is the once-only marker.
                                        RPMGtoPIdle = (ushort)(RecBufData[0] * 256);
                                        RPMGtoPIdle += RecBufData[1];
                                        if (RPMGtoPIdle == 65535)
                                        {
                                            if (Cmd30[2] == 0x00 && Cmd30[3] == 0x00)
                                            {
                                                trackBarRPMGtoPIdle.Value = 16;
                                                Cmd30[3] = 0x01;
                                            }
                                        }
                                        else
                                        {
                                            if (RPMGtoPIdle != 0)
                                            {
                                                RPMGtoPIdle = (ushort)(2343750 / RPMGtoPIdle);
                                                RPMGtoPIdle = (ushort)(RPMGtoPIdle / 100);
                                                if (RPMGtoPIdle < 5) RPMGtoPIdle = 5;
                                                if (RPMGtoPIdle > 15) RPMGtoPIdle = 15;
                                                if (Cmd30[2] == 0x00 && Cmd30[3] == 0x00)
                                                {
                                                    labelRPMGtoPIdle.Text = System.Convert.ToString(RPMGtoPIdle * 100);
                                                    trackBarRPMGtoPIdle.Value = RPMGtoPIdle;
                                                    Cmd30[3] = 0x01;
                                                }
                                            }
                                        }
                                        break;

                                    case 0xA6:
                                        groupBoxSLDelay.Visible = true;
                                        // Clamped to 1..6; only the value 1 sets the label text
                                        // here.
                                        if (RecBufData[0] < 1) RecBufData[0] = 1;
                                        if (RecBufData[0] > 6) RecBufData[0] = 6;
                                        if (RecBufData[0] == 1)
                                        {
                                            labelSLDelay.Text = "1 sec";
                                        }
                                        trackBarSLDelay.Value = RecBufData[0];

                                        Timer_SLDelay = 0;

                                        break;

                                    case 0xA7:
                                        groupBoxUsingCable.Visible = true;
                                        // Byte 0 equal to 2 sets UsingCable to 1 and 1 sets it to
                                        // 0, each with its button text. Other values change
                                        // nothing.
                                        if (RecBufData[0] == 2)
                                        {
                                            UsingCable = 1;
                                            cButtonUsingCable.Text = Languages[SelLang, 184];
                                        }
                                        if (RecBufData[0] == 1)
                                        {
                                            UsingCable = 0;
                                            cButtonUsingCable.Text = Languages[SelLang, 183];
                                        }
                                        break;





                                    #region -------------------------- Boot ------------------------
                                    case 0xF0:
                                        // Reply to a written firmware block. CounterBoot is
                                        // cleared on each reply and set to 4 again whenever a new
                                        // block is sent.
                                        CounterBoot = 0;
                                        labelUpdate.Text = Languages[SelLang, 131];            //"Обновление"
                                        // TempByte2 is reloaded from Code2 before the two address
                                        // bytes go through DecodingByte, byte 0 first. 0xF1 does
                                        // the same before decoding.
                                        TempByte2 = Code2;
                                        ReplayAddress = (ushort)(DecodingByte(RecBufData[0]) * 256);
                                        ReplayAddress = (ushort)(ReplayAddress + DecodingByte(RecBufData[1]));
                                        // Once the block just written reached EndPtr, writing ends
                                        // and verification starts at address 0 through
                                        // ReadBlockEEPROM, with CounterBootV at 4.
                                        if ((CurPtr + 63) >= EndPtr)
                                        {
                                            CurPtrV = 0;
                                            progressBarBoot.Value = 0;
                                            progressBarBoot.ForeColor = Color.Green;
                                            CounterBootV = 4;
                                            ReadBlockEEPROM();
                                            labelTest.BackColor = Color.Green;
                                            labelTest2.BackColor = Color.Green;
                                            labelTest3.BackColor = Color.Green;
                                            CounterTemp = 0;
                                        }
                                        else
                                        {
                                            // The next 64-byte block is sent only when the
                                            // reported address equals CurPtr + 0x800: at CurPtr
                                            // 0x0100 the reply must carry 0x0900. Any other
                                            // address changes nothing here.
                                            if (ReplayAddress == (CurPtr + 0x800))
                                            {
                                                CurPtr = (ushort)(CurPtr + 64);
                                                CounterBoot = 4;
                                                SendBlockEEPROM();
                                                // The progress bar counts 64-byte blocks.
                                                progressBarBoot.Value = (ushort)(CurPtr / 64);
                                                CounterTemp++;
                                            }
                                        }
                                        break;

                                    case 0xF1:
                                        // Reply to a verify read: 64 data bytes follow the two
                                        // address bytes, and RecBufData must hold at least 66
                                        // bytes.
                                        CounterBootV = 0;
                                        TempByte2 = Code2;
                                        ReplayAddressV = (ushort)(DecodingByte(RecBufData[0]) * 256);
                                        ReplayAddressV = (ushort)(ReplayAddressV + DecodingByte(RecBufData[1]));
                                        // Each pair of bytes is swapped as it is stored. Payload
                                        // byte 2 goes to CurPtrV + 1 and byte 3 to CurPtrV + 0.
                                        // The loop stops early near the end of Verifyarr.
                                        for (sbyte i1 = 0; i1 < 64; i1++)
                                        {
                                            if (CurPtrV + i1 + 1 >= Verifyarr.Length) break;
                                            if ((i1 % 2) == 0)
                                            {
                                                Verifyarr[CurPtrV + i1 + 1] = DecodingByte(RecBufData[i1 + 2]);
                                            }
                                            else
                                            {
                                                Verifyarr[CurPtrV + i1 - 1] = DecodingByte(RecBufData[i1 + 2]);
                                            }
                                        }

                                        // After the last block, CompareArr decides the result text
                                        // and Cmd74 is sent in either case.
                                        if ((CurPtrV + 63) >= EndPtr)
                                        {
                                            if (CompareArr())
                                            {
                                                labelUpdate.Text = Languages[SelLang, 127];            //"Verify - OK";
                                            }
                                            else
                                            {
                                                labelUpdate.Text = Languages[SelLang, 128];            //"Verify - error";
                                            }

                                            TX_ISR(Cmd74);
                                        }
                                        else
                                        {
                                            // As in 0xF0, the next block is read only when the
                                            // reported address equals CurPtrV + 0x800.
                                            if (ReplayAddressV == (CurPtrV + 0x800))
                                            {
                                                CurPtrV = (ushort)(CurPtrV + 64);
                                                CounterBootV = 4;
                                                ReadBlockEEPROM();
                                                progressBarBoot.Value = (ushort)(CurPtrV / 64);
                                                CounterTemp++;
                                            }
                                        }
                                        break;

                                    case 0xF2:
                                        // Starts the write from address 0 and sends the first
                                        // block. The progress bar turns red until verification
                                        // begins.
                                        CounterCodes = 0;
                                        CurPtr = 0;
                                        CounterBoot = 4;
                                        SendBlockEEPROM();
                                        progressBarBoot.Value = 0;
                                        progressBarBoot.ForeColor = Color.Red;
                                        labelTest.BackColor = System.Drawing.SystemColors.Control;
                                        labelTest2.BackColor = System.Drawing.SystemColors.Control;
                                        labelTest3.BackColor = System.Drawing.SystemColors.Control;
                                        CounterTemp = 0;
                                        break;

                                    case 0xF3:
                                        // Only acted on while FL_StartBoot is set. Byte 1 must
                                        // match byte 4 of the file's 16-byte trailer; a mismatch
                                        // shows an error, sends Cmd74 and ends the start.
                                        CounterStartBoot = 0;
                                        if (FL_StartBoot)
                                        {
                                            //***** Проверка кода завершения строки
                                            if (RecBufData[1] != brarr_Temp[LenghtArr_Temp - 16 + 4])
                                            {
                                                labelUpdate.Text = Languages[SelLang, 129];
                                                TX_ISR(Cmd74);
                                                FL_StartBoot = false;
                                                break;
                                            }


                                            //***** Decode File Info *****
                                            byte b_cod1;
                                            byte b_cod2;

                                            // b_cod1 and b_cod2 both start from payload byte 0.
                                            // The running value grows by that byte for each file
                                            // byte, wrapping at 256.
                                            b_cod1 = RecBufData[0];
                                            b_cod2 = RecBufData[0];

                                            uint cod_sum = 0;
                                            uint cod_crc = 0;

                                            // Every byte before the 16-byte trailer is XORed with
                                            // 0xAA and has the running value subtracted, and the
                                            // results go into brarr and into an unsigned sum. The
                                            // sum is then turned into uint.MaxValue − sum − 5.
                                            for (int a = 0; a < LenghtArr_Temp - 16; a++)
                                            {
                                                brarr[a] = (byte)((brarr_Temp[a] ^ 0xAA) - b_cod1);
                                                b_cod1 += b_cod2;
                                                cod_sum += brarr[a];
                                            }

                                            //--------- Вычисление CRC32 побайтно инвертированного файла  -----------

                                            cod_sum = uint.MaxValue - cod_sum - 5;  //CRC32 побайтно-инвертированного файла 

                                            //----- Декодирование контрольной суммы инвертированного файла
                                            cod_crc = brarr_Temp[LenghtArr_Temp - 16 + 3] * 0x1000000u;
                                            cod_crc = cod_crc + brarr_Temp[LenghtArr_Temp - 16 + 2] * 0x10000u;
                                            cod_crc = cod_crc + brarr_Temp[LenghtArr_Temp - 16 + 1] * 0x100u;
                                            cod_crc = cod_crc + brarr_Temp[LenghtArr_Temp - 16];

                                            // The value from the sum must equal trailer bytes 0 to
                                            // 3 read as a little-endian 32-bit number; otherwise
                                            // the start ends with an error and Cmd74.
                                            if (cod_sum != cod_crc)
                                            {
                                                labelUpdate.Text = Languages[SelLang, 130];		    //Ошибочный CRC побайтно-инвертированного файла
                                                TX_ISR(Cmd74);
                                                FL_StartBoot = false;
                                                break;
                                            }

                                            //***** Рассчитываем контрольную сумму файла для прошивки
                                            CurPtr = 0;
                                            // EndPtr first points at the last body byte (body
                                            // length − 1). Two 0x55 bytes are appended after it
                                            // and EndPtr moves onto the second.
                                            EndPtr = LenghtArr_Temp - 17;
                                            brarr[EndPtr + 1] = 0x55;
                                            brarr[EndPtr + 2] = 0x55;
                                            EndPtr += 2;
                                            CRCBoot = 0;
                                            // Big-endian 16-bit words from even indexes are summed
                                            // in 16 bits, and the complement is appended high byte
                                            // first.
                                            for (int i1 = 0; i1 <= EndPtr; i1++)
                                            {
                                                if ((i1 % 2) == 0)
                                                {
                                                    CRCBoot += brarr[i1 + 1];
                                                    CRCBoot += (ushort)(brarr[i1] * 256);
                                                }
                                            }

                                            CRCBoot = (ushort)(~CRCBoot);
                                            brarr[EndPtr + 1] = (byte)(CRCBoot / 256);
                                            brarr[EndPtr + 2] = (byte)CRCBoot;

                                            // EndPtr ends on the last checksum byte. For a
                                            // 1000-byte body, bytes 1000–1001 are 0x55 padding,
                                            // 1002–1003 the checksum, and EndPtr is 1003.
                                            EndPtr += 2;

                                            // Code1 and Code2 come from the low and high bytes of
                                            // Timer_Boot (the high byte plus 5). They go out in
                                            // Cmd72 and are the value TempByte2 is reloaded from
                                            // before each decode.
                                            Code1 = (byte)(Timer_Boot);
                                            Code2 = (byte)((Timer_Boot / 256) + 5);

                                            TempByte2 = Code2;
                                            //------------
                                            Cmd72[2] = Code1;
                                            Cmd72[3] = Code2;
                                            TX_ISR(Cmd72);
                                            // CounterCodes and TimeoutCodes are set after Cmd72 is
                                            // sent.
                                            CounterCodes = 4;
                                            TimeoutCodes = 10;
                                        }
                                        break;

                                    case 0xF4:
                                        // Both flags are dropped, so the next 0x84 gap triggers a
                                        // reconnect.
                                        FL_StartBoot = false;
                                        FL_Connected = false;
                                        break;

                                    #endregion
                                    #region -------------------------- OBD ------------------------
                                    case 0xE0:
                                        // OBD replies carry a sub-code in byte 0, with the result
                                        // usually in byte 2.
                                        switch (RecBufData[0])
                                        {
                                            //INFO_OBD
                                            case 0x82:
                                                // Outside a test (OBD_Test 0), this answers the
                                                // protocol scan. Byte 2 equal to 0 means nothing was
                                                // found. A non-zero value names the protocol and, if
                                                // not yet connected, sends Cmd63 to connect.
                                                if (OBD_Test == 0)
                                                {
                                                    FL_OBD_VARIANT_Scan = true;
                                                    CounterOBDVariant = 0;
                                                    TimeoutOBDVariant = 0;
                                                    if (RecBufData[2] == 0)
                                                    {
                                                        labelOBD.Text = Languages[SelLang, 136];
                                                        FL_OBD_Connected = false;
                                                    }
                                                    else
                                                    {
                                                        if (!FL_OBD_Connected)
                                                        {
                                                            TX_ISR(Cmd63);
                                                            CounterOBDConnect = 3;
                                                            TimeoutOBDConnect = 40;
                                                        }

                                                        // Values 1, 2 and 3 name the protocol; any other
                                                        // non-zero value leaves the previous text.
                                                        switch (RecBufData[2])
                                                        {
                                                            case 0x01:
                                                                labelOBDVariant.Text = "ISO9141";
                                                                break;
                                                            case 0x02:
                                                                labelOBDVariant.Text = "ISO14230";
                                                                break;
                                                            case 0x03:
                                                                labelOBDVariant.Text = "CAN Hi-Speed";
                                                                break;
                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    CounterOBDVariant = 0;
                                                    TimeoutOBDVariant = 0;
                                                    // During a test, OBD_Test steps 1 → 2 → 3 → 4, each
                                                    // step needing a given byte 2 to send the next test.
                                                    // Any other value shows an error, resets the test
                                                    // and sends Cmd69.
                                                    switch (OBD_Test)
                                                    {
                                                        case 0x01:          //0x85 0x61 0x96
                                                            if (RecBufData[2] == 0x03)
                                                            {
                                                                OBD_Test = 0x02;
                                                                byte[] testVar = { 0x60, 0x03, 0x02, 0x01, 0x01 };
                                                                TX_ISR(testVar);      //Run CAN Test
                                                            }
                                                            else
                                                            {
                                                                labelOBD.Text = "Error CAN driver";
                                                                OBD_Test = 0x00;
                                                                TX_ISR(Cmd69);      //End OBD Test
                                                            }
                                                            break;

                                                        case 0x02:
                                                            if (RecBufData[2] == 0x03)          //0x85 0x61 0x9e
                                                            {
                                                                OBD_Test = 0x03;
                                                                byte[] testVarFL = { 0x60, 0x04, 0x02, 0x02, 0x03, 0x01 };
                                                                TX_ISR(testVarFL);      //Run Flash Test
                                                            }
                                                            else
                                                            {
                                                                labelOBD.Text = "Error Flash";
                                                                OBD_Test = 0x00;
                                                                TX_ISR(Cmd69);      //End OBD Test
                                                            }

                                                            break;
                                                        // Step 3 ends by sending Cmd63. Its 0x83 reply, seen
                                                        // while OBD_Test is non-zero, gives the final test
                                                        // result.
                                                        case 0x03:          //0x85 ReasMSG_9141
                                                            if (RecBufData[2] == 0x01)          //Run 9141 & read config
                                                            {
                                                                OBD_Test = 0x04;
                                                                TX_ISR(Cmd63);          //Run OBD Connect
                                                                CounterOBDConnect = 3;
                                                                TimeoutOBDConnect = 40;
                                                            }
                                                            else
                                                            {
                                                                labelOBD.Text = "Error write 9141";
                                                                OBD_Test = 0x00;
                                                                TX_ISR(Cmd69);      //End OBD Test
                                                            }
                                                            break;
                                                    }
                                                }
                                                break;
                                            //OBD_CONNECT
                                            case 0x83:
                                                // Outside a test, a failed connect starts a protocol
                                                // scan with Cmd62, unless a scan has already run, in
                                                // which case "not connected" is shown.
                                                if (OBD_Test == 0)
                                                {
                                                    CounterOBDConnect = 0;
                                                    TimeoutOBDConnect = 0;
                                                    if (RecBufData[2] == 0)
                                                    {
                                                        if (FL_OBD_VARIANT_Scan)
                                                        {
                                                            labelOBD.Text = Languages[SelLang, 136];
                                                            FL_OBD_Connected = false;
                                                        }
                                                        else
                                                        {
                                                            TX_ISR(Cmd62);
                                                            CounterOBDVariant = 3;
                                                            TimeoutOBDVariant = 55;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A success marks the link up and sends Cmd62 and
                                                        // Cmd66; the 0x86 reply then loads the
                                                        // configuration.
                                                        FL_OBD_Connected = true;
                                                        TX_ISR(Cmd62);
                                                        TX_ISR(Cmd66);
                                                        CounterOBDGetConfig = 3;
                                                        TimeoutOBDGetConfig = 40;
                                                    }
                                                }
                                                else
                                                {
                                                    // Inside a test this reply ends it: byte 2 decides
                                                    // the message, and Cmd69 is sent.
                                                    CounterOBDConnect = 0;
                                                    TimeoutOBDConnect = 0;
                                                    OBD_Test = 0x00;
                                                    if (RecBufData[2] == 0x00)
                                                    {
                                                        labelOBD.Text = "Error K or L driver";
                                                    }
                                                    else
                                                    {
                                                        labelOBD.Text = "Test_OBD is OK";
                                                    }
                                                    TX_ISR(Cmd69);
                                                }
                                                break;
                                            //INFO_OBD_CONFIG
                                            case 0x86:
                                                byte count;
                                                byte count2;

                                                // Byte 1 gives the number of parameter entries from
                                                // byte 2 on.
                                                CounterOBDGetConfig = 0;
                                                TimeoutOBDGetConfig = 0;
                                                Mask_OBD_support = 0;
                                                for (count = 0; count < 10; count++)
                                                {
                                                    for (count2 = 0; count2 < RecBufData[1] && count2 + 2 < RecBufData.Length; count2++)
                                                    {
                                                        // Entry high nibbles 0x10 to 0xA stand for
                                                        // parameters 0 to 9. Entries 0x15 and 0x90 enable
                                                        // parameters 0 and 8 and set bits 0 and 8 of
                                                        // Mask_OBD_support. Controls are only enabled here,
                                                        // never disabled.
                                                        if ((RecBufData[count2 + 2] & 0xF0) == ((count + 1) * 0x10))
                                                        {
                                                            labelArrOBDVal[count].Enabled = true;
                                                            labelArrOBD[count].Enabled = true;
                                                            buttonArrOBD[count].Enabled = true;
                                                            buttonArrOBD[count].BackColor = Color.Red;
                                                            Mask_OBD_support = (ushort)(Mask_OBD_support | (1 << count));
                                                        }
                                                    }
                                                    buttonArrOBD[count].Text = Languages[SelLang, 167];           //"Отслеживать";	
                                                }
                                                labelOBD.Text = Languages[SelLang, 137];            //"Соединено (ОК)";
                                                labelOBD.ForeColor = Color.Green;
                                                buttonOBD_READ_ERS.Visible = true;
                                                // The saved configuration keeps only the parameters
                                                // the vehicle side reports, and Set_OBD_Param runs
                                                // after the masks are updated.
                                                Mask_OBD_config = (ushort)(Mask_OBD_config & Mask_OBD_support);
                                                Set_OBD_Param();
                                                break;
                                            //OBD_AV
                                            //INFO_OBD_DATA
                                            case 0x84:

                                                byte offset;
                                                byte Lenght;
                                                // Values start at payload byte 2, one block per set
                                                // bit of OBD_AV_SET_Mask in ascending order. Each
                                                // block is a length byte followed by that many
                                                // big-endian value bytes.
                                                offset = 2;
                                                Lenght = 0;

                                                for (byte i1 = 0; i1 < 10; i1++)
                                                {
                                                    if ((OBD_AV_SET_Mask & (1 << i1)) != 0)
                                                    {
                                                        if (offset >= RecBufData.Length) break;
                                                        Lenght = RecBufData[offset];
                                                        ArrOBD_AV[i1] = 0;
                                                        // Mask 0b101 with bytes 1, 0x80, 2, 0x12, 0x34 gives
                                                        // parameter 0 = 0x80 and parameter 2 = 0x1234. A
                                                        // length above 2 keeps only the low 16 bits.
                                                        while (Lenght > 0)
                                                        {
                                                            Lenght--;
                                                            offset++;
                                                            if (offset >= RecBufData.Length) break;
                                                            ArrOBD_AV[i1] = (ushort)(ArrOBD_AV[i1] | (RecBufData[offset] << Lenght * 8));
                                                        }
                                                        offset++;
                                                        // Each index has its own formatter. Indexes 0, 1 and
                                                        // 8 also copy their text to a second label.
                                                        switch (i1)
                                                        {
                                                            case 0://PID OBD_STFT
                                                                labelArrOBDVal[i1].Text = UStoStrPM100P(ArrOBD_AV[i1]);
                                                                labelOBD_STFT.Text = labelArrOBDVal[i1].Text;
                                                                break;
                                                            case 1:
                                                                labelArrOBDVal[i1].Text = UStoStrPM100P(ArrOBD_AV[i1]);
                                                                labelOBD_LTFT.Text = labelArrOBDVal[i1].Text;
                                                                break;
                                                            case 2:
                                                                labelArrOBDVal[i1].Text = UStoStr0to215GC(ArrOBD_AV[i1]);
                                                                break;
                                                            case 3:
                                                                labelArrOBDVal[i1].Text = UStoStr0to215GC(ArrOBD_AV[i1]);
                                                                break;
                                                            case 4:
                                                                labelArrOBDVal[i1].Text = UStoStr0to100P(ArrOBD_AV[i1]);
                                                                break;
                                                            case 5:
                                                                labelArrOBDVal[i1].Text = UStoStr0to255kPa(ArrOBD_AV[i1]);
                                                                break;
                                                            case 6:
                                                                labelArrOBDVal[i1].Text = UStoStr0to100P(ArrOBD_AV[i1]);
                                                                break;
                                                            case 7:
                                                                labelArrOBDVal[i1].Text = UStoStrPM64G(ArrOBD_AV[i1]);
                                                                break;
                                                            case 8:
                                                                labelArrOBDVal[i1].Text = UStoStr0to1p275(ArrOBD_AV[i1]);
                                                                labelOBD_Lambda.Text = labelArrOBDVal[i1].Text;
                                                                break;
                                                            case 9:
                                                                labelArrOBDVal[i1].Text = UStoStr0to8V(ArrOBD_AV[i1]);
                                                                break;
                                                        }
                                                    }
                                                }
                                                break;
                                            //INFO_OBD_ERS
                                            case 0x87:
                                                string STR;
                                                Byte Counter;
                                                STR = null;
                                                // Both lists are cleared first, so a reply replaces
                                                // the previous codes.
                                                textBoxOBDErrorsDescription2.Text = "";
                                                listBoxOBDErrors.Items.Clear();
                                                if (RecBufData[2] > 0)
                                                {
                                                    // Codes come in byte pairs from payload byte 3. The
                                                    // first digit takes two bits and the others one
                                                    // nibble each: 0x01 0x33 gives "P0133".
                                                    for (Counter = 0; Counter < (RecBufData[1] - 1) && Counter + 4 < RecBufData.Length; Counter += 2)
                                                    {
                                                        STR = System.Convert.ToString((RecBufData[Counter + 3] >> 4) & 0x03);
                                                        STR += System.Convert.ToString(RecBufData[Counter + 3] & 0x0F);
                                                        STR += System.Convert.ToString((RecBufData[Counter + 4] >> 4) & 0x0F);
                                                        STR += System.Convert.ToString(RecBufData[Counter + 4] & 0x0F);
                                                        // "0000" and "3151515" (what a 0xFF 0xFF pair
                                                        // produces) are skipped.
                                                        if (STR != "0000" && STR != "3151515")
                                                        {
                                                            listBoxOBDErrors.Items.Add("P" + STR);
                                                        }
                                                        // The clear button appears and the first code is
                                                        // selected as soon as any pair is read, even if
                                                        // every pair was skipped.
                                                        buttonOBD_CLEAR_ERS.Visible = true;
                                                        if (listBoxOBDErrors.Items.Count > 0)
                                                        {
                                                            listBoxOBDErrors.SelectedIndex = 0;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    textBoxOBDErrorsDescription.Text = Languages[SelLang, 138];         //Нет кодов ошибок	
                                                }
                                                break;
                                            //INFO_OBD_CLEAR_ERS
                                            case 0x88:
                                                // Reply to a clear request: the code list and both
                                                // description boxes are emptied and the clear button
                                                // is hidden again.
                                                buttonOBD_CLEAR_ERS.Visible = false;
                                                listBoxOBDErrors.Items.Clear();
                                                textBoxOBDErrorsDescription.Text = "";
                                                textBoxOBDErrorsDescription2.Text = "";
                                                break;
                                            //INFO_OBD_DIAG_INFO
                                            case 0x7F:
                                                // Byte 3 selects the case. Codes 1, 2, 5 and 6 are
                                                // accepted without action.
                                                switch (RecBufData[3])
                                                {
                                                    case 0x01://9140 Error INFO_GNRL_OBD_ERROR;
                                                        break;
                                                    case 0x02://9141 Error INFO_GNRL_OBD_ERROR;
                                                        break;
                                                    case 0x05://SAE_J1850 Error INFO_GNRL_OBD_ERROR;
                                                        break;
                                                    case 0x06://CAN Error INFO_GNRL_OBD_ERROR;
                                                        break;
                                                    // Case 3 restarts the protocol scan with the same
                                                    // counter and timeout as the connect path.
                                                    case 0x03://0xC1 INFO_CONFIG_OBD_ERROR; //Получение с ECU причины не вхождения в сессию
                                                        TX_ISR(Cmd62);
                                                        CounterOBDVariant = 3;
                                                        TimeoutOBDVariant = 55;
                                                        break;
                                                    case 0x04://0x78 INFO_SEND_GNRL_OBD_DATA;
                                                        // Case 4 looks at byte 2: 4 shows the link as down,
                                                        // and 8 shows a text from the language table.
                                                        if (RecBufData[2] == 0x04)
                                                        {
                                                            ShowOBDDisconnected();
                                                        }
                                                        if (RecBufData[2] == 0x08)
                                                        {
                                                            textBoxOBDErrorsDescription2.Text = Languages[SelLang, 177]; //"3-му устройству запрещено читать данные";
                                                        }
                                                        break;
                                                }
                                                break;
                                        }
                                        break;

                                    #endregion

                                }
                            }


                            break;

                        default:
                            // State 0, and any value outside 1..4, discards bytes until a single
                            // 0x55 followed by another byte opens the next frame.
                            Rx_State = 0;
                            break;

                    }
                }
            }
        }
    }
}
