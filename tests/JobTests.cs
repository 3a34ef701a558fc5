using System;
using System.Linq;
using System.Windows.Forms;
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
                unit.Tick();
                Assert.Equal(new byte[] { 0x0A, 2, 0x11, 0x1F }, unit.Frames(0x0A).Single());
                byte[] coefficients = Enumerable.Range(40, 16).Select(b => (byte)b).ToArray();
                unit.Reply(0x85, new byte[] { 2 }.Concat(coefficients).ToArray());
                Assert.Equal((decimal)unit.Form.HextoOne(55), unit.Get<NumericUpDown[]>("numericUpDownArr")[15].Value);
                Assert.Equal(CheckState.Checked, unit.Get<CheckedListBox>("checkedListBox3").GetItemCheckState(2));
                var frames = unit.Frames();
                Assert.Equal(new byte[] { 0x0A, 2, 0x10, 0x30 }, frames.Single());

                byte[] block = new byte[16];
                block[2] = 7;
                block[3] = 3;
                block[11] = 51;
                unit.Reply(0x85, block);
                Assert.Equal("7 sec", unit.Get<Label>("labelDcold").Text);
                Assert.Equal("0.60 bar", unit.Get<Label>("labelPressPr").Text);
                frames = unit.Frames();
                byte[] expected = { 0x03, 0x16, 0x04, 0x10, 0x06, 0x0E, 0x0A, 0x1B, 0x1C, 0x1D, 0x17, 0x1E, 0x20, 0x21, 0x22, 0x23, 0x24,
                    0x25, 0x26, 0x27, 0x28, 0x29, 0x2A, 0x2B, 0x2D, 0x2E, 0x2F, 0x30, 0x31, 0x32, 0x60 };
                Assert.Equal(expected, frames.Select(f => f[0]));
                Assert.Equal(new byte[] { 0x0A, 2, 6, 7 }, frames[6]);

                unit.Reply(0x85, 1, 1, 3, 2, 0, 4);
                Assert.True(unit.Get<CheckBox>("checkBoxRPM2").Checked);
                Assert.Equal(1, unit.Get<ComboBox>("comboBoxFuelType").SelectedIndex);
                Assert.Equal(3, unit.Get<ComboBox>("comboBoxPower").SelectedIndex);
                Assert.Equal(2, unit.Get<ComboBox>("comboBoxCyl").SelectedIndex);
                Assert.Equal(4, unit.Get<ComboBox>("comboBoxRail").SelectedIndex);
                frames = unit.Frames();
                Assert.DoesNotContain(frames, f => f[0] == 0x09 && f[2] >= 8);
                Assert.Contains(frames, f => f.SequenceEqual(new byte[] { 0x18, 1, 0 }));

                unit.Tick();
                Assert.Empty(unit.Frames(0x0A));
            }
        }

        [Fact]
        public void SwitchoverTemperatureIsSentTenTicksAfterTheLastChange()
        {
            using (Unit unit = new Unit())
            {
                unit.Set("FL_Connected", true);
                unit.Call("buttonTempPrP_Click");
                unit.Tick(5);
                unit.Call("buttonTempPrP_Click");
                unit.Tick(9);
                Assert.Empty(unit.Frames(0x02));
                unit.Tick();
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
                boxes[1].Value = 1.6m;
                unit.Frames();
                unit.Call("buttonCurve2_Click");
                byte[] last = unit.Frames(0x09).Last();
                Assert.Equal(new byte[] { 0x09, 18, 31, 1, 51 }.Concat(Enumerable.Repeat(unit.Form.OnetoHex(1.6m), 15)), last);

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
                unit.Get<ComboBox>("comboBoxCyl").SelectedIndex = 1;
                unit.Get<ComboBox>("comboBoxPower").SelectedIndex = 2;
                unit.Set("SWVers", (byte)112);
                unit.Call("buttonSAutoTuning_Click");
                Assert.Equal(unit.Form.Languages[0, 31], unit.Get<Button>("buttonSAutoTuning").Text);
                for (int i = 0; i < 61; i++) unit.Reply(0x84, Unit.Live());
                Assert.Equal(3, unit.Get<int>("Alg_Step"));
                unit.Reply(0x84, Unit.Live(petrol: 150));
                unit.Reply(0x84, Unit.Live());
                Assert.Equal(7.68f, unit.Get<float>("MaxPetrolTime"), 3);
                unit.Call("buttonATNext_Click");
                unit.Call("buttonATNext_Click");
                Assert.Equal(5, unit.Get<int>("Alg_Step"));
                Assert.Equal(2, unit.Frames(0x0B).Last()[2]);

                // The handler acts on the fuel state of the frame before, so each phase takes two frames.
                unit.Reply(0x84, Unit.Live());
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
                unit.Frames();
                unit.Reply(0x84, Unit.Live(status: 3, gas: 98));

                Assert.Equal(0, unit.Get<int>("Alg_Step"));
                Assert.Equal(unit.Form.Languages[0, 30], unit.Get<Button>("buttonSAutoTuning").Text);
                var frames = unit.Frames();
                Assert.Contains(frames, f => f[0] == 0x09 && f[1] == 18);
                byte[,] map = unit.Get<byte[,]>("MAPTable");
                byte[] koef = unit.Get<byte[]>("akoefWork");
                Assert.Equal(unit.Form.OnetoHex((decimal)(unit.Form.HextoOne(koef[9]) * 1.02f)), map[9, 9]);
                Assert.Equal(map[9, 0], frames.Last(f => f[0] == 0x1A)[12]);
                Assert.Equal(0, frames.Last(f => f[0] == 0x0B)[2]);
            }
        }

        [Fact]
        public void AutoTuningRefusesAColdEngine()
        {
            using (Unit unit = new Unit())
            {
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
                unit.Get<CheckBox>("checkBoxHandTune").Checked = true;
                Assert.Equal(0, unit.Frames(0x0B).Single()[2]);
                unit.Get<TrackBar>("trackBarKoef").Value = 70;
                unit.Tick(4);
                Assert.Empty(unit.Frames(0x09));
                unit.Tick();
                byte benzinCK = unit.Get<byte>("Benzin_CK");
                Assert.Equal(70, unit.Frames(0x09).Single()[4 + benzinCK]);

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
                unit.Reply(0xE0, 0x86, 2, 0x11, 0x91);
                Button[] buttons = unit.Get<Button[]>("buttonArrOBD");
                Assert.True(buttons[0].Enabled && buttons[8].Enabled && !buttons[1].Enabled);
                Assert.Equal(new byte[] { 0x60, 3, 4, 0, 0 }, unit.Frames(0x60, 4).Single());
                unit.Call("buttonArrOBD_Click", buttons[0], EventArgs.Empty);
                unit.Call("buttonArrOBD_Click", buttons[8], EventArgs.Empty);
                Assert.Equal(new byte[] { 0x60, 3, 4, 1, 1 }, unit.Frames(0x60, 4).Last());
                Assert.Equal(unit.Form.Languages[0, 168], buttons[8].Text);
                Assert.True(Unit.Shown(unit.Get<Label>("labelOBD_Lambda")));
                unit.Call("buttonArrOBD_Click", buttons[0], EventArgs.Empty);
                Assert.Equal(new byte[] { 0x60, 3, 4, 1, 0 }, unit.Frames(0x60, 4).Single());
                Assert.Equal(System.Drawing.Color.Red, buttons[0].BackColor);
            }
        }
    }
}
