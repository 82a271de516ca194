namespace PCconfig_MD748
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// The settings window (Parameters > Wijzigen). Every control writes straight into
    /// _Protocol.MD748; OK keeps that, Annuleren (through Form1's FormClosed handler) puts
    /// VorigeInstellingen back.
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// Replaced in Form2_Load by a deep copy of _Protocol.MD748 as it was when the window
        /// opened. Form1 sets it to _Protocol.MD748 itself on OK and puts it back on every close.
        /// </summary>
        public Centrale VorigeInstellingen = new Centrale();

        private Protocol _Protocol;
        private float _ScaleX;
        private float _ScaleY;
        /// <summary>
        /// 0 = NL, 1 = FR, 2 = ENG, set by CheckTaal.
        /// </summary>
        private int taal;

        // Working values of the threshold arithmetic.
        private double range;
        private double procent;
        private double Result;
        private int Minimum_CO_Drempel;

        // Guard flags. controleNumvalues stops the alarm boxes' ValueChanged corrections while a
        // zone is loaded; controlePPMmax stops cmbMaxPPM from recomputing the thresholds;
        // controleSelectchange tells cmbZonesType that its change comes from loading a zone.
        private bool controleNumvalues;
        private bool controlePPMmax;
        private bool controleSelectchange;
        private bool eertekeersturing;
        private bool AlgSturingRelaiskaartGemaakt;
        private bool MaxRelaiskaartenBereikt;

        private string txtRelaiskaart = "Relaiskaart :";
        private string txtrelaiskaart = "Relaiskaart ";
        private string txtadres = "Adres :";
        private string txtToevoegen = "Toevoegen";
        private string txtVerwijderen = "Verwijderen";
        private string txtmaxRelaiskaarten = "Er kunnen maximaal 8 relaiskaarten aangesloten worden.";
        private string txtGeenrelKaarten = "Er zijn geen relaiskaarten aanwezig.";
        private string txtError = "Fout";
        private string txtWiltUEenHerhaalbord = "Wilt u een herhaalbord aansluiten?";
        private string txtPeriferieKeuze = "Periferie";
        private string txtKeuzeRelaisHerhaalbord = "Krijgt het herhaalbord een eigen relaiskaart?";
        private string txtKeuzeFunctionaliteitHerhaalbord = "Herhaalbord";
        private string txtControleerAlleDrempels = "Controleer alle alarmdrempels!";

        /// <summary>
        /// The protocol and the scale factors are stored before InitializeComponent, which places
        /// the controls with them. _Protocol.MD748 is first read in Form2_Load.
        /// </summary>
        public Form2(Protocol proto, float ScaleX, float ScaleY)
        {
            _Protocol = proto;
            _ScaleX = ScaleX;
            _ScaleY = ScaleY;
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            CheckTaal();
            ZetTeksten();

            // The snapshot is taken before any control is filled, as filling runs handlers that
            // write into _Protocol.MD748. A serialize/deserialize round trip gives a deep copy.
            IFormatter formatter = new BinaryFormatter();
            using (Stream stream = new MemoryStream())
            {
                formatter.Serialize(stream, _Protocol.MD748);
                stream.Seek(0, SeekOrigin.Begin);
                VorigeInstellingen = (Centrale)formatter.Deserialize(stream);
            }

            txtCentraleNaam.Text = _Protocol.MD748.CentraleNaam;
            txtPinCodeUser.Text = _Protocol.MD748.PinCodeUser;
            txtPinCodeTechnieker.Text = _Protocol.MD748.PinCodeTechnieker;
            cbControleVoeding.Checked = _Protocol.MD748.DetectieVoeding;
            cbControleBaterij.Checked = _Protocol.MD748.DetectieBatterij;
            checkBox3.Checked = _Protocol.MD748.BacklightContinu;
            checkBox4.Checked = _Protocol.MD748.ResetBedieningsNiveau1;
            checkBox5.Checked = _Protocol.MD748.InUitDienstBedieningsNiveau1;
            checkBox6.Checked = _Protocol.MD748.ZoemerVolgtFailSafe;
            checkBox7.Checked = _Protocol.MD748.ExterneIngangFailsafe;

            ToonSturing(_Protocol.MD748.AlgFoutStuuring, cbAlgFoutRelais1, cbAlgFoutRelais2, cbAlgFoutRelais3, cbAlgFoutRelais4, cbAlgFoutRelais5, cbAlgFoutRelais6, cbAlgFoutRelais7, cbAlgFoutOC1, cbAlgFoutOC2);
            ToonSturing(_Protocol.MD748.AlgAlarmStuuring, cbAlgAlarmRelais1, cbAlgAlarmRelais2, cbAlgAlarmRelais3, cbAlgAlarmRelais4, cbAlgAlarmRelais5, cbAlgAlarmRelais6, cbAlgAlarmRelais7, cbAlgAlarmOC1, cbAlgAlarmOC2);
            ToonSturing(_Protocol.MD748.OnOfStuuring, cbOnOfRelais1, cbOnOfRelais2, cbOnOfRelais3, cbOnOfRelais4, cbOnOfRelais5, cbOnOfRelais6, cbOnOfRelais7, cbOnOfOC1, cbOnOfOC2);
            ToonSturing(_Protocol.MD748.VoedingsFoutStuuring, cbVoedingsfoutRelais1, cbVoedingsfoutRelais2, cbVoedingsfoutRelais3, cbVoedingsfoutRelais4, cbVoedingsfoutRelais5, cbVoedingsfoutRelais6, cbVoedingsfoutRelais7, cbVoedingsfoutOC1, cbVoedingsfoutOC2);
            ToonSturing(_Protocol.MD748.ResetSturing, cbResetRelais1, cbResetRelais2, cbResetRelais3, cbResetRelais4, cbResetRelais5, cbResetRelais6, cbResetRelais7, cbResetOC1, cbResetOC2);

            for (int i = 0; i < _Protocol.MD748.Zone.Length; i++)
            {
                cmbZonesZone.Items.Add((i + 1).ToString() + ". " + _Protocol.MD748.Zone[i].Naam);
                cmbSturingenZone.Items.Add((i + 1).ToString() + ". " + _Protocol.MD748.Zone[i].Naam);
            }
            // The alarm boxes still hold the designer's range; their ValueChanged corrections
            // stay off until the first zone has been loaded, which clears the flag.
            controleNumvalues = true;
            cmbZonesZone.SelectedIndex = 0;
            cmbSturingenZone.SelectedIndex = 0;
            VulRelaiskaartUitgangen();
            VulRelaiskaartSturingen();
            // NoodSturingVar with bit 7 set names one of the panel's own outputs in its low
            // nibble: 0 is OC1, 1 to 7 are relays 1 to 7 and 8 is OC2 (0xFF: none). Relay 1's
            // handler clears the card boxes, so these follow the card columns.
            cbNoodstopOC1.Checked = _Protocol.MD748.NoodSturingVar == 0x80;
            cbNoodstopRelais2.Checked = _Protocol.MD748.NoodSturingVar == 0x82;
            cbNoodstopRelais3.Checked = _Protocol.MD748.NoodSturingVar == 0x83;
            cbNoodstopRelais4.Checked = _Protocol.MD748.NoodSturingVar == 0x84;
            cbNoodstopRelais5.Checked = _Protocol.MD748.NoodSturingVar == 0x85;
            cbNoodstopRelais6.Checked = _Protocol.MD748.NoodSturingVar == 0x86;
            cbNoodstopRelais7.Checked = _Protocol.MD748.NoodSturingVar == 0x87;
            cbNoodstopOC2.Checked = _Protocol.MD748.NoodSturingVar == 0x88;
            cbNoodstopRelais1.Checked = _Protocol.MD748.NoodSturingVar == 0x81;
        }

        /// <summary>
        /// Shows one of the panel's own controls (relays 1 to 7, open collectors 1 and 2) in its
        /// row of check boxes. Each box's handler writes the same value back.
        /// </summary>
        private static void ToonSturing(Sturingen sturing, CheckBox relais1, CheckBox relais2, CheckBox relais3, CheckBox relais4, CheckBox relais5, CheckBox relais6, CheckBox relais7, CheckBox oc1, CheckBox oc2)
        {
            relais1.Checked = sturing.Relais1;
            relais2.Checked = sturing.Relais2;
            relais3.Checked = sturing.Relais3;
            relais4.Checked = sturing.Relais4;
            relais5.Checked = sturing.Relais5;
            relais6.Checked = sturing.Relais6;
            relais7.Checked = sturing.Relais7;
            oc1.Checked = sturing.OpenCollector1;
            oc2.Checked = sturing.OpenCollector2;
        }

        /// <summary>
        /// Lists the relay cards on the outputs page and shows the first one. The page can be used
        /// only while a card exists, as each of its handlers writes into the card picked in the
        /// list. Run on Load and each time the page is opened, so cards added or removed on the
        /// other pages show up.
        /// </summary>
        private void VulRelaiskaartUitgangen()
        {
            cmbRelaisKaartUitgangen.Items.Clear();
            for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
            {
                cmbRelaisKaartUitgangen.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[i].RelaisKaartAdres.ToString());
            }
            tbAdresUitgangen.Text = "";
            tabUitgangen.Enabled = _Protocol.MD748.RelaisKaart.Count > 0;
            if (_Protocol.MD748.RelaisKaart.Count > 0)
                cmbRelaisKaartUitgangen.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the relay cards on the Sturingen and Algemene sturingen pages and shows on each
        /// the card picked there (the first when none is). The first card added builds a page's
        /// card columns; a window opened on cards, or cards added on the other page, get them
        /// here, and they go once no card is left. Run on Load and each time one of these pages
        /// is opened.
        /// </summary>
        private void VulRelaiskaartSturingen()
        {
            if (_Protocol.MD748.RelaisKaart.Count == 0)
            {
                if (eertekeersturing)
                    RuimRelaiskaartSturingOp();
                if (AlgSturingRelaiskaartGemaakt)
                    RuimRelaiskaartAlgSturingOp();
                return;
            }
            if (!eertekeersturing)
                MaakRelaiskaartSturing();
            if (!AlgSturingRelaiskaartGemaakt)
                MaakRelaiskaartAlgSturing();
            foreach (ComboBox lijst in new ComboBox[] { cmbRelaisKaartSturing, cmbRelaisKaartAlgSturing })
            {
                int kaart = lijst.SelectedIndex;
                lijst.Items.Clear();
                for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
                {
                    lijst.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[i].RelaisKaartAdres.ToString());
                }
                // Selecting after the clear always raises the list's handler, which shows the card.
                lijst.SelectedIndex = kaart >= 0 && kaart < _Protocol.MD748.RelaisKaart.Count ? kaart : 0;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabSturingen || tabControl1.SelectedTab == tabAlgSturingen)
                VulRelaiskaartSturingen();
            if (tabControl1.SelectedTab == tabUitgangen)
                VulRelaiskaartUitgangen();
        }

        /// <summary>
        /// Index 0 is the percent type (TypeZone true), index 1 the ppm type. While a zone is
        /// being loaded (controleSelectchange, raised by cmbZonesZone_SelectedIndexChanged) only
        /// the range of the alarm boxes follows the type: up to 100 % or up to the zone's MaxPPM.
        /// The loader sets their Minimum and values after this. A choice of the user gives the
        /// zone the new type and shows its stored thresholds again in the new unit.
        /// </summary>
        private void cmbZonesType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controleSelectchange)
            {
                controleSelectchange = false;
                // The loader writes new values into the boxes right after; until it has, a value
                // clamped by the new range must not run the boxes' corrections.
                controleNumvalues = true;
                decimal maximum = cmbZonesType.SelectedIndex == 0 ? 100M : _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                numZonesAlarm1.Maximum = maximum;
                numZonesAlarm2.Maximum = maximum;
                numZonesAlarm3.Maximum = maximum;
                numZonesAlarm4.Maximum = maximum;
                return;
            }
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].TypeZone = cmbZonesType.SelectedIndex == 0;
            cmbZonesZone_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The zone's name, also shown in both zone lists as "number. name".
        /// </summary>
        private void txtZonesNaam_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Naam = txtZonesNaam.Text;
            cmbSturingenZone.Items[cmbZonesZone.SelectedIndex] = (cmbZonesZone.SelectedIndex + 1).ToString() + ". " + txtZonesNaam.Text;
            cmbZonesZone.Items[cmbZonesZone.SelectedIndex] = (cmbZonesZone.SelectedIndex + 1).ToString() + ". " + txtZonesNaam.Text;
        }

        private void cbZonesActief_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Actief = cbZonesActief.Checked;
        }

        private void numericUpDown0Procent_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie = (int) numericUpDown0Procent.Value;
        }

        private void numericUpDownHonderdProcent_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie = (int) numericUpDownHonderdProcent.Value;
        }

        /// <summary>
        /// The emergency-stop output is one output at most. A click that ticks relay n of the card
        /// picked in cmbRelaisKaartAlgSturing makes it that output: NoodSturingVar gets bit 7
        /// clear, the card index in bits 4 to 6 and n - 1 in the low nibble. A click that clears
        /// it leaves no emergency-stop output (0xFF). These boxes run on Click, so setting Checked
        /// here raises nothing.
        /// </summary>
        private void KiesNoodstopRelaiskaart(CheckBox gekozen, int relais)
        {
            bool aan = gekozen.Checked;
            // Clearing the panel's own emergency-stop box runs its handler, which writes 0xFF, so
            // the card's value is written after it.
            cbNoodstopRelais1.Checked = false;
            CheckBox[] boxes = { cbRelaisKaartNoodstopRelais1, cbRelaisKaartNoodstopRelais2, cbRelaisKaartNoodstopRelais3, cbRelaisKaartNoodstopRelais4,
                cbRelaisKaartNoodstopRelais5, cbRelaisKaartNoodstopRelais6, cbRelaisKaartNoodstopRelais7, cbRelaisKaartNoodstopRelais8,
                cbRelaisKaartNoodstopRelais9, cbRelaisKaartNoodstopRelais10, cbRelaisKaartNoodstopRelais11, cbRelaisKaartNoodstopRelais12,
                cbRelaisKaartNoodstopRelais13, cbRelaisKaartNoodstopRelais14, cbRelaisKaartNoodstopRelais15, cbRelaisKaartNoodstopRelais16 };
            foreach (CheckBox box in boxes)
            {
                box.Checked = false;
            }
            gekozen.Checked = aan;
            _Protocol.MD748.NoodSturingVar = aan ? (byte)((cmbRelaisKaartAlgSturing.SelectedIndex << 4) | (relais - 1)) : (byte)0xFF;
        }

        private void cbRelaisKaartNoodstopRelais1_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais1, 1); }
        private void cbRelaisKaartNoodstopRelais2_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais2, 2); }
        private void cbRelaisKaartNoodstopRelais3_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais3, 3); }
        private void cbRelaisKaartNoodstopRelais4_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais4, 4); }
        private void cbRelaisKaartNoodstopRelais5_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais5, 5); }
        private void cbRelaisKaartNoodstopRelais6_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais6, 6); }
        private void cbRelaisKaartNoodstopRelais7_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais7, 7); }
        private void cbRelaisKaartNoodstopRelais8_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais8, 8); }
        private void cbRelaisKaartNoodstopRelais9_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais9, 9); }
        private void cbRelaisKaartNoodstopRelais10_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais10, 10); }
        private void cbRelaisKaartNoodstopRelais11_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais11, 11); }
        private void cbRelaisKaartNoodstopRelais12_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais12, 12); }
        private void cbRelaisKaartNoodstopRelais13_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais13, 13); }
        private void cbRelaisKaartNoodstopRelais14_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais14, 14); }
        private void cbRelaisKaartNoodstopRelais15_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais15, 15); }
        private void cbRelaisKaartNoodstopRelais16_CheckedChanged(object sender, EventArgs e) { KiesNoodstopRelaiskaart(cbRelaisKaartNoodstopRelais16, 16); }

        private void CheckTaal()
        {
            // A missing key is created with the defaults NL and COM1. A missing Taal value is
            // written as NL. Any other stored value leaves taal at 0 (NL).
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false);
            if (key == null)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                key.SetValue("Taal", "NL", RegistryValueKind.String);
                key.SetValue("COM", "COM1", RegistryValueKind.String);
                taal = 0;
                key.Close();
                return;
            }
            string waarde = (string)key.GetValue("Taal");
            key.Close();
            if (waarde == null)
            {
                key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                key.SetValue("Taal", "NL", RegistryValueKind.String);
                taal = 0;
                key.Close();
                return;
            }
            switch (waarde)
            {
                case "NL":
                    taal = 0;
                    break;
                case "FR":
                    taal = 1;
                    break;
                case "ENG":
                    taal = 2;
                    break;
            }
        }

        /// <summary>
        /// Captions and messages in the program's language. The designer and the field
        /// initialisers hold the Dutch texts, so NL (and any other value) keeps those.
        /// </summary>
        private void ZetTeksten()
        {
            switch (taal)
            {
                case 1:
                    this.Text = "Paramètres";
                    tabZones.Text = "Zones";
                    tabSturingen.Text = "Commandes";
                    tabAlgSturingen.Text = "Commandes générales";
                    tabUitgangen.Text = "Sorties carte relais";
                    tabAlgemeen.Text = "Général";
                    btnOk.Text = "OK";
                    btnAnuleren.Text = "Annuler";
                    lblZonesZone.Text = "Zone :";
                    lblZonesNaam.Text = "Nom :";
                    cbZonesActief.Text = "Active";
                    lblZonesType.Text = "Type :";
                    label86.Text = "Max ppm :";
                    lblZonesKort.Text = "Court-circuit :";
                    lblZonesOpen.Text = "Boucle ouverte :";
                    lblZones0Procent.Text = "Calibrage 0 % :";
                    lblZones100Procent.Text = "Calibrage 100 % :";
                    button4.Text = "Calibrage par défaut";
                    gbSturingen.Text = "Commandes par zone";
                    lblSturingenZone.Text = "Zone :";
                    btnToevoegen.Text = "Ajouter carte relais";
                    button2.Text = "Supprimer carte relais";
                    lblSturingFout.Text = "Défaut";
                    lblSturingAlarm1.Text = "Alarme 1";
                    lblSturingAlarm2.Text = "Alarme 2";
                    lblSturingAlarm3.Text = "Alarme 3";
                    lblSturingAlarm4.Text = "Alarme 4";
                    gbAlgSturingen.Text = "Commandes générales";
                    btnToevoegenAlg.Text = "Ajouter carte relais";
                    btnVerwijderenAlg.Text = "Supprimer carte relais";
                    lblAlgFout.Text = "Défaut général";
                    lblAlgAlarm.Text = "Alarme générale";
                    lblAlgOnOf.Text = "En/hors service";
                    lblAlgVoedingsfout.Text = "Défaut alimentation";
                    lblAlgReset.Text = "Reset";
                    lblAlgNoodstop.Text = "Arrêt d'urgence";
                    lblUitgangenKaart.Text = "Carte relais :";
                    lblUitgangenAdres.Text = "Adresse :";
                    lblUitgangenRelais.Text = lblUitgangenRelais2.Text = "Relais";
                    lblUitgangenStilte.Text = lblUitgangenStilte2.Text = "Silence";
                    lblUitgangenVertraging.Text = lblUitgangenVertraging2.Text = "Retard";
                    lblCentraleNaam.Text = "Nom centrale :";
                    lblPinCodeUser.Text = "Code utilisateur :";
                    lblPinCodeTechnieker.Text = "Code technicien :";
                    checkBox1.Text = checkBox2.Text = "Afficher";
                    cbControleVoeding.Text = "Contrôle alimentation";
                    cbControleBaterij.Text = "Contrôle batterie";
                    checkBox3.Text = "Rétroéclairage continu";
                    checkBox4.Text = "Reset au niveau d'accès 1";
                    checkBox5.Text = "En/hors service au niveau d'accès 1";
                    checkBox6.Text = "Buzzer suit fail-safe";
                    checkBox7.Text = "Entrée externe fail-safe";
                    txtRelaiskaart = "Carte relais :";
                    txtrelaiskaart = "Carte relais ";
                    txtadres = "Adresse :";
                    txtToevoegen = "Ajouter";
                    txtVerwijderen = "Supprimer";
                    txtmaxRelaiskaarten = "8 cartes relais au maximum peuvent être raccordées.";
                    txtGeenrelKaarten = "Il n'y a pas de cartes relais.";
                    txtError = "Erreur";
                    txtWiltUEenHerhaalbord = "Voulez-vous raccorder un tableau répétiteur ?";
                    txtPeriferieKeuze = "Périphérie";
                    txtKeuzeRelaisHerhaalbord = "Le tableau répétiteur a-t-il sa propre carte relais ?";
                    txtKeuzeFunctionaliteitHerhaalbord = "Tableau répétiteur";
                    txtControleerAlleDrempels = "Contrôlez tous les seuils d'alarme !";
                    break;
                case 2:
                    this.Text = "Settings";
                    tabZones.Text = "Zones";
                    tabSturingen.Text = "Controls";
                    tabAlgSturingen.Text = "General controls";
                    tabUitgangen.Text = "Relay card outputs";
                    tabAlgemeen.Text = "General";
                    btnOk.Text = "OK";
                    btnAnuleren.Text = "Cancel";
                    lblZonesZone.Text = "Zone :";
                    lblZonesNaam.Text = "Name :";
                    cbZonesActief.Text = "Active";
                    lblZonesType.Text = "Type :";
                    label86.Text = "Max ppm :";
                    lblZonesKort.Text = "Short circuit :";
                    lblZonesOpen.Text = "Open loop :";
                    lblZones0Procent.Text = "Calibration 0 % :";
                    lblZones100Procent.Text = "Calibration 100 % :";
                    button4.Text = "Default calibration";
                    gbSturingen.Text = "Controls per zone";
                    lblSturingenZone.Text = "Zone :";
                    btnToevoegen.Text = "Add relay card";
                    button2.Text = "Remove relay card";
                    lblSturingFout.Text = "Fault";
                    gbAlgSturingen.Text = "General controls";
                    btnToevoegenAlg.Text = "Add relay card";
                    btnVerwijderenAlg.Text = "Remove relay card";
                    lblAlgFout.Text = "General fault";
                    lblAlgAlarm.Text = "General alarm";
                    lblAlgOnOf.Text = "In/out of service";
                    lblAlgVoedingsfout.Text = "Power fault";
                    lblAlgReset.Text = "Reset";
                    lblAlgNoodstop.Text = "Emergency stop";
                    lblUitgangenKaart.Text = "Relay card :";
                    lblUitgangenAdres.Text = "Address :";
                    lblUitgangenRelais.Text = lblUitgangenRelais2.Text = "Relay";
                    lblUitgangenStilte.Text = lblUitgangenStilte2.Text = "Silence";
                    lblUitgangenVertraging.Text = lblUitgangenVertraging2.Text = "Delay";
                    lblCentraleNaam.Text = "Panel name :";
                    lblPinCodeUser.Text = "User PIN :";
                    lblPinCodeTechnieker.Text = "Technician PIN :";
                    checkBox1.Text = checkBox2.Text = "Show";
                    cbControleVoeding.Text = "Check power supply";
                    cbControleBaterij.Text = "Check battery";
                    checkBox3.Text = "Backlight always on";
                    checkBox4.Text = "Reset at access level 1";
                    checkBox5.Text = "In/out of service at access level 1";
                    checkBox6.Text = "Buzzer follows fail-safe";
                    checkBox7.Text = "External input fail-safe";
                    txtRelaiskaart = "Relay card :";
                    txtrelaiskaart = "Relay card ";
                    txtadres = "Address :";
                    txtToevoegen = "Add";
                    txtVerwijderen = "Remove";
                    txtmaxRelaiskaarten = "At most 8 relay cards can be connected.";
                    txtGeenrelKaarten = "There are no relay cards.";
                    txtError = "Error";
                    txtWiltUEenHerhaalbord = "Do you want to connect a repeater panel?";
                    txtPeriferieKeuze = "Peripherals";
                    txtKeuzeRelaisHerhaalbord = "Does the repeater panel get its own relay card?";
                    txtKeuzeFunctionaliteitHerhaalbord = "Repeater panel";
                    txtControleerAlleDrempels = "Check all alarm thresholds!";
                    break;
            }
        }
    }
}
