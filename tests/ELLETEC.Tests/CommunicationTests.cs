using System;
using System.IO;
using Xunit;

namespace ELLETEC.Tests
{
    /// <summary>
    /// The transport rules the whole program rests on, against the stand-in.
    /// </summary>
    public class CommunicationTests
    {
        private static Communication Open(StandIn dev)
        {
            var comm = new Communication(null);
            string msg;
            Assert.True(comm.Connect(dev.Port, out msg), msg);
            return comm;
        }

        /// <summary>
        /// Trim drops the line ending, so r0100 on a byte of 0xAB gives AB.
        /// </summary>
        private static string Raw(Communication comm, string cmd)
        {
            return comm.SendCommand(cmd + "\n").Trim();
        }

        [Fact]
        public void EachWidthKeepsItsByteOrder()
        {
            using (var dev = new StandIn(""))
            {
                Communication comm = Open(dev);
                comm.WriteToRAM(0x100, 0xAB);
                comm.WriteToRAMInt(0x102, 0x1234);
                comm.WriteToRAMInt(0x104, -2);
                comm.WriteToRAMUInt(0x106, 0xFFFE);
                comm.WriteToRAMShort(0x108, 0x123456);
                comm.WriteToRAMLong(0x10C, 0x12345678);
                // Every width is stored low byte first. 0x1234 is 34 12, and -2 and 0xFFFE are
                // both FE FF. 0x123456 takes three bytes, 56 34 12, and 0x12345678 takes four.
                Assert.Equal("AB", Raw(comm, "r0100"));
                Assert.Equal("3412FEFFFEFF", Raw(comm, "r1102") + Raw(comm, "r1104") + Raw(comm, "r1106"));
                Assert.Equal("563412", Raw(comm, "r2108"));
                Assert.Equal("78563412", Raw(comm, "r310C"));

                Assert.Equal(0xAB, comm.ReadRAM(0x100));
                Assert.Equal(0x1234, comm.ReadRAMInt(0x102));
                // The same bytes FE FF read back as -2 through ReadRAMInt and as 0xFFFE through
                // ReadRAMUInt.
                Assert.Equal(-2, comm.ReadRAMInt(0x104));
                Assert.Equal(0xFFFEu, comm.ReadRAMUInt(0x106));
                Assert.Equal(0x123456, comm.ReadRAMShort(0x108));
                Assert.Equal(0x12345678, comm.ReadRAMLong(0x10C));
                // address 0 is never sent
                comm.WriteToRAM(0, 0x55);
                Assert.Equal(0, comm.ReadRAM(0));
                // The log shows that the write to address 0 never reached the device.
                Assert.DoesNotContain("w0000", dev.Log);
            }
        }

        [Fact]
        public void TimesAndDatesTravelInFieldOrder()
        {
            using (var dev = new StandIn(""))
            {
                Communication comm = Open(dev);
                comm.WriteToRAMTime2(0x5C, new DateTime(2000, 1, 1, 12, 30, 0));
                comm.WriteToRAMTime3(0x200, new DateTime(2000, 1, 1, 12, 30, 5));
                comm.WriteToRAMDate(0x16A, new DateTime(2024, 3, 21));
                // Times are hour, minute, then second, not low byte first: 12:30:05 is 0C 1E 05.
                // Dates are two-digit year, month, day: 2024-03-21 is 18 03 15.
                Assert.Equal("0C1E", Raw(comm, "r105C"));
                Assert.Equal("0C1E05", Raw(comm, "r2200"));
                Assert.Equal("180315", Raw(comm, "r216A"));

                DateTime t;
                Assert.True(comm.ReadRAMTime2(0x5C, out t));
                // Time reads come back dated 2000-01-01, so the expected values carry that date.
                Assert.Equal(new DateTime(2000, 1, 1, 12, 30, 0), t);
                Assert.True(comm.ReadRAMTime3(0x200, out t));
                Assert.Equal(new DateTime(2000, 1, 1, 12, 30, 5), t);
                Assert.True(comm.ReadRAMDate(0x16A, out t));
                Assert.Equal(new DateTime(2024, 3, 21), t.Date);
            }
        }

        [Fact]
        public void I2CAcceptsAddressZero()
        {
            using (var dev = new StandIn(Image.I2C(0, 0x59, 0x10)))
            {
                Communication comm = Open(dev);
                // Unlike RAM, I2C address 0 is sent. The image's 0x59 is read, and the written
                // 0x07 reads back.
                Assert.Equal(0x59, comm.ReadI2C(0));
                comm.WriteToI2C(0, 0x07);
                Assert.Equal(0x07, comm.ReadI2C(0));
                Assert.Equal(0x10, comm.ReadI2CSafe(1));
            }
        }

