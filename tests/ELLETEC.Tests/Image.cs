using System.Linq;
using System.Text;

namespace ELLETEC.Tests
{
    /// <summary>
    /// RAM images for the stand-in: a hex address, then hex bytes.
    /// </summary>
    public static class Image
    {
        public static string Bytes(int address, params int[] bytes)
        {
            return address.ToString("X3") + " " + string.Join(" ", bytes.Select(b => (b & 0xFF).ToString("X2"))) + "\n";
        }

        /// <summary>
        /// 16-bit values, low byte first.
        /// </summary>
        public static string Ints(int address, params int[] values)
        {
            return Bytes(address, values.SelectMany(v => new[] { v, v >> 8 }).ToArray());
        }

        public static int Slot(int i)
        {
            return 1864 + 17 * i;
        }

        /// <summary>
        /// One measure record: flags, type, measured, alarm high, day high, night high, hysteresis,
        /// night low, day low, alarm low.
        /// </summary>
        public static string Measure(int i, int flags, int value, int alarmHigh, int dayHigh, int nightHigh, int hyst, int nightLow, int dayLow, int alarmLow)
        {
            return Bytes(Slot(i), flags, 0) + Ints(Slot(i) + 2, value, alarmHigh, dayHigh, nightHigh) + Bytes(Slot(i) + 10, hyst)
                + Ints(Slot(i) + 11, nightLow, dayLow, alarmLow);
        }

        /// <summary>
        /// T1 25.3 °C, T2 24.8 °C, pH1 7.05, 65 %RH; outputs A-G (F a dimmer at 40 %); the light
        /// times 08:10, 12:00-13:00, 20:00, 23:00-05:00; 2026-12-13 14:30:00 in RAM and clock.
        /// </summary>
        public static string Base(int t1Flags = 0x01)
        {
            var sb = new StringBuilder();
            sb.Append(Bytes(0xAE1, 0x00));
            sb.Append(Measure(0, t1Flags, 253, 280, 260, 250, 5, 230, 240, 200));
            sb.Append(Measure(1, 0x01, 248, 280, 260, 250, 5, 230, 240, 200));
            sb.Append(Measure(4, 0x01, 705, 800, 750, 750, 10, 650, 650, 600));
            sb.Append(Measure(6, 0x01, 65, 90, 80, 80, 5, 60, 60, 40));
            sb.Append(Bytes(0x5C, 8, 10, 20, 0, 5));
            sb.Append(Bytes(0xA0, 12, 0, 13, 0, 23, 0, 5, 0));
            sb.Append(Bytes(0x3E, 30, 14, 0));
            sb.Append(Bytes(0x54, 0x03));
            sb.Append(Bytes(0x64, 8, 2));
            sb.Append(Bytes(0x169, 7, 26, 12, 13));
            sb.Append(Bytes(0x168, 0x09));
            sb.Append(Bytes(0x800, 0x80, 0x80, 0x80, 0x80, 0x80, 0x93, 0x86));
            sb.Append(Bytes(0x900, 0, 1, 2, 3, 4, 5, 1));
            sb.Append(Bytes(0x700, 5, 40, 0, 100, 30, 0));
            sb.Append(Ints(0xE4, 520));
            sb.Append(Bytes(0xAE2, 0x03) + Ints(0xAE3, 512, 954) + Bytes(0xAE7, 26, 11, 1, 0, 0) + Ints(0xAEC, 11120, 512) + Bytes(0xAF0, 3));
            sb.Append(I2C(0, 0x00, 0x30, 0x14, 0x07, 0x13, 0x12, 0x26));
            return sb.ToString();
        }

        public static string I2C(int address, params int[] bytes)
        {
            return "i2c " + Bytes(address, bytes);
        }
    }
}
