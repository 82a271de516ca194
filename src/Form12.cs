/*
 * Lets the user read and set the panel's language over the serial protocol. On load the window
 * sets its own texts from the program's language, shows "?", subscribes to the static
 * Protocol.SerialPort_Taal event and asks the panel with getTaal. The handler moves to the
 * window's thread and shows the reported language, selecting it in the list when its number falls
 * within the three entries. Send passes the selected index to ZendTaal and then asks again.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Instellingen > Taal centrale: asks the panel's language, shows the answer and sends the
    /// chosen one. The panel numbers its languages as CheckTaal does: 0 NL, 1 FR, 2 ENG.
    /// </summary>
    public class Form12 : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private Label lblTaalCentrale;
        private ComboBox cmbTaal;
        private Button btnVerzenden;
        private string txtOnbekend = "?";
        private Protocol protocol;
        private int taal;

        public Form12(Protocol proto)
        {
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form12_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            // A language outside 0 to 2 keeps the Dutch texts from InitializeComponent.
            switch (this.taal)
            {
                case 0:
                    this.Text = "Taal centrale";
                    this.groupBox1.Text = "Taal centrale";
                    this.label1.Text = "Huidige taal :";
                    this.btnVerzenden.Text = "Verzenden";
                    break;

                case 1:
                    this.Text = "Langue centrale";
                    this.groupBox1.Text = "Langue centrale";
                    this.label1.Text = "Langue actuelle :";
                    this.btnVerzenden.Text = "Envoyer";
                    break;

                case 2:
                    this.Text = "Control panel language";
                    this.groupBox1.Text = "Control panel language";
                    this.label1.Text = "Current language :";
                    this.btnVerzenden.Text = "Send";
                    break;
            }
            // "?" is shown until the panel answers, and it stays when the answer is out of range.
            this.lblTaalCentrale.Text = this.txtOnbekend;
            // Subscribed here and removed in Form12_FormClosing.
            Protocol.SerialPort_Taal += new Protocol.GetTaalEventHandler(this.protocol_SerialPort_Taal);
            // The request goes out only after subscribing, so even a quick answer reaches the
            // handler.
            this.protocol.getTaal();
        }

        private void Form12_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The event is static, so without this line a closed window would keep receiving
            // answers.
            Protocol.SerialPort_Taal -= new Protocol.GetTaalEventHandler(this.protocol_SerialPort_Taal);
        }

        private void protocol_SerialPort_Taal(object sender, TaalEventArgs e)
        {
            // Raised on the serial thread: the controls are changed on the window's own thread.
            if (!this.IsHandleCreated || this.IsDisposed)
            {
                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate
            {
                // The list index is the panel's language number. For example, 1 shows "Français",
                // while 3 or -1 shows "?" and leaves the selection alone.
                bool bekend = (e.Taal >= 0) && (e.Taal < this.cmbTaal.Items.Count);
                this.lblTaalCentrale.Text = bekend ? (string) this.cmbTaal.Items[e.Taal] : this.txtOnbekend;
                if (bekend)
                {
                    // Selecting the reported language makes Send resend it unless the user picks
                    // another.
                    this.cmbTaal.SelectedIndex = e.Taal;
                }
            }));
        }

        private void btnVerzenden_Click(object sender, EventArgs e)
        {
            // Asked again after sending, so the window shows what the panel now reports.
            if (this.cmbTaal.SelectedIndex >= 0)
            {
                // This runs only with a selection; with SelectedIndex -1, nothing is sent.
                this.protocol.ZendTaal(this.cmbTaal.SelectedIndex);
                this.protocol.getTaal();
            }
        }

        /// <summary>
        /// The combo box items must stay in the panel's order 0, 1, 2, because their index is both
        /// sent and used to show the reply.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.lblTaalCentrale = new Label();
            this.cmbTaal = new ComboBox();
            this.btnVerzenden = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblTaalCentrale);
            this.groupBox1.Controls.Add(this.cmbTaal);
            this.groupBox1.Controls.Add(this.btnVerzenden);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(280, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Taal centrale";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 28);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Huidige taal :";
            this.lblTaalCentrale.AutoSize = true;
            this.lblTaalCentrale.Location = new Point(130, 28);
            this.lblTaalCentrale.Name = "lblTaalCentrale";
            this.lblTaalCentrale.TabIndex = 1;
            this.cmbTaal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTaal.Items.AddRange(new object[] { "Nederlands", "Français", "English" });
            this.cmbTaal.Location = new Point(15, 65);
            this.cmbTaal.Name = "cmbTaal";
            this.cmbTaal.Size = new Size(110, 21);
            this.cmbTaal.TabIndex = 2;
            this.btnVerzenden.Location = new Point(130, 64);
            this.btnVerzenden.Name = "btnVerzenden";
            this.btnVerzenden.Size = new Size(135, 23);
            this.btnVerzenden.TabIndex = 3;
            this.btnVerzenden.Text = "Verzenden";
            this.btnVerzenden.UseVisualStyleBackColor = true;
            this.btnVerzenden.Click += new EventHandler(this.btnVerzenden_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(304, 134);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form12";
            this.Text = "Taal centrale";
            base.FormClosing += new FormClosingEventHandler(this.Form12_FormClosing);
            base.Load += new EventHandler(this.Form12_Load);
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
    }
}
