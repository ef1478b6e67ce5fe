/*
 * Defines the editable settings model and the memory layout descriptors. The SettingTab classes
 * hold user-facing values whose defaults are set in their constructors. Settings owns one of each
 * tab and uses its Select methods to mark exactly one tab as Enabled, or none. HwConfig records
 * which modules, sensors and outputs are present. Meas, TempSettings, RegOut, OutSettings and
 * PhSettings turn a record index into Offset plus index times a stride plus a field offset, and
 * return 0 for an index at or above Length. DataEEPROMMap holds fixed single addresses.
 */
using System;
using System.Collections.Generic;

namespace ELLETEC
{
    /// <summary>
    /// Times of day are stored as DateTime values, and the constructor gives them all the same date
    /// part, so only their hours and minutes tell them apart.
    /// </summary>
    public class SettingTabLight
    {
        public bool Enabled { get; set; }

        public DateTime Sunset { get; set; }

        public DateTime Sunrise { get; set; }

        public DateTime DayBreakStart { get; set; }

        public DateTime DayBreakEnd { get; set; }

        public DateTime NightBreakStart { get; set; }

        public DateTime NightBreakEnd { get; set; }

        public TimeSpan LightWorkTime { get; set; }

        public int PowerOnDelayMinutes { get; set; }

        public int NightLightMode { get; set; }

        public SettingTabLight()
        {
            Enabled = false;

            Sunset = new DateTime(2000, 1, 1, 20, 0, 0);
            Sunrise = new DateTime(2000, 1, 1, 8, 0, 0);

            DayBreakStart = new DateTime(2000, 1, 1, 12, 0, 0);
            DayBreakEnd = new DateTime(2000, 1, 1, 12, 0, 0);
            // The default night break runs from 23:00 to 05:00, so its end is earlier than its
            // start on the same day. The default day break starts and ends at 12:00 and so has
            // zero length.
            NightBreakStart = new DateTime(2000, 1, 1, 23, 0, 0);
            NightBreakEnd = new DateTime(2000, 1, 1, 5, 0, 0);

            LightWorkTime = new TimeSpan(0, 0, 0);

            PowerOnDelayMinutes = 0;

            NightLightMode = 1;
        }
    }
    /// <summary>
    /// Temperature limits are decimals with separate day and night bounds. The defaults give a 23
    /// to 26 band with alarms at 20 and 28 outside it and a 0.5 hysteresis.
    /// </summary>
    public class SettingTabTemperature
    {
        public bool Enabled { get; set; }

        public int SensorNumber { get; set; }

        public decimal MaxDay { get; set; }
        public decimal MaxNight { get; set; }
        public decimal MinDay { get; set; }
        public decimal MinNight { get; set; }
        public decimal Hysteresis { get; set; }
        public decimal AlarmHigh { get; set; }
        public decimal AlarmLow { get; set; }

        /// <summary>
        /// Calibration is an integer, unlike the decimal limits above it.
        /// </summary>
        public int Calibration { get; set; }

        public int CoolingMode { get; set; }

        public SettingTabTemperature()
        {
            Enabled = false;

            SensorNumber = 1;

            MaxDay = 26;
            MaxNight = 26;
            MinDay = 23;
            MinNight = 23;
            Hysteresis = 0.5m;
            AlarmHigh = 28;
            AlarmLow = 20;

            Calibration = 0;

            CoolingMode = 2;
        }
    }

    /// <summary>
    /// Holds pH limits plus calibration values and status flags. The limits are decimals, while the
    /// calibration points and ADC readings are integers.
    /// </summary>
    public class SettingTabPh
    {
        public bool Enabled { get; set; }

        public int SensorNumber { get; set; }

        public decimal CurrentPh { get; set; }

        public decimal PhCoefficient { get; set; }

        public decimal MaxDay { get; set; }
        public decimal MaxNight { get; set; }
        public decimal MinDay { get; set; }
        public decimal MinNight { get; set; }
        public decimal Hysteresis { get; set; }
        public decimal AlarmHigh { get; set; }
        public decimal AlarmLow { get; set; }

