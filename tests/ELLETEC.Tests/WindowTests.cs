using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELLETEC.Tests
{
    /// <summary>
    /// The main window on the stand-in: each of its tasks once, plus the checks the handlers rest on.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Times read from RAM come back dated 2000-01-01, and picker values are compared as whole
        /// DateTimes, so expected times are built on that date.
        /// </summary>
        private static DateTime Time(int h, int m, int s = 0)
        {
            return new DateTime(2000, 1, 1, h, m, s);
        }

        /// <summary>
        /// Read through Do, because controls may only be touched on the UI thread.
        /// </summary>
        private static string Status(Window w)
        {
            return w.Do(() => w.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
        }

        [Fact]
        public void StartShowsAllTabsThePortListAndSavedOptions()
        {
            using (var usb = new StandIn("", name: "usb"))
            {
                Environment.SetEnvironmentVariable("ELLETEC_USB", usb.Port);
                try
                {
                    using (var w = new Window())
                    {
                        Assert.Equal(new[] { "Pomiar", "Światło", "Temperatura", "Odczyn_pH", "Wilgotność", "Wyjścia", "Ustawienia", "aktualizacja", "Rejestrator" },
                            w.Do(() => w.Get<TabControl>("Sterownik").TabPages.Cast<TabPage>().Select(t => t.Name).ToArray()));
                        Assert.Contains("SA-03 ver. 1.50, nr 1234", w.Do(() => w.Get<ComboBox>("połączenie").Items.Cast<string>().ToArray()));
                        Assert.False(w.Do(() => w.Get<Communication>("comm").Connected));
                        w.Do(() => w.Get<CheckBox>("wznów").Checked = true);
                    }
                    // The second window finds wznów ticked, so the option is kept across windows.
                    // It is cleared again so later tests do not reconnect on their own.
                    using (var w = new Window())
                    {
                        Assert.True(w.Do(() => w.Get<CheckBox>("wznów").Checked));
                        w.Do(() => w.Get<CheckBox>("wznów").Checked = false);
                    }
                }
                finally
                {
                    Environment.SetEnvironmentVariable("ELLETEC_USB", null);
                }
            }
        }

        [Fact]
        public void ConnectLoadsTheControllerAndDisconnectShowsIt()
        {
            // The window is built and connected inside Usb, so the USB device is visible only
            // during start-up and connect and is gone afterwards.
            using (var usb = new StandIn("", name: "usb"))
            using (var dev = new StandIn(Image.Base()))
            using (var w = Usb(usb, () => { var x = new Window(); x.Connect(dev.Port); return x; }))
            {
                // the USB device has gone away (Usb attaches none again): the COM link stays
                System.Threading.Thread.Sleep(2500);
                Assert.True(w.Do(() => w.Get<Communication>("comm").Connected));
                Assert.Equal("Rozłącz", w.Do(() => w.Get<Button>("połącz").Text));
                Assert.Contains("SA-03 ver. 1.50", Status(w));
                // map.RAM.lcdBri holds the address 0x64, the same byte jasność_ekr writes in
                // ClockAndDisplaySettingsAreWritten. Base puts 0 at 0xAE1, yet T1, T2 and RH count
                // as present from their slot flags alone.
                ControllerMemoryMap map = w.Get<ControllerMemoryMap>("map");
                Assert.Equal(6, map.modes.Count);
                Assert.True(map.modes[4].timer);
                Assert.Equal(0x64, map.RAM.lcdBri);
                Assert.True(map.HwConf.Term1Present && map.HwConf.Term2Present && map.HwConf.RhPresent);

                // A second click on the same button disconnects. Connected drops before
                // PerformClick returns, but the caption changes later, so only the caption is
                // waited for.
                w.Do(() => w.Get<Button>("połącz").PerformClick());
                Assert.False(w.Do(() => w.Get<Communication>("comm").Connected));
                w.WaitFor(() => w.Get<Button>("połącz").Text == "Połącz", "button back to Połącz");
                Assert.StartsWith("Rozłączono", Status(w));
            }
        }

        /// <summary>
        /// Runs f with ELLETEC_USB naming usb's device, then attaches none.
        /// </summary>
        private static T Usb<T>(StandIn usb, Func<T> f)
        {
            // Cleared in finally, so an exception in f does not leave the device visible to later
            // tests.
            Environment.SetEnvironmentVariable("ELLETEC_USB", usb.Port);
            try { return f(); }
            finally { Environment.SetEnvironmentVariable("ELLETEC_USB", null); }
        }

        [Fact]
        public void AutoConnectFindsTheUsbControllerAndItsRemovalDisconnects()
        {
            using (var usb = new StandIn(Image.Base(), name: "usb"))
            {
                Environment.SetEnvironmentVariable("ELLETEC_USB", usb.Port);
                try
                {
                    // The first window only ticks auto_połącz and closes. The second has connected
                    // by the time its constructor returns.
                    using (var w = new Window())
                        w.Do(() => w.Get<CheckBox>("auto_połącz").Checked = true);
                    using (var w = new Window())
                    {
                        // Unticked at once, so the kept option does not carry into later tests.
                        w.Do(() => w.Get<CheckBox>("auto_połącz").Checked = false);
                        Assert.True(w.Do(() => w.Get<Communication>("comm").Connected));
                        Assert.Equal(6, w.Get<ControllerMemoryMap>("map").modes.Count);
                        // 25.3 is T1's stored 253 tenths, formatted with the current culture as
                        // the label is.
                        w.WaitFor(() => w.Get<Label>("temp1").Text == 25.3m.ToString("F1") + "°C", "T1 over USB");

                        // the device's removal reaches WndProc as WM_DEVICECHANGE
                        Environment.SetEnvironmentVariable("ELLETEC_USB", null);
                        w.WaitFor(() => !w.Get<Communication>("comm").Connected, "removal");
                        w.Settle();
                    }
                }
                finally
                {
                    Environment.SetEnvironmentVariable("ELLETEC_USB", null);
                }
            }
        }

        [Fact]
        public void WznówConnectsAgainAfterTheLinkIsLost()
        {
            string port;
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                port = dev.Port;
                w.Do(() => w.Get<CheckBox>("wznów").Checked = true);
                try
                {
                    w.Connect(dev.Port);
                    dev.Dispose();
                    // The wait allows up to 30 s for the loss to be seen, and again below for the
                    // reconnect to the same path.
                    w.WaitFor(() => !w.Get<Communication>("comm").Connected, "link lost", 30000);
                    Directory.CreateDirectory(Path.GetDirectoryName(port));
                    using (var again = new StandIn(Image.Base(), port: port))
                    {
                        w.WaitFor(() => w.Get<Communication>("comm").Connected && w.Get<Button>("połącz").Text == "Rozłącz", "reconnected", 30000);
                        w.Settle();
                    }
                }
                finally
                {
                    w.Do(() => w.Get<CheckBox>("wznów").Checked = false);
                }
            }
        }

        [Fact]
        public void PomiarShowsReadingsTrendsAlarmsAndOutputs()
        {
            // Flags 0x02 and 0x08 are added to T1's presence bit. 25.3 is below its 28.0 alarm
            // high, so the red background, the ↑ and the alarm text come from these flags, not
            // from comparing the value.
            using (var dev = new StandIn(Image.Base(t1Flags: 0x01 | 0x02 | 0x08)))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                Func<string, Label> L = n => w.Get<Label>(n);
                w.WaitFor(() => L("temp1").Text == 25.3m.ToString("F1") + "°C", "T1");
                w.Settle();
                w.Do(() =>
                {
                    // T3 shows dashes because slot 2 is not in the image, and pH 705 hundredths
                    // shows as 7.05.
                    Assert.Equal(24.8m.ToString("F1") + "°C", L("temp2").Text);
                    Assert.Equal("------", L("temp3").Text);
                    Assert.Equal(7.05m.ToString("F2") + "pH", L("elekt1").Text);
                    Assert.Equal("↑", L("label_t1").Text);
                    Assert.Equal("-", L("label_t2").Text);
                    Assert.Equal(Color.Red, L("temp1").BackColor);
                    Assert.Equal("Temperatura za wysoka !!!", L("label_temp_komunikat").Text);
                    Assert.Contains("Temperatura za wysoka !!!", L("label_alarmy").Text);
                    Assert.Equal(string.Empty, L("label_ph_komunikat").Text);
                    // Output F is the image's dimmer at 40 %, so its label carries the percentage
                    // and is green.
                    Assert.Equal("F 40%", L("label_f").Text);
                    Assert.Equal(Color.LimeGreen, L("label_f").BackColor);
                    Assert.Equal(Color.DarkGray, L("label_a").BackColor);
                    Assert.Equal(Color.LightGray, L("label_h").BackColor);
                    Assert.Equal("D", L("label_pora").Text);
                    Assert.Equal(Color.Yellow, L("label_dzienne").BackColor);
                    Assert.Equal(Color.LightGray, L("label_nocne").BackColor);
                    // 2026-12-13 is a Sunday, stored as 7 in the byte at 0x169 just before the
                    // date.
                    Assert.Equal(new DateTime(2026, 12, 13).ToShortDateString() + " nd", L("label4").Text);
                    Assert.Equal(new DateTime(2026, 12, 13, 14, 30, 0).ToLongTimeString(), L("label1").Text);
                    // the humidity tab stays while an RH sensor is present
                    Assert.True(w.Get<TabControl>("Sterownik").TabPages.Contains(w.Get<TabPage>("Wilgotność")));
                });
            }
        }

        [Fact]
        public void LightTimesAreWrittenInOrderAndRefusedOutOfOrder()
        {
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                Func<string, DateTimePicker> P = n => w.Get<DateTimePicker>(n);
                // Show waits for Base's values: 08:10 from 0x5C and the delay 5 from 0x60 (bytes
                // 8, 10, 20, 0, 5 from 0x5C). The night break end of 05:00 comes from 0xA6.
                w.Show("Światło", () => P("swit").Value == Time(8, 10) && w.Get<NumericUpDown>("opóźnienie_min").Value == 5m);
                Assert.Equal(Time(5, 0), w.Do(() => P("kon_prz_noc").Value));

                w.Do(() => P("swit").Value = Time(7, 30));
                // Two bytes, hour then minute: 07:30 is 07 1E.
                Assert.Equal("071E", w.Ram(0x5C, 2));
                // night break end may pass midnight: 23:00 .. 07:30
                w.Do(() => P("kon_prz_noc").Value = Time(6, 0));
                Assert.Equal("0600", w.Ram(0xA6, 2));
                // a sunrise after the day break start is refused and reloaded
                w.Do(() => P("swit").Value = Time(14, 0));
                // Refused because the day break at 0xA0 starts at 12:00. RAM keeps 07:30, and the
                // picker is reloaded with it.
                Assert.Equal("071E", w.Ram(0x5C, 2));
                Assert.Equal(Time(7, 30), w.Do(() => P("swit").Value));

                w.Do(() => w.Get<TabControl>("Sterownik").SelectedTab = w.Get<TabPage>("Pomiar"));
                StandIn.Until(() => dev.Log.Split('\n').Contains("cl"));
                Assert.Contains("cl", dev.Log.Split('\n'));
            }
        }

        [Fact]
        public void TemperatureLimitsAreWrittenInTenthsAndANarrowBandIsRefused()
        {
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                Func<string, NumericUpDown> N = n => w.Get<NumericUpDown>(n);
                // Temperatures travel in tenths. Day low 240 at Slot+13 is 24.0, hysteresis 5 at
                // Slot+10 is 0.5, and day high 260 at Slot+6 is the 26.0 maximum.
                w.Show("Temperatura", () => N("termo_dzień").Value == 24m && N("histereza").Value == 0.5m);
                Assert.Equal(26m, w.Do(() => N("temp_max").Value));

                w.Do(() => N("termo_dzień").Value = 23.5m);
                // 23.5 becomes 235 = 0xEB, stored low byte first as EB 00.
                Assert.Equal("EB00", w.Ram(Image.Slot(0) + 13, 2));
                w.Do(() => N("temp_alarm_poniżej").Value = -5m);
                // -5.0 becomes -50, which is 0xFFCE in 16-bit two's complement, sent as CE FF.
                Assert.Equal("CEFF", w.Ram(Image.Slot(0) + 15, 2));
                w.Do(() => N("kalibracja").Value = -3m);
                // Calibration is one byte not scaled by ten: -3 is FD.
                Assert.Equal("FD", w.Ram(0x8FA));
                // 23.5 + 2 * 2.0 > 26.0: refused, the hysteresis comes back from the controller
                w.Do(() => N("histereza").Value = 2m);
                Assert.Equal("05", w.Ram(Image.Slot(0) + 10));
                Assert.Equal(0.5m, w.Do(() => N("histereza").Value));
                // the night low is checked against the night high: 24.5 + 2 * 0.5 > 25.0
                w.Do(() => N("termo_noc").Value = 24.5m);
                // Refused: E6 00 is 230, Base's night low of 23.0, still in place at Slot+11.
                Assert.Equal("E600", w.Ram(Image.Slot(0) + 11, 2));

                // sensor 2 edits its own record
                w.Do(() => w.Get<RadioButton>("temp_sensor_2").Checked = true);
                w.Do(() => N("temp_max_noc").Value = 25.5m);
                // Slot(1) is T2's record. 25.5 gives 255 = 0xFF at the night-high offset +8.
                Assert.Equal("FF00", w.Ram(Image.Slot(1) + 8, 2));
            }
        }

        [Fact]
        public void PhLimitsAndCalibrationAtPh7()
        {
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                Func<string, NumericUpDown> N = n => w.Get<NumericUpDown>(n);
                // pH values are in hundredths: 750 is 7.50 and the hysteresis 10 is 0.10. The ADC
                // reading 520 comes from 0xE4, 512 from 0xAE3, 954 from 0xAE5, and the reminder of
                // 3 months from 0xAF0.
                w.Show("Odczyn_pH", () => N("ph_maks").Value == 7.5m && w.Get<TextBox>("pomiar_ph_adc").Text == "520");
                w.Do(() =>
                {
                    Assert.Equal(0.1m, N("ph_hist").Value);
                    Assert.Equal(3m, N("przyp_kalib_mies").Value);
                    Assert.Equal("512", w.Get<TextBox>("dac_ph7").Text);
                    Assert.Equal("(954)", w.Get<Label>("label_ph_dom_4").Text);
                    Assert.Equal(string.Empty, w.Get<Label>("label_ph_kalib_komunikat").Text);
                    Assert.Equal(100m.ToString("F2"), w.Get<TextBox>("nachyl").Text);
                });

                w.Do(() => N("ph_maks").Value = 7.8m);
                // 7.8 is 780 = 0x030C, sent as 0C 03.
                Assert.Equal("0C03", w.Ram(Image.Slot(4) + 6, 2));
                w.Do(() => N("przyp_kalib_mies").Value = 6m);
                Assert.Equal("06", w.Ram(0xAF0));

                // pH 7 point taken now: 520 stored, slope 4096*1200/(954-520), the date from the
                // controller's clock, and only the pH 7 flag left (the dates differ)
                w.Do(() => w.Get<Button>("kal_ph7").PerformClick());
                // 520 = 0x0208 is stored as 08 02.
                Assert.Equal("0802", w.Ram(0xAE3, 2));
                // 4096 * 1200 / 434 is 11325.3, kept as 11325 = 0x2C3D and stored as 3D 2C.
                Assert.Equal("3D2C", w.Ram(0xAEC, 2));
                // The clock's date is written as year, month, day: 26 12 13 is 1A 0C 0D.
                Assert.Equal("1A0C0D", w.Ram(0xAE7, 3));
                Assert.Equal("01", w.Ram(0xAE2));
                // With only the pH 7 flag left, the window reports the pH 4/9 calibration as
                // missing once a refresh has run.
                w.WaitFor(() => w.Get<Label>("label_ph_kalib_komunikat").Text == "! brak kalibracji pH 4/9 !", "pH 4/9 missing");
                w.Settle();

                w.Do(() => w.Get<CheckBox>("ph9").Checked = true);
                // Ticking ph9 adds 0x04 to the remaining 0x01, giving 0x05.
                Assert.Equal("05", w.Ram(0xAE2));
            }
        }

        [Fact]
        public void HumidityLimitsAreWritten()
        {
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                Func<string, NumericUpDown> N = n => w.Get<NumericUpDown>(n);
                // the tab is there once Pomiar has read an RH sensor
                w.WaitFor(() => w.Get<Label>("temp1").Text != "------" && w.Get<TabControl>("Sterownik").TabPages.Contains(w.Get<TabPage>("Wilgotność")), "RH tab");
                w.Show("Wilgotność", () => N("ww_max_dzień").Value == 80m && N("ww_alarm_niski").Value == 40m);
                w.Do(() => N("ww_max_dzień").Value = 85m);
                // Humidity limits are whole percent, not tenths: 85 goes out as 55 00.
                Assert.Equal("5500", w.Ram(Image.Slot(6) + 6, 2));
                w.Do(() => N("ww_histereza").Value = 7m);
                Assert.Equal("07", w.Ram(Image.Slot(6) + 10));
            }
        }

        [Fact]
        public void OutputModeCycleAndPolarityAreWritten()
        {
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                // Output F is chosen before the tab opens, so the first refresh fills the editors
                // for it.
                w.Do(() => w.Get<RadioButton>("wyj_F").Checked = true);
                w.Show("Wyjścia", () => w.Get<ComboBox>("tryb").Text == "dobowo" && w.Get<TextBox>("stan").Text == "WŁ."
                    && w.Get<DateTimePicker>("przejście").Value == Time(0, 0, 30));
                Assert.Equal("12V", w.Do(() => w.Get<TextBox>("napięcie").Text));
                // The work-time editor stays disabled while F is in daily mode.
                Assert.False(w.Do(() => w.Get<DateTimePicker>("praca").Enabled));

                w.Do(() => w.Get<ComboBox>("tryb").SelectedIndex = 4);
                // F's mode byte is 0x900 + 5.
                Assert.Equal("04", w.Ram(0x905));
                // The timer editors enable only after a refresh reads the new mode, so the refresh
                // runs again and is then settled.
                w.WaitFor(() => w.Get<DateTimePicker>("praca").Enabled, "timer mode editors");
                w.Settle();
                w.Do(() => w.Get<DateTimePicker>("praca").Value = Time(1, 0, 0));
                // Work time is a three-byte count of seconds, low byte first. 1 h is 3600 =
                // 0x000E10, stored as 10 0E 00 at 0x800 + 512 + 3 * 5.
                Assert.Equal("100E00", w.Ram(0x800 + 512 + 15, 3));
                w.Do(() => w.Get<DateTimePicker>("dobowe1_od").Value = Time(6, 15, 30));
                // Daily times are hour, minute and second bytes: 06:15:30 is 06 0F 1E.
                Assert.Equal("060F1E", w.Ram(0x800 + 25 + 15, 3));
                // two bytes: 5 min = 300 s
                w.Do(() => w.Get<DateTimePicker>("przejście").Value = Time(0, 5, 0));
                Assert.Equal("2C01", w.Ram(0x704, 2));
                w.Do(() => w.Get<ComboBox>("TypLampy").SelectedIndex = 1);
                // Lamp type index 1 sets 0x20 in F's byte at 0x805, so 0x93 becomes 0xB3.
                Assert.Equal("B3", w.Ram(0x805));
            }
        }

        [Fact]
        public void ClockAndDisplaySettingsAreWritten()
        {
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                Func<string, NumericUpDown> N = n => w.Get<NumericUpDown>(n);
                // Base's 14:30 clock and 2 at 0x65 fill these, and 0x09 at 0x168 ticks both
                // checkboxes checked below.
                w.Show("Ustawienia", () => N("godzina").Value == 14m && N("jasność_ekr_noc").Value == 2m);
                w.Do(() =>
                {
                    Assert.True(w.Get<CheckBox>("zmiana_czasu").Checked);
                    Assert.True(w.Get<CheckBox>("alarm_dźwięk").Checked);
                    Assert.Equal("czas zimowy", w.Get<Label>("zima_lato").Text);
                    Assert.Equal(new DateTime(2026, 12, 13), w.Get<DateTimePicker>("data").Value.Date);
                });

                w.Do(() => N("godzina").Value = 15m);
                // The hour goes out as wt002=15 followed by cd and cl. \r is stripped so that
                // either line ending matches.
                StandIn.Until(() => dev.Log.Replace("\r", "").EndsWith("wt002=15\ncd\ncl\n"));
                Assert.EndsWith("wt002=15\ncd\ncl\n", dev.Log.Replace("\r", ""));
                // The clock keeps BCD: hour 15 reads back as 15, not 0F.
                Assert.Equal("15", w.Ram(2, kind: "rt"));
                w.Do(() => w.Get<DateTimePicker>("data").Value = new DateTime(2027, 1, 2));
                // 2027-01-02 is a Saturday, weekday 06 in register 3. Registers 4 to 6 hold day,
                // month and year.
                Assert.Equal("06", w.Ram(3, kind: "rt"));
                Assert.Equal("02-01-27", w.Ram(4, kind: "rt") + "-" + w.Ram(5, kind: "rt") + "-" + w.Ram(6, kind: "rt"));
                // RAM keeps the same date in binary: 27 is 0x1B.
                Assert.Equal("1B0102", w.Ram(0x16A, 3));
                // the controller counts Sunday as 7
                w.Do(() => w.Get<DateTimePicker>("data").Value = new DateTime(2027, 1, 3));
                Assert.Equal("07", w.Ram(3, kind: "rt"));
                w.Do(() => w.Get<CheckBox>("zmiana_czasu").Checked = false);
                w.Do(() => w.Get<CheckBox>("alarm_dźwięk").Checked = false);
                // Clearing both checkboxes turns 0x09 into 0x00.
                Assert.Equal("00", w.Ram(0x168));
                w.Do(() => N("jasność_ekr").Value = 5m);
                Assert.Equal("05", w.Ram(0x64));
            }
        }

        [Fact]
        public void FirmwareIsProgrammedLineByLineAndRefusedForOtherVersions()
        {
            // The first line is count 01, address 0010, command 01 and data 20.
            string[] hex = { "01001001" + "20", "020100000102" };
            // Version 1.20 is accepted for programming. Base's default of 1.50 is refused further
            // down.
            using (var dev = new StandIn(Image.Base(), version: "SA-03 ver. 1.20"))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                w.Settle();
                w.Do(() => w.Get<TabControl>("Sterownik").SelectedTab = w.Get<TabPage>("aktualizacja"));
                w.Settle();
                // _plikHex holds the lines the button sends, so setting it takes the place of
                // loading a file.
                typeof(Controller).GetField("_plikHex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w.Form, hex);
                w.Do(() => w.Get<Button>("aktualizacja_programuj").PerformClick());
                Assert.Equal("Program wysłany do sterownika", w.Do(() => w.Get<Label>("label_programuj").Text));
                // count, then address, command and data encoded (nibbles swapped, xor 0x3C), checksum plain
                StandIn.Until(() => File.Exists(dev.ProgLog) && File.ReadAllLines(dev.ProgLog).Length >= 2);
                // Traced for the first line: 01 stays as it is, 00 10 become 3C 3D (10 swapped to
                // 01, then xor 3C), command 01 becomes 2C, data 20 becomes 3E, and CE follows.
                Assert.Equal(new[] { ":013C3D2C3ECE", ":022C3C3C010247" }, File.ReadAllLines(dev.ProgLog));

                // a line that does not parse stops the programming
                typeof(Controller).GetField("_plikHex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w.Form, new[] { hex[0], "0201000001" });
                w.Do(() => w.Get<Button>("aktualizacja_programuj").PerformClick());
                // The message counts lines from 1.
                Assert.Equal("Błędna linia 2 w pliku.", w.Do(() => w.Get<Label>("label_programuj").Text));
            }
            // over USB there is no COM port to program through
            using (var usb = new StandIn(Image.Base(), version: "SA-03 ver. 1.20", name: "usb"))
                Assert.StartsWith("Nie można otworzyć portu", Usb(usb, () =>
                {
                    using (var w = new Window())
                    {
                        w.Connect("SA-03 ver. 1.20, nr 1234");
                        w.Settle();
                        w.Do(() => w.Get<TabControl>("Sterownik").SelectedTab = w.Get<TabPage>("aktualizacja"));
                        typeof(Controller).GetField("_plikHex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w.Form, hex);
                        w.Do(() => w.Get<Button>("aktualizacja_programuj").PerformClick());
                        return w.Do(() => w.Get<Label>("label_programuj").Text);
                    }
                }));
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                w.Settle();
                typeof(Controller).GetField("_plikHex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w.Form, hex);
                w.Do(() => w.Get<TabControl>("Sterownik").SelectedTab = w.Get<TabPage>("aktualizacja"));
                w.Do(() => w.Get<Button>("aktualizacja_programuj").PerformClick());
                Assert.Equal("Sterownik nie podał wersji, lub tej wesji nie można programować.", w.Do(() => w.Get<Label>("label_programuj").Text));
                Assert.DoesNotContain("prog", dev.Log.Split('\n'));
            }
        }

        [Fact]
        public void LoggerWritesTheHeaderOnceAndARowPerInterval()
        {
            using (var dev = new StandIn(Image.Base()))
            using (var w = new Window())
            {
                w.Connect(dev.Port);
                Func<string, CheckBox> C = n => w.Get<CheckBox>(n);
                try
                {
                    w.Do(() =>
                    {
                        // A 2 s interval keeps each Logged call short. With the auto name off, the
                        // name box decides the file.
                        w.Get<NumericUpDown>("logging_interval").Value = 2;
                        w.Get<ComboBox>("logging_interval_unit").SelectedItem = "s";
                        C("logger_file_name_auto").Checked = false;
                    });
                    // unticked: the default name, in the working directory, or a chosen one;
                    // ticked: a name under logs in the working directory
                    File.Delete("elletec_log.csv");
                    // The default file is deleted first, since one from an earlier run would
                    // already hold three lines and end Logged's wait at once.
                    Assert.Equal(Path.GetFullPath("elletec_log.csv"), Logged(w, () => { }));
                    string chosen = Path.Combine(Path.GetTempPath(), "elletec-log-" + Guid.NewGuid() + ".csv");
                    Assert.Equal(chosen, Logged(w, () => w.Get<TextBox>("logging_file_name").Text = chosen));
                    // slashes in the port name or the date start no folders
                    Assert.Equal(Path.GetFullPath("logs"), Path.GetDirectoryName(Logged(w, () => C("logger_file_name_auto").Checked = true)));
                }
                finally
                {
                    // These options outlast the window, so they return to 1 min and the auto name.
                    w.Do(() =>
                    {
                        C("EnableLogging").Checked = false;
                        C("logger_file_name_auto").Checked = true;
                        w.Get<ComboBox>("logging_interval_unit").SelectedItem = "min";
                        w.Get<NumericUpDown>("logging_interval").Value = 1;
                    });
                }
            }
        }

        /// <summary>
        /// Turns logging on after name has set the file name, waits for two rows, turns it off,
        /// checks the file (the header once, the rows an interval of 2 s apart and as wide as the
        /// header), deletes it and returns its full path.
        /// </summary>
        private static string Logged(Window w, Action name)
        {
            string file = null;
            // The start time lets the test check that two rows took at least the 2 s interval.
            DateTime start = DateTime.Now;
            w.Do(() =>
            {
                name();
                w.Get<CheckBox>("EnableLogging").Checked = true;
                // The path is read after EnableLogging is ticked, so it reflects any name the
                // window fills in at that moment.
                file = Path.GetFullPath(w.Get<TextBox>("logging_file_name").Text);
            });
            // A header and two rows make at least three lines.
            w.WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length >= 3, "two rows in " + file);
            // Only a lower bound is checked: rows written faster than the interval fail here.
            Assert.True(DateTime.Now - start >= TimeSpan.FromSeconds(2), "rows less than 2 s apart");
            w.Do(() => w.Get<CheckBox>("EnableLogging").Checked = false);
            // Settle lets a running read finish before the file is read and deleted.
            w.Settle();
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.StartsWith("Data i czas\tT1\tT2\tpH1\t%RH\t", lines[0]);
            Assert.Equal(1, lines.Count(l => l.StartsWith("Data i czas")));
            int columns = lines[0].Split('\t').Length;
            // Every row must have as many tab-separated fields as the header.
            Assert.All(lines.Skip(1), l => Assert.Equal(columns, l.Split('\t').Length));
            Assert.Contains("\t" + 25.3m.ToString("F1") + "\t", lines[1]);
            // the pH calibration is current
            Assert.Equal("tak", lines[1].Split('\t')[Array.IndexOf(lines[0].Split('\t'), "kalibracja aktualna")]);
            return file;
        }
    }
}
