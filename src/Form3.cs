namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// Instellingen > Communicatie: the serial port and baud rate. Ok applies them through Form1's
    /// COM and BaudeRate, which reopen the port, and stores the port as the registry value COM that
    /// Form1_Load reads at the next start.
    /// </summary>
    public class Form3 : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private ComboBox cmbPoort;
        private ComboBox cmbBaudrate;
        private Button btnOk;
        private Button btnAnnuleren;
        private Form1 form1;
        private Protocol protocol;
        /// <summary>
        /// The language choice: 0, 1 and 2 pick the Dutch, French and English captions in
        /// Form3_Load, and any other value keeps the designer's Dutch text.
        /// </summary>
        private int taal;

        /// <summary>
        /// The owner form and protocol are kept so that Load can read the current port and rate,
        /// and Ok can write them back and check whether the port is open.
        /// </summary>
        public Form3(Form1 form, Protocol proto)
        {
            this.form1 = form;
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            switch (this.taal)
            {
                case 0:
                    this.Text = "Communicatie";
                    this.groupBox1.Text = "Seriële poort";
                    this.label1.Text = "Poort :";
                    this.label2.Text = "Baudrate :";
                    this.btnAnnuleren.Text = "Annuleren";
                    break;

                case 1:
                    this.Text = "Communication";
                    this.groupBox1.Text = "Port série";
                    this.label1.Text = "Port :";
                    this.label2.Text = "Baudrate :";
                    this.btnAnnuleren.Text = "Annuler";
                    break;

                case 2:
                    this.Text = "Communication";
                    this.groupBox1.Text = "Serial port";
                    this.label1.Text = "Port :";
                    this.label2.Text = "Baud rate :";
                    this.btnAnnuleren.Text = "Cancel";
                    break;
            }
            // The machine's ports are offered; any other name or device path can be typed.
            this.cmbPoort.Items.AddRange(SerialPort.GetPortNames());
            this.cmbPoort.Text = this.form1.COM;
            // Only 9600 selects index 1; any other rate, for example 115200 or 19200, shows index
            // 0, which is 115200.
            this.cmbBaudrate.SelectedIndex = (this.form1.BaudeRate == 9600) ? 1 : 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only port makes Ok return without changing or storing
            // anything, and the dialog stays open.
            string poort = this.cmbPoort.Text.Trim();
            if (poort.Length == 0)
            {
                return;
            }
            // A selected item is always present here, because Load sets an index and DropDownList
            // allows no typed text; selecting "9600" parses to 9600.
            int baudrate = int.Parse((string) this.cmbBaudrate.SelectedItem);
            // The port is assigned before the rate check, so the check below sees the open state
            // that follows the new port.
            this.form1.COM = poort;
            // Reopening a port that just failed to open would only repeat Form1's message.
            if (this.protocol.COMpoort.IsOpen && (this.form1.BaudeRate != baudrate))
            {
                this.form1.BaudeRate = baudrate;
            }
            // Only the port is written to the registry, so a changed baud rate is not stored here.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
            key.SetValue("COM", poort, RegistryValueKind.String);
            key.Close();
            this.Close();
        }

        private void btnAnnuleren_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cmbPoort = new ComboBox();
            this.cmbBaudrate = new ComboBox();
            this.btnOk = new Button();
            this.btnAnnuleren = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbPoort);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbBaudrate);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(280, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seriële poort";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 28);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Poort :";
            this.cmbPoort.Location = new Point(95, 25);
            this.cmbPoort.Name = "cmbPoort";
            this.cmbPoort.Size = new Size(170, 21);
            this.cmbPoort.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 58);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Baudrate :";
            // The two rates Form1's poll switches between while no panel answers.
            this.cmbBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudrate.Items.AddRange(new object[] { "115200", "9600" });
            this.cmbBaudrate.Location = new Point(95, 55);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new Size(100, 21);
            this.cmbBaudrate.TabIndex = 3;
            this.btnOk.Location = new Point(136, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnAnnuleren.Location = new Point(217, 112);
            this.btnAnnuleren.Name = "btnAnnuleren";
            this.btnAnnuleren.Size = new Size(75, 23);
            this.btnAnnuleren.TabIndex = 2;
            this.btnAnnuleren.Text = "Annuleren";
            this.btnAnnuleren.UseVisualStyleBackColor = true;
            this.btnAnnuleren.Click += new EventHandler(this.btnAnnuleren_Click);
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnAnnuleren;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(304, 147);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnAnnuleren);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form3";
            this.Text = "Communicatie";
            base.Load += new EventHandler(this.Form3_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the null check skips its disposal
            // before the base form disposes its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