        public int Calibration7 { get; set; }
        public int Calibration49 { get; set; }

        public bool Calibration9 { get; set; }
        public bool Cal7Fail { get; set; }
        public bool SlopeFail { get; set; }

        public int AdcValue { get; set; }
        public int Adc0 { get; set; }
        
        
        public DateTime CalibrationDate { get; set; }
        public bool CalibrationPh7Done { get; set; }
        public bool CalibrationPh49Done { get; set; }
        public bool CalibrationOutOfDate { get; set; }
        public int CalibrationPeriodMonths { get; set; }
        
    public SettingTabPh()
    {
        Enabled = false;
        SensorNumber = 1;
        CurrentPh = 7;

        MaxDay = 8;
        MaxNight = 8;
        MinDay = 6;
        MinNight = 6;
        Hysteresis = 0.5m;
        AlarmHigh = 9;
        AlarmLow = 5;

        // Calibration points default to 0x200 and 0x3ba, and AdcValue and Adc0 also start at
        // 0x200.
        Calibration7 = 0x200;
        Calibration49 = 0x3ba;
        Calibration9 = false;
        Cal7Fail = false;

        AdcValue = 0x200;
        Adc0 = 0x200;
        
        // A fresh object starts uncalibrated: neither calibration point is marked done and
        // CalibrationOutOfDate is true. SlopeFail and CalibrationPeriodMonths are not set here and
        // keep their defaults of false and 0.
        CalibrationDate = new DateTime(2000, 1, 1);
            
        CalibrationPh7Done = false;
        CalibrationPh49Done = false;
        CalibrationOutOfDate = true;
        }
    }
    /// <summary>
    /// Humidity limits with a 60 to 80 default band, a hysteresis of 5 and alarms at 40 and 90.
    /// </summary>
    public class SettingTabRh
    {
        public bool Enabled { get; set; }

        public decimal MaxDay { get; set; }
        public decimal MaxNight { get; set; }
        public decimal MinDay { get; set; }
        public decimal MinNight { get; set; }
        public decimal Hysteresis { get; set; }
        public decimal AlarmHigh { get; set; }
        public decimal AlarmLow { get; set; }

        public SettingTabRh()
        {
            Enabled = false;

            MaxDay = 80;
            MaxNight = 80;
            MinDay = 60;
            MinNight = 60;
            Hysteresis = 5;
            AlarmHigh = 90;
            AlarmLow = 40;
        }
    }

    /// <summary>
    /// Holds the settings of the one output chosen by OutputName; the cycle and daily-window fields
    /// below apply to that output.
    /// </summary>
    public class SettingTabOutputs
    {
        public bool Enabled { get; set; }

        public OutputTag OutputName { get; set; }

        /// <summary>
        /// Returns the numeric value of the OutputTag member, so changing OutputName, or the enum's
        /// declared values, changes OutNo.
        /// </summary>
        public int OutNo
        {
            get
            {
                return (int)OutputName;
            }
        }

        public bool On { get; set; }

        public bool Dimmable { get; set; }
        public bool Negative { get; set; }
        public bool TimerOn { get; set; }
        public bool Present { get; set; }
        public int Voltage { get; set; }

        public uint Mode { get; set; }

        public uint CycleCounterSec { get; set; }

        public uint CycleOnTimeSec { get; set; }
        public uint CycleOffTimeSec { get; set; }

        public DateTime DayCycle1Start { get; set; }
        public DateTime DayCycle1Stop { get; set; }
        public DateTime DayCycle2Start { get; set; }
        public DateTime DayCycle2Stop { get; set; }
        public DateTime DayCycle3Start { get; set; }
        public DateTime DayCycle3Stop { get; set; }

        public int DimOutNo { get; set; }
        public DateTime TransitionTime { get; set; }

