// Stand-in for the two-channel audio processor on the serial line (not part of the program).
// It sits on the device end of a socat pty pair and speaks the program's wire:
// MIDI control-change triplets [ch,0x63,high] [ch,0x62,low] [ch,0x06,value] (+ [ch,0x26,value2])
// on channel bytes 0xB0..0xB3. It keeps the written registers in a table and prints one line
// per write to stdout. A write line is printed once the write is complete: a value that is not
// followed by [ch,0x26,value2] on the same channel within 50 ms is printed as a one-byte write;
// otherwise one line shows both values. Answers (sent right after the 0x06 triplet):
//   probe (01,01)       -> 231
//   meter poll (08,30)  -> [254, in1, in2, 0, 0]            (inputs show the level)
//   meter poll (08,31)  -> [255, out1, out2, out3, out4]    (output n shows the level while the
//                          mute register (08,03) on channel 0xB0+n-1 holds a first value
//                          above 0; never written counts as 0)
//   store (Config.xml "Store" index 1) -> writes the table to the table file, then 231
// Meter polls are not logged (the program sends ten of each a second).
// Usage: mono DeviceStub.exe <pty> <level 0..127> <Config.xml> <table file>
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;

namespace DeviceStub
{
    internal static class Program
    {
        private static readonly SortedDictionary<int, byte[]> table = new SortedDictionary<int, byte[]>();
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        private static readonly BlockingCollection<byte> received = new BlockingCollection<byte>();
        private static FileStream output;

        private static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: DeviceStub.exe <pty> <level 0..127> <Config.xml> <table file>");
                return 2;
            }
            string pty = args[0];
            byte level = byte.Parse(args[1], CultureInfo.InvariantCulture);
            string tableFile = args[3];
            int store = LoadConfig(args[2]);

            FileStream input = new FileStream(pty, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(pty, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            Thread reader = new Thread(() => ReadAll(input));
            reader.IsBackground = true;
            reader.Start();
            Log("listening on " + pty + ", level " + level + ", store " + (store >> 8).ToString("X2") + "/" + (store & 0xFF).ToString("X2"));

            byte[] high = new byte[4];
            byte[] low = new byte[4];
            byte[] triplet = new byte[3];
            int count = 0;
            int pendingKey = -1;
            string pendingLine = null;
            while (true)
            {
                byte b;
                if (!received.TryTake(out b, pendingLine == null ? Timeout.Infinite : 50))
                {
                    if (received.IsCompleted)
                    {
                        break;
                    }
                    Log(pendingLine);
                    pendingLine = null;
                    continue;
                }
                // A triplet starts with a channel byte; anything else before one is skipped.
                if (count == 0 && (b < 0xB0 || b > 0xB3))
                {
                    continue;
                }
                triplet[count++] = b;
                if (count < 3)
                {
                    continue;
                }
                count = 0;
                int ch = triplet[0] - 0xB0;
                byte value = triplet[2];
                int key = (triplet[0] << 16) | (high[ch] << 8) | low[ch];
                if (pendingLine != null && !(triplet[1] == 0x26 && key == pendingKey))
                {
                    Log(pendingLine);
                    pendingLine = null;
                }
                switch (triplet[1])
                {
                    case 0x63:
                        high[ch] = value;
                        break;
                    case 0x62:
                        low[ch] = value;
                        break;
                    case 0x06:
                        int address = (high[ch] << 8) | low[ch];
                        if (address == 0x0101)
                        {
                            Reply(231);
                            Log(Describe(key) + " probe -> 231");
                        }
                        else if (address == 0x0830)
                        {
                            Reply(254, level, level, 0, 0);
                        }
                        else if (address == 0x0831)
                        {
                            Reply(255, Out(0, level), Out(1, level), Out(2, level), Out(3, level));
                        }
                        else if (address == store)
                        {
                            WriteTable(tableFile);
                            Reply(231);
                            Log(Describe(key) + " value=" + value + " store -> " + tableFile + ", 231");
                        }
                        else
                        {
                            table[key] = new byte[] { value };
                            pendingKey = key;
                            pendingLine = Describe(key) + " value=" + value;
                        }
                        break;
                    case 0x26:
                        byte first = table.ContainsKey(key) ? table[key][0] : (byte)0;
                        table[key] = new byte[] { first, value };
                        pendingLine = null;
                        Log(Describe(key) + " value=" + first + " value2=" + value);
                        break;
                    default:
                        Log(string.Format("B{0:X} unknown controller {1:X2} value={2}", ch, triplet[1], value));
                        break;
                }
            }
            if (pendingLine != null)
            {
                Log(pendingLine);
            }
            Log("pty closed");
            return 0;
        }

        private static void ReadAll(FileStream input)
        {
            byte[] buffer = new byte[256];
            try
            {
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        received.Add(buffer[i]);
                    }
                }
            }
            catch (IOException)
            {
            }
            received.CompleteAdding();
        }

        // Returns the store address (high << 8 | low) and fills the names used in the log.
        private static int LoadConfig(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            int store = -1;
            foreach (XmlElement item in doc.SelectNodes("//DataDef/Item"))
            {
                int address = (int.Parse(item.GetAttribute("high"), NumberStyles.HexNumber) << 8)
                    | int.Parse(item.GetAttribute("low"), NumberStyles.HexNumber);
                names[address] = item.GetAttribute("text");
                if (item.GetAttribute("name") == "Store" && item.GetAttribute("index") == "1")
                {
                    store = address;
                }
            }
            return store;
        }

        // Output n (0-based) is muted unless register 08/03 on channel 0xB0+n holds a value above 0.
        private static byte Out(int n, byte level)
        {
            byte[] mute;
            if (table.TryGetValue(((0xB0 + n) << 16) | 0x0803, out mute) && mute[0] > 0)
            {
                return level;
            }
            return 0;
        }

        private static void WriteTable(string path)
        {
            File.WriteAllLines(path, table.Select(entry => Describe(entry.Key) + " value=" + entry.Value[0]
                + (entry.Value.Length > 1 ? " value2=" + entry.Value[1] : "")).ToArray());
        }

        private static string Describe(int key)
        {
            string name;
            names.TryGetValue(key & 0xFFFF, out name);
            return string.Format("ch=B{0:X} high={1:X2} low={2:X2}{3}", (key >> 16) - 0xB0, (key >> 8) & 0xFF, key & 0xFF,
                name == null ? "" : " (" + name + ")");
        }

        private static void Reply(params byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        private static void Log(string line)
        {
            Console.Out.WriteLine(line);
            Console.Out.Flush();
        }
    }
}
