namespace PCconfig_MD748
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.IO.Ports;

    public partial class Form11 : Form
    {
        private DataTable tb = new DataTable();
        private DataTable tbReverse = new DataTable();
        private Timer timer = new Timer();
        private IContainer components;
        private DateTime dt = new DateTime();
        private ToolStrip toolStrip1;
        private DataGridView dataGridView1;
        private Form1 form1;
        private Protocol protocol;

        private string txtexportCSV = "Export to CSV";
        private string txtexportTXT = "Export to txt";
        private string txtprintTB = "Print tabel";
        private string txttijd = "Tijd";
        private string txtdatum = "Datum";
        private string txtlog = "Log";
        private string txtextra = "Extra";
        private string txtopvragenMis = "Opvragen mislukt";
        private string txtexeption = "Dit bestand is in gebruik door een ander programma";
        private string txtwarning = "Warning";
        private string txtOpvragenLogboek = "Opvragen logboek...";
        private string txtOnbekend = "Onbekend";
        private string txtGeenInfo = "geen info";
        private string txtEersteOpstart = "Eerste opstart";
        private string txtReset = "Reset";
        private string txtStilte = "Stilte";
        private string txtOpvragenConfiguratie = "Opvragen configuratie";
        private string txtConfiguratieOntvangen = "Configuratie ontvangen";
        private string txtZone1Uitdienst = "Zone 1: uitdienst";
        private string txtZone2Uitdienst = "Zone 2: uitdienst";
        private string txtZone3Uitdienst = "Zone 3: uitdienst";
        private string txtZone4Uitdienst = "Zone 4: uitdienst";
        private string txtZone5Uitdienst = "Zone 5: uitdienst";
        private string txtZone6Uitdienst = "Zone 6: uitdienst";
        private string txtZone7Uitdienst = "Zone 7: uitdienst";
        private string txtZone8Uitdienst = "Zone 8: uitdienst";
        private string txtZone1Indienst = "Zone 1: in dienst";
        private string txtZone2Indienst = "Zone 2: in dienst";
        private string txtZone3Indienst = "Zone 3: in dienst";
        private string txtZone4Indienst = "Zone 4: in dienst";
        private string txtZone5Indienst = "Zone 5: in dienst";
        private string txtZone6Indienst = "Zone 6: in dienst";
        private string txtZone7Indienst = "Zone 7: in dienst";
        private string txtZone8Indienst = "Zone 8: in dienst";
        private string txtZone1Intest = "Zone 1: in test";
        private string txtZone2Intest = "Zone 2: in test";
        private string txtZone3Intest = "Zone 3: in test";
        private string txtZone4Intest = "Zone 4: in test";
        private string txtZone5Intest = "Zone 5: in test";
        private string txtZone6Intest = "Zone 6: in test";
        private string txtZone7Intest = "Zone 7: in test";
        private string txtZone8Intest = "Zone 8: in test";
        private string txtZone1UitTest = "Zone 1: uit test";
        private string txtZone2UitTest = "Zone 2: uit test";
        private string txtZone3UitTest = "Zone 3: uit test";
        private string txtZone4UitTest = "Zone 4: uit test";
        private string txtZone5UitTest = "Zone 5: uit test";
        private string txtZone6UitTest = "Zone 6: uit test";
        private string txtZone7UitTest = "Zone 7: uit test";
        private string txtZone8UitTest = "Zone 8: uit test";
        private string txtZone1A1 = "Zone 1: alarm niveau 1";
        private string txtZone1A2 = "Zone 1: alarm niveau 2";
        private string txtZone1A3 = "Zone 1: alarm niveau 3";
        private string txtZone1A4 = "Zone 1: alarm niveau 4";
        private string txtZone1F = "Zone 1: fout";
        private string txtZone2A1 = "Zone 2: alarm niveau 1";
        private string txtZone2A2 = "Zone 2: alarm niveau 2";
        private string txtZone2A3 = "Zone 2: alarm niveau 3";
        private string txtZone2A4 = "Zone 2: alarm niveau 4";
        private string txtZone2F = "Zone 2: fout";
        private string txtZone3A1 = "Zone 3: alarm niveau 1";
        private string txtZone3A2 = "Zone 3: alarm niveau 2";
        private string txtZone3A3 = "Zone 3: alarm niveau 3";
        private string txtZone3A4 = "Zone 3: alarm niveau 4";
        private string txtZone3F = "Zone 3: fout";
        private string txtZone4A1 = "Zone 4: alarm niveau 1";
        private string txtZone4A2 = "Zone 4: alarm niveau 2";
        private string txtZone4A3 = "Zone 4: alarm niveau 3";
        private string txtZone4A4 = "Zone 4: alarm niveau 4";
        private string txtZone4F = "Zone 4: fout";
        private string txtZone5A1 = "Zone 5: alarm niveau 1";
        private string txtZone5A2 = "Zone 5: alarm niveau 2";
        private string txtZone5A3 = "Zone 5: alarm niveau 3";
        private string txtZone5A4 = "Zone 5: alarm niveau 4";
        private string txtZone5F = "Zone 5: fout";
        private string txtZone6A1 = "Zone 6: alarm niveau 1";
        private string txtZone6A2 = "Zone 6: alarm niveau 2";
        private string txtZone6A3 = "Zone 6: alarm niveau 3";
        private string txtZone6A4 = "Zone 6: alarm niveau 4";
        private string txtZone6F = "Zone 6: fout";
        private string txtZone7A1 = "Zone 7: alarm niveau 1";
        private string txtZone7A2 = "Zone 7: alarm niveau 2";
        private string txtZone7A3 = "Zone 7: alarm niveau 3";
        private string txtZone7A4 = "Zone 7: alarm niveau 4";
        private string txtZone7F = "Zone 7: fout";
        private string txtZone8A1 = "Zone 8: alarm niveau 1";
        private string txtZone8A2 = "Zone 8: alarm niveau 2";
        private string txtZone8A3 = "Zone 8: alarm niveau 3";
        private string txtZone8A4 = "Zone 8: alarm niveau 4";
        private string txtZone8F = "Zone 8: fout";
        private string txtFatalaBatFout = "Fatale batterij fout";
        private string txtRiFout = "Inwendige weerstands fout";
        private string txtOpgestart = "Opgestart";
        private string txtTijdAangepast = "Tijd aangepast";
        private string txtDatumAangepast = "Datum aangepast";
        private string txtBatterijFout = "Battterij fout";
        private string txtVoedingsfout = "230V fout";
        private string txtStoringRelaisKaart1 = "Storing : relaiskaart 1";
        private string txtStoringRelaisKaart2 = "Storing : relaiskaart 2";
        private string txtStoringRelaisKaart3 = "Storing : relaiskaart 3";
        private string txtStoringRelaisKaart4 = "Storing : relaiskaart 4";
        private string txtStoringRelaisKaart5 = "Storing : relaiskaart 5";
        private string txtStoringRelaisKaart6 = "Storing : relaiskaart 6";
        private string txtStoringRelaisKaart7 = "Storing : relaiskaart 7";
        private string txtStoringRelaisKaart8 = "Storing : relaiskaart 8";
        private string txtSireneFout1Rel1 = "Sirene fout 1 : relaiskaart 1";
        private string txtSireneFout2Rel1 = "Sirene fout 2 : relaiskaart 1";
        private string txtSireneFout3Rel1 = "Sirene fout 3 : relaiskaart 1";
        private string txtSireneFout4Rel1 = "Sirene fout 4 : relaiskaart 1";
        private string txtSireneFout5Rel1 = "Sirene fout 5 : relaiskaart 1";
        private string txtSireneFout6Rel1 = "Sirene fout 6 : relaiskaart 1";
        private string txtSireneFout7Rel1 = "Sirene fout 7 : relaiskaart 1";
        private string txtSireneFout8Rel1 = "Sirene fout 8 : relaiskaart 1";
        private string txtSireneFout9Rel1 = "Sirene fout 9 : relaiskaart 1";
        private string txtSireneFout10Rel1 = "Sirene fout 10 : relaiskaart 1";
        private string txtSireneFout11Rel1 = "Sirene fout 11 : relaiskaart 1";
        private string txtSireneFout12Rel1 = "Sirene fout 12 : relaiskaart 1";
        private string txtSireneFout13Rel1 = "Sirene fout 13 : relaiskaart 1";
        private string txtSireneFout14Rel1 = "Sirene fout 14 : relaiskaart 1";
        private string txtSireneFout15Rel1 = "Sirene fout 15 : relaiskaart 1";
        private string txtSireneFout16Rel1 = "Sirene fout 16 : relaiskaart 1";
        private string txtSireneFout1Rel2 = "Sirene fout 1 : relaiskaart 2";
        private string txtSireneFout2Rel2 = "Sirene fout 2 : relaiskaart 2";
        private string txtSireneFout3Rel2 = "Sirene fout 3 : relaiskaart 2";
        private string txtSireneFout4Rel2 = "Sirene fout 4 : relaiskaart 2";
        private string txtSireneFout5Rel2 = "Sirene fout 5 : relaiskaart 2";
        private string txtSireneFout6Rel2 = "Sirene fout 6 : relaiskaart 2";
        private string txtSireneFout7Rel2 = "Sirene fout 7 : relaiskaart 2";
        private string txtSireneFout8Rel2 = "Sirene fout 8 : relaiskaart 2";
        private string txtSireneFout9Rel2 = "Sirene fout 9 : relaiskaart 2";
        private string txtSireneFout10Rel2 = "Sirene fout 10 : relaiskaart 2";
        private string txtSireneFout11Rel2 = "Sirene fout 11 : relaiskaart 2";
        private string txtSireneFout12Rel2 = "Sirene fout 12 : relaiskaart 2";
        private string txtSireneFout13Rel2 = "Sirene fout 13 : relaiskaart 2";
        private string txtSireneFout14Rel2 = "Sirene fout 14 : relaiskaart 2";
        private string txtSireneFout15Rel2 = "Sirene fout 15 : relaiskaart 2";
        private string txtSireneFout16Rel2 = "Sirene fout 16 : relaiskaart 2";
        private string txtSireneFout1Rel3 = "Sirene fout 1 : relaiskaart 3";
        private string txtSireneFout2Rel3 = "Sirene fout 2 : relaiskaart 3";
        private string txtSireneFout3Rel3 = "Sirene fout 3 : relaiskaart 3";
        private string txtSireneFout4Rel3 = "Sirene fout 4 : relaiskaart 3";
        private string txtSireneFout5Rel3 = "Sirene fout 5 : relaiskaart 3";
        private string txtSireneFout6Rel3 = "Sirene fout 6 : relaiskaart 3";
        private string txtSireneFout7Rel3 = "Sirene fout 7 : relaiskaart 3";
        private string txtSireneFout8Rel3 = "Sirene fout 8 : relaiskaart 3";
        private string txtSireneFout9Rel3 = "Sirene fout 9 : relaiskaart 3";
        private string txtSireneFout10Rel3 = "Sirene fout 10 : relaiskaart 3";
        private string txtSireneFout11Rel3 = "Sirene fout 11 : relaiskaart 3";
        private string txtSireneFout12Rel3 = "Sirene fout 12 : relaiskaart 3";
        private string txtSireneFout13Rel3 = "Sirene fout 13 : relaiskaart 3";
        private string txtSireneFout14Rel3 = "Sirene fout 14 : relaiskaart 3";
        private string txtSireneFout15Rel3 = "Sirene fout 15 : relaiskaart 3";
        private string txtSireneFout16Rel3 = "Sirene fout 16 : relaiskaart 3";
        private string txtSireneFout1Rel4 = "Sirene fout 1 : relaiskaart 4";
        private string txtSireneFout2Rel4 = "Sirene fout 2 : relaiskaart 4";
        private string txtSireneFout3Rel4 = "Sirene fout 3 : relaiskaart 4";
        private string txtSireneFout4Rel4 = "Sirene fout 4 : relaiskaart 4";
        private string txtSireneFout5Rel4 = "Sirene fout 5 : relaiskaart 4";
        private string txtSireneFout6Rel4 = "Sirene fout 6 : relaiskaart 4";
        private string txtSireneFout7Rel4 = "Sirene fout 7 : relaiskaart 4";
        private string txtSireneFout8Rel4 = "Sirene fout 8 : relaiskaart 4";
        private string txtSireneFout9Rel4 = "Sirene fout 9 : relaiskaart 4";
        private string txtSireneFout10Rel4 = "Sirene fout 10 : relaiskaart 4";
        private string txtSireneFout11Rel4 = "Sirene fout 11 : relaiskaart 4";
        private string txtSireneFout12Rel4 = "Sirene fout 12 : relaiskaart 4";
        private string txtSireneFout13Rel4 = "Sirene fout 13 : relaiskaart 4";
        private string txtSireneFout14Rel4 = "Sirene fout 14 : relaiskaart 4";
        private string txtSireneFout15Rel4 = "Sirene fout 15 : relaiskaart 4";
        private string txtSireneFout16Rel4 = "Sirene fout 16 : relaiskaart 4";
        private string txtSireneFout1Rel5 = "Sirene fout 1 : relaiskaart 5";
        private string txtSireneFout2Rel5 = "Sirene fout 2 : relaiskaart 5";
        private string txtSireneFout3Rel5 = "Sirene fout 3 : relaiskaart 5";
        private string txtSireneFout4Rel5 = "Sirene fout 4 : relaiskaart 5";
        private string txtSireneFout5Rel5 = "Sirene fout 5 : relaiskaart 5";
        private string txtSireneFout6Rel5 = "Sirene fout 6 : relaiskaart 5";
        private string txtSireneFout7Rel5 = "Sirene fout 7 : relaiskaart 5";
        private string txtSireneFout8Rel5 = "Sirene fout 8 : relaiskaart 5";
        private string txtSireneFout9Rel5 = "Sirene fout 9 : relaiskaart 5";
        private string txtSireneFout10Rel5 = "Sirene fout 10 : relaiskaart 5";
        private string txtSireneFout11Rel5 = "Sirene fout 11 : relaiskaart 5";
        private string txtSireneFout12Rel5 = "Sirene fout 12 : relaiskaart 5";
        private string txtSireneFout13Rel5 = "Sirene fout 13 : relaiskaart 5";
        private string txtSireneFout14Rel5 = "Sirene fout 14 : relaiskaart 5";
        private string txtSireneFout15Rel5 = "Sirene fout 15 : relaiskaart 5";
        private string txtSireneFout16Rel5 = "Sirene fout 16 : relaiskaart 5";
        private string txtSireneFout1Rel6 = "Sirene fout 1 : relaiskaart 6";
        private string txtSireneFout2Rel6 = "Sirene fout 2 : relaiskaart 6";
        private string txtSireneFout3Rel6 = "Sirene fout 3 : relaiskaart 6";
        private string txtSireneFout4Rel6 = "Sirene fout 4 : relaiskaart 6";
        private string txtSireneFout5Rel6 = "Sirene fout 5 : relaiskaart 6";
        private string txtSireneFout6Rel6 = "Sirene fout 6 : relaiskaart 6";
        private string txtSireneFout7Rel6 = "Sirene fout 7 : relaiskaart 6";
        private string txtSireneFout8Rel6 = "Sirene fout 8 : relaiskaart 6";
        private string txtSireneFout9Rel6 = "Sirene fout 9 : relaiskaart 6";
        private string txtSireneFout10Rel6 = "Sirene fout 10 : relaiskaart 6";
        private string txtSireneFout11Rel6 = "Sirene fout 11 : relaiskaart 6";
        private string txtSireneFout12Rel6 = "Sirene fout 12 : relaiskaart 6";
        private string txtSireneFout13Rel6 = "Sirene fout 13 : relaiskaart 6";
        private string txtSireneFout14Rel6 = "Sirene fout 14 : relaiskaart 6";
        private string txtSireneFout15Rel6 = "Sirene fout 15 : relaiskaart 6";
        private string txtSireneFout16Rel6 = "Sirene fout 16 : relaiskaart 6";
        private string txtSireneFout1Rel7 = "Sirene fout 1 : relaiskaart 7";
        private string txtSireneFout2Rel7 = "Sirene fout 2 : relaiskaart 7";
        private string txtSireneFout3Rel7 = "Sirene fout 3 : relaiskaart 7";
        private string txtSireneFout4Rel7 = "Sirene fout 4 : relaiskaart 7";
        private string txtSireneFout5Rel7 = "Sirene fout 5 : relaiskaart 7";
        private string txtSireneFout6Rel7 = "Sirene fout 6 : relaiskaart 7";
        private string txtSireneFout7Rel7 = "Sirene fout 7 : relaiskaart 7";
        private string txtSireneFout8Rel7 = "Sirene fout 8 : relaiskaart 7";
        private string txtSireneFout9Rel7 = "Sirene fout 9 : relaiskaart 7";
        private string txtSireneFout10Rel7 = "Sirene fout 10 : relaiskaart 7";
        private string txtSireneFout11Rel7 = "Sirene fout 11 : relaiskaart 7";
        private string txtSireneFout12Rel7 = "Sirene fout 12 : relaiskaart 7";
        private string txtSireneFout13Rel7 = "Sirene fout 13 : relaiskaart 7";
        private string txtSireneFout14Rel7 = "Sirene fout 14 : relaiskaart 7";
        private string txtSireneFout15Rel7 = "Sirene fout 15 : relaiskaart 7";
        private string txtSireneFout16Rel7 = "Sirene fout 16 : relaiskaart 7";
        private string txtSireneFout1Rel8 = "Sirene fout 1 : relaiskaart 8";
        private string txtSireneFout2Rel8 = "Sirene fout 2 : relaiskaart 8";
        private string txtSireneFout3Rel8 = "Sirene fout 3 : relaiskaart 8";
        private string txtSireneFout4Rel8 = "Sirene fout 4 : relaiskaart 8";
        private string txtSireneFout5Rel8 = "Sirene fout 5 : relaiskaart 8";
        private string txtSireneFout6Rel8 = "Sirene fout 6 : relaiskaart 8";
        private string txtSireneFout7Rel8 = "Sirene fout 7 : relaiskaart 8";
        private string txtSireneFout8Rel8 = "Sirene fout 8 : relaiskaart 8";
        private string txtSireneFout9Rel8 = "Sirene fout 9 : relaiskaart 8";
        private string txtSireneFout10Rel8 = "Sirene fout 10 : relaiskaart 8";
        private string txtSireneFout11Rel8 = "Sirene fout 11 : relaiskaart 8";
        private string txtSireneFout12Rel8 = "Sirene fout 12 : relaiskaart 8";
        private string txtSireneFout13Rel8 = "Sirene fout 13 : relaiskaart 8";
        private string txtSireneFout14Rel8 = "Sirene fout 14 : relaiskaart 8";
        private string txtSireneFout15Rel8 = "Sirene fout 15 : relaiskaart 8";
        private string txtSireneFout16Rel8 = "Sirene fout 16 : relaiskaart 8";
        private string txtCalibratieTouchScreen = "Calibratie Touch-screen";
        private string txtBedrijfsinstellingenTerugPlaatsen = "Bedrijfsinstellingen terug geplaatst";
        private string txtCalibratieZone1 = "Calibratie zone 1";
        private string txtCalibratieZone2 = "Calibratie zone 2";
        private string txtCalibratieZone3 = "Calibratie zone 3";
        private string txtCalibratieZone4 = "Calibratie zone 4";
        private string txtCalibratieZone5 = "Calibratie zone 5";
        private string txtCalibratieZone6 = "Calibratie zone 6";
        private string txtCalibratieZone7 = "Calibratie zone 7";
        private string txtCalibratieZone8 = "Calibratie zone 8";
        private string txtResetCalibratieZone1 = "Reset calibratie zone 1";
        private string txtResetCalibratieZone2 = "Reset calibratie zone 2";
        private string txtResetCalibratieZone3 = "Reset calibratie zone 3";
        private string txtResetCalibratieZone4 = "Reset calibratie zone 4";
        private string txtResetCalibratieZone5 = "Reset calibratie zone 5";
        private string txtResetCalibratieZone6 = "Reset calibratie zone 6";
        private string txtResetCalibratieZone7 = "Reset calibratie zone 7";
        private string txtResetCalibratieZone8 = "Reset calibratie zone 8";
        private string txt230Vhersteld = "230V Hersteld";
        private string txtExtVoedingsFout = "Externe voedingsfout";
        private string txtExtVoedingsFoutHersteld = "Externe voedingsfout hersteld";
        private string txtNoodstopIngedrukt = "Noodstop ingedrukt";
        private string txtNoodstopHersteld = "Noodstop hersteld";
        private string txtlogsOntvangen = "Logboek ontvangen";
        private string txtAlarmOp = "Alarm op :";
        private string txtNaar = " Naar : ";
        private string txtEenheid = " LFL";
        private string txt230Vweg = "230V afgevallen";
        private string txtGeenDetectie = "GEEN DETECTIE!";
        private string txtDetectieTerug = "DETECTIE TERUG!";
        private string txtLageBatSpanning = "Lage batterij spanning";
        private string txtGas = "Gas";
        
        private int taal;
        private int logCounter;
        private int printRij;
        private int timeout;
        private bool einde;
        private bool next;
        private Form8 progress;

        public Form11(Protocol proto, Form1 form)
        {
            this.form1 = form;  
            this.InitializeComponent();
            this.protocol = proto;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form11));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(611, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(611, 413);
            this.dataGridView1.TabIndex = 1;
            // 
            // Form11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(611, 438);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form11";
            this.Text = "Logboek";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form11_FormClosing);
            this.Load += new System.EventHandler(this.Form11_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CheckTaal()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false);

            if (rk == null)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                rk = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                rk.SetValue("Taal", "NL", RegistryValueKind.String);
                rk.SetValue("COM", "COM1", RegistryValueKind.String);
                taal = 0;
                rk.Close();
                return;
            }

            rk = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false);

            string languageValue = (String)rk.GetValue("Taal");
            if (languageValue == null)
            {
                rk = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                rk.SetValue("Taal", "NL", RegistryValueKind.String);
                taal = 0;
                rk.Close();
                return;
            }

            if (languageValue != null)
            {
                switch (languageValue)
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
        }

        private void Form11_Load(object sender, EventArgs e)
        {
            CheckTaal();
            switch (taal)
            {
                case 0:
                    txtexportCSV = "Exporteer naar CSV";
                    txtexportTXT = "Exporteer naar txt";
                    txttijd = "Tijd";
                    txtdatum = "Datum";
                    txtlog = "Log";
                    txtextra = "Extra";
                    txtopvragenMis = "Opvragen mislukt";
                    txtexeption = "Dit bestand is in gebruik door een ander programma";
                    txtwarning = "Warning";
                    txtOpvragenLogboek = "Opvragen logboek...";
                    txtOnbekend = "Onbekend";
                    txtGeenInfo = "geen info";
                    txtEersteOpstart = "Eerste opstart";
                    txtReset = "Reset";
                    txtStilte = "Stilte";
                    txtOpvragenConfiguratie = "Opvragen configuratie";
                    txtConfiguratieOntvangen = "Configuratie ontvangen";
                    txtZone1Uitdienst = "Zone 1: uit dienst";
                    txtZone2Uitdienst = "Zone 2: uit dienst";
                    txtZone3Uitdienst = "Zone 3: uit dienst";
                    txtZone4Uitdienst = "Zone 4: uit dienst";
                    txtZone5Uitdienst = "Zone 5: uit dienst";
                    txtZone6Uitdienst = "Zone 6: uit dienst";
                    txtZone7Uitdienst = "Zone 7: uit dienst";
                    txtZone8Uitdienst = "Zone 8: uit dienst";
                    txtZone1Indienst = "Zone 1: in dienst";
                    txtZone2Indienst = "Zone 2: in dienst";
                    txtZone3Indienst = "Zone 3: in dienst";
                    txtZone4Indienst = "Zone 4: in dienst";
                    txtZone5Indienst = "Zone 5: in dienst";
                    txtZone6Indienst = "Zone 6: in dienst";
                    txtZone7Indienst = "Zone 7: in dienst";
                    txtZone8Indienst = "Zone 8: in dienst";
                    txtZone1Intest = "Zone 1: in test";
                    txtZone2Intest = "Zone 2: in test";
                    txtZone3Intest = "Zone 3: in test";
                    txtZone4Intest = "Zone 4: in test";
                    txtZone5Intest = "Zone 5: in test";
                    txtZone6Intest = "Zone 6: in test";
                    txtZone7Intest = "Zone 7: in test";
                    txtZone8Intest = "Zone 8: in test";
                    txtZone1UitTest = "Zone 1: uit test";
                    txtZone2UitTest = "Zone 2: uit test";
                    txtZone3UitTest = "Zone 3: uit test";
                    txtZone4UitTest = "Zone 4: uit test";
                    txtZone5UitTest = "Zone 5: uit test";
                    txtZone6UitTest = "Zone 6: uit test";
                    txtZone7UitTest = "Zone 7: uit test";
                    txtZone8UitTest = "Zone 8: uit test";
                    txtZone1A1 = "Zone 1: alarm niveau 1";
                    txtZone1A2 = "Zone 1: alarm niveau 2";
                    txtZone1A3 = "Zone 1: alarm niveau 3";
                    txtZone1A4 = "Zone 1: alarm niveau 4";
                    txtZone1F = "Zone 1: fout";
                    txtZone2A1 = "Zone 2: alarm niveau 1";
                    txtZone2A2 = "Zone 2: alarm niveau 2";
                    txtZone2A3 = "Zone 2: alarm niveau 3";
                    txtZone2A4 = "Zone 2: alarm niveau 4";
                    txtZone2F = "Zone 2: fout";
                    txtZone3A1 = "Zone 3: alarm niveau 1";
                    txtZone3A2 = "Zone 3: alarm niveau 2";
                    txtZone3A3 = "Zone 3: alarm niveau 3";
                    txtZone3A4 = "Zone 3: alarm niveau 4";
                    txtZone3F = "Zone 3: fout";
                    txtZone4A1 = "Zone 4: alarm niveau 1";
                    txtZone4A2 = "Zone 4: alarm niveau 2";
                    txtZone4A3 = "Zone 4: alarm niveau 3";
                    txtZone4A4 = "Zone 4: alarm niveau 4";
                    txtZone4F = "Zone 4: fout";
                    txtZone5A1 = "Zone 5: alarm niveau 1";
                    txtZone5A2 = "Zone 5: alarm niveau 2";
                    txtZone5A3 = "Zone 5: alarm niveau 3";
                    txtZone5A4 = "Zone 5: alarm niveau 4";
                    txtZone5F = "Zone 5: fout";
                    txtZone6A1 = "Zone 6: alarm niveau 1";
                    txtZone6A2 = "Zone 6: alarm niveau 2";
                    txtZone6A3 = "Zone 6: alarm niveau 3";
                    txtZone6A4 = "Zone 6: alarm niveau 4";
                    txtZone6F = "Zone 6: fout";
                    txtZone7A1 = "Zone 7: alarm niveau 1";
                    txtZone7A2 = "Zone 7: alarm niveau 2";
                    txtZone7A3 = "Zone 7: alarm niveau 3";
                    txtZone7A4 = "Zone 7: alarm niveau 4";
                    txtZone7F = "Zone 7: fout";
                    txtZone8A1 = "Zone 8: alarm niveau 1";
                    txtZone8A2 = "Zone 8: alarm niveau 2";
                    txtZone8A3 = "Zone 8: alarm niveau 3";
                    txtZone8A4 = "Zone 8: alarm niveau 4";
                    txtZone8F = "Zone 8: fout";
                    txtFatalaBatFout = "Fatale batterij fout";
                    txtRiFout = "Interne weerstands fout";
                    txtOpgestart = "Opgestart";
                    txtTijdAangepast = "Tijd aangepast";
                    txtDatumAangepast = "Datum aangepast";
                    txtBatterijFout = "Battterij fout";
                    txtVoedingsfout = "230V fout";
                    txtStoringRelaisKaart1 = "Storing : relaiskaart 1";
                    txtStoringRelaisKaart2 = "Storing : relaiskaart 2";
                    txtStoringRelaisKaart3 = "Storing : relaiskaart 3";
                    txtStoringRelaisKaart4 = "Storing : relaiskaart 4";
                    txtStoringRelaisKaart5 = "Storing : relaiskaart 5";
                    txtStoringRelaisKaart6 = "Storing : relaiskaart 6";
                    txtStoringRelaisKaart7 = "Storing : relaiskaart 7";
                    txtStoringRelaisKaart8 = "Storing : relaiskaart 8";
                    txtSireneFout1Rel1 = "Sirene fout 1 : relaiskaart 1";
                    txtSireneFout2Rel1 = "Sirene fout 2 : relaiskaart 1";
                    txtSireneFout3Rel1 = "Sirene fout 3 : relaiskaart 1";
                    txtSireneFout4Rel1 = "Sirene fout 4 : relaiskaart 1";
                    txtSireneFout5Rel1 = "Sirene fout 5 : relaiskaart 1";
                    txtSireneFout6Rel1 = "Sirene fout 6 : relaiskaart 1";
                    txtSireneFout7Rel1 = "Sirene fout 7 : relaiskaart 1";
                    txtSireneFout8Rel1 = "Sirene fout 8 : relaiskaart 1";
                    txtSireneFout9Rel1 = "Sirene fout 9 : relaiskaart 1";
                    txtSireneFout10Rel1 = "Sirene fout 10 : relaiskaart 1";
                    txtSireneFout11Rel1 = "Sirene fout 11 : relaiskaart 1";
                    txtSireneFout12Rel1 = "Sirene fout 12 : relaiskaart 1";
                    txtSireneFout13Rel1 = "Sirene fout 13 : relaiskaart 1";
                    txtSireneFout14Rel1 = "Sirene fout 14 : relaiskaart 1";
                    txtSireneFout15Rel1 = "Sirene fout 15 : relaiskaart 1";
                    txtSireneFout16Rel1 = "Sirene fout 16 : relaiskaart 1";
                    txtSireneFout1Rel2 = "Sirene fout 1 : relaiskaart 2";
                    txtSireneFout2Rel2 = "Sirene fout 2 : relaiskaart 2";
                    txtSireneFout3Rel2 = "Sirene fout 3 : relaiskaart 2";
                    txtSireneFout4Rel2 = "Sirene fout 4 : relaiskaart 2";
                    txtSireneFout5Rel2 = "Sirene fout 5 : relaiskaart 2";
                    txtSireneFout6Rel2 = "Sirene fout 6 : relaiskaart 2";
                    txtSireneFout7Rel2 = "Sirene fout 7 : relaiskaart 2";
                    txtSireneFout8Rel2 = "Sirene fout 8 : relaiskaart 2";
                    txtSireneFout9Rel2 = "Sirene fout 9 : relaiskaart 2";
                    txtSireneFout10Rel2 = "Sirene fout 10 : relaiskaart 2";
                    txtSireneFout11Rel2 = "Sirene fout 11 : relaiskaart 2";
                    txtSireneFout12Rel2 = "Sirene fout 12 : relaiskaart 2";
                    txtSireneFout13Rel2 = "Sirene fout 13 : relaiskaart 2";
                    txtSireneFout14Rel2 = "Sirene fout 14 : relaiskaart 2";
                    txtSireneFout15Rel2 = "Sirene fout 15 : relaiskaart 2";
                    txtSireneFout16Rel2 = "Sirene fout 16 : relaiskaart 2";
                    txtSireneFout1Rel3 = "Sirene fout 1 : relaiskaart 3";
                    txtSireneFout2Rel3 = "Sirene fout 2 : relaiskaart 3";
                    txtSireneFout3Rel3 = "Sirene fout 3 : relaiskaart 3";
                    txtSireneFout4Rel3 = "Sirene fout 4 : relaiskaart 3";
                    txtSireneFout5Rel3 = "Sirene fout 5 : relaiskaart 3";
                    txtSireneFout6Rel3 = "Sirene fout 6 : relaiskaart 3";
                    txtSireneFout7Rel3 = "Sirene fout 7 : relaiskaart 3";
                    txtSireneFout8Rel3 = "Sirene fout 8 : relaiskaart 3";
                    txtSireneFout9Rel3 = "Sirene fout 9 : relaiskaart 3";
                    txtSireneFout10Rel3 = "Sirene fout 10 : relaiskaart 3";
                    txtSireneFout11Rel3 = "Sirene fout 11 : relaiskaart 3";
                    txtSireneFout12Rel3 = "Sirene fout 12 : relaiskaart 3";
                    txtSireneFout13Rel3 = "Sirene fout 13 : relaiskaart 3";
                    txtSireneFout14Rel3 = "Sirene fout 14 : relaiskaart 3";
                    txtSireneFout15Rel3 = "Sirene fout 15 : relaiskaart 3";
                    txtSireneFout16Rel3 = "Sirene fout 16 : relaiskaart 3";
                    txtSireneFout1Rel4 = "Sirene fout 1 : relaiskaart 4";
                    txtSireneFout2Rel4 = "Sirene fout 2 : relaiskaart 4";
                    txtSireneFout3Rel4 = "Sirene fout 3 : relaiskaart 4";
                    txtSireneFout4Rel4 = "Sirene fout 4 : relaiskaart 4";
                    txtSireneFout5Rel4 = "Sirene fout 5 : relaiskaart 4";
                    txtSireneFout6Rel4 = "Sirene fout 6 : relaiskaart 4";
                    txtSireneFout7Rel4 = "Sirene fout 7 : relaiskaart 4";
                    txtSireneFout8Rel4 = "Sirene fout 8 : relaiskaart 4";
                    txtSireneFout9Rel4 = "Sirene fout 9 : relaiskaart 4";
                    txtSireneFout10Rel4 = "Sirene fout 10 : relaiskaart 4";
                    txtSireneFout11Rel4 = "Sirene fout 11 : relaiskaart 4";
                    txtSireneFout12Rel4 = "Sirene fout 12 : relaiskaart 4";
                    txtSireneFout13Rel4 = "Sirene fout 13 : relaiskaart 4";
                    txtSireneFout14Rel4 = "Sirene fout 14 : relaiskaart 4";
                    txtSireneFout15Rel4 = "Sirene fout 15 : relaiskaart 4";
                    txtSireneFout16Rel4 = "Sirene fout 16 : relaiskaart 4";
                    txtSireneFout1Rel5 = "Sirene fout 1 : relaiskaart 5";
                    txtSireneFout2Rel5 = "Sirene fout 2 : relaiskaart 5";
                    txtSireneFout3Rel5 = "Sirene fout 3 : relaiskaart 5";
                    txtSireneFout4Rel5 = "Sirene fout 4 : relaiskaart 5";
                    txtSireneFout5Rel5 = "Sirene fout 5 : relaiskaart 5";
                    txtSireneFout6Rel5 = "Sirene fout 6 : relaiskaart 5";
                    txtSireneFout7Rel5 = "Sirene fout 7 : relaiskaart 5";
                    txtSireneFout8Rel5 = "Sirene fout 8 : relaiskaart 5";
                    txtSireneFout9Rel5 = "Sirene fout 9 : relaiskaart 5";
                    txtSireneFout10Rel5 = "Sirene fout 10 : relaiskaart 5";
                    txtSireneFout11Rel5 = "Sirene fout 11 : relaiskaart 5";
                    txtSireneFout12Rel5 = "Sirene fout 12 : relaiskaart 5";
                    txtSireneFout13Rel5 = "Sirene fout 13 : relaiskaart 5";
                    txtSireneFout14Rel5 = "Sirene fout 14 : relaiskaart 5";
                    txtSireneFout15Rel5 = "Sirene fout 15 : relaiskaart 5";
                    txtSireneFout16Rel5 = "Sirene fout 16 : relaiskaart 5";
                    txtSireneFout1Rel6 = "Sirene fout 1 : relaiskaart 6";
                    txtSireneFout2Rel6 = "Sirene fout 2 : relaiskaart 6";
                    txtSireneFout3Rel6 = "Sirene fout 3 : relaiskaart 6";
                    txtSireneFout4Rel6 = "Sirene fout 4 : relaiskaart 6";
                    txtSireneFout5Rel6 = "Sirene fout 5 : relaiskaart 6";
                    txtSireneFout6Rel6 = "Sirene fout 6 : relaiskaart 6";
                    txtSireneFout7Rel6 = "Sirene fout 7 : relaiskaart 6";
                    txtSireneFout8Rel6 = "Sirene fout 8 : relaiskaart 6";
                    txtSireneFout9Rel6 = "Sirene fout 9 : relaiskaart 6";
                    txtSireneFout10Rel6 = "Sirene fout 10 : relaiskaart 6";
                    txtSireneFout11Rel6 = "Sirene fout 11 : relaiskaart 6";
                    txtSireneFout12Rel6 = "Sirene fout 12 : relaiskaart 6";
                    txtSireneFout13Rel6 = "Sirene fout 13 : relaiskaart 6";
                    txtSireneFout14Rel6 = "Sirene fout 14 : relaiskaart 6";
                    txtSireneFout15Rel6 = "Sirene fout 15 : relaiskaart 6";
                    txtSireneFout16Rel6 = "Sirene fout 16 : relaiskaart 6";
                    txtSireneFout1Rel7 = "Sirene fout 1 : relaiskaart 7";
                    txtSireneFout2Rel7 = "Sirene fout 2 : relaiskaart 7";
                    txtSireneFout3Rel7 = "Sirene fout 3 : relaiskaart 7";
                    txtSireneFout4Rel7 = "Sirene fout 4 : relaiskaart 7";
                    txtSireneFout5Rel7 = "Sirene fout 5 : relaiskaart 7";
                    txtSireneFout6Rel7 = "Sirene fout 6 : relaiskaart 7";
                    txtSireneFout7Rel7 = "Sirene fout 7 : relaiskaart 7";
                    txtSireneFout8Rel7 = "Sirene fout 8 : relaiskaart 7";
                    txtSireneFout9Rel7 = "Sirene fout 9 : relaiskaart 7";
                    txtSireneFout10Rel7 = "Sirene fout 10 : relaiskaart 7";
                    txtSireneFout11Rel7 = "Sirene fout 11 : relaiskaart 7";
                    txtSireneFout12Rel7 = "Sirene fout 12 : relaiskaart 7";
                    txtSireneFout13Rel7 = "Sirene fout 13 : relaiskaart 7";
                    txtSireneFout14Rel7 = "Sirene fout 14 : relaiskaart 7";
                    txtSireneFout15Rel7 = "Sirene fout 15 : relaiskaart 7";
                    txtSireneFout16Rel7 = "Sirene fout 16 : relaiskaart 7";
                    txtSireneFout1Rel8 = "Sirene fout 1 : relaiskaart 8";
                    txtSireneFout2Rel8 = "Sirene fout 2 : relaiskaart 8";
                    txtSireneFout3Rel8 = "Sirene fout 3 : relaiskaart 8";
                    txtSireneFout4Rel8 = "Sirene fout 4 : relaiskaart 8";
                    txtSireneFout5Rel8 = "Sirene fout 5 : relaiskaart 8";
                    txtSireneFout6Rel8 = "Sirene fout 6 : relaiskaart 8";
                    txtSireneFout7Rel8 = "Sirene fout 7 : relaiskaart 8";
                    txtSireneFout8Rel8 = "Sirene fout 8 : relaiskaart 8";
                    txtSireneFout9Rel8 = "Sirene fout 9 : relaiskaart 8";
                    txtSireneFout10Rel8 = "Sirene fout 10 : relaiskaart 8";
                    txtSireneFout11Rel8 = "Sirene fout 11 : relaiskaart 8";
                    txtSireneFout12Rel8 = "Sirene fout 12 : relaiskaart 8";
                    txtSireneFout13Rel8 = "Sirene fout 13 : relaiskaart 8";
                    txtSireneFout14Rel8 = "Sirene fout 14 : relaiskaart 8";
                    txtSireneFout15Rel8 = "Sirene fout 15 : relaiskaart 8";
                    txtSireneFout16Rel8 = "Sirene fout 16 : relaiskaart 8";
                    txtCalibratieTouchScreen = "Calibratie Touch-screen";
                    txtBedrijfsinstellingenTerugPlaatsen = "Bedrijfsinstellingen teruggeplaatst";
                    txtCalibratieZone1 = "Calibratie zone 1";
                    txtCalibratieZone2 = "Calibratie zone 2";
                    txtCalibratieZone3 = "Calibratie zone 3";
                    txtCalibratieZone4 = "Calibratie zone 4";
                    txtCalibratieZone5 = "Calibratie zone 5";
                    txtCalibratieZone6 = "Calibratie zone 6";
                    txtCalibratieZone7 = "Calibratie zone 7";
                    txtCalibratieZone8 = "Calibratie zone 8";
                    txtResetCalibratieZone1 = "Reset calibratie zone 1";
                    txtResetCalibratieZone2 = "Reset calibratie zone 2";
                    txtResetCalibratieZone3 = "Reset calibratie zone 3";
                    txtResetCalibratieZone4 = "Reset calibratie zone 4";
                    txtResetCalibratieZone5 = "Reset calibratie zone 5";
                    txtResetCalibratieZone6 = "Reset calibratie zone 6";
                    txtResetCalibratieZone7 = "Reset calibratie zone 7";
                    txtResetCalibratieZone8 = "Reset calibratie zone 8";
                    txt230Vhersteld = "230V Hersteld";
                    txtExtVoedingsFout = "Externe voedingsfout";
                    txtExtVoedingsFoutHersteld = "Externe voedingsfout hersteld";
                    txtNoodstopIngedrukt = "Noodstop ingedrukt";
                    txtNoodstopHersteld = "Noodstop hersteld";
                    txtlogsOntvangen = "Logboek ontvangen";
                    txtAlarmOp = "Alarm op:";
                    txtNaar = " Naar : ";
                    txt230Vweg="230V afgevallen";
                    txtGeenDetectie = "GEEN DETECTIE!";
                    txtDetectieTerug = "DETECTIE TERUG!";
                    txtLageBatSpanning = "Lage batterij spanning";
                    txtGas = "Gas";
                    break;
                case 1:
                    txtexportCSV = "Exporter vers CSV";
                    txtexportTXT = "Exporter vers TXT";
                    txttijd = "Heure";
                    txtdatum = "Date";
                    txtlog = "Evènement";
                    txtextra = "Extra";
                    txtopvragenMis = "Demande echouée";
                    txtexeption = "Ce fichier est utilisé pas un autre programme.";
                    txtwarning = "Avertissement";
                    txtOpvragenLogboek = "Demander journal...";
                    txtOnbekend = "Inconnu";
                    txtGeenInfo = "pas d'info";
                    txtEersteOpstart = "Premier démarrage";
                    txtReset = "Reset";
                    txtStilte = "Stilence";
                    txtOpvragenConfiguratie = "Demande de la configuration";
                    txtConfiguratieOntvangen = "Configuration recue";
                    txtZone1Uitdienst = "Zone 1: Hors service";
                    txtZone2Uitdienst = "Zone 2: Hors service";
                    txtZone3Uitdienst = "Zone 3: Hors service";
                    txtZone4Uitdienst = "Zone 4: Hors service";
                    txtZone5Uitdienst = "Zone 5: Hors service";
                    txtZone6Uitdienst = "Zone 6: Hors service";
                    txtZone7Uitdienst = "Zone 7: Hors service";
                    txtZone8Uitdienst = "Zone 8: Hors service";
                    txtZone1Indienst = "Zone 1: En service";
                    txtZone2Indienst = "Zone 2: En service";
                    txtZone3Indienst = "Zone 3: En service";
                    txtZone4Indienst = "Zone 4: En service";
                    txtZone5Indienst = "Zone 5: En service";
                    txtZone6Indienst = "Zone 6: En service";
                    txtZone7Indienst = "Zone 7: En service";
                    txtZone8Indienst = "Zone 8: En service";
                    txtZone1Intest = "Zone 1: En test";
                    txtZone2Intest = "Zone 2: En test";
                    txtZone3Intest = "Zone 3: En test";
                    txtZone4Intest = "Zone 4: En test";
                    txtZone5Intest = "Zone 5: En test";
                    txtZone6Intest = "Zone 6: En test";
                    txtZone7Intest = "Zone 7: En test";
                    txtZone8Intest = "Zone 8: En test";
                    txtZone1UitTest = "Zone 1: Hors test";
                    txtZone2UitTest = "Zone 2: Hors test";
                    txtZone3UitTest = "Zone 3: Hors test";
                    txtZone4UitTest = "Zone 4: Hors test";
                    txtZone5UitTest = "Zone 5: Hors test";
                    txtZone6UitTest = "Zone 6: Hors test";
                    txtZone7UitTest = "Zone 7: Hors test";
                    txtZone8UitTest = "Zone 8: Hors test";
                    txtZone1A1 = "Zone 1: alarme niveau 1";
                    txtZone1A2 = "Zone 1: alarme niveau 2";
                    txtZone1A3 = "Zone 1: alarme niveau 3";
                    txtZone1A4 = "Zone 1: alarme niveau 4";
                    txtZone1F = "Zone 1: Défaut";
                    txtZone2A1 = "Zone 2: alarme niveau 1";
                    txtZone2A2 = "Zone 2: alarme niveau 2";
                    txtZone2A3 = "Zone 2: alarme niveau 3";
                    txtZone2A4 = "Zone 2: alarme niveau 4";
                    txtZone2F = "Zone 2: Défaut";
                    txtZone3A1 = "Zone 3: alarme niveau 1";
                    txtZone3A2 = "Zone 3: alarme niveau 2";
                    txtZone3A3 = "Zone 3: alarme niveau 3";
                    txtZone3A4 = "Zone 3: alarme niveau 4";
                    txtZone3F = "Zone 3: Défaut";
                    txtZone4A1 = "Zone 4: alarme niveau 1";
                    txtZone4A2 = "Zone 4: alarme niveau 2";
                    txtZone4A3 = "Zone 4: alarme niveau 3";
                    txtZone4A4 = "Zone 4: alarme niveau 4";
                    txtZone4F = "Zone 4: Défaut";
                    txtZone5A1 = "Zone 5: alarme niveau 1";
                    txtZone5A2 = "Zone 5: alarme niveau 2";
                    txtZone5A3 = "Zone 5: alarme niveau 3";
                    txtZone5A4 = "Zone 5: alarme niveau 4";
                    txtZone5F = "Zone 5: Défaut";
                    txtZone6A1 = "Zone 6: alarme niveau 1";
                    txtZone6A2 = "Zone 6: alarme niveau 2";
                    txtZone6A3 = "Zone 6: alarme niveau 3";
                    txtZone6A4 = "Zone 6: alarme niveau 4";
                    txtZone6F = "Zone 6: Défaut";
                    txtZone7A1 = "Zone 7: alarme niveau 1";
                    txtZone7A2 = "Zone 7: alarme niveau 2";
                    txtZone7A3 = "Zone 7: alarme niveau 3";
                    txtZone7A4 = "Zone 7: alarme niveau 4";
                    txtZone7F = "Zone 7: Défaut";
                    txtZone8A1 = "Zone 8: alarme niveau 1";
                    txtZone8A2 = "Zone 8: alarme niveau 2";
                    txtZone8A3 = "Zone 8: alarme niveau 3";
                    txtZone8A4 = "Zone 8: alarme niveau 4";
                    txtZone8F = "Zone 8: Défaut";
                    txtFatalaBatFout = "Défaut batterie fatale";
                    txtRiFout = "Défaut résistance interne";
                    txtOpgestart = "Démarrer";
                    txtTijdAangepast = "Heure modifiée";
                    txtDatumAangepast = "Date modifiée";
                    txtBatterijFout = "Défaut batterie";
                    txtVoedingsfout = "Défaut 230V";
                    txtStoringRelaisKaart1 = "Défaut : carte relais 1";
                    txtStoringRelaisKaart2 = "Défaut : carte relais 2";
                    txtStoringRelaisKaart3 = "Défaut : carte relais 3";
                    txtStoringRelaisKaart4 = "Défaut : carte relais 4";
                    txtStoringRelaisKaart5 = "Défaut : carte relais 5";
                    txtStoringRelaisKaart6 = "Défaut : carte relais 6";
                    txtStoringRelaisKaart7 = "Défaut : carte relais 7";
                    txtStoringRelaisKaart8 = "Défaut : carte relais 8";
                    txtSireneFout1Rel1 = "Défaut sirene 1 : carte relais 1";
                    txtSireneFout2Rel1 = "Défaut sirene 2 : carte relais 1";
                    txtSireneFout3Rel1 = "Défaut sirene 3 : carte relais 1";
                    txtSireneFout4Rel1 = "Défaut sirene 4 : carte relais 1";
                    txtSireneFout5Rel1 = "Défaut sirene 5 : carte relais 1";
                    txtSireneFout6Rel1 = "Défaut sirene 6 : carte relais 1";
                    txtSireneFout7Rel1 = "Défaut sirene 7 : carte relais 1";
                    txtSireneFout8Rel1 = "Défaut sirene 8 : carte relais 1";
                    txtSireneFout9Rel1 = "Défaut sirene 9 : carte relais 1";
                    txtSireneFout10Rel1 = "Défaut sirene 10 : carte relais 1";
                    txtSireneFout11Rel1 = "Défaut sirene 11 : carte relais 1";
                    txtSireneFout12Rel1 = "Défaut sirene 12 : carte relais 1";
                    txtSireneFout13Rel1 = "Défaut sirene 13 : carte relais 1";
                    txtSireneFout14Rel1 = "Défaut sirene 14 : carte relais 1";
                    txtSireneFout15Rel1 = "Défaut sirene 15 : carte relais 1";
                    txtSireneFout16Rel1 = "Défaut sirene 16 : carte relais 1";
                    txtSireneFout1Rel2 = "Défaut sirene 1 : carte relais 2";
                    txtSireneFout2Rel2 = "Défaut sirene 2 : carte relais 2";
                    txtSireneFout3Rel2 = "Défaut sirene 3 : carte relais 2";
                    txtSireneFout4Rel2 = "Défaut sirene 4 : carte relais 2";
                    txtSireneFout5Rel2 = "Défaut sirene 5 : carte relais 2";
                    txtSireneFout6Rel2 = "Défaut sirene 6 : carte relais 2";
                    txtSireneFout7Rel2 = "Défaut sirene 7 : carte relais 2";
                    txtSireneFout8Rel2 = "Défaut sirene 8 : carte relais 2";
                    txtSireneFout9Rel2 = "Défaut sirene 9 : carte relais 2";
                    txtSireneFout10Rel2 = "Défaut sirene 10 : carte relais 2";
                    txtSireneFout11Rel2 = "Défaut sirene 11 : carte relais 2";
                    txtSireneFout12Rel2 = "Défaut sirene 12 : carte relais 2";
                    txtSireneFout13Rel2 = "Défaut sirene 13 : carte relais 2";
                    txtSireneFout14Rel2 = "Défaut sirene 14 : carte relais 2";
                    txtSireneFout15Rel2 = "Défaut sirene 15 : carte relais 2";
                    txtSireneFout16Rel2 = "Défaut sirene 16 : carte relais 2";
                    txtSireneFout1Rel3 = "Défaut sirene 1 : carte relais 3";
                    txtSireneFout2Rel3 = "Défaut sirene 2 : carte relais 3";
                    txtSireneFout3Rel3 = "Défaut sirene 3 : carte relais 3";
                    txtSireneFout4Rel3 = "Défaut sirene 4 : carte relais 3";
                    txtSireneFout5Rel3 = "Défaut sirene 5 : carte relais 3";
                    txtSireneFout6Rel3 = "Défaut sirene 6 : carte relais 3";
                    txtSireneFout7Rel3 = "Défaut sirene 7 : carte relais 3";
                    txtSireneFout8Rel3 = "Défaut sirene 8 : carte relais 3";
                    txtSireneFout9Rel3 = "Défaut sirene 9 : carte relais 3";
                    txtSireneFout10Rel3 = "Défaut sirene 10 : carte relais 3";
                    txtSireneFout11Rel3 = "Défaut sirene 11 : carte relais 3";
                    txtSireneFout12Rel3 = "Défaut sirene 12 : carte relais 3";
                    txtSireneFout13Rel3 = "Défaut sirene 13 : carte relais 3";
                    txtSireneFout14Rel3 = "Défaut sirene 14 : carte relais 3";
                    txtSireneFout15Rel3 = "Défaut sirene 15 : carte relais 3";
                    txtSireneFout16Rel3 = "Défaut sirene 16 : carte relais 3";
                    txtSireneFout1Rel4 = "Défaut sirene 1 : carte relais 4";
                    txtSireneFout2Rel4 = "Défaut sirene 2 : carte relais 4";
                    txtSireneFout3Rel4 = "Défaut sirene 3 : carte relais 4";
                    txtSireneFout4Rel4 = "Défaut sirene 4 : carte relais 4";
                    txtSireneFout5Rel4 = "Défaut sirene 5 : carte relais 4";
                    txtSireneFout6Rel4 = "Défaut sirene 6 : carte relais 4";
                    txtSireneFout7Rel4 = "Défaut sirene 7 : carte relais 4";
                    txtSireneFout8Rel4 = "Défaut sirene 8 : carte relais 4";
                    txtSireneFout9Rel4 = "Défaut sirene 9 : carte relais 4";
                    txtSireneFout10Rel4 = "Défaut sirene 10 : carte relais 4";
                    txtSireneFout11Rel4 = "Défaut sirene 11 : carte relais 4";
                    txtSireneFout12Rel4 = "Défaut sirene 12 : carte relais 4";
                    txtSireneFout13Rel4 = "Défaut sirene 13 : carte relais 4";
                    txtSireneFout14Rel4 = "Défaut sirene 14 : carte relais 4";
                    txtSireneFout15Rel4 = "Défaut sirene 15 : carte relais 4";
                    txtSireneFout16Rel4 = "Défaut sirene 16 : carte relais 4";
                    txtSireneFout1Rel5 = "Défaut sirene 1 : carte relais 5";
                    txtSireneFout2Rel5 = "Défaut sirene 2 : carte relais 5";
                    txtSireneFout3Rel5 = "Défaut sirene 3 : carte relais 5";
                    txtSireneFout4Rel5 = "Défaut sirene 4 : carte relais 5";
                    txtSireneFout5Rel5 = "Défaut sirene 5 : carte relais 5";
                    txtSireneFout6Rel5 = "Défaut sirene 6 : carte relais 5";
                    txtSireneFout7Rel5 = "Défaut sirene 7 : carte relais 5";
                    txtSireneFout8Rel5 = "Défaut sirene 8 : carte relais 5";
                    txtSireneFout9Rel5 = "Défaut sirene 9 : carte relais 5";
                    txtSireneFout10Rel5 = "Défaut sirene 10 : carte relais 5";
                    txtSireneFout11Rel5 = "Défaut sirene 11 : carte relais 5";
                    txtSireneFout12Rel5 = "Défaut sirene 12 : carte relais 5";
                    txtSireneFout13Rel5 = "Défaut sirene 13 : carte relais 5";
                    txtSireneFout14Rel5 = "Défaut sirene 14 : carte relais 5";
                    txtSireneFout15Rel5 = "Défaut sirene 15 : carte relais 5";
                    txtSireneFout16Rel5 = "Défaut sirene 16 : carte relais 5";
                    txtSireneFout1Rel6 = "Défaut sirene 1 : carte relais 6";
                    txtSireneFout2Rel6 = "Défaut sirene 2 : carte relais 6";
                    txtSireneFout3Rel6 = "Défaut sirene 3 : carte relais 6";
                    txtSireneFout4Rel6 = "Défaut sirene 4 : carte relais 6";
                    txtSireneFout5Rel6 = "Défaut sirene 5 : carte relais 6";
                    txtSireneFout6Rel6 = "Défaut sirene 6 : carte relais 6";
                    txtSireneFout7Rel6 = "Défaut sirene 7 : carte relais 6";
                    txtSireneFout8Rel6 = "Défaut sirene 8 : carte relais 6";
                    txtSireneFout9Rel6 = "Défaut sirene 9 : carte relais 6";
                    txtSireneFout10Rel6 = "Défaut sirene 10 : carte relais 6";
                    txtSireneFout11Rel6 = "Défaut sirene 11 : carte relais 6";
                    txtSireneFout12Rel6 = "Défaut sirene 12 : carte relais 6";
                    txtSireneFout13Rel6 = "Défaut sirene 13 : carte relais 6";
                    txtSireneFout14Rel6 = "Défaut sirene 14 : carte relais 6";
                    txtSireneFout15Rel6 = "Défaut sirene 15 : carte relais 6";
                    txtSireneFout16Rel6 = "Défaut sirene 16 : carte relais 6";
                    txtSireneFout1Rel7 = "Défaut sirene 1 : carte relais 7";
                    txtSireneFout2Rel7 = "Défaut sirene 2 : carte relais 7";
                    txtSireneFout3Rel7 = "Défaut sirene 3 : carte relais 7";
                    txtSireneFout4Rel7 = "Défaut sirene 4 : carte relais 7";
                    txtSireneFout5Rel7 = "Défaut sirene 5 : carte relais 7";
                    txtSireneFout6Rel7 = "Défaut sirene 6 : carte relais 7";
                    txtSireneFout7Rel7 = "Défaut sirene 7 : carte relais 7";
                    txtSireneFout8Rel7 = "Défaut sirene 8 : carte relais 7";
                    txtSireneFout9Rel7 = "Défaut sirene 9 : carte relais 7";
                    txtSireneFout10Rel7 = "Défaut sirene 10 : carte relais 7";
                    txtSireneFout11Rel7 = "Défaut sirene 11 : carte relais 7";
                    txtSireneFout12Rel7 = "Défaut sirene 12 : carte relais 7";
                    txtSireneFout13Rel7 = "Défaut sirene 13 : carte relais 7";
                    txtSireneFout14Rel7 = "Défaut sirene 14 : carte relais 7";
                    txtSireneFout15Rel7 = "Défaut sirene 15 : carte relais 7";
                    txtSireneFout16Rel7 = "Défaut sirene 16 : carte relais 7";
                    txtSireneFout1Rel8 = "Défaut sirene 1 : carte relais 8";
                    txtSireneFout2Rel8 = "Défaut sirene 2 : carte relais 8";
                    txtSireneFout3Rel8 = "Défaut sirene 3 : carte relais 8";
                    txtSireneFout4Rel8 = "Défaut sirene 4 : carte relais 8";
                    txtSireneFout5Rel8 = "Défaut sirene 5 : carte relais 8";
                    txtSireneFout6Rel8 = "Défaut sirene 6 : carte relais 8";
                    txtSireneFout7Rel8 = "Défaut sirene 7 : carte relais 8";
                    txtSireneFout8Rel8 = "Défaut sirene 8 : carte relais 8";
                    txtSireneFout9Rel8 = "Défaut sirene 9 : carte relais 8";
                    txtSireneFout10Rel8 = "Défaut sirene 10 : carte relais 8";
                    txtSireneFout11Rel8 = "Défaut sirene 11 : carte relais 8";
                    txtSireneFout12Rel8 = "Défaut sirene 12 : carte relais 8";
                    txtSireneFout13Rel8 = "Défaut sirene 13 : carte relais 8";
                    txtSireneFout14Rel8 = "Défaut sirene 14 : carte relais 8";
                    txtSireneFout15Rel8 = "Défaut sirene 15 : carte relais 8";
                    txtSireneFout16Rel8 = "Défaut sirene 16 : carte relais 8";
                    txtCalibratieTouchScreen = "Calibration de L'ecrom tactile";
                    txtBedrijfsinstellingenTerugPlaatsen = "Bedrijfsinstellingen terug geplaatst";
                    txtCalibratieZone1 = "Calibration zone 1";
                    txtCalibratieZone2 = "Calibration zone 2";
                    txtCalibratieZone3 = "Calibration zone 3";
                    txtCalibratieZone4 = "Calibration zone 4";
                    txtCalibratieZone5 = "Calibration zone 5";
                    txtCalibratieZone6 = "Calibration zone 6";
                    txtCalibratieZone7 = "Calibration zone 7";
                    txtCalibratieZone8 = "Calibration zone 8";
                    txtResetCalibratieZone1 = "Reset Calibration zone 1";
                    txtResetCalibratieZone2 = "Reset Calibration zone 2";
                    txtResetCalibratieZone3 = "Reset Calibration zone 3";
                    txtResetCalibratieZone4 = "Reset Calibration zone 4";
                    txtResetCalibratieZone5 = "Reset Calibration zone 5";
                    txtResetCalibratieZone6 = "Reset Calibration zone 6";
                    txtResetCalibratieZone7 = "Reset Calibration zone 7";
                    txtResetCalibratieZone8 = "Reset Calibration zone 8";
                    txt230Vhersteld = "230V rètablit";
                    txtExtVoedingsFout = "Défaut d'alimentation externe";
                    txtExtVoedingsFoutHersteld = "Défaut d'alimentation externe rètablit";
                    txtNoodstopIngedrukt = "Arrêt d'urgence enfoncé";
                    txtNoodstopHersteld = "Arrêt d'urgence rètablit";
                    txtlogsOntvangen = "journal reçu";
                    txtAlarmOp = "Alarme à :";
                    txtNaar = " à : ";
                    txt230Vweg="230V déchu";
                    txtGeenDetectie = "PLUS DE DETECTION!";
                    txtDetectieTerug = "DETECTION RETABLIE!";
                    txtLageBatSpanning = "Tension Bat. faible";
                    txtGas = "Gaz";
                    break;
                case 2:
                    txtexportCSV = "Export to CSV";
                    txtexportTXT = "Export to txt";
                    txttijd = "Time";
                    txtdatum = "Date";
                    txtlog = "Log";
                    txtextra = "Additional";
                    txtopvragenMis = "Request fails";
                    txtexeption = "This file is in use by another program.";
                    txtwarning = "Warning";
                    txtOpvragenLogboek = "Retrieve log...";
                    txtOnbekend = "Unknown";
                    txtGeenInfo = "No info";
                    txtEersteOpstart = "Initial startup";
                    txtReset = "Reset";
                    txtStilte = "Stilence";
                    txtOpvragenConfiguratie = "Retrieve configuration";
                    txtConfiguratieOntvangen = "configuration received";
                    txtZone1Uitdienst = "Zone 1: Out of service";
                    txtZone2Uitdienst = "Zone 2: Out of service";
                    txtZone3Uitdienst = "Zone 3: Out of service";
                    txtZone4Uitdienst = "Zone 4: Out of service";
                    txtZone5Uitdienst = "Zone 5: Out of service";
                    txtZone6Uitdienst = "Zone 6: Out of service";
                    txtZone7Uitdienst = "Zone 7: Out of service";
                    txtZone8Uitdienst = "Zone 8: Out of service";
                    txtZone1Indienst = "Zone 1: in service";
                    txtZone2Indienst = "Zone 2: in service";
                    txtZone3Indienst = "Zone 3: in service";
                    txtZone4Indienst = "Zone 4: in service";
                    txtZone5Indienst = "Zone 5: in service";
                    txtZone6Indienst = "Zone 6: in service";
                    txtZone7Indienst = "Zone 7: in service";
                    txtZone8Indienst = "Zone 8: in service";
                    txtZone1Intest = "Zone 1: in test";
                    txtZone2Intest = "Zone 2: in test";
                    txtZone3Intest = "Zone 3: in test";
                    txtZone4Intest = "Zone 4: in test";
                    txtZone5Intest = "Zone 5: in test";
                    txtZone6Intest = "Zone 6: in test";
                    txtZone7Intest = "Zone 7: in test";
                    txtZone8Intest = "Zone 8: in test";
                    txtZone1UitTest = "Zone 1: Out test";
                    txtZone2UitTest = "Zone 2: Out test";
                    txtZone3UitTest = "Zone 3: Out test";
                    txtZone4UitTest = "Zone 4: Out test";
                    txtZone5UitTest = "Zone 5: Out test";
                    txtZone6UitTest = "Zone 6: out test";
                    txtZone7UitTest = "Zone 7: out test";
                    txtZone8UitTest = "Zone 8: Out test";
                    txtZone1A1 = "Zone 1: alarm level 1";
                    txtZone1A2 = "Zone 1: alarm level 2";
                    txtZone1A3 = "Zone 1: alarm level 3";
                    txtZone1A4 = "Zone 1: alarm level 4";
                    txtZone1F = "Zone 1: Error";
                    txtZone2A1 = "Zone 2: alarm level 1";
                    txtZone2A2 = "Zone 2: alarm level 2";
                    txtZone2A3 = "Zone 2: alarm level 3";
                    txtZone2A4 = "Zone 2: alarm level 4";
                    txtZone2F = "Zone 2: Error";
                    txtZone3A1 = "Zone 3: alarm level 1";
                    txtZone3A2 = "Zone 3: alarm level 2";
                    txtZone3A3 = "Zone 3: alarm level 3";
                    txtZone3A4 = "Zone 3: alarm level 4";
                    txtZone3F = "Zone 3: Error";
                    txtZone4A1 = "Zone 4: alarm level 1";
                    txtZone4A2 = "Zone 4: alarm level 2";
                    txtZone4A3 = "Zone 4: alarm level 3";
                    txtZone4A4 = "Zone 4: alarm level 4";
                    txtZone4F = "Zone 4: Error";
                    txtZone5A1 = "Zone 5: alarm level 1";
                    txtZone5A2 = "Zone 5: alarm level 2";
                    txtZone5A3 = "Zone 5: alarm level 3";
                    txtZone5A4 = "Zone 5: alarm level 4";
                    txtZone5F = "Zone 5: Error";
                    txtZone6A1 = "Zone 6: alarm level 1";
                    txtZone6A2 = "Zone 6: alarm level 2";
                    txtZone6A3 = "Zone 6: alarm level 3";
                    txtZone6A4 = "Zone 6: alarm level 4";
                    txtZone6F = "Zone 6: Error";
                    txtZone7A1 = "Zone 7: alarm level 1";
                    txtZone7A2 = "Zone 7: alarm level 2";
                    txtZone7A3 = "Zone 7: alarm level 3";
                    txtZone7A4 = "Zone 7: alarm level 4";
                    txtZone7F = "Zone 7: Error";
                    txtZone8A1 = "Zone 8: alarm level 1";
                    txtZone8A2 = "Zone 8: alarm level 2";
                    txtZone8A3 = "Zone 8: alarm level 3";
                    txtZone8A4 = "Zone 8: alarm level 4";
                    txtZone8F = "Zone 8: Error";
                    txtFatalaBatFout = "Fatal battery failure";
                    txtRiFout = "internal resistance error";
                    txtOpgestart = "Started";
                    txtTijdAangepast = "Time changed";
                    txtDatumAangepast = "Date changet";
                    txtBatterijFout = "battery fault";
                    txtVoedingsfout = "230V Error";
                    txtStoringRelaisKaart1 = "Failure : relay card 1";
                    txtStoringRelaisKaart2 = "Failure : relay card  2";
                    txtStoringRelaisKaart3 = "Failure : relay card 3";
                    txtStoringRelaisKaart4 = "Failure : relay card 4";
                    txtStoringRelaisKaart5 = "Failure : relay card 5";
                    txtStoringRelaisKaart6 = "Failure : relay card 6";
                    txtStoringRelaisKaart7 = "Failure : relay card 7";
                    txtStoringRelaisKaart8 = "Failure : relay card 8";
                    txtSireneFout1Rel1 = "Siren error 1 : relay card 1";
                    txtSireneFout2Rel1 = "Siren error 2 : relay card 1";
                    txtSireneFout3Rel1 = "Siren error 3 : relay card 1";
                    txtSireneFout4Rel1 = "Siren error 4 : relay card 1";
                    txtSireneFout5Rel1 = "Siren error 5 : relay card 1";
                    txtSireneFout6Rel1 = "Siren error 6 : relay card 1";
                    txtSireneFout7Rel1 = "Siren error 7 : relay card 1";
                    txtSireneFout8Rel1 = "Siren error 8 : relay card 1";
                    txtSireneFout9Rel1 = "Siren error 9 : relay card 1";
                    txtSireneFout10Rel1 = "Siren error 10 : relay card 1";
                    txtSireneFout11Rel1 = "Siren error 11 : relay card 1";
                    txtSireneFout12Rel1 = "Siren error 12 : relay card 1";
                    txtSireneFout13Rel1 = "Siren error 13 : relay card 1";
                    txtSireneFout14Rel1 = "Siren error 14 : relay card 1";
                    txtSireneFout15Rel1 = "Siren error 15 : relay card 1";
                    txtSireneFout16Rel1 = "Siren error 16 : relay card 1";
                    txtSireneFout1Rel2 = "Siren error 1 : relay card 2";
                    txtSireneFout2Rel2 = "Siren error 2 : relay card 2";
                    txtSireneFout3Rel2 = "Siren error 3 : relay card 2";
                    txtSireneFout4Rel2 = "Siren error 4 : relay card 2";
                    txtSireneFout5Rel2 = "Siren error 5 : relay card 2";
                    txtSireneFout6Rel2 = "Siren error 6 : relay card 2";
                    txtSireneFout7Rel2 = "Siren error 7 : relay card 2";
                    txtSireneFout8Rel2 = "Siren error 8 : relay card 2";
                    txtSireneFout9Rel2 = "Siren error 9 : relay card 2";
                    txtSireneFout10Rel2 = "Siren error 10 : relay card 2";
                    txtSireneFout11Rel2 = "Siren error 11 : relay card 2";
                    txtSireneFout12Rel2 = "Siren error 12 : relay card 2";
                    txtSireneFout13Rel2 = "Siren error 13 : relay card 2";
                    txtSireneFout14Rel2 = "Siren error 14 : relay card 2";
                    txtSireneFout15Rel2 = "Siren error 15 : relay card 2";
                    txtSireneFout16Rel2 = "Siren error 16 : relay card 2";
                    txtSireneFout1Rel3 = "Siren error 1 : relay card 3";
                    txtSireneFout2Rel3 = "Siren error 2 : relay card 3";
                    txtSireneFout3Rel3 = "Siren error 3 : relay card 3";
                    txtSireneFout4Rel3 = "Siren error 4 : relay card 3";
                    txtSireneFout5Rel3 = "Siren error 5 : relay card 3";
                    txtSireneFout6Rel3 = "Siren error 6 : relay card 3";
                    txtSireneFout7Rel3 = "Siren error 7 : relay card 3";
                    txtSireneFout8Rel3 = "Siren error 8 : relay card 3";
                    txtSireneFout9Rel3 = "Siren error 9 : relay card 3";
                    txtSireneFout10Rel3 = "Siren error 10 : relay card 3";
                    txtSireneFout11Rel3 = "Siren error 11 : relay card 3";
                    txtSireneFout12Rel3 = "Siren error 12 : relay card 3";
                    txtSireneFout13Rel3 = "Siren error 13 : relay card 3";
                    txtSireneFout14Rel3 = "Siren error 14 : relay card 3";
                    txtSireneFout15Rel3 = "Siren error 15 : relay card 3";
                    txtSireneFout16Rel3 = "Siren error 16 : relay card 3";
                    txtSireneFout1Rel4 = "Siren error 1 : relay card 4";
                    txtSireneFout2Rel4 = "Siren error 2 : relay card 4";
                    txtSireneFout3Rel4 = "Siren error 3 : relay card 4";
                    txtSireneFout4Rel4 = "Siren error 4 : relay card 4";
                    txtSireneFout5Rel4 = "Siren error 5 : relay card 4";
                    txtSireneFout6Rel4 = "Siren error 6 : relay card 4";
                    txtSireneFout7Rel4 = "Siren error 7 : relay card 4";
                    txtSireneFout8Rel4 = "Siren error 8 : relay card 4";
                    txtSireneFout9Rel4 = "Siren error 9 : relay card 4";
                    txtSireneFout10Rel4 = "Siren error 10 : relay card 4";
                    txtSireneFout11Rel4 = "Siren error 11 : relay card 4";
                    txtSireneFout12Rel4 = "Siren error 12 : relay card 4";
                    txtSireneFout13Rel4 = "Siren error 13 : relay card 4";
                    txtSireneFout14Rel4 = "Siren error 14 : relay card 4";
                    txtSireneFout15Rel4 = "Siren error 15 : relay card 4";
                    txtSireneFout16Rel4 = "Siren error 16 : relay card 4";
                    txtSireneFout1Rel5 = "Siren error 1 : relay card 5";
                    txtSireneFout2Rel5 = "Siren error 2 : relay card 5";
                    txtSireneFout3Rel5 = "Siren error 3 : relay card 5";
                    txtSireneFout4Rel5 = "Siren error 4 : relay card 5";
                    txtSireneFout5Rel5 = "Siren error 5 : relay card 5";
                    txtSireneFout6Rel5 = "Siren error 6 : relay card 5";
                    txtSireneFout7Rel5 = "Siren error 7 : relay card 5";
                    txtSireneFout8Rel5 = "Siren error 8 : relay card 5";
                    txtSireneFout9Rel5 = "Siren error 9 : relay card 5";
                    txtSireneFout10Rel5 = "Siren error 10 : relay card 5";
                    txtSireneFout11Rel5 = "Siren error 11 : relay card 5";
                    txtSireneFout12Rel5 = "Siren error 12 : relay card 5";
                    txtSireneFout13Rel5 = "Siren error 13 : relay card 5";
                    txtSireneFout14Rel5 = "Siren error 14 : relay card 5";
                    txtSireneFout15Rel5 = "Siren error 15 : relay card 5";
                    txtSireneFout16Rel5 = "Siren error 16 : relay card 5";
                    txtSireneFout1Rel6 = "Siren error1 : relay card 6";
                    txtSireneFout2Rel6 = "Siren error 2 : relay card 6";
                    txtSireneFout3Rel6 = "Siren error 3 : relay card 6";
                    txtSireneFout4Rel6 = "Siren error 4 : relay card 6";
                    txtSireneFout5Rel6 = "Siren error 5 : relay card 6";
                    txtSireneFout6Rel6 = "Siren error 6 : relay card 6";
                    txtSireneFout7Rel6 = "Siren error 7 : relay card 6";
                    txtSireneFout8Rel6 = "Siren error 8 : relay card 6";
                    txtSireneFout9Rel6 = "Siren error 9 : relay card 6";
                    txtSireneFout10Rel6 = "Siren error 10 : relay card 6";
                    txtSireneFout11Rel6 = "Siren error 11 : relay card 6";
                    txtSireneFout12Rel6 = "Siren error 12 : relay card 6";
                    txtSireneFout13Rel6 = "Siren error 13 : relay card 6";
                    txtSireneFout14Rel6 = "Siren error 14 : relay card 6";
                    txtSireneFout15Rel6 = "Siren error 15 : relay card 6";
                    txtSireneFout16Rel6 = "Siren error 16 : relay card 6";
                    txtSireneFout1Rel7 = "Siren error 1 : relay card 7";
                    txtSireneFout2Rel7 = "Siren error 2 : relay card 7";
                    txtSireneFout3Rel7 = "Siren error 3 : relay card 7";
                    txtSireneFout4Rel7 = "Siren error 4 : relay card 7";
                    txtSireneFout5Rel7 = "Siren error 5 : relay card 7";
                    txtSireneFout6Rel7 = "Siren error 6 : relay card 7";
                    txtSireneFout7Rel7 = "Siren error 7 : relay card 7";
                    txtSireneFout8Rel7 = "Siren error 8 : relay card 7";
                    txtSireneFout9Rel7 = "Siren error 9 : relay card 7";
                    txtSireneFout10Rel7 = "Siren errort 10 : relay card 7";
                    txtSireneFout11Rel7 = "Siren error 11 : relay card 7";
                    txtSireneFout12Rel7 = "Siren error 12 : relay card 7";
                    txtSireneFout13Rel7 = "Siren error 13 : relay card 7";
                    txtSireneFout14Rel7 = "Siren error 14 : relay card 7";
                    txtSireneFout15Rel7 = "Siren error 15 : relay card 7";
                    txtSireneFout16Rel7 = "Siren error 16 : relay card 7";
                    txtSireneFout1Rel8 = "Siren error1 : relay card 8";
                    txtSireneFout2Rel8 = "Siren error 2 : relay card 8";
                    txtSireneFout3Rel8 = "Siren error 3 : relay card 8";
                    txtSireneFout4Rel8 = "Siren error 4 : relay card 8";
                    txtSireneFout5Rel8 = "Siren error 5 : relay card 8";
                    txtSireneFout6Rel8 = "Siren error 6 : relay card 8";
                    txtSireneFout7Rel8 = "Siren error 7 : relay card 8";
                    txtSireneFout8Rel8 = "Siren error 8 : relay card 8";
                    txtSireneFout9Rel8 = "Siren error 9 : relay card 8";
                    txtSireneFout10Rel8 = "Siren error 10 : relay card 8";
                    txtSireneFout11Rel8 = "Siren error 11 : relay card 8";
                    txtSireneFout12Rel8 = "Siren error 12 : relay card 8";
                    txtSireneFout13Rel8 = "Siren error 13 : relay card 8";
                    txtSireneFout14Rel8 = "Siren error 14 : relay card 8";
                    txtSireneFout15Rel8 = "Siren error 15 : relay card 8";
                    txtSireneFout16Rel8 = "Siren error 16 : relay card 8";
                    txtCalibratieTouchScreen = "Touch-screen calibration";
                    txtBedrijfsinstellingenTerugPlaatsen = "business settings replaced";
                    txtCalibratieZone1 = "Calibration zone 1";
                    txtCalibratieZone2 = "Calibration zone 2";
                    txtCalibratieZone3 = "Calibration zone 3";
                    txtCalibratieZone4 = "Calibration zone 4";
                    txtCalibratieZone5 = "Calibration zone 5";
                    txtCalibratieZone6 = "Calibration zone 6";
                    txtCalibratieZone7 = "Calibration zone 7";
                    txtCalibratieZone8 = "Calibration zone 8";
                    txtResetCalibratieZone1 = "Reset Calibration zone 1";
                    txtResetCalibratieZone2 = "Reset Calibration zone 2";
                    txtResetCalibratieZone3 = "Reset Calibration zone 3";
                    txtResetCalibratieZone4 = "Reset Calibration zone 4";
                    txtResetCalibratieZone5 = "Reset Calibration zone 5";
                    txtResetCalibratieZone6 = "Reset Calibration zone 6";
                    txtResetCalibratieZone7 = "Reset Calibration zone 7";
                    txtResetCalibratieZone8 = "Reset Calibration zone 8";
                    txt230Vhersteld = "230V restored";
                    txtExtVoedingsFout = "Externe supply failure";
                    txtExtVoedingsFoutHersteld = "external supply restored";
                    txtNoodstopIngedrukt = "Emergency stop pressed";
                    txtNoodstopHersteld = "Emergency stop restored";
                    txtlogsOntvangen = "log received";
                    txtAlarmOp = "Alarm at :";
                    txtNaar = " to : ";
                    txt230Vweg="230V dropped";
                    txtGeenDetectie = "NO DETECTION!";
                    txtDetectieTerug = "DETECTION BACK!";
                    txtLageBatSpanning = "Low battery";
                    txtGas = "Gas";
                    break;
            }
            
            this.timer.Interval = 100;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            Protocol.SerialPort_Logboek += new Protocol.LogboekEventHandler(this.protocol_SerialPort_Logboek);
            
            ToolStripButton exportCSV = new ToolStripButton(PCconfig_MD748.Properties.Resources.csv3);
            exportCSV.Click += new EventHandler(this.toolstripCSV_Click);
            exportCSV.ToolTipText = txtexportCSV;
            this.toolStrip1.Items.Add((ToolStripItem)exportCSV);

            ToolStripButton exportTXT = new ToolStripButton(PCconfig_MD748.Properties.Resources.txt1);
            exportTXT.Click += new EventHandler(this.toolstripTXT_Click);
            exportTXT.ToolTipText = txtexportTXT;
            this.toolStrip1.Items.Add((ToolStripItem)exportTXT);

            ToolStripButton printTB = new ToolStripButton(PCconfig_MD748.Properties.Resources.print);
            printTB.Click += new EventHandler(this.toolstripPrint_Click);
            printTB.ToolTipText = txtprintTB;
            this.toolStrip1.Items.Add((ToolStripItem)printTB);

            ToolStripSeparator scheidingslijn = new ToolStripSeparator();
            this.toolStrip1.Items.Add((ToolStripItem)scheidingslijn);

            ToolStripLabel opvragenLogboek = new ToolStripLabel(txtOpvragenLogboek);
            this.toolStrip1.Items.Add((ToolStripItem)opvragenLogboek);

            this.toolStrip1.Items[0].Enabled = false;
            this.toolStrip1.Items[1].Enabled = false;
            this.toolStrip1.Items[2].Enabled = false;

            this.tb.Columns.Add(txtdatum);
            this.tb.Columns.Add(txttijd);
            this.tb.Columns.Add(txtlog);
            this.tb.Columns.Add(txtextra);

            this.tbReverse.Columns.Add(txtdatum);
            this.tbReverse.Columns.Add(txttijd);
            this.tbReverse.Columns.Add(txtlog);
            this.tbReverse.Columns.Add(txtextra);

            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 70;

            this.protocol.verzonden = true;
            this.protocol.AntwoordCounter = 0;
            this.protocol.ZendGetLog(protocol.MD748);
            this.timer.Start();

            form1.BWProcess.RunWorkerAsync();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (einde == true)
            {
                this.timer.Enabled = false;
                for (int i = 0; i < protocol.MD748.logboek.Count; i++)
                {
                    DataRow row = tb.NewRow();
                    string[] code = new string[2];
                    code = getCode(this.protocol.MD748.logboek[i].code, this.protocol.MD748.logboek[i].value1, this.protocol.MD748.logboek[i].value2, this.protocol.MD748.logboek[i].value3, this.protocol.MD748.logboek[i].value4);

                    if (((this.protocol.MD748.logboek[i].jaar == 0)))
                    {
                        this.dt = new DateTime(2013, 1, 1, this.protocol.MD748.logboek[i].uur, this.protocol.MD748.logboek[i].minuten, this.protocol.MD748.logboek[i].seconden);
                    }
                    else
                    {
                        this.dt = new DateTime(this.protocol.MD748.logboek[i].jaar, this.protocol.MD748.logboek[i].maand, this.protocol.MD748.logboek[i].dag, this.protocol.MD748.logboek[i].uur, this.protocol.MD748.logboek[i].minuten, this.protocol.MD748.logboek[i].seconden);
                    }

                    row[txtlog] = code[0];
                    row[txttijd] = string.Format("{0:HH:mm:ss}", dt);
                    row[txtdatum] = string.Format("{0:d/M/yyyy}", dt);
                    row[txtextra] = code[1];

                    if (!((i > 0) & (protocol.MD748.logboek[i].code == 0)))
                    {
                        tb.Rows.Add(row);
                    }
                }
                this.toolStrip1.Items[4].Text = txtlogsOntvangen;

                for (int i = tb.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = this.tbReverse.NewRow();
                    row[txtlog] = this.tb.Rows[i][txtlog].ToString();
                    row[txttijd] = this.tb.Rows[i][txttijd].ToString();
                    row[txtdatum] = this.tb.Rows[i][txtdatum].ToString();
                    row[txtextra] = this.tb.Rows[i][txtextra].ToString();
                    tbReverse.Rows.Add(row);
                }

                this.einde = false;
                form1.BWProcess.CancelAsync();
                form1.BWProcess.Dispose();
                this.dataGridView1.DataSource = tbReverse;
                this.setRowNumber(this.dataGridView1);
                this.toolStrip1.Items[0].Enabled = true;
                this.toolStrip1.Items[1].Enabled = true;
                this.toolStrip1.Items[2].Enabled = true;
            }
        }

        private void protocol_SerialPort_Logboek(object sender, LogboekEventArgs e)
        {
            if (!e.laatsteLog)
            {
                protocol.MD748.logboek.AddRange(e.log);
                logCounter++;
                protocol.ZendAckLog(82, logCounter);
                this.protocol.verzonden = true;
                this.protocol.AntwoordCounter = 0;
            }
            else
            {
                this.protocol.verzonden = false;
                this.protocol.AntwoordCounter = 0;
                logCounter = 0;
                einde = true;
            }
        }

        private string[] getCode(int code, int value1, int value2, int value3, int value4)
        {
            string[] eventopschrift = new string[] { txtOnbekend, txtGeenInfo };

            switch (code)
            {
                case 0:
                    eventopschrift[0] = txtEersteOpstart;
                    eventopschrift[1] = "";
                    break;
                case 1:
                    eventopschrift[0] = txtReset;
                    eventopschrift[1] = "";
                    break;
                case 2:
                    eventopschrift[0] = txtStilte;
                    eventopschrift[1] = "";
                    break;
                case 3:
                    eventopschrift[0] = txtOpvragenConfiguratie;
                    eventopschrift[1] = "";
                    break;
                case 4:
                    eventopschrift[0] = txtConfiguratieOntvangen;
                    eventopschrift[1] = "";
                    break;
                case 5:
                    eventopschrift[0] = txtZone1Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 6:
                    eventopschrift[0] = txtZone2Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 7:
                    eventopschrift[0] = txtZone3Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 8:
                    eventopschrift[0] = txtZone4Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 9:
                    eventopschrift[0] = txtZone5Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 10:
                    eventopschrift[0] = txtZone6Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 11:
                    eventopschrift[0] = txtZone7Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 12:
                    eventopschrift[0] = txtZone8Uitdienst;
                    eventopschrift[1] = "";
                    break;
                case 13:
                    eventopschrift[0] = txtZone1Indienst;
                    eventopschrift[1] = "";
                    break;
                case 14:
                    eventopschrift[0] = txt230Vweg;
                    eventopschrift[1] = "";
                    break;
                case 16:
                    eventopschrift[0] = txtZone2Indienst;
                    eventopschrift[1] = "";
                    break;
                case 17:
                    eventopschrift[0] = txtZone3Indienst;
                    eventopschrift[1] = "";
                    break;
                case 18:
                    eventopschrift[0] = txtZone4Indienst;
                    eventopschrift[1] = "";
                    break;
                case 19:
                    eventopschrift[0] = txtZone5Indienst;
                    eventopschrift[1] = "";
                    break;
                case 20:
                    eventopschrift[0] = txtZone6Indienst;
                    eventopschrift[1] = "";
                    break;
                case 21:
                    eventopschrift[0] = txtZone7Indienst;
                    eventopschrift[1] = "";
                    break;
                case 22:
                    eventopschrift[0] = txtZone8Indienst;
                    eventopschrift[1] = "";
                    break;
                case 23:
                    eventopschrift[0] = txtZone1Intest;
                    eventopschrift[1] = "";
                    break;
                case 24:
                    eventopschrift[0] = txtZone2Intest;
                    eventopschrift[1] = "";
                    break;
                case 25:
                    eventopschrift[0] = txtZone3Intest;
                    eventopschrift[1] = "";
                    break;
                case 26:
                    eventopschrift[0] = txtZone4Intest;
                    eventopschrift[1] = "";
                    break;
                case 27:
                    eventopschrift[0] = txtZone5Intest;
                    eventopschrift[1] = "";
                    break;
                case 28:
                    eventopschrift[0] = txtZone6Intest;
                    eventopschrift[1] = "";
                    break;
                case 29:
                    eventopschrift[0] = txtZone7Intest;
                    eventopschrift[1] = "";
                    break;
                case 30:
                    eventopschrift[0] = txtZone8Intest;
                    eventopschrift[1] = "";
                    break;
                case 33:
                    eventopschrift[0] = txtZone1UitTest;
                    eventopschrift[1] = "";
                    break;
                case 34:
                    eventopschrift[0] = txtZone2UitTest;
                    eventopschrift[1] = "";
                    break;
                case 35:
                    eventopschrift[0] = txtZone3UitTest;
                    eventopschrift[1] = "";
                    break;
                case 36:
                    eventopschrift[0] = txtZone4UitTest;
                    eventopschrift[1] = "";
                    break;
                case 37:
                    eventopschrift[0] = txtZone5UitTest;
                    eventopschrift[1] = "";
                    break;
                case 38:
                    eventopschrift[0] = txtZone6UitTest;
                    eventopschrift[1] = "";
                    break;
                case 39:
                    eventopschrift[0] = txtZone7UitTest;
                    eventopschrift[1] = "";
                    break;
                case 40:
                    eventopschrift[0] = txtZone8UitTest;
                    eventopschrift[1] = "";
                    break;
                case 41:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone1A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 42:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone1A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 43:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone1A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 44:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone1A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 45:
                    eventopschrift[0] = txtZone1F;
                    eventopschrift[1] = "";
                    break;
                case 48:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone2A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 49:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone2A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 50:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone2A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 51:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone2A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 52:
                    eventopschrift[0] = txtZone2F;
                    eventopschrift[1] = "";
                    break;
                case 53:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone3A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 54:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone3A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 55:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone3A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 56:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone3A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 57:
                    eventopschrift[0] = txtZone3F;
                    eventopschrift[1] = "";
                    break;
                case 58:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone4A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 59:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone4A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 60:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone4A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 61:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone4A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 64:
                    eventopschrift[0] = txtZone4F;
                    eventopschrift[1] = "";
                    break;
                case 65:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone5A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 66:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone5A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 67:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone5A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 68:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone5A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 69:
                    eventopschrift[0] = txtZone5F;
                    eventopschrift[1] = "";
                    break;
                case 70:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone6A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 71:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone6A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 72:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone6A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 73:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone6A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 74:
                    eventopschrift[0] = txtZone6F;
                    eventopschrift[1] = "";
                    break;
                case 75:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone7A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 76:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone7A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 77:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone7A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 80:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone7A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 81:
                    eventopschrift[0] = txtZone7F;
                    eventopschrift[1] = "";
                    break;
                case 82:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone8A1;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 83:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone8A2;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 84:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone8A3;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 85:
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    eventopschrift[0] = txtZone8A4;
                    eventopschrift[1] = txtAlarmOp + ((value1 + (value2 << 8))).ToString() + txtEenheid;
                    break;
                case 86:
                    eventopschrift[0] = txtZone8F;
                    eventopschrift[1] = "";
                    break;
                case 87:
                    eventopschrift[0] = txtFatalaBatFout;
                    eventopschrift[1] = "";
                    break;
                case 88:
                    eventopschrift[0] = txtRiFout;
                    eventopschrift[1] = "";
                    break;
                case 89:
                    eventopschrift[0] = txtOpgestart;
                    eventopschrift[1] = "";
                    break;
                case 90:
                    eventopschrift[0] = txtTijdAangepast;
                    eventopschrift[1] = txtNaar + value1.ToString() + ":" + value2.ToString() + ":" + value3.ToString();
                    break;
                case 91:
                    eventopschrift[0] = txtDatumAangepast;
                    eventopschrift[1] = txtNaar + value1.ToString() + "/" + value2.ToString() + "/" + (value3 + (value4 << 8));
                    break;
                case 92:
                    eventopschrift[0] = txtBatterijFout;
                    eventopschrift[1] = "";
                    break;
                case 93:
                    eventopschrift[0] = txtVoedingsfout;
                    eventopschrift[1] = "";
                    break;
                case 94:
                    eventopschrift[0] = txtStoringRelaisKaart1;
                    eventopschrift[1] = "";
                    break;
                case 95:
                    eventopschrift[0] = txtStoringRelaisKaart2;
                    eventopschrift[1] = "";
                    break;
                case 96:
                    eventopschrift[0] = txtStoringRelaisKaart3;
                    eventopschrift[1] = "";
                    break;
                case 97:
                    eventopschrift[0] = txtStoringRelaisKaart4;
                    eventopschrift[1] = "";
                    break;
                case 98:
                    eventopschrift[0] = txtStoringRelaisKaart5;
                    eventopschrift[1] = "";
                    break;
                case 99:
                    eventopschrift[0] = txtStoringRelaisKaart6;
                    eventopschrift[1] = "";
                    break;
                case 100:
                    eventopschrift[0] = txtStoringRelaisKaart7;
                    eventopschrift[1] = "";
                    break;
                case 101:
                    eventopschrift[0] = txtStoringRelaisKaart8;
                    eventopschrift[1] = "";
                    break;
                case 102:
                    eventopschrift[0] = txtSireneFout1Rel1;
                    eventopschrift[1] = "";
                    break;
                case 103:
                    eventopschrift[0] = txtSireneFout2Rel1;
                    eventopschrift[1] = "";
                    break;
                case 104:
                    eventopschrift[0] = txtSireneFout3Rel1;
                    eventopschrift[1] = "";
                    break;
                case 105:
                    eventopschrift[0] = txtSireneFout4Rel1;
                    eventopschrift[1] = "";
                    break;
                case 106:
                    eventopschrift[0] = txtSireneFout5Rel1;
                    eventopschrift[1] = "";
                    break;
                case 107:
                    eventopschrift[0] = txtSireneFout6Rel1;
                    eventopschrift[1] = "";
                    break;
                case 108:
                    eventopschrift[0] = txtSireneFout7Rel1;
                    eventopschrift[1] = "";
                    break;
                case 109:
                    eventopschrift[0] = txtSireneFout8Rel1;
                    eventopschrift[1] = "";
                    break;
                case 110:
                    eventopschrift[0] = txtSireneFout9Rel1;
                    eventopschrift[1] = "";
                    break;
                case 111:
                    eventopschrift[0] = txtSireneFout10Rel1;
                    eventopschrift[1] = "";
                    break;
                case 112:
                    eventopschrift[0] = txtSireneFout11Rel1;
                    eventopschrift[1] = "";
                    break;
                case 113:
                    eventopschrift[0] = txtSireneFout12Rel1;
                    eventopschrift[1] = "";
                    break;
                case 114:
                    eventopschrift[0] = txtSireneFout13Rel1;
                    eventopschrift[1] = "";
                    break;
                case 115:
                    eventopschrift[0] = txtSireneFout14Rel1;
                    eventopschrift[1] = "";
                    break;
                case 116:
                    eventopschrift[0] = txtSireneFout15Rel1;
                    eventopschrift[1] = "";
                    break;
                case 117:
                    eventopschrift[0] = txtSireneFout16Rel1;
                    eventopschrift[1] = "";
                    break;
                case 118:
                    eventopschrift[0] = txtSireneFout1Rel2;
                    eventopschrift[1] = "";
                    break;
                case 119:
                    eventopschrift[0] = txtSireneFout2Rel2;
                    eventopschrift[1] = "";
                    break;
                case 120:
                    eventopschrift[0] = txtSireneFout3Rel2;
                    eventopschrift[1] = "";
                    break;
                case 121:
                    eventopschrift[0] = txtSireneFout4Rel2;
                    eventopschrift[1] = "";
                    break;
                case 122:
                    eventopschrift[0] = txtSireneFout5Rel2;
                    eventopschrift[1] = "";
                    break;
                case 123:
                    eventopschrift[0] = txtSireneFout6Rel2;
                    eventopschrift[1] = "";
                    break;
                case 124:
                    eventopschrift[0] = txtSireneFout7Rel2;
                    eventopschrift[1] = "";
                    break;
                case 125:
                    eventopschrift[0] = txtSireneFout8Rel2;
                    eventopschrift[1] = "";
                    break;
                case 126:
                    eventopschrift[0] = txtSireneFout9Rel2;
                    eventopschrift[1] = "";
                    break;
                case 127:
                    eventopschrift[0] = txtSireneFout10Rel2;
                    eventopschrift[1] = "";
                    break;
                case 128:
                    eventopschrift[0] = txtSireneFout11Rel2;
                    eventopschrift[1] = "";
                    break;
                case 129:
                    eventopschrift[0] = txtSireneFout12Rel2;
                    eventopschrift[1] = "";
                    break;
                case 130:
                    eventopschrift[0] = txtSireneFout13Rel2;
                    eventopschrift[1] = "";
                    break;
                case 131:
                    eventopschrift[0] = txtSireneFout14Rel2;
                    eventopschrift[1] = "";
                    break;
                case 132:
                    eventopschrift[0] = txtSireneFout15Rel2;
                    eventopschrift[1] = "";
                    break;
                case 133:
                    eventopschrift[0] = txtSireneFout16Rel2;
                    eventopschrift[1] = "";
                    break;
                case 134:
                    eventopschrift[0] = txtSireneFout1Rel3;
                    eventopschrift[1] = "";
                    break;
                case 135:
                    eventopschrift[0] = txtSireneFout2Rel3;
                    eventopschrift[1] = "";
                    break;
                case 136:
                    eventopschrift[0] = txtSireneFout3Rel3;
                    eventopschrift[1] = "";
                    break;
                case 137:
                    eventopschrift[0] = txtSireneFout4Rel3;
                    eventopschrift[1] = "";
                    break;
                case 138:
                    eventopschrift[0] = txtSireneFout5Rel3;
                    eventopschrift[1] = "";
                    break;
                case 139:
                    eventopschrift[0] = txtSireneFout6Rel3;
                    eventopschrift[1] = "";
                    break;
                case 140:
                    eventopschrift[0] = txtSireneFout7Rel3;
                    eventopschrift[1] = "";
                    break;
                case 141:
                    eventopschrift[0] = txtSireneFout8Rel3;
                    eventopschrift[1] = "";
                    break;
                case 142:
                    eventopschrift[0] = txtSireneFout9Rel3;
                    eventopschrift[1] = "";
                    break;
                case 143:
                    eventopschrift[0] = txtSireneFout10Rel3;
                    eventopschrift[1] = "";
                    break;
                case 144:
                    eventopschrift[0] = txtSireneFout11Rel3;
                    eventopschrift[1] = "";
                    break;
                case 145:
                    eventopschrift[0] = txtSireneFout12Rel3;
                    eventopschrift[1] = "";
                    break;
                case 146:
                    eventopschrift[0] = txtSireneFout13Rel3;
                    eventopschrift[1] = "";
                    break;
                case 147:
                    eventopschrift[0] = txtSireneFout14Rel3;
                    eventopschrift[1] = "";
                    break;
                case 148:
                    eventopschrift[0] = txtSireneFout15Rel3;
                    eventopschrift[1] = "";
                    break;
                case 149:
                    eventopschrift[0] = txtSireneFout16Rel3;
                    eventopschrift[1] = "";
                    break;
                case 150:
                    eventopschrift[0] = txtSireneFout1Rel4;
                    eventopschrift[1] = "";
                    break;
                case 151:
                    eventopschrift[0] = txtSireneFout2Rel4;
                    eventopschrift[1] = "";
                    break;
                case 152:
                    eventopschrift[0] = txtSireneFout3Rel4;
                    eventopschrift[1] = "";
                    break;
                case 153:
                    eventopschrift[0] = txtSireneFout4Rel4;
                    eventopschrift[1] = "";
                    break;
                case 154:
                    eventopschrift[0] = txtSireneFout5Rel4;
                    eventopschrift[1] = "";
                    break;
                case 155:
                    eventopschrift[0] = txtSireneFout6Rel4;
                    eventopschrift[1] = "";
                    break;
                case 156:
                    eventopschrift[0] = txtSireneFout7Rel4;
                    eventopschrift[1] = "";
                    break;
                case 157:
                    eventopschrift[0] = txtSireneFout8Rel4;
                    eventopschrift[1] = "";
                    break;
                case 158:
                    eventopschrift[0] = txtSireneFout9Rel4;
                    eventopschrift[1] = "";
                    break;
                case 159:
                    eventopschrift[0] = txtSireneFout10Rel4;
                    eventopschrift[1] = "";
                    break;
                case 160:
                    eventopschrift[0] = txtSireneFout11Rel4;
                    eventopschrift[1] = "";
                    break;
                case 161:
                    eventopschrift[0] = txtSireneFout12Rel4;
                    eventopschrift[1] = "";
                    break;
                case 162:
                    eventopschrift[0] = txtSireneFout13Rel4;
                    eventopschrift[1] = "";
                    break;
                case 163:
                    eventopschrift[0] = txtSireneFout14Rel4;
                    eventopschrift[1] = "";
                    break;
                case 164:
                    eventopschrift[0] = txtSireneFout15Rel4;
                    eventopschrift[1] = "";
                    break;
                case 165:
                    eventopschrift[0] = txtSireneFout16Rel4;
                    eventopschrift[1] = "";
                    break;
                case 166:
                    eventopschrift[0] = txtSireneFout1Rel5;
                    eventopschrift[1] = "";
                    break;
                case 167:
                    eventopschrift[0] = txtSireneFout2Rel5;
                    eventopschrift[1] = "";
                    break;
                case 168:
                    eventopschrift[0] = txtSireneFout3Rel5;
                    eventopschrift[1] = "";
                    break;
                case 169:
                    eventopschrift[0] = txtSireneFout4Rel5;
                    eventopschrift[1] = "";
                    break;
                case 170:
                    eventopschrift[0] = txtSireneFout5Rel5;
                    eventopschrift[1] = "";
                    break;
                case 171:
                    eventopschrift[0] = txtSireneFout6Rel5;
                    eventopschrift[1] = "";
                    break;
                case 172:
                    eventopschrift[0] = txtSireneFout7Rel5;
                    eventopschrift[1] = "";
                    break;
                case 173:
                    eventopschrift[0] = txtSireneFout8Rel5;
                    eventopschrift[1] = "";
                    break;
                case 174:
                    eventopschrift[0] = txtSireneFout9Rel5;
                    eventopschrift[1] = "";
                    break;
                case 175:
                    eventopschrift[0] = txtSireneFout10Rel5;
                    eventopschrift[1] = "";
                    break;
                case 176:
                    eventopschrift[0] = txtSireneFout11Rel5;
                    eventopschrift[1] = "";
                    break;
                case 177:
                    eventopschrift[0] = txtSireneFout12Rel5;
                    eventopschrift[1] = "";
                    break;
                case 178:
                    eventopschrift[0] = txtSireneFout13Rel5;
                    eventopschrift[1] = "";
                    break;
                case 179:
                    eventopschrift[0] = txtSireneFout14Rel5;
                    eventopschrift[1] = "";
                    break;
                case 180:
                    eventopschrift[0] = txtSireneFout15Rel5;
                    eventopschrift[1] = "";
                    break;
                case 181:
                    eventopschrift[0] = txtSireneFout16Rel5;
                    eventopschrift[1] = "";
                    break;
                case 182:
                    eventopschrift[0] = txtSireneFout1Rel6;
                    eventopschrift[1] = "";
                    break;
                case 183:
                    eventopschrift[0] = txtSireneFout2Rel6;
                    eventopschrift[1] = "";
                    break;
                case 184:
                    eventopschrift[0] = txtSireneFout3Rel6;
                    eventopschrift[1] = "";
                    break;
                case 185:
                    eventopschrift[0] = txtSireneFout4Rel6;
                    eventopschrift[1] = "";
                    break;
                case 186:
                    eventopschrift[0] = txtSireneFout5Rel6;
                    eventopschrift[1] = "";
                    break;
                case 187:
                    eventopschrift[0] = txtSireneFout6Rel6;
                    eventopschrift[1] = "";
                    break;
                case 188:
                    eventopschrift[0] = txtSireneFout7Rel6;
                    eventopschrift[1] = "";
                    break;
                case 189:
                    eventopschrift[0] = txtSireneFout8Rel6;
                    eventopschrift[1] = "";
                    break;
                case 190:
                    eventopschrift[0] = txtSireneFout9Rel6;
                    eventopschrift[1] = "";
                    break;
                case 191:
                    eventopschrift[0] = txtSireneFout10Rel6;
                    eventopschrift[1] = "";
                    break;
                case 192:
                    eventopschrift[0] = txtSireneFout11Rel6;
                    eventopschrift[1] = "";
                    break;
                case 193:
                    eventopschrift[0] = txtSireneFout12Rel6;
                    eventopschrift[1] = "";
                    break;
                case 194:
                    eventopschrift[0] = txtSireneFout13Rel6;
                    eventopschrift[1] = "";
                    break;
                case 195:
                    eventopschrift[0] = txtSireneFout14Rel6;
                    eventopschrift[1] = "";
                    break;
                case 196:
                    eventopschrift[0] = txtSireneFout15Rel6;
                    eventopschrift[1] = "";
                    break;
                case 197:
                    eventopschrift[0] = txtSireneFout16Rel6;
                    eventopschrift[1] = "";
                    break;
                case 198:
                    eventopschrift[0] = txtSireneFout1Rel7;
                    eventopschrift[1] = "";
                    break;
                case 199:
                    eventopschrift[0] = txtSireneFout2Rel7;
                    eventopschrift[1] = "";
                    break;
                case 200:
                    eventopschrift[0] = txtSireneFout3Rel7;
                    eventopschrift[1] = "";
                    break;
                case 201:
                    eventopschrift[0] = txtSireneFout4Rel7;
                    eventopschrift[1] = "";
                    break;
                case 202:
                    eventopschrift[0] = txtSireneFout5Rel7;
                    eventopschrift[1] = "";
                    break;
                case 203:
                    eventopschrift[0] = txtSireneFout6Rel7;
                    eventopschrift[1] = "";
                    break;
                case 204:
                    eventopschrift[0] = txtSireneFout7Rel7;
                    eventopschrift[1] = "";
                    break;
                case 205:
                    eventopschrift[0] = txtSireneFout8Rel7;
                    eventopschrift[1] = "";
                    break;
                case 206:
                    eventopschrift[0] = txtSireneFout9Rel7;
                    eventopschrift[1] = "";
                    break;
                case 207:
                    eventopschrift[0] = txtSireneFout10Rel7;
                    eventopschrift[1] = "";
                    break;
                case 208:
                    eventopschrift[0] = txtSireneFout11Rel7;
                    eventopschrift[1] = "";
                    break;
                case 209:
                    eventopschrift[0] = txtSireneFout12Rel7;
                    eventopschrift[1] = "";
                    break;
                case 210:
                    eventopschrift[0] = txtSireneFout13Rel7;
                    eventopschrift[1] = "";
                    break;
                case 211:
                    eventopschrift[0] = txtSireneFout14Rel7;
                    eventopschrift[1] = "";
                    break;
                case 212:
                    eventopschrift[0] = txtSireneFout15Rel7;
                    eventopschrift[1] = "";
                    break;
                case 213:
                    eventopschrift[0] = txtSireneFout16Rel7;
                    eventopschrift[1] = "";
                    break;
                case 214:
                    eventopschrift[0] = txtSireneFout1Rel8;
                    eventopschrift[1] = "";
                    break;
                case 215:
                    eventopschrift[0] = txtSireneFout2Rel8;
                    eventopschrift[1] = "";
                    break;
                case 216:
                    eventopschrift[0] = txtSireneFout3Rel8;
                    eventopschrift[1] = "";
                    break;
                case 217:
                    eventopschrift[0] = txtSireneFout4Rel8;
                    eventopschrift[1] = "";
                    break;
                case 218:
                    eventopschrift[0] = txtSireneFout5Rel8;
                    eventopschrift[1] = "";
                    break;
                case 219:
                    eventopschrift[0] = txtSireneFout6Rel8;
                    eventopschrift[1] = "";
                    break;
                case 220:
                    eventopschrift[0] = txtSireneFout7Rel8;
                    eventopschrift[1] = "";
                    break;
                case 221:
                    eventopschrift[0] = txtSireneFout8Rel8;
                    eventopschrift[1] = "";
                    break;
                case 222:
                    eventopschrift[0] = txtSireneFout9Rel8;
                    eventopschrift[1] = "";
                    break;
                case 223:
                    eventopschrift[0] = txtSireneFout10Rel8;
                    eventopschrift[1] = "";
                    break;
                case 224:
                    eventopschrift[0] = txtSireneFout11Rel8;
                    eventopschrift[1] = "";
                    break;
                case 225:
                    eventopschrift[0] = txtSireneFout12Rel8;
                    eventopschrift[1] = "";
                    break;
                case 226:
                    eventopschrift[0] = txtSireneFout13Rel8;
                    eventopschrift[1] = "";
                    break;
                case 227:
                    eventopschrift[0] = txtSireneFout14Rel8;
                    eventopschrift[1] = "";
                    break;
                case 228:
                    eventopschrift[0] = txtSireneFout15Rel8;
                    eventopschrift[1] = "";
                    break;
                case 229:
                    eventopschrift[0] = txtSireneFout16Rel8;
                    eventopschrift[1] = "";
                    break;
                case 230:
                    eventopschrift[0] = txtCalibratieTouchScreen;
                    eventopschrift[1] = "";
                    break;
                case 231:
                    eventopschrift[0] = txtBedrijfsinstellingenTerugPlaatsen;
                    switch (value4)
                    {
                        case 1:
                            eventopschrift[1] = txtGas+" : A2";
                            break;
                        case 2:
                            eventopschrift[1] = "CO : A1";
                            break;
                        case 3:
                            eventopschrift[1] = txtGas+" : A2+0/1";
                            break;
                        case 4:
                            eventopschrift[1] = txtGas+" : A2 + F";
                            break;
                    }
                    break;
                case 232:
                    eventopschrift[0] = txtCalibratieZone1;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 233:
                    eventopschrift[0] = txtCalibratieZone2;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 234:
                    eventopschrift[0] = txtCalibratieZone3;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 235:
                    eventopschrift[0] = txtCalibratieZone4;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 236:
                    eventopschrift[0] = txtCalibratieZone5;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 237:
                    eventopschrift[0] = txtCalibratieZone6;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 238:
                    eventopschrift[0] = txtCalibratieZone7;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 239:
                    eventopschrift[0] = txtCalibratieZone8;
                    if (value4 == 1)
                    {
                        eventopschrift[1] = value1.ToString() + " LFL";
                    }
                    else
                    {
                        eventopschrift[1] = value1.ToString() + " PPM";
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            eventopschrift[1] = eventopschrift[1] + txtNaar + (value2 + (value3 << 8)).ToString() + " PPM";
                        }
                    }
                    break;
                case 240:
                    eventopschrift[0] = txtResetCalibratieZone1;
                    eventopschrift[1] = "";
                    break;
                case 241:
                    eventopschrift[0] = txtResetCalibratieZone2;
                    eventopschrift[1] = "";
                    break;
                case 242:
                    eventopschrift[0] = txtResetCalibratieZone3;
                    eventopschrift[1] = "";
                    break;
                case 243:
                    eventopschrift[0] = txtResetCalibratieZone4;
                    eventopschrift[1] = "";
                    break;
                case 244:
                    eventopschrift[0] = txtResetCalibratieZone5;
                    eventopschrift[1] = "";
                    break;
                case 245:
                    eventopschrift[0] = txtResetCalibratieZone6;
                    eventopschrift[1] = "";
                    break;
                case 246:
                    eventopschrift[0] = txtResetCalibratieZone7;
                    eventopschrift[1] = "";
                    break;
                case 247:
                    eventopschrift[0] = txtResetCalibratieZone8;
                    eventopschrift[1] = "";
                    break;
                case 248:
                    eventopschrift[0] = txt230Vhersteld;
                    eventopschrift[1] = "";
                    break;
                case 249:
                    eventopschrift[0] = txtExtVoedingsFout;
                    eventopschrift[1] = "";
                    break;
                case 250:
                    eventopschrift[0] = txtExtVoedingsFoutHersteld;
                    eventopschrift[1] = "";
                    break;
                case 251:
                    eventopschrift[0] = txtNoodstopIngedrukt;
                    eventopschrift[1] = "";
                    break;
                case 252:
                    eventopschrift[0] = txtNoodstopHersteld;
                    eventopschrift[1] = "";
                    break;
                case 253:
                    if (value1 == 0)
                    {
                        eventopschrift[0] =txtGeenDetectie;
                    }
                    else
                    {
                        eventopschrift[0] = txtDetectieTerug; 
                    }
                    eventopschrift[1] = "";
                    break;
                case 254:
                    eventopschrift[0] = txtLageBatSpanning;
                    eventopschrift[1] = "";
                    break;
            }
            return eventopschrift;
        }

        private void setRowNumber(DataGridView dgv)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                r.HeaderCell.Value = (r.Index + 1).ToString();
            }

            int count = this.dataGridView1.Columns.Count;
            for (int i = 0; i < count; i++)
            {
                DataGridViewColumn column = this.dataGridView1.Columns[i];
                column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                int width = column.Width;
                column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                width += 20;
                this.dataGridView1.Columns[i].Width = width;
            }
        }

        private void toolstripPrint_Click(object sender, EventArgs e)
        {
            PrintDialog dialoog = new PrintDialog();
            PrintDocument document = new PrintDocument();
            dialoog.Document = document;
            dialoog.AllowPrintToFile = false;
            if (dialoog.ShowDialog() == DialogResult.OK)
            {
                this.printRij = 0;
                document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
                document.Print();
            }
        }

        /// <summary>
        /// The log as the window shows it, newest first: the column names on every page, then one
        /// entry a line; printRij is the entry the next page starts with.
        /// </summary>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = this.dataGridView1.Font;
            StringFormat kolommen = new StringFormat();
            kolommen.SetTabStops(0f, new float[] { 90f, 70f, 250f });
            float top = e.MarginBounds.Top;
            e.Graphics.DrawString(string.Join("\t", txtdatum, txttijd, txtlog, txtextra), font, Brushes.Black, e.MarginBounds.Left, top, kolommen);
            for (top += 2 * font.Height; this.printRij < this.tbReverse.Rows.Count && top + font.Height <= e.MarginBounds.Bottom; top += font.Height)
            {
                e.Graphics.DrawString(string.Join("\t", this.tbReverse.Rows[this.printRij++].ItemArray), font, Brushes.Black, e.MarginBounds.Left, top, kolommen);
            }
            e.HasMorePages = this.printRij < this.tbReverse.Rows.Count;
        }

        private void toolstripTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "MD780 files (*.txt)|*.txt";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            String dt = "MD780_LogboekTXT";
            sfd.FileName = dt;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.tbReverse.WriteToTxt(sfd.FileName, this.protocol.MD748.Taal);
                }
                catch (Exception)
                {
                    MessageBox.Show(txtexeption, txtwarning, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void toolstripCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "MD780 files (*.csv)|*.csv";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            String dt = "MD780_LogboekCSV";
            sfd.FileName = dt;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.tbReverse.WriteToCsvFile(sfd.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(txtexeption, txtwarning, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void Form11_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Protocol.SerialPort_Logboek -= new Protocol.LogboekEventHandler(this.protocol_SerialPort_Logboek);
            form1.BWProcess.CancelAsync();
            form1.BWProcess.Dispose();
        }
    }
}