        public SettingTabOutputs()
        {
            Enabled = false;
            OutputName = OutputTag.A;
            On = false;

            Mode = 0;
            CycleCounterSec = 0;
            // Both cycle times default to 1 second rather than 0.
            CycleOnTimeSec = 1;
            CycleOffTimeSec = 1;

            // The three default daily windows, 07:00–09:00, 12:00–14:00 and 17:00–19:00, are in
            // order and do not overlap.
            DayCycle1Start = new DateTime(2000, 1, 1, 7, 0, 0);
            DayCycle1Stop = new DateTime(2000, 1, 1, 9, 0, 0);
            DayCycle2Start = new DateTime(2000, 1, 1, 12, 0, 0);
            DayCycle2Stop = new DateTime(2000, 1, 1, 14, 0, 0);
            DayCycle3Start = new DateTime(2000, 1, 1, 17, 0, 0);
            DayCycle3Stop = new DateTime(2000, 1, 1, 19, 0, 0);

            TransitionTime = new DateTime(2000, 1, 1, 0, 0, 0);
        }
    }

    /// <summary>
    /// DateAndTime is read from the local clock once, when the object is built, so it is a snapshot
    /// and does not advance by itself. DaylightSavingTime is not set here and starts false.
    /// </summary>
    public class SettingTabSettings
    {
        public SettingTabSettings()
        {
            Enabled = false;
            DateAndTime = DateTime.Now;
            DaylightSavingTimeEnabled = true;
            LcdBacklight = 8;
            LcdBacklightNight = 1;
            SoundAlarmEnabled = true;
        }

        public bool Enabled { get; set; }

        public DateTime DateAndTime { get; set; }

        public bool DaylightSavingTimeEnabled { get; set; }
        public bool DaylightSavingTime { get; set; }

        public int LcdBacklight { get; set; }
        public int LcdBacklightNight { get; set; }

        public bool SoundAlarmEnabled { get; set; }
    }

    /// <summary>
    /// Owns one instance of each settings tab. The tab fields are created at declaration, so they
    /// exist before the constructor runs SelectNone.
    /// </summary>
    public class Settings
    {
        public SettingTabLight light = new SettingTabLight();
        public SettingTabTemperature temperature = new SettingTabTemperature();
        public SettingTabPh ph = new SettingTabPh();
        public SettingTabRh rh = new SettingTabRh();
        public SettingTabOutputs outputs = new SettingTabOutputs();
        public SettingTabSettings settings = new SettingTabSettings();

        public Settings()
        {
            // SelectNone repeats what each tab constructor already did, leaving every tab
            // disabled.
            SelectNone();
        }

        /// <summary>
        /// Settings' own Enabled is not touched by any Select method.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Each Select method writes all six tab flags, so exactly one tab is Enabled afterwards
        /// whatever the earlier state. A new tab needs its line added to every Select method,
        /// including SelectNone.
        /// </summary>
        public void SelectLight()
        {
            light.Enabled = true;
            temperature.Enabled = false;
            ph.Enabled = false;
            rh.Enabled = false;
            outputs.Enabled = false;
            settings.Enabled = false;
        }
        public void SelectTemperature()
        {
            light.Enabled = false;
            temperature.Enabled = true;
            ph.Enabled = false;
            rh.Enabled = false;
            outputs.Enabled = false;
            settings.Enabled = false;
        }
        public void SelectPh()
        {
            light.Enabled = false;
            temperature.Enabled = false;
            ph.Enabled = true;
            rh.Enabled = false;
            outputs.Enabled = false;
            settings.Enabled = false;
        }
        public void SelectRh()
        {
            light.Enabled = false;
            temperature.Enabled = false;
            ph.Enabled = false;
            rh.Enabled = true;
            outputs.Enabled = false;
            settings.Enabled = false;
        }
        public void SelectOutputs()
        {
            light.Enabled = false;
            temperature.Enabled = false;
            ph.Enabled = false;
            rh.Enabled = false;
            outputs.Enabled = true;
            settings.Enabled = false;
        }
        public void SelectSettings()
        {
            light.Enabled = false;
            temperature.Enabled = false;
            ph.Enabled = false;
            rh.Enabled = false;
            outputs.Enabled = false;
            settings.Enabled = true;
        }
        public void SelectNone()
        {
            light.Enabled = false;
            temperature.Enabled = false;
            ph.Enabled = false;
            rh.Enabled = false;
            outputs.Enabled = false;
            settings.Enabled = false;
        }
    }

