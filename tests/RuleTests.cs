/*
 * Drives the real Form1 through the Unit harness and checks the bytes it sends back. Each test
 * feeds the form unit frames with Reply, runs the 1 s timer with Tick, or sets private fields and
 * calls handlers by reflection. It then drains the frames sent since the last drain and compares
 * them byte for byte. Frames() empties the buffer on every call, so each assertion sees only what
 * the steps since the previous call produced. The user settings are one static object, so a test
 * that changes a setting restores it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LANLABEX;
using Xunit;

namespace GasEcu.Tests
{
    /// <summary>The rules, branches and error paths the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void BusyPortIsReported()
        {
            // Saved because Settings is shared by every test and Unit's constructor also writes
            // SPort; the finally block puts it back even when an assertion fails.
            string port = Unit.Settings["SPort"] as string;
            Unit.Settings["SPort"] = "/nonexistent/COM9";
            Form1 form = null;
            string shown = null;
            try
            {
                // The constructor opens a modal window for the unopenable port. Answer's timer
                // records the window's text and type name, then closes it with OK so the
                // constructor can return.
                Unit.Answer(d => { shown = d.Text + "|" + d.GetType().Name; d.DialogResult = DialogResult.OK; }, () => form = new Form1());
                Assert.Contains("MessageBox", shown);
                // The flag is read by reflection because this test has no Unit to call Get on.
                Assert.True((bool)typeof(Form1).GetField("FL_PortBusy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form));
            }
            finally
            {
                Unit.Settings["SPort"] = port;
                // form stays null if the constructor threw, so Dispose is guarded.
                if (form != null) form.Dispose();
            }
        }

        [Fact]
        public void WatchdogAsksForLiveDataThenReconnects()
        {
            using (Unit unit = new Unit())
            {
                unit.Set("FL_Connected", true);
                // Twenty-nine quiet ticks send nothing. The thirtieth makes the next RX_ISR send
                // {0x07, 0}.
                unit.Tick(29);
                unit.Form.RX_ISR();
                Assert.Empty(unit.Frames());
                unit.Tick();
                unit.Form.RX_ISR();
                Assert.Equal(new byte[] { 0x07, 0 }, unit.Frames().Single());
                // A live frame starts the count again (its own RX_ISR call still sends one Cmd07 first).
                unit.Reply(0x84, Unit.Live());
                unit.Tick(39);
                unit.Form.RX_ISR();
                Assert.Empty(unit.Frames(0x06));
                unit.Tick();
                unit.Form.RX_ISR();
                Assert.Equal(new byte[] { 0x06, 0x0E }, unit.Frames().Select(f => f[0]));
                Assert.False(unit.Get<bool>("FL_Connected"));
                unit.Tick();
                // Once disconnected, the next tick alone sends the {0x0A, 2, 0x11, 0x1F} frame.
                Assert.Equal(new byte[] { 0x0A, 2, 0x11, 0x1F }, unit.Frames().Single());
            }
        }

        [Fact]
        public void LostBootBlockIsResentUntilTheRetriesRunOut()
        {
            using (Unit unit = new Unit())
            {
                unit.Set("FL_Connected", true);
                unit.Reply(0xF2);
                // Keeps the block sent after the 0xF2 reply; each resend must match it exactly.
                byte[] block = unit.Frames(0x70).Single();
                unit.Tick(9);
                Assert.Empty(unit.Frames());
                // Nine ticks pass quietly, then each of three further ten-tick spans resends the
                // block once. After that, thirty more ticks send nothing.
                for (int retry = 0; retry < 3; retry++)
                {
                    unit.Tick(10);
                    Assert.Equal(block, unit.Frames().Single());
                }
                unit.Tick(30);
                Assert.Empty(unit.Frames());
            }
        }

        [Fact]
        public void AdvancedParametersAreSentOnlyOnceTheUnitHasReportedThem()
        {
            using (Unit unit = new Unit())
            {
                TrackBar rpm = unit.Get<TrackBar>("trackBarRPMGtoP");
                TrackBar timeCyl = unit.Get<TrackBar>("trackBarTimeCyl");
                CheckBox together = unit.Get<CheckBox>("checkBoxTogether");
                rpm.Value = 40;
                timeCyl.Value = 10;
                together.Checked = true;
                // Until the unit has reported these parameters, moving the controls sends no
                // frame.
                Assert.Empty(unit.Frames());

                unit.Reply(0x92, 0x03, 0x0D);
                unit.Reply(0x9A, 5);
                unit.Reply(0x93, 1);
                Assert.Equal(30, rpm.Value);
                Assert.Equal("3000", unit.Get<Label>("labelRPMGtoP").Text);
                Assert.Equal(5, timeCyl.Value);
                Assert.False(together.Checked);
                // Values set from the unit's replies are not echoed back as frames.
                Assert.Empty(unit.Frames());

                rpm.Value = 25;
                rpm.Value = 81;
                timeCyl.Value = 21;
                together.Checked = true;
                // Each rpm change sends its own 0x1D frame. At 81 the payload is FF-FF and the
                // label shows language text 95 instead of a number.
                Assert.Equal(new[] { "1D-02-03-A9", "1D-02-FF-FF", "25-01-FF", "1E-01-02" }, unit.Frames().Select(f => BitConverter.ToString(f)));
                Assert.Equal(unit.Form.Languages[0, 95], unit.Get<Label>("labelRPMGtoP").Text);

                // A value the unit sends back while a read is pending is not echoed.
                unit.Form.Cmd17[2] = 0xFF;
                // With Cmd17[2] at 0xFF, the 0x8C reply sends nothing. A user change afterwards
                // still sends {0x17, 1, 5}.
                unit.Reply(0x8C, 3);
                Assert.Empty(unit.Frames());
                unit.Get<NumericUpDown>("numericUpDownPPH").Value = 5;
                Assert.Equal(new byte[] { 0x17, 1, 5 }, unit.Frames().Single());
            }
        }

        [Fact]
        public void AdvancedParametersAreSentAfterTheirDelay()
        {
            using (Unit unit = new Unit())
            {
                unit.Set("FL_Connected", true);
                unit.Reply(0x95, 100);
                unit.Reply(0x9E, 20);
                unit.Reply(0x9B, 50);
                unit.Reply(0xA0, 0, 0, 0, 0);
                unit.Get<TrackBar>("trackBarSecPPH").Value = 12;
                unit.Get<TrackBar>("trackBarOverlap").Value = 100;
                unit.Get<TrackBar>("trackBarPWM").Value = 30;
                unit.Get<TrackBar>("trackBarStartPulse").Value = 60;
                unit.Get<TrackBar>("trackBarMinGASTime").Value = 40;
                unit.Get<TrackBar>("trackBarIgnGAS").Value = 30;
                unit.Get<TrackBar>("trackBarHtoS").Value = 100;
                unit.Get<TrackBar>("trackBarReserve").Value = 77;
                unit.Get<TrackBar>("trackBarSLDelay").Value = 3;
                // The delay label shows one more than the track bar: 3 gives "4 sec".
                Assert.Equal("4 sec", unit.Get<Label>("labelSLDelay").Text);
                // The 0x31 frame goes out on the fifth tick. The other eight parameters wait five
                // more ticks and then go out together in the listed order.
                unit.Tick(4);
                Assert.Empty(unit.Frames());
                unit.Tick();
                Assert.Equal(new byte[] { 0x31, 1, 3 }, unit.Frames().Single());
                unit.Tick(4);
                Assert.Empty(unit.Frames());
                unit.Tick();
                // The 0x2F byte comes from the form's own SetTByte with its tables, so the test
                // follows whatever those tables hold.
                Assert.Equal(new[] { "22-05-00-4D-00-00-00", "20-01-78", "26-01-3C", "28-01-64", "29-01-1E", "2B-05-01-70-17-00-00", "2E-01-28",
                    "2F-01-" + unit.Form.SetTByte(30, unit.Form.abTemp2, unit.Form.atTemp2).ToString("X2") },
                    unit.Frames().Select(f => BitConverter.ToString(f)));

                // MultiplierB is set directly before calibrating. Calibrate sends {0x27, 1, 0x0F};
                // the cable button sends {0x32, 1, 2} and changes its text to language text 184.
                unit.Set("MultiplierB", 205f);
                unit.Call("buttonCalibrate_Click");
                unit.Call("cButtonUsingCable_Click");
                Assert.Equal(new[] { "27-01-0F", "32-01-02" }, unit.Frames().Select(f => BitConverter.ToString(f)));
                Assert.Equal(unit.Form.Languages[0, 184], unit.Get<Button>("cButtonUsingCable").Text);
            }
        }

        [Fact]
        public void MapReplaceBelowOneSetsTheLowestCoefficient()
        {
            using (Unit unit = new Unit())
            {
                // The 0x8D reply fills the grid from mode 4 and sixteen raw 102s; the drain
                // discards what the reply caused.
                unit.Reply(0x8D, new byte[] { 4 }.Concat(Enumerable.Repeat((byte)102, 16)).ToArray());
                unit.Frames();
                DataGridView grid = unit.Get<DataGridView>("dataGridView1");
                grid.ClearSelection();
                grid[4, 2].Selected = true;
                // Return on cell [4,2] opens MapEditForm, answered with 50. The cell then reads
                // "1.00" and its neighbour [4,3] "1.80". In the 0x19 frame the third raw value
                // becomes 0 while the others stay 102.
                Unit.Answer(d =>
                {
                    ((MapEditForm)d).numericUpDownValue.Value = 50;
                    d.DialogResult = DialogResult.OK;
                }, () => unit.Call("dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Return)));
                Assert.Equal("1.00", grid[4, 2].Value);
                Assert.Equal("1.80", grid[4, 3].Value);
                Assert.Equal(new byte[] { 0x19, 17, 4, 102, 102, 0, 102 }, unit.Frames(0x19).Single().Take(7));
            }
        }

        [Fact]
        public void ObdSelfTestStepsAndTheirFailure()
        {
            using (Unit unit = new Unit())
            {
                Label state = unit.Get<Label>("labelOBD");
                unit.Call("buttonOBD_Test_Click");
                Assert.Equal(new byte[] { 0x60, 1, 2 }, unit.Frames().Single());
                // Each 0xE0 reply with 0x82 and 3 advances the test one step. The frame grows from
                // {0x60,3,…} to {0x60,4,…}, and a final 0x82 with 1 moves to sub-command 3.
                unit.Reply(0xE0, 0x82, 1, 3);
                Assert.Equal(new byte[] { 0x60, 3, 2, 1, 1 }, unit.Frames().Single());
                unit.Reply(0xE0, 0x82, 1, 3);
                Assert.Equal(new byte[] { 0x60, 4, 2, 2, 3, 1 }, unit.Frames().Single());
                unit.Reply(0xE0, 0x82, 1, 1);
                Assert.Equal(new byte[] { 0x60, 1, 3 }, unit.Frames().Single());
                // The 0x83 reply ends the run with "Test_OBD is OK" and a {0x60, 1, 9} frame.
                unit.Reply(0xE0, 0x83, 1, 1);
                Assert.Equal("Test_OBD is OK", state.Text);
                Assert.Equal(new byte[] { 0x60, 1, 9 }, unit.Frames().Single());

                unit.Call("buttonOBD_Test_Click");
                // A 0x82 reply with 1 at the first step ends the run with "Error CAN driver" and
                // the same closing frame.
                unit.Reply(0xE0, 0x82, 1, 1);
                Assert.Equal("Error CAN driver", state.Text);
                Assert.Equal(new byte[] { 0x60, 1, 9 }, unit.Frames().Last());
            }
        }

        [Fact]
        public void FirmwareWithAWrongChecksumIsRefused()
        {
            using (Unit unit = new Unit())
            {
                byte[] file = Firmware.Make(0x2B, 0xA5, 100);
                // Changing one byte near the end makes the file's contents disagree with what it
                // carries.
                file[file.Length - 16]++;
                Firmware.Open(unit, file);
                unit.Call("buttonSend_Click");
                // The reply repeats the two bytes given to Make. The form refuses, shows language
                // text 130 and sends {0x74, 0}.
                unit.Reply(0xF3, 0x2B, 0xA5);
                Assert.Equal(unit.Form.Languages[0, 130], unit.Get<Label>("labelUpdate").Text);
                Assert.Equal(new byte[] { 0x74, 0 }, unit.Frames().Last());

                unit.Call("buttonSend_Click");
                // With a different second byte, the label shows language text 129 instead.
                unit.Reply(0xF3, 0x2B, 0xA4);
                Assert.Equal(unit.Form.Languages[0, 129], unit.Get<Label>("labelUpdate").Text);
            }
        }
    }
}
