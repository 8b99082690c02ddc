// Stand-in for the device: the PELLEBEX USB HID adapter with a Flex868 receiver behind it.
// Not a rebuilt receiver: it answers the 65-byte reports that libhidstub.so passes on, keeps a
// receiver state loaded from a file in the record syntax of Entity/FrameCreator, answers requests
// from that state and stores what the program writes. Running = adapter plugged in.
//
// Build: mcs -out:stubs/hid/hidstandin.exe -r:Mono.Posix.dll stubs/hid/StandIn.cs
// Run:   mono stubs/hid/hidstandin.exe STATE_FILE [--socket PATH] [--save FILE]
//        (socket default: $HIDSTUB_SOCKET, else /tmp/pellebex-hidstub.sock)
// Commands on stdin, one a line:
//   press SERIAL BUTTON [TYPE]  report the button press of a remote (in the remote list: "remote used")
//   input 1|0             report the input state (1 = violated)
//   time                  ask the host for the time (status 131)
//   frame TEXT            send TEXT after the mac/sn header
//   save FILE             write the state to FILE
//   quit                  unplug (so do the end of stdin and ending the process)
// It prints "ready" once plugged in, "< text" for each host frame and "> text" for each own frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Unix;

class StandIn
{
    const byte Poll = 129, Ready = 80, InBootMode = 81, ConnectRequest = 81, BootMode = 85, WorkMode = 96, Time = 131, Disconnect = 130, Data = 128;

    static readonly object sync = new object();
    static readonly Queue<byte[]> reports = new Queue<byte[]>();
    static readonly List<byte> hostBytes = new List<byte>();
    static readonly Random random = new Random();

    // Receiver state: "mac", "sn", and each record group by its key (01, 02, 03..06, 07:<position>,
    // 0D:<number>, 0E:<number>), plus the event log in order.
    static string mac = "0A1B2C3D4E5F", sn = "100200";
    static readonly SortedDictionary<string, List<KeyValuePair<string, string>>> groups = new SortedDictionary<string, List<KeyValuePair<string, string>>>(StringComparer.Ordinal);
    static readonly List<string> events = new List<string>();
    static string savePath;
    static bool bootMode;
    static int nextEvent = 1;
    static readonly Dictionary<string, string> flash = new Dictionary<string, string>();

    static void Main(string[] args)
    {
        string socketPath = Environment.GetEnvironmentVariable("HIDSTUB_SOCKET");
        if (string.IsNullOrEmpty(socketPath)) socketPath = "/tmp/pellebex-hidstub.sock";
        for (int i = 1; i < args.Length - 1; i++)
        {
            if (args[i] == "--socket") socketPath = args[i + 1];
            if (args[i] == "--save") savePath = args[i + 1];
        }
        Load(File.ReadAllLines(args[0], Encoding.UTF8));

        if (File.Exists(socketPath)) File.Delete(socketPath);
        var listener = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
        listener.Bind(new UnixEndPoint(socketPath));
        listener.Listen(4);
        new Thread(() => Accept(listener)) { IsBackground = true }.Start();
        Console.WriteLine("ready");

        string line;
        while ((line = Console.ReadLine()) != null && line != "quit")
        {
            lock (sync) Command(line.Trim());
        }
        listener.Close();
        File.Delete(socketPath);
        Environment.Exit(0);
    }