    /// <summary>
    /// Presence flags for extension modules and sensors, plus the output list. Among the sensor
    /// flags, only Ph1Present starts true.
    /// </summary>
    public class HwConfig
    {
        public bool ExtMod1Present { get; set; }
        public bool ExtMod2Present { get; set; }
        public bool ExtMod3Present { get; set; }

        public bool Term1Present;
        public bool Term2Present;
        public bool Term3Present;
        public bool Term4Present;

        public bool Ph1Present;
        public bool Ph2Present;

        public bool RhPresent;
        public bool RedoxPresent;

        public Output[] Outputs;

        public int[] MeasFlags;

        public HwConfig()
        {
            ExtMod1Present = false;
            ExtMod2Present = false;
            ExtMod3Present = false;

            Term1Present = false;
            Term2Present = false;
            Term3Present = false;
            Term4Present = false;

            Ph1Present = true;
            Ph2Present = false;

            RhPresent = false;
            RedoxPresent = false;

            // Lists 25 outputs named A to Y, the same count as the Length of OutSettings and Meas;
            // the first seven have a true second argument. The nine entries with a true fourth
            // argument (F, M, and S to Y) carry last arguments 0 to 8, matching RegOut's Length of
            // 9.
            Outputs = new Output[]
            {
                new Output("A", true, 230, false, 0),
                new Output("B", true, 230, false, 0),
                new Output("C", true, 230, false, 0),
                new Output("D", true, 230, false, 0),
                new Output("E", true, 230, false, 0),
                new Output("F", true, 12, true, 0),
                new Output("G", true, 3, false, 0),
                new Output("H", false, 230, false, 0),
                new Output("I", false, 230, false, 0),
                new Output("J", false, 230, false, 0),
                new Output("K", false, 230, false, 0),
                new Output("L", false, 230, false, 0),
                new Output("M", false, 12, true, 1),
                new Output("N", false, 230, false, 0),
                new Output("O", false, 230, false, 0),
                new Output("P", false, 230, false, 0),
                new Output("Q", false, 230, false, 0),
                new Output("R", false, 230, false, 0),
                new Output("S", false, 12, true, 2),
                new Output("T", false, 12, true, 3),
                new Output("U", false, 12, true, 4),
                new Output("V", false, 12, true, 5),
                new Output("W", false, 12, true, 6),
                new Output("X", false, 12, true, 7),
                new Output("Y", false, 12, true, 8),
            };
            // Nine integers, all zero after construction.
            MeasFlags = new int[9];
        }
    }

    /// <summary>
    /// A named mode with flags for timer, the three daily windows and dimmer. The parameterless
    /// constructor names it "wyłącz" with every flag false.
    /// </summary>
    public class Mode
    {
        public string name;
        public bool timer;
        public bool daily1;
        public bool daily2;
        public bool daily3;
        public bool dimmer;

        public Mode()
        {
            name = "wyłącz";
            timer = false;
            daily1 = false;
            daily2 = false;
            daily3 = false;
            dimmer = false;
        }

        public Mode(string newName, bool newTimer, bool newDaily1, bool newDaily2, bool newDaily3, bool dimmer)
        {
            name = newName;
            timer = newTimer;
            daily1 = newDaily1;
            daily2 = newDaily2;
            daily3 = newDaily3;
            this.dimmer = dimmer;
        }
    }

    /// <summary>
    /// Address layout of 25 measurement records of 17 units each, starting at 1864. Each field
    /// constant is an offset inside one record.
    /// </summary>
    public class Meas
    {
        public int Offset;
        public int Size;
        public int Length;

