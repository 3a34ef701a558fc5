using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LANLABEX;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GasEcu.Tests
{
    /// <summary>
    /// The test's side of a socat pty pair: the program's Form1 opens one end as its port, the
    /// test reads and writes the other as the control unit would. Also reaches Form1's private
    /// members by name.
    /// </summary>
    public sealed class Unit : IDisposable
    {
        public readonly Form1 Form;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gasecu-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly FileStream line, lineIn;
        private readonly List<byte> input = new List<byte>();

        /// <summary>The program's user settings, held in memory here (never saved by a test).</summary>
        public static readonly System.Configuration.ApplicationSettingsBase Settings = (System.Configuration.ApplicationSettingsBase)
            typeof(Form1).Assembly.GetType("LANLABEX.Properties.Settings").GetProperty("Default").GetValue(null);

        public Unit()
        {
            Directory.CreateDirectory(dir);
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + dir + "/COM1,raw,echo=0 PTY,link=" + dir + "/unit,raw,echo=0") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(dir + "/COM1") && File.Exists(dir + "/unit")); i++) Thread.Sleep(20);
            // Separate unbuffered streams for each direction: a FileStream is not safe to read on one
            // thread while another writes through it.
            line = new FileStream(dir + "/unit", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            lineIn = new FileStream(dir + "/unit", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            new Thread(Read) { IsBackground = true }.Start();
            Settings["SPort"] = dir + "/COM1";
            Settings["SLanguage"] = "English";
            Form = new Form1();
            Frames();
        }

        private void Read()
        {
            byte[] buf = new byte[512];
            try
            {
                int n;
                while ((n = lineIn.Read(buf, 0, buf.Length)) > 0)
                    lock (input) input.AddRange(buf.Take(n));
            }
            catch (Exception) { }
        }

        /// <summary>The bytes sent by the program so far, read until the line is quiet.</summary>
        public byte[] Raw(int quietMs = 100)
        {
            int count = -1;
            while (true)
            {
                Thread.Sleep(quietMs);
                lock (input) { if (input.Count == count) break; count = input.Count; }
            }
            lock (input)
            {
                byte[] raw = input.ToArray();
                input.Clear();
                return raw;
            }
        }

        /// <summary>Frames sent by the program so far, each {code, N, payload}.</summary>
        public List<byte[]> Frames()
        {
            return Parse(Raw());
        }

        /// <summary>The frames with this code (and sub-command for 0x60).</summary>
        public List<byte[]> Frames(byte code, int sub = -1)
        {
            return Frames().Where(f => f[0] == code && (sub < 0 || f[2] == sub)).ToList();
        }

        public static List<byte[]> Parse(byte[] raw)
        {
            List<byte[]> frames = new List<byte[]>();
            List<byte> body = new List<byte>();
            for (int i = 0; i < raw.Length; i++)
            {
                if (raw[i] == 0x55 && (i + 1 >= raw.Length || raw[i + 1] != 0x55))
                {
                    body.Clear();
                    continue;
                }
                if (raw[i] == 0x55) i++;
                body.Add(raw[i]);
                if (body.Count >= 3 && body.Count == body[1] + 3)
                {
                    Xunit.Assert.Equal((byte)(255 - body.Take(body.Count - 1).Sum(b => b) % 256), body.Last());
                    frames.Add(body.Take(body.Count - 1).ToArray());
                    body.Clear();
                }
            }
            return frames;
        }

        /// <summary>A frame as the unit sends it: 0x55, code, N, payload, checksum, every 0x55 doubled.</summary>
        public static byte[] Frame(byte code, params byte[] payload)
        {
            List<byte> body = new List<byte> { code, (byte)payload.Length };
            body.AddRange(payload);
            body.Add((byte)(255 - body.Sum(b => b) % 256));
            List<byte> raw = new List<byte> { 0x55 };
            foreach (byte b in body)
            {
                if (b == 0x55) raw.Add(b);
                raw.Add(b);
            }
            return raw.ToArray();
        }

        /// <summary>Sends the bytes to the program and runs RX_ISR once they have arrived.</summary>
        public void Write(byte[] raw)
        {
            line.Write(raw, 0, raw.Length);
            line.Flush();
            System.IO.Ports.SerialPort sp = Get<System.IO.Ports.SerialPort>("sp");
            for (int i = 0; i < 1000 && sp.BytesToRead < raw.Length; i++) Thread.Sleep(5);
            Form.RX_ISR();
        }

        public void Reply(byte code, params byte[] payload)
        {
            Write(Frame(code, payload));
        }

        public T Get<T>(string name)
        {
            return (T)Form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            MethodInfo m = Form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { Form, EventArgs.Empty };
            return m.Invoke(Form, args);
        }

        /// <summary>
        /// The first step of connecting: a tick asks for the coefficients, and the reply carries
        /// driving mode 1 and the 16 raw values.
        /// </summary>
        public void Connect(params byte[] coefficients)
        {
            Tick();
            Reply(0x85, new byte[] { 1 }.Concat(coefficients.Length == 16 ? coefficients : Enumerable.Repeat((byte)51, 16)).ToArray());
            Frames();
        }

        /// <summary>A 0x84 live-data payload: petrol count, rpm period, status bits, gas count, temperature raw.</summary>
        public static byte[] Live(int petrol = 98, int period = 937, byte status = 0, int gas = 0, byte temperature = 87)
        {
            byte[] d = { (byte)(petrol >> 8), (byte)petrol, (byte)(period >> 8), (byte)period, 100, temperature, status, (byte)(gas >> 8), (byte)gas,
                100, 100, 100, temperature, 0xFF, 1, 0, 1, 128, 0x43, 200, 130, 50, 50, 50, 50, 255, 255, 255, 255 };
            return d;
        }

        /// <summary>Whether the control itself is set visible (its own flag, whatever its parents show).</summary>
        public static bool Shown(Control control)
        {
            return (bool)typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
        }

        /// <summary>Runs the 1 s tick n times.</summary>
        public void Tick(int n = 1)
        {
            for (int i = 0; i < n; i++) Call("timer1_Tick");
        }

        /// <summary>Runs action while a timer answers the first modal window that opens.</summary>
        public static void Answer(Action<Form> answer, Action action)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                action();
            }
        }

        public void Dispose()
        {
            Form.Dispose();
            try { socat.Kill(); } catch (InvalidOperationException) { }
            line.Dispose();
            lineIn.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
