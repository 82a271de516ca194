/*
 * Main window of a configuration tool that talks to a device over a serial port through one shared
 * Protocol object. Form1_Load reads the saved port name from the registry and builds the Design
 * helper (toolbars, status bar, texts) and the Protocol. It then creates the child forms, all
 * handed the same Protocol, and wires the toolbar click events and Protocol's static events to
 * handlers here. The loaded configuration lives in _Protocol.MD748, and configuratieAnwezig
 * records whether one is loaded. Boolean "Klik" flags stop a dialog or command from being started
 * twice and are cleared when that form is disposed or the command ends. Every handler assumes
 * Form1_Load has already run, because _Design, _Protocol and the forms are only created there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Resources;
using Microsoft.Win32;

using PcConfig;
using PCconfig_MD748.Properties;


namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {


        // VARIABLES
        #region Variables

        //CONTROLS
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Panel panel1;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBox1;

        //TIMERS
        System.Windows.Forms.Timer DetectieTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Polls once per second once Form1_Load sets its interval and starts it; the clean-install
        /// command stops it before sending.
        /// </summary>
        System.Windows.Forms.Timer CommunicatieTimer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer defferentThreadTimer = new System.Windows.Forms.Timer();

        //RICH TEXT BOX
        System.Drawing.Printing.PrintDocument docToPrint = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Empty means the configuration has no file name yet; every "new configuration" path and a
        /// cancelled overwrite reset it to empty.
        /// </summary>
        private string CurrentFile = "";
        private int PageNumber = 1;

        //operatie variabelen
        string toolstipname = "";
        string VersieCentrale = "";
        int CountPakketsConfig = 1;
        string NaamForm1 = "PC-config MD780";
        string processTekst = " ";


        //classes
        private Design _Design;
        /// <summary>
        /// Shared with every child form, so a configuration change made through one form is seen by
        /// all of them.
        /// </summary>
        private Protocol _Protocol;
        /// <summary>
        /// Template built by the Nieuw handlers; it is only read, to make a deep copy into
        /// _Protocol.MD748.
        /// </summary>
        private Protocol _StandaartProtocol;

        //forms
        Form2 InstellingForm;
        /// <summary>
        /// Each child form is created once in Form1_Load. The Settings and Dossier forms are
        /// rebuilt in their Disposed handlers, so the fields always hold a form that can be shown
        /// again.
        /// </summary>
        Form5 Analoog;
        Form3 Communicatie;
        Form4 DatumTijd;
        Form6 DetectorTest;
        Form7 InUitDienst;
        Form8 ProgressForm;
        Form9 Versie;
        Form10 License;
        Form11 Logboek;
        Form12 TaalCentrale;
        Form13 Periferie;
        Form14 dossier;
        Form15 DetectorTest2;
        System.ComponentModel.BackgroundWorker bw;
        /// <summary>
        /// Drives the progress text in the status bar while data is exchanged; after each dispose
        /// it is replaced by a new worker with the same wiring (see BWProcess_Disposed).
        /// </summary>
        public System.ComponentModel.BackgroundWorker BWProcess;

        //bools
        bool BGWbevestigingConfigZone = false;
        bool BGWbevestigingRelKaart = false;
        bool bgwDisposed = false;
        bool DisposedBWgoed = false;

        bool CommunicatieTest = false;
        bool defThread = false;
        bool ConfigZendKlik = false;
        bool ConfigOntvangenKlik = false;
        bool logboekKlik = false;
        bool taalCentraleKlik = false;
        /// <summary>
        /// Set while a clean-install command is in progress, so a second click is ignored; it is
        /// cleared again if no device answered.
        /// </summary>
        bool KlikZendCleanInstall = false;

        /// <summary>
        /// Prevents the dossier form from being opened twice; cleared in dossier_Disposed or when
        /// no configuration is loaded.
        /// </summary>
        bool DossierKlik = false;

        //int
        int CountTaal = 0;
        int checkPrint = 0;

        /// <summary>
        /// Form8 receives this value when it is created in Form1_Load; because a bool is passed by
        /// value, later changes to this field are not seen by that form.
        /// </summary>
        public bool ZendOntvang = false;

        int relCount = 0;
        int DossierCountPakket = 0;
        int DossierGetPakketCount = 0;

        bool ConfigReceived = false;
        /// <summary>
        /// Must be true before a clean install is sent; when it is false the user is told that no
        /// device was found.
        /// </summary>
        bool ackCommunicatie = false;
        int relaiskaartCount = 0;
        /// <summary>
        /// True once a configuration has been created or loaded. The dossier button needs it, and
        /// the Nieuw handlers use it to decide whether to ask before overwriting.
        /// </summary>
        bool configuratieAnwezig = false;

        //scaling
        float Scale_DPI_FactorX;
        /// <summary>
        /// Both factors are passed to the Settings, peripheral and dossier forms so they can size
        /// themselves the same way as this window.
        /// </summary>
        float Scale_DPI_FactorY;


        /// <summary>
        /// Snapshot of the NumLock and ScrollLock states, taken at the end of Form1_Load.
        /// </summary>
        bool numlock = false;
        bool scrol = false;
        int countCommunicatie = 0;

        int Rest;
        int Decimaal;

        bool ZendConfigIsPressed = false;
        bool badversionaftercheck = false;
        #endregion
        // VARIABLES    

        //Start subs
        #region Startsubs

        #region Comport
        //Comport
        public string COM
        {
            // Reads the port name from the Protocol's port, not from serialPort1 directly.
            get
            {
                return _Protocol.COMpoort.PortName;
            }
            // The port is closed before the name changes, because SerialPort does not allow
            // PortName to be changed while the port is open. If the new port cannot be opened, an
            // error is shown and the port stays closed.
            set
            {
                _Protocol.COMpoort.Close();
                _Protocol.COMpoort.PortName = value;
                try
                {
                    _Protocol.COMpoort.Open();
                }
                catch
                {
                    MessageBox.Show(_Design.txtVerbindingMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region BaudeRate

        //BaudeRate
        public int BaudeRate
        {
            // Reads the baud rate from the port that the Protocol holds.
            get
            {
                return _Protocol.COMpoort.BaudRate;
            }
            // Same close, set, reopen sequence as COM. If reopening fails, an error is shown and
            // the port stays closed with the new rate.
            set
            {
                _Protocol.COMpoort.Close();
                _Protocol.COMpoort.BaudRate = value;
                try
                {
                    _Protocol.COMpoort.Open();
                }
                catch
                {
                    MessageBox.Show(_Design.txtVerbindingMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        #endregion

        #endregion
        //End Subs


        //Constructor van form1
        public Form1()
        {
            InitializeComponent();
            // Measured after InitializeComponent, so any automatic font scaling is already
            // applied. At the design size the outer width is 785, giving 1.0; a window scaled to
            // 981 pixels gives 981 / 785 = 1.25.
            Scale_DPI_FactorX = this.Width / 785F; 
            Scale_DPI_FactorY = this.Height / 540F;
        }

        /// <summary>
        /// Builds everything the other handlers depend on. The port name must be set before the
        /// Protocol is created, and _Design must exist before the language check and the license
        /// message, which use its texts.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The key is opened read-only here; it is only reopened writable when it has to be
            // created.
            RegistryKey softwareWeldenix = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings");
            if (softwareWeldenix == null)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                softwareWeldenix = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                // A newly created key has no values, so this is null and COM1 is stored as the
                // default port.
                string kek = (string)softwareWeldenix.GetValue("COM");
                if (kek == null)
                {
                    softwareWeldenix = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                    softwareWeldenix.SetValue("COM", "COM1", Microsoft.Win32.RegistryValueKind.String);
                }
            }
            // When the key already existed, the saved port is used. When it has no "COM" value,
            // PortName keeps the designer default.
            string COMselectie = (string)softwareWeldenix.GetValue("COM");
            if (COMselectie != null)
            {
                serialPort1.PortName = COMselectie;
            }
            softwareWeldenix.Close();
           
            //richtextbox instellen
            richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            // Read-only output area; KeyDown is still hooked up so keys pressed in it reach
            // richTextBox1_KeyDown.
            richTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            richTextBox1.TabIndex = 3;
            richTextBox1.Text = "";
            richTextBox1.KeyDown += new KeyEventHandler(richTextBox1_KeyDown);
            //instellen detetectietimer
            DetectieTimer.Interval = 100;
            // The detection timer fires every 100 ms.
            DetectieTimer.Tick += new EventHandler(DetectieTimer_Tick);
            //instellen CommunicatieTimer
            CommunicatieTimer.Interval = 1000;
            CommunicatieTimer.Tick += new EventHandler(CommunicatieTimer_Tick);
            //Design laden
            _Design = new Design();
            // Created after serialPort1.PortName was set from the registry, so the Protocol starts
            // with the saved port.
            _Protocol = new Protocol(serialPort1);
            // Fills the menu, tool and status strips; the click events subscribed further down are
            // raised by the controls made here.
            _Design.makeToolbars(menuStrip1, toolStrip1, statusStrip1);

            //Start timers
            DetectieTimer.Start();
            // Both timers start before the worker, the child forms and the event subscriptions
            // below are created.
            CommunicatieTimer.Start();

            //Kijk welke taal je moet laden
            CheckTaal();

            //Licensie controle
            PcConfig.License.LicenseTypes typechk = PcConfig.License.GetLicense();
            // Without a license the user sees the license text with the code from GetLicense's
            // sibling GetCode, and Design.NoLicense is called.
            if (typechk == PcConfig.License.LicenseTypes.None)
            {
                MessageBox.Show(_Design.txtLicense + PcConfig.License.GetCode(), _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _Design.NoLicense();
            }
            //Achtergrond process inititalisatie
            BWProcess = new System.ComponentModel.BackgroundWorker();
            // Cancellation support is required, because BWProcess_DoWork only leaves its loop when
            // CancellationPending is true.
            BWProcess.DoWork += new DoWorkEventHandler(BWProcess_DoWork);
            BWProcess.WorkerSupportsCancellation = true;
            BWProcess.Disposed += new EventHandler(BWProcess_Disposed);

            //Form initialisaties
            //Form2
            InstellingForm = new Form2(_Protocol, Scale_DPI_FactorX, Scale_DPI_FactorY);
            // Disposed rebuilds the form; FormClosed writes the previous settings back into
            // _Protocol.MD748.
            InstellingForm.Disposed += new EventHandler(InstellingForm_Disposed);
            InstellingForm.FormClosed += new FormClosedEventHandler(InstellingForm_FormClosed);
            // The form's buttons are handled here, so this form decides what happens to the
            // configuration on OK and on Cancel.
            InstellingForm.btnOk.Click += new EventHandler(btnOk_Click);
            InstellingForm.btnAnuleren.Click += new EventHandler(btnAnuleren_Click);
            //Form5
            Analoog = new Form5(_Protocol);
            Analoog.Disposed += new EventHandler(Analoog_Disposed);
            //Form3
            Communicatie = new Form3(this, _Protocol);
            Communicatie.Disposed += new EventHandler(Communicatie_Disposed);
            //Form4
            DatumTijd = new Form4(_Protocol);
            DatumTijd.Disposed += new EventHandler(DatumTijd_Disposed);
            //Form6
            DetectorTest = new Form6(_Protocol);
            DetectorTest.Disposed += new EventHandler(DetectorTest_Disposed);
            //Form15
            DetectorTest2 = new Form15(_Protocol);
            DetectorTest2.Disposed += new EventHandler(DetectorTest2_Disposed);
            //Form7
            InUitDienst = new Form7(_Protocol);
            InUitDienst.Disposed += new EventHandler(InUitDienst_Disposed);
            //Form8
            ProgressForm = new Form8(ZendOntvang, _Protocol);
            //Form9
            Versie = new Form9(_Protocol);
            Versie.Disposed += new EventHandler(Versie_Disposed);
            //Form10
            License = new Form10(_Protocol);
            License.Disposed += new EventHandler(License_Disposed);
            //Form11
            Logboek = new Form11(_Protocol, this);
            Logboek.Disposed += new EventHandler(Logboek_Disposed);
            //Form12
            TaalCentrale = new Form12(_Protocol);
            TaalCentrale.Disposed += new EventHandler(TaalCentrale_Disposed);
            //Form13
            Periferie = new Form13(_Protocol, this, Scale_DPI_FactorX, Scale_DPI_FactorY);
            Periferie.Disposed += new EventHandler(Periferie_Disposed);
            //Form14
            dossier = new Form14(_Protocol, Scale_DPI_FactorX, Scale_DPI_FactorY);
            dossier.Disposed += new EventHandler(dossier_Disposed);
            dossier.FormClosed += new FormClosedEventHandler(dossier_FormClosed);
            dossier.btnOk.Click += new EventHandler(Dossier_btnOk_Click);
            dossier.btnAnulleren.Click += new EventHandler(Dossier_btnAnulleren_Click);

            #region Design subscribtions
            //subscriben tegen kliks op de toolbuttons
            _Design.Click_Afdrukken += new Design.AfdrukkenEventHandler(_Design_Click_Afdrukken);
            // Each toolbar or menu action is raised by Design and handled by a method in this
            // form.
            _Design.Click_Afsluiten += new Design.AfsluitenEventHandler(_Design_Click_Afsluiten);
            _Design.Click_Communicatie += new Design.CommunicatieEventHandler(_Design_Click_Communicatie);
            _Design.Click_DetectorTest += new Design.DetectorTestEventHandler(_Design_Click_DetectorTest);
            _Design.Click_GetAnalogeWaarden += new Design.AnaloogEventHandler(_Design_Click_GetAnalogeWaarden);
            _Design.Click_Licentie += new Design.LicentieEventHandler(_Design_Click_Licentie);
            _Design.Click_NewConfiguration += new Design.NieuwEventHandler(_Design_Click_NewConfiguration);
            _Design.Click_OnOf += new Design.OnOfEventHandler(_Design_Click_OnOf);
            _Design.Click_InUitTest += new Design.InUitTestEventHandler(_Design_Click_InUitTest);
            _Design.Click_OntvangConfiguration += new Design.OntvangenEventHandler(_Design_Click_OntvangConfiguration);
            _Design.Click_Openconfiguration += new Design.OpenEventHandler(_Design_Click_Openconfiguration);
            _Design.Click_ResetCentrale += new Design.ResetCentraleEventHandler(_Design_Click_ResetCentrale);
            _Design.Click_SaveAsConfiguration += new Design.OpslaanAlsEventHandler(_Design_Click_SaveAsConfiguration);
            _Design.Click_SaveConfiguration += new Design.OpslaanEventHandler(_Design_Click_SaveConfiguration);
            _Design.Click_Stilte += new Design.StilteEventHandler(_Design_Click_Stilte);
            _Design.Click_Versie += new Design.VersieEventHandler(_Design_Click_Versie);
            _Design.Click_WijzigConfiguration += new Design.WijzigenEventHandler(_Design_Click_WijzigConfiguration);
            _Design.Click_ZendConfiguration += new Design.VerzendenEventHandler(_Design_Click_ZendConfiguration);
            _Design.Click_DateTime += new Design.DateTimeEventHandler(_Design_Click_DateTime);
            _Design.Click_Taal_Nederlands += new Design.TaalNederlandsEventHandler(_Design_Click_Taal_Nederlands);
            _Design.Click_Taal_Frans += new Design.TaalFransEventHandler(_Design_Click_Taal_Frans);
            _Design.Click_Taal_Engels += new Design.TaalEngelsEventHandler(_Design_Click_Taal_Engels);
            _Design.Click_Logboek += new Design.LogboekEventHandler(_Design_Click_Logboek);
            _Design.Click_TaalCentrale += new Design.TaalCentraleEventHandler(_Design_Click_TaalCentrale);
            _Design.Click_Periferie += new Design.PeriferieEventHandler(_Design_Click_Periferie);
            _Design.Click_CleanInstall += new Design.CleanInstallEventHandler(_Design_Click_CleanInstall);
            _Design.Click_Nieuw1 += new Design.Nieuw1EventHandler(_Design_Click_Nieuw1);
            _Design.Click_Nieuw2 += new Design.Nieuw2EventHandler(_Design_Click_Nieuw2);
            _Design.Click_Nieuw3 += new Design.Nieuw3EventHandler(_Design_Click_Nieuw3);
            _Design.Click_Nieuw4 += new Design.Nieuw4EventHandler(_Design_Click_Nieuw4);
            _Design.Click_Dossier += new Design.DossierEventHandler(_Design_Click_Dossier);
            #endregion

            #region protocol subscribtions
            //protocol events
            Protocol.SerialPort_ACK += new Protocol.ACKEventHandler(_Protocol_SerialPort_ACK);
            // These events are reached through the Protocol type name, so they are static, and the
            // subscriptions do not depend on which Protocol instance is current.
            Protocol.SerialPort_Configuration += new Protocol.InstellingenEventHandler(_Protocol_SerialPort_Configuration);
            Protocol.SerialPort_RelConfig += new Protocol.RelConfigEventHandler(_Protocol_SerialPort_RelConfig);
            Protocol.SerialPort_Communicatie += new Protocol.CommunicatieEventHandler(_Protocol_SerialPort_Communicatie);
            Protocol.SerialPort_Taal += new Protocol.GetTaalEventHandler(_Protocol_SerialPort_Taal);
            Protocol.SerialPort_Dossier += new Protocol.DossierEventHandler(Protocol_SerialPort_Dossier);

            #endregion

            //Check numlock/scrol 
            numlock = Control.IsKeyLocked(Keys.NumLock);
            // IsKeyLocked gives the current toggle state at load time only.
            scrol = Control.IsKeyLocked(Keys.Scroll);


        }

        /// <summary>
        /// Receives the dossier one packet at a time. Each packet below 46 triggers a request for
        /// the next one; packet 46 or higher ends the transfer.
        /// </summary>
        private void Protocol_SerialPort_Dossier(object sender, DossierEventArgs e)
        {
            
                // Last packet: the worker is stopped, and disposing it makes BWProcess_Disposed
                // put a fresh worker in place. The info page is then redrawn on the UI thread
                // through Invoke, and normal polling starts again.
                if (e.pakket >= 46)
                {
                    _Protocol.MD748.Dossier = e.dossier;
                    BWProcess.CancelAsync();
                    BWProcess.Dispose();


                    this.Invoke((MethodInvoker)(() => { makeInfoPage(); }));
                    StartPollCentrale();

                    this.ConfigOntvangenKlik = false; // het programma moet weten dat het ontvangen klaar is
                    _Protocol.verzonden = false; // va nu moet Ack voor kunnen komen
                    _Protocol.AntwoordCounter = 0; // Time-out counter resetten
                }
                else
                {
                    // Asks for the packet after the one just received; for example, packet 12
                    // leads to a request for packet 13. Resetting AntwoordCounter restarts the
                    // reply time-out for each step.
                    this.DossierGetPakketCount = e.pakket;
                    this.DossierGetPakketCount++;
                    _Protocol.GetDossier(this.DossierGetPakketCount);
                    _Protocol.AntwoordCounter = 0; // Timeout counter resetten
                }


        }

        #region Dossier subscribtions
        /// <summary>
        /// Closing without changing VorigeInstellingen means dossier_FormClosed restores whatever
        /// the form holds as previous settings.
        /// </summary>
        private void Dossier_btnAnulleren_Click(object sender, EventArgs e)
        {
            this.dossier.Close();
        }

        /// <summary>
        /// Copies the current configuration into VorigeInstellingen before closing, so the
        /// FormClosed handler writes back the edited configuration instead of the old one. The page
        /// is then rebuilt to show it.
        /// </summary>
        private void Dossier_btnOk_Click(object sender, EventArgs e)
        {
            this.dossier.VorigeInstellingen = this._Protocol.MD748;
            this.dossier.Close();
            this.makeInfoPage();
        }

        /// <summary>
        /// Runs on every close, whether by OK, Cancel or the window's close box, so _Protocol.MD748
        /// always ends up as the form's VorigeInstellingen.
        /// </summary>
        private void dossier_FormClosed(object sender, FormClosedEventArgs e)
        {
            _Protocol.MD748 = this.dossier.VorigeInstellingen;
        }

        /// <summary>
        /// Closing a form shown with Show disposes it, so a new Form14 is wired with the same
        /// handlers. DossierKlik is cleared so the button works again.
        /// </summary>
        private void dossier_Disposed(object sender, EventArgs e)
        {
            dossier = new Form14(_Protocol, Scale_DPI_FactorX, Scale_DPI_FactorY);
            dossier.FormClosed += new FormClosedEventHandler(dossier_FormClosed);
            dossier.btnOk.Click += new EventHandler(Dossier_btnOk_Click);
            dossier.btnAnulleren.Click += new EventHandler(Dossier_btnAnulleren_Click);
            dossier.Disposed += new EventHandler(dossier_Disposed);
            DossierKlik = false;
        }
        #endregion

        /// <summary>
        /// The form is only opened when a configuration is loaded. An empty Dossier is created
        /// first when the configuration has none, so the form always has one to edit.
        /// </summary>
        private void _Design_Click_Dossier(object sender, EventArgs e)
        {
            if (!this.DossierKlik)
            {
                this.DossierKlik = true;
                if (this.configuratieAnwezig)
                {
                    if (this._Protocol.MD748.Dossier == null)
                        this._Protocol.MD748.Dossier = new Dossier();
                    this.dossier.Show();
                }
                else
                {
                    this.DossierKlik = false;
                    MessageBox.Show(_Design.txtGeenConfiguratieAanwezig, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }
        }

        #region Nieuw subscribtions

        /// <summary>
        /// Loads template 3 as a new configuration. Yes drops the current one. Cancel leaves
        /// everything as it is. No runs Save As, and because configuratieAnwezig then stays true,
        /// the copy step is skipped and the current configuration stays loaded.
        /// </summary>
        private void _Design_Click_Nieuw4(object sender, EventArgs e)
        {
            this._StandaartProtocol = new Protocol(3);
            if (configuratieAnwezig)
            {
                DialogResult Overschrijven = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (Overschrijven == DialogResult.Yes)
                {
                    //overschrijven
                    configuratieAnwezig = false;

                }
                else if (Overschrijven == DialogResult.Cancel)
                {
                    CurrentFile = "";
                    return;
                }
                else
                {
                    _Design_Click_SaveAsConfiguration(sender, e);
                }

            }

            if (configuratieAnwezig == false)
            {
                configuratieAnwezig = true;
                CurrentFile = "";
                // A round trip through BinaryFormatter builds a separate object graph, so later
                // edits to _Protocol.MD748 do not change the template.
                IFormatter NieuweFormatter = new BinaryFormatter();
                Stream NieuweStream = new MemoryStream();
                using (NieuweStream)
                {
                    NieuweFormatter.Serialize(NieuweStream, _StandaartProtocol.MD748);
                    // The stream must be rewound after writing, or Deserialize would start reading
                    // at the end of the data.
                    NieuweStream.Seek(0, SeekOrigin.Begin);
                    _Protocol.MD748 = (Centrale)NieuweFormatter.Deserialize(NieuweStream);

                }

            }
            makeInfoPage();
            this.Text = NaamForm1;
        }

        /// <summary>
        /// Same flow as _Design_Click_Nieuw4, using template 2.
        /// </summary>
        private void _Design_Click_Nieuw3(object sender, EventArgs e)
        {
            this._StandaartProtocol = new Protocol(2);
            if (configuratieAnwezig)
            {
                DialogResult Overschrijven = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (Overschrijven == DialogResult.Yes)
                {
                    //overschrijven
                    configuratieAnwezig = false;

                }
                else if (Overschrijven == DialogResult.Cancel)
                {
                    CurrentFile = "";
                    return;
                }
                else
                {
                    _Design_Click_SaveAsConfiguration(sender, e);
                }

            }

            if (configuratieAnwezig == false)
            {
                configuratieAnwezig = true;
                CurrentFile = "";
                IFormatter NieuweFormatter = new BinaryFormatter();
                Stream NieuweStream = new MemoryStream();
                using (NieuweStream)
                {
                    NieuweFormatter.Serialize(NieuweStream, _StandaartProtocol.MD748);
                    NieuweStream.Seek(0, SeekOrigin.Begin);
                    _Protocol.MD748 = (Centrale)NieuweFormatter.Deserialize(NieuweStream);
                }
            }
            makeInfoPage();
            this.Text = NaamForm1;
        }

        /// <summary>
        /// Same flow as _Design_Click_Nieuw4, using template 1.
        /// </summary>
        private void _Design_Click_Nieuw2(object sender, EventArgs e)
        {
            this._StandaartProtocol = new Protocol(1);
            if (configuratieAnwezig)
            {
                DialogResult Overschrijven = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (Overschrijven == DialogResult.Yes)
                {
                    //overschrijven
                    configuratieAnwezig = false;

                }
                else if (Overschrijven == DialogResult.Cancel)
                {
                    CurrentFile = "";
                    return;
                }
                else
                {
                    _Design_Click_SaveAsConfiguration(sender, e);
                }

            }

            if (configuratieAnwezig == false)
            {
                configuratieAnwezig = true;
                CurrentFile = "";
                IFormatter NieuweFormatter = new BinaryFormatter();
                Stream NieuweStream = new MemoryStream();
                using (NieuweStream)
                {
                    NieuweFormatter.Serialize(NieuweStream, _StandaartProtocol.MD748);
                    NieuweStream.Seek(0, SeekOrigin.Begin);
                    _Protocol.MD748 = (Centrale)NieuweFormatter.Deserialize(NieuweStream);
                }
            }
            makeInfoPage();
            this.Text = NaamForm1;
        }

        /// <summary>
        /// Same flow as _Design_Click_Nieuw4, using template 0.
        /// </summary>
        private void _Design_Click_Nieuw1(object sender, EventArgs e)
        {
            this._StandaartProtocol = new Protocol(0);
            if (configuratieAnwezig)
            {
                DialogResult Overschrijven = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (Overschrijven == DialogResult.Yes)
                {
                    //overschrijven
                    configuratieAnwezig = false;

                }
                else if (Overschrijven == DialogResult.Cancel)
                {
                    CurrentFile = "";
                    return;
                }
                else
                {
                    _Design_Click_SaveAsConfiguration(sender, e);
                }

            }

            if (configuratieAnwezig == false)
            {
                configuratieAnwezig = true;
                CurrentFile = "";
                IFormatter NieuweFormatter = new BinaryFormatter();
                Stream NieuweStream = new MemoryStream();
                using (NieuweStream)
                {
                    NieuweFormatter.Serialize(NieuweStream, _StandaartProtocol.MD748);
                    NieuweStream.Seek(0, SeekOrigin.Begin);
                    _Protocol.MD748 = (Centrale)NieuweFormatter.Deserialize(NieuweStream);
                }
            }
            makeInfoPage();
            this.Text = NaamForm1;
        }
        #endregion

        #region CleanInstall subscribtions
        /// <summary>
        /// Sends the clean-install command only when communication has been acknowledged. Polling
        /// is stopped first so the timer's traffic does not mix with the command.
        /// </summary>
        private void _Design_Click_CleanInstall(object sender, EventArgs e)
        {
            if (KlikZendCleanInstall == false)
            {
                KlikZendCleanInstall = true;
                if (ackCommunicatie)
                {
                    CommunicatieTimer.Stop();
                    _Protocol.zendCleanInstall();
                    // With verzonden set and the counter at zero, the next acknowledge from the
                    // device counts as the answer to this command, and the reply time-out starts
                    // from zero.
                    _Protocol.verzonden = true; // hierdoor verwachten we n acknowledge van de centrale
                    _Protocol.AntwoordCounter = 0; //antwoordcounter time-out

                }
                else
                {
                    MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cleared so the user can try again once a device is connected.
                    KlikZendCleanInstall = false;
                }
            }
        }
        #endregion

        #region BWprocess Subscribtions

        /// <summary>
        /// A disposed worker is replaced at once with one wired the same way, so BWProcess always
        /// refers to a worker that can be used.
        /// </summary>
        private void BWProcess_Disposed(object sender, EventArgs e)
        {
            BWProcess = new System.ComponentModel.BackgroundWorker();
            BWProcess.DoWork += new DoWorkEventHandler(BWProcess_DoWork);
            BWProcess.WorkerSupportsCancellation = true;
            BWProcess.Disposed += new EventHandler(BWProcess_Disposed);
        }

        /// <summary>
        /// Runs on the worker thread and pushes processTekst to the status bar every 550 ms.
        /// Because it is a do-while loop, it always does at least one update before it checks for
        /// cancellation.
        /// </summary>
        private void BWProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            do
            {

                Thread.Sleep(550);
                _Design.ChagneProcessBarValues(processTekst);
            }
            while (!worker.CancellationPending);
            // After cancellation the text is reset to a single space and pushed once more, which
            // clears the progress message.
            e.Cancel = true;
            processTekst = " ";
            _Design.ChagneProcessBarValues(processTekst);

        }
        #endregion

        #region Instellingenform subscribtions
        /// <summary>
        /// Runs on every close of the Settings form. It restores VorigeInstellingen, so only a path
        /// that first updates that property keeps the changes.
        /// </summary>
        private void InstellingForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            //BywijzenClosed, Vorige instellingen doorgeven
            _Protocol.MD748 = InstellingForm.VorigeInstellingen;
        }

        /// <summary>
        /// Rebuilds the Settings form with the same handlers and scale factors, then re-enables and
        /// focuses this window so it can be used again.
        /// </summary>
        private void InstellingForm_Disposed(object sender, EventArgs e)
        {
            InstellingForm = new Form2(_Protocol,Scale_DPI_FactorX,Scale_DPI_FactorY);
            InstellingForm.Disposed += new EventHandler(InstellingForm_Disposed);
            InstellingForm.FormClosed += new FormClosedEventHandler(InstellingForm_FormClosed);
            InstellingForm.btnOk.Click += new EventHandler(btnOk_Click);
            InstellingForm.btnAnuleren.Click += new EventHandler(btnAnuleren_Click);
            this.Enabled = true;
            this.Focus();

        }

        /// <summary>
        /// Closes without updating VorigeInstellingen, so the FormClosed handler brings back the
        /// earlier settings.
        /// </summary>
        private void btnAnuleren_Click(object sender, EventArgs e)
        {
            //Bij ontvangen instelling niet overschrijven
            InstellingForm.Close();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns serialPort1 because the port was created
        /// with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the strips are docked above and below a panel that fills the rest of
        /// the window with the read-only text box. The serial port defaults to COM2 at 115200 baud;
        /// Form1_Load replaces the port name with the saved one and leaves the baud rate as it is.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(769, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(769, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 480);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(769, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.PortName = "COM2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 431);
            this.panel1.TabIndex = 3;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(769, 431);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 502);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(785, 38);
            this.Name = "Form1";
            this.Text = "PC-config MD780";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