        public int Flags;
        public int Type;
        public int Measured;
        public int AlarmHigh;
        public int DayHigh;
        public int NightHigh;
        public int Hysteresis;
        public int NightLow;
        public int DayLow;
        public int AlarmLow;

        public Meas()
        {
            // The gaps between field offsets give Flags, Type and Hysteresis one unit each and the
            // other seven fields two units each, which adds up to Size 17. The table ends at 1864
            // + 25 × 17 − 1 = 2288.
            Offset = 1864;
            Size = 17;
            Length = 25;

            Flags = 0;
            Type = 1;
            Measured = 2;
            AlarmHigh = 4;
            DayHigh = 6;
            NightHigh = 8;
            Hysteresis = 10;
            NightLow = 11;
            DayLow = 13;
            AlarmLow = 15;
        }

        /// <summary>
        /// index + 1 &gt; Length is the same test as index &gt;= Length. For example,
        /// GetAddrMeasured(2) = 1864 + 2 × 17 + 2 = 1900. An index of 25 or more returns 0 instead
        /// of an address, so callers must check for 0; every GetAddr method in this class follows
        /// this pattern.
        /// </summary>
        public int GetAddrFlags(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Flags;
        }
        public int GetAddrType(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Type;
        }
        public int GetAddrMeasured(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Measured;
        }
        public int GetAddrAlarmHigh(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + AlarmHigh;
        }
        public int GetAddrDayHigh(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + DayHigh;
        }
        public int GetAddrNightHigh(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + NightHigh;
        }
        public int GetAddrHysteresis(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Hysteresis;
        }
        public int GetAddrNightLow(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + NightLow;
        }
        public int GetAddrDayLow(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + DayLow;
        }
        public int GetAddrAlarmLow(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + AlarmLow;
        }
    }

    /// <summary>
    /// Four one-unit calibration entries, one per index, at 0x8fa to 0x8fd.
    /// </summary>
    public class TempSettings
    {
        public int Offset;
        public int Size;
        public int Length;

        public int Calib;

        public TempSettings()
        {
            Offset = 0x8fa;
            Size = 1;
            Length = 4;

            Calib = 0;
        }

        /// <summary>
        /// For example, GetAddrCalib(3) = 0x8fa + 3 × 1 + 0 = 0x8fd. Index 4 or above returns 0.
        /// </summary>
        public int GetAddrCalib(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Calib;
        }
    }

    /// <summary>
    /// Nine records of 8 units from 0x700 (1792) up to 1863, ending where the Meas table begins at
    /// 1864.
    /// </summary>
    public class RegOut
    {
        public int Offset;
        public int Size;
        public int Length;

        public int OutNo;

        public int Level;
        public int MinLevel;
        public int MaxLevel;
        public int TransTime;
        public int TransCount;

        /// <summary>
        /// TransTime and TransCount start two apart and TransCount ends at the record size of 8, so
        /// each spans two units, while OutNo, Level, MinLevel and MaxLevel take one unit each.
        /// </summary>
        public RegOut()
        {
            Offset = 0x700;
            Size = 8;
            Length = 9;

            OutNo = 0;

            Level = 1;
            MinLevel = 2;
            MaxLevel = 3;
            TransTime = 4;
            TransCount = 6;
        }

        /// <summary>
        /// For example, GetAddrLevel(2) = 1792 + 2 × 8 + 1 = 1809. Any index of 9 or more returns
        /// 0.
        /// </summary>
        public int GetAddrOutNo(int index)
        {
            if (index >= Length) return 0;
            return Offset + index * Size + OutNo;
        }
        public int GetAddrLevel(int index)
        {
            if (index >= Length) return 0;
            return Offset + index * Size + Level;
        }
        public int GetAddrMinLevel(int index)
        {
            if (index >= Length) return 0;
            return Offset + index * Size + MinLevel;
        }
        public int GetAddrMaxLevel(int index)
        {
            if (index >= Length) return 0;
            return Offset + index * Size + MaxLevel;
        }
        public int GetAddrTransTime(int index)
        {
            if (index >= Length) return 0;
            return Offset + index * Size + TransTime;
        }
        public int GetAddrTransCount(int index)
        {
            if (index >= Length) return 0;
            return Offset + index * Size + TransCount;
        }
    }

