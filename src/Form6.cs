/*
 * Fills an eight-zone table with the panel's detector test readings, using the same cycle as the
 * analogue window. Form6_Load sets the language texts, subscribes to Protocol's static
 * SerialPort_DetectorTest event and starts a one-second timer whose ticks send requests. Each
 * reply is copied, on the window's thread, into the rows InitializeComponent built.
 * Form6_FormClosing stops the timer and unsubscribes.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Functies > Detectortest: while Form1 keeps the panel's detector test running, asks the test
    /// values once a second and shows them per zone.
    /// </summary>
    public class Form6 : Form
    {
        private IContainer components = null;
        private ListView lvTest;
        private ColumnHeader chZone;
        private ColumnHeader chWaarde;
        private ColumnHeader chStatus;
        private ColumnHeader chLFLppm;
        private ColumnHeader chMaxPPM;
        private Timer refresh = new Timer();
        private Protocol protocol;
        private int taal;

        public Form6(Protocol proto)
        {
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            // Taalkeuze.Lees gives only 0, 1 or 2; case 0 repeats the designer's Dutch texts.
            switch (this.taal)
            {
                case 0:
                    this.Text = "Detectortest";
                    this.chWaarde.Text = "Hoogste waarde";
                    break;

                case 1:
                    this.Text = "Test détecteur";
                    this.chWaarde.Text = "Valeur max.";
                    break;

                case 2:
                    this.Text = "Detector test";
                    this.chWaarde.Text = "Highest value";
                    break;
            }
            // Subscribed here and removed in Form6_FormClosing.
            Protocol.SerialPort_DetectorTest += new Protocol.DetectorTestEventHandler(this.protocol_SerialPort_DetectorTest);
            this.refresh.Tick += new EventHandler(this.refresh_Tick);
            this.refresh.Interval = 1000;
            this.refresh.Start();
        }

        private void Form6_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.refresh.Stop();
            // Equal target and method make this new delegate remove the one added in Form6_Load.
            // Otherwise the static event would keep calling, and holding, this closed form.
            Protocol.SerialPort_DetectorTest -= new Protocol.DetectorTestEventHandler(this.protocol_SerialPort_DetectorTest);
        }

        private void refresh_Tick(object sender, EventArgs e)
        {
            this.protocol.ZendDetectorTestGetValues();
        }

        private void protocol_SerialPort_DetectorTest(object sender, DetectorTestEventArgs e)
        {
            // Raised on the serial thread: the controls are changed on the window's own thread.
            if (!this.IsHandleCreated || this.IsDisposed)
            {
                // BeginInvoke throws without a window handle, so such a reply is dropped.
                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // Each row has four data cells, one fewer than the analogue window. For example,
                // e.maxValue[3] goes to Zone 4's second column, and each array needs at least
                // eight entries.
                for (int i = 0; i < 8; i++)
                {
                    ListViewItem zone = this.lvTest.Items[i];
                    zone.SubItems[1].Text = e.maxValue[i].ToString();
                    zone.SubItems[2].Text = e.Status[i].ToString();
                    zone.SubItems[3].Text = e.LFLppm[i].ToString();
                    zone.SubItems[4].Text = e.maxPPM[i].ToString();
                }
            }));
        }

        /// <summary>
        /// Eight rows of five cells, matching the handler's indexes 0 to 7 and 1 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvTest = new ListView();
            this.chZone = new ColumnHeader();
            this.chWaarde = new ColumnHeader();
            this.chStatus = new ColumnHeader();
            this.chLFLppm = new ColumnHeader();
            this.chMaxPPM = new ColumnHeader();
            base.SuspendLayout();
            this.chZone.Text = "Zone";
            this.chWaarde.Text = "Hoogste waarde";
            this.chWaarde.Width = 100;
            this.chStatus.Text = "Status";
            this.chLFLppm.Text = "LFL ppm";
            this.chMaxPPM.Text = "Max ppm";
            this.chWaarde.TextAlign = this.chStatus.TextAlign = HorizontalAlignment.Right;
            this.chLFLppm.TextAlign = this.chMaxPPM.TextAlign = HorizontalAlignment.Right;
            this.lvTest.Columns.AddRange(new ColumnHeader[] { this.chZone, this.chWaarde, this.chStatus, this.chLFLppm, this.chMaxPPM });
            for (int i = 1; i <= 8; i++)
            {
                this.lvTest.Items.Add(new ListViewItem(new string[] { "Zone " + i, "", "", "", "" }));
            }
            this.lvTest.FullRowSelect = true;
            this.lvTest.GridLines = true;
            this.lvTest.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvTest.Location = new Point(12, 12);
            this.lvTest.Name = "lvTest";
            this.lvTest.Size = new Size(380, 154);
            this.lvTest.TabIndex = 0;
            this.lvTest.View = View.Details;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(404, 178);
            base.Controls.Add(this.lvTest);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form6";
            this.Text = "Detectortest";
            base.FormClosing += new FormClosingEventHandler(this.Form6_FormClosing);
            base.Load += new EventHandler(this.Form6_Load);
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
