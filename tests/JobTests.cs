/*
 * Runs whole jobs through Form1 with the test playing the unit. The test feeds reply frames with
 * Reply, advances the form's timer with Tick, calls the form's handlers by name with Call, and
 * reads with Frames what the form has sent since the last read, filtered by command byte when one
 * is given. Most jobs depend on call order: the connect handshake has to finish before later
 * requests appear, and a bare Frames call is used to discard frames before the step under test.
 * Firmware builds a coded update file and opens it through the form's file dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LANLABEX;
using Xunit;

namespace GasEcu.Tests
{
    /// <summary>One test a job, through Form1 with the test acting as the unit.</summary>
    public class JobTests
    {
        [Fact]
        public void ConnectReadsCoefficientsParametersAndVehicleSettings()
        {
            using (Unit unit = new Unit())
            {
                // A tick before any connection starts the handshake. Single fails unless exactly
                // one 0x0A frame was sent.
                unit.Tick();
                Assert.Equal(new byte[] { 0x0A, 2, 0x11, 0x1F }, unit.Frames(0x0A).Single());
                // The reply is a leading 2 followed by sixteen coefficient bytes, 40 to 55. So the
                // sixteenth box shows HextoOne(55), item 2 of checkedListBox3 is checked, and the
                // form goes on to ask for the next block.
                byte[] coefficients = Enumerable.Range(40, 16).Select(b => (byte)b).ToArray();
                unit.Reply(0x85, new byte[] { 2 }.Concat(coefficients).ToArray());
                Assert.Equal((decimal)unit.Form.HextoOne(55), unit.Get<NumericUpDown[]>("numericUpDownArr")[15].Value);
                Assert.Equal(CheckState.Checked, unit.Get<CheckedListBox>("checkedListBox3").GetItemCheckState(2));
                var frames = unit.Frames();
                Assert.Equal(new byte[] { 0x0A, 2, 0x10, 0x30 }, frames.Single());

                // In the sixteen-byte parameter block only byte 2 holds 7, which the cold-delay
                // label shows as 7 sec. Bytes 3 and 11 are set as well, and the pressure label
                // reads 0.60 bar.
                byte[] block = new byte[16];
                block[2] = 7;
                block[3] = 3;
                block[11] = 51;
                unit.Reply(0x85, block);
                Assert.Equal("7 sec", unit.Get<Label>("labelDcold").Text);
                Assert.Equal("0.60 bar", unit.Get<Label>("labelPressPr").Text);
                frames = unit.Frames();
                // After the parameter block the form sends a fixed run of 31 requests in exactly
                // this order. The seventh is again a 0x0A read, carrying 6 and 7.
                byte[] expected = { 0x03, 0x16, 0x04, 0x10, 0x06, 0x0E, 0x0A, 0x1B, 0x1C, 0x1D, 0x17, 0x1E, 0x20, 0x21, 0x22, 0x23, 0x24,
                    0x25, 0x26, 0x27, 0x28, 0x29, 0x2A, 0x2B, 0x2D, 0x2E, 0x2F, 0x30, 0x31, 0x32, 0x60 };
                Assert.Equal(expected, frames.Select(f => f[0]));
                Assert.Equal(new byte[] { 0x0A, 2, 6, 7 }, frames[6]);

                // The reply fills the controls in byte order: the leading 1 ticks checkBoxRPM2,
                // then fuel type 1, power 3 and cylinders 2, with rail 4 last.
                unit.Reply(0x85, 1, 1, 3, 2, 0, 4);
                Assert.True(unit.Get<CheckBox>("checkBoxRPM2").Checked);
                Assert.Equal(1, unit.Get<ComboBox>("comboBoxFuelType").SelectedIndex);
                Assert.Equal(3, unit.Get<ComboBox>("comboBoxPower").SelectedIndex);
                Assert.Equal(2, unit.Get<ComboBox>("comboBoxCyl").SelectedIndex);
                Assert.Equal(4, unit.Get<ComboBox>("comboBoxRail").SelectedIndex);
                frames = unit.Frames();
                // Filling these combo boxes from the reply sends no single 0x09 parameter numbered
                // 8 or above. Those are the numbers the vehicle-settings test sees when the same
                // controls are changed by hand. The same batch does contain a {0x18, 1, 0} frame.
                Assert.DoesNotContain(frames, f => f[0] == 0x09 && f[2] >= 8);
                Assert.Contains(frames, f => f.SequenceEqual(new byte[] { 0x18, 1, 0 }));

                // Once the handshake is done, further ticks send no 0x0A request.
                unit.Tick();
                Assert.Empty(unit.Frames(0x0A));
            }
        }

        [Fact]
        public void SwitchoverTemperatureIsSentTenTicksAfterTheLastChange()
        {
            using (Unit unit = new Unit())
            {
                // Setting FL_Connected directly skips the handshake, so the only frames are the
                // ones from the delayed send.
                unit.Set("FL_Connected", true);
                // The second press, five ticks after the first, restarts the ten-tick countdown.
                // Nothing goes out after nine more ticks, and the frame follows the tenth tick,
                // fifteen ticks after the first press.
                unit.Call("buttonTempPrP_Click");
                unit.Tick(5);
                unit.Call("buttonTempPrP_Click");
                unit.Tick(9);
                Assert.Empty(unit.Frames(0x02));
                unit.Tick();
                // The frame carries the value 2 encoded through the second temperature table. Ten
                // more ticks send nothing, so it goes out only once.
                Assert.Equal(new byte[] { 0x02, 2, 0, unit.Form.SetTByte(2, unit.Form.abTemp2, unit.Form.atTemp2) }, unit.Frames(0x02).Single());
                unit.Tick(10);
                Assert.Empty(unit.Frames(0x02));

                // A parameter block read from the unit cancels a pending delay change.
                unit.Call("buttonDcoldP_Click");
                unit.Reply(0x85, new byte[16]);
                unit.Tick(10);
                Assert.Empty(unit.Frames(0x11));
            }
        }

        [Fact]
        public void CurvePresetIsSentAndDrivingModeLoadIsNot()
        {
            using (Unit unit = new Unit())
            {
                unit.Connect();
                NumericUpDown[] boxes = unit.Get<NumericUpDown[]>("numericUpDownArr");
                // Box 1 is set to 1.6, and the frames caused by that change are discarded before
                // the preset button is pressed.
                boxes[1].Value = 1.6m;
                unit.Frames();
                // The preset goes out as a full 0x09 frame of length 18 with parameter 31.
                // Coefficient 0 is 51 and coefficients 1 to 15 are all copied from box 1. Byte 3
                // is 1 here; it becomes 2 once item 2 of checkedListBox3 is selected.
                unit.Call("buttonCurve2_Click");
                byte[] last = unit.Frames(0x09).Last();
                Assert.Equal(new byte[] { 0x09, 18, 31, 1, 51 }.Concat(Enumerable.Repeat(unit.Form.OnetoHex(1.6m), 15)), last);

                // Selecting item 2 loads row 2 of akoefArr into the boxes and checks the same item
                // in checkedListBox4, but sends nothing. Only the S key then sends the curve, with
                // 2 in byte 3.
                unit.Get<CheckedListBox>("checkedListBox3").SelectedIndex = 2;
                Assert.Empty(unit.Frames(0x09));
                Assert.Equal((decimal)unit.Form.HextoOne(unit.Form.akoefArr[2, 7]), boxes[7].Value);
                Assert.Equal(CheckState.Checked, unit.Get<CheckedListBox>("checkedListBox4").GetItemCheckState(2));

                unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.S));
                Assert.Equal(2, unit.Frames(0x09).Single()[3]);
            }
        }

        [Fact]
        public void AutoTuningRunsFromStartThroughStepEightToANewCurveAndMap()
        {
            using (Unit unit = new Unit())
            {
                unit.Connect();
                // Cylinder index 1, power index 2 and firmware version 112 are set before the
                // start button. While tuning runs, the button caption changes to Languages entry
                // 31; it returns to entry 30 when the run ends.
                unit.Get<ComboBox>("comboBoxCyl").SelectedIndex = 1;
                unit.Get<ComboBox>("comboBoxPower").SelectedIndex = 2;
                unit.Set("SWVers", (byte)112);
                unit.Call("buttonSAutoTuning_Click");
                Assert.Equal(unit.Form.Languages[0, 31], unit.Get<Button>("buttonSAutoTuning").Text);
                // Sixty-one plain live frames carry the algorithm from its start to step 3.
                for (int i = 0; i < 61; i++) unit.Reply(0x84, Unit.Live());
                Assert.Equal(3, unit.Get<int>("Alg_Step"));
                unit.Reply(0x84, Unit.Live(petrol: 150));
                unit.Reply(0x84, Unit.Live());
                Assert.Equal(7.68f, unit.Get<float>("MaxPetrolTime"), 3);
                // Two Next presses move from step 3 to step 5, and the last 0x0B frame then
                // carries 2 in byte 2. Both the end of a run and a refused start send 0 in that
                // byte.
                unit.Call("buttonATNext_Click");
                unit.Call("buttonATNext_Click");
                Assert.Equal(5, unit.Get<int>("Alg_Step"));
                Assert.Equal(2, unit.Frames(0x0B).Last()[2]);

                // The handler acts on the fuel state of the frame before, so each phase takes two frames.
                unit.Reply(0x84, Unit.Live());
                // Steps need not rise in order. Two gas frames after twenty ticks reach step 8,
                // thirty ticks and two plain frames then give step 7, and a final gas pair ends
                // the run at step 0.
                unit.Tick(20);
                unit.Reply(0x84, Unit.Live(status: 3, gas: 98));
                unit.Reply(0x84, Unit.Live(status: 3, gas: 98));
                Assert.Equal(8, unit.Get<int>("Alg_Step"));
                unit.Tick(30);
                unit.Reply(0x84, Unit.Live());
                unit.Reply(0x84, Unit.Live());
                Assert.Equal(7, unit.Get<int>("Alg_Step"));
                unit.Tick(20);
                unit.Reply(0x84, Unit.Live(status: 3, gas: 98));
                // Frames sent between the last two gas frames are discarded, so the batch read
                // next holds only what the run sends when it finishes.
                unit.Frames();
                unit.Reply(0x84, Unit.Live(status: 3, gas: 98));

                Assert.Equal(0, unit.Get<int>("Alg_Step"));
                Assert.Equal(unit.Form.Languages[0, 30], unit.Get<Button>("buttonSAutoTuning").Text);
                var frames = unit.Frames();
                Assert.Contains(frames, f => f[0] == 0x09 && f[1] == 18);
                byte[,] map = unit.Get<byte[,]>("MAPTable");
                byte[] koef = unit.Get<byte[]>("akoefWork");
                // Each map cell is derived from the work coefficients. Cell [9, 9] is coefficient
                // 9 converted to a factor, multiplied by 1.02, and converted back to a raw byte.
                Assert.Equal(unit.Form.OnetoHex((decimal)(unit.Form.HextoOne(koef[9]) * 1.02f)), map[9, 9]);
                // A 0x1A frame is command, length, column and sixteen data bytes, so byte 12 is
                // the tenth data byte.
                Assert.Equal(map[9, 0], frames.Last(f => f[0] == 0x1A)[12]);
                Assert.Equal(0, frames.Last(f => f[0] == 0x0B)[2]);
            }
        }

        [Fact]
        public void AutoTuningRefusesAColdEngine()
        {
            using (Unit unit = new Unit())
            {
                // With no Connect call, the first live frame carries a raw temperature of 200.
                // That stops the start: the step goes back to 0, labelKoef2 shows message 49, and
                // a 0x0B frame with 0 is sent.
                unit.Get<ComboBox>("comboBoxCyl").SelectedIndex = 1;
                unit.Get<ComboBox>("comboBoxPower").SelectedIndex = 2;
                unit.Call("buttonSAutoTuning_Click");
                unit.Reply(0x84, Unit.Live(temperature: 200));
                Assert.Equal(0, unit.Get<int>("Alg_Step"));
                Assert.Equal(unit.Form.Languages[0, 49], unit.Get<Label>("labelKoef2").Text);
                Assert.Equal(0, unit.Frames(0x0B).Last()[2]);
            }
        }

        [Fact]
        public void HandTuningSendsTheSliderAfterFiveTicksAndSaveBuildsTheCurve()
        {
            using (Unit unit = new Unit())
            {
                unit.Connect();
                unit.Reply(0x84, Unit.Live());
                // Turning hand tuning on sends exactly one 0x0B frame, carrying 0.
                unit.Get<CheckBox>("checkBoxHandTune").Checked = true;
                Assert.Equal(0, unit.Frames(0x0B).Single()[2]);
                // The slider change is held back: four ticks send nothing, and the fifth sends the
                // 0x09 curve. The curve is command, length, parameter, mode and then sixteen
                // coefficients, so offset 4 + Benzin_CK is coefficient number Benzin_CK, and it
                // takes the slider value 70.
                unit.Get<TrackBar>("trackBarKoef").Value = 70;
                unit.Tick(4);
                Assert.Empty(unit.Frames(0x09));
                unit.Tick();
                byte benzinCK = unit.Get<byte>("Benzin_CK");
                Assert.Equal(70, unit.Frames(0x09).Single()[4 + benzinCK]);

                // With cylinder index 1 and power index 2 set, Save sends a curve that keeps 70 in
                // that slot. The slot four places later gets the factor HextoOne(70) + MTable[4],
                // converted back to a byte.
                unit.Get<ComboBox>("comboBoxCyl").SelectedIndex = 1;
                unit.Get<ComboBox>("comboBoxPower").SelectedIndex = 2;
                unit.Frames();
                unit.Call("buttonSaveHT_Click");
                byte[] curve = unit.Frames(0x09).Last();
                Assert.Equal(70, curve[4 + benzinCK]);
                Assert.Equal(unit.Form.OnetoHex((decimal)(unit.Form.HextoOne(70) + unit.Form.MTable[4])), curve[4 + benzinCK + 4]);
            }
        }

        [Fact]
        public void ObdTrackingButtonsSetTheMaskSentInCmd64()
        {
            using (Unit unit = new Unit())
            {
                // The 0xE0 reply with subcode 0x86 lists two entries, 0x11 and 0x91. Buttons 0 and
                // 8 become enabled and button 1 does not, and the form sends an empty tracking
                // mask.
                unit.Reply(0xE0, 0x86, 2, 0x11, 0x91);
                Button[] buttons = unit.Get<Button[]>("buttonArrOBD");
                Assert.True(buttons[0].Enabled && buttons[8].Enabled && !buttons[1].Enabled);
                Assert.Equal(new byte[] { 0x60, 3, 4, 0, 0 }, unit.Frames(0x60, 4).Single());
                // Each tracking button is one bit. The last byte of the mask holds buttons 0 to 7
                // and the byte before it buttons 8 to 15. Buttons 0 and 8 give 1 and 1 here, while
                // buttons 0 and 4 give 0 and 0x11 in the OBD connect test.
                unit.Call("buttonArrOBD_Click", buttons[0], EventArgs.Empty);
                unit.Call("buttonArrOBD_Click", buttons[8], EventArgs.Empty);
                Assert.Equal(new byte[] { 0x60, 3, 4, 1, 1 }, unit.Frames(0x60, 4).Last());
                Assert.Equal(unit.Form.Languages[0, 168], buttons[8].Text);
                Assert.True(Unit.Shown(unit.Get<Label>("labelOBD_Lambda")));
                // Clicking a tracked button again clears its bit, leaving only button 8 tracked,
                // and paints button 0 red.
                unit.Call("buttonArrOBD_Click", buttons[0], EventArgs.Empty);
                Assert.Equal(new byte[] { 0x60, 3, 4, 1, 0 }, unit.Frames(0x60, 4).Single());
                Assert.Equal(System.Drawing.Color.Red, buttons[0].BackColor);
            }
        }

        [Fact]
        public void LiveDataFillsTheGauges()
        {
            using (Unit unit = new Unit())
            {
                unit.Reply(0x8B, 0x52, 0x70, 4);
                unit.Reply(0x9C, 127);
                // The 0x8B and 0x9C replies arrive before this live frame. Of the per-cylinder
                // times, only the first four labels get a value.
                unit.Reply(0x84, Unit.Live(status: 7, gas: 100));
                Assert.Equal("2501", unit.Get<Label>("labelRPM").Text);
                Assert.Equal("5.01", unit.Get<Label>("labelBenzinInjTime").Text);
                Assert.Equal("5.12", unit.Get<Label>("labelLPGInjTime").Text);
                Assert.Equal("1.96V", unit.Get<Label>("labelLambdaV").Text);
                Assert.Equal("65°C", unit.Get<Label>("labelTempIzp").Text);
                Assert.Equal("2.17", unit.Get<Label>("labelPB1").Text);
                Assert.Equal("1.17", unit.Get<Label>("labelPB3").Text);
                Assert.Equal(unit.Form.Languages[0, 10], unit.Get<Label>("labelCurrFuel").Text);
                Assert.Equal(unit.Form.Languages[0, 55], unit.Get<Label>("label_LowPr").Text);
                Assert.Equal("2.51V", unit.Get<Label>("labelCurrentLevelShow").Text);
                Assert.Equal("12.5V", unit.Get<Label>("labelBatteryVoltage").Text);
                Assert.Equal("40°C", unit.Get<Label>("labelTempECU").Text);
                Assert.Equal(new[] { "5.1", "5.1", "5.1", "5.1", "N/A", "N/A", "N/A", "N/A" }, unit.Get<Label[]>("labelArrPT").Select(l => l.Text));
                Assert.Equal(System.Drawing.Color.DodgerBlue, unit.Get<Label[]>("labelArr")[5].BackColor);
                Assert.Equal(1, unit.Get<int>("LXn"));

                // Relative pressure and the 1V lambda scale.
                unit.Call("buttonPressType_Click");
                unit.Call("buttonLambdaV_Click");
                byte[] live = Unit.Live(petrol: 20, period: 4688);
                live[10] = 120;
                unit.Reply(0x84, live);
                Assert.Equal("1.41", unit.Get<Label>("labelPB1").Text);
                Assert.Equal("1V", unit.Get<Button>("buttonLambdaV").Text);
                Assert.Equal(178, unit.Get<int>("LYn"));
                Assert.Equal(unit.Form.Languages[0, 11], unit.Get<Label>("labelCurrFuel").Text);

                // The ball moves to the range row and the 500 rpm column.
                unit.Call("timer2_Tick");
                DataGridView grid = unit.Get<DataGridView>("dataGridView1");
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(0, 0, false);
                // The 12-pixel ball is centred in cell (0, 0): its corner sits (Width − 12) / 2 in
                // from the cell's left edge and (Height − 12) / 2 down from its top.
                Assert.Equal(cell.X + (cell.Width - 12) / 2, unit.Get<int>("MBX"));
                Assert.Equal(cell.Y + (cell.Height - 12) / 2, unit.Get<int>("MBY"));
            }
        }

        [Fact]
        public void WaitingForGasAndTheLowestLevelBlink()
        {
            using (Unit unit = new Unit())
            {
                // Asked for gas but still on petrol, level code 1, lamp pattern 3.
                byte[] live = Unit.Live(status: 1);
                live[18] = 0xC1;
                var seen = new System.Collections.Generic.HashSet<string>();
                // A still display would add only three entries, one per image. Six entries over
                // eight frames show that the images change from frame to frame.
                for (int frame = 0; frame < 8; frame++)
                {
                    unit.Reply(0x84, live);
                    seen.Add("icon " + Unit.Shown(unit.Get<PictureBox>("pictureBoxLPG")));
                    foreach (string led in new[] { "pictureBoxOneFour", "pictureBoxGASLevel" })
                    {
                        // An LED counts as changed only when the pixel at its centre changes
                        // colour.
                        System.Drawing.Bitmap image = (System.Drawing.Bitmap)unit.Get<PictureBox>(led).Image;
                        seen.Add(led + " " + image.GetPixel(image.Width / 2, image.Height / 2));
                    }
                }
                Assert.Equal(6, seen.Count);
            }
        }

        [Fact]
        public void InjectorsValveAndFiringSequence()
        {
            using (Unit unit = new Unit())
            {
                unit.Get<TabControl>("tabControl1").SelectedIndex = 3;
                byte[] live = Unit.Live();
                // Live byte 13 is the injector mask. 0x0F sets the low four bits, so button 3 is
                // green and button 4 red.
                live[13] = 0x0F;
                live[14] = 0;
                // Each sample has one bit set, and the sequence lists that bit's position counted
                // from 1: 1 gives 1, 4 gives 3, 8 gives 4 and 2 gives 2. The repeated 1 adds
                // nothing to the label.
                foreach (byte sample in new byte[] { 1, 4, 8, 2, 1 })
                {
                    live[16] = sample;
                    unit.Reply(0x84, live);
                }
                Assert.Equal("1 ,3 ,4 ,2 ,", unit.Get<Label>("labelSequence").Text);
                Assert.Equal(System.Drawing.Color.Red, unit.Get<Label[,]>("labelArrD")[2, 1].BackColor);
                Button[] injectors = unit.Get<Button[]>("buttonArrInj2");
                Assert.Equal(System.Drawing.Color.Green, injectors[3].BackColor);
                Assert.Equal(System.Drawing.Color.Red, injectors[4].BackColor);
                unit.Frames();

                // Clicking button 1 clears bit 1 of the reported mask, so 0x0F becomes 0x0D, with
                // 0 in the valve byte.
                unit.Call("buttonArrInj2_Click", injectors[1], EventArgs.Empty);
                Assert.Equal(new byte[] { 0x0F, 2, 0x0D, 0 }, unit.Frames().Single());
                // NumPad8 toggles bit 7. It starts from the reported 0x0F, not from the 0x0D just
                // sent, so 0x8F goes out.
                unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.NumPad8));
                Assert.Equal(new byte[] { 0x0F, 2, 0x8F, 0 }, unit.Frames().Single());
                // The LPG valve button keeps the mask and sets the last byte to 1. The D0 key then
                // sends the same frame.
                unit.Call("buttonValveLPG_Click");
                Assert.Equal(new byte[] { 0x0F, 2, 0x0F, 1 }, unit.Frames().Single());
                unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.D0));
                Assert.Equal(new byte[] { 0x0F, 2, 0x0F, 1 }, unit.Frames().Single());
            }
        }

        [Fact]
        public void FuelSwitchButtonsAndKeys()
        {
            using (Unit unit = new Unit())
            {
                // Byte 2 of each fuel frame is the choice: buttonLPG 1, buttonForceLPG 2,
                // buttonBENZIN 0, key G 2 and key P 0.
                unit.Call("buttonLPG_Click");
                unit.Call("buttonForceLPG_Click");
                unit.Call("buttonBENZIN_Click");
                unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.G));
                unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.P));
                Assert.Equal(new byte[] { 1, 2, 0, 2, 0 }, unit.Frames().Select(f => f[2]));

                // Keys send nothing on the update tab.
                unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.F7));
                unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.G));
                Assert.Empty(unit.Frames());
            }
        }

        [Fact]
        public void SensorChoicesAreShownAndSent()
        {
            using (Unit unit = new Unit())
            {
                ComboBox temperature = unit.Get<ComboBox>("comboBoxTempS");
                // The unit numbers sensors from 1 and the combo box counts from 0. Reply 3 selects
                // item 2, choosing item 1 sends 2, and reply 2 brings back item 1. Filling the box
                // from a reply sends nothing.
                unit.Reply(0x86, 3, 0x0F);
                Assert.Equal(4, temperature.Items.Count);
                Assert.Equal(unit.Form.TempSensorArr[2], temperature.SelectedItem);
                Assert.Empty(unit.Frames());
                temperature.SelectedIndex = 1;
                Assert.Equal(new byte[] { 0x10, 1, 2 }, unit.Frames().Single());
                // The unit's reply keeps the choice and sends nothing back.
                unit.Reply(0x86, 2, 0x0F);
                Assert.Equal(unit.Form.TempSensorArr[1], temperature.SelectedItem);
                Assert.Empty(unit.Frames());

                ComboBox pressure = unit.Get<ComboBox>("comboBoxPressureSensor");
                // The pressure sensor follows the same offset of one: reply 3 selects item 2, and
                // choosing item 0 sends 1. The choice also sets PressureConst, to 7 for item 2 and
                // 3 for item 0.
                unit.Reply(0x98, 3, 3);
                Assert.Equal(2, pressure.SelectedIndex);
                Assert.Equal(7, unit.Get<int>("PressureConst"));
                Assert.Empty(unit.Frames(0x23));
                pressure.SelectedIndex = 0;
                Assert.Equal(new byte[] { 0x23, 1, 1 }, unit.Frames(0x23).Single());
                Assert.Equal(3, unit.Get<int>("PressureConst"));
            }
        }

        [Fact]
        public void VehicleSettingsAreSentAsSingleParameters()
        {
            using (Unit unit = new Unit())
            {
                // Each control sends its own two-byte 0x09 frame with a parameter number and the
                // chosen value. checkBoxRPM2 is 7, and fuel type, power, cylinders, reducer and
                // rail are 8 to 12. Meanwhile the full-curve header in Cmd09 stays 0x09, 18, 31.
                unit.Get<CheckBox>("checkBoxRPM2").Checked = true;
                unit.Get<ComboBox>("comboBoxFuelType").SelectedIndex = 1;
                unit.Get<ComboBox>("comboBoxPower").SelectedIndex = 4;
                unit.Get<ComboBox>("comboBoxCyl").SelectedIndex = 3;
                unit.Get<ComboBox>("comboBoxReducer").SelectedIndex = 2;
                unit.Get<ComboBox>("comboBoxRail").SelectedIndex = 3;
                var frames = unit.Frames();
                Assert.All(frames, f => Assert.Equal(new byte[] { 0x09, 2 }, f.Take(2)));
                Assert.Equal(new[] { "7 1", "8 1", "9 4", "10 3", "11 2", "12 3" }, frames.Select(f => f[2] + " " + f[3]));
                Assert.Equal(new byte[] { 0x09, 18, 31 }, unit.Form.Cmd09.Take(3));
                // After these changes the start-pulse slider reads 49, PowerHP 220 and BrCyl 6.
                Assert.Equal(49, unit.Get<TrackBar>("trackBarStartPulse").Value);
                Assert.Equal(220, unit.Get<short>("PowerHP"));
                Assert.Equal(6, unit.Get<byte>("BrCyl"));
            }
        }

        [Fact]
        public void MapTableIsReadEditedThroughTheDialogAndWritten()
        {
            using (Unit unit = new Unit())
            {
                // Each 0x8D reply is a column index and sixteen bytes. Column c is filled with 51
                // + c, so column 11 holds 62, which row 0 shows as 1.49. Each reply makes the form
                // request the next column, 1 through 11.
                for (byte column = 0; column < 12; column++)
                {
                    unit.Reply(0x8D, new[] { column }.Concat(Enumerable.Repeat((byte)(51 + column), 16)).ToArray());
                }
                DataGridView grid = unit.Get<DataGridView>("dataGridView1");
                Assert.Equal("1.49", grid[11, 0].Value);
                Assert.Equal(Enumerable.Range(1, 11).Select(c => (byte)c), unit.Frames().Select(f => f[2]));

                // Only column 2, rows 4 and 5, are selected, so Return edits just those two cells.
                // The dialog answers mode 1 with value 10, while the cell in column 3 keeps its
                // old value.
                grid.ClearSelection();
                grid[2, 4].Selected = true;
                grid[2, 5].Selected = true;
                Unit.Answer(d =>
                {
                    ((MapEditForm)d).comboBoxMode.SelectedIndex = 1;
                    ((MapEditForm)d).numericUpDownValue.Value = 10;
                    d.DialogResult = DialogResult.OK;
                }, () => unit.Call("dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Return)));
                Assert.Equal("1.52", grid[2, 4].Value);
                Assert.Equal("1.52", grid[2, 5].Value);
                Assert.Equal("1.42", grid[3, 4].Value);
                // Only the edited column is written, in one 0x19 frame of command, length, column
                // and rows. Rows 4 and 5 carry 66 and the other rows keep 53.
                byte[] column2 = unit.Frames(0x19).Single();
                Assert.Equal(2, column2[2]);
                Assert.Equal(new byte[] { 53, 53, 53, 53, 66, 66, 53 }, column2.Skip(3).Take(7));

                // Cancelling the dialog sends nothing.
                Unit.Answer(d => d.DialogResult = DialogResult.Cancel, () => unit.Call("dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Return)));
                Assert.Empty(unit.Frames());

                // Writing the map sends column 0 first. Each 0x8F acknowledgement carrying a
                // column index brings the next column, so acknowledging 0 sends column 1.
                unit.Call("buttonRecordMAP_Click");
                Assert.Equal(new byte[] { 0x1A, 17, 0 }.Concat(Enumerable.Repeat((byte)51, 16)), unit.Frames().Single());
                unit.Reply(0x8F, 0);
                Assert.Equal(1, unit.Frames(0x1A).Single()[2]);
            }
        }

        [Fact]
        public void CountersAreShownAndErased()
        {
            using (Unit unit = new Unit())
            {
                // The counters are read low byte first. 0x10, 0x27 is 10000 minutes, which is 166
                // h 40 min; 1, 2 is 513 cycles; and 0x3C is 60 minutes.
                unit.Reply(0x9F, 0x10, 0x27, 0, 60, 0, 0, 1, 2, 0, 0, 0x3C, 0, 0);
                Assert.Equal("166 h  40 min", unit.Get<Label>("labelWTPVal").Text);
                Assert.Equal("1 h  0 min", unit.Get<Label>("labelWTGVal").Text);
                Assert.Equal("513 cycles", unit.Get<Label>("labelBrInjVal").Text);
                Assert.Equal("1 h  0 min", unit.Get<Label>("labelMinGasLSVal").Text);
                // buttonEraseWTInj_Click sends the counters back under 0x2A with only the byte
                // that held 0x3C cleared. buttonEraseAllWTInj_Click sends thirteen zeros.
                unit.Call("buttonEraseWTInj_Click");
                Assert.Equal(new byte[] { 0x2A, 14, 1, 0x10, 0x27, 0, 60, 0, 0, 1, 2, 0, 0, 0, 0, 0 }, unit.Frames().Single());
                unit.Call("buttonEraseAllWTInj_Click");
                Assert.Equal(new byte[] { 0x2A, 14, 1 }.Concat(new byte[13]), unit.Frames().Single());
            }
        }

        [Fact]
        public void RestoreDefaultsSendsTheDefaultsWhenAnsweredYes()
        {
            using (Unit unit = new Unit())
            {
                unit.Set("SWVers", (byte)112);
                // Answering No to the confirmation sends nothing. Yes sends sixteen frames in a
                // fixed order, starting with the default curve of mode 1 and sixteen coefficients
                // of 51.
                Unit.Answer(d => d.DialogResult = DialogResult.No, () => unit.Call("buttonDefault_Click"));
                Assert.Empty(unit.Frames());

                Unit.Answer(d => d.DialogResult = DialogResult.Yes, () => unit.Call("buttonDefault_Click"));
                var frames = unit.Frames();
                Assert.Equal(new byte[] { 0x09, 0x11, 0x15, 0x02, 0x10, 0x09, 0x28, 0x29, 0x1C, 0x1D, 0x30, 0x31, 0x32, 0x17, 0x1B, 0x1A }, frames.Select(f => f[0]));
                Assert.Equal(new byte[] { 0x09, 18, 31, 1 }.Concat(Enumerable.Repeat((byte)51, 16)), frames[0]);
                Assert.Equal(new byte[] { 0x11, 2, 5, 2 }, frames[1]);
                Assert.Equal(new byte[] { 0x15, 1, 40 }, frames[2]);
                Assert.Equal(new byte[] { 0x09, 5, 7, 0, 0, 255, 255 }, frames[5]);
                // The defaults also rewrite the map column by column: acknowledging column c sends
                // column c + 1. After acknowledgements 0 to 10, the last frame is column 11.
                for (byte column = 0; column < 11; column++)
                {
                    unit.Reply(0x8F, column);
                }
                Assert.Equal(11, unit.Frames().Last()[2]);
                // Acknowledging column 11 ends the map and sends the remaining eleven settings,
                // after which FL_Connected is false.
                unit.Reply(0x8F, 11);
                Assert.Equal(new byte[] { 0x20, 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x2B, 0x2D, 0x2E, 0x2F }, unit.Frames().Select(f => f[0]));
                Assert.False(unit.Get<bool>("FL_Connected"));
            }
        }

        [Fact]
        public void NozzleCalculatorEstimatesTheDiameter()
        {
            using (Unit unit = new Unit())
            {
                // The label is read inside the callback, while the dialog is still open, after
                // power 150, four cylinders and 1.5 have been entered.
                string shown = null;
                Unit.Answer(d =>
                {
                    NozzleCalcForm calc = (NozzleCalcForm)d;
                    calc.numericUpDownPower.Value = 150;
                    calc.numericUpDownCyl.Value = 4;
                    calc.numericUpDownPressure.Value = 1.5M;
                    shown = calc.labelNozzle.Text;
                    d.DialogResult = DialogResult.OK;
                }, () => unit.Call("buttonNozzlesCalc_Click"));
                Assert.Equal("1.94", shown);
            }
        }

        [Fact]
        public void FunctionKeysPickTabsAndSubtabs()
        {
            using (Unit unit = new Unit())
            {
                TabControl tabs = unit.Get<TabControl>("tabControl1");
                // F1 to F12 select pages in order. F4 to F6 all land on tabPage4 and pick its
                // three diagnostic subtabs, and F8 to F10 land on tabPage8 and pick the advanced
                // subtabs. For k below 6 the subtab belongs to tabControlDiagnostics.
                string[] pages = { "tabPage1", "tabPage2", "tabPage3", "tabPage4", "tabPage4", "tabPage4", "tabPage5", "tabPage8", "tabPage8", "tabPage8", "tabPage7", "tabPage10" };
                string[] subpages = { null, null, null, "tabPageDiag1", "tabPageDiag2", "tabPageDiag3", null, "tabPageAdv1", "tabPageAdv2", "tabPageAdv3", null, null };
                for (int k = 0; k < 12; k++)
                {
                    unit.Call("Form1_KeyUp", unit.Form, new KeyEventArgs(Keys.F1 + k));
                    Assert.Equal(pages[k], tabs.SelectedTab.Name);
                    if (subpages[k] != null)
                    {
                        TabControl sub = unit.Get<TabControl>(k < 6 ? "tabControlDiagnostics" : "tabControlAdvance");
                        Assert.Equal(subpages[k], sub.SelectedTab.Name);
                    }
                }
            }
        }

        [Fact]
        public void SettingsDialogReopensThePortAndSwitchesToGreek()
        {
            using (Unit unit = new Unit())
            {
                // The saved port is what the dialog shows and what the reopened port uses.
                string port = (string)Unit.Settings["SPort"];
                try
                {
                    Unit.Answer(d =>
                    {
                        SettingsForm settings = (SettingsForm)d;
                        Assert.Equal(port, settings.comboBoxPort.Text);
                        settings.comboBoxLanguage.SelectedItem = "Ελληνικά";
                        d.DialogResult = DialogResult.OK;
                    }, () => unit.Call("buttonSettings_Click"));
                    System.IO.Ports.SerialPort sp = unit.Get<System.IO.Ports.SerialPort>("sp");
                    Assert.True(sp.IsOpen);
                    Assert.Equal(port, sp.PortName);
                    // Ελληνικά sets SelLang to 3, so captions come from row 3 of Languages. That
                    // row has to differ from the English row 0 for the check to mean anything.
                    // Live data shown afterwards also uses row 3, and the choice is saved in
                    // SLanguage.
                    Assert.Equal(3, unit.Get<int>("SelLang"));
                    Assert.Equal(unit.Form.Languages[3, 30], unit.Get<Button>("buttonSAutoTuning").Text);
                    Assert.NotEqual(unit.Form.Languages[0, 30], unit.Form.Languages[3, 30]);
                    unit.Reply(0x84, Unit.Live(status: 4));
                    Assert.Equal(unit.Form.Languages[3, 55], unit.Get<Label>("label_LowPr").Text);
                    Assert.Equal("Ελληνικά", Unit.Settings["SLanguage"]);
                }
                finally
                {
                    // The saved settings are reset to COM1 and English and written with Save. Only
                    // after that is SPort set back in memory, so the saved copy keeps COM1 while
                    // this process keeps the port under test.
                    Unit.Settings["SPort"] = "COM1";
                    Unit.Settings["SLanguage"] = "English";
                    Unit.Settings.Save();
                    Unit.Settings["SPort"] = port;
                }
            }
        }

        [Fact]
        public void ObdConnectsTracksValuesAndReadsErrorCodes()
        {
            using (Unit unit = new Unit())
            {
                // Connecting sends {0x60, 1, 3}. The 0x83 answer brings two more requests, with 2
                // and 6 in byte 2, and the 0x82 answer with 3 shows as CAN Hi-Speed.
                unit.Call("buttonOBD_CONNECT_Click");
                Assert.Equal(new byte[] { 0x60, 1, 3 }, unit.Frames().Single());
                unit.Reply(0xE0, 0x83, 1, 1);
                Assert.Equal(new byte[] { 2, 6 }, unit.Frames().Select(f => f[2]));
                unit.Reply(0xE0, 0x82, 1, 3);
                Assert.Equal("CAN Hi-Speed", unit.Get<Label>("labelOBDVariant").Text);
                unit.Reply(0xE0, 0x86, 3, 0x11, 0x21, 0x51);
                Assert.Equal(unit.Form.Languages[0, 137], unit.Get<Label>("labelOBD").Text);
                Button[] buttons = unit.Get<Button[]>("buttonArrOBD");
                unit.Call("buttonArrOBD_Click", buttons[0], EventArgs.Empty);
                unit.Call("buttonArrOBD_Click", buttons[4], EventArgs.Empty);
                Assert.Equal(new byte[] { 0x60, 3, 4, 0, 0x11 }, unit.Frames().Last());
                // The 0x84 values for tracked buttons 0 and 4 land in labelArrOBDVal at the same
                // indices, and button 0's value is also shown in labelOBD_STFT.
                unit.Reply(0xE0, 0x84, 4, 1, 64, 1, 200);
                Label[] values = unit.Get<Label[]>("labelArrOBDVal");
                Assert.Equal("-50  %", values[0].Text);
                Assert.Equal("-50  %", unit.Get<Label>("labelOBD_STFT").Text);
                Assert.Equal("78  %", values[4].Text);

                unit.Get<TabControl>("tabControl1").SelectedIndex = 3;
                unit.Get<TabControl>("tabControlDiagnostics").SelectedTab = unit.Get<TabPage>("tabPageDiag3");
                // Reading errors sends requests 5 and 7 and resets the live values to N/A. Each
                // error code arrives as two bytes shown in hex after P: 0x01, 0x71 gives P0171 and
                // 0x03, 0x00 gives P0300. The first code's description is then shown.
                unit.Call("buttonOBD_READ_ERS_Click");
                Assert.Equal(new byte[] { 5, 7 }, unit.Frames().Select(f => f[2]));
                Assert.Equal("N/A", values[0].Text);
                unit.Reply(0xE0, 0x87, 5, 2, 0x01, 0x71, 0x03, 0x00);
                ListBox errors = unit.Get<ListBox>("listBoxOBDErrors");
                Assert.Equal(new[] { "P0171", "P0300" }, errors.Items.Cast<string>());
                Assert.Equal("P0171 System too Lean (Bank 1)", unit.Get<TextBox>("textBoxOBDErrorsDescription").Text);
                // Clearing sends {0x60, 1, 8}. The 0x88 answer empties the list, and an 0x87
                // answer with no codes shows message 138.
                unit.Call("buttonOBD_CLEAR_ERS_Click");
                Assert.Equal(new byte[] { 0x60, 1, 8 }, unit.Frames().Single());
                unit.Reply(0xE0, 0x88, 0);
                Assert.Empty(errors.Items);
                unit.Reply(0xE0, 0x87, 1, 0);
                Assert.Equal(unit.Form.Languages[0, 138], unit.Get<TextBox>("textBoxOBDErrorsDescription").Text);

                // Leaving the tab tracks the saved values again (a tab control with no window raises no event here).
                unit.Get<TabControl>("tabControl1").SelectedIndex = 0;
                unit.Call("tabControl1_SelectedIndexChanged");
                Assert.Equal(new byte[] { 0x60, 3, 4, 0, 0x11 }, unit.Frames().Single());
                unit.Call("buttonCLRVariant_Click");
                Assert.Equal(new byte[] { 0x60, 2, 2, 0 }, unit.Frames().Single());
            }
        }

        [Fact]
        public void FirmwareIsWrittenReadBackAndVerified()
        {
            using (Unit unit = new Unit())
            {
                // The file is coded with seed 0x2B and end code 0xA5, and the form starts with
                // 0x73, 0. The unit's 0xF3 answer repeats those two bytes, and the form replies
                // with two codes in bytes 2 and 3.
                Firmware.Open(unit, Firmware.Make(0x2B, 0xA5, 100));
                unit.Call("buttonSend_Click");
                Assert.Equal(new byte[] { 0x73, 0 }, unit.Frames().Single());
                unit.Reply(0xF3, 0x2B, 0xA5);
                byte[] codes = unit.Frames().Single();
                byte code1 = codes[2], code2 = codes[3], key = code2;
                // Both directions use a rolling key that starts at code2 and grows by code2 after
                // each byte. decode XORs with 0x55 + key and then subtracts code1; encode adds
                // code1 and then XORs. Run from the same key, each undoes the other.
                Func<byte, byte> decode = b => { byte r = (byte)((b ^ (0x55 + key)) - code1); key += code2; return r; };
                Func<byte, byte> encode = b => { byte r = (byte)((b + code1) ^ (0x55 + key)); key += code2; return r; };
                var flash = new System.Collections.Generic.Dictionary<int, byte[]>();
                // An empty 0xF2 answer starts the transfer. Each later frame is answered with its
                // command plus 0x80, until the form sends 0x74. A 0x70 frame has its decoded block
                // stored under its address and gets the address echoed. Any other frame gets the
                // address plus the stored block, encoded again, so the form can verify what it
                // wrote.
                unit.Reply(0xF2);
                byte[] frame;
                while ((frame = unit.Frames().Single())[0] != 0x74)
                {
                    // The key restarts at code2 for each frame and again for the reply, so the
                    // address bytes are always coded first.
                    key = code2;
                    int address = decode(frame[2]) * 256 + decode(frame[3]);
                    if (frame[0] == 0x70) flash[address] = frame.Skip(4).Select(decode).ToArray();
                    key = code2;
                    byte[] reply = { encode((byte)(address >> 8)), encode((byte)address) };
                    unit.Reply((byte)(frame[0] + 0x80), frame[0] == 0x70 ? reply : reply.Concat(flash[address].Select(encode)).ToArray());
                }
                // The 100-byte image lands in two blocks 0x40 apart, at 0x800 and 0x840.
                Assert.Equal(new[] { 0x800, 0x840 }, flash.Keys);
                Assert.Equal(unit.Form.Languages[0, 127], unit.Get<Label>("labelUpdate").Text);
            }
        }
    }

    /// <summary>A small firmware file coded as the update expects it.</summary>
    public static class Firmware
    {
        public static byte[] Make(byte seed, byte endCode, int length)
        {
            // Image byte a is a × 7 + 0x55, and each byte is coded as ((b + seed × (a + 1)) & 255)
            // XOR 0xAA. For a = 0 and seed 0x2B that is 85 + 43 = 128, which XOR 0xAA gives 0x2A.
            // The checksum is uint.MaxValue minus the byte sum minus 5; its four bytes follow the
            // image, then the end code and eleven zeros.
            byte[] image = Enumerable.Range(0, length).Select(a => (byte)(a * 7 + 0x55)).ToArray();
            uint check = uint.MaxValue - (uint)image.Sum(b => b) - 5;
            return image.Select((b, a) => (byte)(((b + seed * (a + 1)) & 255) ^ 0xAA))
                .Concat(BitConverter.GetBytes(check)).Concat(new byte[] { endCode }).Concat(new byte[11]).ToArray();
        }

        public static void Open(Unit unit, byte[] file)
        {
            // GetTempFileName creates an empty file, which then receives the coded bytes.
            string path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(path, file);
            // The file name is typed into the dialog and Open pressed.
            OpenFileDialog open = unit.Get<OpenFileDialog>("openFileDialogUECU");
            // The dialog's file-name box and Open button are non-public FileDialog fields, reached
            // by reflection so the test can fill in and submit the modal dialog.
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Another program holds the file open for reading and lets others only read it.
            using (System.IO.File.OpenRead(path))
                Unit.Answer(d =>
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(open)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(open)).PerformClick();
                }, () => unit.Call("buttonUpdateOpen_Click"));
            // The read handle is closed when the using block ends, so the file can be deleted. By
            // then the form has to hold the whole file in brarr_Temp.
            System.IO.File.Delete(path);
            Assert.Equal(file, unit.Get<byte[]>("brarr_Temp"));
        }
    }
}