    /// <summary>
    /// Unlike the other maps, this one is laid out by field: each field is a block of 25 entries,
    /// one per output, and the index steps inside that block. Type and Mode step by SizeSet (1),
    /// and the time fields step by SizeTime (3).
    /// </summary>
    public class OutSettings
    {
        public int Offset;
        public int SizeTime;
        public int SizeSet;
        public int Length;

        public int Type;
        public int Mode;
        public int Day1Start;
        public int Day2Start;
        public int Day3Start;
        public int Day1Stop;
        public int Day2Stop;
        public int Day3Stop;
        public int Work;
        public int Pause;
        public int Timer;
        

        /// <summary>
        /// Relative to Offset, Type covers 0–24 and the three Start blocks cover 25–249, each 75 =
        /// 25 × 3 apart. Mode covers 256–280, the Stop blocks 281–505, and Work, Pause and Timer
        /// 512–736. The last Timer unit is at 2048 + 736 = 2784.
        /// </summary>
        public OutSettings()
        {
            Offset = 0x800;
            SizeTime = 3;
            SizeSet = 1;
            Length = 25;

            Type = 0;
            Mode = 0x100;
            Day1Start = 25;
            Day2Start = 100;
            Day3Start = 175;
            Day1Stop = 281;
            Day2Stop = 356;
            Day3Stop = 431;
            Work = 512;
            Pause = 587;
            Timer = 662;
        }

        public int GetAddrType(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeSet + Type;
        }
        /// <summary>
        /// For example, GetAddrMode(3) = 2048 + 3 × 1 + 256 = 2307.
        /// </summary>
        public int GetAddrMode(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeSet + Mode;
        }
        /// <summary>
        /// For example, GetAddrDay2Start(4) = 2048 + 4 × 3 + 100 = 2160, the fifth 3-unit entry of
        /// the Day2Start block. The time getters below use the same SizeTime stride.
        /// </summary>
        public int GetAddrDay1Start(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Day1Start;
        }
        public int GetAddrDay2Start(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Day2Start;
        }
        public int GetAddrDay3Start(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Day3Start;
        }
        public int GetAddrDay1Stop(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Day1Stop;
        }
        public int GetAddrDay2Stop(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Day2Stop;
        }
        public int GetAddrDay3Stop(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Day3Stop;
        }
        public int GetAddrWork(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Work;
        }
        public int GetAddrPause(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Pause;
        }
        public int GetAddrTimer(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * SizeTime + Timer;
        }
    }

    public class TCalibFlags
    {
        private bool Ph7;
        private bool Ph49;
        private bool Ph9;
        private bool BreakDown;
        private bool EndOfLife;
    }

    /// <summary>
    /// Two calibration records of 15 units from 2786. This follows OutSettings' last unit at 2784
    /// and DataRAMMap.ExtModules at 0xAE1 (2785).
    /// </summary>
    public class PhSettings
    {
        public int Offset;
        public int Size;
        public int Length;

        public int CalibFlags;
        public int Calib7;
        public int Calib49;
        public int CalibDate;
        public int Calib7Offset;
        public int Calib4Offset;
        public int Slope;
        public int ElZero;
        public int Reminder;

        public PhSettings()
        {
            // The gaps between offsets give CalibDate three units; Calib7, Calib49, Slope and
            // ElZero two each; and CalibFlags, Calib7Offset, Calib4Offset and Reminder one each,
            // summing to Size 15.
            Offset = 2786;
            Size = 15;
            Length = 2;

            CalibFlags = 0;
            Calib7 = 1;
            Calib49 = 3;
            CalibDate = 5;
            Calib7Offset = 8;
            Calib4Offset = 9;
            Slope = 10;
            ElZero = 12;
            Reminder = 14;
        }

