/*
 * Handles the controller form's control events and its periodic read cycle. A timer tick starts
 * backgroundWorker1 while Connected. DoWork reads the controller clock once, then reads only the
 * groups whose objects in _measure or _settings are enabled, and the completion handler calls
 * RefreshTab. Control handlers write single values or bit fields to controller RAM through comm,
 * at addresses from map.RAM; most of them act only when _firstFill is false and Connected holds.
 * Measure slots link the parts: temperature sensors 1–4 use slots 0–3, pH sensors use slots 4–5,
 * and rh uses slot 6, with the scales kept in MeasureUnit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;                     //obsługa wątków
using ELLETEC.Properties;

namespace ELLETEC
{
    public partial class Controller : Form
    {
        /// <summary>
        /// Toggles between editing and live display of the counters. The save button is enabled
        /// only while editing, and liczniki_zapisz_Click clears the checkbox, which runs this
        /// handler again and restores the read-only state.
        /// </summary>
        void liczniki_edycja_CheckedChanged(object sender, EventArgs e)
        {
            if (liczniki_edycja.Checked == true)                        //jeśli włączona edycja
            {
                licznik_dni.ReadOnly = false;                               //pole jest możliwe do edycji
                licznik.Enabled = false;                                    //zegar wyłączony
                liczniki_zapisz.Enabled = true;                             //przycisk zapisz jest aktywny
            }
            else                                                    //jeśli edycja wyłączona
            {
                licznik_dni.ReadOnly = true;                               //pole nieedytowalne
                licznik.Enabled = true;                                    //zegar aktywny
                liczniki_zapisz.Enabled = false;                             //przycisk zapisz jest nieaktywny
            }
        }

        /// <summary>
        /// Packs three byte-sized parts into one 24-bit value (high*65536 + med*256 + low) and
        /// clamps them when the total falls out of range. For example, 1,2,3 gives 66051 and
        /// returns true. A high of 256 gives 16777216, which is above 0xffffff, so all three parts
        /// become 0xff and it returns false. A negative total sets all three to 0 and returns
        /// false. Only the total is tested, so a part above 255 passes if the sum still fits.
        /// </summary>
        private bool CheckCouters(ref int high, ref int med, ref int low)
        {
            Int32 counter;


            counter = high * 256 * 256 + med * 256 + low;

            if (counter > 0xffffff)
            {
                high = 0xff;
                med = 0xff;
                low = 0xff;
                return false;
            }
            if (counter < 0)
            {
                high = 0x00;
                med = 0x00;
                low = 0x00;
                return false;
            }



            return true;
        }
        private void liczniki_zapisz_Click(object sender, EventArgs e)
        {
            // Clearing liczniki_edycja first runs its CheckedChanged handler. That makes
            // licznik_dni read-only again and disables this button before the values are sent.
            if (!_firstFill && Connected)
            {
                liczniki_edycja.Checked = false;                            //wyłącz edycję        

                int days;
                int hours;
                int minutes;
                int seconds;
                int periodToSend;


                // The day count comes from licznik_dni and the time of day from the licznik
                // picker. PeriodToSeconds combines them, and the result is written as a short to
                // the timer of the output selected by _settings.outputs.OutNo.
                days = (Decimal.ToInt32(licznik_dni.Value));
                hours = licznik.Value.Hour;
                minutes = licznik.Value.Minute;
                seconds = licznik.Value.Second;

                periodToSend = PeriodToSeconds(days, hours, minutes, seconds);
                comm.WriteToRAMShort(map.RAM.Outputs.GetAddrTimer(_settings.outputs.OutNo), periodToSend);
            }
        }

        private void reset_Click(object sender, EventArgs e)
        {
            ResetCounter();
        }

        private void jasność_ekr_ValueChanged(object sender, EventArgs e)
        {
            // Brightness goes straight to lcdBri with no check beyond the control's own range.
            // DoWork reads the same address back into LcdBacklight.
            if (!_firstFill && Connected)
            {
                comm.WriteToRAM(map.RAM.lcdBri, Decimal.ToInt32(jasność_ekr.Value));
            }
        }


        private void jasność_ekr_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                comm.WriteToRAM(map.RAM.lcdBriNight, Decimal.ToInt32(jasność_ekr_noc.Value));
            }
        }

        /// <summary>
        /// The ww_ handlers all work on measure slot 6, the slot ReadRh reads. A change is written
        /// only if min + 2*hysteresis &lt;= max still holds for that period. Otherwise the control
        /// is reset to the value read back from the controller.
        /// </summary>
        private void ww_max_dzień_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                // Worked case: min 40, hysteresis 5 and max 50 give 40 + 10 = 50 <= 50, so the
                // value is written. With max 49 the check fails and max is restored from the
                // device.
                if (ww_min_dzień.Value + 2 * ww_histereza.Value <= ww_max_dzień.Value)
                {
                    comm.WriteToRAMInt(map.RAM.Measures.GetAddrDayHigh(6), Decimal.ToInt32(ww_max_dzień.Value));
                }
                else
                {
                    // Assigning Value raises ValueChanged again when the number differs, so this
                    // handler runs once more with the restored value.
                    ww_max_dzień.Value = comm.ReadRAMSafeInt(map.RAM.Measures.GetAddrDayHigh(6));
                }
            }
        }

        private void ww_histereza_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                // Hysteresis is shared by day and night, so it is accepted only when both the day
                // pair and the night pair keep the 2*hysteresis gap.
                if ((ww_min_dzień.Value + 2 * ww_histereza.Value <= ww_max_dzień.Value) && (ww_min_noc.Value + 2 * ww_histereza.Value <= ww_max_noc.Value))
                {
                    // Hysteresis is a single byte, so it uses WriteToRAM and not WriteToRAMInt
                    // like the limits.
                    comm.WriteToRAM(map.RAM.Measures.GetAddrHysteresis(6), Decimal.ToInt32(ww_histereza.Value));
                }
                else
                {
                    ww_histereza.Value = comm.ReadRAMSafe(map.RAM.Measures.GetAddrHysteresis(6));
                }
            }
        }

        private void ww_max_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                if (ww_min_noc.Value + 2 * ww_histereza.Value <= ww_max_noc.Value)
                {
                    comm.WriteToRAMInt(map.RAM.Measures.GetAddrNightHigh(6), Decimal.ToInt32(ww_max_noc.Value));
                }
                else
                {
                    ww_max_noc.Value = comm.ReadRAMSafeInt(map.RAM.Measures.GetAddrNightHigh(6));
                }
            }
        }

        private void ww_min_dzień_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                if (ww_min_dzień.Value + 2 * ww_histereza.Value <= ww_max_dzień.Value)
                {
                    comm.WriteToRAMInt(map.RAM.Measures.GetAddrDayLow(6), Decimal.ToInt32(ww_min_dzień.Value));
                }
                else
                {
                    ww_min_dzień.Value = comm.ReadRAMSafeInt(map.RAM.Measures.GetAddrDayLow(6));
                }
            }
        }
        private void ww_min_noc_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                if (ww_min_noc.Value + 2 * ww_histereza.Value <= ww_max_noc.Value)
                {
                    comm.WriteToRAMInt(map.RAM.Measures.GetAddrNightLow(6), Decimal.ToInt32(ww_min_noc.Value));
                }
                else
                {
                    ww_min_noc.Value = comm.ReadRAMSafeInt(map.RAM.Measures.GetAddrNightLow(6));
                }
            }
        }

        private void ww_alarm_wysoki_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                // Alarm limits are written without any check against the min/max pairs.
                comm.WriteToRAMInt(map.RAM.Measures.GetAddrAlarmHigh(6), Decimal.ToInt32(ww_alarm_wysoki.Value));
            }
        }

        private void ww_alarm_niski_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                comm.WriteToRAMInt(map.RAM.Measures.GetAddrAlarmLow(6), Decimal.ToInt32(ww_alarm_niski.Value));
            }
        }


        /// <summary>
        /// DoWork catches IOException itself, so this also runs after a cycle that ended in a
        /// disconnect. RefreshTab is then called whatever the outcome.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            //przygotywanie formularza do pracy
            RefreshTab();
        }

        /// <summary>
        /// Co sekundę: odczyt w tle, gdy połączono; inaczej stan rozłączenia i, z opcją wznów,
        /// ponowne połączenie. Wiersz rejestratora raz na _interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The button text doubles as the UI connection state: anything other than "Połącz"
            // means the form still shows a connection.
            if (Connected)
            {
                // IsBusy keeps read cycles from overlapping; a tick that arrives during a cycle is
                // simply skipped.
                if (!backgroundWorker1.IsBusy)
                {
                    // _log is decided here, before the worker starts, and DoWork reads it.
                    // _lastLog moves only when a log row is due. With a 10 s interval and
                    // one-second ticks, about every tenth started cycle logs.
                    _log = EnableLogging.Checked && DateTime.Now - _lastLog >= _interval;
                    if (_log)
                        _lastLog = DateTime.Now;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            else
            {
                // Runs once per loss of connection: after the text is set to "Połącz", later ticks
                // skip the disconnect and the status update.
                if (połącz.Text != "Połącz")
                {
                    comm.Disconnect();
                    połącz.Text = "Połącz";
                    toolStripStatusLabel1.Text = "Rozłączono " + połączenie.Text;
                }
                // Automatic reconnect is tried on every tick while wznów is checked and a port
                // name is set.
                if (wznów.Checked && połączenie.Text != string.Empty)
                {
                    Połącz();
                    if (Connected)
                        połącz.Text = "Rozłącz";
                }
            }
        }

        /// <summary>
        /// Odczyt ze sterownika tego, co pokazuje wybrana zakładka (bez dotykania kontrolek)
        /// </summary>
        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // DeviceBusy stays set for the whole cycle, and finally clears it even when a read
            // throws.
            comm.DeviceBusy = true;
            try
            {
                // The controller clock is read once per cycle and shared by ReadMeasure, ReadPh
                // and the settings tab, so every group uses the same "now".
                DateTime now = ReadDateAndTime();
                // Measures are read when their tab is shown or when this cycle must produce a log
                // row.
                if (_measure.Enabled || _log)
                    ReadMeasure(now);
                if (_settings.light.Enabled)
                    ReadLight();
                if (_settings.temperature.Enabled)
                    ReadTemperature();
                if (_settings.ph.Enabled)
                    ReadPh(now);
                if (_settings.rh.Enabled)
                    ReadRh();
                if (_settings.outputs.Enabled)
                    RefreshOutputScratchPad();
                if (_settings.settings.Enabled)
                {
                    _settings.settings.DateAndTime = now;
                    _settings.settings.LcdBacklight = comm.ReadRAM(map.RAM.lcdBri);
                    _settings.settings.LcdBacklightNight = comm.ReadRAM(map.RAM.lcdBriNight);
                    // One register holds several flags: bit 0 enables daylight saving time, bit 1
                    // is its current state, and bit 3 is the sound alarm.
                    // alarm_dźwięk_CheckedChanged writes bit 3 of the same register.
                    int tds = comm.ReadRAM(map.RAM.timeDaylightSave);
                    _settings.settings.DaylightSavingTimeEnabled = (tds & 0x01) != 0;
                    _settings.settings.DaylightSavingTime = (tds & 0x02) != 0;
                    _settings.settings.SoundAlarmEnabled = (tds & 0x08) != 0;
                }
            }
            catch (IOException)
            {
                // port zniknął (np. odłączony kabel)
                comm.Disconnect();
            }
            finally
            {
                comm.DeviceBusy = false;
            }
        }

        /// <summary>
        /// Builds the controller's date and time. The date from ReadRAMDate is cut to midnight, and
        /// hours, minutes and seconds read from separate registers are added. For example, 14, 5
        /// and 30 give 14:05:30 on that date.
        /// </summary>
        private DateTime ReadDateAndTime()
        {
            DateTime date;
            comm.ReadRAMDate(map.RAM.dateYear, out date);
            return date.Date + new TimeSpan(comm.ReadRAM(map.RAM.timeHour), comm.ReadRAM(map.RAM.timeMin), comm.ReadRAM(map.RAM.timeSec));
        }

        /// <summary>
        /// Scale per measure slot, applied to the raw integer. Slots 0–3 use 0.1 (raw 235 gives
        /// 23.5), slots 4–5 use 0.01, and slots 6–7 are unscaled. Its length sets how many slots
        /// ReadMeasure reads.
        /// </summary>
        private static readonly decimal[] MeasureUnit = { 0.1m, 0.1m, 0.1m, 0.1m, 0.01m, 0.01m, 1m, 1m };

        private void ReadMeasure(DateTime now)
        {
            _measure.dateAndTime = now;
            _measure.dateDayOfWeek = comm.ReadRAM(map.RAM.dateDayOfWeek);
            // Each slot's flags are decoded first. CurrValue is updated only for present slots, so
            // an absent slot keeps its previous value.
            for (int i = 0; i < MeasureUnit.Length; i++)
            {
                // bit 0 obecny, 1 wzrost, 2 spadek, 3 alarm wysoki, 4 alarm niski
                int flags = comm.ReadRAM(map.RAM.Measures.GetAddrFlags(i));
                DataRecordMeasure m = _measure.measure[i];
                m.Present = (flags & 0x01) != 0;
                m.Rise = (flags & 0x02) != 0;
                m.Lower = (flags & 0x04) != 0;
                m.AlarmHigh = (flags & 0x08) != 0;
                m.AlarmLow = (flags & 0x10) != 0;
                if (m.Present)
                    m.CurrValue = comm.ReadRAMInt(map.RAM.Measures.GetAddrMeasured(i)) * MeasureUnit[i];
            }
            for (int i = 0; i < _measure.output.Length; i++)
            {
                // Presence and dimmability come from the hardware configuration, not from RAM. An
                // output is dimmable only if it is also present.
                Output hw = map.HwConf.Outputs[i];
                DataRecordOutputs o = _measure.output[i];
                o.Present = hw.Present;
                o.Dimmable = hw.Present && hw.Dimmable;
                if (o.Present)
                    o.On = (comm.ReadRAM(map.RAM.Outputs.GetAddrType(i)) & 0x01) != 0;
                if (o.Dimmable)
                    o.Percent = comm.ReadRAM(map.RAM.DimOutputs.GetAddrLevel(hw.DimIndex));
            }
            // bit 0 dzień, 1 oświetlenie dzienne, 2 oświetlenie nocne
            int reg = comm.ReadRAM(map.RAM.flagReg);
            _measure.day = (reg & 0x01) != 0;
            _measure.lightDay = (reg & 0x02) != 0;
            _measure.lightNight = (reg & 0x04) != 0;
            _measure.powerOnDelay = comm.ReadRAM(map.RAM.hqiTimerMin);
            DateTime calDate;
            // Measure slots 4 and 5 belong to pH sensors 0 and 1, matching slot = SensorNumber + 3
            // in ReadPh. The || short-circuits, so sensor 1's date is not read once sensor 0 is
            // already overdue.
            _measure.alarmCalibrationOutOfDate = (_measure.measure[4].Present && CalibrationOutOfDate(0, now, out calDate))
                || (_measure.measure[5].Present && CalibrationOutOfDate(1, now, out calDate));
        }

        /// <summary>
        /// Data kalibracji pH czujnika (od 0) plus miesiące przypomnienia minęły według daty sterownika
        /// </summary>
        private bool CalibrationOutOfDate(int sensor, DateTime now, out DateTime date)
        {
            // The reminder is a number of months added to the calibration date. A reminder of 0
            // makes the sensor overdue as soon as the controller clock passes the calibration
            // date. AddMonths clamps to the last day of a shorter month.
            comm.ReadRAMDate(map.RAM.phSettings.GetAddrCalibDate(sensor), out date);
            return date.AddMonths(comm.ReadRAM(map.RAM.phSettings.GetAddrReminder(sensor))) < now;
        }

        private void ReadLight()
        {
            DateTime t;
            // Each time is stored only when ReadRAMTime2 returns true; otherwise the previous
            // value is kept.
            if (comm.ReadRAMTime2(map.RAM.sunrise, out t)) _settings.light.Sunrise = t;
            if (comm.ReadRAMTime2(map.RAM.sunset, out t)) _settings.light.Sunset = t;
            if (comm.ReadRAMTime2(map.RAM.dayBreakStart, out t)) _settings.light.DayBreakStart = t;
            if (comm.ReadRAMTime2(map.RAM.dayBreakEnd, out t)) _settings.light.DayBreakEnd = t;
            if (comm.ReadRAMTime2(map.RAM.nightBreakStart, out t)) _settings.light.NightBreakStart = t;
            if (comm.ReadRAMTime2(map.RAM.nightBreakEnd, out t)) _settings.light.NightBreakEnd = t;
            _settings.light.PowerOnDelayMinutes = comm.ReadRAM(map.RAM.lightDelayMin);
            // Work hours span two registers: high byte * 256 + low byte. For example, 1 and 44
            // give 300 hours. TimeSpan accepts more than 24 hours and carries them into days.
            int hours = comm.ReadRAM(map.RAM.lightWorkHrH) * 256 + comm.ReadRAM(map.RAM.lightWorkHrL);
            _settings.light.LightWorkTime = new TimeSpan(hours, comm.ReadRAM(map.RAM.lightWorkMin), 0);
        }

        private void ReadTemperature()
        {
            // SensorNumber 1–4, set by the temp_sensor_ radio handlers, maps to measure slots 0–3,
            // all scaled by 0.1 as in MeasureUnit.
            int n = _settings.temperature.SensorNumber - 1;
            Meas m = map.RAM.Measures;
            _settings.temperature.MinDay = comm.ReadRAMInt(m.GetAddrDayLow(n)) * 0.1m;
            _settings.temperature.MinNight = comm.ReadRAMInt(m.GetAddrNightLow(n)) * 0.1m;
            _settings.temperature.MaxDay = comm.ReadRAMInt(m.GetAddrDayHigh(n)) * 0.1m;
            _settings.temperature.MaxNight = comm.ReadRAMInt(m.GetAddrNightHigh(n)) * 0.1m;
            _settings.temperature.AlarmHigh = comm.ReadRAMInt(m.GetAddrAlarmHigh(n)) * 0.1m;
            _settings.temperature.AlarmLow = comm.ReadRAMInt(m.GetAddrAlarmLow(n)) * 0.1m;
            // Hysteresis is a single byte read with ReadRAM, while the limits are read with
            // ReadRAMInt.
            _settings.temperature.Hysteresis = comm.ReadRAM(m.GetAddrHysteresis(n)) * 0.1m;
            // The cast keeps only the low byte as a signed value, so a register value of 255
            // becomes -1.
            _settings.temperature.Calibration = (sbyte)comm.ReadRAM(map.RAM.tempSettings.GetAddrCalib(n));
        }

        private void ReadPh(DateTime now)
        {
            SettingTabPh ph = _settings.ph;
            // n indexes the per-sensor pH settings (0 or 1), while slot indexes the measure tables
            // (4 or 5). For example, SensorNumber 2 gives n = 1 and slot = 5.
            int n = ph.SensorNumber - 1, slot = ph.SensorNumber + 3;
            Meas m = map.RAM.Measures;
            PhSettings p = map.RAM.phSettings;
            ph.MaxDay = comm.ReadRAMInt(m.GetAddrDayHigh(slot)) * 0.01m;
            ph.MinDay = comm.ReadRAMInt(m.GetAddrDayLow(slot)) * 0.01m;
            ph.MaxNight = comm.ReadRAMInt(m.GetAddrNightHigh(slot)) * 0.01m;
            ph.MinNight = comm.ReadRAMInt(m.GetAddrNightLow(slot)) * 0.01m;
            ph.AlarmHigh = comm.ReadRAMInt(m.GetAddrAlarmHigh(slot)) * 0.01m;
            ph.AlarmLow = comm.ReadRAMInt(m.GetAddrAlarmLow(slot)) * 0.01m;
            ph.Hysteresis = comm.ReadRAM(m.GetAddrHysteresis(slot)) * 0.01m;
            ph.CurrentPh = comm.ReadRAMInt(m.GetAddrMeasured(slot)) * 0.01m;
            ph.Calibration7 = comm.ReadRAMInt(p.GetAddrCalib7(n));
            ph.Calibration49 = comm.ReadRAMInt(p.GetAddrCalib49(n));
            // jak zapisują kal_ph7_Click, kal_ph4_Click i ph9_CheckedChanged
            int flags = comm.ReadRAM(p.GetAddrCalibFlags(n));
            ph.CalibrationPh7Done = (flags & 0x01) != 0;
            ph.CalibrationPh49Done = (flags & 0x02) != 0;
            ph.Calibration9 = (flags & 0x04) != 0;
            DateTime date;
            ph.CalibrationOutOfDate = CalibrationOutOfDate(n, now, out date);
            ph.CalibrationDate = date;
            ph.CalibrationPeriodMonths = comm.ReadRAM(p.GetAddrReminder(n));
            ph.Adc0 = comm.ReadRAMInt(p.GetAddrElZero(n));
            // The raw ADC value comes from adc1 for sensor 0 and from adc2 for the other sensor.
            // ph_Zero_Click stores this number as the zero reference.
            ph.AdcValue = comm.ReadRAMInt(n == 0 ? map.RAM.adc1 : map.RAM.adc2);
            // reguły KalObliczZapiszWspPh
            ph.Cal7Fail = Math.Abs(ph.Adc0 - ph.Calibration7) >= 73;
            uint slope = comm.ReadRAMUInt(p.GetAddrSlope(n));
            ph.SlopeFail = slope >= 22240;
            // nachylenie w % idealnego 4096 * 1200 / 442
            ph.PhCoefficient = slope > 0 ? 4096m * 1200 / 442 / slope * 100 : 0;
        }

        /// <summary>
        /// Slot 6 is read unscaled, matching MeasureUnit[6] = 1 and the raw integers written by the
        /// ww_ handlers.
        /// </summary>
        private void ReadRh()
        {
            Meas m = map.RAM.Measures;
            _settings.rh.MaxDay = comm.ReadRAMInt(m.GetAddrDayHigh(6));
            _settings.rh.MaxNight = comm.ReadRAMInt(m.GetAddrNightHigh(6));
            _settings.rh.MinDay = comm.ReadRAMInt(m.GetAddrDayLow(6));
            _settings.rh.MinNight = comm.ReadRAMInt(m.GetAddrNightLow(6));
            _settings.rh.AlarmHigh = comm.ReadRAMInt(m.GetAddrAlarmHigh(6));
            _settings.rh.AlarmLow = comm.ReadRAMInt(m.GetAddrAlarmLow(6));
            _settings.rh.Hysteresis = comm.ReadRAM(m.GetAddrHysteresis(6));
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first. Only device arrival, removal and node-change events
            // then refresh the USB device state. The wznów flag is passed along with them.
            base.WndProc(ref m);
            if ((uint)m.Msg == WM_DEVICECHANGE)
            {
                uint ev = (uint)m.WParam.ToInt64();
                if (ev == DBT_DEVICEARRIVAL || ev == DBT_DEVICEREMOVECOMPLETE || ev == DBT_DEVNODES_CHANGED)
                    comm.UpdateUsbDevicesState(wznów.Checked);
            }
        }

        private void alarm_dźwięk_CheckedChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                byte data;


                // This read-modify-write changes only bit 3 (0x08). 0xf7 clears just that bit, so
                // the daylight-saving bits that DoWork decodes are kept.
                data = (byte)comm.ReadRAMSafe(map.RAM.timeDaylightSave);

                if (alarm_dźwięk.Checked)
                {
                    data |= (1 << 3);
                }
                else
                {
                    data &= 0xf7;
                }

                comm.WriteToRAM(map.RAM.timeDaylightSave, data);
            }
        }

        private void aktualizacja_znajdź_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. What happens next depends only on whether FileName
            // is blank.
            aktualizacja_openFileDialog.ShowDialog();

            nazwa_pliku.Text = aktualizacja_openFileDialog.FileName;

            if (!string.IsNullOrWhiteSpace(nazwa_pliku.Text))
            {
                try
                {
                    // _plikHex is replaced only when the whole file is read. On any exception it
                    // keeps its previous content.
                    _plikHex = System.IO.File.ReadAllLines(nazwa_pliku.Text);
                    label_ładuj.Text = "Plik załadowany";
                }
                catch
                {
                    label_ładuj.Text = "Błąd podczas ładowania pliku";
                }
            }
            else
            {
                label_ładuj.Text = "Nazwa pliku jest pusta";
            }
        }

        private void aktualizacja_programuj_Click(object sender, EventArgs e)
        {
            string msg;
            if (!Connected)
                msg = "Sterownik niepodłączony";
            else
            {
                // If no file was loaded, an empty array is passed. An empty msg means success; any
                // other text is shown as returned.
                comm.FirmwareUpdateByCom(_plikHex ?? new string[0], out msg);
                if (msg == string.Empty)
                    msg = "Program wysłany do sterownika";
            }
            label_programuj.Text = msg;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (!_firstFill && Connected)
            {
                // This writes the reminder months for the selected pH sensor. ReadPh reads the
                // same address into CalibrationPeriodMonths, and CalibrationOutOfDate uses it.
                comm.WriteToRAM(map.RAM.phSettings.GetAddrReminder(_settings.ph.SensorNumber - 1), Decimal.ToInt32(przyp_kalib_mies.Value));
            }
        }


        private void EnableLogging_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved at once. timer1_Tick also reads EnableLogging.Checked on every
            // tick to decide whether a cycle logs.
            Properties.Settings.Default.logging = EnableLogging.Checked;
            Properties.Settings.Default.Save();

            Logger.Enabled = EnableLogging.Checked;
            // A new automatic file name is made each time logging is switched on, so each logging
            // session gets its own file.
            if (EnableLogging.Checked && logger_file_name_auto.Checked)
            {
                GenerateLogFileName();
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            LoggerFileDialog.ShowDialog();
            logging_file_name.Text = LoggerFileDialog.FileName;
            // Only a status message marks a blank name; the blank name is still put into
            // logging_file_name.
            if (string.IsNullOrWhiteSpace(logging_file_name.Text))
            {
                toolStripStatusLabel1.Text = "Nazwa pliku jest pusta";
            }
        }

        /// <summary>
        /// "min" means minutes, and any other unit text means seconds. For example, 5 with "min"
        /// gives 5 minutes, while 5 with "s" gives 5 seconds.
        /// </summary>
        private TimeSpan GetInterval()
        {
            if (logging_interval_unit.Text == "min")
            {
                return TimeSpan.FromMinutes((double)logging_interval.Value);
            }
            else
            {
                return TimeSpan.FromSeconds((double)logging_interval.Value);
            }
        }

        private void logging_interval_ValueChanged(object sender, EventArgs e)
        {
            // _interval is rebuilt from both the value and the unit, so changing either one is
            // enough. timer1_Tick compares against it.
            _interval = GetInterval();

            Properties.Settings.Default.logging_interval = logging_interval.Value;
            Properties.Settings.Default.Save();
        }

        private void logging_interval_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            _interval = GetInterval();

            Properties.Settings.Default.logging_unit = logging_interval_unit.Text;
            Properties.Settings.Default.Save();
        }

        private void logger_file_name_auto_CheckedChanged(object sender, EventArgs e)
        {
            GenerateLogFileName();

            Properties.Settings.Default.logging_auto_name = logger_file_name_auto.Checked;
            Properties.Settings.Default.Save();
        }

        private void GenerateLogFileName()
        {
            string currentDateTime;
            string autoFileName;


            // DateTime.Now.ToString follows the current culture. Spaces and colons are replaced
            // because Windows file names cannot contain colons, and slashes (in the date or the
            // port name) because they would start folders.
            currentDateTime = DateTime.Now.ToString();
            currentDateTime = currentDateTime.Replace(" ", "_");
            currentDateTime = currentDateTime.Replace(":", "-");
            currentDateTime = currentDateTime.Replace("/", "-");

            // The path is relative, so the logs folder is resolved against the current working
            // directory. Slashes in the port name are replaced for the same reason as in the date.
            autoFileName = "logs" + Path.DirectorySeparatorChar + połączenie.Text.Replace("/", "-") + "_" + currentDateTime + ".csv";

            if (logger_file_name_auto.Checked)
            {
                logging_file_name.Text = autoFileName;
                logging_file_name.Enabled = false;
                Logging_browse.Enabled = false;
            }
            else
            {
                // Turning automatic naming off replaces any earlier text with this fixed default.
                // The user can then edit the name or browse for a file.
                logging_file_name.Text = "elletec_log.csv";
                logging_file_name.Enabled = true;
                Logging_browse.Enabled = true;
            }
        }

        private void TypLampy_SelectedValueChanged(object sender, EventArgs e)
        {
            int value;
            if (_firstFill || !Connected)
                return;


            // Read-modify-write of bit 5 of the output type register. Bit 0, the on state that
            // ReadMeasure reads, is kept. For example, 0x01 with index 1 becomes 0x21.
            value = comm.ReadRAMSafe(map.RAM.Outputs.GetAddrType(_settings.outputs.OutNo));
            const int bitPos = 5;                                       //bit 5 zawiera informację o kierunku - znak
            const int bitMask = 0x01 << bitPos;

            if (TypLampy.SelectedIndex == 0)                            //wypełnienie dodatnie
            {
                value = value & ~bitMask;                               // i-1<-0
            }
            if (TypLampy.SelectedIndex == 1)
            {
                value = value | bitMask;                                // i-1<-1
            }

            // With an index other than 0 or 1, the register is written back unchanged and Negative
            // becomes false.
            _settings.outputs.Negative = TypLampy.SelectedIndex == 1;
            comm.WriteToRAM(map.RAM.Outputs.GetAddrType(_settings.outputs.OutNo), value);
        }

        private void ph_Zero_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Podłącz terminator do złącza BNC.", "Zerowanie przetwornika A/C", MessageBoxButtons.OKCancel);

            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // AdcValue is the raw ADC reading from the last ReadPh cycle, which runs only
                // while the pH tab is enabled. ReadPh reads this value back as Adc0 for the
                // Cal7Fail test.
                comm.WriteToRAMInt(map.RAM.phSettings.GetAddrElZero(_settings.ph.SensorNumber - 1), _settings.ph.AdcValue);
            }
        }

        private void temp_sensor_1_CheckedChanged(object sender, EventArgs e)
        {
            // Radio-button pairs raise CheckedChanged on both the cleared and the newly checked
            // button. Only the checked one sets SensorNumber, which ReadTemperature uses on the
            // next cycle.
            if (temp_sensor_1.Checked)
                _settings.temperature.SensorNumber = 1;
        }

        private void temp_sensor_2_CheckedChanged(object sender, EventArgs e)
        {
            if (temp_sensor_2.Checked)
                _settings.temperature.SensorNumber = 2;
        }

        private void temp_sensor_3_CheckedChanged(object sender, EventArgs e)
        {
            if (temp_sensor_3.Checked)
                _settings.temperature.SensorNumber = 3;
        }

        private void temp_sensor_4_CheckedChanged(object sender, EventArgs e)
        {
            if (temp_sensor_4.Checked)
                _settings.temperature.SensorNumber = 4;
        }

        private void ph_sens_1_CheckedChanged(object sender, EventArgs e)
        {
            // SensorNumber 1 or 2 chooses n = 0 or 1 and measure slot 4 or 5 in ReadPh.
            if (ph_sens_1.Checked)
                _settings.ph.SensorNumber = 1;
        }

        private void ph_sens_2_CheckedChanged(object sender, EventArgs e)
        {
            if (ph_sens_2.Checked)
                _settings.ph.SensorNumber = 2;
        }

        /// <summary>
        /// A mutable pair of a RAM address and a value.
        /// </summary>
        private class OutputRegister
        {
            public OutputRegister(int address, int value)
            {
                Address = address;
                Value = value;
            }

            public int Address { get; set; }
            public int Value { get; set; }
        }

        private delegate void StartRefreshScratchPad();
    }
}
