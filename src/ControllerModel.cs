/*
 * Holds a model of a controller and fills in its hardware configuration by reading RAM cells
 * through a Communication object. The constructor creates empty RAM and I2C address maps, an empty
 * mode list and a new HwConfig. ReadHwConf needs a working connection: it reads the
 * extension-module byte first, then uses those bits to decide which measurement flags to read and
 * which output slots to mark present. Extension methods find outputs and output maps by name, and
 * small types describe output state, connection kinds, weekdays and output letters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLETEC
{
    public class ControllerMemoryMap
    {
        public string type;
        public int numberOfOutputs;
        public List<Mode> modes;
        public DataRAMMap RAM;
        public DataI2CMap I2C;
        public bool soundAlarmSwitch;

        /// <summary>
        /// Stan karty, info o tym co sterownik uzeskał z konfiguracji w ramach komunkacji danych z HW
        /// </summary>
        public HwConfig HwConf;


        /// <summary>
        /// Konstruktor
        /// </summary>
        public ControllerMemoryMap()
        {
            type = "SA-03 ver. 1.50";
            // Twenty-five matches the count of letters A to Y in OutputTag.
            numberOfOutputs = 25;
            modes = new List<Mode>();
            RAM = new DataRAMMap();
            I2C = new DataI2CMap();
            soundAlarmSwitch = false;
            HwConf = new HwConfig();
        }

        /// <summary>
        /// Metoda na podstawie danych w pamięci RAM  controllera SA-03 weryfikuje jego HW config
        /// </summary>
        /// <param name="comm">obiekt komunikacji z płytą S03 </param>
        public void ReadHwConf(Communication comm)
        {
            //moduły rozszerzeń, określają zestaw wyjść 7..12, 13..18, 19..24, pomiarów 1,2,3,4 oraz czy maja wyjścia PH1,PH2,REDOX, CL2 aktywne
            int mods = comm.ReadRAM(RAM.ExtModules);     // (ExtMod3Present, ExtMod2Present, ExtMod1Present)

            // Each of the three low bits of the module byte stands for one extension module. For
            // example, a read value of 0x05 marks modules 1 and 3 present and module 2 absent.
            HwConf.ExtMod1Present = (mods & 0x01) != 0;
            HwConf.ExtMod2Present = (mods & 0x02) != 0;
            HwConf.ExtMod3Present = (mods & 0x04) != 0;

            // Flags at indexes 0, 1, 4 and 6 are read on every call. Bit 0 of each flag byte
            // decides whether that sensor counts as present, so a value of 0x03 gives true and
            // 0x02 gives false.
            HwConf.MeasFlags[0] = comm.ReadRAM(RAM.Measures.GetAddrFlags(0));
            HwConf.Term1Present = ((HwConf.MeasFlags[0] & 0x01) != 0);
            HwConf.MeasFlags[1] = comm.ReadRAM(RAM.Measures.GetAddrFlags(1));
            HwConf.Term2Present = ((HwConf.MeasFlags[1] & 0x01) != 0);
            HwConf.MeasFlags[4] = comm.ReadRAM(RAM.Measures.GetAddrFlags(4));
            HwConf.Ph1Present = ((HwConf.MeasFlags[4] & 0x01) != 0);
            HwConf.MeasFlags[6] = comm.ReadRAM(RAM.Measures.GetAddrFlags(6));
            HwConf.RhPresent = ((HwConf.MeasFlags[6] & 0x01) != 0);


            // 7, 8, 9, 10, 11, 12
            if (HwConf.ExtMod1Present)
            {
                //zmienne do wyjsc 7-12
                HwConf.Outputs[7].Present = true;
                HwConf.Outputs[8].Present = true;
                HwConf.Outputs[9].Present = true;
                HwConf.Outputs[10].Present = true;
                HwConf.Outputs[11].Present = true;
                HwConf.Outputs[12].Present = true;
            }
            else
            {
                // Both branches assign every slot in the range. A module missing on this call
                // therefore clears its outputs instead of leaving them marked present from an
                // earlier call.
                HwConf.Outputs[7].Present = false;
                HwConf.Outputs[8].Present = false;
                HwConf.Outputs[9].Present = false;
                HwConf.Outputs[10].Present = false;
                HwConf.Outputs[11].Present = false;
                HwConf.Outputs[12].Present = false;
            }

            //13, 14, 15, 16, 17, 18
            if (HwConf.ExtMod2Present)
            {
                // These three flags are read only when module 2 is fitted. With the module absent,
                // MeasFlags[2], [3] and [5] keep the values they held before, while the matching
                // Present booleans are forced false in the else branch.
                HwConf.MeasFlags[2] = comm.ReadRAM(RAM.Measures.GetAddrFlags(2));
                HwConf.Term3Present = ((HwConf.MeasFlags[2] & 0x01) != 0);
                HwConf.MeasFlags[3] = comm.ReadRAM(RAM.Measures.GetAddrFlags(3));
                HwConf.Term4Present = ((HwConf.MeasFlags[3] & 0x01) != 0);
                HwConf.MeasFlags[5] = comm.ReadRAM(RAM.Measures.GetAddrFlags(5));
                HwConf.Ph2Present = ((HwConf.MeasFlags[5] & 0x01) != 0);

                // Redox is set false in both branches, so nothing in this method ever reports it
                // present.
                HwConf.RedoxPresent = false;

                //zmienne do wyjsc 13-18
                HwConf.Outputs[13].Present = true;
                HwConf.Outputs[14].Present = true;
                HwConf.Outputs[15].Present = true;
                HwConf.Outputs[16].Present = true;
                HwConf.Outputs[17].Present = true;
                HwConf.Outputs[18].Present = true;
            }
            else
            {
                HwConf.Ph2Present = false;
                HwConf.RedoxPresent = false;
                HwConf.Term3Present = false;
                HwConf.Term4Present = false;

                HwConf.Outputs[13].Present = false;
                HwConf.Outputs[14].Present = false;
                HwConf.Outputs[15].Present = false;
                HwConf.Outputs[16].Present = false;
                HwConf.Outputs[17].Present = false;
                HwConf.Outputs[18].Present = false;
            }

            //19, 20, 21, 22, 23, 24
            if (HwConf.ExtMod3Present)
            {
                //zmienne do wyjsc 19-24
                HwConf.Outputs[19].Present = true;
                HwConf.Outputs[20].Present = true;
                HwConf.Outputs[21].Present = true;
                HwConf.Outputs[22].Present = true;
                HwConf.Outputs[23].Present = true;
                HwConf.Outputs[24].Present = true;
            }
            else
            {
                HwConf.Outputs[19].Present = false;
                HwConf.Outputs[20].Present = false;
                HwConf.Outputs[21].Present = false;
                HwConf.Outputs[22].Present = false;
                HwConf.Outputs[23].Present = false;
                HwConf.Outputs[24].Present = false;
            }
        }
    }

    public static class ListExt
    {
        /// <summary>
        /// Compares Name with ordinal string equality, so matching is case-sensitive. It returns
        /// false for an empty list.
        /// </summary>
        public static bool Exists(this List<Output> list, string s)
        {
            return list.Exists(x => x.Name == s);
        }

        /// <summary>
        /// Returns the first output whose Name equals s, or the default value of Output when none
        /// matches. Callers can check with Exists first.
        /// </summary>
        public static Output Get(this List<Output> list, string s)
        {
            return list.Find(x => x.Name == s);
        }

        /// <summary>
        /// Works like the Output overload: it returns the first match or the default value.
        /// </summary>
        public static OutMap Get(this List<OutMap> list, String s)
        {
            return list.Find(x => x.Name == s);
        }
    }

    public class ListOutMap : List<OutMap>
    {
        /// <summary>
        /// Adds no members, so it behaves as a List&lt;OutMap&gt; and the Get extension above
        /// applies to it.
        /// </summary>
        public ListOutMap() { }
    }

    /// <summary>
    /// Per-output state kept in HwConf.Outputs. ReadHwConf in this file writes only Present.
    /// </summary>
    public class DataRecordOutputs
    {
        /// <summary>
        /// = 1 output present, = 0 not
        /// </summary>
        public bool Present;

        /// <summary>
        /// = 1 output ON, = 0 off
        /// </summary>
        public bool On;

        /// <summary>
        /// = 1 output dimmable, = 0 not
        /// </summary>
        public bool Dimmable;

        /// <summary>
        /// Output power using PWM
        /// </summary>
        public int Percent;
    }

    public enum ConnectionType
    {
        /// <summary>
        /// Zero is the no-connection state, so a default-initialised field of this type reads as
        /// NOT_CONNECTED.
        /// </summary>
        NOT_CONNECTED = 0,
        COM = 1,
        USB = 2
    }

    public enum DayOfWeek
    {
        /// <summary>
        /// Numbering starts at 1, so pn is 1 and nd is 7, and a zero value has no named member.
        /// Inside this namespace the name DayOfWeek resolves to this enum rather than
        /// System.DayOfWeek.
        /// </summary>
        pn = 1,
        wt,
        śr,
        cz,
        pt,
        so,
        nd
    }

    /// <summary>
    /// Wyjścia A..Y, A = 0, w kolejności HwConf.Outputs
    /// </summary>
    public enum OutputTag
    {
        /// <summary>
        /// Numbering starts at 0, so casting a tag to int gives an index from 0 (A) to 24 (Y).
        /// </summary>
        A = 0, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y
    }

    /// <summary>
    /// Has the same shape as EventHandler: a sender plus EventArgs.
    /// </summary>
    public delegate void RefreshData(object sender, EventArgs e);
}
