/*
 * Adds and removes relay cards on the MD748 configuration form. AddBedieningsbord writes a fixed
 * set of relay assignments into the last one or two cards of _Protocol.MD748.RelaisKaart. Each of
 * the two remove handlers deletes the card selected in its page's combobox from that shared list.
 * It keeps the emergency-control card index in NoodSturingVar pointing at the same card and then
 * selects the last remaining card. When a page's combobox is left empty, its cleanup method
 * disposes that page's relay-card controls and shrinks the window, tab control and group box back
 * to base widths scaled by _ScaleX.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Only sets flags to true, so any flags already set on these cards stay set. With aantal
        /// false, the last card in RelaisKaart gets all eight zones, one Alarm1 relay per zone
        /// (zone 0 to relay 1, up to zone 7 to relay 8). With aantal true, the second-to-last card
        /// takes zones 0 to 3 and the last card zones 4 to 7, each zone driving an Alarm1 and an
        /// Alarm2 relay as a pair. The list must hold at least one card, or two when aantal is
        /// true, and each card's zoneRelaiskaart needs at least eight entries, or the indexers
        /// throw.
        /// </summary>
        public void AddBedieningsbord(bool aantal)
        {
            int relcount = 0;
            if (!aantal)
            {
                // Count - 1 picks the newest card. With an empty list this is -1, and the first
                // indexer call below throws ArgumentOutOfRangeException.
                relcount = _Protocol.MD748.RelaisKaart.Count - 1;
                //bedieningsbord
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[0].Alarm1StuuringRelaisKaart.Relais1 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[1].Alarm1StuuringRelaisKaart.Relais2 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[2].Alarm1StuuringRelaisKaart.Relais3 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[3].Alarm1StuuringRelaisKaart.Relais4 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[4].Alarm1StuuringRelaisKaart.Relais5 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[5].Alarm1StuuringRelaisKaart.Relais6 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[6].Alarm1StuuringRelaisKaart.Relais7 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[7].Alarm1StuuringRelaisKaart.Relais8 = true;

                // Relays 9 and up take the non-zone signals, and one relay can serve several of
                // them. For example, relay 9 is set for AlgFout, AlgAlarm, VoedingsFout,
                // AfvallenBijStilte and FailSafeInstelling, and relay 13 for the first four of
                // those.
                _Protocol.MD748.RelaisKaart[relcount].AlgFoutStuuringRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].AlgFoutStuuringRelaisKaart.Relais11 = true;
                _Protocol.MD748.RelaisKaart[relcount].AlgFoutStuuringRelaisKaart.Relais13 = true;

                _Protocol.MD748.RelaisKaart[relcount].AlgAlarmStuuringRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].AlgAlarmStuuringRelaisKaart.Relais13 = true;

                _Protocol.MD748.RelaisKaart[relcount].OnOfStuuringRelaisKaart.Relais12 = true;

                _Protocol.MD748.RelaisKaart[relcount].VoedingsFoutStuuringRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].VoedingsFoutStuuringRelaisKaart.Relais11 = true;
                _Protocol.MD748.RelaisKaart[relcount].VoedingsFoutStuuringRelaisKaart.Relais13 = true;

                _Protocol.MD748.RelaisKaart[relcount].AfvallenBijStilteRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].AfvallenBijStilteRelaisKaart.Relais13 = true;

                // Relay 10 is set only in the FailSafeInstelling group, and relay 12 only in OnOf;
                // relays 14 to 16 are not touched by this method.
                _Protocol.MD748.RelaisKaart[relcount].FailSafeInstellingRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].FailSafeInstellingRelaisKaart.Relais10 = true;


            }
            else
            {
                // Two cards are used: relcount is the second-to-last and relcount + 1 the last.
                // With three cards in the list, relcount is 1, so the zones go to cards 1 and 2
                // and card 0 is left alone.
                relcount = _Protocol.MD748.RelaisKaart.Count - 2;

                //bedieningsborden 1
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[0].Alarm1StuuringRelaisKaart.Relais1 = true;
                // Each zone takes two neighbouring relays, Alarm1 on the odd relay and Alarm2 on
                // the even one, so zone 2 drives relays 5 and 6.
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[0].Alarm2StuuringRelaisKaart.Relais2 = true;

                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[1].Alarm1StuuringRelaisKaart.Relais3 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[1].Alarm2StuuringRelaisKaart.Relais4 = true;

                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[2].Alarm1StuuringRelaisKaart.Relais5 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[2].Alarm2StuuringRelaisKaart.Relais6 = true;

                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[3].Alarm1StuuringRelaisKaart.Relais7 = true;
                _Protocol.MD748.RelaisKaart[relcount].zoneRelaiskaart[3].Alarm2StuuringRelaisKaart.Relais8 = true;

                // The relay 9 to 13 assignments are written to the first of the two cards only.
                // The second card gets zone relays and nothing else from this method.
                _Protocol.MD748.RelaisKaart[relcount].AlgFoutStuuringRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].AlgFoutStuuringRelaisKaart.Relais11 = true;
                _Protocol.MD748.RelaisKaart[relcount].AlgFoutStuuringRelaisKaart.Relais13 = true;

                _Protocol.MD748.RelaisKaart[relcount].AlgAlarmStuuringRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].AlgAlarmStuuringRelaisKaart.Relais13 = true;

                _Protocol.MD748.RelaisKaart[relcount].OnOfStuuringRelaisKaart.Relais12 = true;

                _Protocol.MD748.RelaisKaart[relcount].VoedingsFoutStuuringRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].VoedingsFoutStuuringRelaisKaart.Relais11 = true;
                _Protocol.MD748.RelaisKaart[relcount].VoedingsFoutStuuringRelaisKaart.Relais13 = true;

                _Protocol.MD748.RelaisKaart[relcount].AfvallenBijStilteRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].AfvallenBijStilteRelaisKaart.Relais13 = true;

                _Protocol.MD748.RelaisKaart[relcount].FailSafeInstellingRelaisKaart.Relais9 = true;
                _Protocol.MD748.RelaisKaart[relcount].FailSafeInstellingRelaisKaart.Relais10 = true;

                //bedieningsborden 2
                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[4].Alarm1StuuringRelaisKaart.Relais1 = true;
                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[4].Alarm2StuuringRelaisKaart.Relais2 = true;

                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[5].Alarm1StuuringRelaisKaart.Relais3 = true;
                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[5].Alarm2StuuringRelaisKaart.Relais4 = true;

                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[6].Alarm1StuuringRelaisKaart.Relais5 = true;
                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[6].Alarm2StuuringRelaisKaart.Relais6 = true;

                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[7].Alarm1StuuringRelaisKaart.Relais7 = true;
                _Protocol.MD748.RelaisKaart[relcount + 1].zoneRelaiskaart[7].Alarm2StuuringRelaisKaart.Relais8 = true;
            }
        }

        /// <summary>
        /// Removes the card selected on the Sturingen page from RelaisKaart. NoodSturingVar packs a
        /// flag in bit 7, where 0 means a card is linked, and the linked card's index in bits 4 to
        /// 6. The low nibble is changed only by the reset to 0xFF. With an empty list, only the
        /// error box is shown and nothing is changed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (_Protocol.MD748.RelaisKaart.Count > 0)
            {
                // An emergency-control link to the removed card is reset, as on the general-control
                // tab; a link to a later card moves down with that card.
                if (((_Protocol.MD748.NoodSturingVar & 0x80) >> 7) == 0)
                {
                    // Worked example: 0x35 has bit 7 clear and index (0x35 & 0x70) >> 4 = 3.
                    // Removing card 3 sets it to 0xFF, whose bit 7 is set, so later checks see no
                    // link. Removing card 1 subtracts 0x10, which gives 0x25: index 2 with low
                    // nibble 5 kept. Removing card 4 leaves 0x35 as it is.
                    if (((_Protocol.MD748.NoodSturingVar & 0x70) >> 4) == cmbRelaisKaartSturing.SelectedIndex)
                        _Protocol.MD748.NoodSturingVar = 0xFF;
                    else if (((_Protocol.MD748.NoodSturingVar & 0x70) >> 4) > cmbRelaisKaartSturing.SelectedIndex)
                        _Protocol.MD748.NoodSturingVar -= 0x10;
                }
                // The handler relies on combobox item i standing for RelaisKaart[i], so both
                // removals use the same index. After the combobox removal the two lists again have
                // equal length.
                _Protocol.MD748.RelaisKaart.RemoveAt(cmbRelaisKaartSturing.SelectedIndex);
                cmbRelaisKaartSturing.Items.RemoveAt(cmbRelaisKaartSturing.SelectedIndex);


                if (cmbRelaisKaartSturing.Items.Count > 0)
                {
                    // The last card becomes the selection, not the neighbour of the removed one.
                    // Its address is read from RelaisKaart at that same last index, which is in
                    // range because both lists have the same count.
                    cmbRelaisKaartSturing.SelectedIndex = cmbRelaisKaartSturing.Items.Count - 1;

                    tbAdresSturing.Text = _Protocol.MD748.RelaisKaart[cmbRelaisKaartSturing.Items.Count - 1].RelaisKaartAdres.ToString();
                }
                else
                {
                    // An empty combobox means the data list is empty too, so the page's relay-card
                    // controls are taken down.
                    if (cmbRelaisKaartSturing.Items.Count == 0)
                    {
                        RuimRelaiskaartSturingOp();
                    }
                }
            }

            else
            {
                // Reached only when RelaisKaart is empty. The message and caption come from the
                // form's txtGeenrelKaarten and txtError fields.
                MessageBox.Show(txtGeenrelKaarten, txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does the same removal for the Algemene sturingen page, driven by
        /// cmbRelaisKaartAlgSturing. It removes from the same RelaisKaart list as button2_Click but
        /// updates only this page's combobox and address box. With an empty list, it shows the same
        /// error box.
        /// </summary>
        private void btnVerwijderenAlg_Click(object sender, EventArgs e)
        {
            if (_Protocol.MD748.RelaisKaart.Count > 0)
            {
                if (((_Protocol.MD748.NoodSturingVar & 0x80) >> 7) == 0)
                {
                    // Same index test as in button2_Click. An equal index resets the link to 0xFF,
                    // and a higher index is moved down by one by subtracting 0x10 from bits 4 to
                    // 6; with 0x52 and card 2 removed, the value becomes 0x42.
                    if (((_Protocol.MD748.NoodSturingVar & 0x70) >> 4) == cmbRelaisKaartAlgSturing.SelectedIndex)
                        _Protocol.MD748.NoodSturingVar = 0xFF;
                    else if (((_Protocol.MD748.NoodSturingVar & 0x70) >> 4) > cmbRelaisKaartAlgSturing.SelectedIndex)
                        _Protocol.MD748.NoodSturingVar -= 0x10;
                }
                // The data goes first, as in button2_Click, while SelectedIndex still names the
                // removed card. The emergency index was moved down above for cards after the
                // removed one, so after this RemoveAt a link to a later card still names that card.
                _Protocol.MD748.RelaisKaart.RemoveAt(cmbRelaisKaartAlgSturing.SelectedIndex);
                // Removed at the same index as the data entry, so item i keeps standing for
                // RelaisKaart[i].
                cmbRelaisKaartAlgSturing.Items.RemoveAt(cmbRelaisKaartAlgSturing.SelectedIndex);


                if (cmbRelaisKaartAlgSturing.Items.Count > 0)
                {
                    // As on the Sturingen page, the last remaining card is selected and its
                    // RelaisKaartAdres is shown in tbAdresAlgSturing.
                    cmbRelaisKaartAlgSturing.SelectedIndex = cmbRelaisKaartAlgSturing.Items.Count - 1;

                    tbAdresAlgSturing.Text = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.Items.Count - 1].RelaisKaartAdres.ToString();
                }
                else
                {
                    if (cmbRelaisKaartAlgSturing.Items.Count == 0)
                    {
                        // Besides disposing the controls, this cleanup also clears
                        // AlgSturingRelaiskaartGemaakt and resets the page's scroll settings.
                        RuimRelaiskaartAlgSturingOp();
                    }
                }
            }

            else
            {
                MessageBox.Show(txtGeenrelKaarten, txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the relay-card columns off the Sturingen page once no card is left, and shrinks
        /// the window back to its base width.
        /// </summary>
        private void RuimRelaiskaartSturingOp()
        {
            // Disposed controls cannot be used again, so a later card add must build all of these
            // controls anew: eertekeersturing, set to false below, tells MaakRelaiskaartSturing's
            // callers that they are gone.
            cmbRelaisKaartSturing.Dispose();
            // Each control in the relay-card column is disposed, not hidden; none of them stays on
            // the page.
            canvasSturing.Dispose();
            lijnSturing.Dispose();
            labeltextSturing.Dispose();

            labelAdresSturing.Dispose();
            tbAdresSturing.Dispose();

            // Sixteen column labels, one per relay on a card, are followed by five rows of sixteen
            // checkboxes each: Fout and Alarm1 to Alarm4.
            relais1lblSturing.Dispose();
            relais2lblSturing.Dispose();
            relais3lblSturing.Dispose();
            relais4lblSturing.Dispose();
            relais5lblSturing.Dispose();
            relais6lblSturing.Dispose();
            relais7lblSturing.Dispose();
            relais8lblSturing.Dispose();

            relais9lblSturing.Dispose();
            relais10lblSturing.Dispose();
            relais11lblSturing.Dispose();
            relais12lblSturing.Dispose();
            relais13lblSturing.Dispose();
            relais14lblSturing.Dispose();
            relais15lblSturing.Dispose();
            relais16lblSturing.Dispose();

            cbRelaisKaartFoutRelais1.Dispose();
            cbRelaisKaartFoutRelais2.Dispose();
            cbRelaisKaartFoutRelais3.Dispose();
            cbRelaisKaartFoutRelais4.Dispose();
            cbRelaisKaartFoutRelais5.Dispose();
            cbRelaisKaartFoutRelais6.Dispose();
            cbRelaisKaartFoutRelais7.Dispose();
            cbRelaisKaartFoutRelais8.Dispose();

            cbRelaisKaartFoutRelais9.Dispose();
            cbRelaisKaartFoutRelais10.Dispose();
            cbRelaisKaartFoutRelais11.Dispose();
            cbRelaisKaartFoutRelais12.Dispose();
            cbRelaisKaartFoutRelais13.Dispose();
            cbRelaisKaartFoutRelais14.Dispose();
            cbRelaisKaartFoutRelais15.Dispose();
            cbRelaisKaartFoutRelais16.Dispose();

            cbRelaisKaartAlarm1Relais1.Dispose();
            cbRelaisKaartAlarm1Relais2.Dispose();
            cbRelaisKaartAlarm1Relais3.Dispose();
            cbRelaisKaartAlarm1Relais4.Dispose();
            cbRelaisKaartAlarm1Relais5.Dispose();
            cbRelaisKaartAlarm1Relais6.Dispose();
            cbRelaisKaartAlarm1Relais7.Dispose();
            cbRelaisKaartAlarm1Relais8.Dispose();

            cbRelaisKaartAlarm1Relais9.Dispose();
            cbRelaisKaartAlarm1Relais10.Dispose();
            cbRelaisKaartAlarm1Relais11.Dispose();
            cbRelaisKaartAlarm1Relais12.Dispose();
            cbRelaisKaartAlarm1Relais13.Dispose();
            cbRelaisKaartAlarm1Relais14.Dispose();
            cbRelaisKaartAlarm1Relais15.Dispose();
            cbRelaisKaartAlarm1Relais16.Dispose();

            cbRelaisKaartAlarm2Relais1.Dispose();
            cbRelaisKaartAlarm2Relais2.Dispose();
            cbRelaisKaartAlarm2Relais3.Dispose();
            cbRelaisKaartAlarm2Relais4.Dispose();
            cbRelaisKaartAlarm2Relais5.Dispose();
            cbRelaisKaartAlarm2Relais6.Dispose();
            cbRelaisKaartAlarm2Relais7.Dispose();
            cbRelaisKaartAlarm2Relais8.Dispose();

            cbRelaisKaartAlarm2Relais9.Dispose();
            cbRelaisKaartAlarm2Relais10.Dispose();
            cbRelaisKaartAlarm2Relais11.Dispose();
            cbRelaisKaartAlarm2Relais12.Dispose();
            cbRelaisKaartAlarm2Relais13.Dispose();
            cbRelaisKaartAlarm2Relais14.Dispose();
            cbRelaisKaartAlarm2Relais15.Dispose();
            cbRelaisKaartAlarm2Relais16.Dispose();

            cbRelaisKaartAlarm3Relais1.Dispose();
            cbRelaisKaartAlarm3Relais2.Dispose();
            cbRelaisKaartAlarm3Relais3.Dispose();
            cbRelaisKaartAlarm3Relais4.Dispose();
            cbRelaisKaartAlarm3Relais5.Dispose();
            cbRelaisKaartAlarm3Relais6.Dispose();
            cbRelaisKaartAlarm3Relais7.Dispose();
            cbRelaisKaartAlarm3Relais8.Dispose();

            cbRelaisKaartAlarm3Relais9.Dispose();
            cbRelaisKaartAlarm3Relais10.Dispose();
            cbRelaisKaartAlarm3Relais11.Dispose();
            cbRelaisKaartAlarm3Relais12.Dispose();
            cbRelaisKaartAlarm3Relais13.Dispose();
            cbRelaisKaartAlarm3Relais14.Dispose();
            cbRelaisKaartAlarm3Relais15.Dispose();
            cbRelaisKaartAlarm3Relais16.Dispose();

            cbRelaisKaartAlarm4Relais1.Dispose();
            cbRelaisKaartAlarm4Relais2.Dispose();
            cbRelaisKaartAlarm4Relais3.Dispose();
            cbRelaisKaartAlarm4Relais4.Dispose();
            cbRelaisKaartAlarm4Relais5.Dispose();
            cbRelaisKaartAlarm4Relais6.Dispose();
            cbRelaisKaartAlarm4Relais7.Dispose();
            cbRelaisKaartAlarm4Relais8.Dispose();

            cbRelaisKaartAlarm4Relais9.Dispose();
            cbRelaisKaartAlarm4Relais10.Dispose();
            cbRelaisKaartAlarm4Relais11.Dispose();
            cbRelaisKaartAlarm4Relais12.Dispose();
            cbRelaisKaartAlarm4Relais13.Dispose();
            cbRelaisKaartAlarm4Relais14.Dispose();
            cbRelaisKaartAlarm4Relais15.Dispose();
            cbRelaisKaartAlarm4Relais16.Dispose();

            // Size is a value type, so the form's Size is copied, its width changed, and the copy
            // written back; the height stays. Base widths are scaled and rounded half up: with
            // _ScaleX 1.25, 706 × 1.25 = 882.5 becomes 883.
            System.Drawing.Size siz = Size;
            siz.Width = (int)((706d * _ScaleX) + 0.5);
            Size = siz;
            System.Drawing.Size siz2 = tabControl1.Size;
            // The tab control and group box are narrowed to fit inside the form. With _ScaleX
            // 1.25, 676 becomes 845 and 656 becomes 820.
            siz2.Width = (int)((676d * _ScaleX) + 0.5);
            tabControl1.Size = siz2;
            gbSturingen.Width = (int)((656d * _ScaleX) + 0.5);

            eertekeersturing = false;
        }

        /// <summary>
        /// Takes the relay-card columns off the Algemene sturingen page once no card is left, and
        /// shrinks the page and the window back to their base widths.
        /// </summary>
        private void RuimRelaiskaartAlgSturingOp()
        {
            // Cleared before the controls are disposed, so from here on the flag no longer reports
            // this page's relay-card controls as built.
            AlgSturingRelaiskaartGemaakt = false;

            cmbRelaisKaartAlgSturing.Dispose();
            canvasAlgSturing.Dispose();
            lijnAlgSturing.Dispose();
            labeltextAlgSturing.Dispose();

            labelAdresAlgSturing.Dispose();
            tbAdresAlgSturing.Dispose();

            // The same sixteen column labels as on the Sturingen page, one per relay on a card.
            relais1lblAlgSturing.Dispose();
            relais2lblAlgSturing.Dispose();
            relais3lblAlgSturing.Dispose();
            relais4lblAlgSturing.Dispose();
            relais5lblAlgSturing.Dispose();
            relais6lblAlgSturing.Dispose();
            relais7lblAlgSturing.Dispose();
            relais8lblAlgSturing.Dispose();

            relais9lblAlgSturing.Dispose();
            relais10lblAlgSturing.Dispose();
            relais11lblAlgSturing.Dispose();
            relais12lblAlgSturing.Dispose();
            relais13lblAlgSturing.Dispose();
            relais14lblAlgSturing.Dispose();
            relais15lblAlgSturing.Dispose();
            relais16lblAlgSturing.Dispose();

            // This page has six rows of sixteen checkboxes (AlgFout, AlgAlarm, OnOf, Voedingsfout,
            // Reset, Noodstop), against five rows on the Sturingen page.
            cbRelaisKaartAlgFoutRelais1.Dispose();
            cbRelaisKaartAlgFoutRelais2.Dispose();
            cbRelaisKaartAlgFoutRelais3.Dispose();
            cbRelaisKaartAlgFoutRelais4.Dispose();
            cbRelaisKaartAlgFoutRelais5.Dispose();
            cbRelaisKaartAlgFoutRelais6.Dispose();
            cbRelaisKaartAlgFoutRelais7.Dispose();
            cbRelaisKaartAlgFoutRelais8.Dispose();

            cbRelaisKaartAlgFoutRelais9.Dispose();
            cbRelaisKaartAlgFoutRelais10.Dispose();
            cbRelaisKaartAlgFoutRelais11.Dispose();
            cbRelaisKaartAlgFoutRelais12.Dispose();
            cbRelaisKaartAlgFoutRelais13.Dispose();
            cbRelaisKaartAlgFoutRelais14.Dispose();
            cbRelaisKaartAlgFoutRelais15.Dispose();
            cbRelaisKaartAlgFoutRelais16.Dispose();

            cbRelaisKaartAlgAlarmRelais1.Dispose();
            cbRelaisKaartAlgAlarmRelais2.Dispose();
            cbRelaisKaartAlgAlarmRelais3.Dispose();
            cbRelaisKaartAlgAlarmRelais4.Dispose();
            cbRelaisKaartAlgAlarmRelais5.Dispose();
            cbRelaisKaartAlgAlarmRelais6.Dispose();
            cbRelaisKaartAlgAlarmRelais7.Dispose();
            cbRelaisKaartAlgAlarmRelais8.Dispose();

            cbRelaisKaartAlgAlarmRelais9.Dispose();
            cbRelaisKaartAlgAlarmRelais10.Dispose();
            cbRelaisKaartAlgAlarmRelais11.Dispose();
            cbRelaisKaartAlgAlarmRelais12.Dispose();
            cbRelaisKaartAlgAlarmRelais13.Dispose();
            cbRelaisKaartAlgAlarmRelais14.Dispose();
            cbRelaisKaartAlgAlarmRelais15.Dispose();
            cbRelaisKaartAlgAlarmRelais16.Dispose();

            cbRelaisKaartOnOfRelais1.Dispose();
            cbRelaisKaartOnOfRelais2.Dispose();
            cbRelaisKaartOnOfRelais3.Dispose();
            cbRelaisKaartOnOfRelais4.Dispose();
            cbRelaisKaartOnOfRelais5.Dispose();
            cbRelaisKaartOnOfRelais6.Dispose();
            cbRelaisKaartOnOfRelais7.Dispose();
            cbRelaisKaartOnOfRelais8.Dispose();

            cbRelaisKaartOnOfRelais9.Dispose();
            cbRelaisKaartOnOfRelais10.Dispose();
            cbRelaisKaartOnOfRelais11.Dispose();
            cbRelaisKaartOnOfRelais12.Dispose();
            cbRelaisKaartOnOfRelais13.Dispose();
            cbRelaisKaartOnOfRelais14.Dispose();
            cbRelaisKaartOnOfRelais15.Dispose();
            cbRelaisKaartOnOfRelais16.Dispose();

            cbRelaisKaartVoedingsfoutRelais1.Dispose();
            cbRelaisKaartVoedingsfoutRelais2.Dispose();
            cbRelaisKaartVoedingsfoutRelais3.Dispose();
            cbRelaisKaartVoedingsfoutRelais4.Dispose();
            cbRelaisKaartVoedingsfoutRelais5.Dispose();
            cbRelaisKaartVoedingsfoutRelais6.Dispose();
            cbRelaisKaartVoedingsfoutRelais7.Dispose();
            cbRelaisKaartVoedingsfoutRelais8.Dispose();

            cbRelaisKaartVoedingsfoutRelais9.Dispose();
            cbRelaisKaartVoedingsfoutRelais10.Dispose();
            cbRelaisKaartVoedingsfoutRelais11.Dispose();
            cbRelaisKaartVoedingsfoutRelais12.Dispose();
            cbRelaisKaartVoedingsfoutRelais13.Dispose();
            cbRelaisKaartVoedingsfoutRelais14.Dispose();
            cbRelaisKaartVoedingsfoutRelais15.Dispose();
            cbRelaisKaartVoedingsfoutRelais16.Dispose();

            cbRelaisKaartResetRelais1.Dispose();
            cbRelaisKaartResetRelais2.Dispose();
            cbRelaisKaartResetRelais3.Dispose();
            cbRelaisKaartResetRelais4.Dispose();
            cbRelaisKaartResetRelais5.Dispose();
            cbRelaisKaartResetRelais6.Dispose();
            cbRelaisKaartResetRelais7.Dispose();
            cbRelaisKaartResetRelais8.Dispose();

            cbRelaisKaartResetRelais9.Dispose();
            cbRelaisKaartResetRelais10.Dispose();
            cbRelaisKaartResetRelais11.Dispose();
            cbRelaisKaartResetRelais12.Dispose();
            cbRelaisKaartResetRelais13.Dispose();
            cbRelaisKaartResetRelais14.Dispose();
            cbRelaisKaartResetRelais15.Dispose();
            cbRelaisKaartResetRelais16.Dispose();

            cbRelaisKaartNoodstopRelais1.Dispose();
            cbRelaisKaartNoodstopRelais2.Dispose();
            cbRelaisKaartNoodstopRelais3.Dispose();
            cbRelaisKaartNoodstopRelais4.Dispose();
            cbRelaisKaartNoodstopRelais5.Dispose();
            cbRelaisKaartNoodstopRelais6.Dispose();
            cbRelaisKaartNoodstopRelais7.Dispose();
            cbRelaisKaartNoodstopRelais8.Dispose();

            cbRelaisKaartNoodstopRelais9.Dispose();
            cbRelaisKaartNoodstopRelais10.Dispose();
            cbRelaisKaartNoodstopRelais11.Dispose();
            cbRelaisKaartNoodstopRelais12.Dispose();
            cbRelaisKaartNoodstopRelais13.Dispose();
            cbRelaisKaartNoodstopRelais14.Dispose();
            cbRelaisKaartNoodstopRelais15.Dispose();
            cbRelaisKaartNoodstopRelais16.Dispose();

            // This width is set again to 656 at the end of the method, and that later assignment
            // is the one that stays.
            gbAlgSturingen.Width = (int)((659d * _ScaleX) + 0.5);

            // Index 2 is taken as this page's tab. Turning AutoScroll off and zeroing the widths
            // of AutoScrollMargin and AutoScrollMinSize drops the horizontal scroll range that the
            // relay-card columns needed.
            tabControl1.TabPages[2].AutoScroll = false;
            System.Drawing.Size sizmar = tabControl1.TabPages[2].AutoScrollMargin;
            sizmar.Width = 0;
            tabControl1.TabPages[2].AutoScrollMargin = sizmar;
            // Like Size, AutoScrollMinSize is copied, changed and written back; its height is left
            // as it was.
            System.Drawing.Size siz = tabControl1.TabPages[2].AutoScrollMinSize;
            siz.Width = 0;
            tabControl1.TabPages[2].AutoScrollMinSize = siz;


            // Same base widths and half-up rounding as in RuimRelaiskaartSturingOp: 706 for the
            // form and 676 for the tab control, both times _ScaleX.
            System.Drawing.Size siz2 = Size;
            siz2.Width = (int)((706d * _ScaleX) + 0.5);
            Size = siz2;
            System.Drawing.Size siz3 = tabControl1.Size;
            siz3.Width = (int)((676d * _ScaleX) + 0.5);
            tabControl1.Size = siz3;
            gbAlgSturingen.Width = (int)((656d * _ScaleX) + 0.5);
        }
    }
}
