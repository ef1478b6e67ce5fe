// sa03: a plain stand-in for the SA-03 aquarium controller, that is the device at the other end of
// the serial line; it is not a rebuild of the controller's firmware. It answers the controller's hex
// line protocol on standard input and output, so that
//     socat pty,raw,echo=0,link=/tmp/COM1 EXEC:"mono sa03.exe IMAGE PROGLOG"
// puts it behind a pty the program can open as its serial port (stubs/start.sh does that).
//
// Command line: sa03.exe IMAGE PROGLOG [VERSION] [SERIAL]
//   IMAGE    RAM image loaded at start (format below); never written back
//   PROGLOG  file that each programming line is appended to
//   VERSION  answer to "v", default "SA-03 ver. 1.50"
//   SERIAL   answer to "vs", default "0001"
//
// Memory: 4 KiB of RAM (addresses 000..FFF) and 2 KiB of I2C memory (000..7FF), both zero at start.
// Image file: plain text, '#' starts a comment. Each line is a hex address followed by hex bytes
// (one or two hex digits each), separated by spaces or tabs, stored from that address on. A line
// starting with the word "i2c" (e.g. "i2c 000 00 30 14") loads the I2C memory instead of RAM.
//
// Protocol: each command ends with "\n" ("\r" is ignored); each reply is the answer text followed
// by "\r\n>".
//   v                version          vs              serial number
//   rNAAA            N+1 bytes (N = 0..3) of RAM from hex address AAA, two uppercase hex digits each
//   wNAAA=HH...      writes N+1 bytes (N = 0..3) from AAA; another count -> err, else ok
//   rtAAA            one byte of I2C memory
//   wtAAA=HH         writes one byte of I2C memory                      -> ok
//                    A clock register (000 seconds, minutes, hours, weekday, day, month, 006 year,
//                    BCD) is also stored as a binary number at its RAM address (040, 03E, 03F,
//                    169, 16C, 16B, 16A), as the firmware keeps those RAM fields from its clock.
//   cd, cl           -> ok
//   prog             -> PROG, then programming mode: the stand-in sends XON (0x11) and reads one
//                    line ':' nn AAAA CC DD.. SS (count, address, command, nn data bytes, checksum,
//                    all hex, no line end: the length follows from nn), appends it with its ':'
//                    and "\n" to PROGLOG and sends XON for the next one. Any other first
//                    character than ':' leaves programming mode and starts a normal command.
//   anything else, an address or width out of range, or bad hex          -> err
// Every command received (and every programming line) is written to standard error, one a line.
using System;
using System.IO;
using System.Text;

namespace Sa03
{
    static class Program
    {
        const int RamSize = 4096;
        const int I2cSize = 2048;
        const byte Xon = 0x11;
        const string Err = "err";

        static readonly byte[] ram = new byte[RamSize];
        static readonly byte[] i2c = new byte[I2cSize];
        static readonly int[] clockRam = { 0x40, 0x3E, 0x3F, 0x169, 0x16C, 0x16B, 0x16A };
        static string version = "SA-03 ver. 1.50";
        static string serial = "0001";
        static string progLog;

        static Stream input;
        static Stream output;
        static readonly byte[] inBuf = new byte[512];
        static int inLen, inPos;

        static int Main(string[] args)
        {
            if (args.Length < 2 || args.Length > 4)
            {
                Console.Error.WriteLine("usage: sa03.exe IMAGE PROGLOG [VERSION] [SERIAL]");
                return 2;
            }
            progLog = args[1];
            if (args.Length > 2) version = args[2];
            if (args.Length > 3) serial = args[3];
            try
            {
                LoadImage(args[0]);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("sa03: " + e.Message);
                return 2;
            }

            input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            Log("# sa03: " + version + ", nr " + serial + ", image " + args[0]);

            int first = -1;     // a byte already read that starts the next command line
            while (true)
            {
                string line = ReadLine(first);
                if (line == null)
                    return 0;
                Log(line);
                if (line == "prog")
                {
                    Reply("PROG");
                    first = Programming();
                    if (first == -2)
                        return 0;
                }
                else
                {
                    first = -1;
                    Reply(Answer(line));
                }
            }
        }

        // ---- commands ----

