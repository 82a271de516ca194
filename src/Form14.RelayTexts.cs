/*
 * Event handlers for Form14 that keep the dossier in protocol.MD748.Dossier in step with the
 * form's controls. Each text-changed handler turns one alarm text box into a 50-byte ASCII buffer,
 * passing the encoded text through protocol.SetSpecialChar first. It stores the buffer either in
 * the relay-card entry selected by the relaiskaart field or directly in the dossier's own OC and
 * relay fields. Each enable-button handler switches one relay's text box, NO/NC check boxes and
 * four voltage radio buttons on or off together, and sets or clears bit 0x08 in that relay's
 * infoRelais byte of the current relay-card entry. All handlers share the protocol object and the
 * relaiskaart index, which must be a valid index into DosserRelaiskaart whenever a relay-card
 * handler runs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        // Tekenen relaiskaart alarmen

        private void txtDossierRelaiskaartRelais11_TextChanged(object sender, EventArgs e)
        {
            // A new zero-filled 50-byte array replaces the old buffer on every change, so nothing
            // from longer earlier text survives. Typing "ABCDEF" and then deleting back to "AB"
            // leaves bytes 2 to 49 at zero. The entry written is the one relaiskaart points at
            // when the event fires.
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais11 = new byte[50];
            // The copy length is the text box's character count, not the length of the array
            // SetSpecialChar returns. That array must hold at least TextLength bytes, and the text
            // must be at most 50 characters, or Array.Copy throws ArgumentException.
            // Encoding.ASCII turns each character outside 0 to 127 into '?'.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais11.Text), txtDossierRelaiskaartRelais11.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais11, 0, txtDossierRelaiskaartRelais11.TextLength);
        }

        /// <summary>
        /// Same scheme as the relay 11 handler, writing relais10 of the current relay-card entry.
        /// The field gets a new array object, so any reference taken earlier to the old relais10
        /// array keeps the old bytes.
        /// </summary>
        private void txtDossierRelaiskaartRelais10_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais10 = new byte[50];
            // With empty text, TextLength is 0, so nothing is copied and relais10 stays 50 zero
            // bytes.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais10.Text), txtDossierRelaiskaartRelais10.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais10, 0, txtDossierRelaiskaartRelais10.TextLength);
        }

        /// <summary>
        /// Writes relais9 of the current relay-card entry with the same fresh-buffer-then-copy
        /// steps.
        /// </summary>
        private void txtDossierRelaiskaartRelais9_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais9 = new byte[50];
            // Example: text "Pomp" gives TextLength 4, so bytes 0 to 3 hold the converted
            // characters and bytes 4 to 49 remain zero.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais9.Text), txtDossierRelaiskaartRelais9.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais9, 0, txtDossierRelaiskaartRelais9.TextLength);
        }

        /// <summary>
        /// Writes relais8 of the entry selected by relaiskaart.
        /// </summary>
        private void txtDossierRelaiskaartRelais8_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais8 = new byte[50];
            // Exactly 50 characters fill the buffer with no zero byte after the text. A 51st
            // character makes Array.Copy throw because the destination is too short.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais8.Text), txtDossierRelaiskaartRelais8.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais8, 0, txtDossierRelaiskaartRelais8.TextLength);
        }

        /// <summary>
        /// Runs on every keystroke and re-encodes the whole text each time, not just the changed
        /// character.
        /// </summary>
        private void txtDossierRelaiskaartRelais7_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais7 = new byte[50];
            // The copied bytes come from SetSpecialChar's result, so any character substitution it
            // makes lands in relais7 byte for byte at the same offsets.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais7.Text), txtDossierRelaiskaartRelais7.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais7, 0, txtDossierRelaiskaartRelais7.TextLength);
        }

        /// <summary>
        /// Writes relais6 of the current relay-card entry. A change of relaiskaart between edits
        /// sends later edits to the newly selected entry and leaves the old one as it was.
        /// </summary>
        private void txtDossierRelaiskaartRelais6_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais6 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais6.Text), txtDossierRelaiskaartRelais6.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais6, 0, txtDossierRelaiskaartRelais6.TextLength);
        }

        /// <summary>
        /// Writes relais5 of the current relay-card entry with the same 50-byte, zero-padded
        /// layout.
        /// </summary>
        private void txtDossierRelaiskaartRelais5_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais5 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais5.Text), txtDossierRelaiskaartRelais5.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais5, 0, txtDossierRelaiskaartRelais5.TextLength);
        }

        /// <summary>
        /// Writes relais4 of the current relay-card entry.
        /// </summary>
        private void txtDossierRelaiskaartRelais4_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais4 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais4.Text), txtDossierRelaiskaartRelais4.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais4, 0, txtDossierRelaiskaartRelais4.TextLength);
        }

        /// <summary>
        /// Writes relais3 of the current relay-card entry.
        /// </summary>
        private void txtDossierRelaiskaartRelais3_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais3 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais3.Text), txtDossierRelaiskaartRelais3.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais3, 0, txtDossierRelaiskaartRelais3.TextLength);
        }

        /// <summary>
        /// Writes relais2 of the current relay-card entry.
        /// </summary>
        private void txtDossierRelaiskaartRelais2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais2 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais2.Text), txtDossierRelaiskaartRelais2.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais2, 0, txtDossierRelaiskaartRelais2.TextLength);
        }

        /// <summary>
        /// Writes relais1 of the current relay-card entry, the last of the eleven per-card text
        /// handlers in this part of the form.
        /// </summary>
        private void txtDossierRelaiskaartRelais1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais1.Text), txtDossierRelaiskaartRelais1.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais1, 0, txtDossierRelaiskaartRelais1.TextLength);
        }


        // Tekenen Alarmen MD780
        // Standaard Tekenens
        private void txtDossierOC2_TextChanged(object sender, EventArgs e)
        {
            // OC2 lives directly on Dossier, not in a DosserRelaiskaart entry, so the relaiskaart
            // index plays no part here and every relay card shares this value.
            protocol.MD748.Dossier.OC2 = new byte[50];
            // Same length rule as the relay-card handlers: TextLength must not exceed 50 or the
            // byte count SetSpecialChar returns.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierOC2.Text), txtDossierOC2.Text), 0, protocol.MD748.Dossier.OC2, 0, txtDossierOC2.TextLength);
        }

        private void txtDossierOC1_TextChanged(object sender, EventArgs e)
        {
            // OC1 sits directly on the dossier, like OC2, and is zero-padded to 50 bytes.
            protocol.MD748.Dossier.OC1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierOC1.Text), txtDossierOC1.Text), 0, protocol.MD748.Dossier.OC1, 0, txtDossierOC1.TextLength);
        }

        /// <summary>
        /// Dossier.relais7 is a separate field from DosserRelaiskaart[relaiskaart].relais7 above.
        /// Editing one text box never changes the other buffer.
        /// </summary>
        private void txtDossierRelais7_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais7 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais7.Text), txtDossierRelais7.Text), 0, protocol.MD748.Dossier.relais7, 0, txtDossierRelais7.TextLength);
        }

        /// <summary>
        /// Writes the dossier-level relais6 buffer, independent of the selected relay card.
        /// </summary>
        private void txtDossierRelais6_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais6 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais6.Text), txtDossierRelais6.Text), 0, protocol.MD748.Dossier.relais6, 0, txtDossierRelais6.TextLength);
        }

        /// <summary>
        /// Writes the dossier-level relais5 buffer.
        /// </summary>
        private void txtDossierRelais5_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais5 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais5.Text), txtDossierRelais5.Text), 0, protocol.MD748.Dossier.relais5, 0, txtDossierRelais5.TextLength);
        }

        /// <summary>
        /// A box name ending in _2 maps to the field ending in B; here txtDossierRelais4_2 writes
        /// relais4B.
        /// </summary>
        private void txtDossierRelais4_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais4B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais4_2.Text), txtDossierRelais4_2.Text), 0, protocol.MD748.Dossier.relais4B, 0, txtDossierRelais4_2.TextLength);
        }

        /// <summary>
        /// A box name ending in _1 maps to the field ending in A, so txtDossierRelais4_1 writes
        /// relais4A.
        /// </summary>
        private void txtDossierRelais4_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais4A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais4_1.Text), txtDossierRelais4_1.Text), 0, protocol.MD748.Dossier.relais4A, 0, txtDossierRelais4_1.TextLength);
        }

        /// <summary>
        /// Writes relais3B from the _2 box of relay 3.
        /// </summary>
        private void txtDossierRelais3_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais3B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais3_2.Text), txtDossierRelais3_2.Text), 0, protocol.MD748.Dossier.relais3B, 0, txtDossierRelais3_2.TextLength);
        }

        /// <summary>
        /// Writes relais3A from the _1 box of relay 3.
        /// </summary>
        private void txtDossierRelais3_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais3A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais3_1.Text), txtDossierRelais3_1.Text), 0, protocol.MD748.Dossier.relais3A, 0, txtDossierRelais3_1.TextLength);
        }

        /// <summary>
        /// Writes relais2B from the _2 box of relay 2.
        /// </summary>
        private void txtDossierRelais2_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais2B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais2_2.Text), txtDossierRelais2_2.Text), 0, protocol.MD748.Dossier.relais2B, 0, txtDossierRelais2_2.TextLength);
        }

        /// <summary>
        /// Writes relais2A from the _1 box of relay 2.
        /// </summary>
        private void txtDossierRelais2_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais2A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais2_1.Text), txtDossierRelais2_1.Text), 0, protocol.MD748.Dossier.relais2A, 0, txtDossierRelais2_1.TextLength);
        }

        /// <summary>
        /// Writes relais1B from the _2 box of relay 1.
        /// </summary>
        private void txtDossierRelais1_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais1B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais1_2.Text), txtDossierRelais1_2.Text), 0, protocol.MD748.Dossier.relais1B, 0, txtDossierRelais1_2.TextLength);
        }

        /// <summary>
        /// Writes relais1A from the _1 box of relay 1.
        /// </summary>
        private void txtDossierRelais1_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais1A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelais1_1.Text), txtDossierRelais1_1.Text), 0, protocol.MD748.Dossier.relais1A, 0, txtDossierRelais1_1.TextLength);
        }



        // Originele Relaiskaart

        private void btnEnableRelaiskaartRelais16_Click(object sender, EventArgs e)
        {
            // Every control of relay 16 is toggled, not set, so the group stays consistent only if
            // all seven controls share the same Enabled state before the click. The text box's new
            // state alone decides the branch below.
            txtDossierRelaiskaartRelais16.Enabled = !txtDossierRelaiskaartRelais16.Enabled;

            // The NO and NC check boxes follow the same toggle as the text box.
            cbNcRelaiskaartRelais16.Enabled = !cbNcRelaiskaartRelais16.Enabled;
            cbNoRelaiskaartRelais16.Enabled = !cbNoRelaiskaartRelais16.Enabled;

            // The four voltage radio buttons (24 V, 12 V, 0 V, spanningsloos) are toggled as a
            // group.
            rb24VRelaiskaartRelais16.Enabled = !rb24VRelaiskaartRelais16.Enabled;
            rb12VRelaiskaartRelais16.Enabled = !rb12VRelaiskaartRelais16.Enabled;
            rb0VRelaiskaartRelais16.Enabled = !rb0VRelaiskaartRelais16.Enabled;
            rbSpanningsloosRelaiskaartRelais16.Enabled = !rbSpanningsloosRelaiskaartRelais16.Enabled;

            // Tested after the toggle, so true here means this click just disabled the relay.
            if (!txtDossierRelaiskaartRelais16.Enabled)
            {
                // Clearing the text raises the box's TextChanged event if the box held text, so
                // any handler attached to it then runs with empty text.
                txtDossierRelaiskaartRelais16.Text = "";
                cbNoRelaiskaartRelais16.Checked = false;
                cbNcRelaiskaartRelais16.Checked = false;

                // All four radio buttons are unchecked, leaving none of the voltage options
                // selected.
                rbSpanningsloosRelaiskaartRelais16.Checked = false;
                rb12VRelaiskaartRelais16.Checked = false;
                rb24VRelaiskaartRelais16.Checked = false;
                rb0VRelaiskaartRelais16.Checked = false;

                // Relay number minus one gives the infoRelais index, so relay 16 uses index 15.
                // ANDing with 0xF7 clears only bit 3, for example 0x0D & 0xF7 = 0x05, and leaves
                // the other seven bits unchanged.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xF7;
            }
            else
            {
                // ORing with 0x08 sets bit 3 without touching the other bits; 0x05 | 0x08 = 0x0D,
                // and a byte already at 0x0D stays 0x0D.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x08;
            }
        }

        /// <summary>
        /// Same toggle-and-flag logic for relay 15, which maps to infoRelais[14] of the current
        /// relay-card entry.
        /// </summary>
        private void btnEnableRelaiskaartRelais15_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais15.Enabled = !txtDossierRelaiskaartRelais15.Enabled;

            cbNcRelaiskaartRelais15.Enabled = !cbNcRelaiskaartRelais15.Enabled;
            cbNoRelaiskaartRelais15.Enabled = !cbNoRelaiskaartRelais15.Enabled;

            rb24VRelaiskaartRelais15.Enabled = !rb24VRelaiskaartRelais15.Enabled;
            rb12VRelaiskaartRelais15.Enabled = !rb12VRelaiskaartRelais15.Enabled;
            rb0VRelaiskaartRelais15.Enabled = !rb0VRelaiskaartRelais15.Enabled;
            rbSpanningsloosRelaiskaartRelais15.Enabled = !rbSpanningsloosRelaiskaartRelais15.Enabled;

            // The branch reads the text box only, so a check box or radio button toggled out of
            // step elsewhere is not corrected here.
            if (!txtDossierRelaiskaartRelais15.Enabled)
            {
                txtDossierRelaiskaartRelais15.Text = "";
                cbNoRelaiskaartRelais15.Checked = false;
                cbNcRelaiskaartRelais15.Checked = false;

                rbSpanningsloosRelaiskaartRelais15.Checked = false;
                rb12VRelaiskaartRelais15.Checked = false;
                rb24VRelaiskaartRelais15.Checked = false;
                rb0VRelaiskaartRelais15.Checked = false;

                // Clears bit 3 of infoRelais[14]; for example 0x08 & 0xF7 = 0x00.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xF7;
            }
            else
            {
                // Sets bit 3 of infoRelais[14]; for example 0x00 | 0x08 = 0x08.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 14 maps to infoRelais[13].
        /// </summary>
        private void btnEnableRelaiskaartRelais14_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais14.Enabled = !txtDossierRelaiskaartRelais14.Enabled;

            cbNcRelaiskaartRelais14.Enabled = !cbNcRelaiskaartRelais14.Enabled;
            cbNoRelaiskaartRelais14.Enabled = !cbNoRelaiskaartRelais14.Enabled;

            rb24VRelaiskaartRelais14.Enabled = !rb24VRelaiskaartRelais14.Enabled;
            rb12VRelaiskaartRelais14.Enabled = !rb12VRelaiskaartRelais14.Enabled;
            rb0VRelaiskaartRelais14.Enabled = !rb0VRelaiskaartRelais14.Enabled;
            rbSpanningsloosRelaiskaartRelais14.Enabled = !rbSpanningsloosRelaiskaartRelais14.Enabled;

            if (!txtDossierRelaiskaartRelais14.Enabled)
            {
                txtDossierRelaiskaartRelais14.Text = "";
                cbNoRelaiskaartRelais14.Checked = false;
                cbNcRelaiskaartRelais14.Checked = false;

                rbSpanningsloosRelaiskaartRelais14.Checked = false;
                rb12VRelaiskaartRelais14.Checked = false;
                rb24VRelaiskaartRelais14.Checked = false;
                rb0VRelaiskaartRelais14.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xF7;
            }
            else
            {
                // 0x8 has the same value as the 0x08 used in the other handlers.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x8;
            }
        }

        /// <summary>
        /// Relay 13 maps to infoRelais[12].
        /// </summary>
        private void btnEnableRelaiskaartRelais13_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais13.Enabled = !txtDossierRelaiskaartRelais13.Enabled;

            cbNcRelaiskaartRelais13.Enabled = !cbNcRelaiskaartRelais13.Enabled;
            cbNoRelaiskaartRelais13.Enabled = !cbNoRelaiskaartRelais13.Enabled;

            rb24VRelaiskaartRelais13.Enabled = !rb24VRelaiskaartRelais13.Enabled;
            rb12VRelaiskaartRelais13.Enabled = !rb12VRelaiskaartRelais13.Enabled;
            rb0VRelaiskaartRelais13.Enabled = !rb0VRelaiskaartRelais13.Enabled;
            rbSpanningsloosRelaiskaartRelais13.Enabled = !rbSpanningsloosRelaiskaartRelais13.Enabled;

            if (!txtDossierRelaiskaartRelais13.Enabled)
            {
                txtDossierRelaiskaartRelais13.Text = "";
                cbNoRelaiskaartRelais13.Checked = false;
                cbNcRelaiskaartRelais13.Checked = false;

                rbSpanningsloosRelaiskaartRelais13.Checked = false;
                rb12VRelaiskaartRelais13.Checked = false;
                rb24VRelaiskaartRelais13.Checked = false;
                rb0VRelaiskaartRelais13.Checked = false;

                // Clears bit 3 of infoRelais[12]; for example 0xFF & 0xF7 = 0xF7.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xF7;
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 12 maps to infoRelais[11].
        /// </summary>
        private void btnEnableRelaiskaartRelais12_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais12.Enabled = !txtDossierRelaiskaartRelais12.Enabled;

            cbNcRelaiskaartRelais12.Enabled = !cbNcRelaiskaartRelais12.Enabled;
            cbNoRelaiskaartRelais12.Enabled = !cbNoRelaiskaartRelais12.Enabled;

            rb24VRelaiskaartRelais12.Enabled = !rb24VRelaiskaartRelais12.Enabled;
            rb12VRelaiskaartRelais12.Enabled = !rb12VRelaiskaartRelais12.Enabled;
            rb0VRelaiskaartRelais12.Enabled = !rb0VRelaiskaartRelais12.Enabled;
            rbSpanningsloosRelaiskaartRelais12.Enabled = !rbSpanningsloosRelaiskaartRelais12.Enabled;

            if (!txtDossierRelaiskaartRelais12.Enabled)
            {
                txtDossierRelaiskaartRelais12.Text = "";
                cbNoRelaiskaartRelais12.Checked = false;
                cbNcRelaiskaartRelais12.Checked = false;

                rbSpanningsloosRelaiskaartRelais12.Checked = false;
                rb12VRelaiskaartRelais12.Checked = false;
                rb24VRelaiskaartRelais12.Checked = false;
                rb0VRelaiskaartRelais12.Checked = false;

                // Only bit 3 changes; for example 0x1C & 0xF7 = 0x14.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xF7;

            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 11 maps to infoRelais[10]. Its text box is the one handled by
        /// txtDossierRelaiskaartRelais11_TextChanged above.
        /// </summary>
        private void btnEnableRelaiskaartRelais11_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais11.Enabled = !txtDossierRelaiskaartRelais11.Enabled;

            cbNcRelaiskaartRelais11.Enabled = !cbNcRelaiskaartRelais11.Enabled;
            cbNoRelaiskaartRelais11.Enabled = !cbNoRelaiskaartRelais11.Enabled;

            rb24VRelaiskaartRelais11.Enabled = !rb24VRelaiskaartRelais11.Enabled;
            rb12VRelaiskaartRelais11.Enabled = !rb12VRelaiskaartRelais11.Enabled;
            rb0VRelaiskaartRelais11.Enabled = !rb0VRelaiskaartRelais11.Enabled;
            rbSpanningsloosRelaiskaartRelais11.Enabled = !rbSpanningsloosRelaiskaartRelais11.Enabled;

            if (!txtDossierRelaiskaartRelais11.Enabled)
            {
                // If txtDossierRelaiskaartRelais11_TextChanged is attached to this box and the box
                // held text, clearing it resets relais11 of the current entry to 50 zero bytes.
                txtDossierRelaiskaartRelais11.Text = "";
                cbNoRelaiskaartRelais11.Checked = false;
                cbNcRelaiskaartRelais11.Checked = false;

                rbSpanningsloosRelaiskaartRelais11.Checked = false;
                rb12VRelaiskaartRelais11.Checked = false;
                rb24VRelaiskaartRelais11.Checked = false;
                rb0VRelaiskaartRelais11.Checked = false;

                // Clears bit 3 of infoRelais[10]; for example 0x09 & 0xF7 = 0x01.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xF7;

            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 10 maps to infoRelais[9].
        /// </summary>
        private void btnEnableRelaiskaartRelais10_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais10.Enabled = !txtDossierRelaiskaartRelais10.Enabled;

            cbNcRelaiskaartRelais10.Enabled = !cbNcRelaiskaartRelais10.Enabled;
            cbNoRelaiskaartRelais10.Enabled = !cbNoRelaiskaartRelais10.Enabled;

            rb24VRelaiskaartRelais10.Enabled = !rb24VRelaiskaartRelais10.Enabled;
            rb12VRelaiskaartRelais10.Enabled = !rb12VRelaiskaartRelais10.Enabled;
            rb0VRelaiskaartRelais10.Enabled = !rb0VRelaiskaartRelais10.Enabled;
            rbSpanningsloosRelaiskaartRelais10.Enabled = !rbSpanningsloosRelaiskaartRelais10.Enabled;

            if (!txtDossierRelaiskaartRelais10.Enabled)
            {
                // If the relais10 text handler is attached to this box and the box held text,
                // clearing it resets relais10 to zero bytes through that handler.
                txtDossierRelaiskaartRelais10.Text = "";
                cbNoRelaiskaartRelais10.Checked = false;
                cbNcRelaiskaartRelais10.Checked = false;

                rbSpanningsloosRelaiskaartRelais10.Checked = false;
                rb12VRelaiskaartRelais10.Checked = false;
                rb24VRelaiskaartRelais10.Checked = false;
                rb0VRelaiskaartRelais10.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xF7;

            }
            else
            {
                // Sets bit 3 of infoRelais[9]; for example 0x01 | 0x08 = 0x09.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 9 maps to infoRelais[8].
        /// </summary>
        private void btnEnableRelaiskaartRelais9_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais9.Enabled = !txtDossierRelaiskaartRelais9.Enabled;

            cbNcRelaiskaartRelais9.Enabled = !cbNcRelaiskaartRelais9.Enabled;
            cbNoRelaiskaartRelais9.Enabled = !cbNoRelaiskaartRelais9.Enabled;

            rb24VRelaiskaartRelais9.Enabled = !rb24VRelaiskaartRelais9.Enabled;
            rb12VRelaiskaartRelais9.Enabled = !rb12VRelaiskaartRelais9.Enabled;
            rb0VRelaiskaartRelais9.Enabled = !rb0VRelaiskaartRelais9.Enabled;
            rbSpanningsloosRelaiskaartRelais9.Enabled = !rbSpanningsloosRelaiskaartRelais9.Enabled;

            if (!txtDossierRelaiskaartRelais9.Enabled)
            {
                txtDossierRelaiskaartRelais9.Text = "";
                cbNoRelaiskaartRelais9.Checked = false;
                cbNcRelaiskaartRelais9.Checked = false;

                rbSpanningsloosRelaiskaartRelais9.Checked = false;
                rb12VRelaiskaartRelais9.Checked = false;
                rb24VRelaiskaartRelais9.Checked = false;
                rb0VRelaiskaartRelais9.Checked = false;

                // Clearing bit 3 twice in a row leaves the same value, so repeated disables are
                // harmless to the other bits.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xF7;

            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 8 maps to infoRelais[7].
        /// </summary>
        private void btnEnableRelaiskaartRelais8_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais8.Enabled = !txtDossierRelaiskaartRelais8.Enabled;

            cbNcRelaiskaartRelais8.Enabled = !cbNcRelaiskaartRelais8.Enabled;
            cbNoRelaiskaartRelais8.Enabled = !cbNoRelaiskaartRelais8.Enabled;

            rb24VRelaiskaartRelais8.Enabled = !rb24VRelaiskaartRelais8.Enabled;
            rb12VRelaiskaartRelais8.Enabled = !rb12VRelaiskaartRelais8.Enabled;
            rb0VRelaiskaartRelais8.Enabled = !rb0VRelaiskaartRelais8.Enabled;
            rbSpanningsloosRelaiskaartRelais8.Enabled = !rbSpanningsloosRelaiskaartRelais8.Enabled;

            if (!txtDossierRelaiskaartRelais8.Enabled)
            {
                txtDossierRelaiskaartRelais8.Text = "";
                cbNoRelaiskaartRelais8.Checked = false;
                cbNcRelaiskaartRelais8.Checked = false;

                rbSpanningsloosRelaiskaartRelais8.Checked = false;
                rb12VRelaiskaartRelais8.Checked = false;
                rb24VRelaiskaartRelais8.Checked = false;
                rb0VRelaiskaartRelais8.Checked = false;

                // Clears bit 3 of infoRelais[7]; for example 0x0F & 0xF7 = 0x07.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xF7;

            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 7 maps to infoRelais[6] of the relay card. This is unrelated to the dossier-level
        /// relais7 text field.
        /// </summary>
        private void btnEnableRelaiskaartRelais7_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais7.Enabled = !txtDossierRelaiskaartRelais7.Enabled;

            cbNcRelaiskaartRelais7.Enabled = !cbNcRelaiskaartRelais7.Enabled;
            cbNoRelaiskaartRelais7.Enabled = !cbNoRelaiskaartRelais7.Enabled;

            rb24VRelaiskaartRelais7.Enabled = !rb24VRelaiskaartRelais7.Enabled;
            rb12VRelaiskaartRelais7.Enabled = !rb12VRelaiskaartRelais7.Enabled;
            rb0VRelaiskaartRelais7.Enabled = !rb0VRelaiskaartRelais7.Enabled;
            rbSpanningsloosRelaiskaartRelais7.Enabled = !rbSpanningsloosRelaiskaartRelais7.Enabled;

            if (!txtDossierRelaiskaartRelais7.Enabled)
            {
                txtDossierRelaiskaartRelais7.Text = "";
                cbNoRelaiskaartRelais7.Checked = false;
                cbNcRelaiskaartRelais7.Checked = false;

                rbSpanningsloosRelaiskaartRelais7.Checked = false;
                rb12VRelaiskaartRelais7.Checked = false;
                rb24VRelaiskaartRelais7.Checked = false;
                rb0VRelaiskaartRelais7.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xF7;
            }
            else
            {
                // Sets bit 3 of infoRelais[6]; for example 0x02 | 0x08 = 0x0A.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 6 maps to infoRelais[5].
        /// </summary>
        private void btnEnableRelaiskaartRelais6_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais6.Enabled = !txtDossierRelaiskaartRelais6.Enabled;

            cbNcRelaiskaartRelais6.Enabled = !cbNcRelaiskaartRelais6.Enabled;
            cbNoRelaiskaartRelais6.Enabled = !cbNoRelaiskaartRelais6.Enabled;

            rb24VRelaiskaartRelais6.Enabled = !rb24VRelaiskaartRelais6.Enabled;
            rb12VRelaiskaartRelais6.Enabled = !rb12VRelaiskaartRelais6.Enabled;
            rb0VRelaiskaartRelais6.Enabled = !rb0VRelaiskaartRelais6.Enabled;
            rbSpanningsloosRelaiskaartRelais6.Enabled = !rbSpanningsloosRelaiskaartRelais6.Enabled;

            if (!txtDossierRelaiskaartRelais6.Enabled)
            {
                txtDossierRelaiskaartRelais6.Text = "";
                cbNoRelaiskaartRelais6.Checked = false;
                cbNcRelaiskaartRelais6.Checked = false;

                rbSpanningsloosRelaiskaartRelais6.Checked = false;
                rb12VRelaiskaartRelais6.Checked = false;
                rb24VRelaiskaartRelais6.Checked = false;
                rb0VRelaiskaartRelais6.Checked = false;

                // Clears bit 3 of infoRelais[5]; for example 0x0A & 0xF7 = 0x02.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xF7;

            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x08;
            }
        }

        /// <summary>
        /// Relay 5 maps to infoRelais[4]. It is the lowest relay whose enable button is handled in
        /// this part of the form.
        /// </summary>
        private void btnEnableRelaiskaartRelais5_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais5.Enabled = !txtDossierRelaiskaartRelais5.Enabled;

            cbNcRelaiskaartRelais5.Enabled = !cbNcRelaiskaartRelais5.Enabled;
            cbNoRelaiskaartRelais5.Enabled = !cbNoRelaiskaartRelais5.Enabled;

            rb24VRelaiskaartRelais5.Enabled = !rb24VRelaiskaartRelais5.Enabled;
            rb12VRelaiskaartRelais5.Enabled = !rb12VRelaiskaartRelais5.Enabled;
            rb0VRelaiskaartRelais5.Enabled = !rb0VRelaiskaartRelais5.Enabled;
            rbSpanningsloosRelaiskaartRelais5.Enabled = !rbSpanningsloosRelaiskaartRelais5.Enabled;

            if (!txtDossierRelaiskaartRelais5.Enabled)
            {
                // If the relais5 text handler is attached to this box and the box held text,
                // clearing it resets relais5 of the current entry to zero bytes.
                txtDossierRelaiskaartRelais5.Text = "";
                cbNoRelaiskaartRelais5.Checked = false;
                cbNcRelaiskaartRelais5.Checked = false;

                rbSpanningsloosRelaiskaartRelais5.Checked = false;
                rb12VRelaiskaartRelais5.Checked = false;
                rb24VRelaiskaartRelais5.Checked = false;
                rb0VRelaiskaartRelais5.Checked = false;

                // Clears bit 3 of infoRelais[4]; for example 0x0C & 0xF7 = 0x04.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xF7;

            }
            else
            {
                // Sets bit 3 of infoRelais[4]; for example 0x04 | 0x08 = 0x0C.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x08;
            }
        }

    }
}
