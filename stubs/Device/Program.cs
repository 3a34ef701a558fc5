// A stand-in for the gas injection control unit that the program talks to over the serial port.
// It is used to run the program here, with no unit attached; it is not the real firmware. It
// speaks the program's frame format on standard input/output (the start script puts it behind a
// pseudo-terminal with socat), keeps the unit's memory and settings, streams live data, serves
// the boot loader and answers the OBD requests. Every reply is built from that state and the
// request. Run: mono Device.exe [-v]   (-v logs each frame to standard error)
//
// Boot loader: seed 0x2B, end code 0xA5 (the 0xF3 reply). stubs/test.frw was made for them with:
// python3 -c "import struct;s,e=0x2B,0xA5;p=bytes(range(256));open('stubs/test.frw','wb').write(bytes((((b+s*(a+1))&255)^0xAA) for a,b in enumerate(p))+struct.pack('<IB',(0xFFFFFFFF-sum(p)-5)&0xFFFFFFFF,e)+bytes(11))"
// (a 256-byte image 0, 1, ... 255, coded as the program decodes it, and the 16-byte trailer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Device
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var unit = new Unit(Console.OpenStandardOutput(), Array.IndexOf(args, "-v") >= 0);
            var ticker = new Thread(unit.Run) { IsBackground = true };
            ticker.Start();
            Stream input = Console.OpenStandardInput();
            var buf = new byte[512];
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                for (int i = 0; i < n; i++) unit.Feed(buf[i]);
            }
            unit.Log("end of input");
            return 0;
        }
    }

    internal sealed class Unit
    {
        private const byte Seed = 0x2B, EndCode = 0xA5;          // boot loader reply 0xF3
        private const byte HwVersion = 0x52, SwVersion = 0x70;    // shown as 5.2 and 7.0
        private static readonly byte[] CylCounts = { 3, 4, 5, 6, 8 };
        private static readonly byte[] FfRead = { 0x17, 0x20, 0x21, 0x28, 0x2E, 0x2F };

        private readonly Stream output;
        private readonly bool verbose;
        private readonly object gate = new object();   // guards the state and every write
        private readonly Random rnd = new Random(1);

        // Memory read by Cmd0A and written by Cmd09: 7..12 vehicle settings, 31 driving mode,
        // 32..47 coefficients, 48..63 parameter block (50 Dcold, 51 Dwarm, 59 switchover pressure).
        private readonly byte[] mem = new byte[256];
        private readonly byte[,] map = new byte[12, 16];          // MAP table, column by value
        private readonly Dictionary<byte, byte[]> set = new Dictionary<byte, byte[]>();
        private readonly byte[] flash = new byte[0x10000];
        // Temperatures are NTC raw bytes (raw falls as it warms); the degrees given in comments
        // are those of the program's second table (abTemp2), the one it uses by default.
        private byte switchTemp = 140;                            // NTC raw, 35 °C
        private byte sensor = 1, sensorMask = 0x0F, injectors = 0xFF, valve;

        private int fuel;                 // last Cmd0B: 0 petrol, 1 LPG, 2 force LPG
        private bool onGas, live, boot;
        private DateTime switchAt;
        private int tick;
        private byte code1, code2, key;   // boot loader coding

        private int protocol;             // OBD: 0 none, 1 ISO9141, 2 ISO14230, 3 CAN
        private bool obdConnected;
        private int obdMask;
        private readonly List<int> storedCodes = new List<int> { 0x0171, 0x0300, 0x0420 };
        private readonly List<int> currentCodes = new List<int> { 0x0171 };

        // parser state, as RX_ISR keeps it
        private bool sync;
        private int state, need;
        private byte cmd, sum;
        private readonly List<byte> data = new List<byte>();

        public Unit(Stream output, bool verbose)
        {
            this.output = output;
            this.verbose = verbose;
            byte[] vehicle = { 0, 0, 2, 1, 0, 0 };                // rpm/2, fuel, power, cyl, reducer, rail
            Array.Copy(vehicle, 0, mem, 7, 6);
            mem[31] = 1;
            byte[] curve = { 64, 62, 60, 57, 55, 53, 51, 51, 50, 49, 48, 46, 45, 43, 41, 38 };
            Array.Copy(curve, 0, mem, 32, 16);                   // 1.50 down to 1.30
            mem[50] = 5;
            mem[51] = 2;
            mem[59] = 40;
            for (int c = 0; c < 12; c++)
                for (int r = 0; r < 16; r++) map[c, r] = 51;
            for (int i = 0; i < flash.Length; i++) flash[i] = 0xFF;

            // One-setting commands (reply = command + 0x75), their stored bytes and defaults.
            set[0x17] = new byte[] { 2 };           // PPH
            set[0x1B] = new byte[] { 1 };           // MAP1: 1 off, 2 on
            set[0x1C] = new byte[] { 1 };           // FG
            set[0x1D] = new byte[] { 0xFF, 0xFF };  // gas to petrol rpm period, off
            set[0x1E] = new byte[] { 1 };           // together
            set[0x20] = new byte[] { 50 };          // SecPPH
            set[0x21] = new byte[] { 60 };          // MilSecPPH
            set[0x22] = new byte[] { 1, 0x13, 0x2A, 0x43, 0x54 };  // level sensor type, thresholds
            set[0x23] = new byte[] { 1 };           // pressure sensor 1..3
            set[0x24] = new byte[] { 0x07, 0xA1 };  // petrol to gas period 1953 = 1200 rpm
            set[0x25] = new byte[] { 3 };           // TimeCyl
            set[0x26] = new byte[] { 0x4A };        // StartPulse
            set[0x27] = new byte[] { 127 };         // battery calibration
            set[0x28] = new byte[] { 0 };           // Overlap
            set[0x29] = new byte[] { 24 };          // PWM
            set[0x2A] = new byte[13];               // counters
            set[0x2B] = new byte[4];                // HtoS minutes (24-bit LE), self-cleaning
            set[0x2D] = new byte[] { 1 };           // open GI
            set[0x2E] = new byte[] { 0 };           // MinGASTime
            set[0x2F] = new byte[] { 0 };           // IgnGAS temperature raw (0 = hottest, off)
            set[0x30] = new byte[] { 0xFF, 0xFF };  // idle gas to petrol period, off
            set[0x31] = new byte[] { 3 };           // SLDelay
            set[0x32] = new byte[] { 1 };           // cable: 1 off, 2 on
            AddLE(set[0x2A], 0, 3, 10000);          // petrol minutes
            AddLE(set[0x2A], 3, 3, 6000);           // gas minutes
            AddLE(set[0x2A], 6, 4, 1234567);        // injector cycles
            AddLE(set[0x2A], 10, 3, 1500);          // fourth minute counter
        }

        public void Log(string text)
        {
            if (verbose) Console.Error.WriteLine("device: " + text);
        }

        // ---------------------------------------------------------------- framing

        public void Feed(byte c)
        {
            // A lone 0x55 starts a frame; 0x55 0x55 is one data byte 0x55.
            if (c == 0x55)
            {
                if (!sync) { sync = true; return; }
                sync = false;
            }
            else
            {
                if (sync) state = 1;
                sync = false;
            }
            switch (state)
            {
                case 1: cmd = c; sum = c; state = 2; break;
                case 2:
                    need = c; sum += c; data.Clear();
                    state = need == 0 ? 4 : 3;
                    break;
                case 3:
                    data.Add(c); sum += c;
                    if (data.Count == need) state = 4;
                    break;
                case 4:
                    state = 0;
                    if ((byte)(255 - sum) != c) { Log("bad checksum, frame dropped"); break; }
                    lock (gate)
                    {
                        Log(string.Format("<- {0:X2} [{1}]", cmd, BitConverter.ToString(data.ToArray())));
                        Handle(cmd, data.ToArray());
                    }
                    break;
            }
        }

        private void Send(byte code, IList<byte> payload)
        {
            var f = new List<byte> { 0x55 };
            byte s = 0;
            Action<byte> put = b => { if (b == 0x55) f.Add(0x55); f.Add(b); s += b; };
            put(code);
            put((byte)payload.Count);
            foreach (byte b in payload) put(b);
            byte cs = (byte)(255 - s);
            if (cs == 0x55) f.Add(0x55);
            f.Add(cs);
            lock (gate)
            {
                output.Write(f.ToArray(), 0, f.Count);
                output.Flush();
            }
            if (code != 0x84 || tick % 50 == 0)
                Log(string.Format("-> {0:X2} [{1}]", code, BitConverter.ToString(new List<byte>(payload).ToArray())));
        }

        private void Send(byte code, params byte[] payload)
        {
            Send(code, (IList<byte>)payload);
        }

        // ---------------------------------------------------------------- commands

        private void Handle(byte c, byte[] p)
        {
            Func<int, byte> a = i => i < p.Length ? p[i] : (byte)0;
            switch (c)
            {
                case 0x02: switchTemp = a(1); break;                  // {0, temperature byte}
                case 0x03: Send(0x81, 0, switchTemp); break;
                case 0x04: case 0x0E: break;
                case 0x06: live = true; break;
                case 0x07: SendLive(); break;
                case 0x09:                                            // {address, bytes...}
                    for (int i = 1; i < p.Length; i++) mem[(p[0] + i - 1) & 0xFF] = p[i];
                    break;
                case 0x0A:                                            // {count, address}
                    var r = new byte[a(0)];
                    for (int i = 0; i < r.Length; i++) r[i] = mem[(a(1) + i) & 0xFF];
                    Send(0x85, r);
                    break;
                case 0x0B: SetFuel(a(0)); break;
                case 0x0F: injectors = a(0); valve = a(1); break;
                case 0x10:
                    if (a(0) >= 1 && a(0) <= 8 && (sensorMask & (1 << (a(0) - 1))) != 0) sensor = a(0);
                    Send(0x86, sensor, sensorMask);
                    break;
                case 0x11: mem[50] = a(0); mem[51] = a(1); break;
                case 0x15: mem[59] = a(0); break;
                case 0x16: Send(0x8B, HwVersion, SwVersion, Cylinders()); break;
                case 0x18:
                    if (a(0) < 12) Send(0x8D, Column(a(0)));
                    break;
                case 0x19:
                case 0x1A:
                    if (a(0) >= 12 || p.Length < 17) break;
                    for (int i = 0; i < 16; i++) map[a(0), i] = p[i + 1];
                    Send((byte)(c + 0x75), a(0));
                    break;
                case 0x60: Obd(p); break;
                case 0x70: case 0x71: case 0x72: case 0x73: case 0x74: Boot(c, p); break;
                default:
                    if (set.ContainsKey(c)) Setting(c, p, a);
                    else Log(string.Format("command {0:X2} not known, ignored", c));
                    break;
            }
        }

        // A request whose first byte is the read marker (0xFF for some, the flag 0 for Cmd2A and
        // Cmd2B, 0 for the rest; both bytes 0 for the rpm periods) reads; anything else writes.
        private void Setting(byte c, byte[] p, Func<int, byte> a)
        {
            byte[] v = set[c];
            bool flagged = c == 0x2A || c == 0x2B;
            byte marker = Array.IndexOf(FfRead, c) >= 0 ? (byte)0xFF : (byte)0;
            bool read = a(0) == marker && (v.Length != 2 || a(1) == 0);
            if (!read)
            {
                int from = flagged ? 1 : 0;
                for (int i = 0; i < v.Length && i + from < p.Length; i++) v[i] = p[i + from];
            }
            var reply = new List<byte>(v);
            if (c == 0x23) reply.Add(3);                               // sensors on offer
            Send((byte)(c + 0x75), reply);
        }

        private byte[] Column(int col)
        {
            var r = new byte[17];
            r[0] = (byte)col;
            for (int i = 0; i < 16; i++) r[i + 1] = map[col, i];
            return r;
        }

        private byte Cylinders()
        {
            return mem[10] < CylCounts.Length ? CylCounts[mem[10]] : (byte)0;
        }

        private void SetFuel(int f)
        {
            fuel = f;
            if (f == 0) onGas = false;
            else if (!onGas) switchAt = DateTime.UtcNow.AddSeconds(1);  // switchover after ~1 s
        }

        // ---------------------------------------------------------------- live data

        // Every 100 ms: finish a pending switchover, advance the counters, send the 0x84 frame while live data is on,
        // and every 500 ms the tracked OBD values.
        public void Run()
        {
            while (true)
            {
                Thread.Sleep(100);
                lock (gate)
                {
                    tick++;
                    if (fuel != 0 && !onGas && DateTime.UtcNow >= switchAt) onGas = true;
                    if (tick % 600 == 0) AddLE(set[0x2A], onGas ? 3 : 0, 3, 1);  // minutes
                    if (onGas) AddLE(set[0x2A], 6, 4, 2);             // 2500 rpm: ~2 cycles a tick
                    if (live && !boot) SendLive();
                    if (obdConnected && obdMask != 0 && tick % 5 == 0) SendObdValues();
                }
            }
        }

        private void SendLive()
        {
            int t = tick;
            int cyl = Cylinders() == 0 ? 4 : Cylinders();
            int petrol = 98 + rnd.Next(-1, 2);                        // 5.0 ms at 0.0512 ms a count
            int rpm = 2470 + rnd.Next(0, 61);
            int period = 2343750 / rpm;
            int gas = onGas ? petrol * 105 / 100 : 0;
            int mapRaw = 20 + rnd.Next(0, 4);
            int gasPress = mapRaw + 90;
            bool low = onGas && gasPress - mapRaw < mem[59];
            int level = 60;
            byte[] th = set[0x22];
            int leds = 1;
            for (int i = 1; i < 5; i++) if (level >= th[i]) leds++;

            var d = new byte[29];
            d[0] = (byte)(petrol >> 8);
            d[1] = (byte)petrol;
            d[2] = (byte)(period >> 8);
            d[3] = (byte)period;
            d[4] = (byte)(5 + Math.Abs(5 - t % 10) * 8);              // lambda 0.1..0.9 V, 1 s cycle
            d[5] = 87;                                                // reducer, NTC raw, 65 °C
            d[6] = (byte)((fuel != 0 ? 1 : 0) | (onGas ? 2 : 0) | (low ? 4 : 0));
            d[7] = (byte)(gas >> 8);
            d[8] = (byte)gas;
            d[9] = (byte)mapRaw;                                      // manifold pressure
            d[10] = (byte)gasPress;                                   // gas pressure
            d[11] = 92;                                               // third pressure
            d[12] = 95;                                               // gas, NTC raw, 60 °C
            d[13] = injectors;
            d[14] = valve;
            int[] order = cyl == 4 ? new[] { 0, 2, 3, 1 } : null;    // 1-3-4-2
            int pos = t % cyl;
            d[16] = (byte)((1 << (order != null ? order[pos] : pos)) & injectors);
            d[17] = (byte)level;
            d[18] = (byte)(leds | (onGas ? 0x40 : fuel != 0 ? 0xC0 : 0));  // lamp pattern 3 while it waits to switch
            d[19] = 215;                                              // 13.5 V, charging
            d[20] = 130;                                              // unit, NTC raw, 40 °C
            for (int i = 0; i < 8; i++)                               // petrol time per cylinder
                d[21 + i] = i < cyl ? (byte)(petrol / 2 + i % 3 - 1) : (byte)255;
            Send(0x84, d);
        }

        private static void AddLE(byte[] b, int off, int len, long add)
        {
            long v = 0;
            for (int i = len - 1; i >= 0; i--) v = (v << 8) | b[off + i];
            v += add;
            for (int i = 0; i < len; i++) b[off + i] = (byte)(v >> (8 * i));
        }

        // ---------------------------------------------------------------- boot loader

        private byte Code(byte b)
        {
            byte r = (byte)((b + code1) ^ (0x55 + key));
            key += code2;
            return r;
        }

        private byte Decode(byte b)
        {
            byte r = (byte)((b ^ (0x55 + key)) - code1);
            key += code2;
            return r;
        }

        // Each frame's coding starts its key stream at Code2, as SendBlockEEPROM and the 0xF0 and
        // 0xF1 cases do. Data bytes are kept in the order they arrive and sent back in that order.
        private void Boot(byte c, byte[] p)
        {
            switch (c)
            {
                case 0x73:
                    boot = true;
                    Send(0xF3, Seed, EndCode);
                    break;
                case 0x72:
                    if (p.Length < 2) break;
                    code1 = p[0];
                    code2 = p[1];
                    Send(0xF2);
                    break;
                case 0x70:
                case 0x71:
                    if (p.Length < (c == 0x70 ? 66 : 2)) break;
                    key = code2;
                    int addr = (Decode(p[0]) << 8) | Decode(p[1]);
                    if (addr + 64 > flash.Length) break;
                    if (c == 0x70)
                        for (int i = 0; i < 64; i++) flash[addr + i] = Decode(p[i + 2]);
                    var r = new List<byte>();
                    key = code2;
                    r.Add(Code((byte)(addr >> 8)));
                    r.Add(Code((byte)addr));
                    if (c == 0x71)
                        for (int i = 0; i < 64; i++) r.Add(Code(flash[addr + i]));
                    Send((byte)(c + 0x80), r);
                    break;
                case 0x74:
                    boot = false;
                    live = false;                 // the program restarts it with Cmd06
                    Send(0xF4);
                    break;
            }
        }

        // ---------------------------------------------------------------- OBD (0x60 / 0xE0)

        private void ObdReply(int sub, params byte[] rest)
        {
            var r = new List<byte> { (byte)(sub | 0x80), (byte)rest.Length };
            r.AddRange(rest);
            Send(0xE0, r);
        }

        private void Obd(byte[] p)
        {
            if (p.Length == 0) return;
            int arg = p.Length > 1 ? p[1] : -1;
            switch (p[0])
            {
                case 0x02:                                  // protocol
                    if (arg < 0)
                    {
                        if (protocol == 0) protocol = 3;    // scan finds CAN
                        ObdReply(2, (byte)protocol);
                    }
                    else if (arg == 0)
                    {
                        protocol = 0;                       // stored protocol cleared
                        obdConnected = false;
                        ObdReply(2, 0);
                    }
                    else if (arg == 1) ObdReply(2, 3);      // self-test: CAN driver answers
                    else ObdReply(2, 1);                    // self-test: flash write read back
                    break;
                case 0x03:                                  // connect
                    if (protocol == 0) protocol = 3;
                    obdConnected = true;
                    ObdReply(3, 1);
                    break;
                case 0x04:                                  // values to track
                    obdMask = ((p.Length > 1 ? p[1] : 0) << 8 | (p.Length > 2 ? p[2] : 0)) & 0x3FF;
                    break;
                case 0x05: ObdReply(5, Codes(currentCodes)); break;
                case 0x07: ObdReply(7, Codes(storedCodes)); break;
                case 0x06:                                  // supported: index + 1, length
                    var cfg = new byte[10];
                    for (int i = 0; i < 10; i++) cfg[i] = (byte)(((i + 1) << 4) | ObdValue(i).Length);
                    ObdReply(6, cfg);
                    break;
                case 0x08:
                    storedCodes.Clear();
                    currentCodes.Clear();
                    ObdReply(8, 1);
                    break;
                case 0x09: break;                           // end of self-test
            }
        }

        private static byte[] Codes(List<int> codes)
        {
            var r = new List<byte> { (byte)codes.Count };
            foreach (int code in codes)
            {
                r.Add((byte)(code >> 8));
                r.Add((byte)code);
            }
            return r.ToArray();
        }

        private void SendObdValues()
        {
            var r = new List<byte>();
            for (int i = 0; i < 10; i++)
            {
                if ((obdMask & (1 << i)) == 0) continue;
                byte[] v = ObdValue(i);
                r.Add((byte)v.Length);
                r.AddRange(v);
            }
            ObdReply(4, r.ToArray());
        }

        // Values as the program scales them: trims 128 = 0 %, temperatures +40, percent of 255,
        // kPa, timing (v / 2 - 64), oxygen sensor 5 mV a count, wide-range voltage 8 V = 65535.
        private byte[] ObdValue(int i)
        {
            int w = Math.Abs(5 - tick % 10);
            switch (i)
            {
                case 0: return new[] { (byte)(126 + w) };           // short term trim
                case 1: return new[] { (byte)(onGas ? 133 : 130) }; // long term trim
                case 2: return new byte[] { 128 };                  // coolant 88 °C
                case 3: return new byte[] { 70 };                   // intake air 30 °C
                case 4: return new byte[] { 64 };                   // load 25 %
                case 5: return new[] { (byte)(34 + w / 2) };        // manifold kPa
                case 6: return new byte[] { 38 };                   // throttle 15 %
                case 7: return new byte[] { 148 };                  // advance 10°
                case 8: return new[] { (byte)(20 + w * 32) };       // O2 0.1..0.9 V
                default:
                    int v = 0x6000 + w * 0x200;                     // about 3 V
                    return new[] { (byte)(v >> 8), (byte)v };
            }
        }
    }
}
