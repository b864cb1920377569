// Stand-in for the pyrometer hardware (ONYX, MXE, OR4000T/E, OR400M/T, OR4100T) and the 400R reference source, used by tests over pseudo-terminals.
//
// Usage:
//   mono PyroDevice.exe [--model ONYX|MXE|OR4000T|OR4000E|OR400M|OR400T|OR4100T] [--port DEVSIDE]
//                       [--bb DEVSIDE] [--serial TEXT] [--partno TEXT] [--modules 1,0,0,0]
//                       [--8n1] [--zero-fail] [--verbose]
//   --port DEVSIDE  device side of the pyrometer's pty pair (the program opens the other side,
//                   e.g. /dev/ttyUSB7). --model defaults to ONYX.
//   --bb DEVSIDE    device side of the reference source (400R) pty pair. --port and --bb may be
//                   given together; at least one is required.
//   --serial        serial number (default 123456; the 400R is always 4001234).
//   --partno        part number returned by ?SVC_PARTNO (ONYX M/L sub-models are chosen by it).
//   --modules       ?CHANNEL n module codes for slots 1..4 (0 none, 1 temperature, 3 LED);
//                   defaults: OR4000T and OR4100T 1,1,1,1; OR4000E 1,0,0,0; OR400M/T 1;
//                   MXE 1,3 (its LED module makes ?CHANNEL 1 answer 3).
//   --8n1           start in 8-N-1 (ONYX/MXE then report AP_BINARY ON and stream binary without
//                   the AP_EVENPARITY 0 step of a manual connect). The default is 7-E-1.
//   --zero-fail     ZERO OFFSET replies with the failure text.
//   --verbose       log every command and reply on stderr.
//
// Behaviour (as src/OnyxCom.cs and its callers expect it): commands end in CR; every reply line ends in
// CR LF and a whole reply goes out in one write. Framing: the pyrometer talks 7-E-1 while AP_EVENPARITY
// is ON (AP_EVEN is the same setting), else 8-N-1, switching after its reply; the 400R is always
// 7-E-1. At 7-E-1 the eighth bit of each byte on the pty is the even-parity bit (stubs/ptyshim does
// the same for the program's port), so a host at the other framing gets garbled text, as on a wire.
// Set commands answer OK, unknown commands "Invalid command". OUT n (n != 0) answers OK and starts
// streaming at the ?RPS rate; OUT 0 stops it. ONYX/MXE stream binary packets (header {uint seq,
// ushort readings=1, short ambient*100}, data {float ch1Temp, ch2Temp, ch1Curr, ch2Curr, ushort
// stat}, little-endian, packed) when AP_BINARY is ON and the unit is in 8-N-1 (AP_EVENPARITY 0),
// starting at least 50 ms after the OK; all other cases stream ASCII lines. ?CHANNEL codes: 0 none,
// 1 temperature, 3 LED. AP_ETHERNETENABLE n: 0 off, 1 DHCP, 2 static. Settings live in memory for
// the life of the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace PyroDevice
{
    static class Program
    {
        static int Main(string[] args)
        {
            var opt = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                string key = args[i].TrimStart('-').ToLowerInvariant();
                bool flag = i + 1 >= args.Length || args[i + 1].StartsWith("--");
                opt[key] = flag ? "" : args[++i];
            }
            if (!opt.ContainsKey("port") && !opt.ContainsKey("bb"))
            {
                Console.Error.WriteLine("usage: mono PyroDevice.exe [--model ONYX|MXE|OR4000T|OR4000E|OR400M|OR400T|OR4100T] [--port DEVSIDE] [--bb DEVSIDE] [--serial S] [--partno P] [--modules 1,0,0,0] [--8n1] [--zero-fail] [--verbose]");
                return 2;
            }
            Line.Verbose = opt.ContainsKey("verbose");
            if (opt.ContainsKey("port"))
            {
                var line = new Line(opt["port"]);
                var pyro = new Pyrometer(opt, line);
                line.Start(pyro.Handle);
            }
            if (opt.ContainsKey("bb"))
            {
                var line = new Line(opt["bb"]);
                line.SevenE1 = () => true;
                line.Start(new RefSource().Handle);
            }
            Console.WriteLine("PyroDevice ready" + (opt.ContainsKey("port") ? " " + (opt.ContainsKey("model") ? opt["model"].ToUpperInvariant() : "ONYX") + " on " + opt["port"] : "") + (opt.ContainsKey("bb") ? " 400R on " + opt["bb"] : ""));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static string F(double v, string fmt)
        {
            return v.ToString(fmt, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// One serial line: the device side of a pty, read and written through libc so nothing is
    /// buffered. Writes never block for long: like a UART, output nobody reads is dropped.
    /// </summary>
    class Line
    {
        public static bool Verbose;
        /// <summary>True while the line runs at 7-E-1 (the eighth bit carries even parity).</summary>
        public Func<bool> SevenE1 = () => false;
        readonly int rfd, wfd;
        readonly string path;
        readonly object writeLock = new object();

        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);

        public Line(string path)
        {
            this.path = path;
            rfd = open(path, 2 | 0x100);            // O_RDWR | O_NOCTTY
            wfd = open(path, 2 | 0x100 | 0x800);    // plus O_NONBLOCK
            if (rfd < 0 || wfd < 0)
            {
                throw new IOException("cannot open " + path + " (errno " + Marshal.GetLastWin32Error() + ")");
            }
            var t = new byte[256];
            if (tcgetattr(rfd, t) == 0)
            {
                cfmakeraw(t);
                tcsetattr(rfd, 0, t);
            }
        }

        public void Start(Func<string, string> handler)
        {
            var th = new Thread(() => ReadLoop(handler));
            th.IsBackground = true;
            th.Start();
        }

        void ReadLoop(Func<string, string> handler)
        {
            var buf = new byte[4096];
            var cmd = new StringBuilder();
            while (true)
            {
                long n = (long)read(rfd, buf, (IntPtr)buf.Length);
                if (n < 0)
                {
                    int e = Marshal.GetLastWin32Error();
                    if (e == 4 || e == 11)
                    {
                        continue;
                    }
                    Console.Error.WriteLine("PyroDevice: read " + path + " failed, errno " + e);
                    Environment.Exit(1);
                }
                if (n == 0)
                {
                    Thread.Sleep(5);
                    continue;
                }
                for (int i = 0; i < n; i++)
                {
                    // 7-E-1: a parity error gives a NUL; 8-N-1: a set eighth bit is no ASCII character.
                    bool e1 = SevenE1();
                    char c = !e1 ? (char)buf[i] : Parity(buf[i]) == buf[i] >> 7 ? (char)(buf[i] & 0x7F) : '\0';
                    if (c != '\r')
                    {
                        if (c != '\n')
                        {
                            cmd.Append(c);
                        }
                        continue;
                    }
                    string text = cmd.ToString().Trim();
                    cmd.Clear();
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    string reply;
                    bool replyE1 = SevenE1();   // a reply goes out in the framing its command came in
                    try
                    {
                        reply = handler(text);
                    }
                    catch (Exception ex)
                    {
                        reply = "Invalid command";
                        Console.Error.WriteLine("PyroDevice: " + text + ": " + ex.Message);
                    }
                    if (Verbose)
                    {
                        Console.Error.WriteLine(path + " <- " + text + (string.IsNullOrEmpty(reply) ? "" : "  -> " + reply.Replace("\r\n", " | ")));
                    }
                    if (!string.IsNullOrEmpty(reply))
                    {
                        Send(Encoding.ASCII.GetBytes(reply + "\r\n"), replyE1);
                    }
                }
            }
        }

        /// <summary>Sends text (lines separated by CR LF) plus a final CR LF, in one write.</summary>
        public void SendLines(string text)
        {
            Send(Encoding.ASCII.GetBytes(text + "\r\n"));
        }

        public void Send(byte[] data)
        {
            Send(data, SevenE1());
        }

        static int Parity(byte b)
        {
            int ones = 0;
            for (int v = b & 0x7F; v != 0; v >>= 1)
            {
                ones += v & 1;
            }
            return ones & 1;
        }

        void Send(byte[] data, bool e1)
        {
            if (e1)
            {
                data = data.Select(b => (byte)((b & 0x7F) | Parity(b) << 7)).ToArray();
            }
            lock (writeLock)
            {
                int off = 0;
                var waited = System.Diagnostics.Stopwatch.StartNew();
                while (off < data.Length)
                {
                    byte[] part = off == 0 ? data : data.Skip(off).ToArray();
                    long n = (long)write(wfd, part, (IntPtr)part.Length);
                    if (n > 0)
                    {
                        off += (int)n;
                        continue;
                    }
                    if (waited.ElapsedMilliseconds > 200)
                    {
                        return;     // nobody is reading: drop the rest, as a UART would
                    }
                    Thread.Sleep(1);
                }
            }
        }
    }

    class Pyrometer
    {
        class Spec
        {
            public bool Indexed;
            public string Fmt;      // {0} = channel, {1} = value
            public string Kind;     // F1 F3 F4 E4 I ONOFF RAW HEX ETH REF
        }

        readonly string model;
        readonly Line line;
        readonly string serial;
        readonly string partNo;
        readonly bool zeroFail;
        readonly int[] modules = new int[4];
        readonly int slots;
        readonly double maxRate;
        readonly Dictionary<string, Spec> specs = new Dictionary<string, Spec>();
        readonly Dictionary<string, string> alias = new Dictionary<string, string>();
        readonly Dictionary<string, string> set = new Dictionary<string, string>();
        readonly double[] tOffset = new double[4];
        readonly double tMin = 300, tMax = 1500;
        readonly object streamLock = new object();
        readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        int streamGen;
        bool streaming;
        uint packetSeq = 1000;

        public Pyrometer(Dictionary<string, string> opt, Line line)
        {
            string m;
            model = opt.TryGetValue("model", out m) && m.Length > 0 ? m.ToUpperInvariant() : "ONYX";
            string[] models = { "ONYX", "MXE", "OR4000T", "OR4000E", "OR400M", "OR400T", "OR4100T" };
            if (!models.Contains(model))
            {
                throw new ArgumentException("unknown model " + model);
            }
            this.line = line;
            line.SevenE1 = () => Get("AP_EVENPARITY") == "ON";
            serial = opt.TryGetValue("serial", out m) && m.Length > 0 ? m : "123456";
            partNo = opt.TryGetValue("partno", out m) && m.Length > 0 ? m : "090-0000-000";
            zeroFail = opt.ContainsKey("zero-fail");
            bool single = model == "OR400M" || model == "OR400T";
            slots = model == "ONYX" ? 2 : (model == "MXE" || single) ? 1 : 4;
            maxRate = model == "MXE" ? 10000 : (model == "ONYX" || model == "OR4100T") ? 1000 : 2000;
            string mods = model == "OR4000E" ? "1,0,0,0" : model == "MXE" ? "1,3,0,0" : single ? "1,0,0,0" : "1,1,1,1";
            if (opt.TryGetValue("modules", out m) && m.Length > 0)
            {
                mods = m;
            }
            var parts = mods.Split(',');
            for (int i = 0; i < 4; i++)
            {
                modules[i] = i < parts.Length ? int.Parse(parts[i]) : 0;
            }

            bool onyx = model == "ONYX", t4100 = model == "OR4100T";
            Def("RPS", false, "READ RATE = {1}", "F1", "20.0");
            Def("AP_PRECISION", false, "AP_PRECISION = {1}", "I", "1");
            Def("AP_DIGI", false, onyx ? "AP_DIGI {1}" : "AP_DIGI = {1}", "ONOFF", "OFF");
            Def("AP_BINARY", false, "AP_BINARY {1}", "ONOFF", onyx || model == "MXE" ? "ON" : "OFF");
            Def("AP_EVENPARITY", false, "AP_EVENPARITY {1}", "ONOFF", opt.ContainsKey("8n1") ? "OFF" : "ON");
            Def("AP_ENDIAN", false, "AP_ENDIAN {1}", "I", "1");
            Def("AP_STREAMAMBIENT", false, "AP_STREAMAMBIENT ambient streaming {1}", "ONOFF", "ON");
            Def("AP_AUTOSTREAM", false, "AP_AUTOSTREAM {1}", "ONOFF", "OFF");
            Def("AP_ANALOG", false, "AP_ANALOG output mode {1}", "I", "2");
            Def("AP_BAUD", false, t4100 ? "AP_BAUD = {1}" : "AP_BAUD {1}", "I", "115200");
            Def("AP_ALARM", false, "AP_ALARM = {1}", "I", "0");
            Def("RS485", false, "RS485 {1}", "ONOFF", "OFF");
            Def("TERMRS485", false, "TERMRS485 {1}", "ONOFF", "OFF");
            Def("NETBAUD", false, "NETBAUD network module baud {1}", "I", "115200");
            Def("ESLOPE", false, "ESLOPE {1}", "F3", "1.000");
            Def("EMISS", true, "EMISS {0} {1}", "F3", "0.950");
            Def("SENSOR", true, "SENSOR {0} {1}", "F3", "1.000");
            Def("TRANSMIT", true, "TRANSMIT {0} {1}", "F3", "1.000");
            Def("CUST FACT", true, "CUSTFACT {0} {1}", "F3", "1.000");
            Def("ANALOG MIN", true, "ANALOG MIN {0} {1}", "I", "300");
            Def("ANALOG MAX", true, "ANALOG MAX {0} {1}", "I", "1500");
            Def("RELAY MIN", true, "RELAY MIN {0} {1}", "I", "400");
            Def("RELAY MAX", true, "RELAY MAX {0} {1}", "I", "1200");
            Def("ERATE", false, "ERATE {1}", "RAW", "1");
            Def("AP_ECOMP", false, "AP_ECOMP mode is {1}", "ONOFF", "OFF");
            Def("AP_EHOLDMODE", false, "AP_EHOLDMODE = {1}", "I", "0");
            Def("BHC", true, "BHC {0} {1}", "E4", "1.2000e-10");
            Def("AP_ESCALE", true, "AP_ESCALE {0} scale and offset are {1}, 0.0000", "F4", "1.0000");
            Def("AP_RSCALE", true, "AP_RSCALE {0} scale and offset are {1}, 0.0000", "F4", "1.0000");
            Def("AP_EFILTER", false, "AP_EFILTER = {1}", "ONOFF", "OFF");
            Def("AP_REFLECTPREC", false, "AP_REFLECTPREC = {1}", "I", "3");
            Def("REFFORMAT", false, "REFFORMAT output format {1}", "REF", "1");
            Def("AP_ECATENABLE", false, "AP_ECATENABLE {1}", "ONOFF", "OFF");
            Def("AP_ECID", false, "AP_ECID = {1}", "HEX", "1");
            Def("AP_ETHERNETENABLE", false, "AP_ETHERNETENABLE {1}", "ETH", "0");
            Def("AP_IPCONFIG", false, "AP_IPCONFIG = {1}\r\n", "RAW", "192.168.0.10");
            Def("AP_SUBNET", false, "AP_SUBNET = {1}\r\n", "RAW", "255.255.255.0");
            Def("AP_GATEWAY", false, "AP_GATEWAY {1}\r\n", "RAW", "192.168.0.1");
            Def("IPCONFIG", false, "IPCONFIG IP address is {1}\r\n", "RAW", "192.168.0.10");
            Def("SUBNET", false, "SUBNET mask is {1}\r\n", "RAW", "255.255.255.0");
            Def("GATEWAY", false, "GATEWAY the default gateway IP is {1}\r\n", "RAW", "192.168.0.1");
            Def("ETHERCATENABLE", false, "ETHERCATENABLE {1}", "ONOFF", "OFF");
            Def("AUTOSAVE", false, "AUTOSAVE {1}", "ONOFF", "ON");
            Def("USBSTREAM", false, "USBSTREAM {1}", "I", "0");
            alias["PRECISION"] = "AP_PRECISION";
            alias["AP_EVEN"] = "AP_EVENPARITY";
            alias["ALARM MIN"] = "RELAY MIN";
            alias["ALARM MAX"] = "RELAY MAX";
            alias["AP_ECAT"] = "AP_ECATENABLE";
            alias["ETHERCAT"] = "ETHERCATENABLE";
            alias["AP_SUBNETMASK"] = "AP_SUBNET";
            alias["SUBNETMASK"] = "SUBNET";
            if (t4100)
            {
                alias["CUST FACT"] = "TRANSMIT";    // the 4100T's custom factor is read back with ?TRANSMIT n
            }
            set["UNITS"] = "DEG C";
            set["RATIO"] = "ON";
            set["NETADAPTER"] = "ENABLED";
            for (int c = 1; c <= 4; c++)
            {
                set["ON " + c] = "ON";
            }

            var th = new Thread(StreamLoop);
            th.IsBackground = true;
            th.Start();
        }

        void Def(string name, bool indexed, string fmt, string kind, string value)
        {
            specs[name] = new Spec { Indexed = indexed, Fmt = fmt, Kind = kind };
            if (!indexed)
            {
                set[name] = value;
                return;
            }
            for (int c = 1; c <= 4; c++)
            {
                set[name + " " + c] = value;
            }
        }

        string Get(string key)
        {
            lock (set)
            {
                return set[key];
            }
        }

        double GetD(string key)
        {
            return double.Parse(Get(key), CultureInfo.InvariantCulture);
        }

        static string Normalise(string kind, string v)
        {
            double d;
            string u = v.ToUpperInvariant();
            switch (kind)
            {
                case "ONOFF":
                    return u == "ON" || u == "1" ? "ON" : u == "OFF" || u == "0" ? "OFF" : null;
                case "REF":
                    return u == "1" || u == "0" ? u : null;
                case "RAW":
                    return v;
            }
            if (!double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return null;
            }
            switch (kind)
            {
                case "F1": return Program.F(d, "0.0");
                case "F3": return Program.F(d, "0.000");
                case "F4": return Program.F(d, "0.0000");
                case "E4": return Program.F(d, "0.0000e+00");
                default: return Program.F(Math.Round(d), "0");     // I, HEX, ETH: an integer
            }
        }

        static string Display(string kind, string v)
        {
            switch (kind)
            {
                case "HEX": return int.Parse(v).ToString("X");
                case "ETH": return v == "1" ? "ON DHCP" : v == "2" ? "ON STATIC" : "OFF";
                case "REF": return v == "1" ? "Emissivity" : "Reflectance";
                default: return v;
            }
        }

        public string Handle(string raw)
        {
            string[] tok = raw.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string[] up = tok.Select(s => s.ToUpperInvariant()).ToArray();
            bool query = up[0].StartsWith("?");
            if (query)
            {
                up[0] = up[0].Substring(1);
                if (up[0].Length == 0)
                {
                    return "Invalid command";
                }
            }
            string cmd = string.Join(" ", up);
            string fixedReply = query ? Query(up) : Command(cmd, up, tok);
            if (fixedReply != null)
            {
                return fixedReply;
            }

            // Generic settings: "?NAME [n]" reads, "NAME [n] value" writes.
            int nameLen = up.Length > 1 && (specs.ContainsKey(up[0] + " " + up[1]) || alias.ContainsKey(up[0] + " " + up[1])) ? 2 : 1;
            string name = string.Join(" ", up.Take(nameLen));
            string asked = name;
            if (alias.ContainsKey(name))
            {
                name = alias[name];
            }
            Spec spec;
            if (!specs.TryGetValue(name, out spec))
            {
                return "Invalid command";
            }
            int argAt = nameLen;
            string key = name;
            int ch = 0;
            if (spec.Indexed)
            {
                if (up.Length <= argAt || !int.TryParse(up[argAt], out ch) || ch < 1 || ch > 4)
                {
                    return "Invalid channel";
                }
                key = name + " " + ch;
                argAt++;
            }
            if (query)
            {
                string fmt = !asked.Contains(" ") && spec.Fmt.StartsWith(name + " ") ? asked + spec.Fmt.Substring(name.Length) : spec.Fmt;
                return string.Format(fmt, ch, Display(spec.Kind, Get(key)));
            }
            if (up.Length <= argAt)
            {
                return "Invalid command";
            }
            string value = Normalise(spec.Kind, string.Join(" ", tok.Skip(argAt)));
            if (value == null)
            {
                return "Invalid value";
            }
            if (name == "RPS")
            {
                double r = Math.Max(0.1, Math.Min(maxRate, double.Parse(value, CultureInfo.InvariantCulture)));
                value = Program.F(r, "0.0");
            }
            lock (set)
            {
                set[key] = value;
            }
            return "OK";
        }

        /// <summary>Queries with a fixed or computed reply; null when the generic table applies.</summary>
        string Query(string[] up)
        {
            int n;
            switch (up[0])
            {
                case "MODEL":
                    return model;
                case "MANU":
                    return "MANU:" + serial + " " + model + ":" + slots;
                case "VERSION":
                    return "3.05";
                case "SVC_SERIAL":
                    return serial;
                case "SVC_PARTNO":
                    return "SVC_PARTNO " + partNo;
                case "UNITS":
                    return Get("UNITS");
                case "AP_BINARY":
                    return "AP_BINARY " + (BinaryMode() ? "ON" : "OFF");
                case "RATIO":
                    string r = Get("RATIO");
                    return "RATIO MODE " + (r == "ON" ? "ON" : r == "OFF 1" ? "OFF Ch1" : "OFF Ch2");
                case "ON":
                    if (up.Length < 2 || !int.TryParse(up[1], out n) || n < 1 || n > 4)
                    {
                        return "Invalid channel";
                    }
                    return Get("ON " + n) + " " + n;
                case "CHANNEL":
                    if (up.Length < 2 || !int.TryParse(up[1], out n) || n < 1 || n > 4)
                    {
                        return "Invalid channel";
                    }
                    // The MXE answers ?CHANNEL 1 with 3 when it carries its LED (emissometer) module.
                    return "CHANNEL " + n + " " + (model == "MXE" ? (modules[1] == 3 ? 3 : 1) : modules[n - 1]);
                case "SVC_LUMTABLEHEADER":
                    if (up.Length < 2 || !int.TryParse(up[1], out n) || n < 1 || n > 4)
                    {
                        return "Invalid channel";
                    }
                    if (up.Length < 3)
                    {
                        return "SVC_LUMTABLEHEADER " + n + "\r\nTABLE:" + n + "\r\nMIN:" + tMin + "\r\nMAX:" + tMax + "\r\nA:0\r\nB:0\r\nC:0";
                    }
                    return up[2] == "2" ? tMin.ToString() : up[2] == "3" ? tMax.ToString() : up[2] == "7" ? "2023-06-15" : "0";
                case "SVC_RMAXRPS":
                    return "SVC_RMAXRPS max rate with erate is 500";
                case "SVC_I2CGPIO":
                    return "SVC_I2CGPIO = 0x21";
                case "AP_ECVERSION":
                    return "1.02";
                case "NETADAPTER":
                    return "NETADAPTER " + Get("NETADAPTER") + ",MODULE NONE,STATE IDLE,CC HZ 0.0,Protocol None";
                case "NETIP":
                    return "NETIP\r\nIP Address: 0.0.0.0";
            }
            return null;
        }

        /// <summary>Commands with their own behaviour ("" = already answered); null when the generic table applies.</summary>
        string Command(string cmd, string[] up, string[] tok)
        {
            int n;
            double v;
            switch (cmd)
            {
                case "DEG C":
                case "DEG F":
                case "DEG K":
                case "CURRENT":
                    lock (set)
                    {
                        set["UNITS"] = cmd;
                    }
                    return "OK";
                case "RATIO ON":
                case "RATIO OFF 1":
                case "RATIO OFF 2":
                    lock (set)
                    {
                        set["RATIO"] = cmd.Substring(6);
                    }
                    return "OK";
                case "NETADAPTER ENABLE":
                case "NETADAPTER DISABLE":
                    lock (set)
                    {
                        set["NETADAPTER"] = cmd.Substring(11) + "D";
                    }
                    return "OK";
                case "BURN SETTINGS":
                case "UNLOCK":
                    return "OK";
                case "ZERO CAL":
                    return "ZERO CAL\r\nOK";
                case "ZERO OFFSET":
                    if (model == "OR4100T")
                    {
                        return zeroFail ? "ZERO OFFSET\r\nFAILED offset out of range on channel 1" : "ZERO OFFSET\r\nChannel 1 H M L 0.0012 0.0011 0.0010";
                    }
                    return zeroFail ? "ZERO OFFSET\r\nOffset on channel 1 out of range" : "ZERO OFFSET\r\nDark current calibration succeeded";
            }
            switch (up[0])
            {
                case "ON":
                case "OFF":
                    if (up.Length != 2 || !int.TryParse(up[1], out n) || n < 1 || n > 4)
                    {
                        return "Invalid channel";
                    }
                    lock (set)
                    {
                        set["ON " + n] = up[0];
                    }
                    return "OK";
                case "OUT":
                    if (up.Length != 2 || !int.TryParse(up[1], out n))
                    {
                        return "Invalid command";
                    }
                    if (n == 0)
                    {
                        lock (streamLock)
                        {
                            streaming = false;
                        }
                        return "OK";
                    }
                    lock (streamLock)
                    {
                        line.SendLines("OK");   // the reply must precede the first reading
                        StartStreaming();
                    }
                    return "";
                case "TEMP":
                    // TEMP ch t: shift the channel so it now reads t (degrees C).
                    if (up.Length != 3 || !int.TryParse(up[1], out n) || n < 1 || n > 4
                        || !double.TryParse(up[2], NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    {
                        return "Invalid command";
                    }
                    if (v < tMin || v > tMax)
                    {
                        return string.Join(" ", tok) + "\r\nError: target temperature not valid";
                    }
                    tOffset[n - 1] += v - TempC(Now(), n - 1);
                    return string.Join(" ", tok) + "\r\nOK";
                case "EMATCH":
                case "RMATCH":
                    // Scale the channel pair so its emissivity (or reflectance) now reads the target.
                    if (up.Length != 3 || !int.TryParse(up[1], out n) || n < 1 || n > 2)
                    {
                        return "Invalid command";
                    }
                    string echo = string.Join(" ", tok);
                    if (!double.TryParse(up[2], NumberStyles.Float, CultureInfo.InvariantCulture, out v) || v <= 0 || v > 1)
                    {
                        return echo + " error: target out of range\r\nFAILED";
                    }
                    string key = (up[0] == "EMATCH" ? "AP_ESCALE " : "AP_RSCALE ") + n;
                    bool refl = up[0] == "RMATCH" && Get("REFFORMAT") == "0";
                    double now = Emissivity(Now(), n - 1);
                    double target = refl ? 1 - v : v;
                    string scaler = Program.F(GetD(key) * target / now, "0.0000");
                    lock (set)
                    {
                        set[key] = scaler;
                    }
                    return echo + " scaler=" + scaler + "\r\nOK";
                case "!DUMP":
                    var sb = new StringBuilder("config.h");
                    int lines = 1;
                    for (int c = 1; c <= 4; c++)
                    {
                        sb.Append("\r\nch" + c + "_min_temp_range_c=" + tMin + "\r\nch" + c + "_max_temp_range_c=" + tMax);
                        lines += 2;
                    }
                    for (; lines < 100; lines++)
                    {
                        sb.Append("\r\ncfg_reserved_" + lines + "=0");
                    }
                    return sb.ToString();
            }
            return null;
        }

        bool BinaryMode()
        {
            return (model == "ONYX" || model == "MXE") && Get("AP_BINARY") == "ON" && Get("AP_EVENPARITY") == "OFF";
        }

        // ---- simulated measurement ----

        double Now()
        {
            return clock.Elapsed.TotalSeconds;
        }

        double TempC(double t, int c)
        {
            return 500 + 25 * Math.Sin(2 * Math.PI * t / 30 + c * 0.7) + 0.3 * Math.Sin(2 * Math.PI * t / 1.7 + c) + tOffset[c];
        }

        static double Current(double tempC)
        {
            return 1e-9 * Math.Pow((tempC + 273.15) / 773.15, 6);
        }

        double Emissivity(double t, int pair)
        {
            string key = (model == "OR4000E" ? "AP_ESCALE " : "AP_RSCALE ") + (pair + 1);
            return Math.Min(1.0, (0.85 + 0.01 * Math.Sin(2 * Math.PI * t / 45)) * GetD(key));
        }

        double BackgroundCurrent(double t, int pair)
        {
            return 1.2e-10 * (1 + 0.02 * Math.Sin(2 * Math.PI * t / 7 + pair));
        }

        static double Ambient(double t)
        {
            return 25 + 0.3 * Math.Sin(2 * Math.PI * t / 120);
        }

        /// <summary>A temperature in the output units (current output gives the detector current).</summary>
        double Out(double tempC)
        {
            switch (Get("UNITS"))
            {
                case "DEG F": return tempC * 1.8 + 32;
                case "DEG K": return tempC + 273.15;
                case "CURRENT": return Current(tempC);
                default: return tempC;
            }
        }

        string OutText(double tempC)
        {
            if (Get("UNITS") == "CURRENT")
            {
                return Program.F(Current(tempC), "0.000E+00");
            }
            return Program.F(Out(tempC), "0." + new string('0', Math.Max(0, Math.Min(3, (int)GetD("AP_PRECISION")))));
        }

        bool TempOn(int c)
        {
            return modules[c] == 1 && Get("ON " + (c + 1)) == "ON";
        }

        ushort Status(double tempC)
        {
            return (ushort)(tempC < tMin ? 0x0400 : tempC > tMax ? 0x0800 : 0);
        }

        string AsciiLine(double t)
        {
            var f = new List<string>();
            string amb = Program.F(Ambient(t), "0.0");
            if (model == "OR4000E" && !Get("ERATE").StartsWith("0"))
            {
                // Emissometer layout: T1 E1 [T3 E3] I1 [I3] S A, or I1 I2 [0 I3 I4] S A in current mode.
                bool p1 = TempOn(0), p2 = TempOn(2);
                if (Get("UNITS") == "CURRENT")
                {
                    if (p1 || !p2)
                    {
                        f.Add(Program.F(Current(TempC(t, 0)), "0.000E+00"));
                        f.Add(Program.F(BackgroundCurrent(t, 0), "0.000E+00"));
                    }
                    if (p2)
                    {
                        if (p1)
                        {
                            f.Add("0");
                        }
                        f.Add(Program.F(Current(TempC(t, 2)), "0.000E+00"));
                        f.Add(Program.F(BackgroundCurrent(t, 1), "0.000E+00"));
                    }
                }
                else
                {
                    if (p1)
                    {
                        f.Add(OutText(TempC(t, 0)));
                        f.Add(Program.F(Emissivity(t, 0), "0.0000"));
                    }
                    if (p2)
                    {
                        f.Add(OutText(TempC(t, 2)));
                        f.Add(Program.F(Emissivity(t, 1), "0.0000"));
                    }
                    if (p1)
                    {
                        f.Add(Program.F(Current(TempC(t, 0)), "0.000E+00"));
                    }
                    if (p2)
                    {
                        f.Add(Program.F(Current(TempC(t, 2)), "0.000E+00"));
                    }
                }
                f.Add("0");
                f.Add(amb);
                return string.Join(" ", f);
            }
            if (model == "ONYX")
            {
                f.Add(OutText(TempC(t, Get("RATIO") == "OFF 2" ? 1 : 0)));
            }
            else
            {
                for (int c = 0; c < slots; c++)
                {
                    if (TempOn(c))
                    {
                        f.Add(OutText(TempC(t, c)));
                    }
                }
            }
            if (Get("AP_STREAMAMBIENT") == "ON")
            {
                f.Add(amb);
            }
            return string.Join(" ", f);
        }

        void AppendPacket(MemoryStream ms, double t)
        {
            var w = new BinaryWriter(ms);
            w.Write(packetSeq++);
            w.Write((ushort)1);
            w.Write((short)Math.Round(Ambient(t) * 100));
            double t1 = TempC(t, Get("RATIO") == "OFF 2" ? 1 : 0);
            w.Write((float)Out(t1));
            if (model == "MXE")
            {
                double e = Emissivity(t, 0);
                w.Write((float)(Get("REFFORMAT") == "1" ? e : 1 - e));
                w.Write((float)Current(t1));
                w.Write((float)BackgroundCurrent(t, 0));
            }
            else
            {
                double t2 = TempC(t, 1);
                w.Write((float)Out(t2));
                w.Write((float)Current(t1));
                w.Write((float)Current(t2));
            }
            w.Write(Status(t1));
            w.Flush();
        }

        void StartStreaming()
        {
            streamGen++;
            streaming = true;
            Monitor.PulseAll(streamLock);
        }

        void StreamLoop()
        {
            while (true)
            {
                int gen;
                bool binary;
                double rate, start;
                lock (streamLock)
                {
                    while (!streaming)
                    {
                        Monitor.Wait(streamLock);
                    }
                    gen = streamGen;
                    binary = BinaryMode();
                    rate = GetD("RPS");
                    start = Now();
                }
                // The first reading comes one period after OUT; binary waits at least 50 ms so the
                // host has taken the OK before packets begin.
                double first = binary ? Math.Max(1 / rate, 0.05) : 1 / rate;
                long sent = 0;
                while (true)
                {
                    double elapsed = Now() - start - first;
                    long due = elapsed < 0 ? 0 : (long)(elapsed * rate) + 1;
                    var ms = new MemoryStream();
                    var text = new StringBuilder();
                    for (; sent < due && ms.Length + text.Length < 65536; sent++)
                    {
                        double t = start + first + sent / rate;
                        if (binary)
                        {
                            AppendPacket(ms, t);
                        }
                        else
                        {
                            text.Append(AsciiLine(t)).Append("\r\n");
                        }
                    }
                    lock (streamLock)
                    {
                        if (!streaming || gen != streamGen)
                        {
                            break;
                        }
                        if (binary && ms.Length > 0)
                        {
                            line.Send(ms.ToArray());
                        }
                        if (!binary && text.Length > 0)
                        {
                            line.Send(Encoding.ASCII.GetBytes(text.ToString()));
                        }
                    }
                    double wait = (start + first + sent / rate) - Now();
                    Thread.Sleep((int)Math.Max(1, Math.Min(20, wait * 1000)));
                }
            }
        }
    }

    /// <summary>The 400R reference source: text replies only; OUT 1 gives one reading line.</summary>
    class RefSource
    {
        readonly double[] colourTemp = { 2856.0, 2600.0, 2400.0, 2200.0 };
        readonly double[] amps = { 5.20, 4.80, 4.40, 4.00 };
        readonly double[] volts = { 12.00, 10.20, 8.60, 7.20 };
        readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        int cal = 2;
        double calAt = -100;
        double rate = 10;

        public string Handle(string raw)
        {
            string[] up = raw.ToUpperInvariant().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string cmd = string.Join(" ", up);
            double now = clock.Elapsed.TotalSeconds;
            int n;
            switch (cmd)
            {
                case "?MODEL": return "400R";
                case "?VERSION": return "1.20";
                case "?SVC_SERIAL": return "SVC_SERIAL 4001234";
                case "?CAL": return "CAL = " + cal;
                case "?STATE": return cal == 0 ? "STATE OFF" : now - calAt < 1.5 ? "STATE WARMING" : "STATE STABLE";
                case "?POWERON": return "POWERON " + (1234 + (int)(now / 3600));
                case "?DET": return "DET = " + Program.F(25.3 + (cal == 0 ? 0 : 1.5) + 0.05 * Math.Sin(now / 20), "0.00");
                case "?RPS": return "READ RATE = " + Program.F(rate, "0.0");
                case "AUTOSAVE ON":
                case "AUTOSAVE OFF":
                case "BURN SETTINGS":
                case "OUT 0":
                    return "OK";
                case "OUT 1":
                    // current, voltage, colour temperature (all 0 when off)
                    return cal == 0 ? "OUT 0.00 0.00 0.0" : "OUT " + Program.F(amps[cal - 1], "0.00") + " " + Program.F(volts[cal - 1], "0.00") + " " + Program.F(colourTemp[cal - 1], "0.0");
            }
            if (up.Length == 2 && int.TryParse(up[1], out n))
            {
                switch (up[0])
                {
                    case "CAL":
                        if (n < 0 || n > 4)
                        {
                            return "Invalid setpoint";
                        }
                        cal = n;
                        calAt = now;
                        return "OK";
                    case "RPS":
                        rate = Math.Max(0.1, Math.Min(100, n));
                        return "OK";
                    case "?EMITTANCE":
                        return n < 1 || n > 4 ? "Invalid channel" : "EMITTANCE " + n + " 0.990";
                    case "?SVC_TEMP":
                        return n < 1 || n > 4 ? "Invalid channel" : "SVC_TEMP " + n + " " + Program.F(colourTemp[n - 1], "0.0");
                }
            }
            return "Invalid command";
        }
    }
}
