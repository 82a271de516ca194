/*
 * Fills two labels when the window loads. One shows the name and version of the assembly that
 * holds Form9, read by reflection; the other shows either the panel version held by the Protocol
 * or a not-found text. The values are read once, so a panel that answers while the window is open
 * does not change them.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Help > Versie: the program's name and version, and the version the connected panel reported.
    /// </summary>
    public class Form9 : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label lblProgramma;
        private Label lblCentrale;
        private Button btnOk;
        private Protocol protocol;
        private int taal;

        public Form9(Protocol proto)
        {
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form9_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            // The Dutch texts are the defaults, so language 0 needs no case.
            string versie = "Versie";
            string centrale = "Versie centrale : ";
            string geenCentrale = "Geen centrale gevonden";
            switch (this.taal)
            {
                case 1:
                    versie = "Version";
                    centrale = "Version centrale : ";
                    geenCentrale = "Pas de centrale trouvée";
                    break;

                case 2:
                    versie = "Version";
                    centrale = "Control panel version : ";
                    geenCentrale = "No control panel found";
                    break;
            }
            this.Text = versie;
            this.groupBox1.Text = versie;
            AssemblyName programma = typeof(Form9).Assembly.GetName();
            this.lblProgramma.Text = programma.Name + " " + programma.Version;
            // CentraleAanwezig and CentraleVersie are set by Form1's poll when the panel answers.
            this.lblCentrale.Text = this.protocol.CentraleAanwezig ? centrale + this.protocol.MD748.CentraleVersie : geenCentrale;
        }

        /// <summary>
        /// Also reached by pressing Enter, since btnOk is the window's AcceptButton.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lblProgramma = new Label();
            this.lblCentrale = new Label();
            this.btnOk = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.lblProgramma);
            this.groupBox1.Controls.Add(this.lblCentrale);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(280, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Versie";
            this.lblProgramma.AutoSize = true;
            this.lblProgramma.Location = new Point(15, 25);
            this.lblProgramma.Name = "lblProgramma";
            this.lblProgramma.TabIndex = 0;
            this.lblCentrale.AutoSize = true;
            this.lblCentrale.Location = new Point(15, 50);
            this.lblCentrale.Name = "lblCentrale";
            this.lblCentrale.TabIndex = 1;
            this.btnOk.Location = new Point(217, 102);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(304, 137);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form9";
            this.Text = "Versie";
            base.Load += new EventHandler(this.Form9_Load);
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
