/*
 * Four click handlers each switch one relay's group of input controls between enabled and
 * disabled, and mirror that choice in bit 0x08 of one byte of protocol.MD748.Dossier.infoRelais.
 * The branch is chosen by the textbox's Enabled value after the toggle. When disabled, the text is
 * emptied, both checkboxes and all four radio buttons are unchecked, and the bit is cleared. When
 * enabled, the bit is set and the controls keep what they hold. The handlers share only that
 * array, and each writes a fixed index: 9, 10, 1 and 0.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        private void btnEnableRelais6_Click(object sender, EventArgs e)
        {
            // Each control is flipped on its own rather than set from one flag, so the group stays
            // uniform only if it starts uniform. The textbox's state alone drives the branch
            // below.
            txtDossierRelais6.Enabled = !txtDossierRelais6.Enabled;
            cbNcRelais6.Enabled = !cbNcRelais6.Enabled;
            cbNoRelais6.Enabled = !cbNoRelais6.Enabled;
            rb0VRelais6.Enabled = !rb0VRelais6.Enabled;
            rb12VRelais6.Enabled = !rb12VRelais6.Enabled;
            rb24VRelais6.Enabled = !rb24VRelais6.Enabled;
            rbSpanningsloosRelais6.Enabled = !rbSpanningsloosRelais6.Enabled;
            // This is tested after the flips, so the branch runs when this click has just disabled
            // the relay.
            if (!txtDossierRelais6.Enabled)
            {
                txtDossierRelais6.Text = "";
                cbNoRelais6.Checked = false;
                cbNcRelais6.Checked = false;
                rbSpanningsloosRelais6.Checked = false;
                rb24VRelais6.Checked = false;
                rb12VRelais6.Checked = false;
                rb0VRelais6.Checked = false;
                // 0xF7 has every bit set except 0x08, so only that bit is cleared: 0x0D & 0xF7 =
                // 0x05, and the other bits are untouched.
                protocol.MD748.Dossier.infoRelais[9] &= 0xF7;
            }
            else
            {
                // OR sets the same bit and leaves the rest alone: 0x05 | 0x08 = 0x0D. Setting a
                // bit that is already set changes nothing.
                protocol.MD748.Dossier.infoRelais[9] |= 0x08;
            }
        }

        private void btnEnableRelais7_Click(object sender, EventArgs e)
        {
            txtDossierRelais7.Enabled = !txtDossierRelais7.Enabled;
            cbNcRelais7.Enabled = !cbNcRelais7.Enabled;
            cbNoRelais7.Enabled = !cbNoRelais7.Enabled;
            rb0VRelais7.Enabled = !rb0VRelais7.Enabled;
            rb12VRelais7.Enabled = !rb12VRelais7.Enabled;
            rb24VRelais7.Enabled = !rb24VRelais7.Enabled;
            rbSpanningsloosRelais7.Enabled = !rbSpanningsloosRelais7.Enabled;
            if (!txtDossierRelais7.Enabled)
            {
                txtDossierRelais7.Text = "";
                cbNoRelais7.Checked = false;
                cbNcRelais7.Checked = false;
                rbSpanningsloosRelais7.Checked = false;
                rb24VRelais7.Checked = false;
                rb12VRelais7.Checked = false;
                rb0VRelais7.Checked = false;
                // Relay 7 uses index 10, one above relay 6's index 9, with the same 0x08 bit.
                protocol.MD748.Dossier.infoRelais[10] &= 0xF7;
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[10] |= 0x08;
            }
        }
        private void btnEnableRelais1_2_Click(object sender, EventArgs e)
        {
            txtDossierRelais1_2.Enabled = !txtDossierRelais1_2.Enabled;
            cbNcRelais1_2.Enabled = !cbNcRelais1_2.Enabled;
            cbNoRelais1_2.Enabled = !cbNoRelais1_2.Enabled;
            rb0VRelais1_2.Enabled = !rb0VRelais1_2.Enabled;
            rb12VRelais1_2.Enabled = !rb12VRelais1_2.Enabled;
            rb24VRelais1_2.Enabled = !rb24VRelais1_2.Enabled;
            rbSpanningsloosRelais1_2.Enabled = !rbSpanningsloosRelais1_2.Enabled;
            if (!txtDossierRelais1_2.Enabled)
            {
                txtDossierRelais1_2.Text = "";
                cbNoRelais1_2.Checked = false;
                cbNcRelais1_2.Checked = false;
                rbSpanningsloosRelais1_2.Checked = false;
                rb24VRelais1_2.Checked = false;
                rb12VRelais1_2.Checked = false;
                rb0VRelais1_2.Checked = false;
                // The 1_2 relay writes index 1, and the 1_1 relay below writes index 0.
                protocol.MD748.Dossier.infoRelais[1] &= 0xF7;
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[1] |= 0x08;
            }
        }
        private void btnEnableRelais1_1_Click(object sender, EventArgs e)
        {
            txtDossierRelais1_1.Enabled = !txtDossierRelais1_1.Enabled;
            cbNcRelais1_1.Enabled = !cbNcRelais1_1.Enabled;
            cbNoRelais1_1.Enabled = !cbNoRelais1_1.Enabled;
            rb0VRelais1_1.Enabled = !rb0VRelais1_1.Enabled;
            rb12VRelais1_1.Enabled = !rb12VRelais1_1.Enabled;
            rb24VRelais1_1.Enabled = !rb24VRelais1_1.Enabled;
            rbSpanningsloosRelais1_1.Enabled = !rbSpanningsloosRelais1_1.Enabled;
            if (!txtDossierRelais1_1.Enabled)
            {
                // The checks are cleared here, so a relay that is enabled again starts with no
                // contact type or voltage option selected.
                txtDossierRelais1_1.Text = "";
                cbNoRelais1_1.Checked = false;
                cbNcRelais1_1.Checked = false;
                rbSpanningsloosRelais1_1.Checked = false;
                rb24VRelais1_1.Checked = false;
                rb12VRelais1_1.Checked = false;
                rb0VRelais1_1.Checked = false;
                protocol.MD748.Dossier.infoRelais[0] &= 0xF7;
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[0] |= 0x08;
            }
        }

    }
}
