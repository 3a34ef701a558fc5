using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using LANLABEX.Properties;

namespace LANLABEX
{
    /// <summary>
    /// A small fixed dialog laid out as rows of a caption and a control.
    /// </summary>
    public class DialogForm : Form
    {
        /// <summary>
        /// The height leaves 30 per row plus 50 for the button strip. For example, 2 rows give 110
        /// and 4 rows give 170.
        /// </summary>
        public DialogForm(string text, int rows)
        {
            Text = text;
            ClientSize = new Size(270, 50 + rows * 30);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected void AddRow(string caption, Control control)
        {
            // Each row adds two controls, a label and its control, so Controls.Count / 2 is the
            // row index. For example, the third row starts at Count 4, giving y = 70. Rows must be
            // added before AddOkCancel and before any other control, or the spacing shifts.
            int y = 10 + Controls.Count / 2 * 30;
            Controls.Add(new Label { Text = caption, Location = new Point(10, y + 3), AutoSize = true });
            control.SetBounds(110, y, 150, 21);
            Controls.Add(control);
        }

        protected void AddOkCancel()
        {
            // With DialogResult set on the buttons, clicking either one closes a dialog shown by
            // ShowDialog.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // The buttons are placed from ClientSize.Height, so this must run after the base
            // constructor has set the size.
            ok.SetBounds(104, ClientSize.Height - 33, 75, 23);
            cancel.SetBounds(185, ClientSize.Height - 33, 75, 23);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>
    /// Settings dialog: the serial port (any name may be typed) and the language. OK saves both
    /// in the user settings; pName and lName hold the saved values.
    /// </summary>
    public class SettingsForm : DialogForm
    {
        public string pName = Settings.Default.SPort;
        public string lName = Settings.Default.SLanguage;
        public ComboBox comboBoxPort = new ComboBox();
        public ComboBox comboBoxLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public SettingsForm() : base("Settings", 2)
        {
            comboBoxLanguage.Items.AddRange(new object[] { "English", "Български", "ภาษาไทย", "Ελληνικά" });
            AddRow("Port", comboBoxPort);
            AddRow("Language", comboBoxLanguage);
            AddOkCancel();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The port list is read again on every load. Because comboBoxPort is not a drop-down
            // list, a saved name that isn't present is still shown in the text.
            comboBoxPort.Items.Clear();
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = pName;
            comboBoxLanguage.SelectedItem = lName;
            // A saved language that isn't one of the four names falls back to the first entry.
            if (comboBoxLanguage.SelectedIndex < 0) comboBoxLanguage.SelectedIndex = 0;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Cancel leaves pName, lName and the stored settings unchanged.
            if (DialogResult == DialogResult.OK)
            {
                pName = comboBoxPort.Text;
                // OnLoad always selects an entry, so this is one of the four names.
                lName = (string)comboBoxLanguage.SelectedItem;
                Settings.Default.SPort = pName;
                Settings.Default.SLanguage = lName;
                Settings.Default.Save();
            }
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// MAP cell edit: mode Replace (0, the value in hundredths: 150 is 1.50, 100 at least), Offset
    /// (1, hundredths added) or Percent (2). returnB is true only when closed with OK.
    /// </summary>
    public class MapEditForm : DialogForm
    {
        public int modeI;
        public int returnV;
        public bool returnB;
        public ComboBox comboBoxMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public NumericUpDown numericUpDownValue = new NumericUpDown { Minimum = -150, Maximum = 250 };

        public MapEditForm() : base("MAP", 2)
        {
            comboBoxMode.Items.AddRange(new object[] { "Replace", "Offset", "Percent" });
            comboBoxMode.SelectedIndex = 0;
            AddRow("Mode", comboBoxMode);
            AddRow("Value", numericUpDownValue);
            AddOkCancel();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Mode and value are read on every close, Cancel included, so callers must check
            // returnB first.
            modeI = comboBoxMode.SelectedIndex;
            returnV = (int)numericUpDownValue.Value;
            // Only Replace is clamped. For example, 80 becomes 100, while Offset and Percent keep
            // values down to -150.
            if (modeI == 0 && returnV < 100) returnV = 100;
            returnB = DialogResult == DialogResult.OK;
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// Nozzle calculator: the nozzle diameter estimated from engine power, cylinders and reducer
    /// pressure, d [mm] = √(hp per cylinder × 0.15 / pressure [bar]).
    /// </summary>
    public class NozzleCalcForm : DialogForm
    {
        public NumericUpDown numericUpDownPower = new NumericUpDown { Minimum = 10, Maximum = 1000, Value = 120 };
        public NumericUpDown numericUpDownCyl = new NumericUpDown { Minimum = 1, Maximum = 16, Value = 4 };
        public NumericUpDown numericUpDownPressure = new NumericUpDown { Minimum = 0.5M, Maximum = 5, DecimalPlaces = 1, Increment = 0.1M, Value = 1.2M };
        public Label labelNozzle = new Label();

        public NozzleCalcForm() : base("Nozzles", 4)
        {
            AddRow("Power, hp", numericUpDownPower);
            AddRow("Cylinders", numericUpDownCyl);
            AddRow("Pressure, bar", numericUpDownPressure);
            AddRow("Nozzle, mm", labelNozzle);
            numericUpDownPower.ValueChanged += Calculate;
            numericUpDownCyl.ValueChanged += Calculate;
            numericUpDownPressure.ValueChanged += Calculate;
            // This runs once so the label shows a value before any input changes.
            Calculate(this, EventArgs.Empty);
        }

        private void Calculate(object sender, EventArgs e)
        {
            // With the defaults, 120 / 4 = 30, 30 × 0.15 / 1.2 = 3.75, and the square root shows
            // "1.94". The control minimums of 1 cylinder and 0.5 bar keep both divisors above
            // zero.
            double d = Math.Sqrt((double)(numericUpDownPower.Value / numericUpDownCyl.Value * 0.15M / numericUpDownPressure.Value));
            labelNozzle.Text = d.ToString("0.00");
        }
    }
}
