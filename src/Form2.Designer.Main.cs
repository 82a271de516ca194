/*
 * Lays out the Instellingen settings window entirely in code. InitializeComponent creates the tab
 * pages and group boxes, then calls small factory methods that each make one control, place it
 * from an unscaled layout position and size, wire the given handler and add it to its parent.
 * Schaal and Maat do all the scaling from _ScaleX and _ScaleY, so both factors must already hold
 * their values when InitializeComponent runs; each position is fixed once, at creation. The
 * controls are kept in the fields declared at the end, and the event handlers of the class read
 * and write them.
 */
namespace PCconfig_MD748
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form2
    {
        /// <summary>
        /// Builds the window: five tab pages (zones, controls per zone, general controls, relay-card
        /// outputs, general settings) with OK and Annuleren below. The relay-card columns of the
        /// second and third page are made at run time while cards exist. Positions and sizes are
        /// given unscaled and multiplied by _ScaleX and _ScaleY, as the run-time code does.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabZones = new TabPage();
            this.tabSturingen = new TabPage();
            this.tabAlgSturingen = new TabPage();
            this.tabUitgangen = new TabPage();
            this.tabAlgemeen = new TabPage();
            this.gbSturingen = new GroupBox();
            this.gbAlgSturingen = new GroupBox();
            this.SuspendLayout();

            this.tabControl1.Location = Schaal(10, 10);
            this.tabControl1.Size = Maat(676, 385);
            this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabZones, this.tabSturingen, this.tabAlgSturingen, this.tabUitgangen, this.tabAlgemeen });
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabZones.Text = "Zones";
            this.tabSturingen.Text = "Sturingen";
            this.tabAlgSturingen.Text = "Algemene sturingen";
            this.tabUitgangen.Text = "Uitgangen relaiskaart";
            this.tabAlgemeen.Text = "Algemeen";

            // Zones
            this.lblZonesZone = MaakLabel(this.tabZones, "Zone :", 10, 15, 105);
            this.cmbZonesZone = MaakKeuzelijst(this.tabZones, 120, 12, 150, this.cmbZonesZone_SelectedIndexChanged);
            this.button1 = MaakKnop(this.tabZones, "<", 280, 11, 30, this.button1_Click);
            this.button3 = MaakKnop(this.tabZones, ">", 315, 11, 30, this.button3_Click);
            this.lblZonesNaam = MaakLabel(this.tabZones, "Naam :", 10, 45, 105);
            this.txtZonesNaam = MaakTekstvak(this.tabZones, 120, 42, 150, this.txtZonesNaam_LostFocus);
            this.cbZonesActief = MaakCheckBox(this.tabZones, "Actief", 120, 70, 150, this.cbZonesActief_CheckedChanged);
            this.lblZonesType = MaakLabel(this.tabZones, "Type :", 10, 100, 105);
            this.cmbZonesType = MaakKeuzelijst(this.tabZones, 120, 97, 150, this.cmbZonesType_SelectedIndexChanged);
            this.cmbZonesType.Items.AddRange(new object[] { "% LEL", "ppm" });
            this.label86 = MaakLabel(this.tabZones, "Max ppm :", 290, 100, 120);
            this.cmbMaxPPM = MaakKeuzelijst(this.tabZones, 420, 97, 80, this.cmbMaxPPM_SelectedIndexChanged);
            this.cmbMaxPPM.Items.AddRange(new object[] { "100", "200", "300", "400", "500", "600", "700", "800", "900" });
            this.lblZonesAlarm1 = MaakLabel(this.tabZones, "Alarm 1 :", 10, 135, 105);
            this.numZonesAlarm1 = MaakGetal(this.tabZones, 120, 132, 70, 100, this.numZonesAlarm1_ValueChanged, this.numZonesAlarm1_LostFocus);
            this.lblZonesAlarm2 = MaakLabel(this.tabZones, "Alarm 2 :", 10, 165, 105);
            this.numZonesAlarm2 = MaakGetal(this.tabZones, 120, 162, 70, 100, this.numZonesAlarm2_ValueChanged, this.numZonesAlarm2_LostFocus);
            this.lblZonesAlarm3 = MaakLabel(this.tabZones, "Alarm 3 :", 10, 195, 105);
            this.numZonesAlarm3 = MaakGetal(this.tabZones, 120, 192, 70, 100, this.numZonesAlarm3_ValueChanged, this.numZonesAlarm3_LostFocus);
            this.lblZonesAlarm4 = MaakLabel(this.tabZones, "Alarm 4 :", 10, 225, 105);
            this.numZonesAlarm4 = MaakGetal(this.tabZones, 120, 222, 70, 100, this.numZonesAlarm4_ValueChanged, this.numZonesAlarm4_LostFocus);
            this.lblZonesKort = MaakLabel(this.tabZones, "Kortsluiting :", 290, 135, 125);
            this.numZonesKort = MaakGetal(this.tabZones, 420, 132, 80, 65535, null, this.numZonesKort_LostFocus);
            this.lblZonesOpen = MaakLabel(this.tabZones, "Open lus :", 290, 165, 125);
            this.numZonesOpen = MaakGetal(this.tabZones, 420, 162, 80, 65535, this.numZonesOpen_ValueChanged, this.numZonesOpen_LostFocus);
            this.lblZones0Procent = MaakLabel(this.tabZones, "Kalibratie 0 % :", 290, 195, 125);
            this.numericUpDown0Procent = MaakGetal(this.tabZones, 420, 192, 80, 65535, null, this.numericUpDown0Procent_LostFocus);
            this.lblZones100Procent = MaakLabel(this.tabZones, "Kalibratie 100 % :", 290, 225, 125);
            this.numericUpDownHonderdProcent = MaakGetal(this.tabZones, 420, 222, 80, 65535, null, this.numericUpDownHonderdProcent_LostFocus);
            this.button4 = MaakKnop(this.tabZones, "Standaard kalibratie", 290, 260, 210, this.button4_Click);

            // Sturingen per zone: the panel's own outputs left of x = 450, the relay-card columns
            // (made when a card is added) right of it.
            this.gbSturingen.Location = Schaal(6, 6);
            this.gbSturingen.Size = Maat(656, 340);
            this.gbSturingen.Text = "Sturingen per zone";
            this.tabSturingen.Controls.Add(this.gbSturingen);
            this.lblSturingenZone = MaakLabel(this.gbSturingen, "Zone :", 10, 24, 55);
            this.cmbSturingenZone = MaakKeuzelijst(this.gbSturingen, 70, 20, 150, this.cmbSturingenZone_SelectedIndexChanged);
            this.btnVorige = MaakKnop(this.gbSturingen, "<", 225, 19, 30, this.btnVorige_Click);
            this.btnVolgende = MaakKnop(this.gbSturingen, ">", 260, 19, 30, this.btnVolgende_Click);
            this.btnToevoegen = MaakKnop(this.gbSturingen, "Relaiskaart toevoegen", 470, 19, 170, this.btnToevoegen_Click);
            this.button2 = MaakKnop(this.gbSturingen, "Relaiskaart verwijderen", 470, 48, 170, this.button2_Click);
            this.lblSturingKolom1 = MaakLabel(this.gbSturingen, "1", 137, 125, 30);
            this.lblSturingKolom2 = MaakLabel(this.gbSturingen, "2", 169, 125, 30);
            this.lblSturingKolom3 = MaakLabel(this.gbSturingen, "3", 201, 125, 30);
            this.lblSturingKolom4 = MaakLabel(this.gbSturingen, "4", 233, 125, 30);
            this.lblSturingKolom5 = MaakLabel(this.gbSturingen, "5", 265, 125, 30);
            this.lblSturingKolom6 = MaakLabel(this.gbSturingen, "6", 297, 125, 30);
            this.lblSturingKolom7 = MaakLabel(this.gbSturingen, "7", 329, 125, 30);
            this.lblSturingKolom8 = MaakLabel(this.gbSturingen, "OC1", 361, 125, 30);
            this.lblSturingKolom9 = MaakLabel(this.gbSturingen, "OC2", 393, 125, 30);
            this.lblSturingFout = MaakLabel(this.gbSturingen, "Fout", 10, 143, 125);
            this.cbFoutrelais1 = MaakCheckBox(this.gbSturingen, "", 140, 143, 15, this.cbFoutrelais1_CheckedChanged);
            this.cbFoutRelais2 = MaakCheckBox(this.gbSturingen, "", 172, 143, 15, this.cbFoutRelais2_CheckedChanged);
            this.cbFoutRelais3 = MaakCheckBox(this.gbSturingen, "", 204, 143, 15, this.cbFoutRelais3_CheckedChanged);
            this.cbFoutrelais4 = MaakCheckBox(this.gbSturingen, "", 236, 143, 15, this.cbFoutrelais4_CheckedChanged);
            this.cbFoutRelais5 = MaakCheckBox(this.gbSturingen, "", 268, 143, 15, this.cbFoutRelais5_CheckedChanged);
            this.cbFoutRelais6 = MaakCheckBox(this.gbSturingen, "", 300, 143, 15, this.cbFoutRelais6_CheckedChanged);
            this.cbFoutRelais7 = MaakCheckBox(this.gbSturingen, "", 332, 143, 15, this.cbFoutRelais7_CheckedChanged);
            this.cbFoutOC1 = MaakCheckBox(this.gbSturingen, "", 364, 143, 15, this.cbFoutOC1_CheckedChanged);
            this.cbFoutOC2 = MaakCheckBox(this.gbSturingen, "", 396, 143, 15, this.cbFoutOC2_CheckedChanged);
            this.lblSturingAlarm1 = MaakLabel(this.gbSturingen, "Alarm 1", 10, 183, 125);
            this.cbAlarm1Relais1 = MaakCheckBox(this.gbSturingen, "", 140, 183, 15, this.cbAlarm1Relais1_CheckedChanged);
            this.cbAlarm1Relais2 = MaakCheckBox(this.gbSturingen, "", 172, 183, 15, this.cbAlarm1Relais2_CheckedChanged);
            this.cbAlarm1Relais3 = MaakCheckBox(this.gbSturingen, "", 204, 183, 15, this.cbAlarm1Relais3_CheckedChanged);
            this.cbAlarm1Relais4 = MaakCheckBox(this.gbSturingen, "", 236, 183, 15, this.cbAlarm1Relais4_CheckedChanged);
            this.cbAlarm1Relais5 = MaakCheckBox(this.gbSturingen, "", 268, 183, 15, this.cbAlarm1Relais5_CheckedChanged);
            this.cbAlarm1Relais6 = MaakCheckBox(this.gbSturingen, "", 300, 183, 15, this.cbAlarm1Relais6_CheckedChanged);
            this.cbAlarm1Relais7 = MaakCheckBox(this.gbSturingen, "", 332, 183, 15, this.cbAlarm1Relais7_CheckedChanged);
            this.cbAlarm1OC1 = MaakCheckBox(this.gbSturingen, "", 364, 183, 15, this.cbAlarm1OC1_CheckedChanged);
            this.cbAlarm1OC2 = MaakCheckBox(this.gbSturingen, "", 396, 183, 15, this.cbAlarm1OC2_CheckedChanged);
            this.lblSturingAlarm2 = MaakLabel(this.gbSturingen, "Alarm 2", 10, 215, 125);
            this.cbAlarm2Relais1 = MaakCheckBox(this.gbSturingen, "", 140, 215, 15, this.cbAlarm2Relais1_CheckedChanged);
            this.cbAlarm2Relais2 = MaakCheckBox(this.gbSturingen, "", 172, 215, 15, this.cbAlarm2Relais2_CheckedChanged);
            this.cbAlarm2Relais3 = MaakCheckBox(this.gbSturingen, "", 204, 215, 15, this.cbAlarm2Relais3_CheckedChanged);
            this.cbAlarm2Relais4 = MaakCheckBox(this.gbSturingen, "", 236, 215, 15, this.cbAlarm2Relais4_CheckedChanged);
            this.cbAlarm2Relais5 = MaakCheckBox(this.gbSturingen, "", 268, 215, 15, this.cbAlarm2Relais5_CheckedChanged);
            this.cbAlarm2Relais6 = MaakCheckBox(this.gbSturingen, "", 300, 215, 15, this.cbAlarm2Relais6_CheckedChanged);
            this.cbAlarm2Relais7 = MaakCheckBox(this.gbSturingen, "", 332, 215, 15, this.cbAlarm2Relais7_CheckedChanged);
            this.cbAlarm2OC1 = MaakCheckBox(this.gbSturingen, "", 364, 215, 15, this.cbAlarm2OC1_CheckedChanged);
            this.cbAlarm2OC2 = MaakCheckBox(this.gbSturingen, "", 396, 215, 15, this.cbAlarm2OC2_CheckedChanged);
            this.lblSturingAlarm3 = MaakLabel(this.gbSturingen, "Alarm 3", 10, 250, 125);
            this.cbAlarm3Relais1 = MaakCheckBox(this.gbSturingen, "", 140, 250, 15, this.cbAlarm3Relais1_CheckedChanged);
            this.cbAlarm3Relais2 = MaakCheckBox(this.gbSturingen, "", 172, 250, 15, this.cbAlarm3Relais2_CheckedChanged);
            this.cbAlarm3Relais3 = MaakCheckBox(this.gbSturingen, "", 204, 250, 15, this.cbAlarm3Relais3_CheckedChanged);
            this.cbAlarm3Relais4 = MaakCheckBox(this.gbSturingen, "", 236, 250, 15, this.cbAlarm3Relais4_CheckedChanged);
            this.cbAlarm3Relais5 = MaakCheckBox(this.gbSturingen, "", 268, 250, 15, this.cbAlarm3Relais5_CheckedChanged);
            this.cbAlarm3Relais6 = MaakCheckBox(this.gbSturingen, "", 300, 250, 15, this.cbAlarm3Relais6_CheckedChanged);
            this.cbAlarm3Relais7 = MaakCheckBox(this.gbSturingen, "", 332, 250, 15, this.cbAlarm3Relais7_CheckedChanged);
            this.cbAlarm3OC1 = MaakCheckBox(this.gbSturingen, "", 364, 250, 15, this.cbAlarm3OC1_CheckedChanged);
            this.cbAlarm3OC2 = MaakCheckBox(this.gbSturingen, "", 396, 250, 15, this.cbAlarm3OC2_CheckedChanged);
            this.lblSturingAlarm4 = MaakLabel(this.gbSturingen, "Alarm 4", 10, 282, 125);
            this.cbAlarm4Relais1 = MaakCheckBox(this.gbSturingen, "", 140, 282, 15, this.cbAlarm4Relais1_CheckedChanged);
            this.cbAlarm4Relais2 = MaakCheckBox(this.gbSturingen, "", 172, 282, 15, this.cbAlarm4Relais2_CheckedChanged);
            this.cbAlarm4Relais3 = MaakCheckBox(this.gbSturingen, "", 204, 282, 15, this.cbAlarm4Relais3_CheckedChanged);
            this.cbAlarm4Relais4 = MaakCheckBox(this.gbSturingen, "", 236, 282, 15, this.cbAlarm4Relais4_CheckedChanged);
            this.cbAlarm4Relais5 = MaakCheckBox(this.gbSturingen, "", 268, 282, 15, this.cbAlarm4Relais5_CheckedChanged);
            this.cbAlarm4Relais6 = MaakCheckBox(this.gbSturingen, "", 300, 282, 15, this.cbAlarm4Relais6_CheckedChanged);
            this.cbAlarm4Relais7 = MaakCheckBox(this.gbSturingen, "", 332, 282, 15, this.cbAlarm4Relais7_CheckedChanged);
            this.cbAlarm4OC1 = MaakCheckBox(this.gbSturingen, "", 364, 282, 15, this.cbAlarm4OC1_CheckedChanged);
            this.cbAlarm4OC2 = MaakCheckBox(this.gbSturingen, "", 396, 282, 15, this.cbAlarm4OC2_CheckedChanged);

            // Algemene sturingen: the panel's own outputs left of x = 450, the relay-card columns
            // right of it.
            this.gbAlgSturingen.Location = Schaal(6, 6);
            this.gbAlgSturingen.Size = Maat(656, 340);
            this.gbAlgSturingen.Text = "Algemene sturingen";
            this.tabAlgSturingen.Controls.Add(this.gbAlgSturingen);
            this.btnToevoegenAlg = MaakKnop(this.gbAlgSturingen, "Relaiskaart toevoegen", 470, 19, 170, this.btnToevoegenAlg_Click);
            this.btnVerwijderenAlg = MaakKnop(this.gbAlgSturingen, "Relaiskaart verwijderen", 470, 46, 170, this.btnVerwijderenAlg_Click);
            this.lblAlgSturingKolom1 = MaakLabel(this.gbAlgSturingen, "1", 137, 106, 30);
            this.lblAlgSturingKolom2 = MaakLabel(this.gbAlgSturingen, "2", 169, 106, 30);
            this.lblAlgSturingKolom3 = MaakLabel(this.gbAlgSturingen, "3", 201, 106, 30);
            this.lblAlgSturingKolom4 = MaakLabel(this.gbAlgSturingen, "4", 233, 106, 30);
            this.lblAlgSturingKolom5 = MaakLabel(this.gbAlgSturingen, "5", 265, 106, 30);
            this.lblAlgSturingKolom6 = MaakLabel(this.gbAlgSturingen, "6", 297, 106, 30);
            this.lblAlgSturingKolom7 = MaakLabel(this.gbAlgSturingen, "7", 329, 106, 30);
            this.lblAlgSturingKolom8 = MaakLabel(this.gbAlgSturingen, "OC1", 361, 106, 30);
            this.lblAlgSturingKolom9 = MaakLabel(this.gbAlgSturingen, "OC2", 393, 106, 30);
            this.lblAlgFout = MaakLabel(this.gbAlgSturingen, "Algemene fout", 10, 122, 125);
            this.cbAlgFoutRelais1 = MaakCheckBox(this.gbAlgSturingen, "", 140, 122, 15, this.cbAlgFoutRelais1_CheckedChanged);
            this.cbAlgFoutRelais2 = MaakCheckBox(this.gbAlgSturingen, "", 172, 122, 15, this.cbAlgFoutRelais2_CheckedChanged);
            this.cbAlgFoutRelais3 = MaakCheckBox(this.gbAlgSturingen, "", 204, 122, 15, this.cbAlgFoutRelais3_CheckedChanged);
            this.cbAlgFoutRelais4 = MaakCheckBox(this.gbAlgSturingen, "", 236, 122, 15, this.cbAlgFoutRelais4_CheckedChanged);
            this.cbAlgFoutRelais5 = MaakCheckBox(this.gbAlgSturingen, "", 268, 122, 15, this.cbAlgFoutRelais5_CheckedChanged);
            this.cbAlgFoutRelais6 = MaakCheckBox(this.gbAlgSturingen, "", 300, 122, 15, this.cbAlgFoutRelais6_CheckedChanged);
            this.cbAlgFoutRelais7 = MaakCheckBox(this.gbAlgSturingen, "", 332, 122, 15, this.cbAlgFoutRelais7_CheckedChanged);
            this.cbAlgFoutOC1 = MaakCheckBox(this.gbAlgSturingen, "", 364, 122, 15, this.cbAlgFoutOC1_CheckedChanged);
            this.cbAlgFoutOC2 = MaakCheckBox(this.gbAlgSturingen, "", 396, 122, 15, this.cbAlgFoutOC2_CheckedChanged);
            this.lblAlgAlarm = MaakLabel(this.gbAlgSturingen, "Algemeen alarm", 10, 160, 125);
            this.cbAlgAlarmRelais1 = MaakCheckBox(this.gbAlgSturingen, "", 140, 160, 15, this.cbAlgAlarmRelais1_CheckedChanged);
            this.cbAlgAlarmRelais2 = MaakCheckBox(this.gbAlgSturingen, "", 172, 160, 15, this.cbAlgAlarmRelais2_CheckedChanged);
            this.cbAlgAlarmRelais3 = MaakCheckBox(this.gbAlgSturingen, "", 204, 160, 15, this.cbAlgAlarmRelais3_CheckedChanged);
            this.cbAlgAlarmRelais4 = MaakCheckBox(this.gbAlgSturingen, "", 236, 160, 15, this.cbAlgAlarmRelais4_CheckedChanged);
            this.cbAlgAlarmRelais5 = MaakCheckBox(this.gbAlgSturingen, "", 268, 160, 15, this.cbAlgAlarmRelais5_CheckedChanged);
            this.cbAlgAlarmRelais6 = MaakCheckBox(this.gbAlgSturingen, "", 300, 160, 15, this.cbAlgAlarmRelais6_CheckedChanged);
            this.cbAlgAlarmRelais7 = MaakCheckBox(this.gbAlgSturingen, "", 332, 160, 15, this.cbAlgAlarmRelais7_CheckedChanged);
            this.cbAlgAlarmOC1 = MaakCheckBox(this.gbAlgSturingen, "", 364, 160, 15, this.cbAlgAlarmOC1_CheckedChanged);
            this.cbAlgAlarmOC2 = MaakCheckBox(this.gbAlgSturingen, "", 396, 160, 15, this.cbAlgAlarmOC2_CheckedChanged);
            this.lblAlgOnOf = MaakLabel(this.gbAlgSturingen, "In/uit dienst", 10, 194, 125);
            this.cbOnOfRelais1 = MaakCheckBox(this.gbAlgSturingen, "", 140, 194, 15, this.cbOnOfRelais1_CheckedChanged);
            this.cbOnOfRelais2 = MaakCheckBox(this.gbAlgSturingen, "", 172, 194, 15, this.cbOnOfRelais2_CheckedChanged);
            this.cbOnOfRelais3 = MaakCheckBox(this.gbAlgSturingen, "", 204, 194, 15, this.cbOnOfRelais3_CheckedChanged);
            this.cbOnOfRelais4 = MaakCheckBox(this.gbAlgSturingen, "", 236, 194, 15, this.cbOnOfRelais4_CheckedChanged);
            this.cbOnOfRelais5 = MaakCheckBox(this.gbAlgSturingen, "", 268, 194, 15, this.cbOnOfRelais5_CheckedChanged);
            this.cbOnOfRelais6 = MaakCheckBox(this.gbAlgSturingen, "", 300, 194, 15, this.cbOnOfRelais6_CheckedChanged);
            this.cbOnOfRelais7 = MaakCheckBox(this.gbAlgSturingen, "", 332, 194, 15, this.cbOnOfRelais7_CheckedChanged);
            this.cbOnOfOC1 = MaakCheckBox(this.gbAlgSturingen, "", 364, 194, 15, this.cbOnOfOC1_CheckedChanged);
            this.cbOnOfOC2 = MaakCheckBox(this.gbAlgSturingen, "", 396, 194, 15, this.cbOnOfOC2_CheckedChanged);
            this.lblAlgVoedingsfout = MaakLabel(this.gbAlgSturingen, "Voedingsfout", 10, 229, 125);
            this.cbVoedingsfoutRelais1 = MaakCheckBox(this.gbAlgSturingen, "", 140, 229, 15, this.cbVoedingsfoutRelais1_CheckedChanged);
            this.cbVoedingsfoutRelais2 = MaakCheckBox(this.gbAlgSturingen, "", 172, 229, 15, this.cbVoedingsfoutRelais2_CheckedChanged);
            this.cbVoedingsfoutRelais3 = MaakCheckBox(this.gbAlgSturingen, "", 204, 229, 15, this.cbVoedingsfoutRelais3_CheckedChanged);
            this.cbVoedingsfoutRelais4 = MaakCheckBox(this.gbAlgSturingen, "", 236, 229, 15, this.cbVoedingsfoutRelais4_CheckedChanged);
            this.cbVoedingsfoutRelais5 = MaakCheckBox(this.gbAlgSturingen, "", 268, 229, 15, this.cbVoedingsfoutRelais5_CheckedChanged);
            this.cbVoedingsfoutRelais6 = MaakCheckBox(this.gbAlgSturingen, "", 300, 229, 15, this.cbVoedingsfoutRelais6_CheckedChanged);
            this.cbVoedingsfoutRelais7 = MaakCheckBox(this.gbAlgSturingen, "", 332, 229, 15, this.cbVoedingsfoutRelais7_CheckedChanged);
            this.cbVoedingsfoutOC1 = MaakCheckBox(this.gbAlgSturingen, "", 364, 229, 15, this.cbVoedingsfoutOC1_CheckedChanged);
            this.cbVoedingsfoutOC2 = MaakCheckBox(this.gbAlgSturingen, "", 396, 229, 15, this.cbVoedingsfoutOC2_CheckedChanged);
            this.lblAlgReset = MaakLabel(this.gbAlgSturingen, "Reset", 10, 264, 125);
            this.cbResetRelais1 = MaakCheckBox(this.gbAlgSturingen, "", 140, 264, 15, this.cbResetRelais1_CheckedChanged);
            this.cbResetRelais2 = MaakCheckBox(this.gbAlgSturingen, "", 172, 264, 15, this.cbResetRelais2_CheckedChanged);
            this.cbResetRelais3 = MaakCheckBox(this.gbAlgSturingen, "", 204, 264, 15, this.cbResetRelais3_CheckedChanged);
            this.cbResetRelais4 = MaakCheckBox(this.gbAlgSturingen, "", 236, 264, 15, this.cbResetRelais4_CheckedChanged);
            this.cbResetRelais5 = MaakCheckBox(this.gbAlgSturingen, "", 268, 264, 15, this.cbResetRelais5_CheckedChanged);
            this.cbResetRelais6 = MaakCheckBox(this.gbAlgSturingen, "", 300, 264, 15, this.cbResetRelais6_CheckedChanged);
            this.cbResetRelais7 = MaakCheckBox(this.gbAlgSturingen, "", 332, 264, 15, this.cbResetRelais7_CheckedChanged);
            this.cbResetOC1 = MaakCheckBox(this.gbAlgSturingen, "", 364, 264, 15, this.cbResetOC1_CheckedChanged);
            this.cbResetOC2 = MaakCheckBox(this.gbAlgSturingen, "", 396, 264, 15, this.cbResetOC2_CheckedChanged);
            this.lblAlgNoodstop = MaakLabel(this.gbAlgSturingen, "Noodstop", 10, 297, 125);
            this.cbNoodstopRelais1 = MaakCheckBox(this.gbAlgSturingen, "", 140, 297, 15, this.cbNoodstopRelais1_CheckedChanged);
            this.cbNoodstopRelais2 = MaakCheckBox(this.gbAlgSturingen, "", 172, 297, 15, null);
            this.cbNoodstopRelais3 = MaakCheckBox(this.gbAlgSturingen, "", 204, 297, 15, null);
            this.cbNoodstopRelais4 = MaakCheckBox(this.gbAlgSturingen, "", 236, 297, 15, null);
            this.cbNoodstopRelais5 = MaakCheckBox(this.gbAlgSturingen, "", 268, 297, 15, null);
            this.cbNoodstopRelais6 = MaakCheckBox(this.gbAlgSturingen, "", 300, 297, 15, null);
            this.cbNoodstopRelais7 = MaakCheckBox(this.gbAlgSturingen, "", 332, 297, 15, this.cbNoodstopRelais7_CheckedChanged);
            this.cbNoodstopOC1 = MaakCheckBox(this.gbAlgSturingen, "", 364, 297, 15, null);
            this.cbNoodstopOC2 = MaakCheckBox(this.gbAlgSturingen, "", 396, 297, 15, null);
            // Only relay 1 of the panel (or a card's relay) can be picked as the emergency-stop
            // output; the other boxes only show a value the configuration already holds.
            foreach (CheckBox box in new CheckBox[] { this.cbNoodstopRelais2, this.cbNoodstopRelais3, this.cbNoodstopRelais4, this.cbNoodstopRelais5, this.cbNoodstopRelais6, this.cbNoodstopRelais7, this.cbNoodstopOC1, this.cbNoodstopOC2 })
                box.Enabled = false;

            // Uitgangen relaiskaart: the settings of each relay of the card picked in
            // cmbRelaisKaartUitgangen, relays 1-8 on the left and 9-16 on the right.
            this.lblUitgangenKaart = MaakLabel(this.tabUitgangen, "Relaiskaart :", 10, 12, 95);
            this.cmbRelaisKaartUitgangen = MaakKeuzelijst(this.tabUitgangen, 110, 8, 180, this.cmbRelaisKaartUitgangen_SelectedIndexChanged);
            this.lblUitgangenAdres = MaakLabel(this.tabUitgangen, "Adres :", 310, 12, 50);
            this.tbAdresUitgangen = MaakLabel(this.tabUitgangen, "", 360, 12, 40);
            this.lblUitgangenRelais = MaakLabel(this.tabUitgangen, "Relais", 10, 40, 42);
            this.lblUitgangenLatch = MaakLabel(this.tabUitgangen, "Latch", 55, 40, 60);
            this.lblUitgangenFailSafe = MaakLabel(this.tabUitgangen, "Fail safe", 115, 40, 60);
            this.lblUitgangenStilte = MaakLabel(this.tabUitgangen, "Stilte", 175, 40, 60);
            this.lblUitgangenVertraging = MaakLabel(this.tabUitgangen, "Vertraging", 240, 40, 80);
            this.lblUitgangenRelais2 = MaakLabel(this.tabUitgangen, "Relais", 350, 40, 42);
            this.lblUitgangenLatch2 = MaakLabel(this.tabUitgangen, "Latch", 395, 40, 60);
            this.lblUitgangenFailSafe2 = MaakLabel(this.tabUitgangen, "Fail safe", 455, 40, 60);
            this.lblUitgangenStilte2 = MaakLabel(this.tabUitgangen, "Stilte", 515, 40, 60);
            this.lblUitgangenVertraging2 = MaakLabel(this.tabUitgangen, "Vertraging", 580, 40, 80);
            MaakLabel(this.tabUitgangen, "1", 10, 64, 30);
            this.cbRelaisKaartLatchRelais1 = MaakCheckBox(this.tabUitgangen, "", 65, 65, 15, this.cbRelaisKaartLatchRelais1_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais1 = MaakCheckBox(this.tabUitgangen, "", 125, 65, 15, this.cbRelaisKaartFailSafeRelais1_CheckedChanged);
            this.cbRelaisKaartStilteRelais1 = MaakCheckBox(this.tabUitgangen, "", 185, 65, 15, this.cbRelaisKaartStilteRelais1_CheckedChanged);
            this.numVertragingRelaisKaart1 = MaakGetal(this.tabUitgangen, 240, 62, 60, 255, this.numVertragingRelaisKaart1_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "2", 10, 92, 30);
            this.cbRelaisKaartLatchRelais2 = MaakCheckBox(this.tabUitgangen, "", 65, 93, 15, this.cbRelaisKaartLatchRelais2_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais2 = MaakCheckBox(this.tabUitgangen, "", 125, 93, 15, this.cbRelaisKaartFailSafeRelais2_CheckedChanged);
            this.cbRelaisKaartStilteRelais2 = MaakCheckBox(this.tabUitgangen, "", 185, 93, 15, this.cbRelaisKaartStilteRelais2_CheckedChanged);
            this.numVertragingRelaisKaart2 = MaakGetal(this.tabUitgangen, 240, 90, 60, 255, this.numVertragingRelaisKaart2_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "3", 10, 120, 30);
            this.cbRelaisKaartLatchRelais3 = MaakCheckBox(this.tabUitgangen, "", 65, 121, 15, this.cbRelaisKaartLatchRelais3_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais3 = MaakCheckBox(this.tabUitgangen, "", 125, 121, 15, this.cbRelaisKaartFailSafeRelais3_CheckedChanged);
            this.cbRelaisKaartStilteRelais3 = MaakCheckBox(this.tabUitgangen, "", 185, 121, 15, this.cbRelaisKaartStilteRelais3_CheckedChanged);
            this.numVertragingRelaisKaart3 = MaakGetal(this.tabUitgangen, 240, 118, 60, 255, this.numVertragingRelaisKaart3_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "4", 10, 148, 30);
            this.cbRelaisKaartLatchRelais4 = MaakCheckBox(this.tabUitgangen, "", 65, 149, 15, this.cbRelaisKaartLatchRelais4_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais4 = MaakCheckBox(this.tabUitgangen, "", 125, 149, 15, this.cbRelaisKaartFailSafeRelais4_CheckedChanged);
            this.cbRelaisKaartStilteRelais4 = MaakCheckBox(this.tabUitgangen, "", 185, 149, 15, this.cbRelaisKaartStilteRelais4_CheckedChanged);
            this.numVertragingRelaisKaart4 = MaakGetal(this.tabUitgangen, 240, 146, 60, 255, this.numVertragingRelaisKaart4_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "5", 10, 176, 30);
            this.cbRelaisKaartLatchRelais5 = MaakCheckBox(this.tabUitgangen, "", 65, 177, 15, this.cbRelaisKaartLatchRelais5_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais5 = MaakCheckBox(this.tabUitgangen, "", 125, 177, 15, this.cbRelaisKaartFailSafeRelais5_CheckedChanged);
            this.cbRelaisKaartStilteRelais5 = MaakCheckBox(this.tabUitgangen, "", 185, 177, 15, this.cbRelaisKaartStilteRelais5_CheckedChanged);
            this.numVertragingRelaisKaart5 = MaakGetal(this.tabUitgangen, 240, 174, 60, 255, this.numVertragingRelaisKaart5_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "6", 10, 204, 30);
            this.cbRelaisKaartLatchRelais6 = MaakCheckBox(this.tabUitgangen, "", 65, 205, 15, this.cbRelaisKaartLatchRelais6_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais6 = MaakCheckBox(this.tabUitgangen, "", 125, 205, 15, this.cbRelaisKaartFailSafeRelais6_CheckedChanged);
            this.cbRelaisKaartStilteRelais6 = MaakCheckBox(this.tabUitgangen, "", 185, 205, 15, this.cbRelaisKaartStilteRelais6_CheckedChanged);
            this.numVertragingRelaisKaart6 = MaakGetal(this.tabUitgangen, 240, 202, 60, 255, this.numVertragingRelaisKaart6_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "7", 10, 232, 30);
            this.cbRelaisKaartLatchRelais7 = MaakCheckBox(this.tabUitgangen, "", 65, 233, 15, this.cbRelaisKaartLatchRelais7_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais7 = MaakCheckBox(this.tabUitgangen, "", 125, 233, 15, this.cbRelaisKaartFailSafeRelais7_CheckedChanged);
            this.cbRelaisKaartStilteRelais7 = MaakCheckBox(this.tabUitgangen, "", 185, 233, 15, this.cbRelaisKaartStilteRelais7_CheckedChanged);
            this.numVertragingRelaisKaart7 = MaakGetal(this.tabUitgangen, 240, 230, 60, 255, this.numVertragingRelaisKaart7_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "8", 10, 260, 30);
            this.cbRelaisKaartLatchRelais8 = MaakCheckBox(this.tabUitgangen, "", 65, 261, 15, this.cbRelaisKaartLatchRelais8_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais8 = MaakCheckBox(this.tabUitgangen, "", 125, 261, 15, this.cbRelaisKaartFailSafeRelais8_CheckedChanged);
            this.cbRelaisKaartStilteRelais8 = MaakCheckBox(this.tabUitgangen, "", 185, 261, 15, this.cbRelaisKaartStilteRelais8_CheckedChanged);
            this.numVertragingRelaisKaart8 = MaakGetal(this.tabUitgangen, 240, 258, 60, 255, this.numVertragingRelaisKaart8_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "9", 350, 64, 30);
            this.cbRelaisKaartLatchRelais9 = MaakCheckBox(this.tabUitgangen, "", 405, 65, 15, this.cbRelaisKaartLatchRelais9_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais9 = MaakCheckBox(this.tabUitgangen, "", 465, 65, 15, this.cbRelaisKaartFailSafeRelais9_CheckedChanged);
            this.cbRelaisKaartStilteRelais9 = MaakCheckBox(this.tabUitgangen, "", 525, 65, 15, this.cbRelaisKaartStilteRelais9_CheckedChanged);
            this.numVertragingRelaisKaart9 = MaakGetal(this.tabUitgangen, 580, 62, 60, 255, this.numVertragingRelaisKaart9_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "10", 350, 92, 30);
            this.cbRelaisKaartLatchRelais10 = MaakCheckBox(this.tabUitgangen, "", 405, 93, 15, this.cbRelaisKaartLatchRelais10_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais10 = MaakCheckBox(this.tabUitgangen, "", 465, 93, 15, this.cbRelaisKaartFailSafeRelais10_CheckedChanged);
            this.cbRelaisKaartStilteRelais10 = MaakCheckBox(this.tabUitgangen, "", 525, 93, 15, this.cbRelaisKaartStilteRelais10_CheckedChanged);
            this.numVertragingRelaisKaart10 = MaakGetal(this.tabUitgangen, 580, 90, 60, 255, this.numVertragingRelaisKaart10_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "11", 350, 120, 30);
            this.cbRelaisKaartLatchRelais11 = MaakCheckBox(this.tabUitgangen, "", 405, 121, 15, this.cbRelaisKaartLatchRelais11_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais11 = MaakCheckBox(this.tabUitgangen, "", 465, 121, 15, this.cbRelaisKaartFailSafeRelais11_CheckedChanged);
            this.cbRelaisKaartStilteRelais11 = MaakCheckBox(this.tabUitgangen, "", 525, 121, 15, this.cbRelaisKaartStilteRelais11_CheckedChanged);
            this.numVertragingRelaisKaart11 = MaakGetal(this.tabUitgangen, 580, 118, 60, 255, this.numVertragingRelaisKaart11_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "12", 350, 148, 30);
            this.cbRelaisKaartLatchRelais12 = MaakCheckBox(this.tabUitgangen, "", 405, 149, 15, this.cbRelaisKaartLatchRelais12_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais12 = MaakCheckBox(this.tabUitgangen, "", 465, 149, 15, this.cbRelaisKaartFailSafeRelais12_CheckedChanged);
            this.cbRelaisKaartStilteRelais12 = MaakCheckBox(this.tabUitgangen, "", 525, 149, 15, this.cbRelaisKaartStilteRelais12_CheckedChanged);
            this.numVertragingRelaisKaart12 = MaakGetal(this.tabUitgangen, 580, 146, 60, 255, this.numVertragingRelaisKaart12_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "13", 350, 176, 30);
            this.cbRelaisKaartLatchRelais13 = MaakCheckBox(this.tabUitgangen, "", 405, 177, 15, this.cbRelaisKaartLatchRelais13_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais13 = MaakCheckBox(this.tabUitgangen, "", 465, 177, 15, this.cbRelaisKaartFailSafeRelais13_CheckedChanged);
            this.cbRelaisKaartStilteRelais13 = MaakCheckBox(this.tabUitgangen, "", 525, 177, 15, this.cbRelaisKaartStilteRelais13_CheckedChanged);
            this.numVertragingRelaisKaart13 = MaakGetal(this.tabUitgangen, 580, 174, 60, 255, this.numVertragingRelaisKaart13_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "14", 350, 204, 30);
            this.cbRelaisKaartLatchRelais14 = MaakCheckBox(this.tabUitgangen, "", 405, 205, 15, this.cbRelaisKaartLatchRelais14_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais14 = MaakCheckBox(this.tabUitgangen, "", 465, 205, 15, this.cbRelaisKaartFailSafeRelais14_CheckedChanged);
            this.cbRelaisKaartStilteRelais14 = MaakCheckBox(this.tabUitgangen, "", 525, 205, 15, this.cbRelaisKaartStilteRelais14_CheckedChanged);
            this.numVertragingRelaisKaart14 = MaakGetal(this.tabUitgangen, 580, 202, 60, 255, this.numVertragingRelaisKaart14_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "15", 350, 232, 30);
            this.cbRelaisKaartLatchRelais15 = MaakCheckBox(this.tabUitgangen, "", 405, 233, 15, this.cbRelaisKaartLatchRelais15_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais15 = MaakCheckBox(this.tabUitgangen, "", 465, 233, 15, this.cbRelaisKaartFailSafeRelais15_CheckedChanged);
            this.cbRelaisKaartStilteRelais15 = MaakCheckBox(this.tabUitgangen, "", 525, 233, 15, this.cbRelaisKaartStilteRelais15_CheckedChanged);
            this.numVertragingRelaisKaart15 = MaakGetal(this.tabUitgangen, 580, 230, 60, 255, this.numVertragingRelaisKaart15_ValueChanged, null);
            MaakLabel(this.tabUitgangen, "16", 350, 260, 30);
            this.cbRelaisKaartLatchRelais16 = MaakCheckBox(this.tabUitgangen, "", 405, 261, 15, this.cbRelaisKaartLatchRelais16_CheckedChanged);
            this.cbRelaisKaartFailSafeRelais16 = MaakCheckBox(this.tabUitgangen, "", 465, 261, 15, this.cbRelaisKaartFailSafeRelais16_CheckedChanged);
            this.cbRelaisKaartStilteRelais16 = MaakCheckBox(this.tabUitgangen, "", 525, 261, 15, this.cbRelaisKaartStilteRelais16_CheckedChanged);
            this.numVertragingRelaisKaart16 = MaakGetal(this.tabUitgangen, 580, 258, 60, 255, this.numVertragingRelaisKaart16_ValueChanged, null);

            // Algemeen
            this.lblCentraleNaam = MaakLabel(this.tabAlgemeen, "Naam centrale :", 10, 15, 155);
            this.txtCentraleNaam = MaakTekstvak(this.tabAlgemeen, 170, 12, 200, this.txtCentraleNaam_LostFocus);
            this.lblPinCodeUser = MaakLabel(this.tabAlgemeen, "Pincode gebruiker :", 10, 45, 155);
            this.txtPinCodeUser = MaakTekstvak(this.tabAlgemeen, 170, 42, 100, this.txtPinCodeUser_LostFocus);
            this.txtPinCodeUser.UseSystemPasswordChar = true;
            this.checkBox1 = MaakCheckBox(this.tabAlgemeen, "Toon", 280, 44, 100, this.checkBox1_CheckedChanged);
            this.lblPinCodeTechnieker = MaakLabel(this.tabAlgemeen, "Pincode technieker :", 10, 75, 155);
            this.txtPinCodeTechnieker = MaakTekstvak(this.tabAlgemeen, 170, 72, 100, this.txtPinCodeTechnieker_LostFocus);
            this.txtPinCodeTechnieker.UseSystemPasswordChar = true;
            this.checkBox2 = MaakCheckBox(this.tabAlgemeen, "Toon", 280, 74, 100, this.checkBox2_CheckedChanged);
            this.cbControleVoeding = MaakCheckBox(this.tabAlgemeen, "Controle voeding", 10, 110, 400, this.cbControleVoeding_CheckedChanged);
            this.cbControleBaterij = MaakCheckBox(this.tabAlgemeen, "Controle batterij", 10, 135, 400, this.cbControleBaterij_CheckedChanged);
            this.checkBox3 = MaakCheckBox(this.tabAlgemeen, "Achtergrondverlichting continu", 10, 160, 400, this.checkBox3_CheckedChanged);
            this.checkBox4 = MaakCheckBox(this.tabAlgemeen, "Reset op bedieningsniveau 1", 10, 185, 400, this.checkBox4_CheckedChanged);
            this.checkBox5 = MaakCheckBox(this.tabAlgemeen, "In/uit dienst op bedieningsniveau 1", 10, 210, 400, this.checkBox5_CheckedChanged);
            this.checkBox6 = MaakCheckBox(this.tabAlgemeen, "Zoemer volgt fail-safe", 10, 235, 400, this.checkBox6_CheckedChanged);
            this.checkBox7 = MaakCheckBox(this.tabAlgemeen, "Externe ingang fail-safe", 10, 260, 400, this.checkBox7_CheckedChanged);

            this.btnOk = MaakKnop(this, "OK", 500, 405, 85, null);
            this.btnAnuleren = MaakKnop(this, "Annuleren", 595, 405, 85, null);

            this.Controls.Add(this.tabControl1);
            this.ClientSize = Maat(696, 440);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Instellingen";
            this.Load += new EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Turns an unscaled layout point into pixels by scaling each axis with its own factor and
        /// rounding to the nearest whole pixel: adding 0.5 and then truncating with the int cast
        /// rounds halves up for the non-negative coordinates every caller passes.
        /// </summary>
        private Point Schaal(int x, int y)
        {
            // Example with _ScaleX = 1.25: x = 137 gives 171.25 + 0.5 = 171.75, cast to 171; x =
            // 10 gives 12.5 + 0.5 = 13.0, cast to 13.
            return new Point((int)(x * _ScaleX + 0.5), (int)(y * _ScaleY + 0.5));
        }

        /// <summary>
        /// Scales a width and height with the same rounding as Schaal, so a size and a position
        /// computed from the same number give the same pixel value.
        /// </summary>
        private Size Maat(int breedte, int hoogte)
        {
            // Width and height use separate factors, so a non-uniform scale stretches the window:
            // Maat(676, 385) at 1.5 and 1.25 gives 676 * 1.5 + 0.5 = 1014.5, cast to 1014, and 385
            // * 1.25 + 0.5 = 481.75, cast to 481.
            return new Size((int)(breedte * _ScaleX + 0.5), (int)(hoogte * _ScaleY + 0.5));
        }

        /// <summary>
        /// Makes a one-line label of unscaled height 14 inside parent. The returned label may be
        /// ignored, as the relay numbers on the Uitgangen page are; such a label is then reachable
        /// only through the parent's Controls collection.
        /// </summary>
        private Label MaakLabel(Control parent, string tekst, int x, int y, int breedte)
        {
            Label label = new Label();
            label.Text = tekst;
            label.Location = Schaal(x, y);
            label.Size = Maat(breedte, 14);
            // Location counts from the parent's client area, not from the form, so the same x
            // inside gbSturingen and directly on a tab page lands at different window positions.
            parent.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// A check box wired to handler (none when null). An empty text gives the 15 x 14 box of
        /// the relay grids.
        /// </summary>
        private CheckBox MaakCheckBox(Control parent, string tekst, int x, int y, int breedte, EventHandler handler)
        {
            CheckBox box = new CheckBox();
            box.Text = tekst;
            box.Location = Schaal(x, y);
            // Boxes with text, such as Actief or Toon, get height 18 instead.
            box.Size = Maat(breedte, tekst.Length == 0 ? 14 : 18);
            // The emergency-stop boxes for relays 2 to 6 and for both OC outputs are the ones made
            // without a handler.
            if (handler != null)
                box.CheckedChanged += handler;
            // Checked is not set in this method, so the box starts unchecked and its handler does
            // not run during construction.
            parent.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Makes a drop-down whose DropDownList style lets the user only pick one of its items,
        /// never type a value. Only the width is scaled; the height stays the ComboBox default.
        /// </summary>
        private ComboBox MaakKeuzelijst(Control parent, int x, int y, int breedte, EventHandler handler)
        {
            ComboBox lijst = new ComboBox();
            lijst.DropDownStyle = ComboBoxStyle.DropDownList;
            lijst.Location = Schaal(x, y);
            lijst.Width = (int)(breedte * _ScaleX + 0.5);
            // The handler is added without a null check. Adding a null delegate to an event does
            // nothing in C#, and every caller here passes one. The caller adds items afterwards,
            // which leaves SelectedIndex at -1 until something selects an item.
            lijst.SelectedIndexChanged += handler;
            parent.Controls.Add(lijst);
            return lijst;
        }

        /// <summary>
        /// Makes a push button of unscaled height 25. A null handler leaves Click unwired, which is
        /// how OK and Annuleren are made, so any action for those two buttons has to be attached
        /// through the public fields btnOk and btnAnuleren.
        /// </summary>
        private Button MaakKnop(Control parent, string tekst, int x, int y, int breedte, EventHandler handler)
        {
            Button knop = new Button();
            knop.Text = tekst;
            knop.Location = Schaal(x, y);
            knop.Size = Maat(breedte, 25);
            if (handler != null)
                knop.Click += handler;
            parent.Controls.Add(knop);
            return knop;
        }

        /// <summary>
        /// Makes a single-line text box whose handler runs on LostFocus, so an edited name or pin
        /// code is passed on once the user leaves the box, not on each keystroke. The height is the
        /// TextBox default.
        /// </summary>
        private TextBox MaakTekstvak(Control parent, int x, int y, int breedte, EventHandler lostFocus)
        {
            TextBox vak = new TextBox();
            vak.Location = Schaal(x, y);
            vak.Width = (int)(breedte * _ScaleX + 0.5);
            vak.LostFocus += lostFocus;
            parent.Controls.Add(vak);
            return vak;
        }

        /// <summary>
        /// Makes a whole-number spinner running from 0, the NumericUpDown default minimum, up to
        /// maximum: 100 for the alarm levels, 65535 for the short-circuit, open-loop and
        /// calibration values, and 255 for the relay delays.
        /// </summary>
        private NumericUpDown MaakGetal(Control parent, int x, int y, int breedte, int maximum, EventHandler valueChanged, EventHandler lostFocus)
        {
            NumericUpDown getal = new NumericUpDown();
            // Maximum is set before any handler is attached, so this setup sends no ValueChanged
            // to the class; the default Value of 0 already lies inside every range used here.
            getal.Maximum = maximum;
            getal.Location = Schaal(x, y);
            getal.Width = (int)(breedte * _ScaleX + 0.5);
            // Either handler may be null. The short-circuit and calibration spinners report only
            // on LostFocus, the relay delays only on ValueChanged, and the alarm and open-loop
            // spinners on both.
            if (valueChanged != null)
                getal.ValueChanged += valueChanged;
            if (lostFocus != null)
                getal.LostFocus += lostFocus;
            parent.Controls.Add(getal);
            return getal;
        }

        /// <summary>
        /// These are public, unlike every other control field, and MaakKnop gives them no Click
        /// handler.
        /// </summary>
        public Button btnOk, btnAnuleren;
        private TabControl tabControl1;
        private TabPage tabZones, tabSturingen, tabAlgSturingen, tabUitgangen, tabAlgemeen;
        private GroupBox gbSturingen, gbAlgSturingen;
        /// <summary>
        /// cmbZonesType lists % LEL at index 0 and ppm at index 1. cmbMaxPPM lists the texts 100 to
        /// 900 at indices 0 to 8, so index i holds (i + 1) * 100; index 4 holds 500.
        /// </summary>
        private ComboBox cmbZonesZone, cmbZonesType, cmbMaxPPM, cmbSturingenZone, cmbRelaisKaartUitgangen;
        /// <summary>
        /// button1 and button3 are the &lt; and &gt; buttons next to cmbZonesZone. button2 is
        /// Relaiskaart verwijderen on the per-zone page, and button4 is Standaard kalibratie.
        /// </summary>
        private Button button1, button2, button3, button4, btnVorige, btnVolgende, btnToevoegen, btnToevoegenAlg, btnVerwijderenAlg;
        private TextBox txtZonesNaam, txtCentraleNaam, txtPinCodeUser, txtPinCodeTechnieker;
        /// <summary>
        /// checkBox1 and checkBox2 are the Toon boxes beside the two pin codes, whose text boxes
        /// start masked by UseSystemPasswordChar. checkBox3 to checkBox7 are the general options on
        /// the Algemeen page, in the order they appear.
        /// </summary>
        private CheckBox cbZonesActief, checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, cbControleVoeding, cbControleBaterij;
        private NumericUpDown numZonesAlarm1, numZonesAlarm2, numZonesAlarm3, numZonesAlarm4, numZonesKort, numZonesOpen;
        private NumericUpDown numericUpDown0Procent, numericUpDownHonderdProcent, numVertragingRelaisKaart1, numVertragingRelaisKaart2, numVertragingRelaisKaart3, numVertragingRelaisKaart4;
        private NumericUpDown numVertragingRelaisKaart5, numVertragingRelaisKaart6, numVertragingRelaisKaart7, numVertragingRelaisKaart8, numVertragingRelaisKaart9, numVertragingRelaisKaart10;
        private NumericUpDown numVertragingRelaisKaart11, numVertragingRelaisKaart12, numVertragingRelaisKaart13, numVertragingRelaisKaart14, numVertragingRelaisKaart15, numVertragingRelaisKaart16;
        private Label label86, lblZonesZone, lblZonesNaam, lblZonesType, lblZonesAlarm1, lblZonesAlarm2;
        private Label lblZonesAlarm3, lblZonesAlarm4, lblZonesKort, lblZonesOpen, lblZones0Procent, lblZones100Procent;
        private Label lblSturingenZone, lblSturingFout, lblSturingAlarm1, lblSturingAlarm2, lblSturingAlarm3, lblSturingAlarm4;
        private Label lblAlgFout, lblAlgAlarm, lblAlgOnOf, lblAlgVoedingsfout, lblAlgReset, lblAlgNoodstop;
        /// <summary>
        /// tbAdresUitgangen is a Label made with empty text, so the card address it shows cannot be
        /// edited.
        /// </summary>
        private Label lblUitgangenKaart, lblUitgangenAdres, tbAdresUitgangen, lblUitgangenRelais, lblUitgangenLatch, lblUitgangenFailSafe;
        private Label lblUitgangenStilte, lblUitgangenVertraging, lblUitgangenRelais2, lblUitgangenLatch2, lblUitgangenFailSafe2, lblUitgangenStilte2;
        private Label lblUitgangenVertraging2, lblCentraleNaam, lblPinCodeUser, lblPinCodeTechnieker, lblSturingKolom1, lblSturingKolom2;
        private Label lblSturingKolom3, lblSturingKolom4, lblSturingKolom5, lblSturingKolom6, lblSturingKolom7, lblSturingKolom8;
        private Label lblSturingKolom9, lblAlgSturingKolom1, lblAlgSturingKolom2, lblAlgSturingKolom3, lblAlgSturingKolom4, lblAlgSturingKolom5;
        private Label lblAlgSturingKolom6, lblAlgSturingKolom7, lblAlgSturingKolom8, lblAlgSturingKolom9;
        /// <summary>
        /// Each output row holds nine boxes, relays 1 to 7 and then OC1 and OC2, at unscaled x =
        /// 140 + 32 * i. OC2, with i = 8, lands at 140 + 256 = 396, which is 3 units right of its
        /// column label at 137 + 256 = 393.
        /// </summary>
        private CheckBox cbFoutrelais1, cbFoutRelais2, cbFoutRelais3, cbFoutrelais4, cbFoutRelais5, cbFoutRelais6;
        private CheckBox cbFoutRelais7, cbFoutOC1, cbFoutOC2;
        private CheckBox cbAlarm1Relais1, cbAlarm1Relais2, cbAlarm1Relais3, cbAlarm1Relais4, cbAlarm1Relais5, cbAlarm1Relais6;
        private CheckBox cbAlarm1Relais7, cbAlarm1OC1, cbAlarm1OC2;
        private CheckBox cbAlarm2Relais1, cbAlarm2Relais2, cbAlarm2Relais3, cbAlarm2Relais4, cbAlarm2Relais5, cbAlarm2Relais6;
        private CheckBox cbAlarm2Relais7, cbAlarm2OC1, cbAlarm2OC2;
        private CheckBox cbAlarm3Relais1, cbAlarm3Relais2, cbAlarm3Relais3, cbAlarm3Relais4, cbAlarm3Relais5, cbAlarm3Relais6;
        private CheckBox cbAlarm3Relais7, cbAlarm3OC1, cbAlarm3OC2;
        private CheckBox cbAlarm4Relais1, cbAlarm4Relais2, cbAlarm4Relais3, cbAlarm4Relais4, cbAlarm4Relais5, cbAlarm4Relais6;
        private CheckBox cbAlarm4Relais7, cbAlarm4OC1, cbAlarm4OC2;
        private CheckBox cbAlgFoutRelais1, cbAlgFoutRelais2, cbAlgFoutRelais3, cbAlgFoutRelais4, cbAlgFoutRelais5, cbAlgFoutRelais6;
        private CheckBox cbAlgFoutRelais7, cbAlgFoutOC1, cbAlgFoutOC2;
        private CheckBox cbAlgAlarmRelais1, cbAlgAlarmRelais2, cbAlgAlarmRelais3, cbAlgAlarmRelais4, cbAlgAlarmRelais5, cbAlgAlarmRelais6;
        private CheckBox cbAlgAlarmRelais7, cbAlgAlarmOC1, cbAlgAlarmOC2;
        private CheckBox cbOnOfRelais1, cbOnOfRelais2, cbOnOfRelais3, cbOnOfRelais4, cbOnOfRelais5, cbOnOfRelais6;
        private CheckBox cbOnOfRelais7, cbOnOfOC1, cbOnOfOC2;
        private CheckBox cbVoedingsfoutRelais1, cbVoedingsfoutRelais2, cbVoedingsfoutRelais3, cbVoedingsfoutRelais4, cbVoedingsfoutRelais5, cbVoedingsfoutRelais6;
        private CheckBox cbVoedingsfoutRelais7, cbVoedingsfoutOC1, cbVoedingsfoutOC2;
        private CheckBox cbResetRelais1, cbResetRelais2, cbResetRelais3, cbResetRelais4, cbResetRelais5, cbResetRelais6;
        private CheckBox cbResetRelais7, cbResetOC1, cbResetOC2;
        /// <summary>
        /// Only cbNoodstopRelais1 is enabled. cbNoodstopRelais7 keeps a handler although it is
        /// disabled, so that handler runs only when code sets Checked.
        /// </summary>
        private CheckBox cbNoodstopRelais1, cbNoodstopRelais2, cbNoodstopRelais3, cbNoodstopRelais4, cbNoodstopRelais5, cbNoodstopRelais6;
        private CheckBox cbNoodstopRelais7, cbNoodstopOC1, cbNoodstopOC2;
        /// <summary>
        /// Relay-card outputs: one Latch, one Fail safe and one Stilte box per relay, in rows 28
        /// units apart from y = 65. Relay n sits in row (n - 1) mod 8, so relay 12 is at y = 65 +
        /// 28 * 3 = 149 in the right-hand column.
        /// </summary>
        private CheckBox cbRelaisKaartLatchRelais1, cbRelaisKaartLatchRelais2, cbRelaisKaartLatchRelais3, cbRelaisKaartLatchRelais4, cbRelaisKaartLatchRelais5, cbRelaisKaartLatchRelais6;
        private CheckBox cbRelaisKaartLatchRelais7, cbRelaisKaartLatchRelais8, cbRelaisKaartLatchRelais9, cbRelaisKaartLatchRelais10, cbRelaisKaartLatchRelais11, cbRelaisKaartLatchRelais12;
        private CheckBox cbRelaisKaartLatchRelais13, cbRelaisKaartLatchRelais14, cbRelaisKaartLatchRelais15, cbRelaisKaartLatchRelais16;
        private CheckBox cbRelaisKaartFailSafeRelais1, cbRelaisKaartFailSafeRelais2, cbRelaisKaartFailSafeRelais3, cbRelaisKaartFailSafeRelais4, cbRelaisKaartFailSafeRelais5, cbRelaisKaartFailSafeRelais6;
        private CheckBox cbRelaisKaartFailSafeRelais7, cbRelaisKaartFailSafeRelais8, cbRelaisKaartFailSafeRelais9, cbRelaisKaartFailSafeRelais10, cbRelaisKaartFailSafeRelais11, cbRelaisKaartFailSafeRelais12;
        private CheckBox cbRelaisKaartFailSafeRelais13, cbRelaisKaartFailSafeRelais14, cbRelaisKaartFailSafeRelais15, cbRelaisKaartFailSafeRelais16;
        private CheckBox cbRelaisKaartStilteRelais1, cbRelaisKaartStilteRelais2, cbRelaisKaartStilteRelais3, cbRelaisKaartStilteRelais4, cbRelaisKaartStilteRelais5, cbRelaisKaartStilteRelais6;
        private CheckBox cbRelaisKaartStilteRelais7, cbRelaisKaartStilteRelais8, cbRelaisKaartStilteRelais9, cbRelaisKaartStilteRelais10, cbRelaisKaartStilteRelais11, cbRelaisKaartStilteRelais12;
        private CheckBox cbRelaisKaartStilteRelais13, cbRelaisKaartStilteRelais14, cbRelaisKaartStilteRelais15, cbRelaisKaartStilteRelais16;

        // Made at run time while relay cards exist (MaakRelaiskaartSturing, MaakRelaiskaartAlgSturing).
        private ComboBox cmbRelaisKaartSturing, cmbRelaisKaartAlgSturing;
        /// <summary>
        /// A shape container and a line from the Microsoft.VisualBasic.PowerPacks library, one pair
        /// for the card column on each of the two output pages.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer canvasSturing, canvasAlgSturing;
        private Microsoft.VisualBasic.PowerPacks.LineShape lijnSturing, lijnAlgSturing;
        /// <summary>
        /// tbAdresSturing and tbAdresAlgSturing are Labels, like tbAdresUitgangen.
        /// </summary>
        private Label labeltextSturing, labelAdresSturing, tbAdresSturing, labeltextAlgSturing, labelAdresAlgSturing, tbAdresAlgSturing;
        /// <summary>
        /// There are sixteen relay-number labels for each of the two pages.
        /// </summary>
        private Label relais1lblSturing, relais2lblSturing, relais3lblSturing, relais4lblSturing, relais5lblSturing, relais6lblSturing;
        private Label relais7lblSturing, relais8lblSturing, relais9lblSturing, relais10lblSturing, relais11lblSturing, relais12lblSturing;
        private Label relais13lblSturing, relais14lblSturing, relais15lblSturing, relais16lblSturing;
        private Label relais1lblAlgSturing, relais2lblAlgSturing, relais3lblAlgSturing, relais4lblAlgSturing, relais5lblAlgSturing, relais6lblAlgSturing;
        private Label relais7lblAlgSturing, relais8lblAlgSturing, relais9lblAlgSturing, relais10lblAlgSturing, relais11lblAlgSturing, relais12lblAlgSturing;
        private Label relais13lblAlgSturing, relais14lblAlgSturing, relais15lblAlgSturing, relais16lblAlgSturing;
        /// <summary>
        /// Card boxes for the per-zone page: the Fout row and the Alarm 1 to 4 rows, sixteen relays
        /// each, 80 in all. Like the other run-time fields they stay null until created, so any
        /// code that reaches them while no card exists has to allow for null.
        /// </summary>
        private CheckBox cbRelaisKaartFoutRelais1, cbRelaisKaartFoutRelais2, cbRelaisKaartFoutRelais3, cbRelaisKaartFoutRelais4, cbRelaisKaartFoutRelais5, cbRelaisKaartFoutRelais6;
        private CheckBox cbRelaisKaartFoutRelais7, cbRelaisKaartFoutRelais8, cbRelaisKaartFoutRelais9, cbRelaisKaartFoutRelais10, cbRelaisKaartFoutRelais11, cbRelaisKaartFoutRelais12;
        private CheckBox cbRelaisKaartFoutRelais13, cbRelaisKaartFoutRelais14, cbRelaisKaartFoutRelais15, cbRelaisKaartFoutRelais16;
        private CheckBox cbRelaisKaartAlarm1Relais1, cbRelaisKaartAlarm1Relais2, cbRelaisKaartAlarm1Relais3, cbRelaisKaartAlarm1Relais4, cbRelaisKaartAlarm1Relais5, cbRelaisKaartAlarm1Relais6;
        private CheckBox cbRelaisKaartAlarm1Relais7, cbRelaisKaartAlarm1Relais8, cbRelaisKaartAlarm1Relais9, cbRelaisKaartAlarm1Relais10, cbRelaisKaartAlarm1Relais11, cbRelaisKaartAlarm1Relais12;
        private CheckBox cbRelaisKaartAlarm1Relais13, cbRelaisKaartAlarm1Relais14, cbRelaisKaartAlarm1Relais15, cbRelaisKaartAlarm1Relais16;
        private CheckBox cbRelaisKaartAlarm2Relais1, cbRelaisKaartAlarm2Relais2, cbRelaisKaartAlarm2Relais3, cbRelaisKaartAlarm2Relais4, cbRelaisKaartAlarm2Relais5, cbRelaisKaartAlarm2Relais6;
        private CheckBox cbRelaisKaartAlarm2Relais7, cbRelaisKaartAlarm2Relais8, cbRelaisKaartAlarm2Relais9, cbRelaisKaartAlarm2Relais10, cbRelaisKaartAlarm2Relais11, cbRelaisKaartAlarm2Relais12;
        private CheckBox cbRelaisKaartAlarm2Relais13, cbRelaisKaartAlarm2Relais14, cbRelaisKaartAlarm2Relais15, cbRelaisKaartAlarm2Relais16;
        private CheckBox cbRelaisKaartAlarm3Relais1, cbRelaisKaartAlarm3Relais2, cbRelaisKaartAlarm3Relais3, cbRelaisKaartAlarm3Relais4, cbRelaisKaartAlarm3Relais5, cbRelaisKaartAlarm3Relais6;
        private CheckBox cbRelaisKaartAlarm3Relais7, cbRelaisKaartAlarm3Relais8, cbRelaisKaartAlarm3Relais9, cbRelaisKaartAlarm3Relais10, cbRelaisKaartAlarm3Relais11, cbRelaisKaartAlarm3Relais12;
        private CheckBox cbRelaisKaartAlarm3Relais13, cbRelaisKaartAlarm3Relais14, cbRelaisKaartAlarm3Relais15, cbRelaisKaartAlarm3Relais16;
        private CheckBox cbRelaisKaartAlarm4Relais1, cbRelaisKaartAlarm4Relais2, cbRelaisKaartAlarm4Relais3, cbRelaisKaartAlarm4Relais4, cbRelaisKaartAlarm4Relais5, cbRelaisKaartAlarm4Relais6;
        private CheckBox cbRelaisKaartAlarm4Relais7, cbRelaisKaartAlarm4Relais8, cbRelaisKaartAlarm4Relais9, cbRelaisKaartAlarm4Relais10, cbRelaisKaartAlarm4Relais11, cbRelaisKaartAlarm4Relais12;
        private CheckBox cbRelaisKaartAlarm4Relais13, cbRelaisKaartAlarm4Relais14, cbRelaisKaartAlarm4Relais15, cbRelaisKaartAlarm4Relais16;
        /// <summary>
        /// Card boxes for the general page: six rows (algemene fout, alarm, in/uit dienst,
        /// voedingsfout, reset, noodstop) of sixteen relays each, 96 in all.
        /// </summary>
        private CheckBox cbRelaisKaartAlgFoutRelais1, cbRelaisKaartAlgFoutRelais2, cbRelaisKaartAlgFoutRelais3, cbRelaisKaartAlgFoutRelais4, cbRelaisKaartAlgFoutRelais5, cbRelaisKaartAlgFoutRelais6;
        private CheckBox cbRelaisKaartAlgFoutRelais7, cbRelaisKaartAlgFoutRelais8, cbRelaisKaartAlgFoutRelais9, cbRelaisKaartAlgFoutRelais10, cbRelaisKaartAlgFoutRelais11, cbRelaisKaartAlgFoutRelais12;
        private CheckBox cbRelaisKaartAlgFoutRelais13, cbRelaisKaartAlgFoutRelais14, cbRelaisKaartAlgFoutRelais15, cbRelaisKaartAlgFoutRelais16;
        private CheckBox cbRelaisKaartAlgAlarmRelais1, cbRelaisKaartAlgAlarmRelais2, cbRelaisKaartAlgAlarmRelais3, cbRelaisKaartAlgAlarmRelais4, cbRelaisKaartAlgAlarmRelais5, cbRelaisKaartAlgAlarmRelais6;
        private CheckBox cbRelaisKaartAlgAlarmRelais7, cbRelaisKaartAlgAlarmRelais8, cbRelaisKaartAlgAlarmRelais9, cbRelaisKaartAlgAlarmRelais10, cbRelaisKaartAlgAlarmRelais11, cbRelaisKaartAlgAlarmRelais12;
        private CheckBox cbRelaisKaartAlgAlarmRelais13, cbRelaisKaartAlgAlarmRelais14, cbRelaisKaartAlgAlarmRelais15, cbRelaisKaartAlgAlarmRelais16;
        private CheckBox cbRelaisKaartOnOfRelais1, cbRelaisKaartOnOfRelais2, cbRelaisKaartOnOfRelais3, cbRelaisKaartOnOfRelais4, cbRelaisKaartOnOfRelais5, cbRelaisKaartOnOfRelais6;
        private CheckBox cbRelaisKaartOnOfRelais7, cbRelaisKaartOnOfRelais8, cbRelaisKaartOnOfRelais9, cbRelaisKaartOnOfRelais10, cbRelaisKaartOnOfRelais11, cbRelaisKaartOnOfRelais12;
        private CheckBox cbRelaisKaartOnOfRelais13, cbRelaisKaartOnOfRelais14, cbRelaisKaartOnOfRelais15, cbRelaisKaartOnOfRelais16;
        private CheckBox cbRelaisKaartVoedingsfoutRelais1, cbRelaisKaartVoedingsfoutRelais2, cbRelaisKaartVoedingsfoutRelais3, cbRelaisKaartVoedingsfoutRelais4, cbRelaisKaartVoedingsfoutRelais5, cbRelaisKaartVoedingsfoutRelais6;
        private CheckBox cbRelaisKaartVoedingsfoutRelais7, cbRelaisKaartVoedingsfoutRelais8, cbRelaisKaartVoedingsfoutRelais9, cbRelaisKaartVoedingsfoutRelais10, cbRelaisKaartVoedingsfoutRelais11, cbRelaisKaartVoedingsfoutRelais12;
        private CheckBox cbRelaisKaartVoedingsfoutRelais13, cbRelaisKaartVoedingsfoutRelais14, cbRelaisKaartVoedingsfoutRelais15, cbRelaisKaartVoedingsfoutRelais16;
        private CheckBox cbRelaisKaartResetRelais1, cbRelaisKaartResetRelais2, cbRelaisKaartResetRelais3, cbRelaisKaartResetRelais4, cbRelaisKaartResetRelais5, cbRelaisKaartResetRelais6;
        private CheckBox cbRelaisKaartResetRelais7, cbRelaisKaartResetRelais8, cbRelaisKaartResetRelais9, cbRelaisKaartResetRelais10, cbRelaisKaartResetRelais11, cbRelaisKaartResetRelais12;
        private CheckBox cbRelaisKaartResetRelais13, cbRelaisKaartResetRelais14, cbRelaisKaartResetRelais15, cbRelaisKaartResetRelais16;
        private CheckBox cbRelaisKaartNoodstopRelais1, cbRelaisKaartNoodstopRelais2, cbRelaisKaartNoodstopRelais3, cbRelaisKaartNoodstopRelais4, cbRelaisKaartNoodstopRelais5, cbRelaisKaartNoodstopRelais6;
        private CheckBox cbRelaisKaartNoodstopRelais7, cbRelaisKaartNoodstopRelais8, cbRelaisKaartNoodstopRelais9, cbRelaisKaartNoodstopRelais10, cbRelaisKaartNoodstopRelais11, cbRelaisKaartNoodstopRelais12;
        private CheckBox cbRelaisKaartNoodstopRelais13, cbRelaisKaartNoodstopRelais14, cbRelaisKaartNoodstopRelais15, cbRelaisKaartNoodstopRelais16;
    }
}
