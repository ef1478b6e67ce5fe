/*
 * Holds one snapshot of the controller's state and renders it as tab-separated text, ToString a
 * data row and HeaderString the matching column names. Both walk the measure and output arrays in
 * the same order and emit columns only for entries whose Present flag is set, so a header and a
 * row line up when built from records with the same flags. Every field, the last included, ends
 * with a tab before the line break.
 */
using System;
using System.Text;

namespace ELLETEC
{
    /// <summary>
    /// One measurement channel; DataRecord prints its value and writes each of the four flags as a
    /// tak/nie column.
    /// </summary>
    public class DataRecordMeasure
    {
        public bool Present;
        public bool Rise;
        public bool Lower;
        public bool AlarmHigh;
        public bool AlarmLow;
        /// <summary>
        /// Printed with one decimal for channels 0 to 3 and 6, two for 4 and 5, and the default
        /// format for 7, using the current culture's separator: 7.123 on channel 4 prints as 7.12
        /// or 7,12.
        /// </summary>
        public decimal CurrValue;
    }

    public class DataRecord
    {
        public DateTime dateAndTime;
        public int dateDayOfWeek;
        public int powerOnDelay;
        public bool day;
        public bool lightDay;
        public bool lightNight;
        public bool alarmCalibrationOutOfDate;
        /// <summary>
        /// Nine channels; by HeaderString's labels 0 to 3 are temperatures, 4 and 5 pH, 6 humidity
        /// and 7 redox, and index 8 has no value column.
        /// </summary>
        public DataRecordMeasure[] measure;
        public DataRecordOutputs[] output;

        public bool Enabled { get; set; }
        public bool RhOutOfRange { get; set; }

        public DataRecord()
        {
            Enabled = false;
            RhOutOfRange = false;

            // A new record carries the local time of its construction and has every measurement
            // channel absent, so its row holds only the date and the four fixed columns besides
            // any present outputs.
            dateAndTime = DateTime.Now;
            dateDayOfWeek = 0;
            powerOnDelay = 0;
            day = true;
            lightDay = false;
            lightNight = false;
            alarmCalibrationOutOfDate = false;


            output = new DataRecordOutputs[25];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = new DataRecordOutputs();
            }

            measure = new DataRecordMeasure[9];
            for (int i = 0; i < measure.Length; i++)
            {
                measure[i] = new DataRecordMeasure();
            }
        }
        /// <summary>
        /// Row order: date, values of present channels 0 to 7, the delay and three light/day
        /// columns, flags of present channels, then states of present outputs.
        /// </summary>
        public string ToString()
        {
            StringBuilder sb = new StringBuilder();



            sb.Append(dateAndTime.ToString() + "\t");
            if (measure[0].Present)
                sb.Append(measure[0].CurrValue.ToString("F1") + "\t");
            if (measure[1].Present)
                sb.Append(measure[1].CurrValue.ToString("F1") + "\t");
            if (measure[2].Present)
                sb.Append(measure[2].CurrValue.ToString("F1") + "\t");
            if (measure[3].Present)
                sb.Append(measure[3].CurrValue.ToString("F1") + "\t");
            if (measure[4].Present)
                sb.Append(measure[4].CurrValue.ToString("F2") + "\t");
            if (measure[5].Present)
                sb.Append(measure[5].CurrValue.ToString("F2") + "\t");
            if (measure[6].Present)
                sb.Append(measure[6].CurrValue.ToString("F1") + "\t");
            if (measure[7].Present)
                sb.Append(measure[7].CurrValue.ToString() + "\t");



            sb.Append(powerOnDelay.ToString() + "\t");
            sb.Append((day ? "dzień" : "noc") + "\t");
            sb.Append((lightDay ? "tak" : "nie") + "\t");
            sb.Append((lightNight ? "tak" : "nie") + "\t");

            // Goes over all nine channels in index order, matching the order of HeaderString's
            // flag groups.
            for (int i = 0; i < measure.Length; i++)
            {
                if (measure[i].Present)
                {
                    sb.Append((measure[i].Rise ? "tak" : "nie") + "\t");
                    sb.Append((measure[i].Lower ? "tak" : "nie") + "\t");
                    sb.Append((measure[i].AlarmHigh ? "tak" : "nie") + "\t");
                    sb.Append((measure[i].AlarmLow ? "tak" : "nie") + "\t");
                    // pH channels 4 and 5 each add a column from the one shared calibration flag,
                    // inverted so an out-of-date calibration prints nie; with both present it
                    // appears twice.
                    if ((i == 4) || (i == 5))
                    {
                        sb.Append((alarmCalibrationOutOfDate ? "nie" : "tak") + "\t");
                    }
                }
            }

            for (int i = 0; i < output.Length; i++)
            {
                if (output[i].Present)
                {
                    sb.Append((output[i].On ? "Wł" : "Wył") + "\t");
                }
            }

            sb.AppendLine();
            return sb.ToString();
        }