    static void Accept(Socket listener)
    {
        try
        {
            while (true)
            {
                Socket client = listener.Accept();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }
        catch (Exception) { }
    }

    // One connection per CreateFile handle: 'W'+65 bytes is a host report, 'R' asks for one.
    static void Serve(Socket client)
    {
        var report = new byte[65];
        var op = new byte[1];
        try
        {
            while (Receive(client, op, 1))
            {
                if (op[0] == 'W')
                {
                    if (!Receive(client, report, 65)) break;
                    lock (sync) HostReport(report);
                    client.Send(new byte[] { 1 });
                }
                else
                {
                    byte[] reply;
                    lock (sync) reply = reports.Count > 0 ? reports.Dequeue() : new byte[65];
                    client.Send(reply);
                }
            }
        }
        catch (Exception) { }
        client.Close();
    }

    static bool Receive(Socket s, byte[] buffer, int count)
    {
        int done = 0;
        while (done < count)
        {
            int n = s.Receive(buffer, done, count - done, SocketFlags.None);
            if (n <= 0) return false;
            done += n;
        }
        return true;
    }

    static void HostReport(byte[] r)
    {
        switch (r[1])
        {
            case ConnectRequest:
                Status(bootMode ? InBootMode : Ready);
                if (!bootMode) SendText("mac=" + mac + "&sn=" + sn, false);
                break;
            case BootMode:
                Console.WriteLine("adapter: boot mode");
                break;
            case WorkMode:
                // Back from the bootloader the receiver starts again and reports in.
                Console.WriteLine("adapter: work mode");
                if (bootMode) { bootMode = false; Status(Ready); SendText("", true); }
                break;
            case Time:
                Console.WriteLine("time " + Encoding.UTF8.GetString(r, 3, r[2]));
                break;
            case Disconnect:
                Console.WriteLine("adapter: disconnect");
                break;
            case Data:
                for (int i = 0; i < r[2]; i++) hostBytes.Add(r[3 + i]);
                if (bootMode) HostHttp(); else HostFrames();
                break;
        }
    }

    static void Status(byte code)
    {
        var report = Enumerable.Repeat((byte)0xFF, 65).ToArray();
        report[0] = 0;
        report[1] = code;
        reports.Enqueue(report);
    }

    // Host frames are unmasked: 0x81 text or 0x89 ping, 7-bit or 16-bit length.
    static void HostFrames()
    {
        while (hostBytes.Count >= 2)
        {
            int length = hostBytes[1] & 0x7F, start = 2;
            if (length == 126)
            {
                if (hostBytes.Count < 4) return;
                length = (hostBytes[2] << 8) | hostBytes[3];
                start = 4;
            }
            if (hostBytes.Count < start + length) return;
            byte header = hostBytes[0];
            string text = Encoding.UTF8.GetString(hostBytes.GetRange(start, length).ToArray());
            hostBytes.RemoveRange(0, start + length);
            if (header == 0x89) { Frame(0x8A, Encoding.UTF8.GetBytes("ping")); continue; }
            Console.WriteLine("< " + Visible(text));
            HostText(text);
        }
    }

    // In boot mode the host answers "HTTP/1.1 200 OK\r\n\r\n<command>" ending in 0x04. Commands
    // (CorePresenter's bootloader transfer): erase, write=AAAAAA&data=<hex>, read=AAAAAA, finish.
    static void HostHttp()
    {
        int end = hostBytes.IndexOf(4);
        if (end < 0) return;
        string text = Encoding.UTF8.GetString(hostBytes.GetRange(0, end).ToArray());
        hostBytes.RemoveRange(0, end + 1);
        string body = text.Substring(text.IndexOf("\r\n\r\n") + 4);
        Console.WriteLine("< " + Visible(body.Length > 40 ? body.Substring(0, 40) + "..." : body));
        if (body.StartsWith("erase")) { flash.Clear(); SendHttp("erased"); }
        else if (body.StartsWith("write="))
        {
            flash[body.Substring(6, 6)] = body.Substring(body.IndexOf("&data=") + 6);
            Console.WriteLine("firmware page " + body.Substring(6, 6));
            SendHttp("written");
        }
        else if (body.StartsWith("read=")) { string page; flash.TryGetValue(body.Substring(5, 6), out page); SendHttp("data=" + page); }
        else if (body.StartsWith("finish")) { Console.WriteLine("firmware " + flash.Count + " pages"); SendHttp("done"); }
    }

    static void SendHttp(string body)
    {
        // Bootloader message: 154 header characters, the body, then the 6-character end "\n0\r\n\r\n".
        string header = "POST /bootloader HTTP/1.1\r\nHost: pellebex\r\nTransfer-Encoding: chunked\r\n".PadRight(150) + "\r\n\r\n";
        Raw(Encoding.UTF8.GetBytes(header + body + "\n0\r\n\r\n"));
    }

    // Host records (Flex868Translator): 82 fetch (0x40 | bit0 settings, bit1 channels, bit2
    // remotes, bit3 events, bit5 schedules; "@" stops), 83 channel activation (channel char),
    // 84 events clear, 85 remote removal (position, 0 = all), 87 authority, 88 bootloader start;
    // 01..07, 0D, 0E records are stored (0D/0E with the number alone clear the slot).
    static void HostText(string text)
    {
        bool changed = false;
        foreach (string part in text.Split('\u0004'))
        {
            var fields = Fields(part);
            if (fields.Count == 0) continue;
            string key = fields[0].Key, value = fields[0].Value;
            if (key == "82") { if (value == "@") reports.Clear(); else Request(value[0] - 0x40); continue; }
            if (key == "83") { Console.WriteLine("channels " + (value[0] - 0x40)); continue; }
            if (key == "84") { events.Clear(); changed = true; SendText("&84=1", true); continue; }
            if (key == "85") { RemoveRemotes(int.Parse(value)); changed = true; continue; }
            if (key == "88") { bootMode = true; Status(InBootMode); SendHttp("bootloader"); continue; }
            if (key.Length != 4) continue;
            string group = GroupKey(fields);
            if (fields.Count == 1 && group.Length > 2) groups.Remove(group); else Store(group, fields);
            changed = true;
            if (group.Length > 2) SendText(part, true); // the stored record echoed
        }
        if (changed) Save(savePath);
    }

    static List<KeyValuePair<string, string>> Fields(string part)
    {
        return part.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(f => f.Split(new[] { '=' }, 2)).Where(f => f.Length == 2)
            .Select(f => new KeyValuePair<string, string>(f[0], f[1])).ToList();
    }

    static void Store(string group, List<KeyValuePair<string, string>> fields)
    {
        List<KeyValuePair<string, string>> old;
        if (groups.TryGetValue(group, out old) && group.Length == 2)
        {
            // Settings, input and channels: a write updates the fields it carries.
            foreach (var f in fields)
            {
                int i = old.FindIndex(o => o.Key == f.Key);
                if (i >= 0) old[i] = f; else old.Add(f);
            }
        }
        else
        {
            groups[group] = fields;
        }
    }

    // A removal is answered "&86=position"; removing all (0) is answered once, "&85=0" echoed.
    static void RemoveRemotes(int position)
    {
        var keys = position == 0 ? groups.Keys.Where(k => k.StartsWith("07:")).ToList() : new List<string> { "07:" + position };
        foreach (string k in keys) groups.Remove(k);
        SendText(position == 0 ? "&85=0" : "&86=" + position, true);
    }

    // A request is answered from the state: settings with input and channels in one frame, one
    // frame a remote ending with the request echoed, the events one a frame, and all 30 schedule
    // and 16 exception slots (free ones as their number alone).
    static void Request(int mask)
    {
        if ((mask & 3) != 0)
        {
            var keys = (mask & 1) != 0 ? new[] { "01", "02", "03", "04", "05", "06" } : new[] { "02", "03", "04", "05", "06" };
            SendText(string.Concat(keys.Where(groups.ContainsKey).Select(k => Record(k) + "\u0004")), true);
        }
        if ((mask & 4) != 0)
        {
            foreach (string k in groups.Keys.Where(k => k.StartsWith("07:")).OrderBy(k => int.Parse(k.Substring(3))).ToList()) SendText(Record(k), true);
            SendText("&82=D", true);
        }
        if ((mask & 8) != 0)
        {
            foreach (string e in events) SendText(e, true);
        }
        if ((mask & 32) != 0)
        {
            var slots = new StringBuilder();
            for (int n = 1; n <= 30; n++) slots.Append(groups.ContainsKey("0D:" + n) ? Record("0D:" + n) : "&0D01=" + n).Append('\u0004');
            for (int n = 1; n <= 16; n++) slots.Append(groups.ContainsKey("0E:" + n) ? Record("0E:" + n) : "&0E01=" + n).Append('\u0004');
            SendText(slots.ToString(), true);
        }
    }

    static void Command(string line)
    {
        string[] a = line.Split(new[] { ' ' }, 2);
        string arg = a.Length > 1 ? a[1] : "";
        switch (a[0])
        {
            case "time": Status(Time); break;
            case "frame": SendText(arg, true); break;
            case "save": Save(arg); break;
            case "press":
                string[] p = arg.Split(' ');
                string remote = groups.Keys.FirstOrDefault(k => k.StartsWith("07:") && Field(k, "0702") == p[0]);
                string type = p.Length > 2 ? p[2] : remote != null ? Field(remote, "0735") : "1";
                Event(remote != null ? "1" : "2", p[0], p[1], remote != null ? remote.Substring(3) : "0", type);
                break;
            case "input": Event("12", "", arg, "0", "0"); break;
        }
    }

    // Live event (Flex868Translator): 01 number, 02 date ddMMyyyy, 03 time HHmmss, 04 kind
    // (1 remote in memory used, 2 unknown remote used, 12 input status change), 05 serial,
    // 06 button or input state, 09 position, 10 remote type code.
    static void Event(string kind, string serial, string button, string position, string type)
    {
        DateTime now = DateTime.Now;
        string e = "&0801=" + nextEvent++ + "&0802=" + now.ToString("ddMMyyyy") + "&0803=" + now.ToString("HHmmss")
            + "&0804=" + kind + "&0805=" + serial + "&0806=" + button + "&0809=" + position + "&0810=" + type;
        events.Add(e);
        SendText(e, true);
    }

    static string Field(string group, string key)
    {
        return groups[group].FirstOrDefault(f => f.Key == key).Value;
    }

    static string GroupKey(List<KeyValuePair<string, string>> fields)
    {
        string g = fields[0].Key.Substring(0, 2).ToUpperInvariant();
        return g == "07" || g == "0D" || g == "0E" ? g + ":" + int.Parse(fields[0].Value) : g;
    }

    static string Record(string group)
    {
        return string.Concat(groups[group].Select(f => "&" + f.Key + "=" + f.Value));
    }

    static void Load(string[] lines)
    {
        foreach (string line in lines)
        {
            if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
            var fields = Fields(line.Trim());
            if (fields[0].Key == "mac") { mac = fields[0].Value; sn = fields[1].Value; continue; }
            if (fields[0].Key.StartsWith("08")) { events.Add(line.Trim()); nextEvent++; continue; }
            groups[GroupKey(fields)] = fields;
        }
    }

    static void Save(string path)
    {
        if (string.IsNullOrEmpty(path)) return;
        var lines = new List<string> { "mac=" + mac + "&sn=" + sn };
        lines.AddRange(groups.Keys.Select(Record));
        lines.AddRange(events);
        File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        Console.WriteLine("saved");
    }

    // Device frames: "mac=..&sn=.." header, then the records; masked like a websocket client.
    static void SendText(string text, bool withHeader)
    {
        if (withHeader) text = "mac=" + mac + "&sn=" + sn + text;
        Console.WriteLine("> " + Visible(text));
        Frame(0x81, Encoding.UTF8.GetBytes(text));
    }

    static void Frame(byte header, byte[] payload)
    {
        var frame = new List<byte> { header };
        if (payload.Length < 126) frame.Add((byte)(0x80 | payload.Length));
        else { frame.Add(0x80 | 126); frame.Add((byte)(payload.Length >> 8)); frame.Add((byte)payload.Length); }
        var mask = new byte[4];
        random.NextBytes(mask);
        frame.AddRange(mask);
        for (int i = 0; i < payload.Length; i++) frame.Add((byte)(payload[i] ^ mask[i % 4]));
        Raw(frame.ToArray());
    }

    // Cut into 129 reports: [2] = count, [3..] = up to 62 bytes.
    static void Raw(byte[] bytes)
    {
        for (int i = 0; i < bytes.Length; i += 62)
        {
            int n = Math.Min(62, bytes.Length - i);
            var report = new byte[65];
            report[1] = Poll;
            report[2] = (byte)n;
            Array.Copy(bytes, i, report, 3, n);
            reports.Enqueue(report);
        }
    }

    static string Visible(string s)
    {
        return s.Replace("\u0004", "\\4").Replace("\r", "\\r").Replace("\n", "\\n");
    }
}
