/*
 * A fixed-size window with no controls, titled Voortgang, that keeps the flag and the Protocol it
 * is given.
 */
namespace PCconfig_MD748
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Progress window for sending or receiving (zendOntvang true while sending). Form1 makes one
    /// and Form11 declares one; nothing shows it.
    /// </summary>
    public class Form8 : Form
    {
        private IContainer components = null;
        private bool zendOntvang;
        private Protocol protocol;

        public Form8(bool zendOntvang, Protocol proto)
        {
            // Both arguments are stored before InitializeComponent, which sets only the window's
            // size, border and title.
            this.zendOntvang = zendOntvang;
            this.protocol = proto;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new Size(304, 80);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "Form8";
            this.Text = "Voortgang";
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
