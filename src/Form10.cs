/*
 * Shows the licence dialog. On load it picks its texts in the language Taalkeuze.Lees returns,
 * asks PcConfig.License for the licence type and the request code, and fills the label and the
 * read-only code box. Licence types A, B, C and DEV show their name; any other result shows the
 * missing-licence text. The Ok button only closes the window.
 */
namespace PCconfig_MD748
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Help > Licentie: the licence state and the code to quote when asking for a licence. It only
    /// shows what PcConfig.License reports.
    /// </summary>
    public class Form10 : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label lblLicentie;
        private TextBox tbCode;
        private Button btnOk;
        private Protocol protocol;
        private int taal;

        public Form10(Protocol proto)
        {
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void CheckTaal()
        {
            this.taal = Taalkeuze.Lees();
        }

        private void Form10_Load(object sender, EventArgs e)
        {
            this.CheckTaal();
            // The texts without a licence follow the ones Design shows at the start (txtLicense).
            string titel = "Licentie";
            string licentie = "Licentie : ";
            string geenLicentie = "De licentie ontbreekt!\r\n\r\nVermeld onderstaande code\r\nvoor het toekennen van de licentie.";
            // Dutch is the default: any language value other than 1 or 2 keeps the texts set
            // above.
            switch (this.taal)
            {
                case 1:
                    titel = "Licence";
                    licentie = "Licence : ";
                    geenLicentie = "La licence est manquante! \r\n\r\nMentionnez le code ci dessous\r\npour l'octroi d'une licence.";
                    break;

                case 2:
                    titel = "License";
                    licentie = "License : ";
                    geenLicentie = "The license is missing!\r\n\r\nMention the code below\r\nfor granting the license.";
                    break;
            }
            this.Text = titel;
            this.groupBox1.Text = titel;
            PcConfig.License.LicenseTypes type = PcConfig.License.GetLicense();
            switch (type)
            {
                case PcConfig.License.LicenseTypes.A:
                case PcConfig.License.LicenseTypes.B:
                case PcConfig.License.LicenseTypes.C:
                case PcConfig.License.LicenseTypes.DEV:
                    // type prints as its enum member name, for example "License : DEV" in English.
                    this.lblLicentie.Text = licentie + type;
                    break;

                default:
                    this.lblLicentie.Text = geenLicentie;
                    break;
            }
            // The code is filled in whatever the licence state is, so it can always be quoted.
            this.tbCode.Text = PcConfig.License.GetCode();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lblLicentie = new Label();
            this.tbCode = new TextBox();
            this.btnOk = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.lblLicentie);
            this.groupBox1.Controls.Add(this.tbCode);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Licentie";
            this.lblLicentie.Location = new Point(15, 20);
            this.lblLicentie.Name = "lblLicentie";
            this.lblLicentie.Size = new Size(315, 72);
            this.lblLicentie.TabIndex = 0;
            // Read-only but selectable, so the code can be copied into a request.
            this.tbCode.Location = new Point(15, 97);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(150, 20);
            this.tbCode.TabIndex = 1;
            this.btnOk.Location = new Point(277, 152);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(364, 187);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form10";
            this.Text = "Licentie";
            base.Load += new EventHandler(this.Form10_Load);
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
