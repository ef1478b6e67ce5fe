/*
 * Copies controller data from _measure, _settings and map into the form's controls for the tab
 * selected in Sterownik. Each tab branch also chooses which settings group _settings works on and
 * whether _measure is enabled. RefreshTab fills the live readings, appends a log record and fills
 * the settings tabs; it hands the outputs tab to RefreshOutputTab, which shows the values that
 * RefreshOutputScratchPad reads from device RAM through comm for the selected output. The shared
 * _firstFill flag is true while code writes into controls, so the WriteCounterTime handler ignores
 * those writes. The period helpers convert between total seconds, day/hour/minute/second parts and
 * a three-byte split.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ELLETEC
{
    public partial class Controller : Form
    {

        /// <summary>
        /// Rebuilds the controls of the selected tab. Only one tab is selected at a time, so at
        /// most one tab branch runs. _measure.Enabled ends up true only while Pomiar is shown. The
        /// log append and the adding or removing of the humidity tab run on every call, whatever
        /// tab is shown.
        /// </summary>
        private void RefreshTab()
        {
           
            // The catch covers the whole refresh. An ArgumentOutOfRangeException thrown anywhere
            // below, for example by a control's Value setter given a value outside its allowed
            // range, disconnects comm and leaves the rest of the tab unfilled.
            try
            {
                // The readings tab has no settings group, so SelectNone is called while live
                // values from _measure are displayed.
                if (Sterownik.SelectedTab == Pomiar)
                {
                    _measure.Enabled = true;
                    _settings.SelectNone();
                    // Each reading shows with one decimal and its unit when its slot is Present,
                    // and as dashes otherwise.
                    temp1.Text = _measure.measure[0].Present ? _measure.measure[0].CurrValue.ToString("F1") + "°C" : "------";
                    // temp2 is shared by slot 1 and slot 6. Slot 1 wins when present. If only slot
                    // 6 is present, its value shows with default formatting and a percent sign,
                    // for example 55.3 gives "55.3%". With neither slot present, it shows dashes.
                    temp2.Text = _measure.measure[1].Present ? _measure.measure[1].CurrValue.ToString("F1") + "°C" : _measure.measure[6].Present ? _measure.measure[6].CurrValue.ToString() + "%" : "------";
                
                    temp3.Text = _measure.measure[2].Present ? _measure.measure[2].CurrValue.ToString("F1") + "°C" : "------";
                    temp4.Text = _measure.measure[3].Present ? _measure.measure[3].CurrValue.ToString("F1") + "°C" : "------";

                    // The day number is cast to DayOfWeek, 1 for Monday through 7 for Sunday. A
                    // value outside 1..7 is printed as its number.
                    label4.Text = _measure.dateAndTime.ToShortDateString() + " " + ((DayOfWeek)_measure.dateDayOfWeek).ToString();
                    label1.Text = _measure.dateAndTime.ToLongTimeString();

                    // Slots 4 and 5 use two decimals, so 7.046 shows as "7.05pH".
                    elekt1.Text = _measure.measure[4].Present ? _measure.measure[4].CurrValue.ToString("F2") + "pH" : "------";
                    elekt2.Text = _measure.measure[5].Present ? _measure.measure[5].CurrValue.ToString("F2") + "pH" : "------";

                    // Covers the 25 outputs of outInd, A to Y, so HwConf.Outputs and _measure.output
                    // must each hold at least as many entries.
                    for (int i = 0; i < outInd.Length; i++)
                    {
                        // Absent outputs are grey with transparent text. Present outputs are green
                        // when On and dark grey when off. Each colour is written only when it
                        // differs from the current one, so an unchanged indicator is not repainted
                        // on every refresh.
                        if (!map.HwConf.Outputs[i].Present)
                        {
                            if (outInd[i].BackColor != Color.LightGray) outInd[i].BackColor = Color.LightGray;
                            if (outInd[i].ForeColor != Color.Transparent) outInd[i].ForeColor = Color.Transparent;
                        }
                        else if (_measure.output[i].On)
                        {
                            if (outInd[i].BackColor != Color.LimeGreen) outInd[i].BackColor = Color.LimeGreen;
                            if (outInd[i].ForeColor != Color.White) outInd[i].ForeColor = Color.White;
                        }
                        else
                        {
                            if (outInd[i].BackColor != Color.DarkGray) outInd[i].BackColor = Color.DarkGray;
                            if (outInd[i].ForeColor != Color.Black) outInd[i].ForeColor = Color.Black;
                        }

                        // Only dimmable outputs get their text rewritten, as the configured name,
                        // a space and the current percent, for example "name 40%". Other
                        // indicators keep whatever text they already have.
                        if (_measure.output[i].Dimmable)
                        {
                            outInd[i].Text = map.HwConf.Outputs[i].Name + " " + _measure.output[i].Percent.ToString() + "%";

                        }

                    }

                    // The day flag picks the N or D badge, with colours inverted between the two
                    // states.
                    if (!_measure.day)
                    {
                        label_pora.Text = "N";
                        label_pora.BackColor = Color.Black;
                        label_pora.ForeColor = Color.White;
                    }
                    else
                    {
                        label_pora.Text = "D";
                        label_pora.BackColor = Color.White;
                        label_pora.ForeColor = Color.Black;
                    }

                    // When the day light is off, the label shows the powerOnDelay countdown if it
                    // is above zero, for example 5 gives " op. 5min.", and otherwise the plain
                    // label. In both cases the label is drawn grey.
                    if (!_measure.lightDay)
                    {
                        if (_measure.powerOnDelay > 0)
                        {
                            label_dzienne.Text = " op. "+_measure.powerOnDelay.ToString()+"min.";
                       
                        }
                        else
                        {
                            label_dzienne.Text = "DZIENNE";
                        }
                         
                            label_dzienne.BackColor = Color.LightGray;
                            label_dzienne.ForeColor = Color.Transparent;

                    }
                    else
                    {
                            label_dzienne.BackColor = Color.Yellow;
                            label_dzienne.ForeColor = Color.OrangeRed;
                   
                            label_dzienne.Text = "DZIENNE";

                    }

                    // Only the colours of the night light label change; its text is never set
                    // here.
                    if (!_measure.lightNight)
                    {
                        label_nocne.BackColor = Color.LightGray;
                        label_nocne.ForeColor = Color.Transparent;
                    }
                    else
                    {
                        label_nocne.BackColor = Color.Blue;
                        label_nocne.ForeColor =Color.LightBlue;
                    }

                    // _alarmy gathers every alarm message of this pass. It is cleared first so
                    // messages from earlier refreshes do not pile up, and its content is copied to
                    // label_alarmy at the end.
                    _alarmy.Clear();
                    // The array has nine slots, but only slots 0 to 6 are filled, one per measure
                    // slot, and only those are read.
                    string[] arrows = new string[9];
                    
                    // Rise takes precedence over Lower. A slot with neither flag shows "-".
                    for (int i = 0; i < 7; i++)
                    {
                        arrows[i] = "-";
                        if (_measure.measure[i].Rise) 
                            arrows[i] = "↑"; 
                        else if (_measure.measure[i].Lower) 
                            arrows[i] = "↓";
                    }
                    //strzalki
                    label_t1.Text = arrows[0];
                    // The trend follows the same rule as temp2: slot 1 if present, else slot 6,
                    // else "-".
                    label_t2.Text = _measure.measure[1].Present ? arrows[1] : _measure.measure[6].Present ? arrows[6] : "-";
                    label_t3.Text = arrows[2];
                    label_t4.Text = arrows[3];
                    label_e1.Text = arrows[4];
                    label_e2.Text = arrows[5];
                    
                    
                    // The high and low temperature alarms share one label and the temp1
                    // background. The low check runs second, so with both flags set the low
                    // message and blue background win, while both messages still reach _alarmy.
                    // The low branch's else clears the label only when it holds the low message,
                    // so a high alarm set just above survives.
                    if (_measure.measure[0].AlarmHigh)
                    {
                        label_temp_komunikat.Text = "Temperatura za wysoka !!!";
                        _alarmy.AppendLine("Temperatura za wysoka !!!");
                        temp1.BackColor = Color.Red;
                    }
                    else
                    {
                        label_temp_komunikat.Text = string.Empty;
                        temp1.BackColor = Color.Transparent;
                    }
                    if (_measure.measure[0].AlarmLow)
                    {
                        label_temp_komunikat.Text = "Temperatura za niska !!!";
                        _alarmy.AppendLine("Temperatura za niska !!!");
                        temp1.BackColor = Color.Blue;
                    }
                    else if (label_temp_komunikat.Text == "Temperatura za niska !!!") 
                    {
                        label_temp_komunikat.Text = string.Empty;
                        temp1.BackColor = Color.Transparent;

                    }
                                    

                    // The same label serves pH when slot 4 is present, humidity from slot 6 when
                    // only that is present, and is otherwise emptied. High and low alarms follow
                    // the temperature pattern: the low check runs last and clears only its own
                    // message.
                    if (_measure.measure[4].Present)
                    {
                        if (_measure.measure[4].AlarmHigh)
                        {
                            label_ph_komunikat.Text = "pH za wysokie !!!";
                            _alarmy.AppendLine("pH za wysokie !!!");
                        }
                        else
                            label_ph_komunikat.Text = string.Empty;
                        if (_measure.measure[4].AlarmLow)
                        {
                            label_ph_komunikat.Text = "pH za niskie !!!";
                            _alarmy.AppendLine("pH za niskie !!!");
                        }
                        else if (label_ph_komunikat.Text == "pH za niskie !!!")
                            label_ph_komunikat.Text = string.Empty;
                        // The calibration warning takes the label, and is added to _alarmy, only
                        // when no "!!!" range alarm is already on it. A pH range alarm therefore
                        // hides an out-of-date calibration.
                        if (!label_ph_komunikat.Text.Contains("!!!"))
                            if (_measure.alarmCalibrationOutOfDate)
                            {
                                label_ph_komunikat.Text = "nieaktualna kalibracja pH";
                                _alarmy.AppendLine("nieaktualna kalibracja pH");
                            }
                            else
                                label_ph_komunikat.Text = string.Empty;
                    }
                    else if (_measure.measure[6].Present)
                    {
                        if (_measure.measure[6].AlarmHigh)
                        {
                            label_ph_komunikat.Text = "wilgotność za wysoka !!!";
                            _alarmy.AppendLine("wilgotność za wysoka !!!");
                        }
                        else
                            label_ph_komunikat.Text = string.Empty;
                        if (_measure.measure[6].AlarmLow)
                        {
                            label_ph_komunikat.Text = "wilgotność za niska !!!";
                            _alarmy.AppendLine("wilgotność za niska !!!");
                        }
                        else if (label_ph_komunikat.Text == "wilgotność za niska !!!")
                            label_ph_komunikat.Text = string.Empty;
                    }
                    else
                        label_ph_komunikat.Text = string.Empty;

                    // AppendLine ends every message with a newline, so label_alarmy shows one
                    // alarm per line.
                    if (_alarmy.Length > 0)
                        label_alarmy.Text = _alarmy.ToString();
                    else
                        label_alarmy.Text = string.Empty;


                }

                // Stays true through the tab fills below, so handlers that test _firstFill, such
                // as WriteCounterTime, treat the control values written there as programmatic
                // rather than user edits.
                _firstFill = true;

                // Logging runs on every refresh when enabled and a file name is set.
                // Path.GetDirectoryName returns an empty string for a bare file name, so no folder
                // is created in that case. The header from HeaderString is written only when the
                // file does not exist yet; then one _measure.ToString() record is appended.
                if (_log && !string.IsNullOrEmpty(logging_file_name.Text))
                {
                    string folderName = Path.GetDirectoryName(logging_file_name.Text);
                    
                    if (!string.IsNullOrEmpty(folderName) && !Directory.Exists(folderName))
                        Directory.CreateDirectory(folderName);

                    if (!File.Exists(logging_file_name.Text))
                        File.AppendAllText(logging_file_name.Text, _measure.HeaderString);


                    File.AppendAllText(logging_file_name.Text, _measure.ToString());
                }

                // Loads the light tab from _settings.light after SelectLight. Lamp work time shows
                // in hours with two decimals, so 90 minutes gives "1.50 godz. ".
                if (Sterownik.SelectedTab == Światło)// Pora dnia
                {
                    _measure.Enabled = false;
                    _settings.SelectLight();

                    swit.Value = _settings.light.Sunrise;
                    zmierzch.Value = _settings.light.Sunset;

                    pocz_prz_dz.Value = _settings.light.DayBreakStart;
                    kon_prz_dz.Value = _settings.light.DayBreakEnd;

                    pocz_prz_noc.Value = _settings.light.NightBreakStart;
                    kon_prz_noc.Value = _settings.light.NightBreakEnd;

                    opóźnienie_min.Value = _settings.light.PowerOnDelayMinutes;

                    czas_pr_lamp.Text = _settings.light.LightWorkTime.TotalHours.ToString("F2") + " godz. ";

                }

                if (Sterownik.SelectedTab == Temperatura)// Temperatura
                {
                   
                    _measure.Enabled = false;
                    _settings.SelectTemperature();
                    // Each sensor choice is enabled according to hardware presence. The checked
                    // choice is then read back into SensorNumber before the values are loaded. If
                    // several were checked, the last one tested wins.
                    temp_sensor_1.Enabled = map.HwConf.Term1Present;
                    temp_sensor_2.Enabled = map.HwConf.Term2Present;
                    temp_sensor_3.Enabled = map.HwConf.Term3Present;
                    temp_sensor_4.Enabled = map.HwConf.Term4Present;

                    if (temp_sensor_1.Checked) _settings.temperature.SensorNumber = 1;
                    if (temp_sensor_2.Checked) _settings.temperature.SensorNumber = 2;
                    if (temp_sensor_3.Checked) _settings.temperature.SensorNumber = 3;
                    if (temp_sensor_4.Checked) _settings.temperature.SensorNumber = 4;

                    termo_dzień.Value = _settings.temperature.MinDay;
                    termo_noc.Value = _settings.temperature.MinNight;
                    temp_max.Value = _settings.temperature.MaxDay;
                    temp_max_noc.Value = _settings.temperature.MaxNight;
                    histereza.Value = _settings.temperature.Hysteresis;

                    temp_alarm_powyżej.Value = _settings.temperature.AlarmHigh;
                    temp_alarm_poniżej.Value = _settings.temperature.AlarmLow;
                    kalibracja.Value = _settings.temperature.Calibration;
                    
                }
                if (Sterownik.SelectedTab == Odczyn_pH)// Odczyn pH
                {
                    _measure.Enabled = false;
                    _settings.SelectPh();
                    // The pH page is filled only when at least one pH probe is present. Otherwise
                    // its controls keep whatever values they held.
                    if (map.HwConf.Ph1Present || map.HwConf.Ph2Present)
                    {
                        ph_sens_1.Enabled = map.HwConf.Ph1Present;
                        ph_sens_2.Enabled = map.HwConf.Ph2Present;
                        if (ph_sens_1.Checked) _settings.ph.SensorNumber = 1;
                        if (ph_sens_2.Checked) _settings.ph.SensorNumber = 2;
                        // Adc0 appears in brackets beside the pH 7 point. The second point's
                        // bracket shows Adc0 shifted by a fixed offset that depends on
                        // Calibration9.
                        label_ph_dom_7.Text = "(" +_settings.ph.Adc0.ToString()+")";
                        ph_maks.Value = _settings.ph.MaxDay;
                        ph_min.Value = _settings.ph.MinDay;
                        ph_maks_noc.Value = _settings.ph.MaxNight;
                        ph_min_noc.Value = _settings.ph.MinNight;
                        ph_alarm_pow.Value = _settings.ph.AlarmHigh;
                        ph_alarm_pon.Value = _settings.ph.AlarmLow;
                        ph_hist.Value = _settings.ph.Hysteresis;
                        dac_ph7.Text = _settings.ph.Calibration7.ToString();
                        dac_ph4.Text = _settings.ph.Calibration49.ToString();
                        // Calibration9 switches the second calibration point between pH 4 and pH
                        // 9, changing its labels and its bracketed value. For example, Adc0 = 2000
                        // shows (2442) for pH 4 and (1706) for pH 9.
                        if (!_settings.ph.Calibration9)
                        {
                            ph9.Checked = false;
                            kal_ph4.Text = "Kalibracja ph 4";
                            label_dac_ph4.Text = "pH 4 :";
                            label_ph_dom_4.Text = "(" + (_settings.ph.Adc0 + 442).ToString() + ")";
                        }
                        else
                        {
                            ph9.Checked = true;
                            kal_ph4.Text = "Kalibracja ph 9";
                            label_dac_ph4.Text = "pH 9 :";
                            label_ph_dom_4.Text = "(" + (_settings.ph.Adc0 - 294).ToString() + ")";
                        }
                        nachyl.Text = _settings.ph.PhCoefficient.ToString("F2");
                        pomiar_ph.Text = _settings.ph.CurrentPh.ToString("F2") + " pH";
                        pomiar_ph_adc.Text = _settings.ph.AdcValue.ToString();
                        data_kalib.Text = _settings.ph.CalibrationDate.ToShortDateString();
                        przyp_kalib_mies.Enabled = true;
                        przyp_kalib_mies.Value = _settings.ph.CalibrationPeriodMonths;
                        // A failed pH 7 calibration or slope is marked with a yellow background;
                        // otherwise the normal control colour is restored.
                        dac_ph7.BackColor = _settings.ph.Cal7Fail ? Color.Yellow : SystemColors.Control;                      
                        nachyl.BackColor = _settings.ph.SlopeFail ? Color.Yellow : SystemColors.Control;
                        // There are five outcomes. Both points done and current: no message. Both
                        // done but out of date: the outdated message. Only pH 7 done: the missing
                        // 4/9 message. Only 4/9 done: the missing pH 7 message. Neither done: the
                        // missing calibration message. data_kalib is enabled only in the first
                        // case.
                        if (_settings.ph.CalibrationPh7Done)
                            if (_settings.ph.CalibrationPh49Done)
                                if (_settings.ph.CalibrationOutOfDate)
                                {
                                    label_ph_kalib_komunikat.Text = "! nieaktualna kalibracja pH !";
                                    data_kalib.Enabled = false;
                                }
                                else
                                {
                                    label_ph_kalib_komunikat.Text = string.Empty;
                                    data_kalib.Enabled = true;
                                }
                            else
                            {
                                label_ph_kalib_komunikat.Text = "! brak kalibracji pH 4/9 !";
                                data_kalib.Enabled = false; 
                            }
                        else if (_settings.ph.CalibrationPh49Done)
                            {
                            label_ph_kalib_komunikat.Text = "! brak kalibracji pH 7 !";
                            data_kalib.Enabled = false;
                            }
                        else
                        {
                            label_ph_kalib_komunikat.Text = "! brak kalibracji pH !";
                            data_kalib.Enabled = false;
                        }
                    }
                }
                // Wilgotność

                if (_measure.measure[6].Present)
                {
                    if (!Sterownik.Controls.Contains(Wilgotność))
                        Sterownik.Controls.Add(Wilgotność);
                }
                else
                {
                    if (Sterownik.Controls.Contains(Wilgotność))
                        Sterownik.Controls.Remove(Wilgotność);
                }

                if (Sterownik.SelectedTab == Wilgotność)

                {
                    _measure.Enabled = false;
                    _settings.SelectRh();
                    // Values are loaded only while slot 6 is present; otherwise the controls keep
                    // their old values.
                    if (_measure.measure[6].Present)
                    {
                        ww_max_dzień.Value = _settings.rh.MaxDay;
                        ww_max_noc.Value = _settings.rh.MaxNight;

                        ww_min_dzień.Value = _settings.rh.MinDay;
                        ww_min_noc.Value = _settings.rh.MinNight;

                        ww_histereza.Value = _settings.rh.Hysteresis;

                        ww_alarm_wysoki.Value = _settings.rh.AlarmHigh;
                        ww_alarm_niski.Value = _settings.rh.AlarmLow;
                    }
                }
                // Wyjścia
                if (Sterownik.SelectedTab == Wyjścia)
                {
                    // RefreshOutputTab has its own catch, so a range error there is handled inside
                    // it.
                    _measure.Enabled = false;
                    _settings.SelectOutputs();
                    RefreshOutputTab();
                }


                if (Sterownik.SelectedTab == Ustawienia)
                {
                    _measure.Enabled = false;
                    _settings.SelectSettings();
                    // The time of day is split over three controls, and the full value also goes
                    // into data below.
                    sekundy.Value = _settings.settings.DateAndTime.Second;
                    minuty.Value = _settings.settings.DateAndTime.Minute;
                    godzina.Value = _settings.settings.DateAndTime.Hour;

                    jasność_ekr.Value = _settings.settings.LcdBacklight;


                    // Night brightness can be edited only when map.RAM.lcdBriNight is non-zero.
                    // Otherwise the disabled control mirrors the day brightness.
                    if (map.RAM.lcdBriNight != 0)
                    {
                        jasność_ekr_noc.Enabled = true;
                        jasność_ekr_noc.Value = _settings.settings.LcdBacklightNight;
                    }
                    else
                    {
                        jasność_ekr_noc.Enabled = false;
                        jasność_ekr_noc.Value = _settings.settings.LcdBacklight;
                    }
                    
                    // The summer/winter text appears only while time switching is enabled, and
                    // then follows DaylightSavingTime.
                    zmiana_czasu.Checked = _settings.settings.DaylightSavingTimeEnabled;
                    if (zmiana_czasu.Checked)
                        zima_lato.Text = "czas " + (_settings.settings.DaylightSavingTime ? "letni" : "zimowy");
                    else
                        zima_lato.Text = string.Empty;
                    data.Value = _settings.settings.DateAndTime;
                    // The sound alarm checkbox is enabled only when map.soundAlarmSwitch is set.
                    // When it is disabled, its Checked state is left as it was.
                    if (map.soundAlarmSwitch)
                    {
                        alarm_dźwięk.Enabled = true;
                        alarm_dźwięk.Checked = _settings.settings.SoundAlarmEnabled;
                    }
                    else
                        alarm_dźwięk.Enabled = false;
                }


                if (Sterownik.SelectedTab == aktualizacja) // aktualizacja
                {
                    _measure.Enabled = false;
                    // The update tab uses no settings group.
                    _settings.SelectNone();

                }

                // Cleared after all tab fills, so later changes made by the user reach the
                // handlers.
                _firstFill = false;
                }
            catch (ArgumentOutOfRangeException)
            {
                // Drops the connection, restores the connect button caption and names the port in
                // the status bar.
                comm.Disconnect();
                połącz.Text = "Połącz";
                toolStripStatusLabel1.Text = "Rozłączono " + comm.DevicePortName + ", błąd odczytu: warość poza dozwolnym zakresem";
            }
        }


        /// <summary>
        /// Fills the outputs tab for the output chosen by the checked radio button. The buttons
        /// wyj_A to wyj_Y map in order to HwConf.Outputs[0] to [24] and to OutputTag.A to
        /// OutputTag.Y. Values come from _settings.outputs and the mode list map.modes.
        /// </summary>
        private void RefreshOutputTab()
        {
            try
            {
                

                // These four variables are reused as the results of each SecondsToPeriod call
                // below.
                int d=0, h=0, m=0, s=0;

                wyj_A.Enabled = map.HwConf.Outputs[0].Present;
                wyj_B.Enabled = map.HwConf.Outputs[1].Present;
                wyj_C.Enabled = map.HwConf.Outputs[2].Present;
                wyj_D.Enabled = map.HwConf.Outputs[3].Present;
                wyj_E.Enabled = map.HwConf.Outputs[4].Present;
                wyj_F.Enabled = map.HwConf.Outputs[5].Present;
                wyj_G.Enabled = map.HwConf.Outputs[6].Present;
                wyj_H.Enabled = map.HwConf.Outputs[7].Present;
                wyj_I.Enabled = map.HwConf.Outputs[8].Present;
                wyj_J.Enabled = map.HwConf.Outputs[9].Present;
                wyj_K.Enabled = map.HwConf.Outputs[10].Present;
                wyj_L.Enabled = map.HwConf.Outputs[11].Present;
                wyj_M.Enabled = map.HwConf.Outputs[12].Present;
                wyj_N.Enabled = map.HwConf.Outputs[13].Present;
                wyj_O.Enabled = map.HwConf.Outputs[14].Present;
                wyj_P.Enabled = map.HwConf.Outputs[15].Present;
                wyj_Q.Enabled = map.HwConf.Outputs[16].Present;
                wyj_R.Enabled = map.HwConf.Outputs[17].Present;
                wyj_S.Enabled = map.HwConf.Outputs[18].Present;
                wyj_T.Enabled = map.HwConf.Outputs[19].Present;
                wyj_U.Enabled = map.HwConf.Outputs[20].Present;
                wyj_V.Enabled = map.HwConf.Outputs[21].Present;
                wyj_W.Enabled = map.HwConf.Outputs[22].Present;
                wyj_X.Enabled = map.HwConf.Outputs[23].Present;
                wyj_Y.Enabled = map.HwConf.Outputs[24].Present;

                // If no radio button is checked, OutputName keeps its previous value.
                if(wyj_A.Checked) _settings.outputs.OutputName = OutputTag.A;
                if(wyj_B.Checked) _settings.outputs.OutputName = OutputTag.B;
                if(wyj_C.Checked) _settings.outputs.OutputName = OutputTag.C;
                if(wyj_D.Checked) _settings.outputs.OutputName = OutputTag.D;
                if(wyj_E.Checked) _settings.outputs.OutputName = OutputTag.E;
                if(wyj_F.Checked) _settings.outputs.OutputName = OutputTag.F;
                if(wyj_G.Checked) _settings.outputs.OutputName = OutputTag.G;
                if(wyj_H.Checked) _settings.outputs.OutputName = OutputTag.H;
                if(wyj_I.Checked) _settings.outputs.OutputName = OutputTag.I;
                if(wyj_J.Checked) _settings.outputs.OutputName = OutputTag.J;
                if (wyj_K.Checked) _settings.outputs.OutputName = OutputTag.K;
                if(wyj_L.Checked) _settings.outputs.OutputName = OutputTag.L;
                if(wyj_M.Checked) _settings.outputs.OutputName = OutputTag.M;
                if(wyj_N.Checked) _settings.outputs.OutputName = OutputTag.N;
                if(wyj_O.Checked) _settings.outputs.OutputName = OutputTag.O;
                if(wyj_P.Checked) _settings.outputs.OutputName = OutputTag.P;
                if(wyj_Q.Checked) _settings.outputs.OutputName = OutputTag.Q;
                if(wyj_R.Checked) _settings.outputs.OutputName = OutputTag.R;
                if(wyj_S.Checked) _settings.outputs.OutputName = OutputTag.S;
                if(wyj_T.Checked) _settings.outputs.OutputName = OutputTag.T;
                if(wyj_U.Checked) _settings.outputs.OutputName = OutputTag.U;
                if(wyj_V.Checked) _settings.outputs.OutputName = OutputTag.V;
                if(wyj_W.Checked) _settings.outputs.OutputName = OutputTag.W;
                if(wyj_X.Checked) _settings.outputs.OutputName = OutputTag.X;
                if (wyj_Y.Checked) _settings.outputs.OutputName = OutputTag.Y;
                // The mode list is rebuilt from map.modes on every refresh, except while the combo
                // has focus or its list is open, so a choice in progress is not wiped.
                int numberOfOutputModes = map.modes.Count;
                if (!(tryb.Focused | tryb.DroppedDown))
                {


                    tryb.Items.Clear();
                    for (int i = 0; i < numberOfOutputModes; i++) tryb.Items.Add(map.modes[i].name);
                }

                // Device-derived values are shown only while connected; otherwise the controls
                // keep their old content.
                if (Connected)
                {
                    _firstFill = true;
                    if (_settings.outputs.On)
                    {
                        stan.Text = "WŁ.";
                        stan.BackColor = Color.LimeGreen;
                        stan.ForeColor = Color.White;
                    }
                    else
                    {
                        stan.Text = "WYŁ.";
                        stan.BackColor = Color.DarkGray;
                        stan.ForeColor = Color.Black;
                    }

                    // Mode is used as an index into map.modes, so it must be below
                    // numberOfOutputModes. FindStringExact returns -1 when the name is missing
                    // from the combo, which leaves nothing selected.
                    if(!(tryb.Focused|tryb.DroppedDown))
                        tryb.SelectedIndex = tryb.FindStringExact(map.modes[(int)_settings.outputs.Mode].name);
                    // All six period controls are enabled only for modes whose timer flag is set.
                    if (map.modes[(int)_settings.outputs.Mode].timer)
                    {
                        praca_dni.Enabled = true;
                        praca.Enabled = true;
                        przerwa_dni.Enabled = true;
                        przerwa.Enabled = true;
                        licznik_dni.Enabled = true;
                        licznik.Enabled = true;
                    }
                    else
                    {
                        praca_dni.Enabled = false;
                        praca.Enabled = false;
                        przerwa_dni.Enabled = false;
                        przerwa.Enabled = false;
                        licznik_dni.Enabled = false;
                        licznik.Enabled = false;
                    }
                    // Example: CycleOnTimeSec 90061 gives praca_dni 1 and praca 01:01:01. Only the
                    // time part of the picker matters. Hours from SecondsToPeriod are always 0 to
                    // 23, which the DateTime constructor accepts.
                    SecondsToPeriod(ref d, ref h, ref m, ref s, (int)_settings.outputs.CycleOnTimeSec);
                    praca_dni.Value = d;
                    praca.Value = new DateTime(2000, 1, 1, h, m, s);

                    SecondsToPeriod(ref d, ref h, ref m, ref s, (int)_settings.outputs.CycleOffTimeSec);
                    przerwa_dni.Value = d;
                    przerwa.Value = new DateTime(2000, 1, 1, h,m,s);
                    // The counter is not refreshed while liczniki_edycja is checked, so an edit in
                    // progress is kept. Its day count goes to Text, not Value.
                    if (!liczniki_edycja.Checked)
                    {
                        SecondsToPeriod(ref d, ref h, ref m, ref s, (int)_settings.outputs.CycleCounterSec);
                        licznik_dni.Text = d.ToString();
                        licznik.Value = new DateTime(2000, 1, 1, h, m, s);
                    }
                    // OutNo indexes HwConf.Outputs. Transition time is shown only for dimmable
                    // outputs; otherwise przejście is disabled and keeps its last value.
                    if (map.HwConf.Outputs[_settings.outputs.OutNo].Dimmable)
                    {
                        przejście.Enabled = true;
                        label_przejście.Enabled = true;
                        przejście.Value = _settings.outputs.TransitionTime;
                    }
                    else
                    {
                        przejście.Enabled = false;
                        label_przejście.Enabled = false;
                    }


                    dobowe1_od.Value = _settings.outputs.DayCycle1Start;
                    dobowe1_do.Value = _settings.outputs.DayCycle1Stop;

                    dobowe2_od.Value = _settings.outputs.DayCycle2Start;
                    dobowe2_do.Value = _settings.outputs.DayCycle2Stop;

                    dobowe3_od.Value = _settings.outputs.DayCycle3Start;
                    dobowe3_do.Value = _settings.outputs.DayCycle3Stop;

                    // Voltage is the value decoded in RefreshOutputScratchPad, so an unknown code
                    // shows as "0V".
                    napięcie.Text = _settings.outputs.Voltage.ToString() + "V";

                    // Negative selects item 1 and the normal type selects item 0. This is skipped
                    // while the list is open.
                    if (!TypLampy.DroppedDown)
                    {
                        TypLampy.Enabled = true;
                        typ_lampy.Enabled = true;
                        if (_settings.outputs.Negative)
                            TypLampy.SelectedIndex = 1;
                        else
                            TypLampy.SelectedIndex = 0;
                    }

                    _firstFill = false;

                }
            }
            catch (ArgumentOutOfRangeException)
            {
                comm.Disconnect();
                połącz.Text = "Połącz";
                toolStripStatusLabel1.Text = "Rozłączono " + comm.DevicePortName + ", błąd odczytu: warość poza dozwolnym zakresem";
            }
        }

        /// <summary>
        /// Reads the selected output's configuration from device RAM into _settings.outputs.
        /// Addresses come from map.RAM.Outputs for OutNo. Nothing is read when not connected.
        /// </summary>
        private void RefreshOutputScratchPad()
        {
            try
            {
                if (Connected)
                {
                    // The type byte is laid out as: bit 0 On, bits 1 to 3 voltage code, bit 4
                    // dimmable, bit 5 negative, bit 6 timer on, bit 7 present.
                    int typeByte = comm.ReadRAM(map.RAM.Outputs.GetAddrType(_settings.outputs.OutNo));
                    _settings.outputs.On = (typeByte & 0b00000001) != 0;
                    _settings.outputs.Dimmable = (typeByte & 0b00010000) != 0;
                    _settings.outputs.Negative = (typeByte & 0b00100000) != 0;
                    _settings.outputs.TimerOn = (typeByte & 0b01000000) != 0;
                    _settings.outputs.Present = (typeByte & 0b10000000) != 0;

                    DateTime date;
                  
                  
                    TimeSpan span;
                    

                    // Example: 0b10010011 gives On, present and dimmable. Masking with 0b00001110
                    // leaves 0b0010, and shifting right by 1 gives code 1, which means 12 V. Codes
                    // 4 to 7 set Voltage to 0.
                    int voltageCode = (typeByte & 0b00001110) >> 1;
                    switch (voltageCode)
                    {
                        case 0: _settings.outputs.Voltage = 230; break;
                        case 1: _settings.outputs.Voltage = 12; break;
                        case 2: _settings.outputs.Voltage = 5; break;
                        case 3: _settings.outputs.Voltage = 3; break;
                        default: _settings.outputs.Voltage = 0; break;
                    }


                    // Mode comes from one byte. The on, off and counter periods are each read with
                    // ReadRAMShort.
                    _settings.outputs.Mode = (uint)comm.ReadRAM(map.RAM.Outputs.GetAddrMode(_settings.outputs.OutNo));
                    _settings.outputs.CycleOnTimeSec = (uint)comm.ReadRAMShort(map.RAM.Outputs.GetAddrWork(_settings.outputs.OutNo));
                    _settings.outputs.CycleOffTimeSec = (uint)comm.ReadRAMShort(map.RAM.Outputs.GetAddrPause(_settings.outputs.OutNo));
                    _settings.outputs.CycleCounterSec = (uint)comm.ReadRAMShort(map.RAM.Outputs.GetAddrTimer(_settings.outputs.OutNo));
                    // The three daily windows are read through the shared date variable, so each
                    // value is copied out immediately after its read.
                    comm.ReadRAMTime3(map.RAM.Outputs.GetAddrDay1Start(_settings.outputs.OutNo), out date);
                    _settings.outputs.DayCycle1Start = date;
                    comm.ReadRAMTime3(map.RAM.Outputs.GetAddrDay1Stop(_settings.outputs.OutNo), out date);
                    _settings.outputs.DayCycle1Stop = date;
                    comm.ReadRAMTime3(map.RAM.Outputs.GetAddrDay2Start(_settings.outputs.OutNo), out date);
                    _settings.outputs.DayCycle2Start = date;
                    comm.ReadRAMTime3(map.RAM.Outputs.GetAddrDay2Stop(_settings.outputs.OutNo), out date);
                    _settings.outputs.DayCycle2Stop = date;
                    comm.ReadRAMTime3(map.RAM.Outputs.GetAddrDay3Start(_settings.outputs.OutNo), out date);
                    _settings.outputs.DayCycle3Start = date;
                    comm.ReadRAMTime3(map.RAM.Outputs.GetAddrDay3Stop(_settings.outputs.OutNo), out date);
                    _settings.outputs.DayCycle3Stop = date;

                    // Dimmable is finally taken from HwConf, replacing the type-byte bit read
                    // above. DimIndex picks the dim-output slot. DimOutNo is set to -1 for
                    // non-dimmable outputs.
                    _settings.outputs.Dimmable = map.HwConf.Outputs[_settings.outputs.OutNo].Dimmable;
                    if (_settings.outputs.Dimmable)
                    {
                        int dimNo = map.HwConf.Outputs[_settings.outputs.OutNo].DimIndex;

                        _settings.outputs.DimOutNo = dimNo;

                        // The transition time in seconds becomes a TimeSpan added to a fixed base
                        // midnight, so a picker can show it as a time of day. For example, 125
                        // seconds shows as 00:02:05. A span of a day or more moves the date
                        // instead.
                        int trTime = comm.ReadRAMInt(map.RAM.DimOutputs.GetAddrTransTime(dimNo));
                        SecondsToPeriod(out span, trTime);
                        date = new DateTime(2000, 1, 1, 0, 0, 0);
                        date += span;
                    
                        _settings.outputs.TransitionTime = date;
                    
                    }
                    else
                        _settings.outputs.DimOutNo = -1;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // Unlike the other catches, this one leaves the connect button caption unchanged.
                comm.Disconnect();

                toolStripStatusLabel1.Text = "Rozłączono " + comm.DevicePortName + ", błąd odczytu: warość poza dozwolnym zakresem";
            }
        }

        /// <summary>
        /// Splits the total seconds into base-256 parts. Example: 1 day, 1 h, 1 min, 1 s is 90061
        /// seconds, giving secH 1, secM 95 and secL 205 (65536 + 95·256 + 205). secH is not capped
        /// at 255.
        /// </summary>
        private void PeriodToSeconds(ref int secH, ref int secM, ref int secL, int days, int hours, int min, int sec)
        {
            int seconds = days * 24 * 60 * 60 + hours * 60 * 60 + min * 60 + sec;
            secH = seconds / 65536;
            seconds %= 65536;
            secM = seconds / 256;
            secL = seconds % 256;
        }

        /// <summary>
        /// Same total without the split; for example 0 days, 1 h, 30 min, 0 s gives 5400.
        /// </summary>
        private int PeriodToSeconds(int days, int hours, int min, int sec)
        {
            int seconds = days * 24 * 60 * 60 + hours * 60 * 60 + min * 60 + sec;
            return seconds;
        }

        /// <summary>
        /// Example: 90061 seconds gives 1 day, 1 h, 1 min, 1 s. Hours are always 0 to 23, and
        /// minutes and seconds 0 to 59, for non-negative input.
        /// </summary>
        private void SecondsToPeriod(ref int days, ref int hours, ref int min, ref int sec, int seconds)
        {
            days = seconds / 86400;

            seconds %= 86400;

            hours = seconds / 3600;
            seconds %= 3600;

            min = seconds / 60;
            sec = seconds % 60;
        }
        /// <summary>
        /// The inverse of the three-part PeriodToSeconds. Parts 1, 95 and 205 rebuild 90061
        /// seconds, which gives 1 day, 1 h, 1 min, 1 s.
        /// </summary>
        private void SecondsToPeriod(ref int days, ref int hours, ref int min, ref int sec, int secH, int secM, int secL)
        {
            int seconds = secH * 65536 + secM * 256 + secL;
            days = seconds / (24 * 60 * 60);
            seconds %= (24 * 60 * 60);
            hours = seconds / (60 * 60);
            seconds %= (60 * 60);
            min = seconds / 60;
            sec = seconds % 60;
        }

        /// <summary>
        /// Same split as above, packed into a TimeSpan instead of four separate values.
        /// </summary>
        private void SecondsToPeriod(out TimeSpan span, int seconds)
        {
            int days = seconds / 86400;
            seconds %= 86400;
            int hours = seconds / 3600;
            seconds %= 3600;
            int min = seconds / 60;
            int sec = seconds % 60;
            span = new TimeSpan(days, hours, min, sec);
        }

        /// <summary>
        /// Acts only when the change is not from a programmatic fill, licznik_dni is editable,
        /// licznik is enabled (a timer mode) and a connection exists. Otherwise the edit is
        /// ignored.
        /// </summary>
        private void WriteCounterTime(object sender, EventArgs e)
        {
            if (!_firstFill)
            {
                if (!licznik_dni.ReadOnly)
                {

                    if (licznik.Enabled)
                    {
                        if (Connected)
                        {

                            int secL = 0, secM = 0, secH = 0, days, hours, min, sec;

                            days = decimal.ToInt32(licznik_dni.Value);
                            hours = licznik.Value.Hour;
                            min = licznik.Value.Minute;
                            sec = licznik.Value.Second;

                            // The entered period becomes three byte parts that CheckCouters
                            // receives by reference. When it returns false, the controls are
                            // reloaded from whatever parts it left, converted back to days and
                            // time.
                            PeriodToSeconds(ref secH, ref secM, ref secL, days, hours, min, sec);

                            if (!CheckCouters(ref secH, ref secM, ref secL))
                            {
                                SecondsToPeriod(ref days, ref hours, ref min, ref sec, secH, secM, secL);

                                licznik_dni.Value = days;
                                licznik.Value = new DateTime(2000, 1, 1, hours, min, sec);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Writes zero to the same timer address that RefreshOutputScratchPad reads CycleCounterSec
        /// from, for the currently selected output.
        /// </summary>
        private void ResetCounter()
        { comm.WriteToRAMShort(map.RAM.Outputs.GetAddrTimer(_settings.outputs.OutNo), 0); }

    }
}
