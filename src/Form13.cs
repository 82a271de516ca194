/*
 * Polls the panel once a second for its peripherals and fills an eight-row list with what each
 * slot holds. Load sets the texts for the program's language, makes Form1 the owner, subscribes to
 * the static Protocol.SerialPort_Perieferie event and starts the timer. Each tick calls
 * GetPeriferie, and the answer arrives through the event. Closing stops the timer and removes the
 * handler. The rows and sizes are made in InitializeComponent, scaled by the factors passed from
 * Form1.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Functies > Periferie: asks the panel's peripherals once a second and shows, per slot, the
    /// peripheral (0 none, 1 relay card) and its software version. Sizes follow Form1's scale
    /// factors, as Form14's do.
    /// </summary>
    public class Form13 : Form
    {
        private IContainer components = null;
        private ListView lvPeriferie;
        private ColumnHeader chNummer;
        private ColumnHeader chPeriferie;
        private ColumnHeader chVersie;
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the window's own thread.
        /// </summary>
        private Timer refresh = new Timer();
        /// <summary>
        /// Shown for a slot that reports 0.
        /// </summary>
        private string txtGeen = "-";
        private string txtRelaiskaart = "Relaiskaart";
        private Protocol protocol;
        private Form1 form1;
        private float ScaleX;
        private float ScaleY;
        private int taal;

        public Form13(Protocol proto, Form1 form, float _ScaleX, float _ScaleY)
        {
            this.protocol = proto;
            this.form1 = form;
            // The scale factors are stored before InitializeComponent, which reads them; set
            // afterwards, every size would be computed with 0.
            this.ScaleX = _ScaleX;
            this.ScaleY = _ScaleY;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form13_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            // A language outside 0 to 2 keeps the Dutch texts.
            switch (this.taal)
            {
                case 0:
                    this.Text = "Periferie";
                    this.chPeriferie.Text = "Periferie";
                    this.chVersie.Text = "Software versie";
                    this.txtRelaiskaart = "Relaiskaart";
                    break;

                case 1:
                    this.Text = "Périphérie";
                    this.chPeriferie.Text = "Périphérie";
                    this.chVersie.Text = "Version logiciel";
                    this.txtRelaiskaart = "Carte relais";
                    break;

                case 2:
                    this.Text = "Peripherals";
                    this.chPeriferie.Text = "Peripheral";
                    this.chVersie.Text = "Software version";
                    this.txtRelaiskaart = "Relay card";
                    break;
            }
            // Form1 is disabled while this window is open; owned, the window stays in front of it.
            this.Owner = this.form1;
            // Subscribed here and removed in Form13_FormClosing.
            Protocol.SerialPort_Perieferie += new Protocol.PeriefEventHandler(this.protocol_SerialPort_Perieferie);
            this.refresh.Tick += new EventHandler(this.refresh_Tick);
            // The interval is in milliseconds, giving one request per second while the window is
            // open.
            this.refresh.Interval = 1000;
            this.refresh.Start();
        }

        private void Form13_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first, so no new request goes out once the handler is gone.
            this.refresh.Stop();
            Protocol.SerialPort_Perieferie -= new Protocol.PeriefEventHandler(this.protocol_SerialPort_Perieferie);
        }

        private void refresh_Tick(object sender, EventArgs e)
        {
            this.protocol.GetPeriferie();
        }

        private void protocol_SerialPort_Perieferie(object sender, PeriferieEventArgs e)
        {
            // Raised on the serial thread: the controls are changed on the window's own thread.
            if (!this.IsHandleCreated || this.IsDisposed)
            {
                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Fixed at eight slots to match the eight rows, so e.perif and e.SW must hold at
                // least eight entries.
                for (int i = 0; i < 8; i++)
                {
                    ListViewItem slot = this.lvPeriferie.Items[i];
                    bool aanwezig = e.perif[i] != 0;
                    // A code other than 0 or 1 is shown as its number; for example, 3 shows "3".
                    slot.SubItems[1].Text = !aanwezig ? this.txtGeen : ((e.perif[i] == 1) ? this.txtRelaiskaart : e.perif[i].ToString());
                    // The version shows as main.sub, so 1 and 4 give "1.4"; an empty slot shows no
                    // version.
                    slot.SubItems[2].Text = aanwezig ? (e.SW[i].Hoofdnummer + "." + e.SW[i].Subnummer) : "";
                }
            }));
        }

        private Size Maat(int breedte, int hoogte)
        {
            // Adding 0.5 before the cast rounds positive sizes to nearest. At scale 1.25, width
            // 300 gives 375.0 + 0.5, which becomes 375, and height 154 gives 192.5 + 0.5 = 193.
            return new Size((int) ((breedte * this.ScaleX) + 0.5f), (int) ((hoogte * this.ScaleY) + 0.5f));
        }

        /// <summary>
        /// The rows are created here once, numbered 1 to 8; the event handler only changes their
        /// subitems.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvPeriferie = new ListView();
            this.chNummer = new ColumnHeader();
            this.chPeriferie = new ColumnHeader();
            this.chVersie = new ColumnHeader();
            base.SuspendLayout();
            this.chNummer.Text = "Nr.";
            this.chNummer.Width = (int) ((40 * this.ScaleX) + 0.5f);
            this.chPeriferie.Text = "Periferie";
            this.chPeriferie.Width = (int) ((140 * this.ScaleX) + 0.5f);
            this.chVersie.Text = "Software versie";
            this.chVersie.Width = (int) ((110 * this.ScaleX) + 0.5f);
            this.lvPeriferie.Columns.AddRange(new ColumnHeader[] { this.chNummer, this.chPeriferie, this.chVersie });
            for (int i = 1; i <= 8; i++)
            {
                this.lvPeriferie.Items.Add(new ListViewItem(new string[] { i.ToString(), "", "" }));
            }
            this.lvPeriferie.FullRowSelect = true;
            this.lvPeriferie.GridLines = true;
            this.lvPeriferie.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvPeriferie.Location = new Point((int) ((12 * this.ScaleX) + 0.5f), (int) ((12 * this.ScaleY) + 0.5f));
            this.lvPeriferie.Name = "lvPeriferie";
            this.lvPeriferie.Size = Maat(300, 154);
            this.lvPeriferie.TabIndex = 0;
            this.lvPeriferie.View = View.Details;
            base.ClientSize = Maat(324, 178);
            base.Controls.Add(this.lvPeriferie);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form13";
            this.Text = "Periferie";
            base.FormClosing += new FormClosingEventHandler(this.Form13_FormClosing);
            base.Load += new EventHandler(this.Form13_Load);
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
