/*
 * Shows an In button and an Out button for each of eight zones and keeps their state in inUit.
 * Form7_Load puts the language texts on every button, subscribes to Protocol's static
 * SerialPort_InUitDienst event and starts a one-second poll. A reply copies the panel's bytes into
 * inUit, recolours the buttons and unlocks the group box. A click changes one byte and sends the
 * whole array, and Form7_FormClosing stops the poll and unsubscribes.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Functies > On/Off: asks once a second which zones are in service (one byte per zone, 1 in
    /// and 0 out) and sends all eight bytes when a zone is switched.
    /// </summary>
    public class Form7 : Form
    {
        private IContainer components = null;
        private GroupBox gbInUitDienst;
        private Label[] lblZone = new Label[8];
        private Button[] btnIn = new Button[8];
        private Button[] btnUit = new Button[8];
        private Timer refresh = new Timer();
        /// <summary>
        /// The bytes last reported by the panel or last sent; a switch changes one of them and sends them all.
        /// </summary>
        private byte[] inUit = new byte[8];
        private Protocol protocol;
        private int taal;

        public Form7(Protocol proto)
        {
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form7_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            // The Dutch texts are the defaults, so language 0 needs no case.
            string titel = "In/Uit dienst";
            string inDienst = "In";
            string uitDienst = "Uit";
            switch (this.taal)
            {
                case 1:
                    titel = "En/Hors service";
                    inDienst = "En";
                    uitDienst = "Hors";
                    break;

                case 2:
                    titel = "In/Out of service";
                    inDienst = "In";
                    uitDienst = "Out";
                    break;
            }
            this.Text = titel;
            this.gbInUitDienst.Text = titel;
            for (int i = 0; i < 8; i++)
            {
                this.btnIn[i].Text = inDienst;
                this.btnUit[i].Text = uitDienst;
            }
            // Subscribed here and removed in Form7_FormClosing.
            Protocol.SerialPort_InUitDienst += new Protocol.InUitDienstEventHandler(this.protocol_SerialPort_InUitDienst);
            this.refresh.Tick += new EventHandler(this.refresh_Tick);
            this.refresh.Interval = 1000;
            this.refresh.Start();
        }

        private void Form7_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.refresh.Stop();
            // Removes the delegate added in Form7_Load, since equal target and method make the two
            // delegates equal. Otherwise the static event would keep the closed form alive.
            Protocol.SerialPort_InUitDienst -= new Protocol.InUitDienstEventHandler(this.protocol_SerialPort_InUitDienst);
        }

        private void refresh_Tick(object sender, EventArgs e)
        {
            this.protocol.ZendGetInUitDienst();
        }

        private void protocol_SerialPort_InUitDienst(object sender, InUitDienstEventArgs e)
        {
            // Raised on the serial thread: the controls are changed on the window's own thread.
            if (!this.IsHandleCreated || this.IsDisposed)
            {
                // BeginInvoke throws without a window handle, so such a reply is dropped.
                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Each reply overwrites all eight bytes. CopyTo throws if the panel's array is
                // longer than eight, and a shorter one leaves the last bytes as they were.
                e.InUit.CopyTo(this.inUit, 0);
                this.UpdateButtons();
                this.gbInUitDienst.Enabled = true;
            }));
        }

        private void UpdateButtons()
        {
            // The current state of each zone is shown orange, the other button grey.
            for (int i = 0; i < 8; i++)
            {
                // Any non-zero byte counts as in service, so a 1 or a 2 both make In orange.
                this.btnIn[i].BackColor = (this.inUit[i] != 0) ? Color.Orange : Color.LightGray;
                this.btnUit[i].BackColor = (this.inUit[i] != 0) ? Color.LightGray : Color.Orange;
            }
        }

        private void btnInUit_Click(object sender, EventArgs e)
        {
            // The sender is compared by reference with all sixteen buttons. Clicking Zone 3's Out
            // button sets inUit[2] to 0 and leaves the other seven bytes as they were.
            for (int i = 0; i < 8; i++)
            {
                if (sender == this.btnIn[i])
                {
                    this.inUit[i] = 1;
                }
                else if (sender == this.btnUit[i])
                {
                    this.inUit[i] = 0;
                }
            }
            this.UpdateButtons();
            // All eight bytes are sent, including those last reported, so one switch also resends
            // the other zones' states.
            this.protocol.ZendInUitDienst(this.inUit);
        }

        private void InitializeComponent()
        {
            this.gbInUitDienst = new GroupBox();
            this.gbInUitDienst.SuspendLayout();
            base.SuspendLayout();
            for (int i = 0; i < 8; i++)
            {
                this.lblZone[i] = new Label();
                this.lblZone[i].AutoSize = true;
                this.lblZone[i].Location = new Point(39, 31 + (i * 30));
                this.lblZone[i].Name = "lblZone" + (i + 1);
                this.lblZone[i].Text = "Zone " + (i + 1) + " :";
                this.btnIn[i] = new Button();
                this.btnIn[i].FlatStyle = FlatStyle.Flat;
                this.btnIn[i].Location = new Point(92, 26 + (i * 30));
                this.btnIn[i].Name = "btnIn" + (i + 1);
                this.btnIn[i].Size = new Size(42, 23);
                this.btnIn[i].TabIndex = 2 * i;
                this.btnIn[i].Text = "In";
                this.btnIn[i].Click += new EventHandler(this.btnInUit_Click);
                this.btnUit[i] = new Button();
                this.btnUit[i].FlatStyle = FlatStyle.Flat;
                this.btnUit[i].Location = new Point(140, 26 + (i * 30));
                this.btnUit[i].Name = "btnUit" + (i + 1);
                this.btnUit[i].Size = new Size(42, 23);
                this.btnUit[i].TabIndex = (2 * i) + 1;
                this.btnUit[i].Text = "Uit";
                this.btnUit[i].Click += new EventHandler(this.btnInUit_Click);
                this.gbInUitDienst.Controls.Add(this.lblZone[i]);
                this.gbInUitDienst.Controls.Add(this.btnIn[i]);
                this.gbInUitDienst.Controls.Add(this.btnUit[i]);
            }
            // Enabled by the first report, so no switch sends bytes the panel has not given.
            this.gbInUitDienst.Enabled = false;
            this.gbInUitDienst.Location = new Point(12, 12);
            this.gbInUitDienst.Name = "gbInUitDienst";
            this.gbInUitDienst.Size = new Size(244, 275);
            this.gbInUitDienst.TabIndex = 0;
            this.gbInUitDienst.TabStop = false;
            this.gbInUitDienst.Text = "In/Uit dienst";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(268, 299);
            base.Controls.Add(this.gbInUitDienst);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form7";
            this.Text = "In/Uit dienst";
            base.FormClosing += new FormClosingEventHandler(this.Form7_FormClosing);
            base.Load += new EventHandler(this.Form7_Load);
            this.gbInUitDienst.ResumeLayout(false);
            this.gbInUitDienst.PerformLayout();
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