        public string HeaderString
        {
            get
            {
                StringBuilder headerSb = new StringBuilder();

                headerSb.Append("Data i czas" + "\t");

                if (measure[0].Present)
                    headerSb.Append("T1" + "\t");
                if (measure[1].Present)
                    headerSb.Append("T2" + "\t");
                if (measure[2].Present)
                    headerSb.Append("T3" + "\t");
                if (measure[3].Present)
                    headerSb.Append("T4" + "\t");
                if (measure[4].Present)
                    headerSb.Append("pH1" + "\t");
                if (measure[5].Present)
                    headerSb.Append("pH2" + "\t");
                if (measure[6].Present)
                    headerSb.Append("%RH" + "\t");
                if (measure[7].Present)
                    headerSb.Append("mV" + "\t");

                headerSb.Append("Opóźnienie włączenia lamp" + "\t");
                headerSb.Append("Dzień" + "\t");
                headerSb.Append("Oświetlenie dzienne" + "\t");
                headerSb.Append("Oświetlenie nocne" + "\t");


                // The counter runs 1 to 4 to number the labels, so measure[i - 1] maps label 1 to
                // channel 0; the pH loop below maps 1 and 2 to channels 4 and 5 through i + 3.
                for (int i = 1; i <= 4; i++)
                {
                    if (measure[i - 1].Present)
                    {
                        headerSb.Append("Grzanie " + i.ToString() + "\t");
                        headerSb.Append("Chłodzenie " + i.ToString() + "\t");
                        headerSb.Append("Temp. " + i.ToString() + " za wysoka" + "\t");
                        headerSb.Append("Temp. " + i.ToString() + " za niska" + "\t");
                    }
                }

                for (int i = 1; i <= 2; i++)
                {
                    if (measure[i + 3].Present)
                    {
                        headerSb.Append("Ponoszenie pH " + i.ToString() + "\t");
                        headerSb.Append("Obniżanie pH " + i.ToString() + "\t");
                        headerSb.Append("pH " + i.ToString() + " za wysokie" + "\t");
                        headerSb.Append("pH " + i.ToString() + " za niskie" + "\t");
                        headerSb.Append("kalibracja aktualna" + "\t");
                    }
                }

                if (measure[6].Present)
                {
                    headerSb.Append("Nawilżanie" + "\t");
                    headerSb.Append("Osuszanie" + "\t");
                    headerSb.Append("Wilgotność za wysoka" + "\t");
                    headerSb.Append("Wilgotność za niska" + "\t");
                }

                if (measure[7].Present)
                {
                    headerSb.Append("Podnieś redox" + "\t");
                    headerSb.Append("Obniż redox" + "\t");
                    headerSb.Append("Redox za wysoki" + "\t");
                    headerSb.Append("Redox za niski" + "\t");
                }

                // The letter advances for every output, present or not, so each letter names a
                // fixed index: with only outputs 0 and 2 present the columns read Wyjście A and
                // Wyjście C.
                char outChar = 'A';

                for (int i = 0; i < output.Length; i++)
                {
                    if (output[i].Present)
                    {
                        headerSb.Append("Wyjście " + outChar + "\t");
                    }
                    outChar++;
                }

                headerSb.AppendLine();
                return headerSb.ToString();
            }
        }
    }
}
