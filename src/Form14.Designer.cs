using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14
    {
        // Set by the constructor before InitializeComponent runs.
        private Protocol protocol;
        private float ScaleX;
        private float ScaleY;

        // 0 NL, 1 FR, 2 ENG, from CheckTaal.
        private int taal;

        // The relay card shown on the Sturingen page: its index in DosserRelaiskaart.
        private int relaiskaart;

        // The group shown on the Sturingen page: 1 base relays, 2 open collectors, 3 card outputs
        // 1-8, 4 card outputs 9-16.
        private int selectedIndexRelais;

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1, tabPage2, tabPage3, tabPage4;
        private GroupBox groupBox1, groupBox2, groupBox3, groupBox4;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label12, label13;
        private Label label17, label18, label19, label20, label21, label22, label23, label24;
        private Label label25, label26, label27, label28, label29, label30, label31, label32, label34;
        private TextBox txtPlaatsKlant, txtPoscodeKlant, txtAdresKlant, txtBusKlant, txtTelKlant, txtFaxKlant, txtEmailKlant;
        private TextBox txtContactpersoon1Klant, txtContactpersoon2Klant, txtContactpersoon3Klant, txtContactpersoon4Klant;
        private TextBox txtPlaatsInstallateur, txtPostcodeInstalateur, txtAdresInstalateur, txtBusInstalateur;
        private TextBox txtTelefoonInstallateur, txtFaxInstalateur, txtEmailInstallateur;
        private TextBox txtContactpersoon1Installateur, txtContactpersoon2Installateur, txtContactpersoon3Installateur, txtContactpersoon4Installateur;
        private TextBox txtTechnicus, txtProductieNr, txtAmpereRust, txtAmpereAlarm, txtBatterijen;
        private DateTimePicker dtIndienststellingDateTime;
        private TextBox txtNotitie;
        private ComboBox cmbSelRelais;
        private Button btnVorige, btnVolgende;
        private GroupBox gbBasisRelais, gbOpencollectors, gbRelaiskaart1_8, gbRelaiskaart9_16;
        private Button btnEnableOC1, btnEnableOC2;
        private TextBox txtDossierOC1, txtDossierOC2;

        // Sturingen page, one row per output: enable button, description, NO / NC, voltage panel.
        private Button btnEnableRelais1_1; private TextBox txtDossierRelais1_1; private CheckBox cbNoRelais1_1, cbNcRelais1_1;
        private Panel panelRelais1_1; private RadioButton rb24VRelais1_1, rb12VRelais1_1, rb0VRelais1_1, rbSpanningsloosRelais1_1;
        private Button btnEnableRelais1_2; private TextBox txtDossierRelais1_2; private CheckBox cbNoRelais1_2, cbNcRelais1_2;
        private Panel panelRelais1_2; private RadioButton rb24VRelais1_2, rb12VRelais1_2, rb0VRelais1_2, rbSpanningsloosRelais1_2;
        private Button btnEnableRelais2_1; private TextBox txtDossierRelais2_1; private CheckBox cbNoRelais2_1, cbNcRelais2_1;
        private Panel panelRelais2_1; private RadioButton rb24VRelais2_1, rb12VRelais2_1, rb0VRelais2_1, rbSpanningsloosRelais2_1;
        private Button btnEnableRelais2_2; private TextBox txtDossierRelais2_2; private CheckBox cbNoRelais2_2, cbNcRelais2_2;
        private Panel panelRelais2_2; private RadioButton rb24VRelais2_2, rb12VRelais2_2, rb0VRelais2_2, rbSpanningsloosRelais2_2;
        private Button btnEnableRelais3_1; private TextBox txtDossierRelais3_1; private CheckBox cbNoRelais3_1, cbNcRelais3_1;
        private Panel panelRelais3_1; private RadioButton rb24VRelais3_1, rb12VRelais3_1, rb0VRelais3_1, rbSpanningsloosRelais3_1;
        private Button btnEnableRelais3_2; private TextBox txtDossierRelais3_2; private CheckBox cbNoRelais3_2, cbNcRelais3_2;
        private Panel panelRelais3_2; private RadioButton rb24VRelais3_2, rb12VRelais3_2, rb0VRelais3_2, rbSpanningsloosRelais3_2;
        private Button btnEnableRelais4_1; private TextBox txtDossierRelais4_1; private CheckBox cbNoRelais4_1, cbNcRelais4_1;
        private Panel panelRelais4_1; private RadioButton rb24VRelais4_1, rb12VRelais4_1, rb0VRelais4_1, rbSpanningsloosRelais4_1;
        private Button btnEnableRelais4_2; private TextBox txtDossierRelais4_2; private CheckBox cbNoRelais4_2, cbNcRelais4_2;
        private Panel panelRelais4_2; private RadioButton rb24VRelais4_2, rb12VRelais4_2, rb0VRelais4_2, rbSpanningsloosRelais4_2;
        private Button btnEnableRelais5; private TextBox txtDossierRelais5; private CheckBox cbNoRelais5, cbNcRelais5;
        private Panel panelRelais5; private RadioButton rb24VRelais5, rb12VRelais5, rb0VRelais5, rbSpanningsloosRelais5;
        private Button btnEnableRelais6; private TextBox txtDossierRelais6; private CheckBox cbNoRelais6, cbNcRelais6;
        private Panel panelRelais6; private RadioButton rb24VRelais6, rb12VRelais6, rb0VRelais6, rbSpanningsloosRelais6;
        private Button btnEnableRelais7; private TextBox txtDossierRelais7; private CheckBox cbNoRelais7, cbNcRelais7;
        private Panel panelRelais7; private RadioButton rb24VRelais7, rb12VRelais7, rb0VRelais7, rbSpanningsloosRelais7;
        private Button btnEnableRelaiskaartRelais1; private TextBox txtDossierRelaiskaartRelais1; private CheckBox cbNoRelaiskaartRelais1, cbNcRelaiskaartRelais1;
        private Panel panelRelaiskaartRelais1; private RadioButton rb24VRelaiskaartRelais1, rb12VRelaiskaartRelais1, rb0VRelaiskaartRelais1, rbSpanningsloosRelaiskaartRelais1;
        private Button btnEnableRelaiskaartRelais2; private TextBox txtDossierRelaiskaartRelais2; private CheckBox cbNoRelaiskaartRelais2, cbNcRelaiskaartRelais2;
        private Panel panelRelaiskaartRelais2; private RadioButton rb24VRelaiskaartRelais2, rb12VRelaiskaartRelais2, rb0VRelaiskaartRelais2, rbSpanningsloosRelaiskaartRelais2;
        private Button btnEnableRelaiskaartRelais3; private TextBox txtDossierRelaiskaartRelais3; private CheckBox cbNoRelaiskaartRelais3, cbNcRelaiskaartRelais3;
        private Panel panelRelaiskaartRelais3; private RadioButton rb24VRelaiskaartRelais3, rb12VRelaiskaartRelais3, rb0VRelaiskaartRelais3, rbSpanningsloosRelaiskaartRelais3;
        private Button btnEnableRelaiskaartRelais4; private TextBox txtDossierRelaiskaartRelais4; private CheckBox cbNoRelaiskaartRelais4, cbNcRelaiskaartRelais4;
        private Panel panelRelaiskaartRelais4; private RadioButton rb24VRelaiskaartRelais4, rb12VRelaiskaartRelais4, rb0VRelaiskaartRelais4, rbSpanningsloosRelaiskaartRelais4;
        private Button btnEnableRelaiskaartRelais5; private TextBox txtDossierRelaiskaartRelais5; private CheckBox cbNoRelaiskaartRelais5, cbNcRelaiskaartRelais5;
        private Panel panelRelaiskaartRelais5; private RadioButton rb24VRelaiskaartRelais5, rb12VRelaiskaartRelais5, rb0VRelaiskaartRelais5, rbSpanningsloosRelaiskaartRelais5;
        private Button btnEnableRelaiskaartRelais6; private TextBox txtDossierRelaiskaartRelais6; private CheckBox cbNoRelaiskaartRelais6, cbNcRelaiskaartRelais6;
        private Panel panelRelaiskaartRelais6; private RadioButton rb24VRelaiskaartRelais6, rb12VRelaiskaartRelais6, rb0VRelaiskaartRelais6, rbSpanningsloosRelaiskaartRelais6;
        private Button btnEnableRelaiskaartRelais7; private TextBox txtDossierRelaiskaartRelais7; private CheckBox cbNoRelaiskaartRelais7, cbNcRelaiskaartRelais7;
        private Panel panelRelaiskaartRelais7; private RadioButton rb24VRelaiskaartRelais7, rb12VRelaiskaartRelais7, rb0VRelaiskaartRelais7, rbSpanningsloosRelaiskaartRelais7;
        private Button btnEnableRelaiskaartRelais8; private TextBox txtDossierRelaiskaartRelais8; private CheckBox cbNoRelaiskaartRelais8, cbNcRelaiskaartRelais8;
        private Panel panelRelaiskaartRelais8; private RadioButton rb24VRelaiskaartRelais8, rb12VRelaiskaartRelais8, rb0VRelaiskaartRelais8, rbSpanningsloosRelaiskaartRelais8;
        private Button btnEnableRelaiskaartRelais9; private TextBox txtDossierRelaiskaartRelais9; private CheckBox cbNoRelaiskaartRelais9, cbNcRelaiskaartRelais9;
        private Panel panelRelaiskaartRelais9; private RadioButton rb24VRelaiskaartRelais9, rb12VRelaiskaartRelais9, rb0VRelaiskaartRelais9, rbSpanningsloosRelaiskaartRelais9;
        private Button btnEnableRelaiskaartRelais10; private TextBox txtDossierRelaiskaartRelais10; private CheckBox cbNoRelaiskaartRelais10, cbNcRelaiskaartRelais10;
        private Panel panelRelaiskaartRelais10; private RadioButton rb24VRelaiskaartRelais10, rb12VRelaiskaartRelais10, rb0VRelaiskaartRelais10, rbSpanningsloosRelaiskaartRelais10;
        private Button btnEnableRelaiskaartRelais11; private TextBox txtDossierRelaiskaartRelais11; private CheckBox cbNoRelaiskaartRelais11, cbNcRelaiskaartRelais11;
        private Panel panelRelaiskaartRelais11; private RadioButton rb24VRelaiskaartRelais11, rb12VRelaiskaartRelais11, rb0VRelaiskaartRelais11, rbSpanningsloosRelaiskaartRelais11;
        private Button btnEnableRelaiskaartRelais12; private TextBox txtDossierRelaiskaartRelais12; private CheckBox cbNoRelaiskaartRelais12, cbNcRelaiskaartRelais12;
        private Panel panelRelaiskaartRelais12; private RadioButton rb24VRelaiskaartRelais12, rb12VRelaiskaartRelais12, rb0VRelaiskaartRelais12, rbSpanningsloosRelaiskaartRelais12;
        private Button btnEnableRelaiskaartRelais13; private TextBox txtDossierRelaiskaartRelais13; private CheckBox cbNoRelaiskaartRelais13, cbNcRelaiskaartRelais13;
        private Panel panelRelaiskaartRelais13; private RadioButton rb24VRelaiskaartRelais13, rb12VRelaiskaartRelais13, rb0VRelaiskaartRelais13, rbSpanningsloosRelaiskaartRelais13;
        private Button btnEnableRelaiskaartRelais14; private TextBox txtDossierRelaiskaartRelais14; private CheckBox cbNoRelaiskaartRelais14, cbNcRelaiskaartRelais14;
        private Panel panelRelaiskaartRelais14; private RadioButton rb24VRelaiskaartRelais14, rb12VRelaiskaartRelais14, rb0VRelaiskaartRelais14, rbSpanningsloosRelaiskaartRelais14;
        private Button btnEnableRelaiskaartRelais15; private TextBox txtDossierRelaiskaartRelais15; private CheckBox cbNoRelaiskaartRelais15, cbNcRelaiskaartRelais15;
        private Panel panelRelaiskaartRelais15; private RadioButton rb24VRelaiskaartRelais15, rb12VRelaiskaartRelais15, rb0VRelaiskaartRelais15, rbSpanningsloosRelaiskaartRelais15;
        private Button btnEnableRelaiskaartRelais16; private TextBox txtDossierRelaiskaartRelais16; private CheckBox cbNoRelaiskaartRelais16, cbNcRelaiskaartRelais16;
        private Panel panelRelaiskaartRelais16; private RadioButton rb24VRelaiskaartRelais16, rb12VRelaiskaartRelais16, rb0VRelaiskaartRelais16, rbSpanningsloosRelaiskaartRelais16;
        public Button btnOk;
        public Button btnAnulleren;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Point Punt(int x, int y)
        {
            return new Point((int)(x * ScaleX + 0.5f), (int)(y * ScaleY + 0.5f));
        }

        private Size Maat(int breedte, int hoogte)
        {
            return new Size((int)(breedte * ScaleX + 0.5f), (int)(hoogte * ScaleY + 0.5f));
        }

        private Label NieuwLabel(Control ouder, int x, int y, int breedte, string tekst)
        {
            Label label = new Label();
            label.Location = Punt(x, y);
            label.Size = Maat(breedte, 16);
            label.Text = tekst;
            ouder.Controls.Add(label);
            return label;
        }

        private TextBox NieuwTekstvak(Control ouder, int x, int y, int breedte, int maxLengte, EventHandler textChanged)
        {
            TextBox tekstvak = new TextBox();
            tekstvak.Location = Punt(x, y);
            tekstvak.Size = Maat(breedte, 20);
            tekstvak.MaxLength = maxLengte;
            tekstvak.TextChanged += textChanged;
            ouder.Controls.Add(tekstvak);
            return tekstvak;
        }

        private Button NieuweKnop(Control ouder, int x, int y, int breedte, string tekst, EventHandler click)
        {
            Button knop = new Button();
            knop.Location = Punt(x, y);
            knop.Size = Maat(breedte, 24);
            knop.Text = tekst;
            knop.UseVisualStyleBackColor = true;
            knop.Click += click;
            ouder.Controls.Add(knop);
            return knop;
        }

        private GroupBox NieuweGroep(Control ouder, int x, int y, int breedte, int hoogte, string tekst)
        {
            GroupBox groep = new GroupBox();
            groep.Location = Punt(x, y);
            groep.Size = Maat(breedte, hoogte);
            groep.Text = tekst;
            ouder.Controls.Add(groep);
            return groep;
        }

        private RadioButton NieuweSpanning(Panel panel, int x, int breedte, string tekst, EventHandler checkedChanged)
        {
            RadioButton keuze = new RadioButton();
            keuze.Location = Punt(x, 2);
            keuze.Size = Maat(breedte, 18);
            keuze.Text = tekst;
            keuze.CheckedChanged += checkedChanged;
            panel.Controls.Add(keuze);
            return keuze;
        }

        /// <summary>
        /// One output on the Sturingen page, on row rij of its group: name, enable button,
        /// description (50 bytes), NO and NC boxes, and a panel holding only the four voltage
        /// buttons, whose texts are the ones the panel handlers match.
        /// </summary>
        private void RelaisRij(GroupBox groep, int rij, string naam, out Button btn, out TextBox txt, out CheckBox no, out CheckBox nc,
            out Panel panel, out RadioButton rb24, out RadioButton rb12, out RadioButton rb0, out RadioButton rbV,
            EventHandler btnClick, EventHandler txtChanged, EventHandler noChanged, EventHandler ncChanged, EventHandler rbChanged)
        {
            int y = 22 + rij * 28;
            NieuwLabel(groep, 10, y + 4, 40, naam);
            btn = NieuweKnop(groep, 52, y, 44, "I/O", btnClick);
            txt = NieuwTekstvak(groep, 102, y + 2, 360, 50, txtChanged);

            no = new CheckBox();
            no.Location = Punt(474, y + 2);
            no.Size = Maat(50, 20);
            no.Text = "NO";
            no.CheckedChanged += noChanged;
            groep.Controls.Add(no);

            nc = new CheckBox();
            nc.Location = Punt(526, y + 2);
            nc.Size = Maat(50, 20);
            nc.Text = "NC";
            nc.CheckedChanged += ncChanged;
            groep.Controls.Add(nc);

            panel = new Panel();
            panel.Location = Punt(580, y);
            panel.Size = Maat(170, 24);
            groep.Controls.Add(panel);
            rb24 = NieuweSpanning(panel, 0, 45, "24V", rbChanged);
            rb12 = NieuweSpanning(panel, 45, 45, "12V", rbChanged);
            rb0 = NieuweSpanning(panel, 90, 40, "0V", rbChanged);
            rbV = NieuweSpanning(panel, 130, 40, "V/", rbChanged);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.tabControl1 = new TabControl();
            this.tabControl1.Location = Punt(8, 8);
            this.tabControl1.Size = Maat(776, 430);
            this.tabPage1 = new TabPage("Personalia");
            this.tabPage2 = new TabPage("Installatie");
            this.tabPage3 = new TabPage("Sturingen");
            this.tabPage4 = new TabPage("Notitie");
            this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4 });

            // Personalia: customer on the left, installer on the right.
            this.label13 = NieuwLabel(this.tabPage1, 8, 6, 200, "Klant :");
            this.label12 = NieuwLabel(this.tabPage1, 390, 6, 200, "Installateur :");
            this.groupBox1 = NieuweGroep(this.tabPage1, 6, 26, 374, 340, "Klant");
            this.label1 = NieuwLabel(this.groupBox1, 10, 25, 130, "Plaats :");
            this.txtPlaatsKlant = NieuwTekstvak(this.groupBox1, 145, 22, 215, 50, this.txtPlaatsKlant_TextChanged);
            this.label2 = NieuwLabel(this.groupBox1, 10, 53, 130, "Postcode :");
            this.txtPoscodeKlant = NieuwTekstvak(this.groupBox1, 145, 50, 215, 10, this.txtPoscodeKlant_TextChanged);
            this.label3 = NieuwLabel(this.groupBox1, 10, 81, 130, "Adres :");
            this.txtAdresKlant = NieuwTekstvak(this.groupBox1, 145, 78, 215, 50, this.txtAdresKlant_TextChanged);
            this.label4 = NieuwLabel(this.groupBox1, 10, 109, 130, "Bus :");
            this.txtBusKlant = NieuwTekstvak(this.groupBox1, 145, 106, 215, 10, this.txtBusKlant_TextChanged);
            this.label5 = NieuwLabel(this.groupBox1, 10, 137, 130, "Tel. :");
            this.txtTelKlant = NieuwTekstvak(this.groupBox1, 145, 134, 215, 20, this.txtTelKlant_TextChanged);
            this.label6 = NieuwLabel(this.groupBox1, 10, 165, 130, "Fax :");
            this.txtFaxKlant = NieuwTekstvak(this.groupBox1, 145, 162, 215, 20, this.txtFaxKlant_TextChanged);
            this.label7 = NieuwLabel(this.groupBox1, 10, 193, 130, "E-mail :");
            this.txtEmailKlant = NieuwTekstvak(this.groupBox1, 145, 190, 215, 50, this.txtEmailKlant_TextChanged);
            this.label8 = NieuwLabel(this.groupBox1, 10, 221, 130, "Contactpersonen :");
            this.txtContactpersoon1Klant = NieuwTekstvak(this.groupBox1, 145, 218, 215, 50, this.txtContactpersoon1Klant_TextChanged);
            this.txtContactpersoon2Klant = NieuwTekstvak(this.groupBox1, 145, 246, 215, 50, this.txtContactpersoon2Klant_TextChanged);
            this.txtContactpersoon3Klant = NieuwTekstvak(this.groupBox1, 145, 274, 215, 50, this.txtContactpersoon3Klant_TextChanged);
            this.txtContactpersoon4Klant = NieuwTekstvak(this.groupBox1, 145, 302, 215, 50, this.txtContactpersoon4Klant_TextChanged);

            this.groupBox2 = NieuweGroep(this.tabPage1, 388, 26, 374, 340, "Installateur");
            this.label24 = NieuwLabel(this.groupBox2, 10, 25, 130, "Plaats :");
            this.txtPlaatsInstallateur = NieuwTekstvak(this.groupBox2, 145, 22, 215, 50, this.txtPlaatsInstallateur_TextChanged);
            this.label23 = NieuwLabel(this.groupBox2, 10, 53, 130, "Postcode :");
            this.txtPostcodeInstalateur = NieuwTekstvak(this.groupBox2, 145, 50, 215, 10, this.txtPostcodeInstalateur_TextChanged);
            this.label22 = NieuwLabel(this.groupBox2, 10, 81, 130, "Adres :");
            this.txtAdresInstalateur = NieuwTekstvak(this.groupBox2, 145, 78, 215, 50, this.txtAdresInstalateur_TextChanged);
            this.label21 = NieuwLabel(this.groupBox2, 10, 109, 130, "Bus :");
            this.txtBusInstalateur = NieuwTekstvak(this.groupBox2, 145, 106, 215, 10, this.txtBusInstalateur_TextChanged);
            this.label20 = NieuwLabel(this.groupBox2, 10, 137, 130, "Tel. :");
            this.txtTelefoonInstallateur = NieuwTekstvak(this.groupBox2, 145, 134, 215, 20, this.txtTelefoonInstallateur_TextChanged);
            this.label19 = NieuwLabel(this.groupBox2, 10, 165, 130, "Fax :");
            this.txtFaxInstalateur = NieuwTekstvak(this.groupBox2, 145, 162, 215, 20, this.txtFaxInstalateur_TextChanged);
            this.label18 = NieuwLabel(this.groupBox2, 10, 193, 130, "E-mail :");
            this.txtEmailInstallateur = NieuwTekstvak(this.groupBox2, 145, 190, 215, 50, this.txtEmailInstallateur_TextChanged);
            this.label17 = NieuwLabel(this.groupBox2, 10, 221, 130, "Contactpersonen :");
            this.txtContactpersoon1Installateur = NieuwTekstvak(this.groupBox2, 145, 218, 215, 50, this.txtContactpersoon1Installateur_TextChanged);
            this.txtContactpersoon2Installateur = NieuwTekstvak(this.groupBox2, 145, 246, 215, 50, this.txtContactpersoon2Installateur_TextChanged);
            this.txtContactpersoon3Installateur = NieuwTekstvak(this.groupBox2, 145, 274, 215, 50, this.txtContactpersoon3Installateur_TextChanged);
            this.txtContactpersoon4Installateur = NieuwTekstvak(this.groupBox2, 145, 302, 215, 50, this.txtContactpersoon4Installateur_TextChanged);

            // Installatie
            this.groupBox3 = NieuweGroep(this.tabPage2, 6, 6, 756, 200, "Indienststelling");
            this.label25 = NieuwLabel(this.groupBox3, 10, 25, 150, "Technicus :");
            this.txtTechnicus = NieuwTekstvak(this.groupBox3, 165, 22, 300, 50, this.txtTechnicus_TextChanged);
            this.dtIndienststellingDateTime = new DateTimePicker();
            this.dtIndienststellingDateTime.Format = DateTimePickerFormat.Short;
            this.dtIndienststellingDateTime.Location = Punt(480, 22);
            this.dtIndienststellingDateTime.Size = Maat(130, 20);
            this.dtIndienststellingDateTime.ValueChanged += new EventHandler(this.dtIndienststellingDateTime_ValueChanged);
            this.groupBox3.Controls.Add(this.dtIndienststellingDateTime);
            this.label26 = NieuwLabel(this.groupBox3, 10, 53, 150, "Productienummer :");
            this.txtProductieNr = NieuwTekstvak(this.groupBox3, 165, 50, 150, 15, this.txtProductieNr_TextChanged);
            this.label27 = NieuwLabel(this.groupBox3, 10, 81, 150, "Verbruik centrale :");
            this.label28 = NieuwLabel(this.groupBox3, 30, 109, 130, "- Rust :");
            this.txtAmpereRust = NieuwTekstvak(this.groupBox3, 165, 106, 60, 5, this.txtAmpereRust_TextChanged);
            this.label30 = NieuwLabel(this.groupBox3, 230, 109, 20, "A");
            this.label29 = NieuwLabel(this.groupBox3, 30, 137, 130, "- Alarm :");
            this.txtAmpereAlarm = NieuwTekstvak(this.groupBox3, 165, 134, 60, 5, this.txtAmpereAlarm_TextChanged);
            this.label31 = NieuwLabel(this.groupBox3, 230, 137, 20, "A");
            this.label32 = NieuwLabel(this.groupBox3, 10, 165, 150, "Batterijen :");
            this.txtBatterijen = NieuwTekstvak(this.groupBox3, 165, 162, 60, 5, this.txtBatterijen_TextChanged);

            // Sturingen: the selector picks which of the four groups below is shown.
            this.label34 = NieuwLabel(this.tabPage3, 10, 13, 140, "Selecteer relais :");
            this.cmbSelRelais = new ComboBox();
            this.cmbSelRelais.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelRelais.Location = Punt(155, 10);
            this.cmbSelRelais.Size = Maat(180, 21);
            this.tabPage3.Controls.Add(this.cmbSelRelais);
            this.btnVorige = NieuweKnop(this.tabPage3, 345, 8, 90, "Vorige", this.btnVorige_Click);
            this.btnVolgende = NieuweKnop(this.tabPage3, 440, 8, 90, "Volgende", this.btnVolgende_Click);

            this.gbBasisRelais = NieuweGroep(this.tabPage3, 6, 42, 756, 340, "Basis relais");
            this.gbOpencollectors = NieuweGroep(this.tabPage3, 6, 42, 756, 340, "Open collectors");
            this.gbRelaiskaart1_8 = NieuweGroep(this.tabPage3, 6, 42, 756, 340, "Relaiskaart");
            this.gbRelaiskaart9_16 = NieuweGroep(this.tabPage3, 6, 42, 756, 340, "Relaiskaart");

            RelaisRij(gbBasisRelais, 0, "1A", out btnEnableRelais1_1, out txtDossierRelais1_1, out cbNoRelais1_1, out cbNcRelais1_1,
                out panelRelais1_1, out rb24VRelais1_1, out rb12VRelais1_1, out rb0VRelais1_1, out rbSpanningsloosRelais1_1,
                btnEnableRelais1_1_Click, txtDossierRelais1_1_TextChanged, cbNoRelais1_1_CheckedChanged, cbNcRelais1_1_CheckedChanged, rbRelais1_1_CheckedChanged);
            RelaisRij(gbBasisRelais, 1, "1B", out btnEnableRelais1_2, out txtDossierRelais1_2, out cbNoRelais1_2, out cbNcRelais1_2,
                out panelRelais1_2, out rb24VRelais1_2, out rb12VRelais1_2, out rb0VRelais1_2, out rbSpanningsloosRelais1_2,
                btnEnableRelais1_2_Click, txtDossierRelais1_2_TextChanged, cbNoRelais1_2_CheckedChanged, cbNcRelais1_2_CheckedChanged, rbRelais1_2_CheckedChanged);
            RelaisRij(gbBasisRelais, 2, "2A", out btnEnableRelais2_1, out txtDossierRelais2_1, out cbNoRelais2_1, out cbNcRelais2_1,
                out panelRelais2_1, out rb24VRelais2_1, out rb12VRelais2_1, out rb0VRelais2_1, out rbSpanningsloosRelais2_1,
                btnEnableRelais2_1_Click, txtDossierRelais2_1_TextChanged, cbNoRelais2_1_CheckedChanged, cbNcRelais2_1_CheckedChanged, rbRelais2_1_CheckedChanged);
            RelaisRij(gbBasisRelais, 3, "2B", out btnEnableRelais2_2, out txtDossierRelais2_2, out cbNoRelais2_2, out cbNcRelais2_2,
                out panelRelais2_2, out rb24VRelais2_2, out rb12VRelais2_2, out rb0VRelais2_2, out rbSpanningsloosRelais2_2,
                btnEnableRelais2_2_Click, txtDossierRelais2_2_TextChanged, cbNoRelais2_2_CheckedChanged, cbNcRelais2_2_CheckedChanged, rbRelais2_2_CheckedChanged);
            RelaisRij(gbBasisRelais, 4, "3A", out btnEnableRelais3_1, out txtDossierRelais3_1, out cbNoRelais3_1, out cbNcRelais3_1,
                out panelRelais3_1, out rb24VRelais3_1, out rb12VRelais3_1, out rb0VRelais3_1, out rbSpanningsloosRelais3_1,
                btnEnableRelais3_1_Click, txtDossierRelais3_1_TextChanged, cbNoRelais3_1_CheckedChanged, cbNcRelais3_1_CheckedChanged, rbRelais3_1_CheckedChanged);
            RelaisRij(gbBasisRelais, 5, "3B", out btnEnableRelais3_2, out txtDossierRelais3_2, out cbNoRelais3_2, out cbNcRelais3_2,
                out panelRelais3_2, out rb24VRelais3_2, out rb12VRelais3_2, out rb0VRelais3_2, out rbSpanningsloosRelais3_2,
                btnEnableRelais3_2_Click, txtDossierRelais3_2_TextChanged, cbNoRelais3_2_CheckedChanged, cbNcRelais3_2_CheckedChanged, rbRelais3_2_CheckedChanged);
            RelaisRij(gbBasisRelais, 6, "4A", out btnEnableRelais4_1, out txtDossierRelais4_1, out cbNoRelais4_1, out cbNcRelais4_1,
                out panelRelais4_1, out rb24VRelais4_1, out rb12VRelais4_1, out rb0VRelais4_1, out rbSpanningsloosRelais4_1,
                btnEnableRelais4_1_Click, txtDossierRelais4_1_TextChanged, cbNoRelais4_1_CheckedChanged, cbNcRelais4_1_CheckedChanged, rbRelais4_1_CheckedChanged);
            RelaisRij(gbBasisRelais, 7, "4B", out btnEnableRelais4_2, out txtDossierRelais4_2, out cbNoRelais4_2, out cbNcRelais4_2,
                out panelRelais4_2, out rb24VRelais4_2, out rb12VRelais4_2, out rb0VRelais4_2, out rbSpanningsloosRelais4_2,
                btnEnableRelais4_2_Click, txtDossierRelais4_2_TextChanged, cbNoRelais4_2_CheckedChanged, cbNcRelais4_2_CheckedChanged, rbRelais4_2_CheckedChanged);
            RelaisRij(gbBasisRelais, 8, "5", out btnEnableRelais5, out txtDossierRelais5, out cbNoRelais5, out cbNcRelais5,
                out panelRelais5, out rb24VRelais5, out rb12VRelais5, out rb0VRelais5, out rbSpanningsloosRelais5,
                btnEnableRelais5_Click, txtDossierRelais5_TextChanged, cbNoRelais5_CheckedChanged, cbNcRelais5_CheckedChanged, rbRelais5_CheckedChanged);
            RelaisRij(gbBasisRelais, 9, "6", out btnEnableRelais6, out txtDossierRelais6, out cbNoRelais6, out cbNcRelais6,
                out panelRelais6, out rb24VRelais6, out rb12VRelais6, out rb0VRelais6, out rbSpanningsloosRelais6,
                btnEnableRelais6_Click, txtDossierRelais6_TextChanged, cbNoRelais6_CheckedChanged, cbNcRelais6_CheckedChanged, rbRelais6_CheckedChanged);
            RelaisRij(gbBasisRelais, 10, "7", out btnEnableRelais7, out txtDossierRelais7, out cbNoRelais7, out cbNcRelais7,
                out panelRelais7, out rb24VRelais7, out rb12VRelais7, out rb0VRelais7, out rbSpanningsloosRelais7,
                btnEnableRelais7_Click, txtDossierRelais7_TextChanged, cbNoRelais7_CheckedChanged, cbNcRelais7_CheckedChanged, rbRelais7_CheckedChanged);

            RelaisRij(gbRelaiskaart1_8, 0, "1", out btnEnableRelaiskaartRelais1, out txtDossierRelaiskaartRelais1, out cbNoRelaiskaartRelais1, out cbNcRelaiskaartRelais1,
                out panelRelaiskaartRelais1, out rb24VRelaiskaartRelais1, out rb12VRelaiskaartRelais1, out rb0VRelaiskaartRelais1, out rbSpanningsloosRelaiskaartRelais1,
                btnEnableRelaiskaartRelais1_Click, txtDossierRelaiskaartRelais1_TextChanged, cbNoRelaiskaartRelais1_CheckedChanged, cbNcRelaiskaartRelais1_CheckedChanged, rbRelaiskaartRelais1_CheckedChanged);
            RelaisRij(gbRelaiskaart1_8, 1, "2", out btnEnableRelaiskaartRelais2, out txtDossierRelaiskaartRelais2, out cbNoRelaiskaartRelais2, out cbNcRelaiskaartRelais2,
                out panelRelaiskaartRelais2, out rb24VRelaiskaartRelais2, out rb12VRelaiskaartRelais2, out rb0VRelaiskaartRelais2, out rbSpanningsloosRelaiskaartRelais2,
                btnEnableRelaiskaartRelais2_Click, txtDossierRelaiskaartRelais2_TextChanged, cbNoRelaiskaartRelais2_CheckedChanged, cbNcRelaiskaartRelais2_CheckedChanged, rbRelaiskaartRelais2_CheckedChanged);
            RelaisRij(gbRelaiskaart1_8, 2, "3", out btnEnableRelaiskaartRelais3, out txtDossierRelaiskaartRelais3, out cbNoRelaiskaartRelais3, out cbNcRelaiskaartRelais3,
                out panelRelaiskaartRelais3, out rb24VRelaiskaartRelais3, out rb12VRelaiskaartRelais3, out rb0VRelaiskaartRelais3, out rbSpanningsloosRelaiskaartRelais3,
                btnEnableRelaiskaartRelais3_Click, txtDossierRelaiskaartRelais3_TextChanged, cbNoRelaiskaartRelais3_CheckedChanged, cbNcRelaiskaartRelais3_CheckedChanged, rbRelaiskaartRelais3_CheckedChanged);
            RelaisRij(gbRelaiskaart1_8, 3, "4", out btnEnableRelaiskaartRelais4, out txtDossierRelaiskaartRelais4, out cbNoRelaiskaartRelais4, out cbNcRelaiskaartRelais4,
                out panelRelaiskaartRelais4, out rb24VRelaiskaartRelais4, out rb12VRelaiskaartRelais4, out rb0VRelaiskaartRelais4, out rbSpanningsloosRelaiskaartRelais4,
                btnEnableRelaiskaartRelais4_Click, txtDossierRelaiskaartRelais4_TextChanged, cbNoRelaiskaartRelais4_CheckedChanged, cbNcRelaiskaartRelais4_CheckedChanged, rbRelaiskaartRelais4_CheckedChanged);
            RelaisRij(gbRelaiskaart1_8, 4, "5", out btnEnableRelaiskaartRelais5, out txtDossierRelaiskaartRelais5, out cbNoRelaiskaartRelais5, out cbNcRelaiskaartRelais5,
                out panelRelaiskaartRelais5, out rb24VRelaiskaartRelais5, out rb12VRelaiskaartRelais5, out rb0VRelaiskaartRelais5, out rbSpanningsloosRelaiskaartRelais5,
                btnEnableRelaiskaartRelais5_Click, txtDossierRelaiskaartRelais5_TextChanged, cbNoRelaiskaartRelais5_CheckedChanged, cbNcRelaiskaartRelais5_CheckedChanged, rbRelaiskaartRelais5_CheckedChanged);
            RelaisRij(gbRelaiskaart1_8, 5, "6", out btnEnableRelaiskaartRelais6, out txtDossierRelaiskaartRelais6, out cbNoRelaiskaartRelais6, out cbNcRelaiskaartRelais6,
                out panelRelaiskaartRelais6, out rb24VRelaiskaartRelais6, out rb12VRelaiskaartRelais6, out rb0VRelaiskaartRelais6, out rbSpanningsloosRelaiskaartRelais6,
                btnEnableRelaiskaartRelais6_Click, txtDossierRelaiskaartRelais6_TextChanged, cbNoRelaiskaartRelais6_CheckedChanged, cbNcRelaiskaartRelais6_CheckedChanged, rbRelaiskaartRelais6_CheckedChanged);
            RelaisRij(gbRelaiskaart1_8, 6, "7", out btnEnableRelaiskaartRelais7, out txtDossierRelaiskaartRelais7, out cbNoRelaiskaartRelais7, out cbNcRelaiskaartRelais7,
                out panelRelaiskaartRelais7, out rb24VRelaiskaartRelais7, out rb12VRelaiskaartRelais7, out rb0VRelaiskaartRelais7, out rbSpanningsloosRelaiskaartRelais7,
                btnEnableRelaiskaartRelais7_Click, txtDossierRelaiskaartRelais7_TextChanged, cbNoRelaiskaartRelais7_CheckedChanged, cbNcRelaiskaartRelais7_CheckedChanged, rbRelaiskaartRelais7_CheckedChanged);
            RelaisRij(gbRelaiskaart1_8, 7, "8", out btnEnableRelaiskaartRelais8, out txtDossierRelaiskaartRelais8, out cbNoRelaiskaartRelais8, out cbNcRelaiskaartRelais8,
                out panelRelaiskaartRelais8, out rb24VRelaiskaartRelais8, out rb12VRelaiskaartRelais8, out rb0VRelaiskaartRelais8, out rbSpanningsloosRelaiskaartRelais8,
                btnEnableRelaiskaartRelais8_Click, txtDossierRelaiskaartRelais8_TextChanged, cbNoRelaiskaartRelais8_CheckedChanged, cbNcRelaiskaartRelais8_CheckedChanged, rbRelaiskaartRelais8_CheckedChanged);

            RelaisRij(gbRelaiskaart9_16, 0, "9", out btnEnableRelaiskaartRelais9, out txtDossierRelaiskaartRelais9, out cbNoRelaiskaartRelais9, out cbNcRelaiskaartRelais9,
                out panelRelaiskaartRelais9, out rb24VRelaiskaartRelais9, out rb12VRelaiskaartRelais9, out rb0VRelaiskaartRelais9, out rbSpanningsloosRelaiskaartRelais9,
                btnEnableRelaiskaartRelais9_Click, txtDossierRelaiskaartRelais9_TextChanged, cbNoRelaiskaartRelais9_CheckedChanged, cbNcRelaiskaartRelais9_CheckedChanged, rbRelaiskaartRelais9_CheckedChanged);
            RelaisRij(gbRelaiskaart9_16, 1, "10", out btnEnableRelaiskaartRelais10, out txtDossierRelaiskaartRelais10, out cbNoRelaiskaartRelais10, out cbNcRelaiskaartRelais10,
                out panelRelaiskaartRelais10, out rb24VRelaiskaartRelais10, out rb12VRelaiskaartRelais10, out rb0VRelaiskaartRelais10, out rbSpanningsloosRelaiskaartRelais10,
                btnEnableRelaiskaartRelais10_Click, txtDossierRelaiskaartRelais10_TextChanged, cbNoRelaiskaartRelais10_CheckedChanged, cbNcRelaiskaartRelais10_CheckedChanged, rbRelaiskaartRelais10_CheckedChanged);
            RelaisRij(gbRelaiskaart9_16, 2, "11", out btnEnableRelaiskaartRelais11, out txtDossierRelaiskaartRelais11, out cbNoRelaiskaartRelais11, out cbNcRelaiskaartRelais11,
                out panelRelaiskaartRelais11, out rb24VRelaiskaartRelais11, out rb12VRelaiskaartRelais11, out rb0VRelaiskaartRelais11, out rbSpanningsloosRelaiskaartRelais11,
                btnEnableRelaiskaartRelais11_Click, txtDossierRelaiskaartRelais11_TextChanged, cbNoRelaiskaartRelais11_CheckedChanged, cbNcRelaiskaartRelais11_CheckedChanged, rbRelaiskaartRelais11_CheckedChanged);
            RelaisRij(gbRelaiskaart9_16, 3, "12", out btnEnableRelaiskaartRelais12, out txtDossierRelaiskaartRelais12, out cbNoRelaiskaartRelais12, out cbNcRelaiskaartRelais12,
                out panelRelaiskaartRelais12, out rb24VRelaiskaartRelais12, out rb12VRelaiskaartRelais12, out rb0VRelaiskaartRelais12, out rbSpanningsloosRelaiskaartRelais12,
                btnEnableRelaiskaartRelais12_Click, txtDossierRelaiskaartRelais12_TextChanged, cbNoRelaiskaartRelais12_CheckedChanged, cbNcRelaiskaartRelais12_CheckedChanged, rbRelaiskaartRelais12_CheckedChanged);
            RelaisRij(gbRelaiskaart9_16, 4, "13", out btnEnableRelaiskaartRelais13, out txtDossierRelaiskaartRelais13, out cbNoRelaiskaartRelais13, out cbNcRelaiskaartRelais13,
                out panelRelaiskaartRelais13, out rb24VRelaiskaartRelais13, out rb12VRelaiskaartRelais13, out rb0VRelaiskaartRelais13, out rbSpanningsloosRelaiskaartRelais13,
                btnEnableRelaiskaartRelais13_Click, txtDossierRelaiskaartRelais13_TextChanged, cbNoRelaiskaartRelais13_CheckedChanged, cbNcRelaiskaartRelais13_CheckedChanged, rbRelaiskaartRelais13_CheckedChanged);
            RelaisRij(gbRelaiskaart9_16, 5, "14", out btnEnableRelaiskaartRelais14, out txtDossierRelaiskaartRelais14, out cbNoRelaiskaartRelais14, out cbNcRelaiskaartRelais14,
                out panelRelaiskaartRelais14, out rb24VRelaiskaartRelais14, out rb12VRelaiskaartRelais14, out rb0VRelaiskaartRelais14, out rbSpanningsloosRelaiskaartRelais14,
                btnEnableRelaiskaartRelais14_Click, txtDossierRelaiskaartRelais14_TextChanged, cbNoRelaiskaartRelais14_CheckedChanged, cbNcRelaiskaartRelais14_CheckedChanged, rbRelaiskaartRelais14_CheckedChanged);
            RelaisRij(gbRelaiskaart9_16, 6, "15", out btnEnableRelaiskaartRelais15, out txtDossierRelaiskaartRelais15, out cbNoRelaiskaartRelais15, out cbNcRelaiskaartRelais15,
                out panelRelaiskaartRelais15, out rb24VRelaiskaartRelais15, out rb12VRelaiskaartRelais15, out rb0VRelaiskaartRelais15, out rbSpanningsloosRelaiskaartRelais15,
                btnEnableRelaiskaartRelais15_Click, txtDossierRelaiskaartRelais15_TextChanged, cbNoRelaiskaartRelais15_CheckedChanged, cbNcRelaiskaartRelais15_CheckedChanged, rbRelaiskaartRelais15_CheckedChanged);
            RelaisRij(gbRelaiskaart9_16, 7, "16", out btnEnableRelaiskaartRelais16, out txtDossierRelaiskaartRelais16, out cbNoRelaiskaartRelais16, out cbNcRelaiskaartRelais16,
                out panelRelaiskaartRelais16, out rb24VRelaiskaartRelais16, out rb12VRelaiskaartRelais16, out rb0VRelaiskaartRelais16, out rbSpanningsloosRelaiskaartRelais16,
                btnEnableRelaiskaartRelais16_Click, txtDossierRelaiskaartRelais16_TextChanged, cbNoRelaiskaartRelais16_CheckedChanged, cbNcRelaiskaartRelais16_CheckedChanged, rbRelaiskaartRelais16_CheckedChanged);

            NieuwLabel(this.gbOpencollectors, 10, 26, 40, "OC1");
            this.btnEnableOC1 = NieuweKnop(this.gbOpencollectors, 52, 22, 44, "I/O", this.btnEnableOC1_Click);
            this.txtDossierOC1 = NieuwTekstvak(this.gbOpencollectors, 102, 24, 360, 50, this.txtDossierOC1_TextChanged);
            NieuwLabel(this.gbOpencollectors, 10, 54, 40, "OC2");
            this.btnEnableOC2 = NieuweKnop(this.gbOpencollectors, 52, 50, 44, "I/O", this.btnEnableOC2_Click);
            this.txtDossierOC2 = NieuwTekstvak(this.gbOpencollectors, 102, 52, 360, 50, this.txtDossierOC2_TextChanged);

            // Notitie
            this.groupBox4 = NieuweGroep(this.tabPage4, 6, 6, 756, 390, "Notities");
            this.txtNotitie = NieuwTekstvak(this.groupBox4, 10, 20, 736, 1000, this.txtNotitie_TextChanged);
            this.txtNotitie.Multiline = true;
            this.txtNotitie.AcceptsReturn = true;
            this.txtNotitie.ScrollBars = ScrollBars.Vertical;
            this.txtNotitie.Size = Maat(736, 360);

            this.btnOk = NieuweKnop(this, 612, 446, 80, "Ok", this.btnOk_Click);
            this.btnAnulleren = NieuweKnop(this, 700, 446, 84, "Annuleren", this.btnAnulleren_Click);

            this.Controls.Add(this.tabControl1);
            this.ClientSize = Maat(792, 480);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Form14";
            this.Text = "Dossier";

            // Wired last, so that no handler runs before every control exists.
            this.cmbSelRelais.SelectedIndexChanged += new EventHandler(this.cmbSelRelais_SelectedIndexChanged);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.Load += new EventHandler(this.Form14_Load);
            this.ResumeLayout(false);
        }
    }
}
