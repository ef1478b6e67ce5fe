/*
 * Supplies fixed memory addresses for the controller. DataRAMMap holds single addresses as plain
 * integer fields and owns one instance of each indexed map (Meas, OutSettings, RegOut,
 * TempSettings, PhSettings), which compute per-record addresses from their own Offset. DataI2CMap
 * holds the clock register addresses. OutMap groups integer fields for one named output. None of
 * these classes reads or writes memory; they only hold numbers.
 */
namespace ELLETEC
{
    /// <summary>
    /// Integer slots for one named output: work, pause and timer triples, three daily start/stop
    /// windows, a transition pair, and state and type bit pairs. The constructor leaves every
    /// number at zero and Name empty.
    /// </summary>
    public class OutMap
    {
        public string Name;
        public int mode;
        public int workSecH;
        public int workSecM;
        public int workSecL;
        public int pauseSecH;
        public int pauseSecM;
        public int pauseSecL;
        public int timerSecH;
        public int timerSecM;
        public int timerSecL;
        public int daily1StartHr;
        public int daily1StartMin;
        public int daily1StopHr;
        public int daily1StopMin;
        public int daily2StartHr;
        public int daily2StartMin;
        public int daily2StopHr;
        public int daily2StopMin;
        public int daily3StartHr;
        public int daily3StartMin;
        public int daily3StopHr;
        public int daily3StopMin;
        public int transitionSecH;
        public int transitionSecL;
        public int stateReg;
        public int stateBit;
        public int outType;
        public int outTypeBit;

        public OutMap()
        {
            Name = string.Empty;
            mode = 0;
            workSecH = 0;
            workSecM = 0;
            workSecL = 0;
            pauseSecH = 0;
            pauseSecM = 0;
            pauseSecL = 0;
            timerSecH = 0;
            timerSecM = 0;
            timerSecL = 0;
            daily1StartHr = 0;
            daily1StartMin = 0;
            daily1StopHr = 0;
            daily1StopMin = 0;
            daily2StartHr = 0;
            daily2StartMin = 0;
            daily2StopHr = 0;
            daily2StopMin = 0;
            daily3StartHr = 0;
            daily3StartMin = 0;
            daily3StopHr = 0;
            daily3StopMin = 0;
            transitionSecH = 0;
            transitionSecL = 0;
            stateReg = 0;
            stateBit = 0;
            outType = 0;
            outTypeBit = 0;
        }
    }

    /// <summary>
    /// Single addresses are fixed at construction; the sub-map fields give indexed access, where
    /// each GetAddr call adds a record offset to that map's base.
    /// </summary>
    public class DataRAMMap
    {
        public int sunrise = 0x5c;
        public int sunset = 0x5e;
        public int dayBreakStart = 0xA0;
        public int dayBreakEnd = 0xA2;
        public int nightBreakStart = 0xA4;
        public int nightBreakEnd = 0xA6;
        public int lightDelayMin = 0x60;
        public int nightLight = 0x6a;

        /// <summary>
        /// These two have no initializer, so they start at 0, unlike the other address fields here.
        /// </summary>
        public int lcdBri;
        public int lcdBriNight;
        public int timeDaylightSave = 0x168;

        public Meas Measures = new Meas();
        public OutSettings Outputs = new OutSettings();

        public RegOut DimOutputs = new RegOut();

        public TempSettings tempSettings = new TempSettings();
        public PhSettings phSettings = new PhSettings();

        public int adc1 = 0xE4;
        public int adc2 = 0x604;

        public int devReg = 0x56;
        public int flagReg = 0x54;

        public int pwmCounterSecH = 0x6c;
        public int pwmCounterSecL = 0x6d;

        public int hqiTimerMin = 0xe9;

        /// <summary>
        /// Date fields sit at descending addresses, from day at 0x16C down to day of week at 0x169,
        /// and timeDaylightSave sits just below at 0x168.
        /// </summary>
        public int dateDay = 0x16C;
        public int dateMonth = 0x16B;
        public int dateYear = 0x16A;
        public int dateDayOfWeek = 0x169;

        /// <summary>
        /// The time addresses are not in hour-minute-second order: minutes are at 0x3E, hours at
        /// 0x3F and seconds at 0x40.
        /// </summary>
        public int timeHour = 0x3F;
        public int timeMin = 0x3E;
        public int timeSec = 0x40;

        public int CCPR2L = 0x1B;

        /// <summary>
        /// These are three consecutive addresses, minutes first, then the low and high hour parts.
        /// </summary>
        public int lightWorkMin = 0xEA;
        public int lightWorkHrL = 0xEB;
        public int lightWorkHrH = 0xEC;

        public int ExtModules = 0xAE1;

        public bool IsDimmableOutput(int index)

        {
            return false;
        }
    }

    /// <summary>
    /// Adresy rejestrów zegara (BCD) w pamięci I2C sterownika
    /// </summary>
    public class DataI2CMap
    {
        public int timeSecBCD = 0x00;
        public int timeMinBCD = 0x01;
        public int timeHrBCD = 0x02;
        public int dateDayOfWeek = 0x03;
        public int dateDayBCD = 0x04;
        public int dateMonthBCD = 0x05;
        public int dateYearBCD = 0x06;
    }
}