        /// <summary>
        /// For example, GetAddrSlope(1) = 2786 + 1 × 15 + 10 = 2811. Index 2 or above returns 0, as
        /// in every getter here.
        /// </summary>
        public int GetAddrCalibFlags(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + CalibFlags;
        }
        public int GetAddrCalib7(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Calib7;
        }
        public int GetAddrCalib49(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Calib49;
        }
        public int GetAddrCalibDate(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + CalibDate;
        }
        public int GetAddrCalib7Offset(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Calib7Offset;
        }
        public int GetAddrCalib4Offset(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Calib4Offset;
        }
        public int GetAddrSlope(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Slope;
        }
        public int GetAddrElZero(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + ElZero;
        }
        public int GetAddrReminder(int index)
        {
            if (index + 1 > Length)
            {
                return 0;
            }
            return Offset + index * Size + Reminder;
        }
    }

    /// <summary>
    /// Fixed addresses for single settings rather than indexed tables. Each hour field is followed
    /// by its minute field at the next address, and each nonzero H/L pair uses adjacent addresses
    /// with H first, for example 0x25 and 0x26 or 0xA8 and 0xA9.
    /// </summary>
    public class DataEEPROMMap
    {
        public int sunriseHr = 3;
        public int sunriseMin = 4;
        public int sunsetHr = 5;
        public int sunsetMin = 6;
        public int dayBreakStartHr = 24;
        public int dayBreakStartMin = 25;
        public int dayBreakEndHr = 26;
        public int dayBreakEndMin = 27;
        public int nightBreakStartHr = 28;
        public int nightBreakStartMin = 29;
        public int nightBreakEndHr = 30;
        public int nightBreakEndMin = 31;
        public int lightDelayMin = 7;
        public int nightLight = 17;

        public int tempMaxDayUnit = 0;
        public int tempMaxDayDec = 1;
        public int tempMaxNightUnit = 12;
        public int tempMaxNightDec = 13;
        public int tempMinUnit = 14;
        public int tempMinDec = 15;
        public int tempMinNightUnit = 0;
        public int tempMinNightDec = 0;

        public int tempAlarmHighUnit = 98;
        public int tempAlarmLowUnit = 0;

        public int tempHistDec = 2;
        public int tempCalib16th = 0x6B;

        public int heating = 0xB;
        public int cooling = 0x10;

        public int phMaxHunH = 0x25;
        public int phMaxHunL = 0x26;
        public int phMinHunH = 0xF7;
        public int phMinHunL = 0xF8;

        public int phMaxNightHunH = 0;
        public int phMaxNightHunL = 0;
        public int phMinNightHunH = 0;
        public int phMinNightHunL = 0;

        public int phAlarmHighHunH = 0;
        public int phAlarmHighHunL = 0;
        public int phAlarmLowHunH = 0;
        public int phAlarmLowHunL = 0;

        public int phHistHun = 39;

        public int ph7H = 0xA8;
        public int ph7L = 0xA9;
        public int ph4H = 0xAA;
        public int ph4L = 0xAB;
        public int phTyp = 0xAC;

        /// <summary>
        /// The calibration date takes year, month and day at 132 to 134, with the calibration flags
        /// directly after at 135.
        /// </summary>
        public int phCalibFlags = 135;
        public int phCalibDateYear = 132;
        public int phCalibDateMonth = 133;
        public int phCalibDateDay = 134;
        public int phCalibPeriodMonths = 0xF9;
        public int lcdBri = 8;
        public int lcdBriNight = 0;
        public int timeDaylightSave = 0x88;

        public int rhMaxDay = 0;
        public int rhMaxNight = 0;
        public int rhMinDay = 0;
        public int rhMinNight = 0;
        public int rhHysteresis = 0;
        public int rhAlarmHigh = 0;
        public int rhAlarmLow = 0;

        /// <summary>
        /// Starts empty and has no fixed length, unlike the 25-record tables above.
        /// </summary>
        public List<OutMap> outs = new List<OutMap>();
    }
}