        [Fact]
        public void AnErrReplyIsTriedFourTimesThenTheLinkIsLost()
        {
            using (var dev = new StandIn(""))
            {
                Communication comm = Open(dev);
                // Four bytes from 0xFFF on an empty image get an err reply. After the tries, the
                // call returns 0 and leaves the link marked lost.
                Assert.Equal(0, comm.ReadRAMLong(0xFFF));
                Assert.False(comm.Connected);
                StandIn.Until(() => CountOf(dev.Log, "r3FFF") >= 4);
                Assert.Equal(4, CountOf(dev.Log, "r3FFF"));
                // once lost, nothing more is sent
                Assert.Equal(0, comm.ReadRAM(0x100));
                Assert.DoesNotContain("r0100", dev.Log);
            }
        }

        private static int CountOf(string s, string part)
        {
            // Counts matches by the length they remove: "r3FFF\nr3FFF\n" is 12 characters, 2
            // without the matches, and (12 - 2) / 5 is 2.
            return (s.Length - s.Replace(part, "").Length) / part.Length;
        }

        [Fact]
        public void ConnectToAMissingPortFails()
        {
            var comm = new Communication(null);
            string msg;
            // The path's folder does not exist, so the open fails.
            Assert.False(comm.Connect(Path.Combine(Path.GetTempPath(), "nowhere", "COM9"), out msg));
            Assert.StartsWith("Rozłączone", msg);
            Assert.Equal(ConnectionType.NOT_CONNECTED, comm.ConnType);
            Assert.False(comm.Connect(string.Empty, out msg));
            Assert.Equal("Nie połączono, wybierz port", msg);
        }

        [Fact]
        public void UsbDevicesAreListedAndConnectedByTheirLabel()
        {
            using (var dev = new StandIn("100 2A\n", name: "usb"))
            {
                var comm = new Communication(null);
                string msg;
                Environment.SetEnvironmentVariable("ELLETEC_USB", dev.Port);
                try
                {
                    Assert.Contains("SA-03 ver. 1.50, nr 1234", comm.GetAvailableDevicePorts());
                    // The label must match whole: the same version with serial number 9999 does
                    // not connect.
                    Assert.False(comm.Connect("SA-03 ver. 1.50, nr 9999", out msg));
                    Assert.True(comm.Connect("SA-03 ver. 1.50, nr 1234", out msg));
                    Assert.Equal(ConnectionType.USB, comm.ConnType);
                    Assert.Equal(0x2A, comm.ReadRAM(0x100));
                }
                finally
                {
                    // The variable is process-wide, so it is cleared even when an assertion fails.
                    Environment.SetEnvironmentVariable("ELLETEC_USB", null);
                }
                // with no ELLETEC_USB no USB device is attached
                Assert.DoesNotContain(new Communication(null).GetAvailableDevicePorts(), p => p.Contains(", nr "));
            }
        }

        [Fact]
        public void ReadHwConfFollowsModulesAndMeasureFlags()
        {
            // 0xAE1 = 0x05 sets bits 0 and 2, which the test asserts as modules 1 and 3 present
            // and module 2 absent.
            string image = Image.Bytes(0xAE1, 0x05) + Image.Bytes(Image.Slot(0), 0x01) + Image.Bytes(Image.Slot(1), 0x1E)
                + Image.Bytes(Image.Slot(2), 0x01) + Image.Bytes(Image.Slot(4), 0x03) + Image.Bytes(Image.Slot(6), 0x01);
            using (var dev = new StandIn(image))
            {
                var map = new ControllerMemoryMap();
                map.ReadHwConf(Open(dev));
                HwConfig hw = map.HwConf;
                Assert.True(hw.ExtMod1Present && !hw.ExtMod2Present && hw.ExtMod3Present);
                Assert.True(hw.Term1Present && hw.Ph1Present && hw.RhPresent);
                // 0x1E leaves bit 0 clear, so T2 is absent even though four other bits are set.
                Assert.False(hw.Term2Present);
                // T3 needs module 2
                Assert.False(hw.Term3Present);
                // Outputs on both sides of the 12/13 and 18/19 boundaries are checked, so the
                // absent module's span is pinned at each end.
                Assert.True(hw.Outputs[7].Present && hw.Outputs[12].Present && hw.Outputs[19].Present && hw.Outputs[24].Present);
                Assert.False(hw.Outputs[13].Present || hw.Outputs[18].Present);
            }
        }
    }
}
