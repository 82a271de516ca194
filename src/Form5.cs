/*
 * Fills an eight-zone table with the panel's analogue readings. Form5_Load sets the language
 * texts, subscribes to Protocol's static reply event and starts a one-second timer whose ticks
 * send requests. Each reply arrives off the window's thread and is copied into the rows that
 * InitializeComponent built. Form5_FormClosing stops the timer and unsubscribes.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Functies > Analogewaarden: asks the panel's analogue values once a second and shows them
    /// per zone.
    /// </summary>
    public class Form5 : Form
    {
        private IContainer components = null;
        private ListView lvWaarden;
        private ColumnHeader chZone;
        private ColumnHeader chWaarde;
        private ColumnHeader chStatus;
        private ColumnHeader chLFL;
        private ColumnHeader chLFLppm;
        private ColumnHeader chMaxPPM;
        private Timer refresh = new Timer();
        private Protocol protocol;
        private int taal;

        public Form5(Protocol proto)
        {
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            // Taalkeuze.Lees gives only 0, 1 or 2; case 0 sets the same Dutch texts that
            // InitializeComponent already gave.
            switch (this.taal)
            {
                case 0:
                    this.Text = "Analoge waarden";
                    this.chWaarde.Text = "Waarde";
                    break;

                case 1:
                    this.Text = "Valeurs analogiques";
                    this.chWaarde.Text = "Valeur";
                    break;

                case 2:
                    this.Text = "Analogue values";
                    this.chWaarde.Text = "Value";
                    break;
            }
            // Subscribed here and removed in Form5_FormClosing.
            Protocol.SerialPort_AnalogeWaarden += new Protocol.AnaloogEventHandler(this.protocol_SerialPort_AnalogeWaarden);
            // A Windows Forms timer ticks on the window's thread, and the first request goes out
            // one second after loading.
            this.refresh.Tick += new EventHandler(this.refresh_Tick);
            this.refresh.Interval = 1000;
            this.refresh.Start();
        }

        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.refresh.Stop();
            // A new delegate with the same target and method removes the one added in Form5_Load.
            // Without this, the static event would keep the closed form alive and keep calling it.
            Protocol.SerialPort_AnalogeWaarden -= new Protocol.AnaloogEventHandler(this.protocol_SerialPort_AnalogeWaarden);
        }

        private void refresh_Tick(object sender, EventArgs e)
        {
            this.protocol.ZendGetAnaloogValues();
        }

        private void protocol_SerialPort_AnalogeWaarden(object sender, AnaloogEventArgs e)
        {
            // Raised on the serial thread: the controls are changed on the window's own thread.
            if (!this.IsHandleCreated || this.IsDisposed)
            {
                // BeginInvoke throws when the window has no handle, so a reply that comes before
                // the handle exists or after disposal is dropped.
                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Row i takes entry i of each array, so e.LFLppm[0] lands in row Zone 1, column
                // LFL ppm. Each array must hold at least eight entries.
                for (int i = 0; i < 8; i++)
                {
                    ListViewItem zone = this.lvWaarden.Items[i];
                    zone.SubItems[1].Text = e.AnalogeWaarden[i].Value.ToString();
                    zone.SubItems[2].Text = e.AnalogeWaarden[i].Status.ToString();
                    zone.SubItems[3].Text = e.AnalogeWaarden[i].LFL.ToString();
                    zone.SubItems[4].Text = e.LFLppm[i].ToString();
                    zone.SubItems[5].Text = e.maxPPM[i].ToString();
                }
            }));
        }

        /// <summary>
        /// Makes exactly eight rows of six cells, which the reply handler's indexes 0 to 7 and 1 to
        /// 5 rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvWaarden = new ListView();
            this.chZone = new ColumnHeader();
            this.chWaarde = new ColumnHeader();
            this.chStatus = new ColumnHeader();
            this.chLFL = new ColumnHeader();
            this.chLFLppm = new ColumnHeader();
            this.chMaxPPM = new ColumnHeader();
            base.SuspendLayout();
            this.chZone.Text = "Zone";
            this.chWaarde.Text = "Waarde";
            this.chStatus.Text = "Status";
            this.chLFL.Text = "LFL";
            this.chLFLppm.Text = "LFL ppm";
            this.chMaxPPM.Text = "Max ppm";
            this.chWaarde.TextAlign = this.chStatus.TextAlign = this.chLFL.TextAlign = HorizontalAlignment.Right;
            this.chLFLppm.TextAlign = this.chMaxPPM.TextAlign = HorizontalAlignment.Right;
            this.lvWaarden.Columns.AddRange(new ColumnHeader[] { this.chZone, this.chWaarde, this.chStatus, this.chLFL, this.chLFLppm, this.chMaxPPM });
            for (int i = 1; i <= 8; i++)
            {
                this.lvWaarden.Items.Add(new ListViewItem(new string[] { "Zone " + i, "", "", "", "", "" }));
            }
            this.lvWaarden.FullRowSelect = true;
            this.lvWaarden.GridLines = true;
            this.lvWaarden.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvWaarden.Location = new Point(12, 12);
            this.lvWaarden.Name = "lvWaarden";
            this.lvWaarden.Size = new Size(380, 154);
            this.lvWaarden.TabIndex = 0;
            this.lvWaarden.View = View.Details;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(404, 178);
            base.Controls.Add(this.lvWaarden);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form5";
            this.Text = "Analoge waarden";
            base.FormClosing += new FormClosingEventHandler(this.Form5_FormClosing);
            base.Load += new EventHandler(this.Form5_Load);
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
