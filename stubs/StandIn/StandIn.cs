// Device stand-in for SP, not a real module: it plays one measuring module (or the serial hub)
// so that SP's own code can run here. A register image (holding registers 1..300, coils and
// discrete inputs 0..15) is loaded from a profile (stubs/profiles/*.txt, one register=value a
// line) and served as a Modbus RTU slave (FC01/02/03/05/06/0F/10); "__" text commands are
// answered with one line; the hub answers __mhr/__mhw; UDP port 1092 answers module discovery.
//   mono StandIn.exe PROFILE                      serial: stdin/stdout (run under socat EXEC)
//   mono StandIn.exe PROFILE tcp-server PORT      SP connects as TCP client
//   mono StandIn.exe PROFILE tcp-client HOST PORT SP listens as TCP server
//   mono StandIn.exe PROFILE udp PORT             SP sends to 127.0.0.1:PORT
//   mono StandIn.exe PROFILE discovery [IP]       UDP 1092 on IP (default 127.0.0.1)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class StandIn
{
    static string profile;
    static ushort[] regs = new ushort[302];
    static bool[] coils = new bool[16], inputs = new bool[16];
    static byte[] hub = new byte[0];
    static byte[] netRecord = new byte[170];

    static void Main(string[] args)
    {
        profile = args[0];
        Load();
        string mode = args.Length > 1 ? args[1] : "serial";
        if (mode == "serial")
        {
            Stream i = Console.OpenStandardInput(), o = Console.OpenStandardOutput();
            Serve(buf => i.Read(buf, 0, buf.Length), (b, n) => { o.Write(b, 0, n); o.Flush(); });
        }
        else if (mode == "tcp-server")
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, int.Parse(args[2]));
            l.Start();
            while (true)
            {
                Socket s = l.AcceptSocket();
                new Thread(() => { try { Serve(b => s.Receive(b), (b, n) => s.Send(b, n, SocketFlags.None)); } catch { } s.Close(); }).Start();
            }
        }
        else if (mode == "tcp-client")
        {
            while (true)
            {
                try
                {
                    Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    s.Connect(args[2], int.Parse(args[3]));
                    Serve(b => s.Receive(b), (b, n) => s.Send(b, n, SocketFlags.None));
                }
                catch { }
                Thread.Sleep(1000);
            }
        }
        else if (mode == "udp")
        {
            UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(args[2])));
            IPEndPoint from = null;
            while (true)
            {
                byte[] d = u.Receive(ref from);
                byte[] r = Answer(d);
                if (r != null) u.Send(r, r.Length, from);
            }
        }
        else if (mode == "discovery")
        {
            UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Parse(args.Length > 2 ? args[2] : "127.0.0.1"), 1092));
            IPEndPoint from = null;
            while (true)
            {
                byte[] d = u.Receive(ref from);
                if (d.Length >= 3 && d[0] == 'S' && d[1] == 'P' && d[2] == 0x00)
                    u.Send(netRecord, 170, from);
                else if (d.Length >= 170 && d[0] == 'S' && d[1] == 'P' && d[2] == 0x02)
                {
                    Array.Copy(d, 3, netRecord, 3, 167);
                    u.Send(new byte[] { (byte)'S', (byte)'P', 0x03 }, 3, from);
                }
            }
        }
    }

    // 配置文件: 寄存器号=值, coilN=0/1, inputN=0/1, hub=十六进制字节, net=十六进制字节 (170)
    static void Load()
    {
        regs = new ushort[302];
        coils = new bool[16]; inputs = new bool[16];
        foreach (string raw in File.ReadAllLines(profile))
        {
            string line = raw.Split('#')[0].Trim();
            int eq = line.IndexOf('=');
            if (eq < 0) continue;
            string k = line.Substring(0, eq).Trim(), v = line.Substring(eq + 1).Trim();
            if (k == "hub") hub = Hex(v);
            else if (k == "net") { byte[] b = Hex(v); Array.Copy(b, netRecord, Math.Min(170, b.Length)); }
            else if (k.StartsWith("coil")) coils[int.Parse(k.Substring(4))] = v == "1";
            else if (k.StartsWith("input")) inputs[int.Parse(k.Substring(5))] = v == "1";
            else regs[int.Parse(k)] = (ushort)(v.StartsWith("0x") ? int.Parse(v.Substring(2), NumberStyles.HexNumber) : int.Parse(v));
        }
    }

    static byte[] Hex(string s)
    {
        s = s.Replace(" ", "");
        return Enumerable.Range(0, s.Length / 2).Select(i => Convert.ToByte(s.Substring(2 * i, 2), 16)).ToArray();
    }

    // 串口或TCP: 收集字节直到成一帧, 每个应答一次写出
    static void Serve(Func<byte[], int> read, Action<byte[], int> write)
    {
        List<byte> pend = new List<byte>();
        byte[] buf = new byte[1024];
        while (true)
        {
            int n = read(buf);
            if (n <= 0) return;
            pend.AddRange(buf.Take(n));
            byte[] frame;
            while ((frame = Take(pend)) != null)
            {
                byte[] r = Answer(frame);
                if (r != null) write(r, r.Length);
            }
        }
    }

    /// <summary>
    /// Modbus RTU ends a frame after 3.5 character times of line silence, but here a frame is cut
    /// by a length worked out from its bytes instead: 8 bytes, or 9 plus the byte count at offset 6
    /// for 0x0F and 0x10. A buffer starting with "__" is taken whole.
    /// </summary>
    static byte[] Take(List<byte> p)
    {
        int len;
        if (p.Count == 0) return null;
        if (p.Count >= 2 && p[0] == '_' && p[1] == '_') len = p.Count;     // 文本命令无结束符, 一次收到的整块
        else if (p.Count < 7) return null;
        else if (p[1] == 0x0f || p[1] == 0x10) len = 9 + p[6];
        else len = 8;
        if (p.Count < len) return null;
        byte[] f = p.Take(len).ToArray();
        p.RemoveRange(0, len);
        return f;
    }

    static byte[] Answer(byte[] f)
    {
        if (f.Length >= 2 && f[0] == '_' && f[1] == '_') return Text(f);
        if (f.Length < 4 || Crc(f, f.Length - 2) != (f[f.Length - 2] | f[f.Length - 1] << 8)) return null;
        if (f[0] != regs[82]) return null;
        int fc = f[1], start = f[2] << 8 | f[3], qty = f[4] << 8 | f[5];
        List<byte> r = new List<byte> { f[0], f[1] };
        switch (fc)
        {
            case 0x01:
            case 0x02:
                bool[] bits = fc == 1 ? coils : inputs;
                int nb = (qty + 7) / 8;
                r.Add((byte)nb);
                for (int i = 0; i < nb; i++)
                {
                    int v = 0;
                    for (int j = 0; j < 8 && i * 8 + j < qty; j++)
                        if (start + i * 8 + j < 16 && bits[start + i * 8 + j]) v |= 1 << j;
                    r.Add((byte)v);
                }
                break;
            case 0x03:
                if (start < 1 || start + qty > 301) return Error(f);
                r.Add((byte)(2 * qty));
                for (int i = 0; i < qty; i++) { r.Add((byte)(regs[start + i] >> 8)); r.Add((byte)regs[start + i]); }
                break;
            case 0x05:
                if (start > 15) return Error(f);
                coils[start] = qty == 0xff00;
                return f;
            case 0x06:
                if (start < 1 || start > 300) return Error(f);
                if (start == 0x51 && qty == 0xf061) Load();
                else regs[start] = (ushort)qty;
                return f;
            case 0x0f:
                for (int i = 0; i < qty && start + i < 16; i++) coils[start + i] = ((f[7 + i / 8] >> (i % 8)) & 1) == 1;
                r.AddRange(f.Skip(2).Take(4));
                break;
            case 0x10:
                if (start < 1 || start + qty > 301) return Error(f);
                for (int i = 0; i < qty; i++) regs[start + i] = (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]);
                r.AddRange(f.Skip(2).Take(4));
                break;
            default:
                return Error(f);
        }
        return Crc(r);
    }

    static byte[] Error(byte[] f)
    {
        return Crc(new List<byte> { f[0], (byte)(f[1] | 0x80), 0x02 });
    }

    // 多主一从集线器与激活等文本命令
    static byte[] Text(byte[] f)
    {
        string cmd = Encoding.GetEncoding(28591).GetString(f);
        if (cmd.StartsWith("__mhr"))
        {
            byte sum = 0;
            foreach (byte b in hub) sum += b;
            return hub.Concat(new byte[] { (byte)(sum & 0x7f) }).ToArray();
        }
        if (cmd.StartsWith("__mhw"))
        {
            hub = f.Skip(5).Take(f.Length - 6).ToArray();
            return Encoding.ASCII.GetBytes("OK\r\n");
        }
        return Encoding.ASCII.GetBytes(cmd + "\r\n");
    }

    static ushort Crc(byte[] d, int n)
    {
        ushort crc = 0xffff;
        for (int k = 0; k < n; k++)
        {
            crc ^= d[k];
            for (int i = 0; i < 8; i++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xa001 : crc >> 1);
        }
        return crc;
    }

    static byte[] Crc(List<byte> r)
    {
        ushort c = Crc(r.ToArray(), r.Count);
        r.Add((byte)c); r.Add((byte)(c >> 8));
        return r.ToArray();
    }
}
