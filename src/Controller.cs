/*
 * Defines the main controller form: its Windows Forms control fields, the Win32 device-change
 * message codes, and the startup and teardown code. The constructor builds the controls, then
 * creates the shared helpers (the Communication object, memory map, measurement record, settings
 * and alarm text buffer). Next it restores the connection and logging options from the application
 * settings and derives the logging interval. It fills the connection list with the ports reported
 * by the Communication object. If auto-connect is enabled and a controller is found, it shows that
 * port, loads the controller and switches the connect button's caption. Dispose releases the
 * designer component container before the base form cleans up.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ELLETEC
{
    public partial class Controller : Form
    {
        /// <summary>
        /// WM_DEVICECHANGE is the Win32 message id sent to top-level windows when the device
        /// configuration changes; the DBT_ values below are event codes that arrive in its wParam,
        /// so they are only meaningful alongside this message id.
        /// </summary>
        internal const uint WM_DEVICECHANGE = 0x0219;    //see msdn site
        /// <summary>
        /// Event code for a device or media that has been inserted and is now available.
        /// </summary>
        internal const uint DBT_DEVICEARRIVAL = 0x8000;
        /// <summary>
        /// Event codes 0x8003 and 0x8004 mark a removal that is about to happen and one that has
        /// finished; the port is only really gone after the second.
        /// </summary>
        internal const uint DBT_DEVICEREMOVEPENDING = 0x8003;
        internal const uint DBT_DEVICEREMOVECOMPLETE = 0x8004;
        /// <summary>
        /// Event code for a change in the current hardware configuration, for example docking or
        /// undocking.
        /// </summary>
        internal const uint DBT_CONFIGCHANGED = 0x0018;
        /// <summary>
        /// Event code for a device added to or removed from the system; this message carries no
        /// device details in lParam.
        /// </summary>
        internal const uint DBT_DEVNODES_CHANGED = 0x0007;

        /// <summary>
        /// Designer container for non-visual components; Dispose releases it and everything it
        /// holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Connection list; the constructor adds the available device ports to it and, on a
        /// successful auto-connect, sets its text to the port that was found.
        /// </summary>
        private System.Windows.Forms.ComboBox połączenie;
        private System.Windows.Forms.TabControl Sterownik;
        private System.Windows.Forms.TabPage Pomiar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label elekt1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label temp1;
        private System.Windows.Forms.TabPage Światło;
        private System.Windows.Forms.GroupBox oswietlenie;
        private System.Windows.Forms.Button zeruj;
        private System.Windows.Forms.Label czas_pr_lamp;
        private System.Windows.Forms.Label czas_pra_lamp;
        private System.Windows.Forms.Label opóźnienie;
        private System.Windows.Forms.NumericUpDown opóźnienie_min;
        private System.Windows.Forms.Label kon_prz_noc_txt;
        private System.Windows.Forms.Label pocz_prz_noc_txt;
        private System.Windows.Forms.Label zmierzch_txt;
        private System.Windows.Forms.Label kon_prz_dzień_txt;
        private System.Windows.Forms.Label pocz_prz_dzien_txt;
        private System.Windows.Forms.Label świt_txt;
        private System.Windows.Forms.TabPage Temperatura;
        private System.Windows.Forms.GroupBox group_temperatura;
        private System.Windows.Forms.Label label_kalibracja;
        private System.Windows.Forms.NumericUpDown kalibracja;
        private System.Windows.Forms.Label label_alarm;
        private System.Windows.Forms.NumericUpDown temp_alarm_powyżej;
        private System.Windows.Forms.Label label_histereza;
        private System.Windows.Forms.NumericUpDown histereza;
        private System.Windows.Forms.Label label_temp_max;
        private System.Windows.Forms.NumericUpDown temp_max;
        private System.Windows.Forms.Label label_temp_noc;
        private System.Windows.Forms.NumericUpDown termo_noc;
        private System.Windows.Forms.Label label_temp_minim;
        private System.Windows.Forms.NumericUpDown termo_dzień;
        private System.Windows.Forms.TabPage Odczyn_pH;
        private System.Windows.Forms.TabPage Wyjścia;
        private System.Windows.Forms.RadioButton wyj_H;
        private System.Windows.Forms.RadioButton wyj_G;
        private System.Windows.Forms.RadioButton wyj_F;
        private System.Windows.Forms.RadioButton wyj_E;
        private System.Windows.Forms.RadioButton wyj_D;
        private System.Windows.Forms.RadioButton wyj_C;
        private System.Windows.Forms.RadioButton wyj_B;
        private System.Windows.Forms.RadioButton wyj_A;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown licznik_dni;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown przerwa_dni;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown praca_dni;
        private System.Windows.Forms.ComboBox tryb;
        private System.Windows.Forms.TabPage Ustawienia;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown sekundy;
        private System.Windows.Forms.NumericUpDown minuty;
        private System.Windows.Forms.NumericUpDown godzina;
        private System.Windows.Forms.Button ustaw_teraz;
        private System.Windows.Forms.DateTimePicker data;
        private System.Windows.Forms.NumericUpDown jasność_ekr;
        private System.Windows.Forms.Label napis_podświetlenie;
        private System.Windows.Forms.CheckBox zmiana_czasu;
        private System.Windows.Forms.Label napis_godzina;
        private System.Windows.Forms.Label napis_data;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox Wyjście;
        /// <summary>
        /// Connect button; the constructor changes its caption only when auto-connect finds a
        /// controller.
        /// </summary>
        private System.Windows.Forms.Button połącz;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.RadioButton wyj_R;
        private System.Windows.Forms.Label label_tryb;
        private System.Windows.Forms.Label label_alarm_poniżej;
        private System.Windows.Forms.NumericUpDown temp_alarm_poniżej;
        private System.Windows.Forms.Label label_przejście;
        private System.Windows.Forms.Label label_napięcie;
        private System.Windows.Forms.GroupBox kalibracja_ph;
        private System.Windows.Forms.TextBox pomiar_ph;
        private System.Windows.Forms.TextBox nachyl;
        private System.Windows.Forms.TextBox pomiar_ph_adc;
        private System.Windows.Forms.Label label_ph_pomiar;
        private System.Windows.Forms.Label label_nachylenie;
        private System.Windows.Forms.TextBox dac_ph4;
        private System.Windows.Forms.Label label_nachylenie_jednostki;
        private System.Windows.Forms.TextBox dac_ph7;
        private System.Windows.Forms.Button kal_ph7;
        private System.Windows.Forms.CheckBox ph9;
        private System.Windows.Forms.Button kal_ph4;
        private System.Windows.Forms.Label label_dac_ph4;
        private System.Windows.Forms.Label label_dac_ph7;
        private System.Windows.Forms.GroupBox ph;
        private System.Windows.Forms.Label label_alarm_ph_poniżej;
        private System.Windows.Forms.NumericUpDown ph_alarm_pon;
        private System.Windows.Forms.Label label_alarm_ph_powyzej;
        private System.Windows.Forms.NumericUpDown ph_alarm_pow;
        private System.Windows.Forms.Label label_ph_hist;
        private System.Windows.Forms.NumericUpDown ph_hist;
        private System.Windows.Forms.Label min_ph;
        private System.Windows.Forms.Label maks_ph;
        private System.Windows.Forms.NumericUpDown ph_min;
        private System.Windows.Forms.NumericUpDown ph_maks;
        private System.Windows.Forms.Label label_ph_dom_7;
        private System.Windows.Forms.Label label_ph_dom_4;
        private System.Windows.Forms.TextBox napięcie;
        private System.Windows.Forms.Label label_r;
        private System.Windows.Forms.Label label_h;
        private System.Windows.Forms.Label label_g;
        private System.Windows.Forms.Label label_f;
        private System.Windows.Forms.Label label_e;
        private System.Windows.Forms.Label label_d;
        private System.Windows.Forms.Label label_c;
        private System.Windows.Forms.Label label_b;
        private System.Windows.Forms.Label label_a;
        private System.Windows.Forms.GroupBox group_czas;
        private System.Windows.Forms.Label label_pora;
        private System.Windows.Forms.GroupBox group_wyjścia;
        private System.Windows.Forms.GroupBox group_ph;
        private System.Windows.Forms.GroupBox group_temp;
        private System.Windows.Forms.GroupBox alarmy;
        private System.Windows.Forms.Label label_alarmy;
        private System.Windows.Forms.Label label_t1;
        private System.Windows.Forms.Label label_nocne;
        private System.Windows.Forms.Label label_dzienne;
        private System.Windows.Forms.Label label_ph_komunikat;
        private System.Windows.Forms.Label label_temp_komunikat;
        private System.Windows.Forms.TextBox data_kalib;
        private System.Windows.Forms.Label label_data_kalib;
        private System.Windows.Forms.Label label_ph_kalib_komunikat;
        /// <summary>
        /// Restored from the auto_connect setting at startup; together with SearchController it
        /// decides whether the constructor connects on its own.
        /// </summary>
        private System.Windows.Forms.CheckBox auto_połącz;
        /// <summary>
        /// Restored from the auto_reconnect setting at startup.
        /// </summary>
        private System.Windows.Forms.CheckBox wznów;
        private System.Windows.Forms.TextBox stan;
        private System.Windows.Forms.Label label_stan;
        private System.Windows.Forms.CheckBox liczniki_edycja;
        private System.Windows.Forms.Button liczniki_zapisz;
        private System.Windows.Forms.GroupBox group_dobowe;
        private System.Windows.Forms.GroupBox group_liczniki;
        private System.Windows.Forms.GroupBox group_ekran;
        private System.Windows.Forms.GroupBox group_data_czas;
        private System.Windows.Forms.Button reset;
        private System.Windows.Forms.TabPage Wilgotność;
        private System.Windows.Forms.GroupBox rh;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_proc1;
        private System.Windows.Forms.Label label_ww_hist;
        private System.Windows.Forms.NumericUpDown ww_histereza;
        private System.Windows.Forms.Label label_noc;
        private System.Windows.Forms.NumericUpDown ww_min_noc;
        private System.Windows.Forms.Label label_dzień;
        private System.Windows.Forms.NumericUpDown ww_max_noc;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label_ww_max_dzien;
        private System.Windows.Forms.NumericUpDown ww_min_dzień;
        private System.Windows.Forms.NumericUpDown ww_max_dzień;
        private System.Windows.Forms.GroupBox group_alarm_temp;
        private System.Windows.Forms.Label label_temp_dzień;
        private System.Windows.Forms.NumericUpDown temp_max_noc;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label_stC1;
        private System.Windows.Forms.GroupBox group_alarmy_wilg;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown ww_alarm_niski;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown ww_alarm_wysoki;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label49;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox Alarmy_ph;
        private System.Windows.Forms.NumericUpDown ph_min_noc;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown ph_maks_noc;
        private System.Windows.Forms.NumericUpDown jasność_ekr_noc;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox alarm_dzwięk_grupa;
        private System.Windows.Forms.CheckBox alarm_dźwięk;
        private System.Windows.Forms.TabPage aktualizacja;
        private System.Windows.Forms.Button aktualizacja_znajdź;
        private System.Windows.Forms.Label aktualizacja_plik;
        private System.Windows.Forms.TextBox nazwa_pliku;
        private System.Windows.Forms.OpenFileDialog aktualizacja_openFileDialog;
        private System.Windows.Forms.Label label_programuj;
        private System.Windows.Forms.Label label_ładuj;
        private System.Windows.Forms.Button aktualizacja_programuj;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_mies;
        private System.Windows.Forms.NumericUpDown przyp_kalib_mies;
        private System.Windows.Forms.Label label_przypom_kal;
        private System.Windows.Forms.TabPage Rejestrator;
        /// <summary>
        /// Group box whose Enabled state the constructor sets from the restored EnableLogging
        /// checkbox.
        /// </summary>
        private System.Windows.Forms.GroupBox Logger;
        /// <summary>
        /// Restored from the logging setting; its value then sets Logger.Enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox EnableLogging;
        private System.Windows.Forms.ComboBox logging_interval_unit;
        private System.Windows.Forms.Label rejestracja;
        private System.Windows.Forms.Label rejestrator_naza_pliku;
        private System.Windows.Forms.TextBox logging_file_name;
        private System.Windows.Forms.NumericUpDown logging_interval;
        private System.Windows.Forms.Button Logging_browse;
        private System.Windows.Forms.OpenFileDialog LoggerFileDialog;
        private System.Windows.Forms.CheckBox logger_file_name_auto;
        private System.Windows.Forms.Label typ_lampy;
        private System.Windows.Forms.ComboBox TypLampy;
        private System.Windows.Forms.Label zima_lato;
        private System.Windows.Forms.Button ph_Zero;
        private System.Windows.Forms.RadioButton wyj_I;
        private System.Windows.Forms.RadioButton wyj_Y;
        private System.Windows.Forms.RadioButton wyj_X;
        private System.Windows.Forms.RadioButton wyj_W;
        private System.Windows.Forms.RadioButton wyj_V;
        private System.Windows.Forms.RadioButton wyj_U;
        private System.Windows.Forms.RadioButton wyj_T;
        private System.Windows.Forms.RadioButton wyj_S;
        private System.Windows.Forms.RadioButton wyj_Q;
        private System.Windows.Forms.RadioButton wyj_P;
        private System.Windows.Forms.RadioButton wyj_O;
        private System.Windows.Forms.RadioButton wyj_N;
        private System.Windows.Forms.RadioButton wyj_M;
        private System.Windows.Forms.RadioButton wyj_L;
        private System.Windows.Forms.RadioButton wyj_K;
        private System.Windows.Forms.RadioButton wyj_J;
        private System.Windows.Forms.DateTimePicker swit;
        private System.Windows.Forms.DateTimePicker zmierzch;
        private System.Windows.Forms.DateTimePicker kon_prz_dz;
        private System.Windows.Forms.DateTimePicker pocz_prz_dz;
        private System.Windows.Forms.DateTimePicker pocz_prz_noc;
        private System.Windows.Forms.DateTimePicker kon_prz_noc;
        private System.Windows.Forms.DateTimePicker dobowe3_do;
        private System.Windows.Forms.DateTimePicker dobowe3_od;
        private System.Windows.Forms.DateTimePicker dobowe2_do;
        private System.Windows.Forms.DateTimePicker dobowe1_do;
        private System.Windows.Forms.DateTimePicker dobowe2_od;
        private System.Windows.Forms.DateTimePicker dobowe1_od;
        private System.Windows.Forms.DateTimePicker przejście;
        private System.Windows.Forms.DateTimePicker przerwa;
        private System.Windows.Forms.DateTimePicker praca;
        private System.Windows.Forms.DateTimePicker licznik;
        private System.Windows.Forms.Label label_y;
        private System.Windows.Forms.Label label_x;
        private System.Windows.Forms.Label label_w;
        private System.Windows.Forms.Label label_v;
        private System.Windows.Forms.Label label_u;
        private System.Windows.Forms.Label label_t;
        private System.Windows.Forms.Label label_s;
        private System.Windows.Forms.Label label_q;
        private System.Windows.Forms.Label label_p;
        private System.Windows.Forms.Label label_o;
        private System.Windows.Forms.Label label_n;
        private System.Windows.Forms.Label label_m;
        private System.Windows.Forms.Label label_l;
        private System.Windows.Forms.Label label_k;
        private System.Windows.Forms.Label label_j;
        private System.Windows.Forms.Label label_i;
        private System.Windows.Forms.Label temp4;
        private System.Windows.Forms.Label temp3;
        private System.Windows.Forms.Label temp2;
        private System.Windows.Forms.Label label_t4no;
        private System.Windows.Forms.Label label_t3no;
        private System.Windows.Forms.Label label_t2no;
        private System.Windows.Forms.Label label_t1no;
        private System.Windows.Forms.Label label_t4;
        private System.Windows.Forms.Label label_t3;
        private System.Windows.Forms.Label label_t2;
        private System.Windows.Forms.Label label_e2;
        private System.Windows.Forms.Label label_e1;
        private System.Windows.Forms.Label label_e2no;
        private System.Windows.Forms.Label label_e1no;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label elekt2;
        private System.Windows.Forms.GroupBox Czujnik;
        private System.Windows.Forms.RadioButton temp_sensor_4;
        private System.Windows.Forms.RadioButton temp_sensor_3;
        private System.Windows.Forms.RadioButton temp_sensor_2;
        private System.Windows.Forms.RadioButton temp_sensor_1;
        private System.Windows.Forms.GroupBox ph_sens_select;
        private System.Windows.Forms.RadioButton ph_sens_2;
        private System.Windows.Forms.RadioButton ph_sens_1;
        private System.Windows.Forms.Label label_temp_kalib;

        /// <summary>
        /// Communication object, built with this form as its argument; it supplies the port list,
        /// the controller search, the port name and the Connected state.
        /// </summary>
        private Communication comm;
        /// <summary>
        /// Created in the constructor, so it is non-null once the form has been built.
        /// </summary>
        private ControllerMemoryMap map;
        private DataRecord _measure;
        private Settings _settings;
        private string[] _plikHex;
        private bool _log;
        /// <summary>
        /// Logging interval computed by GetInterval at startup, after the interval value and unit
        /// controls have been restored.
        /// </summary>
        private TimeSpan _interval;
        private DateTime _lastLog;
        private RefreshData g;
        private bool _firstFill;
        /// <summary>
        /// Output indicator labels in letter order a through y, 25 entries, so index 0 is label_a
        /// and index 24 is label_y; the array copies the label references that exist when the
        /// constructor runs.
        /// </summary>
        private Label[] outInd;
        /// <summary>
        /// Alarm text buffer; it is created empty in the constructor and is never null afterwards.
        /// </summary>
        private StringBuilder _alarmy;

        /// <summary>
        /// Stan połączenia ze sterownikiem
        /// </summary>
        private bool Connected
        {
            // Reads comm.Connected on every access rather than caching it, so the property always
            // reflects the Communication object's current state.
            get { return comm.Connected; }
        }

        /// <summary>
        /// Restores the saved options and connects automatically when asked to. If no controller is
        /// found, the form opens unconnected with the port list filled.
        /// </summary>
        public Controller()
        {
            // This must come before every use of the control fields below; outInd copies the label
            // references at the moment it is built, and the settings assignments dereference the
            // checkboxes and numeric fields.
            InitializeComponent();

            // Helpers are created right after the controls and before any call into comm further
            // down, because GetAvailableDevicePorts and SearchController both go through this
            // instance.
            comm = new Communication(this);
            map = new ControllerMemoryMap();
            _measure = new DataRecord();
            _settings = new Settings();
            _alarmy = new StringBuilder();
            // Builds the 25 indicator labels into a single array so the labels can be reached by
            // index, with the order fixed here: a through y.
            outInd = new Label[] { label_a, label_b, label_c, label_d, label_e, label_f, label_g, label_h, label_i,
                label_j, label_k, label_l, label_m, label_n, label_o, label_p, label_q, label_r, label_s, label_t,
                label_u, label_v, label_w, label_x, label_y };

            // zapisane opcje
            auto_połącz.Checked = Properties.Settings.Default.auto_connect;
            // Each restored value comes from Properties.Settings.Default, the application's user
            // settings store, and is written straight into the matching control.
            wznów.Checked = Properties.Settings.Default.auto_reconnect;
            // A NumericUpDown throws ArgumentOutOfRangeException when its Value is set outside
            // Minimum..Maximum, so a stored interval must fall within the control's range.
            logging_interval.Value = Properties.Settings.Default.logging_interval;
            logging_interval_unit.Text = Properties.Settings.Default.logging_unit;
            logger_file_name_auto.Checked = Properties.Settings.Default.logging_auto_name;
            // Runs after the interval, unit and auto-name controls already hold their restored
            // values, and before logging itself is switched on.
            GenerateLogFileName();
            EnableLogging.Checked = Properties.Settings.Default.logging;
            // Makes the logging group box's enabled state match the restored checkbox at startup.
            Logger.Enabled = EnableLogging.Checked;
            // Computed last among the logging steps, once both the interval value and its unit
            // have been restored.
            _interval = GetInterval();

            // Adds the ports reported at construction time; AddRange appends them after any items
            // the designer already placed in the list.
            połączenie.Items.AddRange(comm.GetAvailableDevicePorts().ToArray());

            // The && short-circuits, so SearchController is called only when auto-connect is
            // checked; with auto-connect off, no search is made and the form opens disconnected.
            if (auto_połącz.Checked && comm.SearchController())
            {
                // Shows the port the search settled on, so the list's text matches the device
                // actually in use.
                połączenie.Text = comm.DevicePortName;
                // Called only after a successful search, so the controller is loaded only when a
                // port has been found.
                WczytajSterownik();
                // Changes the button caption only on this successful auto-connect path; otherwise
                // the designer's caption stays.
                połącz.Text = "Rozłącz";
            }
        }

        /// <summary>
        /// Standard form disposal: the component container is released only when disposing is true,
        /// meaning the call came from Dispose rather than from a finalizer, and the base class then
        /// disposes the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form for which no component container was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, whatever disposing is, so the base Form can release its own window and
            // control resources.
            base.Dispose(disposing);
        }
    }
}
