/*
 * Checks Form1's low-level behaviour through a Unit wrapper: the state after startup, how bytes
 * sent and received on the serial link are framed, and the conversions between raw bytes and
 * coefficients or temperatures. Each test builds its own Unit in a using block, so nothing carries
 * over between tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LANLABEX;
using Xunit;

namespace GasEcu.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartsWithPortOpenAndEnglishCaptions()
        {
            using (Unit unit = new Unit())
            {
                Assert.True(unit.Get<System.IO.Ports.SerialPort>("sp").IsOpen);
                TabControl tabs = unit.Get<TabControl>("tabControl1");
                Assert.Equal(new[] { "tabPage1", "tabPage2", "tabPage3", "tabPage4", "tabPage5", "tabPage7", "tabPage8", "tabPage10" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.All(tabs.TabPages.Cast<TabPage>(), p => Assert.NotEqual("", p.Text));
                Assert.Equal(unit.Form.Languages[0, 30], unit.Get<Button>("buttonSAutoTuning").Text);
            }
        }

        [Fact]
        public void TxFrameDoublesSyncBytesAndEndsWithChecksum()
        {
            using (Unit unit = new Unit())
            {
                // The expected bytes are a sync byte, the payload with its 0x55 written twice, and
                // a checksum of 255 minus the payload sum: 9 + 2 + 85 + 7 = 103, and 255 − 103 =
                // 152.
                unit.Form.TX_ISR(new byte[] { 0x09, 2, 0x55, 7 });
                Assert.Equal(new byte[] { 0x55, 0x09, 2, 0x55, 0x55, 7, 152 }, unit.Raw());
                // 11 + 1 + 158 = 170, so the checksum is 85 and goes out doubled.
                unit.Form.TX_ISR(new byte[] { 0x0B, 1, 158 });
                Assert.Equal(new byte[] { 0x55, 0x0B, 1, 158, 0x55, 0x55 }, unit.Raw());
            }
        }

        [Fact]
        public void RxParsesSplitEscapedBadAndInterruptedFrames()
        {
            using (Unit unit = new Unit())
            {
                TextBox hv = unit.Get<TextBox>("textBoxHV");
                // The frame carries 0x55 as data. After the first three bytes it is incomplete, so
                // the text box stays empty; once the rest arrives it shows 85, the decimal value
                // of 0x55.
                byte[] frame = Unit.Frame(0x80, 0x55, 7);
                unit.Write(frame.Take(3).ToArray());
                Assert.Equal("", hv.Text);
                unit.Write(frame.Skip(3).ToArray());
                Assert.Equal("85", hv.Text);

                byte[] bad = Unit.Frame(0x80, 9, 9);
                bad[bad.Length - 1]++;
                unit.Write(bad);
                Assert.Equal("85", hv.Text);

                // This frame announces two data bytes but stops after one. The reply that follows
                // must still be read in full, so its own sync byte has to start a new frame.
                unit.Write(new byte[] { 0x55, 0x80, 2, 3 });
                unit.Reply(0x80, 4, 5);
                Assert.Equal("4", hv.Text);
                Assert.Equal("5", unit.Get<TextBox>("textBoxSV").Text);
            }
        }

        [Fact]
        public void CoefficientConversionGivesEveryRawByteBack()
        {
            using (Unit unit = new Unit())
            {
                Assert.Equal(1.0f, unit.Form.HextoOne(0));
                Assert.Equal(2.5f, unit.Form.HextoOne(191), 2);
                for (int b = 0; b <= 191; b++)
                {
                    Assert.Equal(b, unit.Form.OnetoHex((decimal)unit.Form.HextoOne((byte)b)));
                }
            }
        }

        [Fact]
        public void TemperatureTablesRoundTripAndClampAtTheirEnds()
        {
            using (Unit unit = new Unit())
            {
                Form1 f = unit.Form;
                for (int t = 0; t <= 100; t++)
                {
                    Assert.Equal(t + "°C", f.SetMinMaxTemp(f.SetTByte((byte)t, f.abTemp1, f.atTemp1), f.abTemp1, f.atTemp1));
                    Assert.Equal(t + "°C", f.SetMinMaxTemp(f.SetTByte((byte)t, f.abTemp2, f.atTemp2), f.abTemp2, f.atTemp2));
                }
                // Raw 255 on the first table decodes to its −20°C end and also leaves −20 in
                // TempTemp. Raw 0 on the second table gives its 120°C end, and 200°C, beyond the
                // first table, encodes to abTemp1[7].
                Assert.Equal("-20°C", f.SetMinMaxTemp(255, f.abTemp1, f.atTemp1));
                Assert.Equal(-20f, f.TempTemp);
                Assert.Equal("120°C", f.SetMinMaxTemp(0, f.abTemp2, f.atTemp2));
                Assert.Equal(f.abTemp1[7], f.SetTByte(200, f.abTemp1, f.atTemp1));
            }
        }
    }
}
