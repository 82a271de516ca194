/*
 * Keeps byte flags in protocol.MD748.Dossier in step with the radio buttons, checkboxes and text
 * boxes on this form, one event handler per control. Each radio-button panel recomputes bits 0x80,
 * 0x40, 0x20 and 0x10 of one main infoRelais byte from the button texts. The NO and NC checkboxes
 * set or clear bit 0x01 or 0x02 of a byte, either in the main infoRelais array or in
 * DosserRelaiskaart[relaiskaart].infoRelais. The text boxes turn their text into ASCII bytes, pass
 * them through protocol.SetSpecialChar and copy the result into a fresh 50-byte name buffer. Each
 * change uses OR or AND masks, so handlers that share a byte only touch their own bits. Card
 * handlers write to whichever card relaiskaart selects when the event fires.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;            // nodig voor het gebruik van ResourceManager
using System.Globalization;        // nodig voor figuren taalafhankelijk te maken
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Rebuilds the four upper bits of infoRelais[6] from the current state of every button in
        /// panelRelais4_1, not just the sender. Because the whole panel is re-read, the byte ends
        /// up matching the panel whichever button raised the event. For example, with infoRelais[6]
        /// at 0x01 and "12V" chosen, 12V sets 0x40 and the other three buttons clear 0x80, 0x20 and
        /// 0x10, giving 0x41. Choosing "0V" next gives 0x21.
        /// </summary>
        private void rbRelais4_1_CheckedChanged(object sender, EventArgs e)
        {
            // The foreach loop casts each child of the panel to RadioButton, so every control
            // placed in this panel must be a RadioButton or the loop throws InvalidCastException.
            foreach (RadioButton rb in panelRelais4_1.Controls)
            {
                // A checked button sets its bit and an unchecked one clears it, so after one pass
                // the byte has one upper bit per checked button.
                if (rb.Checked)
                {
                    // The case labels must match the button Text exactly, including case and the
                    // "V/" spelling. A button whose text matches no label falls to default and
                    // leaves the byte unchanged.
                    switch (rb.Text)
                    {
                        case "24V":
                            // 0x80 is the top bit. OR sets it and leaves the lower nibble alone,
                            // which holds the NO and NC flags written by cbNoRelais4_1 and
                            // cbNcRelais4_1.
                            protocol.MD748.Dossier.infoRelais[6] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[6] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[6] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[6] |= 0x10;
                            break;
                        // Any other text is ignored here, so its bit is neither set nor cleared.
                        default:
                            break;
                    }
                }
                else
                {
                    // Unchecked buttons clear their bit. Without this branch, switching from 24V
                    // to 12V would leave 0x80 set next to 0x40.
                    switch (rb.Text)
                    {
                        case "24V":
                            // ~0x80 is the int -129, which cannot become a byte in a checked
                            // constant context. unchecked((byte)...) keeps the low 8 bits, 0x7F,
                            // so the AND clears only bit 0x80.
                            protocol.MD748.Dossier.infoRelais[6] &= unchecked((byte)~0x80);
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[6] &= unchecked((byte)~0x40);
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[6] &= unchecked((byte)~0x20);
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[6] &= unchecked((byte)~0x10);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same scheme as the 4_1 handler, but reads panelRelais3_2 and writes the upper
        /// bits of infoRelais[5].
        /// </summary>
        private void rbRelais3_2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais3_2.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // With infoRelais[5] at 0x02 and 24V checked, this gives 0x82, and the
                            // unchecked branch clears 0x40, 0x20 and 0x10.
                            protocol.MD748.Dossier.infoRelais[5] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[5] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[5] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[5] |= 0x10;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // 0x7F masks off only the top bit, so the NC and NO bits in the low
                            // nibble survive.
                            protocol.MD748.Dossier.infoRelais[5] &= unchecked((byte)~0x80);
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[5] &= unchecked((byte)~0x40);
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[5] &= unchecked((byte)~0x20);
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[5] &= unchecked((byte)~0x10);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads panelRelais3_1 and writes the upper bits of infoRelais[4], using the same
        /// set-or-clear rule for each button.
        /// </summary>
        private void rbRelais3_1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais3_1.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[4] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[4] |= 0x40;
                            break;
                        case "0V":
                            // "0V" maps to 0x20. For example, infoRelais[4] at 0x41 after the 12V
                            // bit is cleared becomes 0x21.
                            protocol.MD748.Dossier.infoRelais[4] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[4] |= 0x10;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[4] &= unchecked((byte)~0x80);
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[4] &= unchecked((byte)~0x40);
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[4] &= unchecked((byte)~0x20);
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[4] &= unchecked((byte)~0x10);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads panelRelais2_2 and writes the upper bits of infoRelais[3].
        /// </summary>
        private void rbRelais2_2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais2_2.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[3] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[3] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[3] |= 0x20;
                            break;
                        case "V/":
                            // "V/" maps to 0x10, the lowest of the four bits this panel controls.
                            // The bits below it belong to the NO and NC checkboxes.
                            protocol.MD748.Dossier.infoRelais[3] |= 0x10;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[3] &= unchecked((byte)~0x80);
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[3] &= unchecked((byte)~0x40);
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[3] &= unchecked((byte)~0x20);
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[3] &= unchecked((byte)~0x10);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads panelRelais2_1 and writes the upper bits of infoRelais[2].
        /// </summary>
        private void rbRelais2_1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais2_1.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[2] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[2] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[2] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[2] |= 0x10;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // The AND with 0x7F is applied on every pass for an unchecked 24V
                            // button, even if the bit was already clear. That makes the clear
                            // idempotent.
                            protocol.MD748.Dossier.infoRelais[2] &= unchecked((byte)~0x80);
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[2] &= unchecked((byte)~0x40);
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[2] &= unchecked((byte)~0x20);
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[2] &= unchecked((byte)~0x10);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads panelRelais1_2 and writes the upper bits of infoRelais[1].
        /// </summary>
        private void rbRelais1_2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais1_2.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[1] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[1] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[1] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[1] |= 0x10;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[1] &= unchecked((byte)~0x80);
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[1] &= unchecked((byte)~0x40);
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[1] &= unchecked((byte)~0x20);
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[1] &= unchecked((byte)~0x10);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads panelRelais1_1 and writes the upper bits of infoRelais[0]. Across the seven panel
        /// handlers, panels 1_1, 1_2, 2_1, 2_2, 3_1, 3_2 and 4_1 map to indexes 0 to 6 in that
        /// order.
        /// </summary>
        private void rbRelais1_1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais1_1.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[0] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[0] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[0] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[0] |= 0x10;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[0] &= unchecked((byte)~0x80);
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[0] &= unchecked((byte)~0x40);
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[0] &= unchecked((byte)~0x20);
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[0] &= unchecked((byte)~0x10);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets or clears the NC flag, 0x02, for relay 16 of the card that relaiskaart points to.
        /// Relay N on a card is stored at index N-1, so relay 16 is infoRelais[15].
        /// </summary>
        private void cbNcRelaiskaartRelais16_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais16.Checked == true)
            {
                // The card is picked by relaiskaart at the moment the event fires. If relaiskaart
                // changes while the checkboxes still show another card's state, later clicks write
                // to the newly selected card.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x02;// NC relais
            }
            else
            {
                // unchecked((byte)~0x02) is 0xFD, which clears only the NC bit and keeps the NO
                // bit 0x01 and any other bits.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag, 0x01, for card relay 16. The NO and NC bits are separate, so
        /// this handler does not touch 0x02 and nothing here stops both bits being set at once.
        /// </summary>
        private void cbNoRelaiskaartRelais16_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais16.Checked == true)
            {
                // For example, a byte of 0x02 (NC only) becomes 0x03 when NO is also checked.
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 15, stored at infoRelais[14].
        /// </summary>
        private void cbNcRelaiskaartRelais15_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais15.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 15, stored at infoRelais[14].
        /// </summary>
        private void cbNoRelaiskaartRelais15_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais15.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 14, stored at infoRelais[13].
        /// </summary>
        private void cbNcRelaiskaartRelais14_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais14.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 14, stored at infoRelais[13].
        /// </summary>
        private void cbNoRelaiskaartRelais14_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais14.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 13, stored at infoRelais[12].
        /// </summary>
        private void cbNcRelaiskaartRelais13_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais13.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 13, stored at infoRelais[12].
        /// </summary>
        private void cbNoRelaiskaartRelais13_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais13.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 12, stored at infoRelais[11].
        /// </summary>
        private void cbNcRelaiskaartRelais12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais12.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 12, stored at infoRelais[11].
        /// </summary>
        private void cbNoRelaiskaartRelais12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais12.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 11, stored at infoRelais[10].
        /// </summary>
        private void cbNcRelaiskaartRelais11_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais11.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 11, stored at infoRelais[10].
        /// </summary>
        private void cbNoRelaiskaartRelais11_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais11.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 10, stored at infoRelais[9].
        /// </summary>
        private void cbNcRelaiskaartRelais10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais10.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 10, stored at infoRelais[9].
        /// </summary>
        private void cbNoRelaiskaartRelais10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais10.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 9, stored at infoRelais[8].
        /// </summary>
        private void cbNcRelaiskaartRelais9_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais9.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 9, stored at infoRelais[8].
        /// </summary>
        private void cbNoRelaiskaartRelais9_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais9.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 8, stored at infoRelais[7].
        /// </summary>
        private void cbNcRelaiskaartRelais8_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais8.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 8, stored at infoRelais[7].
        /// </summary>
        private void cbNoRelaiskaartRelais8_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais8.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 7, stored at infoRelais[6] of the selected
        /// card. This is a different array from the main Dossier.infoRelais.
        /// </summary>
        private void cbNcRelaiskaartRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais7.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 7, stored at infoRelais[6] of the selected
        /// card.
        /// </summary>
        private void cbNoRelaiskaartRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais7.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 6, stored at infoRelais[5].
        /// </summary>
        private void cbNcRelaiskaartRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais6.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 6, stored at infoRelais[5].
        /// </summary>
        private void cbNoRelaiskaartRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais6.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 5, stored at infoRelais[4].
        /// </summary>
        private void cbNcRelaiskaartRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais5.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 5, stored at infoRelais[4].
        /// </summary>
        private void cbNoRelaiskaartRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais5.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 4, stored at infoRelais[3].
        /// </summary>
        private void cbNcRelaiskaartRelais4_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais4.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 4, stored at infoRelais[3].
        /// </summary>
        private void cbNoRelaiskaartRelais4_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais4.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 3, stored at infoRelais[2].
        /// </summary>
        private void cbNcRelaiskaartRelais3_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais3.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 3, stored at infoRelais[2].
        /// </summary>
        private void cbNoRelaiskaartRelais3_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais3.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 2, stored at infoRelais[1].
        /// </summary>
        private void cbNcRelaiskaartRelais2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais2.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 2, stored at infoRelais[1].
        /// </summary>
        private void cbNoRelaiskaartRelais2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais2.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag for card relay 1, stored at infoRelais[0], the first entry of
        /// the selected card.
        /// </summary>
        private void cbNcRelaiskaartRelais1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais1.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag for card relay 1, stored at infoRelais[0] of the selected
        /// card.
        /// </summary>
        private void cbNoRelaiskaartRelais1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais1.Checked == true)
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// The main-relay checkboxes write to protocol.MD748.Dossier.infoRelais directly, not to a
        /// card. Relay 7 uses index 10, after the seven two-part entries 1_1 to 4_2 (indexes 0 to
        /// 7) and relays 5 and 6 (indexes 8 and 9).
        /// </summary>
        private void cbNcRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais7.Checked == true)
            {
                // OR with 0x02 marks NC and keeps the NO bit, so 0x01 becomes 0x03.
                protocol.MD748.Dossier.infoRelais[10] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[10] &= unchecked((byte)~0x02);// NC relais
            }
        }
        /// <summary>
        /// Sets or clears the NO flag, 0x01, of main infoRelais[10], independently of the NC bit.
        /// </summary>
        private void cbNoRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais7.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[10] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[10] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[9].
        /// </summary>
        private void cbNcRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais6.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[9] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[9] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[9].
        /// </summary>
        private void cbNoRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais6.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[9] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[9] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[8].
        /// </summary>
        private void cbNcRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais5.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[8] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[8] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[8].
        /// </summary>
        private void cbNoRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais5.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[8] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[8] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[7].
        /// </summary>
        private void cbNcRelais4_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais4_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[7] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[7] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[7].
        /// </summary>
        private void cbNoRelais4_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais4_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[7] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[7] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[6]. rbRelais4_1_CheckedChanged writes the
        /// upper bits of the same byte, which is why both use masks rather than plain assignment.
        /// </summary>
        private void cbNcRelais4_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais4_1.Checked == true)
            {
                // For example, with 24V selected the byte is 0x80, and checking NC makes it 0x82.
                // The voltage bit is kept.
                protocol.MD748.Dossier.infoRelais[6] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[6] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[6], sharing the byte with the 4_1 voltage
        /// bits and the NC flag.
        /// </summary>
        private void cbNoRelais4_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais4_1.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[6] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[6] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[5], which shares its upper bits with
        /// panelRelais3_2.
        /// </summary>
        private void cbNcRelais3_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais3_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[5] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[5] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[5].
        /// </summary>
        private void cbNoRelais3_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais3_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[5] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[5] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[4], which shares its upper bits with
        /// panelRelais3_1.
        /// </summary>
        private void cbNcRelais3_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais3_1.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[4] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[4] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[4].
        /// </summary>
        private void cbNoRelais3_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais3_1.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[4] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[4] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[3], which shares its upper bits with
        /// panelRelais2_2.
        /// </summary>
        private void cbNcRelais2_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais2_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[3] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[3] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[3].
        /// </summary>
        private void cbNoRelais2_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais2_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[3] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[3] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[2], which shares its upper bits with
        /// panelRelais2_1.
        /// </summary>
        private void cbNcRelais2_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais2_1.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[2] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[2] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[2].
        /// </summary>
        private void cbNoRelais2_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais2_1.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[2] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[2] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[1], which shares its upper bits with
        /// panelRelais1_2.
        /// </summary>
        private void cbNcRelais1_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais1_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[1] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[1] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[1].
        /// </summary>
        private void cbNoRelais1_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais1_2.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[1] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[1] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Sets or clears the NC flag of main infoRelais[0], which shares its upper bits with
        /// panelRelais1_1.
        /// </summary>
        private void cbNcRelais1_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais1_1.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[0] |= 0x02;// NC relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[0] &= unchecked((byte)~0x02);// NC relais
            }
        }

        /// <summary>
        /// Sets or clears the NO flag of main infoRelais[0].
        /// </summary>
        private void cbNoRelais1_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais1_1.Checked == true)
            {
                protocol.MD748.Dossier.infoRelais[0] |= 0x01;// NO relais
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[0] &= unchecked((byte)~0x01);// NO relais
            }
        }

        /// <summary>
        /// Rebuilds the relay 16 name buffer of the selected card on every text change, so the
        /// stored bytes always follow the current text box contents.
        /// </summary>
        private void txtDossierRelaiskaartRelais16_TextChanged(object sender, EventArgs e)
        {
            // A new zeroed 50-byte array replaces the old one each time, so shortening the text
            // leaves no stale bytes. For example, "ABCD" edited to "ABC" gives 'A','B','C'
            // followed by 47 zero bytes.
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais16 = new byte[50];
            // Encoding.ASCII turns each non-ASCII character into '?'. SetSpecialChar receives both
            // those bytes and the original text. Only TextLength bytes are copied to the start of
            // the buffer, so Array.Copy needs TextLength to be at most 50 and at most the length
            // of the returned array, or it throws.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais16.Text), txtDossierRelaiskaartRelais16.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais16, 0, txtDossierRelaiskaartRelais16.TextLength);
        }

        /// <summary>
        /// Rebuilds the relay 15 name buffer of the selected card from the current text.
        /// </summary>
        private void txtDossierRelaiskaartRelais15_TextChanged(object sender, EventArgs e)
        {
            // A fresh array zeroes every byte past the new text, so an empty text box leaves all
            // 50 bytes zero.
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais15 = new byte[50];
            // Copies TextLength bytes of the SetSpecialChar result into relais15, starting at
            // index 0. The 50-byte limit applies here as well.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais15.Text), txtDossierRelaiskaartRelais15.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais15, 0, txtDossierRelaiskaartRelais15.TextLength);
        }

        /// <summary>
        /// Rebuilds the relay 14 name buffer of the selected card from the current text.
        /// </summary>
        private void txtDossierRelaiskaartRelais14_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais14 = new byte[50];
            // Copies TextLength bytes into relais14. A text longer than the 50-byte buffer makes
            // Array.Copy throw.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais14.Text), txtDossierRelaiskaartRelais14.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais14, 0, txtDossierRelaiskaartRelais14.TextLength);
        }

        /// <summary>
        /// Rebuilds the relay 13 name buffer of the selected card from the current text.
        /// </summary>
        private void txtDossierRelaiskaartRelais13_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais13 = new byte[50];
            // Copies TextLength bytes into relais13 of the card selected by relaiskaart when the
            // text changed.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais13.Text), txtDossierRelaiskaartRelais13.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais13, 0, txtDossierRelaiskaartRelais13.TextLength);
        }

        /// <summary>
        /// Rebuilds the relay 12 name buffer of the selected card from the current text.
        /// </summary>
        private void txtDossierRelaiskaartRelais12_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais12 = new byte[50];
            // Copies TextLength bytes into relais12. The rest of the 50 bytes stay zero from the
            // new array.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais12.Text), txtDossierRelaiskaartRelais12.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais12, 0, txtDossierRelaiskaartRelais12.TextLength);
        }
    }
}
