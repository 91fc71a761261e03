// Stand-in for the tank's controller, the device at the other end of WinTank's serial line.
// It speaks the tank's side of the protocol on its standard input and output; socat joins it to
// a pseudo-terminal that WinTank opens as its port:
//   socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono stubs/Tank/bin/Debug/net48/Tank.exe 1 18"
// Its arguments are the module numbers that it reports as installed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

static class Tank
{
    static readonly Stream output = Console.OpenStandardOutput();

    // RX18 settings in the 31-byte layout of packet 118. Channels by slot (tower, throttle,
    // gun up/down, left/right, shoot, starting, gun select): 3 1 4 2 5 6 0, seven channels.
    static byte[] settings = new byte[] { 69, 35, 106 }.Concat(BigEndian(
        3000, 2000,                                     // gun rearm time, starting time
        1100, 1900, 1100, 1900, 1100, 1900, 1100, 1900, // min and max: throttle, left/right, tower, gun
        1500, 1500, 1500, 1500)).ToArray();             // centres

    static void Main(string[] args)
    {
        int[] modules = args.Select(int.Parse).ToArray();
        if (modules.Contains(18)) new Thread(SendLiveData) { IsBackground = true }.Start();

        Stream input = Console.OpenStandardInput();
        List<byte> payload = new List<byte>();
        int position = -1;          // bytes seen since the 94 start byte, -1 outside a frame
        byte packetID = 0, escape = 0;
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            if (position < 0) { if (b == 94) { position = 0; payload.Clear(); escape = 0; } continue; }
            position++;
            if (position == 1) { packetID = (byte)b; continue; }
            if (position == 2) continue;
            if (b == 126) { position = -1; if (escape == 0) Handle(packetID, payload.ToArray(), modules); continue; }
            if (escape != 0) { payload.Add((byte)(b ^ escape)); escape = 0; continue; }
            if (b == 93) escape = 96;
            else if (b == 125) escape = 32;
            else payload.Add((byte)b);
        }
    }

    static void Handle(byte packetID, byte[] payload, int[] modules)
    {
        if (packetID == 100)
        {
            byte[] map = new byte[16];
            foreach (int m in modules) map[m / 8] |= (byte)(1 << (m % 8));
            Send(100, map);
        }
        else if (packetID == 118 && payload.Length == 1 && payload[0] == 0)
            Send(118, settings);
        else if (packetID == 118 && payload.Length == 31)
        {
            settings = payload;
            int[] v = Enumerable.Range(0, 14).Select(i => (payload[3 + 2 * i] << 8) + payload[4 + 2 * i]).ToArray();
            Console.Error.WriteLine(
                "saved: {0} channels; channels tower {1} throttle {2} gun up/down {3} left/right {4} shoot {5} starting {6} gun select {7}",
                (payload[0] & 2) != 0 ? 6 : 7, payload[1] & 7, (payload[0] >> 2) & 7, (payload[1] >> 3) & 7,
                (payload[0] >> 5) & 7, (payload[2] >> 1) & 7, (payload[2] >> 4) & 7, ((payload[1] >> 6) & 3) | ((payload[2] & 1) << 2));
            Console.Error.WriteLine(
                "saved: rearm {0}, starting {1}; min-max throttle {2}-{3} left/right {4}-{5} tower {6}-{7} gun {8}-{9}; centres {10} {11} {12} {13}",
                v.Cast<object>().ToArray());
        }
    }

    /// <summary>Packet 119 about ten times a second: four pulse widths sweeping 1000..2000 and
    /// the flag byte (engine started).</summary>
    static void SendLiveData()
    {
        for (int tick = 0; ; tick++)
        {
            Thread.Sleep(100);
            int[] pulses = Enumerable.Range(0, 4)
                .Select(axis => 1500 + (int)(500 * Math.Sin(tick / 20.0 + axis * Math.PI / 2))).ToArray();
            Send(119, BigEndian(pulses).Concat(new byte[] { 1 }).ToArray());
        }
    }

    static byte[] BigEndian(params int[] values)
    {
        return values.SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray();
    }

    /// <summary>Frames as WinTank's clsProtocol does: 94, packet ID, module ID 0, the escaped
    /// payload, 126.</summary>
    static void Send(byte packetID, byte[] payload)
    {
        List<byte> frame = new List<byte> { 94, packetID, 0 };
        foreach (byte b in payload)
        {
            if (b == 93 || b == 94) frame.AddRange(new[] { (byte)93, (byte)(b ^ 96) });
            else if (b == 125 || b == 126) frame.AddRange(new[] { (byte)125, (byte)(b ^ 32) });
            else frame.Add(b);
        }
        frame.Add(126);
        lock (output)
        {
            output.Write(frame.ToArray(), 0, frame.Count);
            output.Flush();
        }
    }
}
