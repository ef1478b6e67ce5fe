/*
 * Handles the form's edit events by sending each new setting to the connected controller through
 * comm, at addresses taken from the memory map map, which ReadConfigFile may replace right after
 * connecting. Most handlers start with the check !_firstFill && Connected, so changes made while
 * the form is being filled, or while no device is connected, send nothing. Paired limits (sun and
 * break times, temperature and pH bands with hysteresis) are checked against each other before
 * writing, and a rejected edit is undone by reading the stored value back into the control. Clock
 * and date edits go to the I2C clock as packed BCD and partly into RAM as plain numbers. The pH
 * calibration buttons store an ADC reading, recompute the electrode slope and update the
 * calibration flag byte.
 */
using System; 
using System.Windows.Forms;
using System.Xml;

namespace ELLETEC
{
    partial class Controller 
        // sterowniki wyjść
    {
        // wyjście analogowe
        private void WriteWorkTime(object sender, EventArgs e)
        // wpisanie ilości sekund pracy dla wyjścia analogowego
        {
            // Converts the work period (a day count plus a time of day) to seconds and writes it
            // for the selected output. The guard skips everything while the form is being filled
            // or when no device is connected.
            if (!_firstFill && Connected)
            {
                Int32 secH = 0, secM = 0, secL = 0;
                PeriodToSeconds(ref secH, ref secM, ref secL,
                    Decimal.ToInt32(praca_dni.Value), 
                    praca.Value.Hour,
                    praca.Value.Minute,
                    praca.Value.Second);
                // CheckCouters receives the three parts by reference, so it can change them. When
                // it returns false, those parts are turned back into days and a time and shown in
                // praca_dni and praca, so the value written below is the one the controls now
                // hold.
                if (!CheckCouters(ref secH, ref secM, ref secL))
                {
                    Int32 d = 0, h = 0, m = 0, s = 0;
                    SecondsToPeriod(ref d, ref h, ref m, ref s, secH, secM, secL);
                    praca_dni.Value = d;
                    // Only the hour, minute and second of this DateTime are read back later, and
                    // the day count lives in praca_dni.
                    praca.Value = new DateTime(2000, 1, 1, h, m, s);
                }
                // Seconds are recomputed from the controls rather than taken from secH/secM/secL,
                // so any correction made just above is included.
                Int32 sekundy_pracy = PeriodToSeconds(
                    Decimal.ToInt32(praca_dni.Value), 
                    praca.Value.Hour, 
                    praca.Value.Minute, 
                    praca.Value.Second);
                Int32 sekundy_licznika = PeriodToSeconds(
                    Decimal.ToInt32(licznik_dni.Value), 
                    licznik.Value.Hour, 
                    licznik.Value.Minute, 
                    licznik.Value.Second);
                // stan.Text must match "WŁ." exactly. If the output is on and its counter has
                // already run past the new work time, the counter is reset: for example, a counter
                // at 1 h 30 min (5400 s) with a new work time of 1 h (3600 s) triggers
                // ResetCounter.
                if (stan.Text == "WŁ." && sekundy_licznika > sekundy_pracy)
                    ResetCounter();
                // The address depends on the output selected in _settings.outputs.OutNo, so the
                // same handler serves every output.
                comm.WriteToRAMShort(
                    map.RAM.Outputs.GetAddrWork(_settings.outputs.OutNo),
                    sekundy_pracy);
            }
        }
        /// <summary>
        /// Pause counterpart of WriteWorkTime. It uses the same split, correction and
        /// recomputation, but reads the przerwa controls and writes to the pause address.
        /// </summary>
        private void WritePauseTime(object sender, EventArgs e)
        // wpisanie ilości sekund przerwy dla wyjścia analogowego
        {
            if (!_firstFill && Connected)
            {
                Int32 secH = 0, secM = 0, secL = 0;
                PeriodToSeconds(ref secH, ref secM, ref secL,
                    Decimal.ToInt32(przerwa_dni.Value), 
                    przerwa.Value.Hour,
                    przerwa.Value.Minute,
                    przerwa.Value.Second);
                if (!CheckCouters(ref secH, ref secM, ref secL))
                {
                    Int32 d = 0, h = 0, m = 0, s = 0;
                    SecondsToPeriod(ref d, ref h, ref m, ref s, secH, secM, secL);
                    przerwa_dni.Value = d;
                    przerwa.Value = new DateTime(2000, 1, 1, h, m, s);
                }
                Int32 sekundy_przerwy = PeriodToSeconds(
                    Decimal.ToInt32(przerwa_dni.Value), 
                    przerwa.Value.Hour, 
                    przerwa.Value.Minute, 
                    przerwa.Value.Second);
                Int32 sekundy_licznika = PeriodToSeconds(
                    Decimal.ToInt32(licznik_dni.Value), 
                    licznik.Value.Hour, 
                    licznik.Value.Minute, 
                    licznik.Value.Second);
                // Here the reset applies while the output shows "WYŁ.", and the counter is
                // compared with the pause length instead of the work length.
                if (stan.Text == "WYŁ." && sekundy_licznika > sekundy_przerwy)
                    ResetCounter();
                comm.WriteToRAMShort(
                    map.RAM.Outputs.GetAddrPause(_settings.outputs.OutNo),
                    sekundy_przerwy);
            }
        }

        /// <summary>
        /// The six sun and break times form a cycle: sunrise, day break start, day break end,
        /// sunset, night break start, night break end, and back to sunrise. Each handler writes its
        /// time only if it lies between its two neighbours in that cycle (IsInRange, both ends
        /// included, wrapping past midnight). Otherwise it reads the stored time back into the
        /// control.
        /// </summary>
        private void swit_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                if (IsInRange(kon_prz_noc.Value, pocz_prz_dz.Value, swit.Value))
                    comm.WriteToRAMTime2(map.RAM.sunrise, swit.Value);
                else
                {
                    // If ReadRAMSafeTime2 returns false, the control keeps the rejected value.
                    DateTime val = new DateTime();
                    if (comm.ReadRAMSafeTime2(map.RAM.sunrise, out val))
                        swit.Value = val;
                }
        }
        /// <summary>
        /// Day break start must lie between sunrise and day break end.
        /// </summary>
        private void pocz_prz_dz_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                if (IsInRange(swit.Value, kon_prz_dz.Value, pocz_prz_dz.Value))
                    comm.WriteToRAMTime2(map.RAM.dayBreakStart, pocz_prz_dz.Value);
                else
                {
                    DateTime val = new DateTime();
                    if (comm.ReadRAMSafeTime2(map.RAM.dayBreakStart, out val))
                        pocz_prz_dz.Value = val;
                }
        }
        /// <summary>
        /// Day break end must lie between day break start and sunset.
        /// </summary>
        private void kon_prz_dz_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                if (IsInRange(pocz_prz_dz.Value, zmierzch.Value, kon_prz_dz.Value))
                    comm.WriteToRAMTime2(map.RAM.dayBreakEnd, kon_prz_dz.Value);
                else
                {
                    DateTime val = new DateTime();
                    if (comm.ReadRAMSafeTime2(map.RAM.dayBreakEnd, out val))
                        kon_prz_dz.Value = val;
                }
        }
        /// <summary>
        /// Sunset must lie between day break end and night break start.
        /// </summary>
        private void zmierzch_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                if (IsInRange(kon_prz_dz.Value, pocz_prz_noc.Value, zmierzch.Value))
                    comm.WriteToRAMTime2(map.RAM.sunset, zmierzch.Value);
                else
                {
                    DateTime val = new DateTime();
                    if (comm.ReadRAMSafeTime2(map.RAM.sunset, out val))
                        zmierzch.Value = val;
                }
        }
        /// <summary>
        /// Night break start must lie between sunset and night break end.
        /// </summary>
        private void pocz_prz_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                if (IsInRange(zmierzch.Value, kon_prz_noc.Value, pocz_prz_noc.Value))
                    comm.WriteToRAMTime2(map.RAM.nightBreakStart, pocz_prz_noc.Value);
                else
                {
                    DateTime val = new DateTime();
                    if (comm.ReadRAMSafeTime2(map.RAM.nightBreakStart, out val))
                        pocz_prz_noc.Value = val;
                }
        }
        /// <summary>
        /// Night break end must lie between night break start and sunrise, a pair that can span
        /// midnight. For example, a range from 22:00 to 06:00 accepts 23:30 and 05:00 but rejects
        /// 12:00.
        /// </summary>
        private void kon_prz_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                if (IsInRange(pocz_prz_noc.Value, swit.Value, kon_prz_noc.Value))
                    comm.WriteToRAMTime2(map.RAM.nightBreakEnd, kon_prz_noc.Value);
                else
                {
                    DateTime val = new DateTime();
                    if (comm.ReadRAMSafeTime2(map.RAM.nightBreakEnd, out val))
                        kon_prz_noc.Value = val;
                }
        }
        /// <summary>
        /// The delay is sent as a whole number, because Decimal.ToInt32 drops any fraction.
        /// </summary>
        private void opóźnienie_min_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                comm.WriteToRAM(map.RAM.lightDelayMin, Decimal.ToInt32(opóźnienie_min.Value));
        }

        /// <summary>
        /// Temperatures are stored in tenths of a degree for the sensor at index SensorNumber - 1.
        /// The day low value is accepted only if it leaves room for twice the hysteresis below the
        /// day high. With hysteresis 0.5 and a high of 26.0, a low of 25.0 passes (25.0 + 1.0 =
        /// 26.0) but 25.5 is rejected.
        /// </summary>
        private void termo_dzień_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int tempNum = _settings.temperature.SensorNumber - 1;
                if( termo_dzień.Value + 2 * histereza.Value <= temp_max.Value )
                {
                    // Truncating after scaling keeps one decimal place: 24.57 becomes 245.
                    decimal d = decimal.Truncate( 10 * termo_dzień.Value );
                    int i = Decimal.ToInt32( d );
                    comm.WriteToRAMInt( map.RAM.Measures.GetAddrDayLow(tempNum), i);
                }
                else
                {
                    int i = comm.ReadRAMSafeInt( map.RAM.Measures.GetAddrDayLow(tempNum) );
                    // The rejected value is replaced by the stored one: 245 becomes 24.5.
                    termo_dzień.Value = i * 0.1m;
                }
            }
        }
        /// <summary>
        /// Uses the same rule as the day value, but checks against the night high temp_max_noc and
        /// writes to the night-low address.
        /// </summary>
        private void termo_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int tempNum = _settings.temperature.SensorNumber - 1;
                if( termo_noc.Value + 2 * histereza.Value <= temp_max_noc.Value )
                {
                    decimal d = decimal.Truncate( 10 * termo_noc.Value );
                    int i = Decimal.ToInt32( d );
                    comm.WriteToRAMInt( map.RAM.Measures.GetAddrNightLow(tempNum), i);
                }
                else
                {
                    int i = comm.ReadRAMSafeInt( map.RAM.Measures.GetAddrNightLow(tempNum) );
                    termo_noc.Value = i * 0.1m;
                }
            }
        }
        /// <summary>
        /// Writes the day high from temp_max. Both the day and the night band are checked, so this
        /// edit is refused whenever the night band already breaks the hysteresis rule, even if the
        /// day band fits.
        /// </summary>
        private void chłodzenie_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int tempNum = _settings.temperature.SensorNumber - 1;
                if( termo_dzień.Value + 2 * histereza.Value <= temp_max.Value
                    && termo_noc.Value + 2 * histereza.Value <= temp_max_noc.Value )
                {
                    decimal d = decimal.Truncate( 10 * temp_max.Value );
                    int i = Decimal.ToInt32( d );
                    comm.WriteToRAMInt(map.RAM.Measures.GetAddrDayHigh(tempNum), i);
                }
                else
                {
                    int i = comm.ReadRAMSafeInt( map.RAM.Measures.GetAddrDayHigh(tempNum) );
                    temp_max.Value = i * 0.1m;
                }
            }
        }
        /// <summary>
        /// Night-high counterpart of chłodzenie_ValueChanged, with the same two-band check.
        /// </summary>
        private void temp_max_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int tempNum = _settings.temperature.SensorNumber - 1;
                if( termo_dzień.Value + 2 * histereza.Value <= temp_max.Value
                    && termo_noc.Value + 2 * histereza.Value <= temp_max_noc.Value )
                {
                    decimal d = decimal.Truncate( 10 * temp_max_noc.Value );
                    int i = Decimal.ToInt32( d );
                    comm.WriteToRAMInt(map.RAM.Measures.GetAddrNightHigh(tempNum), i);
                }
                else
                {
                    int i = comm.ReadRAMSafeInt( map.RAM.Measures.GetAddrNightHigh(tempNum) );
                    temp_max_noc.Value = i * 0.1m;
                }
            }
        }
        /// <summary>
        /// Hysteresis is shared by the day and night bands, so it is written only if both bands
        /// still fit. Unlike the limits, it goes through WriteToRAM and ReadRAMSafe rather than the
        /// Int variants.
        /// </summary>
        private void histereza_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int tempNum = _settings.temperature.SensorNumber - 1;
                if( termo_dzień.Value + 2 * histereza.Value <= temp_max.Value
                    && termo_noc.Value + 2 * histereza.Value <= temp_max_noc.Value )
                {
                    // There is no Truncate here because Decimal.ToInt32 itself truncates toward
                    // zero: 0.55 gives 5.5 and is stored as 5.
                    int i = Decimal.ToInt32( 10 * histereza.Value );
                    comm.WriteToRAM(map.RAM.Measures.GetAddrHysteresis(tempNum), i);
                }
                else
                    histereza.Value = comm.ReadRAMSafe(map.RAM.Measures.GetAddrHysteresis(tempNum))
                        * 0.1m;
            }
        }
        /// <summary>
        /// Alarm thresholds are written without any band check. The value is cut to whole degrees
        /// before scaling, so 30.7 is stored as 300, not 307.
        /// </summary>
        private void temp_alarm_ValueChanged(object sender, EventArgs e) 
        {
            if (!_firstFill && Connected)
            {
                int tempNum = _settings.temperature.SensorNumber - 1;
                comm.WriteToRAMInt(
                    map.RAM.Measures.GetAddrAlarmHigh(tempNum),
                    Decimal.ToInt32(temp_alarm_powyżej.Value) * 10);
            }
        }
        /// <summary>
        /// Truncation is toward zero here as well, so -5.5 becomes -5 and is stored as -50.
        /// </summary>
        private void temp_alarm_poniżej_ValueChanged(object sender, EventArgs e) 
        {
            if (!_firstFill && Connected)
            {
                int tempNum = _settings.temperature.SensorNumber - 1;
                comm.WriteToRAMInt(
                    map.RAM.Measures.GetAddrAlarmLow(tempNum), 
                    Decimal.ToInt32(temp_alarm_poniżej.Value) * 10);
            }
        }
        /// <summary>
        /// The calibration offset is sent as one byte in two's complement: -3 becomes 256 - 3 =
        /// 253, while values of zero or more pass through unchanged.
        /// </summary>
        private void kalibracja_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int val = Decimal.ToInt32(kalibracja.Value);
                if (val < 0)
                    val = 256 + val;
                int tempNum = _settings.temperature.SensorNumber - 1;
                comm.WriteToRAM(
                    map.RAM.tempSettings.GetAddrCalib(tempNum),
                    val);
            }
        }

        /// <summary>
        /// Each output radio button refreshes the output tab only when it becomes checked. The
        /// event raised by the button being unchecked is ignored, so switching from one output to
        /// another refreshes once.
        /// </summary>
        private void wyj_A_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_A.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_B_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_B.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_C_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_C.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_D_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_D.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_E_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_E.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_F_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_F.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_G_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_G.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_H_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_H.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }
        private void wyj_R_CheckedChanged(object sender, EventArgs e)
        {
            if (wyj_R.Checked && !_firstFill && Connected)
                RefreshOutputTab();
        }

        // wybór trybu pracy
        private void tryb_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The mode is written as its index in map.modes, found by matching each mode name
            // against the combo box text. If no name matches, FindIndex gives -1, and that is the
            // value passed to WriteToRAM. The output tab is then refreshed, as it is when an
            // output radio button is checked.
            if( !_firstFill && Connected )
            {
                int ind = map.modes.FindIndex( mode => mode.name == tryb.Text);
                comm.WriteToRAM( 
                    map.RAM.Outputs.GetAddrMode(_settings.outputs.OutNo),
                    ind );
                RefreshOutputTab();
            }
        }

        // dobowe
        private void dobowe1_od_ValueChanged(object sender, EventArgs e)
        {
            // Each output has three daily on/off windows. Each edge is written on its own through
            // WriteToRAMTime3 to the address for the selected output, with no check that start
            // comes before stop.
            if (!_firstFill && Connected)
                comm.WriteToRAMTime3(
                    map.RAM.Outputs.GetAddrDay1Start(_settings.outputs.OutNo),
                    dobowe1_od.Value);
        }
                        
        private void dobowe1_do_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                comm.WriteToRAMTime3(
                    map.RAM.Outputs.GetAddrDay1Stop(_settings.outputs.OutNo),
                    dobowe1_do.Value);
        }
                        
        private void dobowe2_od_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                comm.WriteToRAMTime3(
                    map.RAM.Outputs.GetAddrDay2Start(_settings.outputs.OutNo),
                    dobowe2_od.Value);
        }
                        
        private void dobowe2_do_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                comm.WriteToRAMTime3(
                    map.RAM.Outputs.GetAddrDay2Stop(_settings.outputs.OutNo),
                    dobowe2_do.Value);
        }
                        
        private void dobowe3_od_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                comm.WriteToRAMTime3(
                    map.RAM.Outputs.GetAddrDay3Start(_settings.outputs.OutNo),
                    dobowe3_od.Value);
        }
                        
        private void dobowe3_do_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
                comm.WriteToRAMTime3(
                    map.RAM.Outputs.GetAddrDay3Stop(_settings.outputs.OutNo),
                    dobowe3_do.Value);
        }

        // ustawianie daty
        private void data_ValueChanged(object sender, EventArgs e)
        {
            // Writes the chosen date to the I2C clock as packed BCD and to RAM as plain numbers.
            // The year is kept as two digits, clamped to 0..99, which covers the years 2000 to
            // 2099.
            if (!_firstFill && Connected)
            {
                Int32 d, m, y, tm;
                y = data.Value.Year - 2000;
                if (y < 0) y = 0;
                if (y > 99) y = 99;
                m = data.Value.Month;
                d = data.Value.Day;


                // BCD packing puts the tens digit in the high nibble: year 24 gives 2*16 + 4 = 36
                // (0x24), and month 12 gives 0x12.
                tm = (y / 10) * 16 + y % 10;
                comm.WriteToI2C(map.I2C.dateYearBCD, tm);
                tm = (m / 10) * 16 + m % 10;
                comm.WriteToI2C(map.I2C.dateMonthBCD, tm);
                tm = (d / 10) * 16 + d % 10;
                comm.WriteToI2C(map.I2C.dateDayBCD, tm);

                // DayOfWeek gives 0 for Sunday through 6 for Saturday; the controller counts 1 for
                // Monday through 7 for Sunday.
                tm = ((int)data.Value.DayOfWeek) ;
                if (tm == 0) tm = 7;
                comm.WriteToI2C(map.I2C.dateDayOfWeek, tm);

                // The RAM copies take the same day, month and two-digit year, without BCD
                // encoding.
                comm.WriteToRAM(map.RAM.dateDay, d);
                comm.WriteToRAM(map.RAM.dateMonth, m);
                comm.WriteToRAM(map.RAM.dateYear, y);
            }
        }

        // ustawianie godziny
        private void godzina_ValueChanged(object sender, EventArgs e)
        {
            // The hour is written as BCD only to the clock register, for example 23 as 0x23. After
            // that, the commands "cd" and "cl" are sent in that order, as the minute and second
            // handlers also do.
            if (!_firstFill && Connected)
            {
                Int32 h, tm;
                h = Decimal.ToInt32(godzina.Value);
                tm = (h / 10) * 16 + h % 10;
                comm.WriteToI2C(map.I2C.timeHrBCD, tm);
                comm.WriteCommand("cd");
                comm.WriteCommand("cl");
            }
        }
        /// <summary>
        /// Same sequence as the hour handler, for the minute register: 45 becomes 0x45.
        /// </summary>
        private void minuty_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                Int32 m, tm;
                m = Decimal.ToInt32(minuty.Value);
                tm = (m / 10) * 16 + m % 10;
                comm.WriteToI2C(map.I2C.timeMinBCD, tm);
                comm.WriteCommand("cd");
                comm.WriteCommand("cl");
            }
        }
        /// <summary>
        /// Same sequence for the seconds register: 7 becomes 0x07.
        /// </summary>
        private void sekundy_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                Int32 s, tm;
                s = Decimal.ToInt32(sekundy.Value);
                tm = (s / 10) * 16 + s % 10;
                comm.WriteToI2C(map.I2C.timeSecBCD, tm);
                comm.WriteCommand("cd");
                comm.WriteCommand("cl");
            }
        }

        // przycisk połączenia
        private void połącz_Click(object sender, EventArgs e)
        {
            // Toggles the connection. The button text changes to "Rozłącz" only when the connect
            // attempt succeeds; the disconnect branch does not change the text here.
            if( !Connected )
            {
                Połącz();
                if( Connected )
                    połącz.Text = "Rozłącz";
            }
            else
                comm.Disconnect();
        }
        
        /// <summary>
        /// Łączy z portem lub urządzeniem USB wpisanym lub wybranym w polu połączenie
        /// </summary>
        private void Połącz()
        {
            // Connect reports its outcome through msg, which is shown in the status bar whether
            // the attempt succeeded or not. The controller is read only if the connection is up.
            string msg;
            comm.Connect(połączenie.Text, out msg);
            toolStripStatusLabel1.Text = msg;
            if (Connected)
                WczytajSterownik();
        }

        /// <summary>
        /// Po połączeniu: opis sterownika według jego wersji i konfiguracja sprzętu
        /// </summary>
        private void WczytajSterownik()
        {
            // The reply to the "v" command is trimmed and used as a file name. If <version>.xml
            // exists in the working directory, its memory map replaces map before the hardware
            // configuration is read through map.
            string version = comm.SendCommand("v\n").Trim();
            toolStripStatusLabel1.Text = "Połączono " + comm.DevicePortName + ": " + version;
            if (System.IO.File.Exists(version + ".xml"))
                ReadConfigFile(version);
            map.ReadHwConf(comm);
        }

        /// <summary>
        /// Czy pora dnia value leży między from i to, licząc naprzód przez północ (końce włącznie)
        /// </summary>
        private bool IsInRange(DateTime from, DateTime to, DateTime value)
        {
            // Only the time of day counts. When from is later than to, the range wraps past
            // midnight: 22:00 to 06:00 accepts 23:00 and 05:00 and rejects 12:00, while 08:00 to
            // 12:00 is a plain interval.
            TimeSpan f = from.TimeOfDay, t = to.TimeOfDay, v = value.TimeOfDay;
            if (f <= t)
                return f <= v && v <= t;
            return v >= f || v <= t;
        }

        // zapis mapy pamięci do pliku XML
        private void button1_Click(object sender, EventArgs e)
        {
            // Serializes the current memory map to Controllers.xml in the working directory,
            // overwriting any existing file.
            string path = "Controllers.xml";
            System.Xml.Serialization.XmlSerializer writer =
                new System.Xml.Serialization.XmlSerializer(typeof(ControllerMemoryMap));
            System.IO.TextWriter file = new System.IO.StreamWriter(path);
            writer.Serialize(file, map);
            file.Close();
        }

        /// <summary>
        /// Loads the memory map from &lt;version&gt;.xml with XmlSerializer. The file is closed in
        /// finally even if deserialization throws; in that case map keeps its old value and the
        /// exception propagates. Every path that does not throw returns true.
        /// </summary>
        private bool ReadConfigFile(string version)
        // wczytaj mapę pamięci i projekt graficzny z pliku (na podstawie wersji)
        {
            // pobierz mapę pamięci
            string path = version + ".xml";
            System.Xml.Serialization.XmlSerializer reader =
                    new System.Xml.Serialization.XmlSerializer(typeof(ControllerMemoryMap));
            System.IO.FileStream file = new System.IO.FileStream(path, 
                                System.IO.FileMode.Open);
            try
            {
                map = (ControllerMemoryMap)reader.Deserialize(file);
            }
            finally
            {
                file.Close();
            }

            return true;
        }

        private void zeruj_Click(object sender, EventArgs e)
        {
            // Resets the lamp working time by zeroing its minute byte and its low and high hour
            // bytes, then shows zero in the label without reading anything back.
            if (!_firstFill && Connected)
            {
                comm.WriteToRAM(map.RAM.lightWorkMin, 0);
                comm.WriteToRAM(map.RAM.lightWorkHrL, 0);
                comm.WriteToRAM(map.RAM.lightWorkHrH, 0);
                czas_pr_lamp.Text = "0 godz. 0 min.";
            }
        }

        /// <summary>
        /// pH values are stored in hundredths at measure index SensorNumber + 3. The day max is
        /// accepted only if min + 2 × hysteresis ≤ max: with min 6.50 and hysteresis 0.20, max must
        /// be at least 6.90. A rejected edit is replaced by the stored value scaled back, so 720
        /// becomes 7.20.
        /// </summary>
        private void ph_maks_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                if (ph_min.Value + 2 * ph_hist.Value <= ph_maks.Value)
                {
                    // Scaled by 100 and truncated: 7.255 gives 725.5, which is stored as 725.
                    int val = Decimal.ToInt32(ph_maks.Value * 100);
                    comm.WriteToRAMInt(
                        map.RAM.Measures.GetAddrDayHigh(_settings.ph.SensorNumber + 3),
                        val);
                }
                else
                {
                    int val = comm.ReadRAMSafeInt(
                        map.RAM.Measures.GetAddrDayHigh(_settings.ph.SensorNumber + 3));
                    ph_maks.Value = val * 0.01m;
                }
            }
        }
        /// <summary>
        /// Day minimum, checked with the same rule against the day maximum.
        /// </summary>
        private void ph_min_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                if (ph_min.Value + 2 * ph_hist.Value <= ph_maks.Value)
                {
                    int val = Decimal.ToInt32(ph_min.Value * 100);
                    comm.WriteToRAMInt(
                        map.RAM.Measures.GetAddrDayLow(_settings.ph.SensorNumber + 3),
                        val);
                }
                else
                {
                    int val = comm.ReadRAMSafeInt(
                        map.RAM.Measures.GetAddrDayLow(_settings.ph.SensorNumber + 3));
                    ph_min.Value = val * 0.01m;
                }
            }
        }
        /// <summary>
        /// Night maximum, checked against ph_min_noc with the shared hysteresis.
        /// </summary>
        private void ph_maks_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                if (ph_min_noc.Value + 2 * ph_hist.Value <= ph_maks_noc.Value)
                {
                    int val = Decimal.ToInt32(ph_maks_noc.Value * 100);
                    comm.WriteToRAMInt(
                        map.RAM.Measures.GetAddrNightHigh(_settings.ph.SensorNumber + 3),
                        val);
                }
                else
                {
                    int val = comm.ReadRAMSafeInt(
                        map.RAM.Measures.GetAddrNightHigh(_settings.ph.SensorNumber + 3));
                    ph_maks_noc.Value = val * 0.01m;
                }
            }
        }
        /// <summary>
        /// Night minimum, checked with the same rule as the night maximum.
        /// </summary>
        private void ph_min_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                if (ph_min_noc.Value + 2 * ph_hist.Value <= ph_maks_noc.Value)
                {
                    int val = Decimal.ToInt32(ph_min_noc.Value * 100);
                    comm.WriteToRAMInt(
                        map.RAM.Measures.GetAddrNightLow(_settings.ph.SensorNumber + 3),
                        val);
                }
                else
                {
                    int val = comm.ReadRAMSafeInt(
                        map.RAM.Measures.GetAddrNightLow(_settings.ph.SensorNumber + 3));
                    ph_min_noc.Value = val * 0.01m;
                }
            }
        }
        /// <summary>
        /// Alarm limits are written in hundredths without any band check.
        /// </summary>
        private void ph_alarm_pow_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int val = Decimal.ToInt32(ph_alarm_pow.Value * 100);
                comm.WriteToRAMInt(
                    map.RAM.Measures.GetAddrAlarmHigh(_settings.ph.SensorNumber + 3),
                    val);
            }
        }
        /// <summary>
        /// Lower alarm limit, scaled and truncated the same way: 5.999 is stored as 599.
        /// </summary>
        private void ph_alarm_pon_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int val = Decimal.ToInt32(ph_alarm_pon.Value * 100);
                comm.WriteToRAMInt(
                    map.RAM.Measures.GetAddrAlarmLow(_settings.ph.SensorNumber + 3),
                    val);
            }
        }

        private void ph_hist_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                // The hysteresis must fit the day pair and the night pair.
                if (ph_min.Value + 2 * ph_hist.Value <= ph_maks.Value
                    && ph_min_noc.Value + 2 * ph_hist.Value <= ph_maks_noc.Value)
                    comm.WriteToRAM(
                        map.RAM.Measures.GetAddrHysteresis(_settings.ph.SensorNumber + 3),
                        Decimal.ToInt32(ph_hist.Value * 100));
                else
                    ph_hist.Value = comm.ReadRAMSafe(
                        map.RAM.Measures.GetAddrHysteresis(_settings.ph.SensorNumber + 3))
                        * 0.01m;
            }
        }

        /// <summary>
        /// Transition time in seconds, built from the minutes and seconds of przejście. Hours are
        /// ignored, so 2 min 30 s gives 150. It is written for the dimmable output selected in
        /// DimOutNo.
        /// </summary>
        private void przejście_sek_ValueChanged(Object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int tm;
                tm = przejście.Value.Minute * 60 +
                     przejście.Value.Second;
                comm.WriteToRAMInt(
                    map.RAM.DimOutputs.GetAddrTransTime(_settings.outputs.DimOutNo),
                    tm);
            }
        }
        /// <summary>
        /// pH settings use index SensorNumber - 1, not the SensorNumber + 3 used for measures. This
        /// handler reads, modifies and writes the flag byte: bit 0x04 follows ph9.Checked, and the
        /// other flags are kept as read.
        /// </summary>
        private void ph9_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                int calibFlags;

                calibFlags = comm.ReadRAMSafe(
                    map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1));

                if (ph9.Checked)
                    calibFlags |= 0x04; // ustaw odpowiedni bit
                else
                    calibFlags &= 0x7FFFFFFB; // wyzeruj odpowiedni bit

                comm.WriteToRAM(
                    map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1),
                    calibFlags);
            }
        }
        /// <summary>
        /// Compares the pH 7 reading with the stored electrode zero and computes the slope from the
        /// two calibration readings. A deviation of 73 or more counts sets flag 0x80, shows a
        /// warning and makes ret false; otherwise 0x80 is cleared. The flags are written in both
        /// cases.
        /// </summary>
        private bool KalObliczZapiszWspPh(int ph49, int ph7)
        {
            bool ret = true;
            int calibFlags;
            int elZero;
            calibFlags = comm.ReadRAMSafe(
                    map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1));

            elZero = comm.ReadRAMSafeInt(
                map.RAM.phSettings.GetAddrElZero(_settings.ph.SensorNumber - 1));

            int elError = Math.Abs(elZero - ph7);

            if (elError >= 73)
            {
                calibFlags |= 0x80;
                ret = false;
                MessageBox.Show("Zbyt duże odchylenie napięcia elektrody dla pH = 7.\n Elektroda może być zużyta");
            }
            else
            {
                calibFlags &= 0x7FFFFF7F; // wyzeruj odpowiedni bit
            }
            comm.WriteToRAM(
                map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1),
                calibFlags);

            // The numerator's sign depends on ph9, so a valid pair of readings gives a positive
            // quotient. With pH 4 and a difference ph49 - ph7 of 200, 4096*1200 / 200 gives a
            // slope of 24576.
            double valM = (ph9.Checked) ? -4096 * 800 : 4096 * 1200;
            double val = valM / (ph49 - ph7);
            // A zero or negative quotient becomes slope 0. That value is not written, and the
            // message about incorrect calibration points is shown instead.
            UInt32 slope = val > 0 ? (UInt32)Math.Round(val) : 0;
            bool proper = true;

            if (slope > 0)
            {
                // With a positive slope, values under 22240 set proper to false without a message,
                // and values of 22240 or more show the worn-electrode message. The slope is
                // written in both cases.
                if (slope < 22240)
                {
                    proper = false;
                }
                else
                    MessageBox.Show("Zbyt małe nachylenie charakterystyki elektrody.\n Elektroda może być zużyta");

                comm.WriteToRAMUInt(
                    map.RAM.phSettings.GetAddrSlope(_settings.ph.SensorNumber - 1),
                    slope );
            }
            else
                MessageBox.Show("Niepoprawne wartości punktów kalibracyjnych,\n powtórz kalibrację dla drugiego roztworu. \n Sprawdź ustawienia kalibracji pH 4 lub 9.");

            // Returns true when proper stayed true or the zero check failed. For example, slope
            // 24576 with a good zero gives true, and slope 20000 with a good zero gives false.
            return proper || !ret;
        }
        private void kal_ph7_Click(Object sender, EventArgs e)
        {
            // Stores the current ADC reading as the pH 7 point and recomputes the slope with the
            // stored pH 4/9 point. It then updates the flag byte and stamps the calibration date
            // taken from the device clock.
            if (!_firstFill && Connected)
            {
                int ph7;
                bool wspPoprawny;
                UInt32 calibFlags;
                Int32 day, month, year;
                DateTime dt;

                ph7 = _settings.ph.AdcValue;
                comm.WriteToRAMInt(
                    map.RAM.phSettings.GetAddrCalib7(_settings.ph.SensorNumber - 1),
                    ph7);
                wspPoprawny = KalObliczZapiszWspPh(_settings.ph.Calibration49, ph7);

                // Flags are read after KalObliczZapiszWspPh has written them, so its changes to
                // 0x80 and the 0x04 bit are seen here.
                calibFlags = (UInt32)comm.ReadRAMSafe(
                    map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1));

                // Clock registers hold BCD: a raw value of 0x21 (33) is decoded as 10*2 + 1 = 21.
                day = comm.ReadI2CSafe(map.I2C.dateDayBCD);
                day = 10 * (day / 16) + day % 16;
                month = comm.ReadI2CSafe(map.I2C.dateMonthBCD);
                month = 10 * (month / 16) + month % 16;
                year = comm.ReadI2CSafe(map.I2C.dateYearBCD);
                year = 2000 + 10 * (year / 16) + year % 16;
                dt = new DateTime(year, month, day);
               
                // If the other point was calibrated on the same day, both point bits 0x01 and 0x02
                // are set. Otherwise only 0x01 is set and 0x02 is cleared, and the 0xFD mask also
                // drops every bit above the low byte.
                if (_settings.ph.CalibrationDate.Date == dt.Date)
                    calibFlags |= 0x03;
                else
                    calibFlags = (calibFlags | 0x01) & 0xFDu;

                // Bit 0x80 is set from the KalObliczZapiszWspPh result, replacing what that method
                // wrote. The 0x7F mask clears 0x80 together with every bit above the low byte.
                if (wspPoprawny)
                    calibFlags |= 0x80;
                else
                    calibFlags &= 0x7Fu;

                comm.WriteToRAM(
                    map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1),
                    (int)calibFlags);

                // The date written is the device clock's date, not the PC's date.
                comm.WriteToRAMDate(
                    map.RAM.phSettings.GetAddrCalibDate(_settings.ph.SensorNumber - 1), 
                    dt);
            }
        }

        private void kal_ph4_Click(Object sender, EventArgs e)
        {
            // Same sequence for the pH 4 or 9 point, with the point bits swapped: on a different
            // day 0x02 is set and 0x01 is cleared.
            if (!_firstFill && Connected)
            {
                int ph49;
                bool wspPoprawny;
                UInt32 calibFlags;
                Int32 day, month, year;
                DateTime dt;

                ph49 = _settings.ph.AdcValue;
                comm.WriteToRAMInt(
                    map.RAM.phSettings.GetAddrCalib49(_settings.ph.SensorNumber - 1),
                    ph49);
                comm.ReadRAMSafeInt(
                    map.RAM.phSettings.GetAddrCalib49(_settings.ph.SensorNumber - 1));
                wspPoprawny = KalObliczZapiszWspPh(ph49, _settings.ph.Calibration7);


                calibFlags = (UInt32)comm.ReadRAMSafe(
                    map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1));
                day = comm.ReadI2CSafe(map.I2C.dateDayBCD);
                day = 10 * (day / 16) + day % 16;

                month = comm.ReadI2CSafe(map.I2C.dateMonthBCD);
                month = 10 * (month / 16) + month % 16;
                year = comm.ReadI2CSafe(map.I2C.dateYearBCD);
                year = 2000 + 10 * (year / 16) + year % 16;
                dt = new DateTime(year, month, day);
                if (_settings.ph.CalibrationDate.Date == dt.Date)
                    calibFlags |= 0x03;
                else
                    calibFlags = (calibFlags | 0x02) & 0xFEu;

                if (wspPoprawny)
                    calibFlags |= 0x80;
                else
                    calibFlags &= 0x7Fu;

                comm.WriteToRAM(
                    map.RAM.phSettings.GetAddrCalibFlags(_settings.ph.SensorNumber - 1),
                    (int)calibFlags);

                comm.WriteToRAMDate(
                    map.RAM.phSettings.GetAddrCalibDate(_settings.ph.SensorNumber - 1),
                    dt);
            }
        }
        private void ustaw_teraz_Click(Object sender, EventArgs e)
        {
            // Copies the PC's current local time and date to the I2C clock in BCD, seconds first,
            // and the date into RAM. Afterwards only "cl" is sent, not "cd".
            if (!_firstFill && Connected)
            {
                DateTime dt = DateTime.Now;
                Int32 tm;
                tm = (16 * (dt.Second / 10) + (dt.Second % 10));
                comm.WriteToI2C(map.I2C.timeSecBCD, tm);
                tm = (16 * (dt.Minute / 10) + (dt.Minute % 10));
                comm.WriteToI2C(map.I2C.timeMinBCD, tm);
                tm = (16 * (dt.Hour / 10) + (dt.Hour % 10));
                comm.WriteToI2C(map.I2C.timeHrBCD, tm);
                tm = (16 * (dt.Day / 10) + (dt.Day % 10));
                comm.WriteToI2C(map.I2C.dateDayBCD, tm);
                tm = (16 * (dt.Month / 10) + (dt.Month % 10));
                comm.WriteToI2C(map.I2C.dateMonthBCD, tm);
                tm = (int)dt.DayOfWeek;
                if (tm == 0) tm = 7;
                comm.WriteToI2C(map.I2C.dateDayOfWeek, tm);
                // Year 2024 becomes 24. It is packed as 0x24 for the I2C clock but written to RAM
                // as plain 24, through rok.
                tm = dt.Year - 2000;

                if (tm < 0) tm = 0;
                if (tm > 99) tm = 99;
                Int32 rok = tm;

                tm = (16 * (tm / 10) + (tm % 10));
                comm.WriteToI2C(map.I2C.dateYearBCD, tm);
                comm.WriteToRAM(map.RAM.dateDay, dt.Day);
                comm.WriteToRAM(map.RAM.dateMonth, dt.Month);
                comm.WriteToRAM(map.RAM.dateYear, rok);
                comm.WriteCommand("cl");
            }
        }
        private void zmiana_czasu_CheckedChanged(Object sender, EventArgs e)
        {
            // Bit 0x01 of the daylight-saving byte follows the checkbox; the other bits are kept
            // as read.
            if (!_firstFill && Connected)
            {
                byte val;

                val = (byte)comm.ReadRAMSafe(map.RAM.timeDaylightSave);
                if (zmiana_czasu.Checked)
                    val |= 0x01;
                else
                    val &= 0xFE;

                comm.WriteToRAM(map.RAM.timeDaylightSave, val);
            }
        }

        private void auto_połącz_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved to user settings at once, with no device access, so it is stored
            // even while disconnected.
            Properties.Settings.Default.auto_connect = auto_połącz.Checked;
            Properties.Settings.Default.Save();
        }

        private void wznów_CheckedChanged(object sender, EventArgs e)
        {
            // Stored and saved at once, in the same way as the auto-connect option.
            Properties.Settings.Default.auto_reconnect = wznów.Checked;
            Properties.Settings.Default.Save();
        }

        private void Światło_Leave(object sender, EventArgs e)
        {
            // Leaving this tab sends "cl" whenever a device is connected; _firstFill is not
            // checked here.
            if (Connected)
                comm.WriteCommand("cl");
        }
        private void Ustawienia_Leave(object sender, EventArgs e)
        {
            if (Connected)
                comm.WriteCommand("cl");
        }
    }
}
