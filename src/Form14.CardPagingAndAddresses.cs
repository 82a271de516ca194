/*
 * Edits the in-memory MD748 dossier held in protocol.MD748.Dossier directly from the controls of
 * Form14. A selector combo box picks one of four output groups: the base relays, the two open
 * collectors, or rows 1-8 or 9-16 of a numbered relay card. It then fills the visible group
 * through LaadRelais from the stored text and info bytes, and the previous and next buttons step
 * that selector with wrap-around. The card-row enable buttons flip a row's controls and bit 0x08
 * of its info byte, addressing the card through the shared field relaiskaart, which the selector
 * sets, and DisposeObjects acts on the shared selectedIndexRelais in the same way. The TextChanged
 * and ValueChanged handlers rewrite fixed-size byte buffers of the Klant, Installateur and
 * Instalatie records on every edit, so the dossier always holds what the boxes show.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toggles card row 4 of the card chosen by relaiskaart; a row's info byte sits at index
        /// row-1, so row 4 uses infoRelais[3]. Every control flips on its own, so the row stays
        /// coherent only while all seven share one Enabled state, as LaadRelais leaves them.
        /// </summary>
        private void btnEnableRelaiskaartRelais4_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais4.Enabled = !(txtDossierRelaiskaartRelais4.Enabled);
            cbNcRelaiskaartRelais4.Enabled = !(cbNcRelaiskaartRelais4.Enabled);
            cbNoRelaiskaartRelais4.Enabled = !(cbNoRelaiskaartRelais4.Enabled);
            rb24VRelaiskaartRelais4.Enabled = !(rb24VRelaiskaartRelais4.Enabled);
            rb12VRelaiskaartRelais4.Enabled = !(rb12VRelaiskaartRelais4.Enabled);
            rb0VRelaiskaartRelais4.Enabled = !(rb0VRelaiskaartRelais4.Enabled);
            rbSpanningsloosRelaiskaartRelais4.Enabled = !(rbSpanningsloosRelaiskaartRelais4.Enabled);

            // The text box's new state picks the branch: if it just became disabled the row is
            // switched off, otherwise the else branch sets 0x08 again, e.g. 0x81 | 0x08 = 0x89.
            if (txtDossierRelaiskaartRelais4.Enabled == false)
            {
                // Disabling wipes the row's inputs, so re-enabling starts from an empty text, no
                // contact type and no voltage choice.
                txtDossierRelaiskaartRelais4.Text = "";
                cbNoRelaiskaartRelais4.Checked = false;
                cbNcRelaiskaartRelais4.Checked = false;
                rbSpanningsloosRelaiskaartRelais4.Checked = false;
                rb12VRelaiskaartRelais4.Checked = false;
                rb24VRelaiskaartRelais4.Checked = false;
                rb0VRelaiskaartRelais4.Checked = false;

                // 0xF7 has every bit but 0x08 set, so the AND clears only the enable bit and keeps
                // whatever the other bits hold at this point, e.g. 0x89 & 0xF7 = 0x81. It runs
                // after the controls are cleared, so it is the last write to the byte here.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xF7;
            }
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x8;
        }

        /// <summary>
        /// Same toggle as for row 4, for card row 2, whose info byte is infoRelais[1] of the card
        /// at index relaiskaart; switching cards in the selector before clicking changes which card
        /// this writes to.
        /// </summary>
        private void btnEnableRelaiskaartRelais2_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais2.Enabled = !txtDossierRelaiskaartRelais2.Enabled;
            cbNcRelaiskaartRelais2.Enabled = !cbNcRelaiskaartRelais2.Enabled;
            cbNoRelaiskaartRelais2.Enabled = !cbNoRelaiskaartRelais2.Enabled;
            rb24VRelaiskaartRelais2.Enabled = !rb24VRelaiskaartRelais2.Enabled;
            rb12VRelaiskaartRelais2.Enabled = !rb12VRelaiskaartRelais2.Enabled;
            rb0VRelaiskaartRelais2.Enabled = !rb0VRelaiskaartRelais2.Enabled;
            rbSpanningsloosRelaiskaartRelais2.Enabled = !rbSpanningsloosRelaiskaartRelais2.Enabled;

            // Off: clear the row and drop bit 0x08; on (else branch): set 0x08 and keep the other
            // bits unchanged.
            if (!txtDossierRelaiskaartRelais2.Enabled)
            {
                txtDossierRelaiskaartRelais2.Text = "";
                cbNoRelaiskaartRelais2.Checked = false;
                cbNcRelaiskaartRelais2.Checked = false;
                rbSpanningsloosRelaiskaartRelais2.Checked = false;
                rb12VRelaiskaartRelais2.Checked = false;
                rb24VRelaiskaartRelais2.Checked = false;
                rb0VRelaiskaartRelais2.Checked = false;

                // Clears only the enable bit of infoRelais[1], e.g. 0x4A & 0xF7 = 0x42; the NC and
                // 12V bits survive unless clearing the controls above already changed them.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xF7;
            }
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x8;
        }

        /// <summary>
        /// Same toggle for card row 3, info byte infoRelais[2]; the panel of the row is not
        /// touched, only its inner controls.
        /// </summary>
        private void btnEnableRelaiskaartRelais3_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais3.Enabled = !txtDossierRelaiskaartRelais3.Enabled;
            cbNcRelaiskaartRelais3.Enabled = !cbNcRelaiskaartRelais3.Enabled;
            cbNoRelaiskaartRelais3.Enabled = !cbNoRelaiskaartRelais3.Enabled;
            rb24VRelaiskaartRelais3.Enabled = !rb24VRelaiskaartRelais3.Enabled;
            rb12VRelaiskaartRelais3.Enabled = !rb12VRelaiskaartRelais3.Enabled;
            rb0VRelaiskaartRelais3.Enabled = !rb0VRelaiskaartRelais3.Enabled;
            rbSpanningsloosRelaiskaartRelais3.Enabled = !rbSpanningsloosRelaiskaartRelais3.Enabled;

            // The branch follows the text box alone; the other six controls are assumed to have
            // flipped the same way.
            if (!txtDossierRelaiskaartRelais3.Enabled)
            {
                txtDossierRelaiskaartRelais3.Text = "";
                cbNoRelaiskaartRelais3.Checked = false;
                cbNcRelaiskaartRelais3.Checked = false;
                rbSpanningsloosRelaiskaartRelais3.Checked = false;
                rb12VRelaiskaartRelais3.Checked = false;
                rb24VRelaiskaartRelais3.Checked = false;
                rb0VRelaiskaartRelais3.Checked = false;

                // Clears bit 0x08 of infoRelais[2]; turning the row back on ORs 0x08 in, e.g. 0x02
                // | 0x08 = 0x0A.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xF7;
            }
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x8;
        }

        /// <summary>
        /// Same toggle for card row 1, info byte infoRelais[0].
        /// </summary>
        private void btnEnableRelaiskaartRelais1_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais1.Enabled = !txtDossierRelaiskaartRelais1.Enabled;
            cbNcRelaiskaartRelais1.Enabled = !cbNcRelaiskaartRelais1.Enabled;
            cbNoRelaiskaartRelais1.Enabled = !cbNoRelaiskaartRelais1.Enabled;
            rb24VRelaiskaartRelais1.Enabled = !rb24VRelaiskaartRelais1.Enabled;
            rb12VRelaiskaartRelais1.Enabled = !rb12VRelaiskaartRelais1.Enabled;
            rb0VRelaiskaartRelais1.Enabled = !rb0VRelaiskaartRelais1.Enabled;
            rbSpanningsloosRelaiskaartRelais1.Enabled = !rbSpanningsloosRelaiskaartRelais1.Enabled;

            // After the flips, a disabled text box means the row was just switched off.
            if (!txtDossierRelaiskaartRelais1.Enabled)
            {
                txtDossierRelaiskaartRelais1.Text = "";
                cbNoRelaiskaartRelais1.Checked = false;
                cbNcRelaiskaartRelais1.Checked = false;
                rbSpanningsloosRelaiskaartRelais1.Checked = false;
                rb12VRelaiskaartRelais1.Checked = false;
                rb24VRelaiskaartRelais1.Checked = false;
                rb0VRelaiskaartRelais1.Checked = false;

                // Only the enable bit of infoRelais[0] goes; e.g. 0x18 & 0xF7 = 0x10.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xF7;
            }
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x8;
        }

        /// <summary>
        /// Disposes the controls of the group currently chosen by selectedIndexRelais; any value
        /// other than 1 to 4, such as 0 when the selector has no selection, disposes nothing.
        /// Disposed controls are taken out of their parent and can't be shown or filled again, so
        /// the selector must not later pick that group.
        /// </summary>
        private void DisposeObjects()
        {
            // The switch uses the group number, not the combo index: every card shares the same
            // two sets of row controls, so cases 3 and 4 dispose those shared sets whatever
            // relaiskaart is.
            switch (selectedIndexRelais)
            {
                // Base relay group: eleven rows (1_1 to 4_2, then 5, 6 and 7), each with nine
                // controls: button, text, NO, NC, panel and four voltage radio buttons, 99 in all.
                case 1:
                    {
                        this.btnEnableRelais1_1.Dispose();
                        this.txtDossierRelais1_1.Dispose();
                        this.cbNoRelais1_1.Dispose();
                        this.cbNcRelais1_1.Dispose();
                        this.panelRelais1_1.Dispose();
                        this.rb24VRelais1_1.Dispose();
                        this.rb12VRelais1_1.Dispose();
                        this.rb0VRelais1_1.Dispose();
                        this.rbSpanningsloosRelais1_1.Dispose();
                        this.btnEnableRelais1_2.Dispose();
                        this.txtDossierRelais1_2.Dispose();
                        this.cbNoRelais1_2.Dispose();
                        this.cbNcRelais1_2.Dispose();
                        this.panelRelais1_2.Dispose();
                        this.rb24VRelais1_2.Dispose();
                        this.rb12VRelais1_2.Dispose();
                        this.rb0VRelais1_2.Dispose();
                        this.rbSpanningsloosRelais1_2.Dispose();
                        this.btnEnableRelais2_1.Dispose();
                        this.txtDossierRelais2_1.Dispose();
                        this.cbNoRelais2_1.Dispose();
                        this.cbNcRelais2_1.Dispose();
                        this.panelRelais2_1.Dispose();
                        this.rb24VRelais2_1.Dispose();
                        this.rb12VRelais2_1.Dispose();
                        this.rb0VRelais2_1.Dispose();
                        this.rbSpanningsloosRelais2_1.Dispose();
                        this.btnEnableRelais2_2.Dispose();
                        this.txtDossierRelais2_2.Dispose();
                        this.cbNoRelais2_2.Dispose();
                        this.cbNcRelais2_2.Dispose();
                        this.panelRelais2_2.Dispose();
                        this.rb24VRelais2_2.Dispose();
                        this.rb12VRelais2_2.Dispose();
                        this.rb0VRelais2_2.Dispose();
                        this.rbSpanningsloosRelais2_2.Dispose();
                        this.btnEnableRelais3_1.Dispose();
                        this.txtDossierRelais3_1.Dispose();
                        this.cbNoRelais3_1.Dispose();
                        this.cbNcRelais3_1.Dispose();
                        this.panelRelais3_1.Dispose();
                        this.rb24VRelais3_1.Dispose();
                        this.rb12VRelais3_1.Dispose();
                        this.rb0VRelais3_1.Dispose();
                        this.rbSpanningsloosRelais3_1.Dispose();
                        this.btnEnableRelais3_2.Dispose();
                        this.txtDossierRelais3_2.Dispose();
                        this.cbNoRelais3_2.Dispose();
                        this.cbNcRelais3_2.Dispose();
                        this.panelRelais3_2.Dispose();
                        this.rb24VRelais3_2.Dispose();
                        this.rb12VRelais3_2.Dispose();
                        this.rb0VRelais3_2.Dispose();
                        this.rbSpanningsloosRelais3_2.Dispose();
                        this.btnEnableRelais4_1.Dispose();
                        this.txtDossierRelais4_1.Dispose();
                        this.cbNoRelais4_1.Dispose();
                        this.cbNcRelais4_1.Dispose();
                        this.panelRelais4_1.Dispose();
                        this.rb24VRelais4_1.Dispose();
                        this.rb12VRelais4_1.Dispose();
                        this.rb0VRelais4_1.Dispose();
                        this.rbSpanningsloosRelais4_1.Dispose();
                        this.btnEnableRelais4_2.Dispose();
                        this.txtDossierRelais4_2.Dispose();
                        this.cbNoRelais4_2.Dispose();
                        this.cbNcRelais4_2.Dispose();
                        this.panelRelais4_2.Dispose();
                        this.rb24VRelais4_2.Dispose();
                        this.rb12VRelais4_2.Dispose();
                        this.rb0VRelais4_2.Dispose();
                        this.rbSpanningsloosRelais4_2.Dispose();
                        this.btnEnableRelais5.Dispose();
                        this.txtDossierRelais5.Dispose();
                        this.cbNoRelais5.Dispose();
                        this.cbNcRelais5.Dispose();
                        this.panelRelais5.Dispose();
                        this.rb24VRelais5.Dispose();
                        this.rb12VRelais5.Dispose();
                        this.rb0VRelais5.Dispose();
                        this.rbSpanningsloosRelais5.Dispose();
                        this.btnEnableRelais6.Dispose();
                        this.txtDossierRelais6.Dispose();
                        this.cbNoRelais6.Dispose();
                        this.cbNcRelais6.Dispose();
                        this.panelRelais6.Dispose();
                        this.rb24VRelais6.Dispose();
                        this.rb12VRelais6.Dispose();
                        this.rb0VRelais6.Dispose();
                        this.rbSpanningsloosRelais6.Dispose();
                        this.btnEnableRelais7.Dispose();
                        this.txtDossierRelais7.Dispose();
                        this.cbNoRelais7.Dispose();
                        this.cbNcRelais7.Dispose();
                        this.panelRelais7.Dispose();
                        this.rb24VRelais7.Dispose();
                        this.rb12VRelais7.Dispose();
                        this.rb0VRelais7.Dispose();
                        this.rbSpanningsloosRelais7.Dispose();
                    }
                    break;

                // Open-collector group: only a button and a text box per output, four controls,
                // since these outputs carry no contact type or voltage.
                case 2:
                    {
                        this.btnEnableOC1.Dispose();
                        this.txtDossierOC1.Dispose();
                        this.btnEnableOC2.Dispose();
                        this.txtDossierOC2.Dispose();
                    }
                    break;

                // Card rows 1-8, nine controls per row, 72 in all.
                case 3:
                    {
                        this.btnEnableRelaiskaartRelais1.Dispose();
                        this.txtDossierRelaiskaartRelais1.Dispose();
                        this.cbNoRelaiskaartRelais1.Dispose();
                        this.cbNcRelaiskaartRelais1.Dispose();
                        this.panelRelaiskaartRelais1.Dispose();
                        this.rb24VRelaiskaartRelais1.Dispose();
                        this.rb12VRelaiskaartRelais1.Dispose();
                        this.rb0VRelaiskaartRelais1.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais1.Dispose();
                        this.btnEnableRelaiskaartRelais2.Dispose();
                        this.txtDossierRelaiskaartRelais2.Dispose();
                        this.cbNoRelaiskaartRelais2.Dispose();
                        this.cbNcRelaiskaartRelais2.Dispose();
                        this.panelRelaiskaartRelais2.Dispose();
                        this.rb24VRelaiskaartRelais2.Dispose();
                        this.rb12VRelaiskaartRelais2.Dispose();
                        this.rb0VRelaiskaartRelais2.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais2.Dispose();
                        this.btnEnableRelaiskaartRelais3.Dispose();
                        this.txtDossierRelaiskaartRelais3.Dispose();
                        this.cbNoRelaiskaartRelais3.Dispose();
                        this.cbNcRelaiskaartRelais3.Dispose();
                        this.panelRelaiskaartRelais3.Dispose();
                        this.rb24VRelaiskaartRelais3.Dispose();
                        this.rb12VRelaiskaartRelais3.Dispose();
                        this.rb0VRelaiskaartRelais3.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais3.Dispose();
                        this.btnEnableRelaiskaartRelais4.Dispose();
                        this.txtDossierRelaiskaartRelais4.Dispose();
                        this.cbNoRelaiskaartRelais4.Dispose();
                        this.cbNcRelaiskaartRelais4.Dispose();
                        this.panelRelaiskaartRelais4.Dispose();
                        this.rb24VRelaiskaartRelais4.Dispose();
                        this.rb12VRelaiskaartRelais4.Dispose();
                        this.rb0VRelaiskaartRelais4.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais4.Dispose();
                        this.btnEnableRelaiskaartRelais5.Dispose();
                        this.txtDossierRelaiskaartRelais5.Dispose();
                        this.cbNoRelaiskaartRelais5.Dispose();
                        this.cbNcRelaiskaartRelais5.Dispose();
                        this.panelRelaiskaartRelais5.Dispose();
                        this.rb24VRelaiskaartRelais5.Dispose();
                        this.rb12VRelaiskaartRelais5.Dispose();
                        this.rb0VRelaiskaartRelais5.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais5.Dispose();
                        this.btnEnableRelaiskaartRelais6.Dispose();
                        this.txtDossierRelaiskaartRelais6.Dispose();
                        this.cbNoRelaiskaartRelais6.Dispose();
                        this.cbNcRelaiskaartRelais6.Dispose();
                        this.panelRelaiskaartRelais6.Dispose();
                        this.rb24VRelaiskaartRelais6.Dispose();
                        this.rb12VRelaiskaartRelais6.Dispose();
                        this.rb0VRelaiskaartRelais6.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais6.Dispose();
                        this.btnEnableRelaiskaartRelais7.Dispose();
                        this.txtDossierRelaiskaartRelais7.Dispose();
                        this.cbNoRelaiskaartRelais7.Dispose();
                        this.cbNcRelaiskaartRelais7.Dispose();
                        this.panelRelaiskaartRelais7.Dispose();
                        this.rb24VRelaiskaartRelais7.Dispose();
                        this.rb12VRelaiskaartRelais7.Dispose();
                        this.rb0VRelaiskaartRelais7.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais7.Dispose();
                        this.btnEnableRelaiskaartRelais8.Dispose();
                        this.txtDossierRelaiskaartRelais8.Dispose();
                        this.cbNoRelaiskaartRelais8.Dispose();
                        this.cbNcRelaiskaartRelais8.Dispose();
                        this.panelRelaiskaartRelais8.Dispose();
                        this.rb24VRelaiskaartRelais8.Dispose();
                        this.rb12VRelaiskaartRelais8.Dispose();
                        this.rb0VRelaiskaartRelais8.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais8.Dispose();
                    }
                    break;
                // Card rows 9-16, the same nine controls per row, 72 in all.
                case 4:
                    {
                        this.btnEnableRelaiskaartRelais9.Dispose();
                        this.txtDossierRelaiskaartRelais9.Dispose();
                        this.cbNoRelaiskaartRelais9.Dispose();
                        this.cbNcRelaiskaartRelais9.Dispose();
                        this.panelRelaiskaartRelais9.Dispose();
                        this.rb24VRelaiskaartRelais9.Dispose();
                        this.rb12VRelaiskaartRelais9.Dispose();
                        this.rb0VRelaiskaartRelais9.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais9.Dispose();
                        this.btnEnableRelaiskaartRelais10.Dispose();
                        this.txtDossierRelaiskaartRelais10.Dispose();
                        this.cbNoRelaiskaartRelais10.Dispose();
                        this.cbNcRelaiskaartRelais10.Dispose();
                        this.panelRelaiskaartRelais10.Dispose();
                        this.rb24VRelaiskaartRelais10.Dispose();
                        this.rb12VRelaiskaartRelais10.Dispose();
                        this.rb0VRelaiskaartRelais10.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais10.Dispose();
                        this.btnEnableRelaiskaartRelais11.Dispose();
                        this.txtDossierRelaiskaartRelais11.Dispose();
                        this.cbNoRelaiskaartRelais11.Dispose();
                        this.cbNcRelaiskaartRelais11.Dispose();
                        this.panelRelaiskaartRelais11.Dispose();
                        this.rb24VRelaiskaartRelais11.Dispose();
                        this.rb12VRelaiskaartRelais11.Dispose();
                        this.rb0VRelaiskaartRelais11.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais11.Dispose();
                        this.btnEnableRelaiskaartRelais12.Dispose();
                        this.txtDossierRelaiskaartRelais12.Dispose();
                        this.cbNoRelaiskaartRelais12.Dispose();
                        this.cbNcRelaiskaartRelais12.Dispose();
                        this.panelRelaiskaartRelais12.Dispose();
                        this.rb24VRelaiskaartRelais12.Dispose();
                        this.rb12VRelaiskaartRelais12.Dispose();
                        this.rb0VRelaiskaartRelais12.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais12.Dispose();
                        this.btnEnableRelaiskaartRelais13.Dispose();
                        this.txtDossierRelaiskaartRelais13.Dispose();
                        this.cbNoRelaiskaartRelais13.Dispose();
                        this.cbNcRelaiskaartRelais13.Dispose();
                        this.panelRelaiskaartRelais13.Dispose();
                        this.rb24VRelaiskaartRelais13.Dispose();
                        this.rb12VRelaiskaartRelais13.Dispose();
                        this.rb0VRelaiskaartRelais13.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais13.Dispose();
                        this.btnEnableRelaiskaartRelais14.Dispose();
                        this.txtDossierRelaiskaartRelais14.Dispose();
                        this.cbNoRelaiskaartRelais14.Dispose();
                        this.cbNcRelaiskaartRelais14.Dispose();
                        this.panelRelaiskaartRelais14.Dispose();
                        this.rb24VRelaiskaartRelais14.Dispose();
                        this.rb12VRelaiskaartRelais14.Dispose();
                        this.rb0VRelaiskaartRelais14.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais14.Dispose();
                        this.btnEnableRelaiskaartRelais15.Dispose();
                        this.txtDossierRelaiskaartRelais15.Dispose();
                        this.cbNoRelaiskaartRelais15.Dispose();
                        this.cbNcRelaiskaartRelais15.Dispose();
                        this.panelRelaiskaartRelais15.Dispose();
                        this.rb24VRelaiskaartRelais15.Dispose();
                        this.rb12VRelaiskaartRelais15.Dispose();
                        this.rb0VRelaiskaartRelais15.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais15.Dispose();
                        this.btnEnableRelaiskaartRelais16.Dispose();
                        this.txtDossierRelaiskaartRelais16.Dispose();
                        this.cbNoRelaiskaartRelais16.Dispose();
                        this.cbNcRelaiskaartRelais16.Dispose();
                        this.panelRelaiskaartRelais16.Dispose();
                        this.rb24VRelaiskaartRelais16.Dispose();
                        this.rb12VRelaiskaartRelais16.Dispose();
                        this.rb0VRelaiskaartRelais16.Dispose();
                        this.rbSpanningsloosRelaiskaartRelais16.Dispose();
                    }
                    break;
            }
        }

        /// <summary>
        /// Steps the selector back by one entry, wrapping from the first entry to the last.
        /// </summary>
        private void btnVorige_Click(object sender, EventArgs e)
        {
            // At the first entry, jump to the last: with 6 entries, index 0 becomes 5.
            if (cmbSelRelais.SelectedIndex == 0)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, so the group for the new
                // entry is filled without further calls here.
                cmbSelRelais.SelectedIndex = cmbSelRelais.Items.Count - 1;
            }
            else
            {
                // Any other index moves back one, e.g. 3 becomes 2.
                cmbSelRelais.SelectedIndex -= 1;
            }
        }

        /// <summary>
        /// Steps the selector forward by one entry, wrapping from the last entry back to the first.
        /// </summary>
        private void btnVolgende_Click(object sender, EventArgs e)
        {
            // At the last entry, wrap to the first: with 6 entries, index 5 becomes 0.
            if (cmbSelRelais.SelectedIndex == cmbSelRelais.Items.Count - 1)
            {
                cmbSelRelais.SelectedIndex = 0;
            }
            else
            {
                // Otherwise move forward one, e.g. 2 becomes 3, which selects rows 9-16 of card 1.
                cmbSelRelais.SelectedIndex += 1;
            }
        }

        /// <summary>
        /// Shows the group the selector names and fills it from the dossier. selectedIndexRelais
        /// and relaiskaart are set first, so the handlers that fire while the controls are filled
        /// write into the card on screen.
        /// </summary>
        private void cmbSelRelais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo lists the base relays, the open collectors, then for each card a 1-8 entry
            // followed by a 9-16 entry.
            int index = cmbSelRelais.SelectedIndex;
            // Maps the index to a group number: 0 gives 1, 1 gives 2, and from 2 on even indexes
            // give 3 (rows 1-8) and odd ones give 4 (rows 9-16), e.g. 4 gives 3 + 0 = 3 and 5
            // gives 3 + 1 = 4. An index of -1 gives 0, which shows no group.
            selectedIndexRelais = index < 2 ? index + 1 : 3 + index % 2;
            // Only card entries move relaiskaart; for indexes 0 and 1 it keeps the card last
            // chosen.
            if (index >= 2)
            {
                // Integer division pairs the two entries of one card: indexes 2 and 3 give card 0,
                // 4 and 5 give card 1.
                relaiskaart = (index - 2) / 2;
            }

            // At most one group is visible, and for group 0 none is.
            gbBasisRelais.Visible = selectedIndexRelais == 1;
            gbOpencollectors.Visible = selectedIndexRelais == 2;
            gbRelaiskaart1_8.Visible = selectedIndexRelais == 3;
            gbRelaiskaart9_16.Visible = selectedIndexRelais == 4;

            // kaart is read before the switch even for groups 1 and 2, so DosserRelaiskaart must
            // hold an element at the kept relaiskaart value.
            Dossier dossier = protocol.MD748.Dossier;
            RelaiskaartDossier kaart = dossier.DosserRelaiskaart[relaiskaart];
            switch (selectedIndexRelais)
            {
                // The eleven base rows map in order to infoRelais[0] to [10]: 1A, 1B, 2A, 2B, 3A,
                // 3B, 4A, 4B, 5, 6, 7.
                case 1:
                    gbBasisRelais.Text = BasisRelais;
                    LaadRelais(dossier.relais1A, dossier.infoRelais[0], txtDossierRelais1_1, cbNoRelais1_1, cbNcRelais1_1, rb24VRelais1_1, rb12VRelais1_1, rb0VRelais1_1, rbSpanningsloosRelais1_1);
                    LaadRelais(dossier.relais1B, dossier.infoRelais[1], txtDossierRelais1_2, cbNoRelais1_2, cbNcRelais1_2, rb24VRelais1_2, rb12VRelais1_2, rb0VRelais1_2, rbSpanningsloosRelais1_2);
                    LaadRelais(dossier.relais2A, dossier.infoRelais[2], txtDossierRelais2_1, cbNoRelais2_1, cbNcRelais2_1, rb24VRelais2_1, rb12VRelais2_1, rb0VRelais2_1, rbSpanningsloosRelais2_1);
                    LaadRelais(dossier.relais2B, dossier.infoRelais[3], txtDossierRelais2_2, cbNoRelais2_2, cbNcRelais2_2, rb24VRelais2_2, rb12VRelais2_2, rb0VRelais2_2, rbSpanningsloosRelais2_2);
                    LaadRelais(dossier.relais3A, dossier.infoRelais[4], txtDossierRelais3_1, cbNoRelais3_1, cbNcRelais3_1, rb24VRelais3_1, rb12VRelais3_1, rb0VRelais3_1, rbSpanningsloosRelais3_1);
                    LaadRelais(dossier.relais3B, dossier.infoRelais[5], txtDossierRelais3_2, cbNoRelais3_2, cbNcRelais3_2, rb24VRelais3_2, rb12VRelais3_2, rb0VRelais3_2, rbSpanningsloosRelais3_2);
                    LaadRelais(dossier.relais4A, dossier.infoRelais[6], txtDossierRelais4_1, cbNoRelais4_1, cbNcRelais4_1, rb24VRelais4_1, rb12VRelais4_1, rb0VRelais4_1, rbSpanningsloosRelais4_1);
                    LaadRelais(dossier.relais4B, dossier.infoRelais[7], txtDossierRelais4_2, cbNoRelais4_2, cbNcRelais4_2, rb24VRelais4_2, rb12VRelais4_2, rb0VRelais4_2, rbSpanningsloosRelais4_2);
                    LaadRelais(dossier.relais5, dossier.infoRelais[8], txtDossierRelais5, cbNoRelais5, cbNcRelais5, rb24VRelais5, rb12VRelais5, rb0VRelais5, rbSpanningsloosRelais5);
                    LaadRelais(dossier.relais6, dossier.infoRelais[9], txtDossierRelais6, cbNoRelais6, cbNcRelais6, rb24VRelais6, rb12VRelais6, rb0VRelais6, rbSpanningsloosRelais6);
                    LaadRelais(dossier.relais7, dossier.infoRelais[10], txtDossierRelais7, cbNoRelais7, cbNcRelais7, rb24VRelais7, rb12VRelais7, rb0VRelais7, rbSpanningsloosRelais7);
                    break;
                case 2:
                    // The open-collector texts are decoded the same way as relay texts; no info
                    // byte or enable state is loaded for them.
                    gbOpencollectors.Text = Opencollectors;
                    txtDossierOC1.Text = protocol.GetSpecialChar(dossier.OC1, Encoding.ASCII.GetString(dossier.OC1));
                    txtDossierOC2.Text = protocol.GetSpecialChar(dossier.OC2, Encoding.ASCII.GetString(dossier.OC2));
                    break;
                case 3:
                    // The title shows the card number counted from 1, e.g. relaiskaart 0 gives the
                    // Relaiskaart text followed by " 1 : 1-8".
                    gbRelaiskaart1_8.Text = this.Relaiskaart + " " + (relaiskaart + 1) + " : 1-8";
                    // Card row n reads infoRelais[n-1]; rows 1-8 use entries 0 to 7.
                    LaadRelais(kaart.relais1, kaart.infoRelais[0], txtDossierRelaiskaartRelais1, cbNoRelaiskaartRelais1, cbNcRelaiskaartRelais1, rb24VRelaiskaartRelais1, rb12VRelaiskaartRelais1, rb0VRelaiskaartRelais1, rbSpanningsloosRelaiskaartRelais1);
                    LaadRelais(kaart.relais2, kaart.infoRelais[1], txtDossierRelaiskaartRelais2, cbNoRelaiskaartRelais2, cbNcRelaiskaartRelais2, rb24VRelaiskaartRelais2, rb12VRelaiskaartRelais2, rb0VRelaiskaartRelais2, rbSpanningsloosRelaiskaartRelais2);
                    LaadRelais(kaart.relais3, kaart.infoRelais[2], txtDossierRelaiskaartRelais3, cbNoRelaiskaartRelais3, cbNcRelaiskaartRelais3, rb24VRelaiskaartRelais3, rb12VRelaiskaartRelais3, rb0VRelaiskaartRelais3, rbSpanningsloosRelaiskaartRelais3);
                    LaadRelais(kaart.relais4, kaart.infoRelais[3], txtDossierRelaiskaartRelais4, cbNoRelaiskaartRelais4, cbNcRelaiskaartRelais4, rb24VRelaiskaartRelais4, rb12VRelaiskaartRelais4, rb0VRelaiskaartRelais4, rbSpanningsloosRelaiskaartRelais4);
                    LaadRelais(kaart.relais5, kaart.infoRelais[4], txtDossierRelaiskaartRelais5, cbNoRelaiskaartRelais5, cbNcRelaiskaartRelais5, rb24VRelaiskaartRelais5, rb12VRelaiskaartRelais5, rb0VRelaiskaartRelais5, rbSpanningsloosRelaiskaartRelais5);
                    LaadRelais(kaart.relais6, kaart.infoRelais[5], txtDossierRelaiskaartRelais6, cbNoRelaiskaartRelais6, cbNcRelaiskaartRelais6, rb24VRelaiskaartRelais6, rb12VRelaiskaartRelais6, rb0VRelaiskaartRelais6, rbSpanningsloosRelaiskaartRelais6);
                    LaadRelais(kaart.relais7, kaart.infoRelais[6], txtDossierRelaiskaartRelais7, cbNoRelaiskaartRelais7, cbNcRelaiskaartRelais7, rb24VRelaiskaartRelais7, rb12VRelaiskaartRelais7, rb0VRelaiskaartRelais7, rbSpanningsloosRelaiskaartRelais7);
                    LaadRelais(kaart.relais8, kaart.infoRelais[7], txtDossierRelaiskaartRelais8, cbNoRelaiskaartRelais8, cbNcRelaiskaartRelais8, rb24VRelaiskaartRelais8, rb12VRelaiskaartRelais8, rb0VRelaiskaartRelais8, rbSpanningsloosRelaiskaartRelais8);
                    break;
                case 4:
                    // Rows 9-16 read infoRelais[8] to [15], so every card's info array needs at
                    // least 16 entries.
                    gbRelaiskaart9_16.Text = this.Relaiskaart + " " + (relaiskaart + 1) + " : 9-16";
                    LaadRelais(kaart.relais9, kaart.infoRelais[8], txtDossierRelaiskaartRelais9, cbNoRelaiskaartRelais9, cbNcRelaiskaartRelais9, rb24VRelaiskaartRelais9, rb12VRelaiskaartRelais9, rb0VRelaiskaartRelais9, rbSpanningsloosRelaiskaartRelais9);
                    LaadRelais(kaart.relais10, kaart.infoRelais[9], txtDossierRelaiskaartRelais10, cbNoRelaiskaartRelais10, cbNcRelaiskaartRelais10, rb24VRelaiskaartRelais10, rb12VRelaiskaartRelais10, rb0VRelaiskaartRelais10, rbSpanningsloosRelaiskaartRelais10);
                    LaadRelais(kaart.relais11, kaart.infoRelais[10], txtDossierRelaiskaartRelais11, cbNoRelaiskaartRelais11, cbNcRelaiskaartRelais11, rb24VRelaiskaartRelais11, rb12VRelaiskaartRelais11, rb0VRelaiskaartRelais11, rbSpanningsloosRelaiskaartRelais11);
                    LaadRelais(kaart.relais12, kaart.infoRelais[11], txtDossierRelaiskaartRelais12, cbNoRelaiskaartRelais12, cbNcRelaiskaartRelais12, rb24VRelaiskaartRelais12, rb12VRelaiskaartRelais12, rb0VRelaiskaartRelais12, rbSpanningsloosRelaiskaartRelais12);
                    LaadRelais(kaart.relais13, kaart.infoRelais[12], txtDossierRelaiskaartRelais13, cbNoRelaiskaartRelais13, cbNcRelaiskaartRelais13, rb24VRelaiskaartRelais13, rb12VRelaiskaartRelais13, rb0VRelaiskaartRelais13, rbSpanningsloosRelaiskaartRelais13);
                    LaadRelais(kaart.relais14, kaart.infoRelais[13], txtDossierRelaiskaartRelais14, cbNoRelaiskaartRelais14, cbNcRelaiskaartRelais14, rb24VRelaiskaartRelais14, rb12VRelaiskaartRelais14, rb0VRelaiskaartRelais14, rbSpanningsloosRelaiskaartRelais14);
                    LaadRelais(kaart.relais15, kaart.infoRelais[14], txtDossierRelaiskaartRelais15, cbNoRelaiskaartRelais15, cbNcRelaiskaartRelais15, rb24VRelaiskaartRelais15, rb12VRelaiskaartRelais15, rb0VRelaiskaartRelais15, rbSpanningsloosRelaiskaartRelais15);
                    LaadRelais(kaart.relais16, kaart.infoRelais[15], txtDossierRelaiskaartRelais16, cbNoRelaiskaartRelais16, cbNcRelaiskaartRelais16, rb24VRelaiskaartRelais16, rb12VRelaiskaartRelais16, rb0VRelaiskaartRelais16, rbSpanningsloosRelaiskaartRelais16);
                    break;
            }
        }

        /// <summary>
        /// Fills one output row. info is a copy taken before any control changes, because the
        /// handlers that fire here rewrite the stored byte: bit 0x08 enables the row, 0x01 is NO,
        /// 0x02 NC, and 0x80, 0x40, 0x20, 0x10 are 24V, 12V, 0V and V/.
        /// </summary>
        private void LaadRelais(byte[] tekst, byte info, TextBox txt, CheckBox no, CheckBox nc, RadioButton rb24, RadioButton rb12, RadioButton rb0, RadioButton rbV)
        {
            // Bit 0x08 is the row's enable flag; a row with it clear still shows its stored text
            // and checks, only greyed out.
            bool inGebruik = (info & 0x08) != 0;
            // Chained assignment gives the text box and both check boxes the same Enabled state,
            // which the enable buttons rely on when they flip each control.
            txt.Enabled = no.Enabled = nc.Enabled = inGebruik;
            rb24.Enabled = rb12.Enabled = rb0.Enabled = rbV.Enabled = inGebruik;
            // The stored bytes are read as ASCII and passed with that string to GetSpecialChar,
            // the reverse of the SetSpecialChar step the text handlers use when saving.
            txt.Text = protocol.GetSpecialChar(tekst, Encoding.ASCII.GetString(tekst));
            // Example: info 0x89 is 0x80 | 0x08 | 0x01, so the row is enabled, NO is checked, NC
            // is not, and only the 24V bit among the voltage bits is set.
            no.Checked = (info & 0x01) != 0;
            nc.Checked = (info & 0x02) != 0;
            // The four voltage bits are tested one by one; a bit that is clear sets its radio
            // button to unchecked.
            rb24.Checked = (info & 0x80) != 0;
            rb12.Checked = (info & 0x40) != 0;
            rb0.Checked = (info & 0x20) != 0;
            rbV.Checked = (info & 0x10) != 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        private void btnAnulleren_Click(object sender, EventArgs e)
        {
        }

        #region Klantgegevens
        /// <summary>
        /// Saves the place text of the Klant record into a 50-byte buffer on every keystroke,
        /// including when the Text is set from code, since TextChanged fires then too.
        /// </summary>
        private void txtPlaatsKlant_TextChanged(object sender, EventArgs e)
        {
            // A fresh zero-filled array each time, so a shorter new text leaves zeros after it
            // instead of leftover characters; the field now points to the new array and the old
            // one is no longer updated.
            protocol.MD748.Dossier.Klant.Plaats = new byte[50];
            // Copies TextLength bytes, one per character; text longer than 50 makes Array.Copy
            // throw ArgumentException, and empty text copies nothing, leaving 50 zero bytes.
            // SetSpecialChar also gets the original text, which still holds characters the ASCII
            // step turned into '?'.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtPlaatsKlant.Text), this.txtPlaatsKlant.Text), 0, protocol.MD748.Dossier.Klant.Plaats, 0, this.txtPlaatsKlant.TextLength);
        }

        /// <summary>
        /// Postal code of the Klant record, 10 bytes.
        /// </summary>
        private void txtPoscodeKlant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.postCode = new byte[10];
            // Only this field skips SetSpecialChar, so it stores the plain ASCII bytes, with any
            // non-ASCII character as '?'; more than 10 characters make the copy throw.
            Array.Copy(Encoding.ASCII.GetBytes(this.txtPoscodeKlant.Text), 0, protocol.MD748.Dossier.Klant.postCode, 0, this.txtPoscodeKlant.TextLength);
        }

        /// <summary>
        /// Street address of the Klant record, 50 bytes, stored the same way as the place text.
        /// </summary>
        private void txtAdresKlant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.Adres = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtAdresKlant.Text), this.txtAdresKlant.Text), 0, protocol.MD748.Dossier.Klant.Adres, 0, this.txtAdresKlant.TextLength);
        }

        /// <summary>
        /// The bus field of the Klant record gets a 10-byte buffer; more than 10 characters make
        /// the copy throw.
        /// </summary>
        private void txtBusKlant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.bus = new byte[10];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtBusKlant.Text), this.txtBusKlant.Text), 0, protocol.MD748.Dossier.Klant.bus, 0, this.txtBusKlant.TextLength);
        }

        /// <summary>
        /// Phone number of the Klant record, 20 bytes, converted through SetSpecialChar like the
        /// other text fields.
        /// </summary>
        private void txtTelKlant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.TelefoonNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtTelKlant.Text), this.txtTelKlant.Text), 0, protocol.MD748.Dossier.Klant.TelefoonNr, 0, this.txtTelKlant.TextLength);
        }

        /// <summary>
        /// Fax number of the Klant record, 20 bytes.
        /// </summary>
        private void txtFaxKlant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.FaxNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtFaxKlant.Text), this.txtFaxKlant.Text), 0, protocol.MD748.Dossier.Klant.FaxNr, 0, this.txtFaxKlant.TextLength);
        }

        /// <summary>
        /// E-mail text of the Klant record, 50 bytes.
        /// </summary>
        private void txtEmailKlant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.Email = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtEmailKlant.Text), this.txtEmailKlant.Text), 0, protocol.MD748.Dossier.Klant.Email, 0, this.txtEmailKlant.TextLength);
        }

        /// <summary>
        /// First contact text of the Klant record, 50 bytes; the four contact fields differ only in
        /// their target.
        /// </summary>
        private void txtContactpersoon1Klant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.contactpersoon1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon1Klant.Text), this.txtContactpersoon1Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon1, 0, this.txtContactpersoon1Klant.TextLength);
        }

        /// <summary>
        /// Second contact text, 50 bytes.
        /// </summary>
        private void txtContactpersoon2Klant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.contactpersoon2 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon2Klant.Text), this.txtContactpersoon2Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon2, 0, this.txtContactpersoon2Klant.TextLength);
        }

        /// <summary>
        /// Third contact text, 50 bytes.
        /// </summary>
        private void txtContactpersoon3Klant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.contactpersoon3 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon3Klant.Text), this.txtContactpersoon3Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon3, 0, this.txtContactpersoon3Klant.TextLength);
        }

        /// <summary>
        /// Fourth contact text, 50 bytes.
        /// </summary>
        private void txtContactpersoon4Klant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.contactpersoon4 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon4Klant.Text), this.txtContactpersoon4Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon4, 0, this.txtContactpersoon4Klant.TextLength);
        }
        #endregion
        #region Installateur
        /// <summary>
        /// Same pattern for the Installateur record: a new zero-filled buffer per edit, then
        /// TextLength bytes after SetSpecialChar.
        /// </summary>
        private void txtPlaatsInstallateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.Plaats = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtPlaatsInstallateur.Text), this.txtPlaatsInstallateur.Text), 0, protocol.MD748.Dossier.Installateur.Plaats, 0, this.txtPlaatsInstallateur.TextLength);
        }

        /// <summary>
        /// Unlike the Klant postal code, this one goes through SetSpecialChar; the buffer is 10
        /// bytes.
        /// </summary>
        private void txtPostcodeInstalateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.postCode = new byte[10];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtPostcodeInstalateur.Text), this.txtPostcodeInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.postCode, 0, this.txtPostcodeInstalateur.TextLength);
        }

        /// <summary>
        /// Installateur address, 50 bytes.
        /// </summary>
        private void txtAdresInstalateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.Adres = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtAdresInstalateur.Text), this.txtAdresInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.Adres, 0, this.txtAdresInstalateur.TextLength);
        }

        /// <summary>
        /// Installateur bus field, 10 bytes.
        /// </summary>
        private void txtBusInstalateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.bus = new byte[10];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtBusInstalateur.Text), this.txtBusInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.bus, 0, this.txtBusInstalateur.TextLength);
        }

        /// <summary>
        /// Installateur phone number, 20 bytes.
        /// </summary>
        private void txtTelefoonInstallateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.TelefoonNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtTelefoonInstallateur.Text), this.txtTelefoonInstallateur.Text), 0, protocol.MD748.Dossier.Installateur.TelefoonNr, 0, this.txtTelefoonInstallateur.TextLength);
        }

        /// <summary>
        /// Installateur fax number, 20 bytes.
        /// </summary>
        private void txtFaxInstalateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.FaxNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtFaxInstalateur.Text), this.txtFaxInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.FaxNr, 0, this.txtFaxInstalateur.TextLength);
        }

        /// <summary>
        /// Installateur e-mail text, 50 bytes.
        /// </summary>
        private void txtEmailInstallateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.Email = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtEmailInstallateur.Text), this.txtEmailInstallateur.Text), 0, protocol.MD748.Dossier.Installateur.Email, 0, this.txtEmailInstallateur.TextLength);
        }

        /// <summary>
        /// First Installateur contact text, 50 bytes.
        /// </summary>
        private void txtContactpersoon1Installateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.contactpersoon1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon1Installateur.Text), this.txtContactpersoon1Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon1, 0, this.txtContactpersoon1Installateur.TextLength);
        }

        /// <summary>
        /// Second Installateur contact text, 50 bytes.
        /// </summary>
        private void txtContactpersoon2Installateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.contactpersoon2 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon2Installateur.Text), this.txtContactpersoon2Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon2, 0, this.txtContactpersoon2Installateur.TextLength);
        }

        /// <summary>
        /// Third Installateur contact text, 50 bytes.
        /// </summary>
        private void txtContactpersoon3Installateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.contactpersoon3 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon3Installateur.Text), this.txtContactpersoon3Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon3, 0, this.txtContactpersoon3Installateur.TextLength);
        }

        /// <summary>
        /// Fourth Installateur contact text, 50 bytes.
        /// </summary>
        private void txtContactpersoon4Installateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.contactpersoon4 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtContactpersoon4Installateur.Text), this.txtContactpersoon4Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon4, 0, this.txtContactpersoon4Installateur.TextLength);
        }
        #endregion
        #region Instalatie
        /// <summary>
        /// Name of the technician for the Instalatie record, 50 bytes, stored like the other text
        /// fields.
        /// </summary>
        private void txtTechnicus_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(this.txtTechnicus.Text), this.txtTechnicus.Text), 0, protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus, 0, this.txtTechnicus.TextLength);
        }

        /// <summary>
        /// Stores the picker's date as ten ASCII characters in the Instalatie record whenever the
        /// value changes.
        /// </summary>
        private void dtIndienststellingDateTime_ValueChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Instalatie.IndienststellingDatum = new byte[10];
            // The yyyy-MM-dd pattern always yields ten characters (four-digit year, two-digit
            // month and day, two hyphens), and its digits and hyphens don't depend on the current
            // culture.
            string pSear = String.Format("{0:yyyy-MM-dd}", this.dtIndienststellingDateTime.Value);
            // A fixed length of 10 fills the new buffer exactly, so the copy length does not
            // depend on any control's TextLength.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(pSear), pSear), 0, protocol.MD748.Dossier.Instalatie.IndienststellingDatum, 0, 10);
        }

        #endregion
    }
}
