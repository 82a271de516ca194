/*
 * Shows a small window where the user picks a date and time and sends them through a shared
 * Protocol object, then reports whether the send succeeded. On load it reads a language choice
 * from the current user's registry settings, relabels the controls and message texts, subscribes
 * to the static acknowledgement event and sets up a one-second timer. Sending starts the timer. An
 * acknowledgement with code 0x50 stops it and shows the success text, while three ticks without
 * one show the failure text. The subscription made on load is removed when the form closes.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public class Form4 : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private DateTimePicker TimePicker1;
        private Label label2;
        private DateTimePicker datePicker1;
        private Label label1;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Timeout timer. Its interval and Tick handler are set in Form4_Load, not here, so it must
        /// not be started before the form has loaded.
        /// </summary>
        private Timer tim = new Timer();
        private string txtVerzenden = "Datum en tijd verzonden";
        private string txtNietVerzenden = "Datum en tijd niet verzonden";
        private string txtError = "Error";
        private string txtInfo = "Info";
        private Protocol protocol;
        /// <summary>
        /// Counts timer ticks since the last send. It is reset to 0 on success or after a timeout,
        /// so each attempt starts from zero.
        /// </summary>
        private int control;
        /// <summary>
        /// Language index: 0, 1 or 2, matching the cases in Form4_Load. It keeps its default of 0
        /// unless CheckTaal finds "FR" or "ENG".
        /// </summary>
        private int taal;

        public Form4(Protocol proto)
        {
            this.protocol = proto;
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills both pickers with the current moment. The time picker gets the full DateTime.Now,
        /// but it shows only the time.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.datePicker1.Value = DateTime.Today;
            this.TimePicker1.Value = DateTime.Now;
        }

        /// <summary>
        /// Sends the picked values and starts the timeout. The result is reported later by
        /// protocol_SerialPort_ACK or tim_Tick, not here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.protocol.ZendDateTime(this.datePicker1.Value, this.TimePicker1.Value);
            this.tim.Start();
        }

        /// <summary>
        /// Sets taal from the "Taal" registry value. If the key or the value is missing, it writes
        /// "NL" as the default first.
        /// </summary>
        private void CheckTaal()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false);
            // On first run the settings key does not exist. The key is created with "Taal" set to
            // "NL" and "COM" set to "COM1", and Dutch is used.
            if (key == null)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                key.SetValue("Taal", "NL", RegistryValueKind.String);
                key.SetValue("COM", "COM1", RegistryValueKind.String);
                this.taal = 0;
                key.Close();
            }
            else
            {
                key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false);
                string str = (string) key.GetValue("Taal");
                // The key exists but has no "Taal" value, so only the language default is written
                // back.
                if (str == null)
                {
                    key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                    key.SetValue("Taal", "NL", RegistryValueKind.String);
                    this.taal = 0;
                    key.Close();
                }
                else
                {
                    string str2 = str;
                    if (str2 != null)
                    {
                        // Any string other than "NL", "FR" or "ENG" leaves taal at its current
                        // value.
                        if (!(str2 == "NL"))
                        {
                            if (!(str2 == "FR"))
                            {
                                if (str2 == "ENG")
                                {
                                    this.taal = 2;
                                }
                            }
                            else
                            {
                                this.taal = 1;
                            }
                        }
                        else
                        {
                            this.taal = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The ACK event is static, so without this removal a closed form would stay subscribed and
        /// go on reacting to acknowledgements.
        /// </summary>
        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            Protocol.SerialPort_ACK -= new Protocol.ACKEventHandler(this.protocol_SerialPort_ACK);
        }

        /// <summary>
        /// CheckTaal must run before the switch below, because the switch reads taal.
        /// </summary>
        private void Form4_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            this.txtVerzenden = "Datum en tijd verzonden";
            this.txtNietVerzenden = "Datum en tijd niet verzonden";
            this.txtError = "Error";
            this.txtInfo = "Info";
            // The value is 1000 ms, so a timeout is reported on the third tick, after about three
            // seconds.
            this.tim.Interval = 0x3e8;
            this.tim.Tick += new EventHandler(this.tim_Tick);
            Protocol.SerialPort_ACK += new Protocol.ACKEventHandler(this.protocol_SerialPort_ACK);
            // Any taal value other than 0, 1 or 2 leaves the designer texts and the default
            // messages as they are.
            switch (this.taal)
            {
                case 0:
                    this.Text = "Datum / tijd";
                    this.groupBox1.Text = "Datum en tijd";
                    this.label1.Text = "Datum :";
                    this.label2.Text = "Tijd :";
                    this.button1.Text = "Huidige datum en tijd";
                    this.button2.Text = "Datum en tijd verzenden";
                    this.txtVerzenden = "Datum en tijd verzonden";
                    this.txtNietVerzenden = "Datum en tijd niet verzonden";
                    this.txtError = "Error";
                    this.txtInfo = "Info";
                    break;

                case 1:
                    this.Text = "La date / heure";
                    this.groupBox1.Text = "Date et heure";
                    this.label1.Text = "Date :";
                    this.label2.Text = "Heure :";
                    this.button1.Text = "Date et heure actuelle";
                    this.button2.Text = "Envoyer date et heure";
                    this.txtVerzenden = "Date et heure onvoyée";
                    this.txtNietVerzenden = "Date et heure pas envoyée";
                    this.txtError = "Erreur";
                    this.txtInfo = "Info";
                    break;

                case 2:
                    this.Text = "Date / time";
                    this.groupBox1.Text = "Date and time";
                    this.label1.Text = "Date :";
                    this.label2.Text = "time :";
                    this.button1.Text = "Current date and time";
                    this.button2.Text = "Send date and time";
                    this.txtVerzenden = "Date and time is sent";
                    this.txtNietVerzenden = "Date and time is not sent";
                    this.txtError = "Error";
                    this.txtInfo = "Info";
                    break;
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form4));
            this.groupBox1 = new GroupBox();
            this.button2 = new Button();
            this.button1 = new Button();
            this.TimePicker1 = new DateTimePicker();
            this.label2 = new Label();
            this.datePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.TimePicker1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.datePicker1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(280, 189);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datum en tijd";
            this.button2.Location = new Point(0x41, 160);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x95, 0x17);
            this.button2.TabIndex = 5;
            this.button2.Text = "Datum en tijd verzenden";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Location = new Point(0x41, 0x7a);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x95, 0x17);
            this.button1.TabIndex = 4;
            this.button1.Text = "Huidige datum en tijd";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.TimePicker1.Format = DateTimePickerFormat.Time;
            this.TimePicker1.Location = new Point(0x41, 0x4b);
            this.TimePicker1.Name = "TimePicker1";
            this.TimePicker1.ShowUpDown = true;
            this.TimePicker1.Size = new Size(0x54, 20);
            this.TimePicker1.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 0x51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tijd :";
            this.datePicker1.Location = new Point(0x41, 0x1f);
            this.datePicker1.Name = "datePicker1";
            this.datePicker1.Size = new Size(0xc8, 20);
            this.datePicker1.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 0x25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2c, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Datum :";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(0x130, 0xd5);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "Form4";
            this.Text = "Date / time";
            base.FormClosing += new FormClosingEventHandler(this.Form4_FormClosing);
            base.Load += new EventHandler(this.Form4_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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

        /// <summary>
        /// Only code 0x50 counts as success. Any other code is ignored, and the timer keeps running
        /// toward a timeout.
        /// </summary>
        private void protocol_SerialPort_ACK(object sender, ACKEventArgs e)
        {
            if (e.ACKCode == 0x50)
            {
                this.tim.Stop();
                this.control = 0;
                MessageBox.Show(this.txtVerzenden, this.txtInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Trace: control goes 0→1 on the first tick and 1→2 on the second. On the third tick
        /// 2&gt;1 holds, so the timer stops, the failure box is shown and control returns to 0.
        /// </summary>
        private void tim_Tick(object sender, EventArgs e)
        {
            if (this.control > 1)
            {
                this.tim.Stop();
                MessageBox.Show(this.txtNietVerzenden, this.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.control = 0;
            }
            else
            {
                this.control++;
            }
        }
    }
}
