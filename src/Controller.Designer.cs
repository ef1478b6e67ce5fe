namespace ELLETEC
{
    partial class Controller
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.połączenie = new System.Windows.Forms.ComboBox();
            this.Sterownik = new System.Windows.Forms.TabControl();
            this.Pomiar = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.elekt1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.temp1 = new System.Windows.Forms.Label();
            this.Światło = new System.Windows.Forms.TabPage();
            this.oswietlenie = new System.Windows.Forms.GroupBox();
            this.zeruj = new System.Windows.Forms.Button();
            this.czas_pr_lamp = new System.Windows.Forms.Label();
            this.czas_pra_lamp = new System.Windows.Forms.Label();
            this.opóźnienie = new System.Windows.Forms.Label();
            this.opóźnienie_min = new System.Windows.Forms.NumericUpDown();
            this.kon_prz_noc_txt = new System.Windows.Forms.Label();
            this.pocz_prz_noc_txt = new System.Windows.Forms.Label();
            this.zmierzch_txt = new System.Windows.Forms.Label();
            this.kon_prz_dzień_txt = new System.Windows.Forms.Label();
            this.pocz_prz_dzien_txt = new System.Windows.Forms.Label();
            this.świt_txt = new System.Windows.Forms.Label();
            this.Temperatura = new System.Windows.Forms.TabPage();
            this.group_temperatura = new System.Windows.Forms.GroupBox();
            this.label_kalibracja = new System.Windows.Forms.Label();
            this.kalibracja = new System.Windows.Forms.NumericUpDown();
            this.label_alarm = new System.Windows.Forms.Label();
            this.temp_alarm_powyżej = new System.Windows.Forms.NumericUpDown();
            this.label_histereza = new System.Windows.Forms.Label();
            this.histereza = new System.Windows.Forms.NumericUpDown();
            this.label_temp_max = new System.Windows.Forms.Label();
            this.temp_max = new System.Windows.Forms.NumericUpDown();
            this.label_temp_noc = new System.Windows.Forms.Label();
            this.termo_noc = new System.Windows.Forms.NumericUpDown();
            this.label_temp_minim = new System.Windows.Forms.Label();
            this.termo_dzień = new System.Windows.Forms.NumericUpDown();
            this.Odczyn_pH = new System.Windows.Forms.TabPage();
            this.Wyjścia = new System.Windows.Forms.TabPage();
            this.wyj_H = new System.Windows.Forms.RadioButton();
            this.wyj_G = new System.Windows.Forms.RadioButton();
            this.wyj_F = new System.Windows.Forms.RadioButton();
            this.wyj_E = new System.Windows.Forms.RadioButton();
            this.wyj_D = new System.Windows.Forms.RadioButton();
            this.wyj_C = new System.Windows.Forms.RadioButton();
            this.wyj_B = new System.Windows.Forms.RadioButton();
            this.wyj_A = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.licznik_dni = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.przerwa_dni = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.praca_dni = new System.Windows.Forms.NumericUpDown();
            this.tryb = new System.Windows.Forms.ComboBox();
            this.Ustawienia = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.sekundy = new System.Windows.Forms.NumericUpDown();
            this.minuty = new System.Windows.Forms.NumericUpDown();
            this.godzina = new System.Windows.Forms.NumericUpDown();
            this.ustaw_teraz = new System.Windows.Forms.Button();
            this.data = new System.Windows.Forms.DateTimePicker();
            this.jasność_ekr = new System.Windows.Forms.NumericUpDown();
            this.napis_podświetlenie = new System.Windows.Forms.Label();
            this.zmiana_czasu = new System.Windows.Forms.CheckBox();
            this.napis_godzina = new System.Windows.Forms.Label();
            this.napis_data = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Wyjście = new System.Windows.Forms.GroupBox();
            this.połącz = new System.Windows.Forms.Button();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.wyj_R = new System.Windows.Forms.RadioButton();
            this.label_tryb = new System.Windows.Forms.Label();
            this.label_alarm_poniżej = new System.Windows.Forms.Label();
            this.temp_alarm_poniżej = new System.Windows.Forms.NumericUpDown();
            this.label_przejście = new System.Windows.Forms.Label();
            this.label_napięcie = new System.Windows.Forms.Label();
            this.kalibracja_ph = new System.Windows.Forms.GroupBox();
            this.pomiar_ph = new System.Windows.Forms.TextBox();
            this.nachyl = new System.Windows.Forms.TextBox();
            this.pomiar_ph_adc = new System.Windows.Forms.TextBox();
            this.label_ph_pomiar = new System.Windows.Forms.Label();
            this.label_nachylenie = new System.Windows.Forms.Label();
            this.dac_ph4 = new System.Windows.Forms.TextBox();
            this.label_nachylenie_jednostki = new System.Windows.Forms.Label();
            this.dac_ph7 = new System.Windows.Forms.TextBox();
            this.kal_ph7 = new System.Windows.Forms.Button();
            this.ph9 = new System.Windows.Forms.CheckBox();
            this.kal_ph4 = new System.Windows.Forms.Button();
            this.label_dac_ph4 = new System.Windows.Forms.Label();
            this.label_dac_ph7 = new System.Windows.Forms.Label();
            this.ph = new System.Windows.Forms.GroupBox();
            this.label_alarm_ph_poniżej = new System.Windows.Forms.Label();
            this.ph_alarm_pon = new System.Windows.Forms.NumericUpDown();
            this.label_alarm_ph_powyzej = new System.Windows.Forms.Label();
            this.ph_alarm_pow = new System.Windows.Forms.NumericUpDown();
            this.label_ph_hist = new System.Windows.Forms.Label();
            this.ph_hist = new System.Windows.Forms.NumericUpDown();
            this.min_ph = new System.Windows.Forms.Label();
            this.maks_ph = new System.Windows.Forms.Label();
            this.ph_min = new System.Windows.Forms.NumericUpDown();
            this.ph_maks = new System.Windows.Forms.NumericUpDown();
            this.label_ph_dom_7 = new System.Windows.Forms.Label();
            this.label_ph_dom_4 = new System.Windows.Forms.Label();
            this.napięcie = new System.Windows.Forms.TextBox();
            this.label_r = new System.Windows.Forms.Label();
            this.label_h = new System.Windows.Forms.Label();
            this.label_g = new System.Windows.Forms.Label();
            this.label_f = new System.Windows.Forms.Label();
            this.label_e = new System.Windows.Forms.Label();
            this.label_d = new System.Windows.Forms.Label();
            this.label_c = new System.Windows.Forms.Label();
            this.label_b = new System.Windows.Forms.Label();
            this.label_a = new System.Windows.Forms.Label();
            this.group_czas = new System.Windows.Forms.GroupBox();
            this.label_pora = new System.Windows.Forms.Label();
            this.group_wyjścia = new System.Windows.Forms.GroupBox();
            this.group_ph = new System.Windows.Forms.GroupBox();
            this.group_temp = new System.Windows.Forms.GroupBox();
            this.alarmy = new System.Windows.Forms.GroupBox();
            this.label_alarmy = new System.Windows.Forms.Label();
            this.label_t1 = new System.Windows.Forms.Label();
            this.label_nocne = new System.Windows.Forms.Label();
            this.label_dzienne = new System.Windows.Forms.Label();
            this.label_ph_komunikat = new System.Windows.Forms.Label();
            this.label_temp_komunikat = new System.Windows.Forms.Label();
            this.data_kalib = new System.Windows.Forms.TextBox();
            this.label_data_kalib = new System.Windows.Forms.Label();
            this.label_ph_kalib_komunikat = new System.Windows.Forms.Label();
            this.auto_połącz = new System.Windows.Forms.CheckBox();
            this.wznów = new System.Windows.Forms.CheckBox();
            this.stan = new System.Windows.Forms.TextBox();
            this.label_stan = new System.Windows.Forms.Label();
            this.liczniki_edycja = new System.Windows.Forms.CheckBox();
            this.liczniki_zapisz = new System.Windows.Forms.Button();
            this.group_dobowe = new System.Windows.Forms.GroupBox();
            this.group_liczniki = new System.Windows.Forms.GroupBox();
            this.group_ekran = new System.Windows.Forms.GroupBox();
            this.group_data_czas = new System.Windows.Forms.GroupBox();
            this.reset = new System.Windows.Forms.Button();
            this.Wilgotność = new System.Windows.Forms.TabPage();
            this.rh = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_proc1 = new System.Windows.Forms.Label();
            this.label_ww_hist = new System.Windows.Forms.Label();
            this.ww_histereza = new System.Windows.Forms.NumericUpDown();
            this.label_noc = new System.Windows.Forms.Label();
            this.ww_min_noc = new System.Windows.Forms.NumericUpDown();
            this.label_dzień = new System.Windows.Forms.Label();
            this.ww_max_noc = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.label_ww_max_dzien = new System.Windows.Forms.Label();
            this.ww_min_dzień = new System.Windows.Forms.NumericUpDown();
            this.ww_max_dzień = new System.Windows.Forms.NumericUpDown();
            this.group_alarm_temp = new System.Windows.Forms.GroupBox();
            this.label_temp_dzień = new System.Windows.Forms.Label();
            this.temp_max_noc = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label_stC1 = new System.Windows.Forms.Label();
            this.group_alarmy_wilg = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.ww_alarm_niski = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.ww_alarm_wysoki = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.Alarmy_ph = new System.Windows.Forms.GroupBox();
            this.ph_min_noc = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.ph_maks_noc = new System.Windows.Forms.NumericUpDown();
            this.jasność_ekr_noc = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.alarm_dzwięk_grupa = new System.Windows.Forms.GroupBox();
            this.alarm_dźwięk = new System.Windows.Forms.CheckBox();
            this.aktualizacja = new System.Windows.Forms.TabPage();
            this.aktualizacja_znajdź = new System.Windows.Forms.Button();
            this.aktualizacja_plik = new System.Windows.Forms.Label();
            this.nazwa_pliku = new System.Windows.Forms.TextBox();
            this.aktualizacja_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.label_programuj = new System.Windows.Forms.Label();
            this.label_ładuj = new System.Windows.Forms.Label();
            this.aktualizacja_programuj = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_mies = new System.Windows.Forms.Label();
            this.przyp_kalib_mies = new System.Windows.Forms.NumericUpDown();
            this.label_przypom_kal = new System.Windows.Forms.Label();
            this.Rejestrator = new System.Windows.Forms.TabPage();
            this.Logger = new System.Windows.Forms.GroupBox();
            this.EnableLogging = new System.Windows.Forms.CheckBox();
            this.logging_interval_unit = new System.Windows.Forms.ComboBox();
            this.rejestracja = new System.Windows.Forms.Label();
            this.rejestrator_naza_pliku = new System.Windows.Forms.Label();
            this.logging_file_name = new System.Windows.Forms.TextBox();
            this.logging_interval = new System.Windows.Forms.NumericUpDown();
            this.Logging_browse = new System.Windows.Forms.Button();
            this.LoggerFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.logger_file_name_auto = new System.Windows.Forms.CheckBox();
            this.typ_lampy = new System.Windows.Forms.Label();
            this.TypLampy = new System.Windows.Forms.ComboBox();
            this.zima_lato = new System.Windows.Forms.Label();
            this.ph_Zero = new System.Windows.Forms.Button();
            this.wyj_I = new System.Windows.Forms.RadioButton();
            this.wyj_Y = new System.Windows.Forms.RadioButton();
            this.wyj_X = new System.Windows.Forms.RadioButton();
            this.wyj_W = new System.Windows.Forms.RadioButton();
            this.wyj_V = new System.Windows.Forms.RadioButton();
            this.wyj_U = new System.Windows.Forms.RadioButton();
            this.wyj_T = new System.Windows.Forms.RadioButton();
            this.wyj_S = new System.Windows.Forms.RadioButton();
            this.wyj_Q = new System.Windows.Forms.RadioButton();
            this.wyj_P = new System.Windows.Forms.RadioButton();
            this.wyj_O = new System.Windows.Forms.RadioButton();
            this.wyj_N = new System.Windows.Forms.RadioButton();
            this.wyj_M = new System.Windows.Forms.RadioButton();
            this.wyj_L = new System.Windows.Forms.RadioButton();
            this.wyj_K = new System.Windows.Forms.RadioButton();
            this.wyj_J = new System.Windows.Forms.RadioButton();
            this.swit = new System.Windows.Forms.DateTimePicker();
            this.zmierzch = new System.Windows.Forms.DateTimePicker();
            this.kon_prz_dz = new System.Windows.Forms.DateTimePicker();
            this.pocz_prz_dz = new System.Windows.Forms.DateTimePicker();
            this.pocz_prz_noc = new System.Windows.Forms.DateTimePicker();
            this.kon_prz_noc = new System.Windows.Forms.DateTimePicker();
            this.dobowe3_do = new System.Windows.Forms.DateTimePicker();
            this.dobowe3_od = new System.Windows.Forms.DateTimePicker();
            this.dobowe2_do = new System.Windows.Forms.DateTimePicker();
            this.dobowe1_do = new System.Windows.Forms.DateTimePicker();
            this.dobowe2_od = new System.Windows.Forms.DateTimePicker();
            this.dobowe1_od = new System.Windows.Forms.DateTimePicker();
            this.przejście = new System.Windows.Forms.DateTimePicker();
            this.przerwa = new System.Windows.Forms.DateTimePicker();
            this.praca = new System.Windows.Forms.DateTimePicker();
            this.licznik = new System.Windows.Forms.DateTimePicker();
            this.label_y = new System.Windows.Forms.Label();
            this.label_x = new System.Windows.Forms.Label();
            this.label_w = new System.Windows.Forms.Label();
            this.label_v = new System.Windows.Forms.Label();
            this.label_u = new System.Windows.Forms.Label();
            this.label_t = new System.Windows.Forms.Label();
            this.label_s = new System.Windows.Forms.Label();
            this.label_q = new System.Windows.Forms.Label();
            this.label_p = new System.Windows.Forms.Label();
            this.label_o = new System.Windows.Forms.Label();
            this.label_n = new System.Windows.Forms.Label();
            this.label_m = new System.Windows.Forms.Label();
            this.label_l = new System.Windows.Forms.Label();
            this.label_k = new System.Windows.Forms.Label();
            this.label_j = new System.Windows.Forms.Label();
            this.label_i = new System.Windows.Forms.Label();
            this.temp4 = new System.Windows.Forms.Label();
            this.temp3 = new System.Windows.Forms.Label();
            this.temp2 = new System.Windows.Forms.Label();
            this.label_t4no = new System.Windows.Forms.Label();
            this.label_t3no = new System.Windows.Forms.Label();
            this.label_t2no = new System.Windows.Forms.Label();
            this.label_t1no = new System.Windows.Forms.Label();
            this.label_t4 = new System.Windows.Forms.Label();
            this.label_t3 = new System.Windows.Forms.Label();
            this.label_t2 = new System.Windows.Forms.Label();
            this.label_e2 = new System.Windows.Forms.Label();
            this.label_e1 = new System.Windows.Forms.Label();
            this.label_e2no = new System.Windows.Forms.Label();
            this.label_e1no = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.elekt2 = new System.Windows.Forms.Label();
            this.Czujnik = new System.Windows.Forms.GroupBox();
            this.temp_sensor_4 = new System.Windows.Forms.RadioButton();
            this.temp_sensor_3 = new System.Windows.Forms.RadioButton();
            this.temp_sensor_2 = new System.Windows.Forms.RadioButton();
            this.temp_sensor_1 = new System.Windows.Forms.RadioButton();
            this.ph_sens_select = new System.Windows.Forms.GroupBox();
            this.ph_sens_2 = new System.Windows.Forms.RadioButton();
            this.ph_sens_1 = new System.Windows.Forms.RadioButton();
            this.label_temp_kalib = new System.Windows.Forms.Label();
            this.Sterownik.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.Pomiar.SuspendLayout();
            this.group_czas.SuspendLayout();
            this.group_temp.SuspendLayout();
            this.group_ph.SuspendLayout();
            this.group_wyjścia.SuspendLayout();
            this.alarmy.SuspendLayout();
            this.Światło.SuspendLayout();
            this.oswietlenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opóźnienie_min)).BeginInit();
            this.Temperatura.SuspendLayout();
            this.Czujnik.SuspendLayout();
            this.group_temperatura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termo_dzień)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.termo_noc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_max_noc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.histereza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalibracja)).BeginInit();
            this.group_alarm_temp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.temp_alarm_powyżej)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_alarm_poniżej)).BeginInit();
            this.Odczyn_pH.SuspendLayout();
            this.ph_sens_select.SuspendLayout();
            this.ph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ph_maks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_hist)).BeginInit();
            this.Alarmy_ph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ph_maks_noc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_min_noc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_alarm_pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_alarm_pon)).BeginInit();
            this.kalibracja_ph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przyp_kalib_mies)).BeginInit();
            this.Wilgotność.SuspendLayout();
            this.rh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ww_max_dzień)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_max_noc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_min_dzień)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_min_noc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_histereza)).BeginInit();
            this.group_alarmy_wilg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ww_alarm_wysoki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_alarm_niski)).BeginInit();
            this.Wyjścia.SuspendLayout();
            this.Wyjście.SuspendLayout();
            this.group_liczniki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.praca_dni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przerwa_dni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licznik_dni)).BeginInit();
            this.group_dobowe.SuspendLayout();
            this.Ustawienia.SuspendLayout();
            this.group_data_czas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.godzina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sekundy)).BeginInit();
            this.group_ekran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jasność_ekr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jasność_ekr_noc)).BeginInit();
            this.alarm_dzwięk_grupa.SuspendLayout();
            this.aktualizacja.SuspendLayout();
            this.Rejestrator.SuspendLayout();
            this.Logger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logging_interval)).BeginInit();
            this.SuspendLayout();
            // 
            // połączenie
            // 
            this.połączenie.Location = new System.Drawing.Point(12, 10);
            this.połączenie.Name = "połączenie";
            this.połączenie.Size = new System.Drawing.Size(160, 21);
            this.połączenie.TabIndex = 0;
            // 
            // połącz
            // 
            this.połącz.Location = new System.Drawing.Point(180, 9);
            this.połącz.Name = "połącz";
            this.połącz.Size = new System.Drawing.Size(90, 23);
            this.połącz.TabIndex = 1;
            this.połącz.Text = "Połącz";
            this.połącz.Click += new System.EventHandler(this.połącz_Click);
            // 
            // auto_połącz
            // 
            this.auto_połącz.AutoSize = true;
            this.auto_połącz.Location = new System.Drawing.Point(286, 12);
            this.auto_połącz.Name = "auto_połącz";
            this.auto_połącz.Size = new System.Drawing.Size(86, 17);
            this.auto_połącz.TabIndex = 2;
            this.auto_połącz.Text = "auto połącz";
            this.auto_połącz.CheckedChanged += new System.EventHandler(this.auto_połącz_CheckedChanged);
            // 
            // wznów
            // 
            this.wznów.AutoSize = true;
            this.wznów.Location = new System.Drawing.Point(390, 12);
            this.wznów.Name = "wznów";
            this.wznów.Size = new System.Drawing.Size(52, 17);
            this.wznów.TabIndex = 3;
            this.wznów.Text = "wznów";
            this.wznów.CheckedChanged += new System.EventHandler(this.wznów_CheckedChanged);
            // 
            // Sterownik
            // 
            this.Sterownik.Controls.Add(this.Pomiar);
            this.Sterownik.Controls.Add(this.Światło);
            this.Sterownik.Controls.Add(this.Temperatura);
            this.Sterownik.Controls.Add(this.Odczyn_pH);
            this.Sterownik.Controls.Add(this.Wilgotność);
            this.Sterownik.Controls.Add(this.Wyjścia);
            this.Sterownik.Controls.Add(this.Ustawienia);
            this.Sterownik.Controls.Add(this.aktualizacja);
            this.Sterownik.Controls.Add(this.Rejestrator);
            this.Sterownik.Location = new System.Drawing.Point(12, 40);
            this.Sterownik.Name = "Sterownik";
            this.Sterownik.SelectedIndex = 0;
            this.Sterownik.Size = new System.Drawing.Size(736, 434);
            this.Sterownik.TabIndex = 4;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 478);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(760, 22);
            this.statusStrip1.TabIndex = 5;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(78, 17);
            this.toolStripStatusLabel1.Text = "Nie połączono";
            // 
            // Pomiar
            // 
            this.Pomiar.Controls.Add(this.group_czas);
            this.Pomiar.Controls.Add(this.group_temp);
            this.Pomiar.Controls.Add(this.group_ph);
            this.Pomiar.Controls.Add(this.group_wyjścia);
            this.Pomiar.Controls.Add(this.alarmy);
            this.Pomiar.Location = new System.Drawing.Point(4, 22);
            this.Pomiar.Name = "Pomiar";
            this.Pomiar.Size = new System.Drawing.Size(728, 408);
            this.Pomiar.TabIndex = 0;
            this.Pomiar.Text = "Pomiar";
            // 
            // group_czas
            // 
            this.group_czas.Controls.Add(this.label1);
            this.group_czas.Controls.Add(this.label4);
            this.group_czas.Controls.Add(this.label10);
            this.group_czas.Controls.Add(this.label_pora);
            this.group_czas.Location = new System.Drawing.Point(6, 6);
            this.group_czas.Name = "group_czas";
            this.group_czas.Size = new System.Drawing.Size(200, 170);
            this.group_czas.TabIndex = 0;
            this.group_czas.Text = "Czas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "--:--:--";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "--.--.----";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 104);
            this.label10.Name = "label10";
            this.label10.TabIndex = 2;
            this.label10.Text = "Pora dnia:";
            // 
            // label_pora
            // 
            this.label_pora.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_pora.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_pora.Location = new System.Drawing.Point(90, 94);
            this.label_pora.Name = "label_pora";
            this.label_pora.Size = new System.Drawing.Size(32, 32);
            this.label_pora.TabIndex = 3;
            this.label_pora.Text = "D";
            this.label_pora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // group_temp
            // 
            this.group_temp.Controls.Add(this.label_t1no);
            this.group_temp.Controls.Add(this.temp1);
            this.group_temp.Controls.Add(this.label_t1);
            this.group_temp.Controls.Add(this.label_t2no);
            this.group_temp.Controls.Add(this.temp2);
            this.group_temp.Controls.Add(this.label_t2);
            this.group_temp.Controls.Add(this.label_t3no);
            this.group_temp.Controls.Add(this.temp3);
            this.group_temp.Controls.Add(this.label_t3);
            this.group_temp.Controls.Add(this.label_t4no);
            this.group_temp.Controls.Add(this.temp4);
            this.group_temp.Controls.Add(this.label_t4);
            this.group_temp.Controls.Add(this.label_temp_komunikat);
            this.group_temp.Location = new System.Drawing.Point(212, 6);
            this.group_temp.Name = "group_temp";
            this.group_temp.Size = new System.Drawing.Size(250, 170);
            this.group_temp.TabIndex = 1;
            this.group_temp.Text = "Temperatura";
            // 
            // label_t1no
            // 
            this.label_t1no.AutoSize = true;
            this.label_t1no.Location = new System.Drawing.Point(12, 28);
            this.label_t1no.Name = "label_t1no";
            this.label_t1no.TabIndex = 0;
            this.label_t1no.Text = "T1:";
            // 
            // temp1
            // 
            this.temp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temp1.Location = new System.Drawing.Point(50, 25);
            this.temp1.Name = "temp1";
            this.temp1.Size = new System.Drawing.Size(110, 22);
            this.temp1.TabIndex = 1;
            this.temp1.Text = "------";
            // 
            // label_t1
            // 
            this.label_t1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_t1.Location = new System.Drawing.Point(166, 25);
            this.label_t1.Name = "label_t1";
            this.label_t1.Size = new System.Drawing.Size(26, 22);
            this.label_t1.TabIndex = 2;
            this.label_t1.Text = "-";
            // 
            // label_t2no
            // 
            this.label_t2no.AutoSize = true;
            this.label_t2no.Location = new System.Drawing.Point(12, 58);
            this.label_t2no.Name = "label_t2no";
            this.label_t2no.TabIndex = 3;
            this.label_t2no.Text = "T2:";
            // 
            // temp2
            // 
            this.temp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temp2.Location = new System.Drawing.Point(50, 55);
            this.temp2.Name = "temp2";
            this.temp2.Size = new System.Drawing.Size(110, 22);
            this.temp2.TabIndex = 4;
            this.temp2.Text = "------";
            // 
            // label_t2
            // 
            this.label_t2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_t2.Location = new System.Drawing.Point(166, 55);
            this.label_t2.Name = "label_t2";
            this.label_t2.Size = new System.Drawing.Size(26, 22);
            this.label_t2.TabIndex = 5;
            this.label_t2.Text = "-";
            // 
            // label_t3no
            // 
            this.label_t3no.AutoSize = true;
            this.label_t3no.Location = new System.Drawing.Point(12, 88);
            this.label_t3no.Name = "label_t3no";
            this.label_t3no.TabIndex = 6;
            this.label_t3no.Text = "T3:";
            // 
            // temp3
            // 
            this.temp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temp3.Location = new System.Drawing.Point(50, 85);
            this.temp3.Name = "temp3";
            this.temp3.Size = new System.Drawing.Size(110, 22);
            this.temp3.TabIndex = 7;
            this.temp3.Text = "------";
            // 
            // label_t3
            // 
            this.label_t3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_t3.Location = new System.Drawing.Point(166, 85);
            this.label_t3.Name = "label_t3";
            this.label_t3.Size = new System.Drawing.Size(26, 22);
            this.label_t3.TabIndex = 8;
            this.label_t3.Text = "-";
            // 
            // label_t4no
            // 
            this.label_t4no.AutoSize = true;
            this.label_t4no.Location = new System.Drawing.Point(12, 118);
            this.label_t4no.Name = "label_t4no";
            this.label_t4no.TabIndex = 9;
            this.label_t4no.Text = "T4:";
            // 
            // temp4
            // 
            this.temp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.temp4.Location = new System.Drawing.Point(50, 115);
            this.temp4.Name = "temp4";
            this.temp4.Size = new System.Drawing.Size(110, 22);
            this.temp4.TabIndex = 10;
            this.temp4.Text = "------";
            // 
            // label_t4
            // 
            this.label_t4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_t4.Location = new System.Drawing.Point(166, 115);
            this.label_t4.Name = "label_t4";
            this.label_t4.Size = new System.Drawing.Size(26, 22);
            this.label_t4.TabIndex = 11;
            this.label_t4.Text = "-";
            // 
            // group_ph
            // 
            this.group_ph.Controls.Add(this.label_e1no);
            this.group_ph.Controls.Add(this.elekt1);
            this.group_ph.Controls.Add(this.label_e1);
            this.group_ph.Controls.Add(this.label_e2no);
            this.group_ph.Controls.Add(this.elekt2);
            this.group_ph.Controls.Add(this.label_e2);
            this.group_ph.Controls.Add(this.label_ph_komunikat);
            this.group_ph.Location = new System.Drawing.Point(468, 6);
            this.group_ph.Name = "group_ph";
            this.group_ph.Size = new System.Drawing.Size(254, 170);
            this.group_ph.TabIndex = 2;
            this.group_ph.Text = "Odczyn pH";
            // 
            // label_e1no
            // 
            this.label_e1no.AutoSize = true;
            this.label_e1no.Location = new System.Drawing.Point(12, 28);
            this.label_e1no.Name = "label_e1no";
            this.label_e1no.TabIndex = 0;
            this.label_e1no.Text = "pH1:";
            // 
            // elekt1
            // 
            this.elekt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.elekt1.Location = new System.Drawing.Point(50, 25);
            this.elekt1.Name = "elekt1";
            this.elekt1.Size = new System.Drawing.Size(110, 22);
            this.elekt1.TabIndex = 1;
            this.elekt1.Text = "------";
            // 
            // label_e1
            // 
            this.label_e1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_e1.Location = new System.Drawing.Point(166, 25);
            this.label_e1.Name = "label_e1";
            this.label_e1.Size = new System.Drawing.Size(26, 22);
            this.label_e1.TabIndex = 2;
            this.label_e1.Text = "-";
            // 
            // label_e2no
            // 
            this.label_e2no.AutoSize = true;
            this.label_e2no.Location = new System.Drawing.Point(12, 58);
            this.label_e2no.Name = "label_e2no";
            this.label_e2no.TabIndex = 3;
            this.label_e2no.Text = "pH2:";
            // 
            // elekt2
            // 
            this.elekt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.elekt2.Location = new System.Drawing.Point(50, 55);
            this.elekt2.Name = "elekt2";
            this.elekt2.Size = new System.Drawing.Size(110, 22);
            this.elekt2.TabIndex = 4;
            this.elekt2.Text = "------";
            // 
            // label_e2
            // 
            this.label_e2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_e2.Location = new System.Drawing.Point(166, 55);
            this.label_e2.Name = "label_e2";
            this.label_e2.Size = new System.Drawing.Size(26, 22);
            this.label_e2.TabIndex = 5;
            this.label_e2.Text = "-";
            // 
            // group_wyjścia
            // 
            this.group_wyjścia.Controls.Add(this.label_a);
            this.group_wyjścia.Controls.Add(this.label_b);
            this.group_wyjścia.Controls.Add(this.label_c);
            this.group_wyjścia.Controls.Add(this.label_d);
            this.group_wyjścia.Controls.Add(this.label_e);
            this.group_wyjścia.Controls.Add(this.label_f);
            this.group_wyjścia.Controls.Add(this.label_g);
            this.group_wyjścia.Controls.Add(this.label_h);
            this.group_wyjścia.Controls.Add(this.label_i);
            this.group_wyjścia.Controls.Add(this.label_j);
            this.group_wyjścia.Controls.Add(this.label_k);
            this.group_wyjścia.Controls.Add(this.label_l);
            this.group_wyjścia.Controls.Add(this.label_m);
            this.group_wyjścia.Controls.Add(this.label_n);
            this.group_wyjścia.Controls.Add(this.label_o);
            this.group_wyjścia.Controls.Add(this.label_p);
            this.group_wyjścia.Controls.Add(this.label_q);
            this.group_wyjścia.Controls.Add(this.label_r);
            this.group_wyjścia.Controls.Add(this.label_s);
            this.group_wyjścia.Controls.Add(this.label_t);
            this.group_wyjścia.Controls.Add(this.label_u);
            this.group_wyjścia.Controls.Add(this.label_v);
            this.group_wyjścia.Controls.Add(this.label_w);
            this.group_wyjścia.Controls.Add(this.label_x);
            this.group_wyjścia.Controls.Add(this.label_y);
            this.group_wyjścia.Controls.Add(this.label_dzienne);
            this.group_wyjścia.Controls.Add(this.label_nocne);
            this.group_wyjścia.Location = new System.Drawing.Point(6, 182);
            this.group_wyjścia.Name = "group_wyjścia";
            this.group_wyjścia.Size = new System.Drawing.Size(456, 204);
            this.group_wyjścia.TabIndex = 3;
            this.group_wyjścia.Text = "Wyjścia";
            // 
            // label_a
            // 
            this.label_a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_a.Location = new System.Drawing.Point(12, 22);
            this.label_a.Name = "label_a";
            this.label_a.Size = new System.Drawing.Size(60, 28);
            this.label_a.TabIndex = 0;
            this.label_a.Text = "A";
            this.label_a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_b
            // 
            this.label_b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_b.Location = new System.Drawing.Point(78, 22);
            this.label_b.Name = "label_b";
            this.label_b.Size = new System.Drawing.Size(60, 28);
            this.label_b.TabIndex = 1;
            this.label_b.Text = "B";
            this.label_b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_c
            // 
            this.label_c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_c.Location = new System.Drawing.Point(144, 22);
            this.label_c.Name = "label_c";
            this.label_c.Size = new System.Drawing.Size(60, 28);
            this.label_c.TabIndex = 2;
            this.label_c.Text = "C";
            this.label_c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_d
            // 
            this.label_d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_d.Location = new System.Drawing.Point(210, 22);
            this.label_d.Name = "label_d";
            this.label_d.Size = new System.Drawing.Size(60, 28);
            this.label_d.TabIndex = 3;
            this.label_d.Text = "D";
            this.label_d.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_e
            // 
            this.label_e.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_e.Location = new System.Drawing.Point(276, 22);
            this.label_e.Name = "label_e";
            this.label_e.Size = new System.Drawing.Size(60, 28);
            this.label_e.TabIndex = 4;
            this.label_e.Text = "E";
            this.label_e.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_f
            // 
            this.label_f.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_f.Location = new System.Drawing.Point(12, 56);
            this.label_f.Name = "label_f";
            this.label_f.Size = new System.Drawing.Size(60, 28);
            this.label_f.TabIndex = 5;
            this.label_f.Text = "F";
            this.label_f.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_g
            // 
            this.label_g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_g.Location = new System.Drawing.Point(78, 56);
            this.label_g.Name = "label_g";
            this.label_g.Size = new System.Drawing.Size(60, 28);
            this.label_g.TabIndex = 6;
            this.label_g.Text = "G";
            this.label_g.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_h
            // 
            this.label_h.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_h.Location = new System.Drawing.Point(144, 56);
            this.label_h.Name = "label_h";
            this.label_h.Size = new System.Drawing.Size(60, 28);
            this.label_h.TabIndex = 7;
            this.label_h.Text = "H";
            this.label_h.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_i
            // 
            this.label_i.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_i.Location = new System.Drawing.Point(210, 56);
            this.label_i.Name = "label_i";
            this.label_i.Size = new System.Drawing.Size(60, 28);
            this.label_i.TabIndex = 8;
            this.label_i.Text = "I";
            this.label_i.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_j
            // 
            this.label_j.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_j.Location = new System.Drawing.Point(276, 56);
            this.label_j.Name = "label_j";
            this.label_j.Size = new System.Drawing.Size(60, 28);
            this.label_j.TabIndex = 9;
            this.label_j.Text = "J";
            this.label_j.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_k
            // 
            this.label_k.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_k.Location = new System.Drawing.Point(12, 90);
            this.label_k.Name = "label_k";
            this.label_k.Size = new System.Drawing.Size(60, 28);
            this.label_k.TabIndex = 10;
            this.label_k.Text = "K";
            this.label_k.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_l
            // 
            this.label_l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_l.Location = new System.Drawing.Point(78, 90);
            this.label_l.Name = "label_l";
            this.label_l.Size = new System.Drawing.Size(60, 28);
            this.label_l.TabIndex = 11;
            this.label_l.Text = "L";
            this.label_l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_m
            // 
            this.label_m.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_m.Location = new System.Drawing.Point(144, 90);
            this.label_m.Name = "label_m";
            this.label_m.Size = new System.Drawing.Size(60, 28);
            this.label_m.TabIndex = 12;
            this.label_m.Text = "M";
            this.label_m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_n
            // 
            this.label_n.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_n.Location = new System.Drawing.Point(210, 90);
            this.label_n.Name = "label_n";
            this.label_n.Size = new System.Drawing.Size(60, 28);
            this.label_n.TabIndex = 13;
            this.label_n.Text = "N";
            this.label_n.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_o
            // 
            this.label_o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_o.Location = new System.Drawing.Point(276, 90);
            this.label_o.Name = "label_o";
            this.label_o.Size = new System.Drawing.Size(60, 28);
            this.label_o.TabIndex = 14;
            this.label_o.Text = "O";
            this.label_o.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_p
            // 
            this.label_p.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_p.Location = new System.Drawing.Point(12, 124);
            this.label_p.Name = "label_p";
            this.label_p.Size = new System.Drawing.Size(60, 28);
            this.label_p.TabIndex = 15;
            this.label_p.Text = "P";
            this.label_p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_q
            // 
            this.label_q.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_q.Location = new System.Drawing.Point(78, 124);
            this.label_q.Name = "label_q";
            this.label_q.Size = new System.Drawing.Size(60, 28);
            this.label_q.TabIndex = 16;
            this.label_q.Text = "Q";
            this.label_q.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_r
            // 
            this.label_r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_r.Location = new System.Drawing.Point(144, 124);
            this.label_r.Name = "label_r";
            this.label_r.Size = new System.Drawing.Size(60, 28);
            this.label_r.TabIndex = 17;
            this.label_r.Text = "R";
            this.label_r.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_s
            // 
            this.label_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_s.Location = new System.Drawing.Point(210, 124);
            this.label_s.Name = "label_s";
            this.label_s.Size = new System.Drawing.Size(60, 28);
            this.label_s.TabIndex = 18;
            this.label_s.Text = "S";
            this.label_s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_t
            // 
            this.label_t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_t.Location = new System.Drawing.Point(276, 124);
            this.label_t.Name = "label_t";
            this.label_t.Size = new System.Drawing.Size(60, 28);
            this.label_t.TabIndex = 19;
            this.label_t.Text = "T";
            this.label_t.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_u
            // 
            this.label_u.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_u.Location = new System.Drawing.Point(12, 158);
            this.label_u.Name = "label_u";
            this.label_u.Size = new System.Drawing.Size(60, 28);
            this.label_u.TabIndex = 20;
            this.label_u.Text = "U";
            this.label_u.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_v
            // 
            this.label_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_v.Location = new System.Drawing.Point(78, 158);
            this.label_v.Name = "label_v";
            this.label_v.Size = new System.Drawing.Size(60, 28);
            this.label_v.TabIndex = 21;
            this.label_v.Text = "V";
            this.label_v.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_w
            // 
            this.label_w.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_w.Location = new System.Drawing.Point(144, 158);
            this.label_w.Name = "label_w";
            this.label_w.Size = new System.Drawing.Size(60, 28);
            this.label_w.TabIndex = 22;
            this.label_w.Text = "W";
            this.label_w.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_x
            // 
            this.label_x.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_x.Location = new System.Drawing.Point(210, 158);
            this.label_x.Name = "label_x";
            this.label_x.Size = new System.Drawing.Size(60, 28);
            this.label_x.TabIndex = 23;
            this.label_x.Text = "X";
            this.label_x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_y
            // 
            this.label_y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_y.Location = new System.Drawing.Point(276, 158);
            this.label_y.Name = "label_y";
            this.label_y.Size = new System.Drawing.Size(60, 28);
            this.label_y.TabIndex = 24;
            this.label_y.Text = "Y";
            this.label_y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_dzienne
            // 
            this.label_dzienne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_dzienne.Location = new System.Drawing.Point(350, 22);
            this.label_dzienne.Name = "label_dzienne";
            this.label_dzienne.Size = new System.Drawing.Size(94, 28);
            this.label_dzienne.TabIndex = 25;
            this.label_dzienne.Text = "DZIENNE";
            this.label_dzienne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_nocne
            // 
            this.label_nocne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_nocne.Location = new System.Drawing.Point(350, 56);
            this.label_nocne.Name = "label_nocne";
            this.label_nocne.Size = new System.Drawing.Size(94, 28);
            this.label_nocne.TabIndex = 26;
            this.label_nocne.Text = "NOCNE";
            this.label_nocne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarmy
            // 
            this.alarmy.Controls.Add(this.label_alarmy);
            this.alarmy.Location = new System.Drawing.Point(468, 182);
            this.alarmy.Name = "alarmy";
            this.alarmy.Size = new System.Drawing.Size(254, 204);
            this.alarmy.TabIndex = 4;
            this.alarmy.Text = "Alarmy";
            // 
            // label_temp_komunikat
            // 
            this.label_temp_komunikat.ForeColor = System.Drawing.Color.Red;
            this.label_temp_komunikat.Location = new System.Drawing.Point(10, 145);
            this.label_temp_komunikat.Name = "label_temp_komunikat";
            this.label_temp_komunikat.Size = new System.Drawing.Size(234, 16);
            this.label_temp_komunikat.TabIndex = 0;
            // 
            // label_ph_komunikat
            // 
            this.label_ph_komunikat.ForeColor = System.Drawing.Color.Red;
            this.label_ph_komunikat.Location = new System.Drawing.Point(10, 85);
            this.label_ph_komunikat.Name = "label_ph_komunikat";
            this.label_ph_komunikat.Size = new System.Drawing.Size(234, 16);
            this.label_ph_komunikat.TabIndex = 1;
            // 
            // label_alarmy
            // 
            this.label_alarmy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_alarmy.ForeColor = System.Drawing.Color.Red;
            this.label_alarmy.Location = new System.Drawing.Point(10, 66);
            this.label_alarmy.Name = "label_alarmy";
            this.label_alarmy.Size = new System.Drawing.Size(234, 128);
            this.label_alarmy.TabIndex = 2;
            // 
            // Światło
            // 
            this.Światło.Controls.Add(this.oswietlenie);
            this.Światło.Location = new System.Drawing.Point(4, 22);
            this.Światło.Name = "Światło";
            this.Światło.Size = new System.Drawing.Size(728, 408);
            this.Światło.TabIndex = 1;
            this.Światło.Text = "Światło";
            this.Światło.Leave += new System.EventHandler(this.Światło_Leave);
            // 
            // oswietlenie
            // 
            this.oswietlenie.Controls.Add(this.świt_txt);
            this.oswietlenie.Controls.Add(this.swit);
            this.oswietlenie.Controls.Add(this.pocz_prz_dzien_txt);
            this.oswietlenie.Controls.Add(this.pocz_prz_dz);
            this.oswietlenie.Controls.Add(this.kon_prz_dzień_txt);
            this.oswietlenie.Controls.Add(this.kon_prz_dz);
            this.oswietlenie.Controls.Add(this.zmierzch_txt);
            this.oswietlenie.Controls.Add(this.zmierzch);
            this.oswietlenie.Controls.Add(this.pocz_prz_noc_txt);
            this.oswietlenie.Controls.Add(this.pocz_prz_noc);
            this.oswietlenie.Controls.Add(this.kon_prz_noc_txt);
            this.oswietlenie.Controls.Add(this.kon_prz_noc);
            this.oswietlenie.Controls.Add(this.opóźnienie);
            this.oswietlenie.Controls.Add(this.opóźnienie_min);
            this.oswietlenie.Controls.Add(this.czas_pra_lamp);
            this.oswietlenie.Controls.Add(this.czas_pr_lamp);
            this.oswietlenie.Controls.Add(this.zeruj);
            this.oswietlenie.Location = new System.Drawing.Point(6, 6);
            this.oswietlenie.Name = "oswietlenie";
            this.oswietlenie.Size = new System.Drawing.Size(440, 282);
            this.oswietlenie.TabIndex = 0;
            this.oswietlenie.Text = "Oświetlenie";
            // 
            // świt_txt
            // 
            this.świt_txt.AutoSize = true;
            this.świt_txt.Location = new System.Drawing.Point(12, 27);
            this.świt_txt.Name = "świt_txt";
            this.świt_txt.TabIndex = 0;
            this.świt_txt.Text = "Świt:";
            // 
            // swit
            // 
            this.swit.CustomFormat = "HH:mm";
            this.swit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.swit.Location = new System.Drawing.Point(240, 24);
            this.swit.Name = "swit";
            this.swit.ShowUpDown = true;
            this.swit.Size = new System.Drawing.Size(70, 20);
            this.swit.TabIndex = 1;
            this.swit.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.swit.ValueChanged += new System.EventHandler(this.swit_ValueChanged);
            // 
            // pocz_prz_dzien_txt
            // 
            this.pocz_prz_dzien_txt.AutoSize = true;
            this.pocz_prz_dzien_txt.Location = new System.Drawing.Point(12, 57);
            this.pocz_prz_dzien_txt.Name = "pocz_prz_dzien_txt";
            this.pocz_prz_dzien_txt.TabIndex = 2;
            this.pocz_prz_dzien_txt.Text = "Początek przerwy dziennej:";
            // 
            // pocz_prz_dz
            // 
            this.pocz_prz_dz.CustomFormat = "HH:mm";
            this.pocz_prz_dz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pocz_prz_dz.Location = new System.Drawing.Point(240, 54);
            this.pocz_prz_dz.Name = "pocz_prz_dz";
            this.pocz_prz_dz.ShowUpDown = true;
            this.pocz_prz_dz.Size = new System.Drawing.Size(70, 20);
            this.pocz_prz_dz.TabIndex = 3;
            this.pocz_prz_dz.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.pocz_prz_dz.ValueChanged += new System.EventHandler(this.pocz_prz_dz_ValueChanged);
            // 
            // kon_prz_dzień_txt
            // 
            this.kon_prz_dzień_txt.AutoSize = true;
            this.kon_prz_dzień_txt.Location = new System.Drawing.Point(12, 87);
            this.kon_prz_dzień_txt.Name = "kon_prz_dzień_txt";
            this.kon_prz_dzień_txt.TabIndex = 4;
            this.kon_prz_dzień_txt.Text = "Koniec przerwy dziennej:";
            // 
            // kon_prz_dz
            // 
            this.kon_prz_dz.CustomFormat = "HH:mm";
            this.kon_prz_dz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kon_prz_dz.Location = new System.Drawing.Point(240, 84);
            this.kon_prz_dz.Name = "kon_prz_dz";
            this.kon_prz_dz.ShowUpDown = true;
            this.kon_prz_dz.Size = new System.Drawing.Size(70, 20);
            this.kon_prz_dz.TabIndex = 5;
            this.kon_prz_dz.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.kon_prz_dz.ValueChanged += new System.EventHandler(this.kon_prz_dz_ValueChanged);
            // 
            // zmierzch_txt
            // 
            this.zmierzch_txt.AutoSize = true;
            this.zmierzch_txt.Location = new System.Drawing.Point(12, 117);
            this.zmierzch_txt.Name = "zmierzch_txt";
            this.zmierzch_txt.TabIndex = 6;
            this.zmierzch_txt.Text = "Zmierzch:";
            // 
            // zmierzch
            // 
            this.zmierzch.CustomFormat = "HH:mm";
            this.zmierzch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.zmierzch.Location = new System.Drawing.Point(240, 114);
            this.zmierzch.Name = "zmierzch";
            this.zmierzch.ShowUpDown = true;
            this.zmierzch.Size = new System.Drawing.Size(70, 20);
            this.zmierzch.TabIndex = 7;
            this.zmierzch.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.zmierzch.ValueChanged += new System.EventHandler(this.zmierzch_ValueChanged);
            // 
            // pocz_prz_noc_txt
            // 
            this.pocz_prz_noc_txt.AutoSize = true;
            this.pocz_prz_noc_txt.Location = new System.Drawing.Point(12, 147);
            this.pocz_prz_noc_txt.Name = "pocz_prz_noc_txt";
            this.pocz_prz_noc_txt.TabIndex = 8;
            this.pocz_prz_noc_txt.Text = "Początek przerwy nocnej:";
            // 
            // pocz_prz_noc
            // 
            this.pocz_prz_noc.CustomFormat = "HH:mm";
            this.pocz_prz_noc.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pocz_prz_noc.Location = new System.Drawing.Point(240, 144);
            this.pocz_prz_noc.Name = "pocz_prz_noc";
            this.pocz_prz_noc.ShowUpDown = true;
            this.pocz_prz_noc.Size = new System.Drawing.Size(70, 20);
            this.pocz_prz_noc.TabIndex = 9;
            this.pocz_prz_noc.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.pocz_prz_noc.ValueChanged += new System.EventHandler(this.pocz_prz_noc_ValueChanged);
            // 
            // kon_prz_noc_txt
            // 
            this.kon_prz_noc_txt.AutoSize = true;
            this.kon_prz_noc_txt.Location = new System.Drawing.Point(12, 177);
            this.kon_prz_noc_txt.Name = "kon_prz_noc_txt";
            this.kon_prz_noc_txt.TabIndex = 10;
            this.kon_prz_noc_txt.Text = "Koniec przerwy nocnej:";
            // 
            // kon_prz_noc
            // 
            this.kon_prz_noc.CustomFormat = "HH:mm";
            this.kon_prz_noc.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kon_prz_noc.Location = new System.Drawing.Point(240, 174);
            this.kon_prz_noc.Name = "kon_prz_noc";
            this.kon_prz_noc.ShowUpDown = true;
            this.kon_prz_noc.Size = new System.Drawing.Size(70, 20);
            this.kon_prz_noc.TabIndex = 11;
            this.kon_prz_noc.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.kon_prz_noc.ValueChanged += new System.EventHandler(this.kon_prz_noc_ValueChanged);
            // 
            // opóźnienie
            // 
            this.opóźnienie.AutoSize = true;
            this.opóźnienie.Location = new System.Drawing.Point(12, 207);
            this.opóźnienie.Name = "opóźnienie";
            this.opóźnienie.TabIndex = 12;
            this.opóźnienie.Text = "Opóźnienie włączenia lamp [min]:";
            // 
            // opóźnienie_min
            // 
            this.opóźnienie_min.Location = new System.Drawing.Point(240, 204);
            this.opóźnienie_min.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.opóźnienie_min.Name = "opóźnienie_min";
            this.opóźnienie_min.Size = new System.Drawing.Size(70, 20);
            this.opóźnienie_min.TabIndex = 13;
            this.opóźnienie_min.ValueChanged += new System.EventHandler(this.opóźnienie_min_ValueChanged);
            // 
            // czas_pra_lamp
            // 
            this.czas_pra_lamp.AutoSize = true;
            this.czas_pra_lamp.Location = new System.Drawing.Point(12, 245);
            this.czas_pra_lamp.Name = "czas_pra_lamp";
            this.czas_pra_lamp.TabIndex = 14;
            this.czas_pra_lamp.Text = "Czas pracy lamp:";
            // 
            // czas_pr_lamp
            // 
            this.czas_pr_lamp.Location = new System.Drawing.Point(240, 245);
            this.czas_pr_lamp.Name = "czas_pr_lamp";
            this.czas_pr_lamp.Size = new System.Drawing.Size(100, 13);
            this.czas_pr_lamp.TabIndex = 15;
            this.czas_pr_lamp.Text = "0.00 godz.";
            // 
            // zeruj
            // 
            this.zeruj.Location = new System.Drawing.Point(350, 240);
            this.zeruj.Name = "zeruj";
            this.zeruj.Size = new System.Drawing.Size(75, 23);
            this.zeruj.TabIndex = 16;
            this.zeruj.Text = "Zeruj";
            this.zeruj.Click += new System.EventHandler(this.zeruj_Click);
            // 
            // Temperatura
            // 
            this.Temperatura.Controls.Add(this.Czujnik);
            this.Temperatura.Controls.Add(this.group_temperatura);
            this.Temperatura.Controls.Add(this.group_alarm_temp);
            this.Temperatura.Location = new System.Drawing.Point(4, 22);
            this.Temperatura.Name = "Temperatura";
            this.Temperatura.Size = new System.Drawing.Size(728, 408);
            this.Temperatura.TabIndex = 2;
            this.Temperatura.Text = "Temperatura";
            // 
            // Czujnik
            // 
            this.Czujnik.Controls.Add(this.temp_sensor_1);
            this.Czujnik.Controls.Add(this.temp_sensor_2);
            this.Czujnik.Controls.Add(this.temp_sensor_3);
            this.Czujnik.Controls.Add(this.temp_sensor_4);
            this.Czujnik.Location = new System.Drawing.Point(6, 6);
            this.Czujnik.Name = "Czujnik";
            this.Czujnik.Size = new System.Drawing.Size(100, 134);
            this.Czujnik.TabIndex = 0;
            this.Czujnik.Text = "Czujnik";
            // 
            // temp_sensor_1
            // 
            this.temp_sensor_1.AutoSize = true;
            this.temp_sensor_1.Checked = true;
            this.temp_sensor_1.Location = new System.Drawing.Point(14, 22);
            this.temp_sensor_1.Name = "temp_sensor_1";
            this.temp_sensor_1.Size = new System.Drawing.Size(35, 17);
            this.temp_sensor_1.TabIndex = 0;
            this.temp_sensor_1.TabStop = true;
            this.temp_sensor_1.Text = "T1";
            this.temp_sensor_1.CheckedChanged += new System.EventHandler(this.temp_sensor_1_CheckedChanged);
            // 
            // temp_sensor_2
            // 
            this.temp_sensor_2.AutoSize = true;
            this.temp_sensor_2.Location = new System.Drawing.Point(14, 50);
            this.temp_sensor_2.Name = "temp_sensor_2";
            this.temp_sensor_2.Size = new System.Drawing.Size(35, 17);
            this.temp_sensor_2.TabIndex = 1;
            this.temp_sensor_2.Text = "T2";
            this.temp_sensor_2.CheckedChanged += new System.EventHandler(this.temp_sensor_2_CheckedChanged);
            // 
            // temp_sensor_3
            // 
            this.temp_sensor_3.AutoSize = true;
            this.temp_sensor_3.Location = new System.Drawing.Point(14, 78);
            this.temp_sensor_3.Name = "temp_sensor_3";
            this.temp_sensor_3.Size = new System.Drawing.Size(35, 17);
            this.temp_sensor_3.TabIndex = 2;
            this.temp_sensor_3.Text = "T3";
            this.temp_sensor_3.CheckedChanged += new System.EventHandler(this.temp_sensor_3_CheckedChanged);
            // 
            // temp_sensor_4
            // 
            this.temp_sensor_4.AutoSize = true;
            this.temp_sensor_4.Location = new System.Drawing.Point(14, 106);
            this.temp_sensor_4.Name = "temp_sensor_4";
            this.temp_sensor_4.Size = new System.Drawing.Size(35, 17);
            this.temp_sensor_4.TabIndex = 3;
            this.temp_sensor_4.Text = "T4";
            this.temp_sensor_4.CheckedChanged += new System.EventHandler(this.temp_sensor_4_CheckedChanged);
            // 
            // group_temperatura
            // 
            this.group_temperatura.Controls.Add(this.label_temp_dzień);
            this.group_temperatura.Controls.Add(this.label_temp_noc);
            this.group_temperatura.Controls.Add(this.label_temp_minim);
            this.group_temperatura.Controls.Add(this.termo_dzień);
            this.group_temperatura.Controls.Add(this.termo_noc);
            this.group_temperatura.Controls.Add(this.label_stC1);
            this.group_temperatura.Controls.Add(this.label_temp_max);
            this.group_temperatura.Controls.Add(this.temp_max);
            this.group_temperatura.Controls.Add(this.temp_max_noc);
            this.group_temperatura.Controls.Add(this.label51);
            this.group_temperatura.Controls.Add(this.label_histereza);
            this.group_temperatura.Controls.Add(this.histereza);
            this.group_temperatura.Controls.Add(this.label52);
            this.group_temperatura.Controls.Add(this.label_kalibracja);
            this.group_temperatura.Controls.Add(this.kalibracja);
            this.group_temperatura.Controls.Add(this.label_temp_kalib);
            this.group_temperatura.Location = new System.Drawing.Point(112, 6);
            this.group_temperatura.Name = "group_temperatura";
            this.group_temperatura.Size = new System.Drawing.Size(420, 166);
            this.group_temperatura.TabIndex = 1;
            this.group_temperatura.Text = "Temperatura";
            // 
            // label_temp_dzień
            // 
            this.label_temp_dzień.AutoSize = true;
            this.label_temp_dzień.Location = new System.Drawing.Point(180, 20);
            this.label_temp_dzień.Name = "label_temp_dzień";
            this.label_temp_dzień.TabIndex = 0;
            this.label_temp_dzień.Text = "Dzień";
            // 
            // label_temp_noc
            // 
            this.label_temp_noc.AutoSize = true;
            this.label_temp_noc.Location = new System.Drawing.Point(270, 20);
            this.label_temp_noc.Name = "label_temp_noc";
            this.label_temp_noc.TabIndex = 1;
            this.label_temp_noc.Text = "Noc";
            // 
            // label_temp_minim
            // 
            this.label_temp_minim.AutoSize = true;
            this.label_temp_minim.Location = new System.Drawing.Point(12, 43);
            this.label_temp_minim.Name = "label_temp_minim";
            this.label_temp_minim.TabIndex = 2;
            this.label_temp_minim.Text = "Minimalna (grzanie):";
            // 
            // termo_dzień
            // 
            this.termo_dzień.DecimalPlaces = 1;
            this.termo_dzień.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.termo_dzień.Location = new System.Drawing.Point(180, 40);
            this.termo_dzień.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.termo_dzień.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.termo_dzień.Name = "termo_dzień";
            this.termo_dzień.Size = new System.Drawing.Size(70, 20);
            this.termo_dzień.TabIndex = 3;
            this.termo_dzień.ValueChanged += new System.EventHandler(this.termo_dzień_ValueChanged);
            // 
            // termo_noc
            // 
            this.termo_noc.DecimalPlaces = 1;
            this.termo_noc.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.termo_noc.Location = new System.Drawing.Point(270, 40);
            this.termo_noc.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.termo_noc.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.termo_noc.Name = "termo_noc";
            this.termo_noc.Size = new System.Drawing.Size(70, 20);
            this.termo_noc.TabIndex = 4;
            this.termo_noc.ValueChanged += new System.EventHandler(this.termo_noc_ValueChanged);
            // 
            // label_stC1
            // 
            this.label_stC1.AutoSize = true;
            this.label_stC1.Location = new System.Drawing.Point(346, 43);
            this.label_stC1.Name = "label_stC1";
            this.label_stC1.TabIndex = 5;
            this.label_stC1.Text = "°C";
            // 
            // label_temp_max
            // 
            this.label_temp_max.AutoSize = true;
            this.label_temp_max.Location = new System.Drawing.Point(12, 73);
            this.label_temp_max.Name = "label_temp_max";
            this.label_temp_max.TabIndex = 6;
            this.label_temp_max.Text = "Maksymalna (chłodzenie):";
            // 
            // temp_max
            // 
            this.temp_max.DecimalPlaces = 1;
            this.temp_max.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.temp_max.Location = new System.Drawing.Point(180, 70);
            this.temp_max.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.temp_max.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.temp_max.Name = "temp_max";
            this.temp_max.Size = new System.Drawing.Size(70, 20);
            this.temp_max.TabIndex = 7;
            this.temp_max.ValueChanged += new System.EventHandler(this.chłodzenie_ValueChanged);
            // 
            // temp_max_noc
            // 
            this.temp_max_noc.DecimalPlaces = 1;
            this.temp_max_noc.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.temp_max_noc.Location = new System.Drawing.Point(270, 70);
            this.temp_max_noc.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.temp_max_noc.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.temp_max_noc.Name = "temp_max_noc";
            this.temp_max_noc.Size = new System.Drawing.Size(70, 20);
            this.temp_max_noc.TabIndex = 8;
            this.temp_max_noc.ValueChanged += new System.EventHandler(this.temp_max_noc_ValueChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(346, 73);
            this.label51.Name = "label51";
            this.label51.TabIndex = 9;
            this.label51.Text = "°C";
            // 
            // label_histereza
            // 
            this.label_histereza.AutoSize = true;
            this.label_histereza.Location = new System.Drawing.Point(12, 103);
            this.label_histereza.Name = "label_histereza";
            this.label_histereza.TabIndex = 10;
            this.label_histereza.Text = "Histereza:";
            // 
            // histereza
            // 
            this.histereza.DecimalPlaces = 1;
            this.histereza.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.histereza.Location = new System.Drawing.Point(180, 100);
            this.histereza.Maximum = new decimal(new int[] { 255, 0, 0, 65536 });
            this.histereza.Name = "histereza";
            this.histereza.Size = new System.Drawing.Size(70, 20);
            this.histereza.TabIndex = 11;
            this.histereza.ValueChanged += new System.EventHandler(this.histereza_ValueChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(256, 103);
            this.label52.Name = "label52";
            this.label52.TabIndex = 12;
            this.label52.Text = "°C";
            // 
            // label_kalibracja
            // 
            this.label_kalibracja.AutoSize = true;
            this.label_kalibracja.Location = new System.Drawing.Point(12, 133);
            this.label_kalibracja.Name = "label_kalibracja";
            this.label_kalibracja.TabIndex = 13;
            this.label_kalibracja.Text = "Kalibracja:";
            // 
            // kalibracja
            // 
            this.kalibracja.Location = new System.Drawing.Point(180, 130);
            this.kalibracja.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.kalibracja.Minimum = new decimal(new int[] { 128, 0, 0, -2147483648 });
            this.kalibracja.Name = "kalibracja";
            this.kalibracja.Size = new System.Drawing.Size(70, 20);
            this.kalibracja.TabIndex = 14;
            this.kalibracja.ValueChanged += new System.EventHandler(this.kalibracja_ValueChanged);
            // 
            // label_temp_kalib
            // 
            this.label_temp_kalib.AutoSize = true;
            this.label_temp_kalib.Location = new System.Drawing.Point(256, 133);
            this.label_temp_kalib.Name = "label_temp_kalib";
            this.label_temp_kalib.TabIndex = 15;
            this.label_temp_kalib.Text = "x 1/16 °C";
            // 
            // group_alarm_temp
            // 
            this.group_alarm_temp.Controls.Add(this.label_alarm);
            this.group_alarm_temp.Controls.Add(this.temp_alarm_powyżej);
            this.group_alarm_temp.Controls.Add(this.label53);
            this.group_alarm_temp.Controls.Add(this.label_alarm_poniżej);
            this.group_alarm_temp.Controls.Add(this.temp_alarm_poniżej);
            this.group_alarm_temp.Controls.Add(this.label54);
            this.group_alarm_temp.Location = new System.Drawing.Point(112, 178);
            this.group_alarm_temp.Name = "group_alarm_temp";
            this.group_alarm_temp.Size = new System.Drawing.Size(420, 86);
            this.group_alarm_temp.TabIndex = 2;
            this.group_alarm_temp.Text = "Alarmy";
            // 
            // label_alarm
            // 
            this.label_alarm.AutoSize = true;
            this.label_alarm.Location = new System.Drawing.Point(12, 27);
            this.label_alarm.Name = "label_alarm";
            this.label_alarm.TabIndex = 0;
            this.label_alarm.Text = "Alarm powyżej:";
            // 
            // temp_alarm_powyżej
            // 
            this.temp_alarm_powyżej.Location = new System.Drawing.Point(180, 24);
            this.temp_alarm_powyżej.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.temp_alarm_powyżej.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.temp_alarm_powyżej.Name = "temp_alarm_powyżej";
            this.temp_alarm_powyżej.Size = new System.Drawing.Size(70, 20);
            this.temp_alarm_powyżej.TabIndex = 1;
            this.temp_alarm_powyżej.ValueChanged += new System.EventHandler(this.temp_alarm_ValueChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(256, 27);
            this.label53.Name = "label53";
            this.label53.TabIndex = 2;
            this.label53.Text = "°C";
            // 
            // label_alarm_poniżej
            // 
            this.label_alarm_poniżej.AutoSize = true;
            this.label_alarm_poniżej.Location = new System.Drawing.Point(12, 57);
            this.label_alarm_poniżej.Name = "label_alarm_poniżej";
            this.label_alarm_poniżej.TabIndex = 3;
            this.label_alarm_poniżej.Text = "Alarm poniżej:";
            // 
            // temp_alarm_poniżej
            // 
            this.temp_alarm_poniżej.Location = new System.Drawing.Point(180, 54);
            this.temp_alarm_poniżej.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.temp_alarm_poniżej.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.temp_alarm_poniżej.Name = "temp_alarm_poniżej";
            this.temp_alarm_poniżej.Size = new System.Drawing.Size(70, 20);
            this.temp_alarm_poniżej.TabIndex = 4;
            this.temp_alarm_poniżej.ValueChanged += new System.EventHandler(this.temp_alarm_poniżej_ValueChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(256, 57);
            this.label54.Name = "label54";
            this.label54.TabIndex = 5;
            this.label54.Text = "°C";
            // 
            // Odczyn_pH
            // 
            this.Odczyn_pH.Controls.Add(this.ph_sens_select);
            this.Odczyn_pH.Controls.Add(this.ph);
            this.Odczyn_pH.Controls.Add(this.Alarmy_ph);
            this.Odczyn_pH.Controls.Add(this.kalibracja_ph);
            this.Odczyn_pH.Location = new System.Drawing.Point(4, 22);
            this.Odczyn_pH.Name = "Odczyn_pH";
            this.Odczyn_pH.Size = new System.Drawing.Size(728, 408);
            this.Odczyn_pH.TabIndex = 3;
            this.Odczyn_pH.Text = "Odczyn pH";
            // 
            // ph_sens_select
            // 
            this.ph_sens_select.Controls.Add(this.ph_sens_1);
            this.ph_sens_select.Controls.Add(this.ph_sens_2);
            this.ph_sens_select.Location = new System.Drawing.Point(6, 6);
            this.ph_sens_select.Name = "ph_sens_select";
            this.ph_sens_select.Size = new System.Drawing.Size(100, 80);
            this.ph_sens_select.TabIndex = 0;
            this.ph_sens_select.Text = "Czujnik";
            // 
            // ph_sens_1
            // 
            this.ph_sens_1.AutoSize = true;
            this.ph_sens_1.Checked = true;
            this.ph_sens_1.Location = new System.Drawing.Point(14, 22);
            this.ph_sens_1.Name = "ph_sens_1";
            this.ph_sens_1.Size = new System.Drawing.Size(41, 17);
            this.ph_sens_1.TabIndex = 0;
            this.ph_sens_1.TabStop = true;
            this.ph_sens_1.Text = "pH1";
            this.ph_sens_1.CheckedChanged += new System.EventHandler(this.ph_sens_1_CheckedChanged);
            // 
            // ph_sens_2
            // 
            this.ph_sens_2.AutoSize = true;
            this.ph_sens_2.Location = new System.Drawing.Point(14, 50);
            this.ph_sens_2.Name = "ph_sens_2";
            this.ph_sens_2.Size = new System.Drawing.Size(41, 17);
            this.ph_sens_2.TabIndex = 1;
            this.ph_sens_2.Text = "pH2";
            this.ph_sens_2.CheckedChanged += new System.EventHandler(this.ph_sens_2_CheckedChanged);
            // 
            // ph
            // 
            this.ph.Controls.Add(this.maks_ph);
            this.ph.Controls.Add(this.ph_maks);
            this.ph.Controls.Add(this.min_ph);
            this.ph.Controls.Add(this.ph_min);
            this.ph.Controls.Add(this.label_ph_hist);
            this.ph.Controls.Add(this.ph_hist);
            this.ph.Location = new System.Drawing.Point(112, 6);
            this.ph.Name = "ph";
            this.ph.Size = new System.Drawing.Size(280, 140);
            this.ph.TabIndex = 1;
            this.ph.Text = "Odczyn pH w dzień";
            // 
            // maks_ph
            // 
            this.maks_ph.AutoSize = true;
            this.maks_ph.Location = new System.Drawing.Point(12, 27);
            this.maks_ph.Name = "maks_ph";
            this.maks_ph.TabIndex = 0;
            this.maks_ph.Text = "Maksymalne pH:";
            // 
            // ph_maks
            // 
            this.ph_maks.DecimalPlaces = 2;
            this.ph_maks.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ph_maks.Location = new System.Drawing.Point(190, 24);
            this.ph_maks.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.ph_maks.Name = "ph_maks";
            this.ph_maks.Size = new System.Drawing.Size(70, 20);
            this.ph_maks.TabIndex = 1;
            this.ph_maks.ValueChanged += new System.EventHandler(this.ph_maks_ValueChanged);
            // 
            // min_ph
            // 
            this.min_ph.AutoSize = true;
            this.min_ph.Location = new System.Drawing.Point(12, 55);
            this.min_ph.Name = "min_ph";
            this.min_ph.TabIndex = 2;
            this.min_ph.Text = "Minimalne pH:";
            // 
            // ph_min
            // 
            this.ph_min.DecimalPlaces = 2;
            this.ph_min.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ph_min.Location = new System.Drawing.Point(190, 52);
            this.ph_min.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.ph_min.Name = "ph_min";
            this.ph_min.Size = new System.Drawing.Size(70, 20);
            this.ph_min.TabIndex = 3;
            this.ph_min.ValueChanged += new System.EventHandler(this.ph_min_ValueChanged);
            // 
            // label_ph_hist
            // 
            this.label_ph_hist.AutoSize = true;
            this.label_ph_hist.Location = new System.Drawing.Point(12, 83);
            this.label_ph_hist.Name = "label_ph_hist";
            this.label_ph_hist.TabIndex = 4;
            this.label_ph_hist.Text = "Histereza:";
            // 
            // ph_hist
            // 
            this.ph_hist.DecimalPlaces = 2;
            this.ph_hist.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ph_hist.Location = new System.Drawing.Point(190, 80);
            this.ph_hist.Maximum = new decimal(new int[] { 255, 0, 0, 131072 });
            this.ph_hist.Name = "ph_hist";
            this.ph_hist.Size = new System.Drawing.Size(70, 20);
            this.ph_hist.TabIndex = 5;
            this.ph_hist.ValueChanged += new System.EventHandler(this.ph_hist_ValueChanged);
            // 
            // Alarmy_ph
            // 
            this.Alarmy_ph.Controls.Add(this.label56);
            this.Alarmy_ph.Controls.Add(this.ph_maks_noc);
            this.Alarmy_ph.Controls.Add(this.label55);
            this.Alarmy_ph.Controls.Add(this.ph_min_noc);
            this.Alarmy_ph.Controls.Add(this.label_alarm_ph_powyzej);
            this.Alarmy_ph.Controls.Add(this.ph_alarm_pow);
            this.Alarmy_ph.Controls.Add(this.label_alarm_ph_poniżej);
            this.Alarmy_ph.Controls.Add(this.ph_alarm_pon);
            this.Alarmy_ph.Location = new System.Drawing.Point(398, 6);
            this.Alarmy_ph.Name = "Alarmy_ph";
            this.Alarmy_ph.Size = new System.Drawing.Size(324, 140);
            this.Alarmy_ph.TabIndex = 2;
            this.Alarmy_ph.Text = "Noc i alarmy";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 27);
            this.label56.Name = "label56";
            this.label56.TabIndex = 0;
            this.label56.Text = "Maksymalne pH w nocy:";
            // 
            // ph_maks_noc
            // 
            this.ph_maks_noc.DecimalPlaces = 2;
            this.ph_maks_noc.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ph_maks_noc.Location = new System.Drawing.Point(230, 24);
            this.ph_maks_noc.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.ph_maks_noc.Name = "ph_maks_noc";
            this.ph_maks_noc.Size = new System.Drawing.Size(70, 20);
            this.ph_maks_noc.TabIndex = 1;
            this.ph_maks_noc.ValueChanged += new System.EventHandler(this.ph_maks_noc_ValueChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(12, 55);
            this.label55.Name = "label55";
            this.label55.TabIndex = 2;
            this.label55.Text = "Minimalne pH w nocy:";
            // 
            // ph_min_noc
            // 
            this.ph_min_noc.DecimalPlaces = 2;
            this.ph_min_noc.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ph_min_noc.Location = new System.Drawing.Point(230, 52);
            this.ph_min_noc.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.ph_min_noc.Name = "ph_min_noc";
            this.ph_min_noc.Size = new System.Drawing.Size(70, 20);
            this.ph_min_noc.TabIndex = 3;
            this.ph_min_noc.ValueChanged += new System.EventHandler(this.ph_min_noc_ValueChanged);
            // 
            // label_alarm_ph_powyzej
            // 
            this.label_alarm_ph_powyzej.AutoSize = true;
            this.label_alarm_ph_powyzej.Location = new System.Drawing.Point(12, 83);
            this.label_alarm_ph_powyzej.Name = "label_alarm_ph_powyzej";
            this.label_alarm_ph_powyzej.TabIndex = 4;
            this.label_alarm_ph_powyzej.Text = "Alarm powyżej:";
            // 
            // ph_alarm_pow
            // 
            this.ph_alarm_pow.DecimalPlaces = 2;
            this.ph_alarm_pow.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ph_alarm_pow.Location = new System.Drawing.Point(230, 80);
            this.ph_alarm_pow.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.ph_alarm_pow.Name = "ph_alarm_pow";
            this.ph_alarm_pow.Size = new System.Drawing.Size(70, 20);
            this.ph_alarm_pow.TabIndex = 5;
            this.ph_alarm_pow.ValueChanged += new System.EventHandler(this.ph_alarm_pow_ValueChanged);
            // 
            // label_alarm_ph_poniżej
            // 
            this.label_alarm_ph_poniżej.AutoSize = true;
            this.label_alarm_ph_poniżej.Location = new System.Drawing.Point(12, 111);
            this.label_alarm_ph_poniżej.Name = "label_alarm_ph_poniżej";
            this.label_alarm_ph_poniżej.TabIndex = 6;
            this.label_alarm_ph_poniżej.Text = "Alarm poniżej:";
            // 
            // ph_alarm_pon
            // 
            this.ph_alarm_pon.DecimalPlaces = 2;
            this.ph_alarm_pon.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ph_alarm_pon.Location = new System.Drawing.Point(230, 108);
            this.ph_alarm_pon.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.ph_alarm_pon.Name = "ph_alarm_pon";
            this.ph_alarm_pon.Size = new System.Drawing.Size(70, 20);
            this.ph_alarm_pon.TabIndex = 7;
            this.ph_alarm_pon.ValueChanged += new System.EventHandler(this.ph_alarm_pon_ValueChanged);
            // 
            // kalibracja_ph
            // 
            this.kalibracja_ph.Controls.Add(this.label_ph_pomiar);
            this.kalibracja_ph.Controls.Add(this.pomiar_ph);
            this.kalibracja_ph.Controls.Add(this.pomiar_ph_adc);
            this.kalibracja_ph.Controls.Add(this.label_dac_ph7);
            this.kalibracja_ph.Controls.Add(this.dac_ph7);
            this.kalibracja_ph.Controls.Add(this.label_ph_dom_7);
            this.kalibracja_ph.Controls.Add(this.kal_ph7);
            this.kalibracja_ph.Controls.Add(this.label_dac_ph4);
            this.kalibracja_ph.Controls.Add(this.dac_ph4);
            this.kalibracja_ph.Controls.Add(this.label_ph_dom_4);
            this.kalibracja_ph.Controls.Add(this.kal_ph4);
            this.kalibracja_ph.Controls.Add(this.ph9);
            this.kalibracja_ph.Controls.Add(this.label_nachylenie);
            this.kalibracja_ph.Controls.Add(this.nachyl);
            this.kalibracja_ph.Controls.Add(this.label_nachylenie_jednostki);
            this.kalibracja_ph.Controls.Add(this.label_data_kalib);
            this.kalibracja_ph.Controls.Add(this.data_kalib);
            this.kalibracja_ph.Controls.Add(this.label_ph_kalib_komunikat);
            this.kalibracja_ph.Controls.Add(this.label_przypom_kal);
            this.kalibracja_ph.Controls.Add(this.przyp_kalib_mies);
            this.kalibracja_ph.Controls.Add(this.label_mies);
            this.kalibracja_ph.Controls.Add(this.ph_Zero);
            this.kalibracja_ph.Location = new System.Drawing.Point(6, 152);
            this.kalibracja_ph.Name = "kalibracja_ph";
            this.kalibracja_ph.Size = new System.Drawing.Size(716, 212);
            this.kalibracja_ph.TabIndex = 3;
            this.kalibracja_ph.Text = "Kalibracja";
            // 
            // label_ph_pomiar
            // 
            this.label_ph_pomiar.AutoSize = true;
            this.label_ph_pomiar.Location = new System.Drawing.Point(12, 27);
            this.label_ph_pomiar.Name = "label_ph_pomiar";
            this.label_ph_pomiar.TabIndex = 0;
            this.label_ph_pomiar.Text = "Pomiar:";
            // 
            // pomiar_ph
            // 
            this.pomiar_ph.Location = new System.Drawing.Point(170, 24);
            this.pomiar_ph.Name = "pomiar_ph";
            this.pomiar_ph.ReadOnly = true;
            this.pomiar_ph.Size = new System.Drawing.Size(80, 20);
            this.pomiar_ph.TabIndex = 1;
            // 
            // pomiar_ph_adc
            // 
            this.pomiar_ph_adc.Location = new System.Drawing.Point(256, 24);
            this.pomiar_ph_adc.Name = "pomiar_ph_adc";
            this.pomiar_ph_adc.ReadOnly = true;
            this.pomiar_ph_adc.Size = new System.Drawing.Size(60, 20);
            this.pomiar_ph_adc.TabIndex = 2;
            // 
            // label_dac_ph7
            // 
            this.label_dac_ph7.AutoSize = true;
            this.label_dac_ph7.Location = new System.Drawing.Point(12, 57);
            this.label_dac_ph7.Name = "label_dac_ph7";
            this.label_dac_ph7.TabIndex = 3;
            this.label_dac_ph7.Text = "pH 7 :";
            // 
            // dac_ph7
            // 
            this.dac_ph7.Location = new System.Drawing.Point(170, 54);
            this.dac_ph7.Name = "dac_ph7";
            this.dac_ph7.ReadOnly = true;
            this.dac_ph7.Size = new System.Drawing.Size(80, 20);
            this.dac_ph7.TabIndex = 4;
            // 
            // label_ph_dom_7
            // 
            this.label_ph_dom_7.Location = new System.Drawing.Point(256, 57);
            this.label_ph_dom_7.Name = "label_ph_dom_7";
            this.label_ph_dom_7.Size = new System.Drawing.Size(70, 13);
            this.label_ph_dom_7.TabIndex = 5;
            // 
            // kal_ph7
            // 
            this.kal_ph7.Location = new System.Drawing.Point(330, 52);
            this.kal_ph7.Name = "kal_ph7";
            this.kal_ph7.Size = new System.Drawing.Size(130, 23);
            this.kal_ph7.TabIndex = 6;
            this.kal_ph7.Text = "Kalibracja ph 7";
            this.kal_ph7.Click += new System.EventHandler(this.kal_ph7_Click);
            // 
            // label_dac_ph4
            // 
            this.label_dac_ph4.AutoSize = true;
            this.label_dac_ph4.Location = new System.Drawing.Point(12, 87);
            this.label_dac_ph4.Name = "label_dac_ph4";
            this.label_dac_ph4.TabIndex = 7;
            this.label_dac_ph4.Text = "pH 4 :";
            // 
            // dac_ph4
            // 
            this.dac_ph4.Location = new System.Drawing.Point(170, 84);
            this.dac_ph4.Name = "dac_ph4";
            this.dac_ph4.ReadOnly = true;
            this.dac_ph4.Size = new System.Drawing.Size(80, 20);
            this.dac_ph4.TabIndex = 8;
            // 
            // label_ph_dom_4
            // 
            this.label_ph_dom_4.Location = new System.Drawing.Point(256, 87);
            this.label_ph_dom_4.Name = "label_ph_dom_4";
            this.label_ph_dom_4.Size = new System.Drawing.Size(70, 13);
            this.label_ph_dom_4.TabIndex = 9;
            // 
            // kal_ph4
            // 
            this.kal_ph4.Location = new System.Drawing.Point(330, 82);
            this.kal_ph4.Name = "kal_ph4";
            this.kal_ph4.Size = new System.Drawing.Size(130, 23);
            this.kal_ph4.TabIndex = 10;
            this.kal_ph4.Text = "Kalibracja ph 4";
            this.kal_ph4.Click += new System.EventHandler(this.kal_ph4_Click);
            // 
            // ph9
            // 
            this.ph9.AutoSize = true;
            this.ph9.Location = new System.Drawing.Point(474, 85);
            this.ph9.Name = "ph9";
            this.ph9.Size = new System.Drawing.Size(46, 17);
            this.ph9.TabIndex = 11;
            this.ph9.Text = "pH 9";
            this.ph9.CheckedChanged += new System.EventHandler(this.ph9_CheckedChanged);
            // 
            // label_nachylenie
            // 
            this.label_nachylenie.AutoSize = true;
            this.label_nachylenie.Location = new System.Drawing.Point(12, 117);
            this.label_nachylenie.Name = "label_nachylenie";
            this.label_nachylenie.TabIndex = 12;
            this.label_nachylenie.Text = "Nachylenie:";
            // 
            // nachyl
            // 
            this.nachyl.Location = new System.Drawing.Point(170, 114);
            this.nachyl.Name = "nachyl";
            this.nachyl.ReadOnly = true;
            this.nachyl.Size = new System.Drawing.Size(80, 20);
            this.nachyl.TabIndex = 13;
            // 
            // label_nachylenie_jednostki
            // 
            this.label_nachylenie_jednostki.AutoSize = true;
            this.label_nachylenie_jednostki.Location = new System.Drawing.Point(256, 117);
            this.label_nachylenie_jednostki.Name = "label_nachylenie_jednostki";
            this.label_nachylenie_jednostki.TabIndex = 14;
            this.label_nachylenie_jednostki.Text = "%";
            // 
            // label_data_kalib
            // 
            this.label_data_kalib.AutoSize = true;
            this.label_data_kalib.Location = new System.Drawing.Point(12, 147);
            this.label_data_kalib.Name = "label_data_kalib";
            this.label_data_kalib.TabIndex = 15;
            this.label_data_kalib.Text = "Data kalibracji:";
            // 
            // data_kalib
            // 
            this.data_kalib.Location = new System.Drawing.Point(170, 144);
            this.data_kalib.Name = "data_kalib";
            this.data_kalib.Size = new System.Drawing.Size(80, 20);
            this.data_kalib.TabIndex = 16;
            // 
            // label_ph_kalib_komunikat
            // 
            this.label_ph_kalib_komunikat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_ph_kalib_komunikat.ForeColor = System.Drawing.Color.Red;
            this.label_ph_kalib_komunikat.Location = new System.Drawing.Point(330, 147);
            this.label_ph_kalib_komunikat.Name = "label_ph_kalib_komunikat";
            this.label_ph_kalib_komunikat.Size = new System.Drawing.Size(380, 16);
            this.label_ph_kalib_komunikat.TabIndex = 17;
            // 
            // label_przypom_kal
            // 
            this.label_przypom_kal.AutoSize = true;
            this.label_przypom_kal.Location = new System.Drawing.Point(12, 177);
            this.label_przypom_kal.Name = "label_przypom_kal";
            this.label_przypom_kal.TabIndex = 18;
            this.label_przypom_kal.Text = "Przypomnienie o kalibracji:";
            // 
            // przyp_kalib_mies
            // 
            this.przyp_kalib_mies.Location = new System.Drawing.Point(170, 174);
            this.przyp_kalib_mies.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.przyp_kalib_mies.Name = "przyp_kalib_mies";
            this.przyp_kalib_mies.Size = new System.Drawing.Size(80, 20);
            this.przyp_kalib_mies.TabIndex = 19;
            this.przyp_kalib_mies.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label_mies
            // 
            this.label_mies.AutoSize = true;
            this.label_mies.Location = new System.Drawing.Point(256, 177);
            this.label_mies.Name = "label_mies";
            this.label_mies.TabIndex = 20;
            this.label_mies.Text = "mies.";
            // 
            // ph_Zero
            // 
            this.ph_Zero.Location = new System.Drawing.Point(566, 22);
            this.ph_Zero.Name = "ph_Zero";
            this.ph_Zero.Size = new System.Drawing.Size(130, 23);
            this.ph_Zero.TabIndex = 21;
            this.ph_Zero.Text = "Zerowanie";
            this.ph_Zero.Click += new System.EventHandler(this.ph_Zero_Click);
            // 
            // Wilgotność
            // 
            this.Wilgotność.Controls.Add(this.rh);
            this.Wilgotność.Controls.Add(this.group_alarmy_wilg);
            this.Wilgotność.Location = new System.Drawing.Point(4, 22);
            this.Wilgotność.Name = "Wilgotność";
            this.Wilgotność.Size = new System.Drawing.Size(728, 408);
            this.Wilgotność.TabIndex = 4;
            this.Wilgotność.Text = "Wilgotność";
            // 
            // rh
            // 
            this.rh.Controls.Add(this.label_dzień);
            this.rh.Controls.Add(this.label_noc);
            this.rh.Controls.Add(this.label_ww_max_dzien);
            this.rh.Controls.Add(this.ww_max_dzień);
            this.rh.Controls.Add(this.ww_max_noc);
            this.rh.Controls.Add(this.label_proc1);
            this.rh.Controls.Add(this.label47);
            this.rh.Controls.Add(this.ww_min_dzień);
            this.rh.Controls.Add(this.ww_min_noc);
            this.rh.Controls.Add(this.label6);
            this.rh.Controls.Add(this.label_ww_hist);
            this.rh.Controls.Add(this.ww_histereza);
            this.rh.Controls.Add(this.label45);
            this.rh.Location = new System.Drawing.Point(6, 6);
            this.rh.Name = "rh";
            this.rh.Size = new System.Drawing.Size(420, 136);
            this.rh.TabIndex = 0;
            this.rh.Text = "Wilgotność";
            // 
            // label_dzień
            // 
            this.label_dzień.AutoSize = true;
            this.label_dzień.Location = new System.Drawing.Point(180, 20);
            this.label_dzień.Name = "label_dzień";
            this.label_dzień.TabIndex = 0;
            this.label_dzień.Text = "Dzień";
            // 
            // label_noc
            // 
            this.label_noc.AutoSize = true;
            this.label_noc.Location = new System.Drawing.Point(270, 20);
            this.label_noc.Name = "label_noc";
            this.label_noc.TabIndex = 1;
            this.label_noc.Text = "Noc";
            // 
            // label_ww_max_dzien
            // 
            this.label_ww_max_dzien.AutoSize = true;
            this.label_ww_max_dzien.Location = new System.Drawing.Point(12, 43);
            this.label_ww_max_dzien.Name = "label_ww_max_dzien";
            this.label_ww_max_dzien.TabIndex = 2;
            this.label_ww_max_dzien.Text = "Maksymalna (osuszanie):";
            // 
            // ww_max_dzień
            // 
            this.ww_max_dzień.Location = new System.Drawing.Point(180, 40);
            this.ww_max_dzień.Name = "ww_max_dzień";
            this.ww_max_dzień.Size = new System.Drawing.Size(70, 20);
            this.ww_max_dzień.TabIndex = 3;
            this.ww_max_dzień.ValueChanged += new System.EventHandler(this.ww_max_dzień_ValueChanged);
            // 
            // ww_max_noc
            // 
            this.ww_max_noc.Location = new System.Drawing.Point(270, 40);
            this.ww_max_noc.Name = "ww_max_noc";
            this.ww_max_noc.Size = new System.Drawing.Size(70, 20);
            this.ww_max_noc.TabIndex = 4;
            this.ww_max_noc.ValueChanged += new System.EventHandler(this.ww_max_noc_ValueChanged);
            // 
            // label_proc1
            // 
            this.label_proc1.AutoSize = true;
            this.label_proc1.Location = new System.Drawing.Point(346, 43);
            this.label_proc1.Name = "label_proc1";
            this.label_proc1.TabIndex = 5;
            this.label_proc1.Text = "%";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 73);
            this.label47.Name = "label47";
            this.label47.TabIndex = 6;
            this.label47.Text = "Minimalna (nawilżanie):";
            // 
            // ww_min_dzień
            // 
            this.ww_min_dzień.Location = new System.Drawing.Point(180, 70);
            this.ww_min_dzień.Name = "ww_min_dzień";
            this.ww_min_dzień.Size = new System.Drawing.Size(70, 20);
            this.ww_min_dzień.TabIndex = 7;
            this.ww_min_dzień.ValueChanged += new System.EventHandler(this.ww_min_dzień_ValueChanged);
            // 
            // ww_min_noc
            // 
            this.ww_min_noc.Location = new System.Drawing.Point(270, 70);
            this.ww_min_noc.Name = "ww_min_noc";
            this.ww_min_noc.Size = new System.Drawing.Size(70, 20);
            this.ww_min_noc.TabIndex = 8;
            this.ww_min_noc.ValueChanged += new System.EventHandler(this.ww_min_noc_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(346, 73);
            this.label6.Name = "label6";
            this.label6.TabIndex = 9;
            this.label6.Text = "%";
            // 
            // label_ww_hist
            // 
            this.label_ww_hist.AutoSize = true;
            this.label_ww_hist.Location = new System.Drawing.Point(12, 103);
            this.label_ww_hist.Name = "label_ww_hist";
            this.label_ww_hist.TabIndex = 10;
            this.label_ww_hist.Text = "Histereza:";
            // 
            // ww_histereza
            // 
            this.ww_histereza.Location = new System.Drawing.Point(180, 100);
            this.ww_histereza.Name = "ww_histereza";
            this.ww_histereza.Size = new System.Drawing.Size(70, 20);
            this.ww_histereza.TabIndex = 11;
            this.ww_histereza.ValueChanged += new System.EventHandler(this.ww_histereza_ValueChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(256, 103);
            this.label45.Name = "label45";
            this.label45.TabIndex = 12;
            this.label45.Text = "%";
            // 
            // group_alarmy_wilg
            // 
            this.group_alarmy_wilg.Controls.Add(this.label48);
            this.group_alarmy_wilg.Controls.Add(this.ww_alarm_wysoki);
            this.group_alarmy_wilg.Controls.Add(this.label46);
            this.group_alarmy_wilg.Controls.Add(this.label50);
            this.group_alarmy_wilg.Controls.Add(this.ww_alarm_niski);
            this.group_alarmy_wilg.Controls.Add(this.label49);
            this.group_alarmy_wilg.Location = new System.Drawing.Point(6, 148);
            this.group_alarmy_wilg.Name = "group_alarmy_wilg";
            this.group_alarmy_wilg.Size = new System.Drawing.Size(420, 86);
            this.group_alarmy_wilg.TabIndex = 1;
            this.group_alarmy_wilg.Text = "Alarmy";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 27);
            this.label48.Name = "label48";
            this.label48.TabIndex = 0;
            this.label48.Text = "Alarm powyżej:";
            // 
            // ww_alarm_wysoki
            // 
            this.ww_alarm_wysoki.Location = new System.Drawing.Point(180, 24);
            this.ww_alarm_wysoki.Name = "ww_alarm_wysoki";
            this.ww_alarm_wysoki.Size = new System.Drawing.Size(70, 20);
            this.ww_alarm_wysoki.TabIndex = 1;
            this.ww_alarm_wysoki.ValueChanged += new System.EventHandler(this.ww_alarm_wysoki_ValueChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(256, 27);
            this.label46.Name = "label46";
            this.label46.TabIndex = 2;
            this.label46.Text = "%";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 57);
            this.label50.Name = "label50";
            this.label50.TabIndex = 3;
            this.label50.Text = "Alarm poniżej:";
            // 
            // ww_alarm_niski
            // 
            this.ww_alarm_niski.Location = new System.Drawing.Point(180, 54);
            this.ww_alarm_niski.Name = "ww_alarm_niski";
            this.ww_alarm_niski.Size = new System.Drawing.Size(70, 20);
            this.ww_alarm_niski.TabIndex = 4;
            this.ww_alarm_niski.ValueChanged += new System.EventHandler(this.ww_alarm_niski_ValueChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(256, 57);
            this.label49.Name = "label49";
            this.label49.TabIndex = 5;
            this.label49.Text = "%";
            // 
            // Wyjścia
            // 
            this.Wyjścia.Controls.Add(this.Wyjście);
            this.Wyjścia.Controls.Add(this.label_tryb);
            this.Wyjścia.Controls.Add(this.tryb);
            this.Wyjścia.Controls.Add(this.label_stan);
            this.Wyjścia.Controls.Add(this.stan);
            this.Wyjścia.Controls.Add(this.label_napięcie);
            this.Wyjścia.Controls.Add(this.napięcie);
            this.Wyjścia.Controls.Add(this.group_liczniki);
            this.Wyjścia.Controls.Add(this.group_dobowe);
            this.Wyjścia.Controls.Add(this.label_przejście);
            this.Wyjścia.Controls.Add(this.przejście);
            this.Wyjścia.Controls.Add(this.typ_lampy);
            this.Wyjścia.Controls.Add(this.TypLampy);
            this.Wyjścia.Location = new System.Drawing.Point(4, 22);
            this.Wyjścia.Name = "Wyjścia";
            this.Wyjścia.Size = new System.Drawing.Size(728, 408);
            this.Wyjścia.TabIndex = 5;
            this.Wyjścia.Text = "Wyjścia";
            // 
            // Wyjście
            // 
            this.Wyjście.Controls.Add(this.wyj_A);
            this.Wyjście.Controls.Add(this.wyj_B);
            this.Wyjście.Controls.Add(this.wyj_C);
            this.Wyjście.Controls.Add(this.wyj_D);
            this.Wyjście.Controls.Add(this.wyj_E);
            this.Wyjście.Controls.Add(this.wyj_F);
            this.Wyjście.Controls.Add(this.wyj_G);
            this.Wyjście.Controls.Add(this.wyj_H);
            this.Wyjście.Controls.Add(this.wyj_I);
            this.Wyjście.Controls.Add(this.wyj_J);
            this.Wyjście.Controls.Add(this.wyj_K);
            this.Wyjście.Controls.Add(this.wyj_L);
            this.Wyjście.Controls.Add(this.wyj_M);
            this.Wyjście.Controls.Add(this.wyj_N);
            this.Wyjście.Controls.Add(this.wyj_O);
            this.Wyjście.Controls.Add(this.wyj_P);
            this.Wyjście.Controls.Add(this.wyj_Q);
            this.Wyjście.Controls.Add(this.wyj_R);
            this.Wyjście.Controls.Add(this.wyj_S);
            this.Wyjście.Controls.Add(this.wyj_T);
            this.Wyjście.Controls.Add(this.wyj_U);
            this.Wyjście.Controls.Add(this.wyj_V);
            this.Wyjście.Controls.Add(this.wyj_W);
            this.Wyjście.Controls.Add(this.wyj_X);
            this.Wyjście.Controls.Add(this.wyj_Y);
            this.Wyjście.Location = new System.Drawing.Point(6, 6);
            this.Wyjście.Name = "Wyjście";
            this.Wyjście.Size = new System.Drawing.Size(716, 74);
            this.Wyjście.TabIndex = 0;
            this.Wyjście.Text = "Wyjście";
            // 
            // wyj_A
            // 
            this.wyj_A.AutoSize = true;
            this.wyj_A.Checked = true;
            this.wyj_A.Location = new System.Drawing.Point(14, 22);
            this.wyj_A.Name = "wyj_A";
            this.wyj_A.Size = new System.Drawing.Size(30, 17);
            this.wyj_A.TabIndex = 0;
            this.wyj_A.TabStop = true;
            this.wyj_A.Text = "A";
            this.wyj_A.CheckedChanged += new System.EventHandler(this.wyj_A_CheckedChanged);
            // 
            // wyj_B
            // 
            this.wyj_B.AutoSize = true;
            this.wyj_B.Location = new System.Drawing.Point(68, 22);
            this.wyj_B.Name = "wyj_B";
            this.wyj_B.Size = new System.Drawing.Size(30, 17);
            this.wyj_B.TabIndex = 1;
            this.wyj_B.Text = "B";
            this.wyj_B.CheckedChanged += new System.EventHandler(this.wyj_B_CheckedChanged);
            // 
            // wyj_C
            // 
            this.wyj_C.AutoSize = true;
            this.wyj_C.Location = new System.Drawing.Point(122, 22);
            this.wyj_C.Name = "wyj_C";
            this.wyj_C.Size = new System.Drawing.Size(30, 17);
            this.wyj_C.TabIndex = 2;
            this.wyj_C.Text = "C";
            this.wyj_C.CheckedChanged += new System.EventHandler(this.wyj_C_CheckedChanged);
            // 
            // wyj_D
            // 
            this.wyj_D.AutoSize = true;
            this.wyj_D.Location = new System.Drawing.Point(176, 22);
            this.wyj_D.Name = "wyj_D";
            this.wyj_D.Size = new System.Drawing.Size(30, 17);
            this.wyj_D.TabIndex = 3;
            this.wyj_D.Text = "D";
            this.wyj_D.CheckedChanged += new System.EventHandler(this.wyj_D_CheckedChanged);
            // 
            // wyj_E
            // 
            this.wyj_E.AutoSize = true;
            this.wyj_E.Location = new System.Drawing.Point(230, 22);
            this.wyj_E.Name = "wyj_E";
            this.wyj_E.Size = new System.Drawing.Size(30, 17);
            this.wyj_E.TabIndex = 4;
            this.wyj_E.Text = "E";
            this.wyj_E.CheckedChanged += new System.EventHandler(this.wyj_E_CheckedChanged);
            // 
            // wyj_F
            // 
            this.wyj_F.AutoSize = true;
            this.wyj_F.Location = new System.Drawing.Point(284, 22);
            this.wyj_F.Name = "wyj_F";
            this.wyj_F.Size = new System.Drawing.Size(30, 17);
            this.wyj_F.TabIndex = 5;
            this.wyj_F.Text = "F";
            this.wyj_F.CheckedChanged += new System.EventHandler(this.wyj_F_CheckedChanged);
            // 
            // wyj_G
            // 
            this.wyj_G.AutoSize = true;
            this.wyj_G.Location = new System.Drawing.Point(338, 22);
            this.wyj_G.Name = "wyj_G";
            this.wyj_G.Size = new System.Drawing.Size(30, 17);
            this.wyj_G.TabIndex = 6;
            this.wyj_G.Text = "G";
            this.wyj_G.CheckedChanged += new System.EventHandler(this.wyj_G_CheckedChanged);
            // 
            // wyj_H
            // 
            this.wyj_H.AutoSize = true;
            this.wyj_H.Location = new System.Drawing.Point(392, 22);
            this.wyj_H.Name = "wyj_H";
            this.wyj_H.Size = new System.Drawing.Size(30, 17);
            this.wyj_H.TabIndex = 7;
            this.wyj_H.Text = "H";
            this.wyj_H.CheckedChanged += new System.EventHandler(this.wyj_H_CheckedChanged);
            // 
            // wyj_I
            // 
            this.wyj_I.AutoSize = true;
            this.wyj_I.Location = new System.Drawing.Point(446, 22);
            this.wyj_I.Name = "wyj_I";
            this.wyj_I.Size = new System.Drawing.Size(30, 17);
            this.wyj_I.TabIndex = 8;
            this.wyj_I.Text = "I";
            // 
            // wyj_J
            // 
            this.wyj_J.AutoSize = true;
            this.wyj_J.Location = new System.Drawing.Point(500, 22);
            this.wyj_J.Name = "wyj_J";
            this.wyj_J.Size = new System.Drawing.Size(30, 17);
            this.wyj_J.TabIndex = 9;
            this.wyj_J.Text = "J";
            // 
            // wyj_K
            // 
            this.wyj_K.AutoSize = true;
            this.wyj_K.Location = new System.Drawing.Point(554, 22);
            this.wyj_K.Name = "wyj_K";
            this.wyj_K.Size = new System.Drawing.Size(30, 17);
            this.wyj_K.TabIndex = 10;
            this.wyj_K.Text = "K";
            // 
            // wyj_L
            // 
            this.wyj_L.AutoSize = true;
            this.wyj_L.Location = new System.Drawing.Point(608, 22);
            this.wyj_L.Name = "wyj_L";
            this.wyj_L.Size = new System.Drawing.Size(30, 17);
            this.wyj_L.TabIndex = 11;
            this.wyj_L.Text = "L";
            // 
            // wyj_M
            // 
            this.wyj_M.AutoSize = true;
            this.wyj_M.Location = new System.Drawing.Point(662, 22);
            this.wyj_M.Name = "wyj_M";
            this.wyj_M.Size = new System.Drawing.Size(30, 17);
            this.wyj_M.TabIndex = 12;
            this.wyj_M.Text = "M";
            // 
            // wyj_N
            // 
            this.wyj_N.AutoSize = true;
            this.wyj_N.Location = new System.Drawing.Point(14, 48);
            this.wyj_N.Name = "wyj_N";
            this.wyj_N.Size = new System.Drawing.Size(30, 17);
            this.wyj_N.TabIndex = 13;
            this.wyj_N.Text = "N";
            // 
            // wyj_O
            // 
            this.wyj_O.AutoSize = true;
            this.wyj_O.Location = new System.Drawing.Point(68, 48);
            this.wyj_O.Name = "wyj_O";
            this.wyj_O.Size = new System.Drawing.Size(30, 17);
            this.wyj_O.TabIndex = 14;
            this.wyj_O.Text = "O";
            // 
            // wyj_P
            // 
            this.wyj_P.AutoSize = true;
            this.wyj_P.Location = new System.Drawing.Point(122, 48);
            this.wyj_P.Name = "wyj_P";
            this.wyj_P.Size = new System.Drawing.Size(30, 17);
            this.wyj_P.TabIndex = 15;
            this.wyj_P.Text = "P";
            // 
            // wyj_Q
            // 
            this.wyj_Q.AutoSize = true;
            this.wyj_Q.Location = new System.Drawing.Point(176, 48);
            this.wyj_Q.Name = "wyj_Q";
            this.wyj_Q.Size = new System.Drawing.Size(30, 17);
            this.wyj_Q.TabIndex = 16;
            this.wyj_Q.Text = "Q";
            // 
            // wyj_R
            // 
            this.wyj_R.AutoSize = true;
            this.wyj_R.Location = new System.Drawing.Point(230, 48);
            this.wyj_R.Name = "wyj_R";
            this.wyj_R.Size = new System.Drawing.Size(30, 17);
            this.wyj_R.TabIndex = 17;
            this.wyj_R.Text = "R";
            this.wyj_R.CheckedChanged += new System.EventHandler(this.wyj_R_CheckedChanged);
            // 
            // wyj_S
            // 
            this.wyj_S.AutoSize = true;
            this.wyj_S.Location = new System.Drawing.Point(284, 48);
            this.wyj_S.Name = "wyj_S";
            this.wyj_S.Size = new System.Drawing.Size(30, 17);
            this.wyj_S.TabIndex = 18;
            this.wyj_S.Text = "S";
            // 
            // wyj_T
            // 
            this.wyj_T.AutoSize = true;
            this.wyj_T.Location = new System.Drawing.Point(338, 48);
            this.wyj_T.Name = "wyj_T";
            this.wyj_T.Size = new System.Drawing.Size(30, 17);
            this.wyj_T.TabIndex = 19;
            this.wyj_T.Text = "T";
            // 
            // wyj_U
            // 
            this.wyj_U.AutoSize = true;
            this.wyj_U.Location = new System.Drawing.Point(392, 48);
            this.wyj_U.Name = "wyj_U";
            this.wyj_U.Size = new System.Drawing.Size(30, 17);
            this.wyj_U.TabIndex = 20;
            this.wyj_U.Text = "U";
            // 
            // wyj_V
            // 
            this.wyj_V.AutoSize = true;
            this.wyj_V.Location = new System.Drawing.Point(446, 48);
            this.wyj_V.Name = "wyj_V";
            this.wyj_V.Size = new System.Drawing.Size(30, 17);
            this.wyj_V.TabIndex = 21;
            this.wyj_V.Text = "V";
            // 
            // wyj_W
            // 
            this.wyj_W.AutoSize = true;
            this.wyj_W.Location = new System.Drawing.Point(500, 48);
            this.wyj_W.Name = "wyj_W";
            this.wyj_W.Size = new System.Drawing.Size(30, 17);
            this.wyj_W.TabIndex = 22;
            this.wyj_W.Text = "W";
            // 
            // wyj_X
            // 
            this.wyj_X.AutoSize = true;
            this.wyj_X.Location = new System.Drawing.Point(554, 48);
            this.wyj_X.Name = "wyj_X";
            this.wyj_X.Size = new System.Drawing.Size(30, 17);
            this.wyj_X.TabIndex = 23;
            this.wyj_X.Text = "X";
            // 
            // wyj_Y
            // 
            this.wyj_Y.AutoSize = true;
            this.wyj_Y.Location = new System.Drawing.Point(608, 48);
            this.wyj_Y.Name = "wyj_Y";
            this.wyj_Y.Size = new System.Drawing.Size(30, 17);
            this.wyj_Y.TabIndex = 24;
            this.wyj_Y.Text = "Y";
            // 
            // label_tryb
            // 
            this.label_tryb.AutoSize = true;
            this.label_tryb.Location = new System.Drawing.Point(12, 93);
            this.label_tryb.Name = "label_tryb";
            this.label_tryb.TabIndex = 1;
            this.label_tryb.Text = "Tryb pracy:";
            // 
            // tryb
            // 
            this.tryb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tryb.Location = new System.Drawing.Point(100, 90);
            this.tryb.Name = "tryb";
            this.tryb.Size = new System.Drawing.Size(200, 21);
            this.tryb.TabIndex = 2;
            this.tryb.SelectedIndexChanged += new System.EventHandler(this.tryb_SelectedIndexChanged);
            // 
            // label_stan
            // 
            this.label_stan.AutoSize = true;
            this.label_stan.Location = new System.Drawing.Point(330, 93);
            this.label_stan.Name = "label_stan";
            this.label_stan.TabIndex = 3;
            this.label_stan.Text = "Stan:";
            // 
            // stan
            // 
            this.stan.Location = new System.Drawing.Point(376, 90);
            this.stan.Name = "stan";
            this.stan.ReadOnly = true;
            this.stan.Size = new System.Drawing.Size(60, 20);
            this.stan.TabIndex = 4;
            // 
            // label_napięcie
            // 
            this.label_napięcie.AutoSize = true;
            this.label_napięcie.Location = new System.Drawing.Point(466, 93);
            this.label_napięcie.Name = "label_napięcie";
            this.label_napięcie.TabIndex = 5;
            this.label_napięcie.Text = "Napięcie:";
            // 
            // napięcie
            // 
            this.napięcie.Location = new System.Drawing.Point(536, 90);
            this.napięcie.Name = "napięcie";
            this.napięcie.ReadOnly = true;
            this.napięcie.Size = new System.Drawing.Size(60, 20);
            this.napięcie.TabIndex = 6;
            // 
            // group_liczniki
            // 
            this.group_liczniki.Controls.Add(this.label12);
            this.group_liczniki.Controls.Add(this.praca_dni);
            this.group_liczniki.Controls.Add(this.label13);
            this.group_liczniki.Controls.Add(this.praca);
            this.group_liczniki.Controls.Add(this.label15);
            this.group_liczniki.Controls.Add(this.przerwa_dni);
            this.group_liczniki.Controls.Add(this.label14);
            this.group_liczniki.Controls.Add(this.przerwa);
            this.group_liczniki.Controls.Add(this.label33);
            this.group_liczniki.Controls.Add(this.licznik_dni);
            this.group_liczniki.Controls.Add(this.label35);
            this.group_liczniki.Controls.Add(this.licznik);
            this.group_liczniki.Controls.Add(this.liczniki_edycja);
            this.group_liczniki.Controls.Add(this.liczniki_zapisz);
            this.group_liczniki.Controls.Add(this.reset);
            this.group_liczniki.Location = new System.Drawing.Point(6, 122);
            this.group_liczniki.Name = "group_liczniki";
            this.group_liczniki.Size = new System.Drawing.Size(356, 150);
            this.group_liczniki.TabIndex = 7;
            this.group_liczniki.Text = "Liczniki czasu";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 27);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "Praca:";
            // 
            // praca_dni
            // 
            this.praca_dni.Location = new System.Drawing.Point(80, 24);
            this.praca_dni.Maximum = new decimal(new int[] { 194, 0, 0, 0 });
            this.praca_dni.Name = "praca_dni";
            this.praca_dni.Size = new System.Drawing.Size(55, 20);
            this.praca_dni.TabIndex = 1;
            this.praca_dni.ValueChanged += new System.EventHandler(this.WriteWorkTime);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(140, 27);
            this.label13.Name = "label13";
            this.label13.TabIndex = 2;
            this.label13.Text = "dni";
            // 
            // praca
            // 
            this.praca.CustomFormat = "HH:mm:ss";
            this.praca.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.praca.Location = new System.Drawing.Point(172, 24);
            this.praca.Name = "praca";
            this.praca.ShowUpDown = true;
            this.praca.Size = new System.Drawing.Size(85, 20);
            this.praca.TabIndex = 3;
            this.praca.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.praca.ValueChanged += new System.EventHandler(this.WriteWorkTime);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 57);
            this.label15.Name = "label15";
            this.label15.TabIndex = 4;
            this.label15.Text = "Przerwa:";
            // 
            // przerwa_dni
            // 
            this.przerwa_dni.Location = new System.Drawing.Point(80, 54);
            this.przerwa_dni.Maximum = new decimal(new int[] { 194, 0, 0, 0 });
            this.przerwa_dni.Name = "przerwa_dni";
            this.przerwa_dni.Size = new System.Drawing.Size(55, 20);
            this.przerwa_dni.TabIndex = 5;
            this.przerwa_dni.ValueChanged += new System.EventHandler(this.WritePauseTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(140, 57);
            this.label14.Name = "label14";
            this.label14.TabIndex = 6;
            this.label14.Text = "dni";
            // 
            // przerwa
            // 
            this.przerwa.CustomFormat = "HH:mm:ss";
            this.przerwa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.przerwa.Location = new System.Drawing.Point(172, 54);
            this.przerwa.Name = "przerwa";
            this.przerwa.ShowUpDown = true;
            this.przerwa.Size = new System.Drawing.Size(85, 20);
            this.przerwa.TabIndex = 7;
            this.przerwa.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.przerwa.ValueChanged += new System.EventHandler(this.WritePauseTime);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 87);
            this.label33.Name = "label33";
            this.label33.TabIndex = 8;
            this.label33.Text = "Licznik:";
            // 
            // licznik_dni
            // 
            this.licznik_dni.Location = new System.Drawing.Point(80, 84);
            this.licznik_dni.Maximum = new decimal(new int[] { 194, 0, 0, 0 });
            this.licznik_dni.Name = "licznik_dni";
            this.licznik_dni.ReadOnly = true;
            this.licznik_dni.Size = new System.Drawing.Size(55, 20);
            this.licznik_dni.TabIndex = 9;
            this.licznik_dni.ValueChanged += new System.EventHandler(this.WriteCounterTime);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(140, 87);
            this.label35.Name = "label35";
            this.label35.TabIndex = 10;
            this.label35.Text = "dni";
            // 
            // licznik
            // 
            this.licznik.CustomFormat = "HH:mm:ss";
            this.licznik.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.licznik.Location = new System.Drawing.Point(172, 84);
            this.licznik.Name = "licznik";
            this.licznik.ShowUpDown = true;
            this.licznik.Size = new System.Drawing.Size(85, 20);
            this.licznik.TabIndex = 11;
            this.licznik.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.licznik.ValueChanged += new System.EventHandler(this.WriteCounterTime);
            // 
            // liczniki_edycja
            // 
            this.liczniki_edycja.AutoSize = true;
            this.liczniki_edycja.Location = new System.Drawing.Point(268, 86);
            this.liczniki_edycja.Name = "liczniki_edycja";
            this.liczniki_edycja.Size = new System.Drawing.Size(58, 17);
            this.liczniki_edycja.TabIndex = 12;
            this.liczniki_edycja.Text = "edycja";
            this.liczniki_edycja.CheckedChanged += new System.EventHandler(this.liczniki_edycja_CheckedChanged);
            // 
            // liczniki_zapisz
            // 
            this.liczniki_zapisz.Enabled = false;
            this.liczniki_zapisz.Location = new System.Drawing.Point(80, 116);
            this.liczniki_zapisz.Name = "liczniki_zapisz";
            this.liczniki_zapisz.Size = new System.Drawing.Size(86, 23);
            this.liczniki_zapisz.TabIndex = 13;
            this.liczniki_zapisz.Text = "Zapisz";
            this.liczniki_zapisz.Click += new System.EventHandler(this.liczniki_zapisz_Click);
            // 
            // reset
            // 
            this.reset.Location = new System.Drawing.Point(172, 116);
            this.reset.Name = "reset";
            this.reset.Size = new System.Drawing.Size(110, 23);
            this.reset.TabIndex = 14;
            this.reset.Text = "Zeruj licznik";
            this.reset.Click += new System.EventHandler(this.reset_Click);
            // 
            // group_dobowe
            // 
            this.group_dobowe.Controls.Add(this.label18);
            this.group_dobowe.Controls.Add(this.label21);
            this.group_dobowe.Controls.Add(this.label22);
            this.group_dobowe.Controls.Add(this.dobowe1_od);
            this.group_dobowe.Controls.Add(this.dobowe1_do);
            this.group_dobowe.Controls.Add(this.label23);
            this.group_dobowe.Controls.Add(this.dobowe2_od);
            this.group_dobowe.Controls.Add(this.dobowe2_do);
            this.group_dobowe.Controls.Add(this.label28);
            this.group_dobowe.Controls.Add(this.dobowe3_od);
            this.group_dobowe.Controls.Add(this.dobowe3_do);
            this.group_dobowe.Location = new System.Drawing.Point(368, 122);
            this.group_dobowe.Name = "group_dobowe";
            this.group_dobowe.Size = new System.Drawing.Size(354, 150);
            this.group_dobowe.TabIndex = 8;
            this.group_dobowe.Text = "Cykle dobowe";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(90, 22);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Text = "od";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(190, 22);
            this.label21.Name = "label21";
            this.label21.TabIndex = 1;
            this.label21.Text = "do";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 43);
            this.label22.Name = "label22";
            this.label22.TabIndex = 2;
            this.label22.Text = "Cykl 1:";
            // 
            // dobowe1_od
            // 
            this.dobowe1_od.CustomFormat = "HH:mm:ss";
            this.dobowe1_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dobowe1_od.Location = new System.Drawing.Point(90, 40);
            this.dobowe1_od.Name = "dobowe1_od";
            this.dobowe1_od.ShowUpDown = true;
            this.dobowe1_od.Size = new System.Drawing.Size(85, 20);
            this.dobowe1_od.TabIndex = 3;
            this.dobowe1_od.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dobowe1_od.ValueChanged += new System.EventHandler(this.dobowe1_od_ValueChanged);
            // 
            // dobowe1_do
            // 
            this.dobowe1_do.CustomFormat = "HH:mm:ss";
            this.dobowe1_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dobowe1_do.Location = new System.Drawing.Point(190, 40);
            this.dobowe1_do.Name = "dobowe1_do";
            this.dobowe1_do.ShowUpDown = true;
            this.dobowe1_do.Size = new System.Drawing.Size(85, 20);
            this.dobowe1_do.TabIndex = 4;
            this.dobowe1_do.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dobowe1_do.ValueChanged += new System.EventHandler(this.dobowe1_do_ValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 73);
            this.label23.Name = "label23";
            this.label23.TabIndex = 5;
            this.label23.Text = "Cykl 2:";
            // 
            // dobowe2_od
            // 
            this.dobowe2_od.CustomFormat = "HH:mm:ss";
            this.dobowe2_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dobowe2_od.Location = new System.Drawing.Point(90, 70);
            this.dobowe2_od.Name = "dobowe2_od";
            this.dobowe2_od.ShowUpDown = true;
            this.dobowe2_od.Size = new System.Drawing.Size(85, 20);
            this.dobowe2_od.TabIndex = 6;
            this.dobowe2_od.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dobowe2_od.ValueChanged += new System.EventHandler(this.dobowe2_od_ValueChanged);
            // 
            // dobowe2_do
            // 
            this.dobowe2_do.CustomFormat = "HH:mm:ss";
            this.dobowe2_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dobowe2_do.Location = new System.Drawing.Point(190, 70);
            this.dobowe2_do.Name = "dobowe2_do";
            this.dobowe2_do.ShowUpDown = true;
            this.dobowe2_do.Size = new System.Drawing.Size(85, 20);
            this.dobowe2_do.TabIndex = 7;
            this.dobowe2_do.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dobowe2_do.ValueChanged += new System.EventHandler(this.dobowe2_do_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 103);
            this.label28.Name = "label28";
            this.label28.TabIndex = 8;
            this.label28.Text = "Cykl 3:";
            // 
            // dobowe3_od
            // 
            this.dobowe3_od.CustomFormat = "HH:mm:ss";
            this.dobowe3_od.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dobowe3_od.Location = new System.Drawing.Point(90, 100);
            this.dobowe3_od.Name = "dobowe3_od";
            this.dobowe3_od.ShowUpDown = true;
            this.dobowe3_od.Size = new System.Drawing.Size(85, 20);
            this.dobowe3_od.TabIndex = 9;
            this.dobowe3_od.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dobowe3_od.ValueChanged += new System.EventHandler(this.dobowe3_od_ValueChanged);
            // 
            // dobowe3_do
            // 
            this.dobowe3_do.CustomFormat = "HH:mm:ss";
            this.dobowe3_do.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dobowe3_do.Location = new System.Drawing.Point(190, 100);
            this.dobowe3_do.Name = "dobowe3_do";
            this.dobowe3_do.ShowUpDown = true;
            this.dobowe3_do.Size = new System.Drawing.Size(85, 20);
            this.dobowe3_do.TabIndex = 10;
            this.dobowe3_do.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dobowe3_do.ValueChanged += new System.EventHandler(this.dobowe3_do_ValueChanged);
            // 
            // label_przejście
            // 
            this.label_przejście.AutoSize = true;
            this.label_przejście.Location = new System.Drawing.Point(12, 289);
            this.label_przejście.Name = "label_przejście";
            this.label_przejście.TabIndex = 9;
            this.label_przejście.Text = "Czas przejścia (mm:ss):";
            // 
            // przejście
            // 
            this.przejście.CustomFormat = "mm:ss";
            this.przejście.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.przejście.Location = new System.Drawing.Point(172, 286);
            this.przejście.Name = "przejście";
            this.przejście.ShowUpDown = true;
            this.przejście.Size = new System.Drawing.Size(70, 20);
            this.przejście.TabIndex = 10;
            this.przejście.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.przejście.ValueChanged += new System.EventHandler(this.przejście_sek_ValueChanged);
            // 
            // typ_lampy
            // 
            this.typ_lampy.AutoSize = true;
            this.typ_lampy.Location = new System.Drawing.Point(290, 289);
            this.typ_lampy.Name = "typ_lampy";
            this.typ_lampy.TabIndex = 11;
            this.typ_lampy.Text = "Typ lampy:";
            // 
            // TypLampy
            // 
            this.TypLampy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypLampy.Items.AddRange(new object[] {
            "wypełnienie dodatnie",
            "wypełnienie ujemne"});
            this.TypLampy.Location = new System.Drawing.Point(376, 286);
            this.TypLampy.Name = "TypLampy";
            this.TypLampy.Size = new System.Drawing.Size(180, 21);
            this.TypLampy.TabIndex = 12;
            this.TypLampy.SelectedValueChanged += new System.EventHandler(this.TypLampy_SelectedValueChanged);
            // 
            // Ustawienia
            // 
            this.Ustawienia.Controls.Add(this.group_data_czas);
            this.Ustawienia.Controls.Add(this.group_ekran);
            this.Ustawienia.Controls.Add(this.alarm_dzwięk_grupa);
            this.Ustawienia.Location = new System.Drawing.Point(4, 22);
            this.Ustawienia.Name = "Ustawienia";
            this.Ustawienia.Size = new System.Drawing.Size(728, 408);
            this.Ustawienia.TabIndex = 6;
            this.Ustawienia.Text = "Ustawienia";
            this.Ustawienia.Leave += new System.EventHandler(this.Ustawienia_Leave);
            // 
            // group_data_czas
            // 
            this.group_data_czas.Controls.Add(this.napis_data);
            this.group_data_czas.Controls.Add(this.data);
            this.group_data_czas.Controls.Add(this.napis_godzina);
            this.group_data_czas.Controls.Add(this.godzina);
            this.group_data_czas.Controls.Add(this.label7);
            this.group_data_czas.Controls.Add(this.minuty);
            this.group_data_czas.Controls.Add(this.label41);
            this.group_data_czas.Controls.Add(this.sekundy);
            this.group_data_czas.Controls.Add(this.ustaw_teraz);
            this.group_data_czas.Controls.Add(this.zmiana_czasu);
            this.group_data_czas.Controls.Add(this.zima_lato);
            this.group_data_czas.Location = new System.Drawing.Point(6, 6);
            this.group_data_czas.Name = "group_data_czas";
            this.group_data_czas.Size = new System.Drawing.Size(440, 120);
            this.group_data_czas.TabIndex = 0;
            this.group_data_czas.Text = "Data i czas";
            // 
            // napis_data
            // 
            this.napis_data.AutoSize = true;
            this.napis_data.Location = new System.Drawing.Point(12, 27);
            this.napis_data.Name = "napis_data";
            this.napis_data.TabIndex = 0;
            this.napis_data.Text = "Data:";
            // 
            // data
            // 
            this.data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data.Location = new System.Drawing.Point(90, 24);
            this.data.Name = "data";
            this.data.Size = new System.Drawing.Size(110, 20);
            this.data.TabIndex = 1;
            this.data.ValueChanged += new System.EventHandler(this.data_ValueChanged);
            // 
            // napis_godzina
            // 
            this.napis_godzina.AutoSize = true;
            this.napis_godzina.Location = new System.Drawing.Point(12, 57);
            this.napis_godzina.Name = "napis_godzina";
            this.napis_godzina.TabIndex = 2;
            this.napis_godzina.Text = "Godzina:";
            // 
            // godzina
            // 
            this.godzina.Location = new System.Drawing.Point(90, 54);
            this.godzina.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.godzina.Name = "godzina";
            this.godzina.Size = new System.Drawing.Size(45, 20);
            this.godzina.TabIndex = 3;
            this.godzina.ValueChanged += new System.EventHandler(this.godzina_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(138, 57);
            this.label7.Name = "label7";
            this.label7.TabIndex = 4;
            this.label7.Text = ":";
            // 
            // minuty
            // 
            this.minuty.Location = new System.Drawing.Point(150, 54);
            this.minuty.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.minuty.Name = "minuty";
            this.minuty.Size = new System.Drawing.Size(45, 20);
            this.minuty.TabIndex = 5;
            this.minuty.ValueChanged += new System.EventHandler(this.minuty_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(198, 57);
            this.label41.Name = "label41";
            this.label41.TabIndex = 6;
            this.label41.Text = ":";
            // 
            // sekundy
            // 
            this.sekundy.Location = new System.Drawing.Point(210, 54);
            this.sekundy.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.sekundy.Name = "sekundy";
            this.sekundy.Size = new System.Drawing.Size(45, 20);
            this.sekundy.TabIndex = 7;
            this.sekundy.ValueChanged += new System.EventHandler(this.sekundy_ValueChanged);
            // 
            // ustaw_teraz
            // 
            this.ustaw_teraz.Location = new System.Drawing.Point(290, 52);
            this.ustaw_teraz.Name = "ustaw_teraz";
            this.ustaw_teraz.Size = new System.Drawing.Size(130, 23);
            this.ustaw_teraz.TabIndex = 8;
            this.ustaw_teraz.Text = "Ustaw czas z PC";
            this.ustaw_teraz.Click += new System.EventHandler(this.ustaw_teraz_Click);
            // 
            // zmiana_czasu
            // 
            this.zmiana_czasu.AutoSize = true;
            this.zmiana_czasu.Location = new System.Drawing.Point(14, 88);
            this.zmiana_czasu.Name = "zmiana_czasu";
            this.zmiana_czasu.Size = new System.Drawing.Size(164, 17);
            this.zmiana_czasu.TabIndex = 9;
            this.zmiana_czasu.Text = "automatyczna zmiana czasu";
            this.zmiana_czasu.CheckedChanged += new System.EventHandler(this.zmiana_czasu_CheckedChanged);
            // 
            // zima_lato
            // 
            this.zima_lato.Location = new System.Drawing.Point(290, 90);
            this.zima_lato.Name = "zima_lato";
            this.zima_lato.Size = new System.Drawing.Size(130, 13);
            this.zima_lato.TabIndex = 10;
            // 
            // group_ekran
            // 
            this.group_ekran.Controls.Add(this.napis_podświetlenie);
            this.group_ekran.Controls.Add(this.label57);
            this.group_ekran.Controls.Add(this.jasność_ekr);
            this.group_ekran.Controls.Add(this.label58);
            this.group_ekran.Controls.Add(this.jasność_ekr_noc);
            this.group_ekran.Location = new System.Drawing.Point(6, 132);
            this.group_ekran.Name = "group_ekran";
            this.group_ekran.Size = new System.Drawing.Size(440, 110);
            this.group_ekran.TabIndex = 1;
            this.group_ekran.Text = "Ekran";
            // 
            // napis_podświetlenie
            // 
            this.napis_podświetlenie.AutoSize = true;
            this.napis_podświetlenie.Location = new System.Drawing.Point(12, 22);
            this.napis_podświetlenie.Name = "napis_podświetlenie";
            this.napis_podświetlenie.TabIndex = 0;
            this.napis_podświetlenie.Text = "Jasność podświetlenia (0 - 255):";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 51);
            this.label57.Name = "label57";
            this.label57.TabIndex = 1;
            this.label57.Text = "w dzień:";
            // 
            // jasność_ekr
            // 
            this.jasność_ekr.Location = new System.Drawing.Point(90, 48);
            this.jasność_ekr.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.jasność_ekr.Name = "jasność_ekr";
            this.jasność_ekr.Size = new System.Drawing.Size(60, 20);
            this.jasność_ekr.TabIndex = 2;
            this.jasność_ekr.ValueChanged += new System.EventHandler(this.jasność_ekr_ValueChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(12, 81);
            this.label58.Name = "label58";
            this.label58.TabIndex = 3;
            this.label58.Text = "w nocy:";
            // 
            // jasność_ekr_noc
            // 
            this.jasność_ekr_noc.Location = new System.Drawing.Point(90, 78);
            this.jasność_ekr_noc.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.jasność_ekr_noc.Name = "jasność_ekr_noc";
            this.jasność_ekr_noc.Size = new System.Drawing.Size(60, 20);
            this.jasność_ekr_noc.TabIndex = 4;
            this.jasność_ekr_noc.ValueChanged += new System.EventHandler(this.jasność_ekr_noc_ValueChanged);
            // 
            // alarm_dzwięk_grupa
            // 
            this.alarm_dzwięk_grupa.Controls.Add(this.alarm_dźwięk);
            this.alarm_dzwięk_grupa.Location = new System.Drawing.Point(6, 248);
            this.alarm_dzwięk_grupa.Name = "alarm_dzwięk_grupa";
            this.alarm_dzwięk_grupa.Size = new System.Drawing.Size(440, 54);
            this.alarm_dzwięk_grupa.TabIndex = 2;
            this.alarm_dzwięk_grupa.Text = "Alarm";
            // 
            // alarm_dźwięk
            // 
            this.alarm_dźwięk.AutoSize = true;
            this.alarm_dźwięk.Location = new System.Drawing.Point(14, 22);
            this.alarm_dźwięk.Name = "alarm_dźwięk";
            this.alarm_dźwięk.Size = new System.Drawing.Size(108, 17);
            this.alarm_dźwięk.TabIndex = 0;
            this.alarm_dźwięk.Text = "alarm dźwiękowy";
            this.alarm_dźwięk.CheckedChanged += new System.EventHandler(this.alarm_dźwięk_CheckedChanged);
            // 
            // aktualizacja
            // 
            this.aktualizacja.Controls.Add(this.aktualizacja_plik);
            this.aktualizacja.Controls.Add(this.nazwa_pliku);
            this.aktualizacja.Controls.Add(this.aktualizacja_znajdź);
            this.aktualizacja.Controls.Add(this.label_ładuj);
            this.aktualizacja.Controls.Add(this.progressBar1);
            this.aktualizacja.Controls.Add(this.aktualizacja_programuj);
            this.aktualizacja.Controls.Add(this.label_programuj);
            this.aktualizacja.Location = new System.Drawing.Point(4, 22);
            this.aktualizacja.Name = "aktualizacja";
            this.aktualizacja.Size = new System.Drawing.Size(728, 408);
            this.aktualizacja.TabIndex = 7;
            this.aktualizacja.Text = "Aktualizacja";
            // 
            // aktualizacja_plik
            // 
            this.aktualizacja_plik.AutoSize = true;
            this.aktualizacja_plik.Location = new System.Drawing.Point(12, 21);
            this.aktualizacja_plik.Name = "aktualizacja_plik";
            this.aktualizacja_plik.TabIndex = 0;
            this.aktualizacja_plik.Text = "Plik:";
            // 
            // nazwa_pliku
            // 
            this.nazwa_pliku.Location = new System.Drawing.Point(60, 18);
            this.nazwa_pliku.Name = "nazwa_pliku";
            this.nazwa_pliku.Size = new System.Drawing.Size(510, 20);
            this.nazwa_pliku.TabIndex = 1;
            // 
            // aktualizacja_znajdź
            // 
            this.aktualizacja_znajdź.Location = new System.Drawing.Point(582, 16);
            this.aktualizacja_znajdź.Name = "aktualizacja_znajdź";
            this.aktualizacja_znajdź.Size = new System.Drawing.Size(130, 23);
            this.aktualizacja_znajdź.TabIndex = 2;
            this.aktualizacja_znajdź.Text = "Wybierz plik";
            this.aktualizacja_znajdź.Click += new System.EventHandler(this.aktualizacja_znajdź_Click);
            // 
            // label_ładuj
            // 
            this.label_ładuj.Location = new System.Drawing.Point(60, 46);
            this.label_ładuj.Name = "label_ładuj";
            this.label_ładuj.Size = new System.Drawing.Size(510, 13);
            this.label_ładuj.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(60, 72);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(510, 23);
            this.progressBar1.TabIndex = 4;
            // 
            // aktualizacja_programuj
            // 
            this.aktualizacja_programuj.Location = new System.Drawing.Point(582, 72);
            this.aktualizacja_programuj.Name = "aktualizacja_programuj";
            this.aktualizacja_programuj.Size = new System.Drawing.Size(130, 23);
            this.aktualizacja_programuj.TabIndex = 5;
            this.aktualizacja_programuj.Text = "Programuj";
            this.aktualizacja_programuj.Click += new System.EventHandler(this.aktualizacja_programuj_Click);
            // 
            // label_programuj
            // 
            this.label_programuj.Location = new System.Drawing.Point(60, 104);
            this.label_programuj.Name = "label_programuj";
            this.label_programuj.Size = new System.Drawing.Size(510, 13);
            this.label_programuj.TabIndex = 6;
            // 
            // Rejestrator
            // 
            this.Rejestrator.Controls.Add(this.EnableLogging);
            this.Rejestrator.Controls.Add(this.Logger);
            this.Rejestrator.Location = new System.Drawing.Point(4, 22);
            this.Rejestrator.Name = "Rejestrator";
            this.Rejestrator.Size = new System.Drawing.Size(728, 408);
            this.Rejestrator.TabIndex = 8;
            this.Rejestrator.Text = "Rejestrator";
            // 
            // EnableLogging
            // 
            this.EnableLogging.AutoSize = true;
            this.EnableLogging.Location = new System.Drawing.Point(14, 12);
            this.EnableLogging.Name = "EnableLogging";
            this.EnableLogging.Size = new System.Drawing.Size(136, 17);
            this.EnableLogging.TabIndex = 0;
            this.EnableLogging.Text = "Rejestracja włączona";
            this.EnableLogging.CheckedChanged += new System.EventHandler(this.EnableLogging_CheckedChanged);
            // 
            // Logger
            // 
            this.Logger.Controls.Add(this.rejestracja);
            this.Logger.Controls.Add(this.logging_interval);
            this.Logger.Controls.Add(this.logging_interval_unit);
            this.Logger.Controls.Add(this.rejestrator_naza_pliku);
            this.Logger.Controls.Add(this.logging_file_name);
            this.Logger.Controls.Add(this.Logging_browse);
            this.Logger.Controls.Add(this.logger_file_name_auto);
            this.Logger.Location = new System.Drawing.Point(6, 40);
            this.Logger.Name = "Logger";
            this.Logger.Size = new System.Drawing.Size(716, 112);
            this.Logger.TabIndex = 1;
            this.Logger.Text = "Rejestrator";
            // 
            // rejestracja
            // 
            this.rejestracja.AutoSize = true;
            this.rejestracja.Location = new System.Drawing.Point(12, 27);
            this.rejestracja.Name = "rejestracja";
            this.rejestracja.TabIndex = 0;
            this.rejestracja.Text = "Zapis co:";
            // 
            // logging_interval
            // 
            this.logging_interval.Location = new System.Drawing.Point(110, 24);
            this.logging_interval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.logging_interval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.logging_interval.Name = "logging_interval";
            this.logging_interval.Size = new System.Drawing.Size(70, 20);
            this.logging_interval.TabIndex = 1;
            this.logging_interval.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.logging_interval.ValueChanged += new System.EventHandler(this.logging_interval_ValueChanged);
            // 
            // logging_interval_unit
            // 
            this.logging_interval_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.logging_interval_unit.Items.AddRange(new object[] {
            "s",
            "min"});
            this.logging_interval_unit.Location = new System.Drawing.Point(186, 24);
            this.logging_interval_unit.Name = "logging_interval_unit";
            this.logging_interval_unit.Size = new System.Drawing.Size(60, 21);
            this.logging_interval_unit.TabIndex = 2;
            this.logging_interval_unit.SelectedIndexChanged += new System.EventHandler(this.logging_interval_unit_SelectedIndexChanged);
            // 
            // rejestrator_naza_pliku
            // 
            this.rejestrator_naza_pliku.AutoSize = true;
            this.rejestrator_naza_pliku.Location = new System.Drawing.Point(12, 57);
            this.rejestrator_naza_pliku.Name = "rejestrator_naza_pliku";
            this.rejestrator_naza_pliku.TabIndex = 3;
            this.rejestrator_naza_pliku.Text = "Plik:";
            // 
            // logging_file_name
            // 
            this.logging_file_name.Location = new System.Drawing.Point(110, 54);
            this.logging_file_name.Name = "logging_file_name";
            this.logging_file_name.Size = new System.Drawing.Size(480, 20);
            this.logging_file_name.TabIndex = 4;
            // 
            // Logging_browse
            // 
            this.Logging_browse.Location = new System.Drawing.Point(596, 52);
            this.Logging_browse.Name = "Logging_browse";
            this.Logging_browse.Size = new System.Drawing.Size(110, 23);
            this.Logging_browse.TabIndex = 5;
            this.Logging_browse.Text = "Przeglądaj...";
            this.Logging_browse.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // logger_file_name_auto
            // 
            this.logger_file_name_auto.AutoSize = true;
            this.logger_file_name_auto.Location = new System.Drawing.Point(112, 82);
            this.logger_file_name_auto.Name = "logger_file_name_auto";
            this.logger_file_name_auto.Size = new System.Drawing.Size(158, 17);
            this.logger_file_name_auto.TabIndex = 6;
            this.logger_file_name_auto.Text = "automatyczna nazwa pliku";
            this.logger_file_name_auto.CheckedChanged += new System.EventHandler(this.logger_file_name_auto_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // aktualizacja_openFileDialog
            // 
            this.aktualizacja_openFileDialog.Filter = "Pliki hex (*.hex)|*.hex|Wszystkie pliki (*.*)|*.*";
            // 
            // LoggerFileDialog
            // 
            this.LoggerFileDialog.CheckFileExists = false;
            this.LoggerFileDialog.DefaultExt = "csv";
            this.LoggerFileDialog.Filter = "Pliki rejestracji (*.csv)|*.csv|Wszystkie pliki (*.*)|*.*";
            // 
            // Controller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.połączenie);
            this.Controls.Add(this.połącz);
            this.Controls.Add(this.auto_połącz);
            this.Controls.Add(this.wznów);
            this.Controls.Add(this.Sterownik);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Controller";
            this.Text = "ELLETEC SA-03";
            this.Sterownik.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Pomiar.ResumeLayout(false);
            this.group_czas.ResumeLayout(false);
            this.group_czas.PerformLayout();
            this.group_temp.ResumeLayout(false);
            this.group_temp.PerformLayout();
            this.group_ph.ResumeLayout(false);
            this.group_ph.PerformLayout();
            this.group_wyjścia.ResumeLayout(false);
            this.alarmy.ResumeLayout(false);
            this.Światło.ResumeLayout(false);
            this.oswietlenie.ResumeLayout(false);
            this.oswietlenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opóźnienie_min)).EndInit();
            this.Temperatura.ResumeLayout(false);
            this.Czujnik.ResumeLayout(false);
            this.Czujnik.PerformLayout();
            this.group_temperatura.ResumeLayout(false);
            this.group_temperatura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termo_dzień)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.termo_noc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_max_noc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.histereza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalibracja)).EndInit();
            this.group_alarm_temp.ResumeLayout(false);
            this.group_alarm_temp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.temp_alarm_powyżej)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_alarm_poniżej)).EndInit();
            this.Odczyn_pH.ResumeLayout(false);
            this.ph_sens_select.ResumeLayout(false);
            this.ph_sens_select.PerformLayout();
            this.ph.ResumeLayout(false);
            this.ph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ph_maks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_hist)).EndInit();
            this.Alarmy_ph.ResumeLayout(false);
            this.Alarmy_ph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ph_maks_noc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_min_noc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_alarm_pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ph_alarm_pon)).EndInit();
            this.kalibracja_ph.ResumeLayout(false);
            this.kalibracja_ph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przyp_kalib_mies)).EndInit();
            this.Wilgotność.ResumeLayout(false);
            this.rh.ResumeLayout(false);
            this.rh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ww_max_dzień)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_max_noc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_min_dzień)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_min_noc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_histereza)).EndInit();
            this.group_alarmy_wilg.ResumeLayout(false);
            this.group_alarmy_wilg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ww_alarm_wysoki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ww_alarm_niski)).EndInit();
            this.Wyjścia.ResumeLayout(false);
            this.Wyjścia.PerformLayout();
            this.Wyjście.ResumeLayout(false);
            this.Wyjście.PerformLayout();
            this.group_liczniki.ResumeLayout(false);
            this.group_liczniki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.praca_dni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przerwa_dni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licznik_dni)).EndInit();
            this.group_dobowe.ResumeLayout(false);
            this.group_dobowe.PerformLayout();
            this.Ustawienia.ResumeLayout(false);
            this.group_data_czas.ResumeLayout(false);
            this.group_data_czas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.godzina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sekundy)).EndInit();
            this.group_ekran.ResumeLayout(false);
            this.group_ekran.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jasność_ekr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jasność_ekr_noc)).EndInit();
            this.alarm_dzwięk_grupa.ResumeLayout(false);
            this.alarm_dzwięk_grupa.PerformLayout();
            this.aktualizacja.ResumeLayout(false);
            this.aktualizacja.PerformLayout();
            this.Rejestrator.ResumeLayout(false);
            this.Rejestrator.PerformLayout();
            this.Logger.ResumeLayout(false);
            this.Logger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logging_interval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
