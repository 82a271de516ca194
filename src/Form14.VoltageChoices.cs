/*
 * Keeps the upper four bits of infoRelais elements in step with groups of radio buttons on the
 * form. Each handler rescans one panel and, for each button, sets that button's bit when it is
 * checked and clears it when it is not. Sixteen handlers write elements 0 to 15 of the
 * DosserRelaiskaart entry chosen by the relaiskaart field, so that field must already point at the
 * intended entry when a button changes. Three more handlers write elements 9, 8 and 7 of
 * Dossier.infoRelais, and one handler only forces a 24V button on. The texts "24V", "12V", "0V"
 * and "V/" map to 0x80, 0x40, 0x20 and 0x10, and the low four bits are never touched here. Each
 * pass recomputes all four bits from the current Checked states, so repeating a handler with the
 * same states gives the same byte.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Handler for the panelRelaiskaartRelais16 group. It writes element 15, one below the
        /// number in its name, and every panelRelaiskaartRelaisN handler below follows the same N
        /// to N-1 mapping. The sender is ignored and the whole panel is rescanned. The result is
        /// therefore the same whether the button that fired is the one being checked or the one
        /// being unchecked.
        /// </summary>
        private void rbRelaiskaartRelais16_CheckedChanged(object sender, EventArgs e)
        {
            // The foreach casts every child control to RadioButton, so the panel must hold nothing
            // else. A label or any other control in panelRelaiskaartRelais16.Controls would throw
            // InvalidCastException here.
            foreach (RadioButton rb in panelRelaiskaartRelais16.Controls)
            {
                // Each button either sets or clears its own bit, and the four bits are distinct.
                // The order of the buttons in Controls therefore does not change the final byte.
                if (rb.Checked)
                {
                    // Text is compared exactly and case-sensitively. A button whose Text matches
                    // none of the four strings falls through every case and leaves the byte
                    // unchanged. If one of the four strings is missing from the panel, its bit
                    // keeps whatever value it held before.
                    switch (rb.Text)
                    {
                        // Trace with infoRelais[15] at 0x4F and 24V newly checked. This OR gives
                        // 0xCF, then the unchecked 12V clears bit 6 to give 0x8F, and the 0V and
                        // V/ clears leave 0x8F. The upper nibble ends as 0x8 and the low nibble
                        // 0xF is kept.
                        case "24V":
                            // relaiskaart is read when the event fires, so it must be a valid
                            // index into DosserRelaiskaart at that moment. Buttons set before
                            // relaiskaart changes leave their bits in the entry that was current
                            // then, not in the new one.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x10;
                            break;
                    }
                }
                else
                {
                    // Each mask here is 0xFF with one upper bit removed: 0x7F drops bit 7, 0xBF
                    // bit 6, 0xDF bit 5 and 0xEF bit 4. An unchecked button therefore clears only
                    // its own bit and leaves the other upper bits and the low nibble alone.
                    switch (rb.Text)
                    {
                        case "24V":
                            // The set path only ORs, so this clear is what removes a previous
                            // choice. Without it, moving from 24V to 12V would leave both 0x80 and
                            // 0x40 set.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same rescan for panelRelaiskaartRelais15, writing element 14 of the current
        /// DosserRelaiskaart entry. A change in this group touches only element 14, so this handler
        /// leaves the other elements as they were.
        /// </summary>
        private void rbRelaiskaartRelais15_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais15.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        // Example: with element 14 at 0x00 and 24V checked, this gives 0x80. The
                        // clears from the three unchecked buttons keep it at 0x80.
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        // Clearing 0x80 while the other upper bits are already zero leaves only
                        // the low nibble, so a fully unchecked group ends with 0x0 in the top four
                        // bits.
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais14 and writes element 13 of the entry chosen by
        /// relaiskaart.
        /// </summary>
        private void rbRelaiskaartRelais14_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais14.Controls)
            {
                if (rb.Checked)
                {
                    // Trace: element 13 at 0xF0 with only 0V checked. The 24V clear gives 0x70,
                    // the 12V clear 0x30, the 0V set keeps 0x30 and the V/ clear gives 0x20. Any
                    // order of the buttons in Controls ends at 0x20.
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x10;
                            break;
                    }
                }
                else
                {
                    // Several upper bits that were set together are reduced here to the one
                    // checked choice, because each unchecked button removes its own bit.
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais13 and writes element 12. Calling it again with the same
        /// Checked states leaves the element unchanged, so it does no harm when CheckedChanged
        /// fires for more than one button in a group.
        /// </summary>
        private void rbRelaiskaartRelais13_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais13.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // Sets bit 7 only. Bits already set by other buttons are untouched
                            // until their own clear in this same pass.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // An unchecked 24V button always clears bit 7, even if that bit was
                            // never set, so the result does not depend on the earlier value.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais12 and writes element 11. If no button in the group is
        /// checked, every button takes the clearing path and all four upper bits of element 11 end
        /// clear.
        /// </summary>
        private void rbRelaiskaartRelais12_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais12.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x80;
                            break;
                        case "12V":
                            // Example: element 11 at 0x03 with 12V checked gives 0x43. The other
                            // three clears keep it at 0x43.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais11 and writes element 10. If two buttons carry the same
        /// Text and only one is checked, the one later in Controls decides that bit, because it
        /// runs last.
        /// </summary>
        private void rbRelaiskaartRelais11_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais11.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x20;
                            break;
                        case "V/":
                            // Example: element 10 at 0x08 with V/ checked gives 0x18. Bits 7, 6
                            // and 5 are cleared by the unchecked buttons.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais10 and writes element 9 of the DosserRelaiskaart entry.
        /// This is a different element from Dossier.infoRelais[9], which the rbRelais6 handler
        /// writes.
        /// </summary>
        private void rbRelaiskaartRelais10_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais10.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x80;
                            break;
                        case "12V":
                            // Sets bit 6 for 12V. The low nibble of element 9 passes through
                            // unchanged.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais9 and writes element 8 of the entry chosen by relaiskaart.
        /// This is separate from Dossier.infoRelais[8], which the rbRelais5 handler writes.
        /// </summary>
        private void rbRelaiskaartRelais9_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais9.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x40;
                            break;
                        case "0V":
                            // Example: element 8 at 0x81 with 0V now checked and 24V unchecked.
                            // This OR gives 0xA1, and the 24V clear then gives 0x21.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xEF;
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Rescans panelRelaiskaartRelais8 and writes element 7 of the current entry. This is
        /// separate from Dossier.infoRelais[7], which the rbRelais4_2 handler writes.
        /// </summary>
        private void rbRelaiskaartRelais8_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais8.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // Sets bit 7 for 24V. Because all entries share the same index layout,
                            // the same bit means the same choice in every DosserRelaiskaart entry.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais7 and writes element 6. It is not the rbRelais7 handler
        /// further down, which changes a button rather than any bits.
        /// </summary>
        private void rbRelaiskaartRelais7_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais7.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x80;
                            break;
                        case "12V":
                            // Example: element 6 at 0x05 with 12V checked gives 0x45. The 24V, 0V
                            // and V/ clears leave it at 0x45.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais6 and writes element 5 of the DosserRelaiskaart entry
        /// chosen by relaiskaart.
        /// </summary>
        private void rbRelaiskaartRelais6_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais6.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x20;
                            break;
                        case "V/":
                            // Example: element 5 at 0x20 with V/ now checked. This OR gives 0x30,
                            // and the unchecked 0V clear then leaves 0x10.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais5 and writes element 4. As in every handler here, the
        /// panel may contain only RadioButtons because of the cast in the foreach.
        /// </summary>
        private void rbRelaiskaartRelais5_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais5.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x40;
                            break;
                        case "0V":
                            // Sets bit 5 for 0V. The clears for the other three texts run on their
                            // own buttons in the same loop.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais4 and writes element 3 of the current DosserRelaiskaart
        /// entry.
        /// </summary>
        private void rbRelaiskaartRelais4_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais4.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // Example: element 3 at 0xC0 with 24V checked and 12V unchecked. This
                            // OR keeps 0xC0, and the 12V clear gives 0x80.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xEF;
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais3 and writes element 2. The same four texts map to the
        /// same four bits as in every other group.
        /// </summary>
        private void rbRelaiskaartRelais3_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais3.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // Clears bit 7 with 0x7F when 24V is not checked. The resulting value
                            // drops by 0x80 only if that bit was set.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xEF;
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais2 and writes element 1 of the DosserRelaiskaart entry
        /// chosen by relaiskaart.
        /// </summary>
        private void rbRelaiskaartRelais2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais2.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x20;
                            break;
                        case "V/":
                            // Example: element 1 at 0x0F with V/ checked gives 0x1F. The low
                            // nibble 0xF is kept.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xEF;
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Rescans panelRelaiskaartRelais1 and writes element 0, the lowest index. This follows
        /// panel number minus one, so a panel numbered 1 maps to index 0.
        /// </summary>
        private void rbRelaiskaartRelais1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelaiskaartRelais1.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // Sets bit 7 of element 0 for 24V. The same index pattern as element
                            // 15 above applies, just at the other end of the sixteen.
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Ignores the sender and any selection and sets rb24VRelais7.Checked to true, so 24V ends
        /// up selected whichever button raised the event. Unlike the other handlers it writes no
        /// infoRelais bits. WinForms raises CheckedChanged only when Checked actually changes, so
        /// once rb24VRelais7 is checked this assignment does not re-enter the handler.
        /// </summary>
        private void rbRelais7_CheckedChanged(object sender, EventArgs e)
        {
            rb24VRelais7.Checked = true;
        }

        /// <summary>
        /// Rescans panelRelais6 and writes element 9 of Dossier.infoRelais itself, not a
        /// DosserRelaiskaart entry. The relaiskaart field has no effect on where these bits go.
        /// </summary>
        private void rbRelais6_CheckedChanged(object sender, EventArgs e)
        {
            // Same cast rule as above: every control in panelRelais6 must be a RadioButton, or the
            // foreach throws InvalidCastException.
            foreach (RadioButton rb in panelRelais6.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // Example: Dossier.infoRelais[9] at 0x02 with 24V checked gives 0x82.
                            // The 12V, 0V and V/ clears leave 0x82.
                            protocol.MD748.Dossier.infoRelais[9] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[9] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[9] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[9] |= 0x10;
                            break;
                    }
                }
                else
                {
                    // Each unchecked button clears only its own upper bit of
                    // Dossier.infoRelais[9], so the previous choice in this group is removed.
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[9] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[9] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[9] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[9] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelais5 and writes Dossier.infoRelais[8]. The result is independent of
        /// which DosserRelaiskaart entry is selected.
        /// </summary>
        private void rbRelais5_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais5.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[8] |= 0x80;
                            break;
                        case "12V":
                            // Example: Dossier.infoRelais[8] at 0x80 with 12V now checked. This OR
                            // gives 0xC0, and the 24V clear then leaves 0x40.
                            protocol.MD748.Dossier.infoRelais[8] |= 0x40;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[8] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[8] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[8] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[8] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[8] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[8] &= 0xEF;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rescans panelRelais4_2 and writes Dossier.infoRelais[7], using the same text-to-bit
        /// mapping as every other group here.
        /// </summary>
        private void rbRelais4_2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton rb in panelRelais4_2.Controls)
            {
                if (rb.Checked)
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            protocol.MD748.Dossier.infoRelais[7] |= 0x80;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[7] |= 0x40;
                            break;
                        case "0V":
                            // Sets bit 5 for 0V. The low nibble of Dossier.infoRelais[7] is kept
                            // as it was.
                            protocol.MD748.Dossier.infoRelais[7] |= 0x20;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[7] |= 0x10;
                            break;
                    }
                }
                else
                {
                    switch (rb.Text)
                    {
                        case "24V":
                            // Example: Dossier.infoRelais[7] at 0xA0 with only 0V checked. This
                            // clear gives 0x20, and the 0V set keeps 0x20.
                            protocol.MD748.Dossier.infoRelais[7] &= 0x7F;
                            break;
                        case "12V":
                            protocol.MD748.Dossier.infoRelais[7] &= 0xBF;
                            break;
                        case "0V":
                            protocol.MD748.Dossier.infoRelais[7] &= 0xDF;
                            break;
                        case "V/":
                            protocol.MD748.Dossier.infoRelais[7] &= 0xEF;
                            break;
                    }
                }
            }
        }


    }
}