        static string Answer(string line)
        {
            if (line == "v") return version;
            if (line == "vs") return serial;
            if (line == "cd" || line == "cl") return "ok";
            if (line.Length < 2) return Err;

            int addr;
            if (line[0] == 'r')
            {
                if (line[1] == 't')
                {
                    if (!ParseHex(line.Substring(2), out addr) || addr >= I2cSize) return Err;
                    return i2c[addr].ToString("X2");
                }
                int n = line[1] - '0';
                if (n < 0 || n > 3) return Err;
                if (!ParseHex(line.Substring(2), out addr) || addr + n + 1 > RamSize) return Err;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i <= n; i++)
                    sb.Append(ram[addr + i].ToString("X2"));
                return sb.ToString();
            }
            if (line[0] == 'w')
            {
                int eq = line.IndexOf('=');
                if (eq < 2) return Err;
                byte[] data;
                if (!ParseBytes(line.Substring(eq + 1), out data) || data.Length == 0) return Err;
                if (!ParseHex(line.Substring(2, eq - 2), out addr)) return Err;
                if (line[1] == 't')
                {
                    if (data.Length != 1 || addr >= I2cSize) return Err;
                    i2c[addr] = data[0];
                    if (addr < clockRam.Length)
                        ram[clockRam[addr]] = (byte)(data[0] / 16 * 10 + data[0] % 16);
                    return "ok";
                }
                int n = line[1] - '0';
                if (n < 0 || n > 3 || data.Length != n + 1) return Err;
                if (addr + data.Length > RamSize) return Err;
                Array.Copy(data, 0, ram, addr, data.Length);
                return "ok";
            }
            return Err;
        }

        // Programming mode. Returns the byte that left it (the start of the next command line),
        // -1 when it left after answering a bad line, or -2 at the end of input.
        static int Programming()
        {
            while (true)
            {
                Send(new byte[] { Xon });
                int c = ReadByte();
                if (c < 0) return -2;
                if (c != ':') return c;

                string count = ReadChars(2);
                if (count == null) return -2;
                int n;
                if (!ParseHex(count, out n))
                {
                    Log(":" + count + " (bad count, programming mode left)");
                    Reply(Err);
                    return -1;
                }
                string rest = ReadChars(6 + 2 * n + 2);
                if (rest == null) return -2;
                string line = ":" + count + rest;
                Log(line);
                byte[] dummy;
                if (!ParseBytes(rest, out dummy))
                {
                    Log("# bad hex in programming line, programming mode left");
                    Reply(Err);
                    return -1;
                }
                File.AppendAllText(progLog, line + "\n");
            }
        }

        // ---- hex ----

        static int HexDigit(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            return -1;
        }

        // One to four hex digits, nothing else.
        static bool ParseHex(string s, out int value)
        {
            value = 0;
            if (s.Length == 0 || s.Length > 4) return false;
            foreach (char c in s)
            {
                int d = HexDigit(c);
                if (d < 0) return false;
                value = value * 16 + d;
            }
            return true;
        }

        // An even number of hex digits, two per byte.
        static bool ParseBytes(string s, out byte[] bytes)
        {
            bytes = null;
            if (s.Length % 2 != 0) return false;
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
            {
                int hi = HexDigit(s[2 * i]), lo = HexDigit(s[2 * i + 1]);
                if (hi < 0 || lo < 0) return false;
                b[i] = (byte)(hi * 16 + lo);
            }
            bytes = b;
            return true;
        }

        // ---- image ----

        static void LoadImage(string path)
        {
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i];
                int hash = text.IndexOf('#');
                if (hash >= 0) text = text.Substring(0, hash);
                string[] words = text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;

                byte[] memory = ram;
                int w = 0;
                if (words[0].ToLowerInvariant() == "i2c")
                {
                    memory = i2c;
                    w = 1;
                }
                string where = path + ":" + (i + 1) + ": ";
                int addr;
                if (words.Length < w + 2 || !ParseHex(words[w], out addr))
                    throw new FormatException(where + "expected a hex address and hex bytes");
                for (int k = w + 1; k < words.Length; k++)
                {
                    int value;
                    if (words[k].Length > 2 || !ParseHex(words[k], out value))
                        throw new FormatException(where + "bad byte '" + words[k] + "'");
                    if (addr >= memory.Length)
                        throw new FormatException(where + "address past the end of memory");
                    memory[addr++] = (byte)value;
                }
            }
        }

        // ---- input and output ----

        static int ReadByte()
        {
            if (inPos == inLen)
            {
                inLen = input.Read(inBuf, 0, inBuf.Length);
                inPos = 0;
                if (inLen <= 0)
                {
                    inLen = 0;
                    return -1;
                }
            }
            return inBuf[inPos++];
        }

        // A command line without its "\n" and with any "\r" dropped, or null at the end of input.
        static string ReadLine(int first)
        {
            StringBuilder sb = new StringBuilder();
            int c = first >= 0 ? first : ReadByte();
            while (true)
            {
                if (c < 0) return null;
                if (c == '\n') return sb.ToString();
                if (c != '\r') sb.Append((char)c);
                c = ReadByte();
            }
        }

        static string ReadChars(int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                int c = ReadByte();
                if (c < 0) return null;
                sb.Append((char)c);
            }
            return sb.ToString();
        }

        static void Reply(string text)
        {
            Send(Encoding.ASCII.GetBytes(text + "\r\n>"));
        }

        static void Send(byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        static void Log(string text)
        {
            Console.Error.WriteLine(text);
        }
    }
}
