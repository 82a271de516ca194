/*
 * Keeps a panel of output checkboxes and the per-zone output settings in _Protocol.MD748 in step
 * with each other. Each Alarm4 checkbox handler writes its box's state into the Alarm4Stuuring of
 * the zone chosen in cmbSturingenZone. The zone selector's handler works the other way: it reads
 * the chosen zone's Fout and Alarm1 to Alarm4 settings back into their checkboxes. When relay
 * cards exist, it also reads that zone's settings on the card chosen in cmbRelaisKaartSturing.
 * Both directions index Zone by cmbSturingenZone.SelectedIndex, so a zone has to be selected
 * before any of this code runs.
 */
#pragma warning disable 1591

namespace PCconfig_MD748
{
    partial class Form2
    {
        /// <summary>
        /// Writes to whichever zone is selected at the moment the box changes, not to the zone that
        /// was showing when the box was last loaded. To edit another zone, change cmbSturingenZone
        /// first, which reloads the boxes through cmbSturingenZone_SelectedIndexChanged.
        /// SelectedIndex is -1 when the combo box has no selection, and that is not a usable
        /// position in Zone.
        /// </summary>
        private void cbAlarm4Relais2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Zone is indexed afresh on every change, so each checkbox event updates only the
            // single Relais flag named here and leaves the zone's other output flags untouched.
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.Relais2 = cbAlarm4Relais2.Checked;
        }

        /// <summary>
        /// Follows the same pattern as the Relais2 handler: one checkbox maps to one flag of
        /// Alarm4Stuuring for the selected zone.
        /// </summary>
        private void cbAlarm4Relais3_CheckedChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.Relais3 = cbAlarm4Relais3.Checked;
        }

        private void cbAlarm4Relais4_CheckedChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.Relais4 = cbAlarm4Relais4.Checked;
        }

        /// <summary>
        /// The relay number in the checkbox name matches the Relais field it writes, so
        /// cbAlarm4Relais5 sets Relais5 and nothing else.
        /// </summary>
        private void cbAlarm4Relais5_CheckedChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.Relais5 = cbAlarm4Relais5.Checked;
        }

        private void cbAlarm4Relais6_CheckedChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.Relais6 = cbAlarm4Relais6.Checked;
        }

        /// <summary>
        /// Relais7 is the highest on-board relay number in the shown settings, matching the seven
        /// relay boxes per group loaded in the zone selector handler.
        /// </summary>
        private void cbAlarm4Relais7_CheckedChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.Relais7 = cbAlarm4Relais7.Checked;
        }

        /// <summary>
        /// The two open-collector boxes write OpenCollector1 and OpenCollector2 rather than a
        /// Relais field, completing the nine outputs (seven relays plus two open collectors) in
        /// each group.
        /// </summary>
        private void cbAlarm4OC1_CheckedChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.OpenCollector1 = cbAlarm4OC1.Checked;
        }

        /// <summary>
        /// Same mapping as OC1, for the second open-collector output of the selected zone.
        /// </summary>
        private void cbAlarm4OC2_CheckedChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex].Alarm4Stuuring.OpenCollector2 = cbAlarm4OC2.Checked;
        }

        /// <summary>
        /// Runs when the user picks another zone and repaints every output checkbox from the stored
        /// settings for that zone. Setting Checked to a new value raises the box's CheckedChanged
        /// event. If handlers such as the Alarm4 ones above are attached, they write the same value
        /// back into the zone that was just read, so loading does not alter the stored data.
        /// </summary>
        private void cmbSturingenZone_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Looks the zone up once and reuses it for all the on-board groups below; the
            // relay-card part does its own lookup further down.
            var zone = _Protocol.MD748.Zone[cmbSturingenZone.SelectedIndex];

            // The on-board groups are loaded in the order Fout, Alarm1, Alarm2, Alarm3, Alarm4.
            // Each group has nine boxes: Relais1 to Relais7, then OpenCollector1 and
            // OpenCollector2.
            cbFoutrelais1.Checked = zone.FoutStuuring.Relais1;
            cbFoutRelais2.Checked = zone.FoutStuuring.Relais2;
            cbFoutRelais3.Checked = zone.FoutStuuring.Relais3;
            cbFoutrelais4.Checked = zone.FoutStuuring.Relais4;
            cbFoutRelais5.Checked = zone.FoutStuuring.Relais5;
            cbFoutRelais6.Checked = zone.FoutStuuring.Relais6;
            cbFoutRelais7.Checked = zone.FoutStuuring.Relais7;
            cbFoutOC1.Checked = zone.FoutStuuring.OpenCollector1;
            cbFoutOC2.Checked = zone.FoutStuuring.OpenCollector2;

            // First alarm group, with the same nine-output layout as the Fout group above it.
            cbAlarm1Relais1.Checked = zone.Alarm1Stuuring.Relais1;
            cbAlarm1Relais2.Checked = zone.Alarm1Stuuring.Relais2;
            cbAlarm1Relais3.Checked = zone.Alarm1Stuuring.Relais3;
            cbAlarm1Relais4.Checked = zone.Alarm1Stuuring.Relais4;
            cbAlarm1Relais5.Checked = zone.Alarm1Stuuring.Relais5;
            cbAlarm1Relais6.Checked = zone.Alarm1Stuuring.Relais6;
            cbAlarm1Relais7.Checked = zone.Alarm1Stuuring.Relais7;
            cbAlarm1OC1.Checked = zone.Alarm1Stuuring.OpenCollector1;
            cbAlarm1OC2.Checked = zone.Alarm1Stuuring.OpenCollector2;

            // Second alarm group; only the Stuuring member read differs from the neighbouring
            // groups.
            cbAlarm2Relais1.Checked = zone.Alarm2Stuuring.Relais1;
            cbAlarm2Relais2.Checked = zone.Alarm2Stuuring.Relais2;
            cbAlarm2Relais3.Checked = zone.Alarm2Stuuring.Relais3;
            cbAlarm2Relais4.Checked = zone.Alarm2Stuuring.Relais4;
            cbAlarm2Relais5.Checked = zone.Alarm2Stuuring.Relais5;
            cbAlarm2Relais6.Checked = zone.Alarm2Stuuring.Relais6;
            cbAlarm2Relais7.Checked = zone.Alarm2Stuuring.Relais7;
            cbAlarm2OC1.Checked = zone.Alarm2Stuuring.OpenCollector1;
            cbAlarm2OC2.Checked = zone.Alarm2Stuuring.OpenCollector2;

            // Third alarm group, same field-to-checkbox mapping.
            cbAlarm3Relais1.Checked = zone.Alarm3Stuuring.Relais1;
            cbAlarm3Relais2.Checked = zone.Alarm3Stuuring.Relais2;
            cbAlarm3Relais3.Checked = zone.Alarm3Stuuring.Relais3;
            cbAlarm3Relais4.Checked = zone.Alarm3Stuuring.Relais4;
            cbAlarm3Relais5.Checked = zone.Alarm3Stuuring.Relais5;
            cbAlarm3Relais6.Checked = zone.Alarm3Stuuring.Relais6;
            cbAlarm3Relais7.Checked = zone.Alarm3Stuuring.Relais7;
            cbAlarm3OC1.Checked = zone.Alarm3Stuuring.OpenCollector1;
            cbAlarm3OC2.Checked = zone.Alarm3Stuuring.OpenCollector2;

            // Loads the group that the Alarm4 handlers above write to, so a box edited there shows
            // its stored value again when its zone is reselected.
            cbAlarm4Relais1.Checked = zone.Alarm4Stuuring.Relais1;
            cbAlarm4Relais2.Checked = zone.Alarm4Stuuring.Relais2;
            cbAlarm4Relais3.Checked = zone.Alarm4Stuuring.Relais3;
            cbAlarm4Relais4.Checked = zone.Alarm4Stuuring.Relais4;
            cbAlarm4Relais5.Checked = zone.Alarm4Stuuring.Relais5;
            cbAlarm4Relais6.Checked = zone.Alarm4Stuuring.Relais6;
            cbAlarm4Relais7.Checked = zone.Alarm4Stuuring.Relais7;
            cbAlarm4OC1.Checked = zone.Alarm4Stuuring.OpenCollector1;
            cbAlarm4OC2.Checked = zone.Alarm4Stuuring.OpenCollector2;
            // Relay-card boxes are only refreshed when at least one card is present. With no
            // cards, they keep whatever they last showed.
            if (_Protocol.MD748.RelaisKaart.Count > 0)
            {
                // Any exception from the card lookup or the assignments below is caught and
                // ignored, so a failure here never stops the on-board groups above from showing.
                // Boxes set before the exception keep their new values, and later ones keep their
                // old values.
                try
                {
                    // Two independent selections pick the data: the card comes from
                    // cmbRelaisKaartSturing and the zone from cmbSturingenZone. The same zone
                    // index is used in the card's zoneRelaiskaart as in MD748.Zone, so a card's
                    // zone list is read in the same order as the main zone list. For example, zone
                    // 3 on card 1 reads RelaisKaart[1].zoneRelaiskaart[3]. If no card is selected
                    // (SelectedIndex -1), or the card holds fewer zones than the chosen index, the
                    // lookup fails and the catch below skips every relay-card box.
                    var kaartZone = _Protocol.MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex];

                    // Card groups have sixteen relays each, Relais1 to Relais16, and no
                    // open-collector outputs.
                    cbRelaisKaartAlarm1Relais1.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais1;
                    cbRelaisKaartAlarm1Relais2.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais2;
                    cbRelaisKaartAlarm1Relais3.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais3;
                    cbRelaisKaartAlarm1Relais4.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais4;
                    cbRelaisKaartAlarm1Relais5.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais5;
                    cbRelaisKaartAlarm1Relais6.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais6;
                    cbRelaisKaartAlarm1Relais7.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais7;
                    cbRelaisKaartAlarm1Relais8.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais8;
                    cbRelaisKaartAlarm1Relais9.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais9;
                    cbRelaisKaartAlarm1Relais10.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais10;
                    cbRelaisKaartAlarm1Relais11.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais11;
                    cbRelaisKaartAlarm1Relais12.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais12;
                    cbRelaisKaartAlarm1Relais13.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais13;
                    cbRelaisKaartAlarm1Relais14.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais14;
                    cbRelaisKaartAlarm1Relais15.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais15;
                    cbRelaisKaartAlarm1Relais16.Checked = kaartZone.Alarm1StuuringRelaisKaart.Relais16;
                    // Second alarm group on the card, same sixteen-relay layout as the first.
                    cbRelaisKaartAlarm2Relais1.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais1;
                    cbRelaisKaartAlarm2Relais2.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais2;
                    cbRelaisKaartAlarm2Relais3.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais3;
                    cbRelaisKaartAlarm2Relais4.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais4;
                    cbRelaisKaartAlarm2Relais5.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais5;
                    cbRelaisKaartAlarm2Relais6.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais6;
                    cbRelaisKaartAlarm2Relais7.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais7;
                    cbRelaisKaartAlarm2Relais8.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais8;
                    cbRelaisKaartAlarm2Relais9.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais9;
                    cbRelaisKaartAlarm2Relais10.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais10;
                    cbRelaisKaartAlarm2Relais11.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais11;
                    cbRelaisKaartAlarm2Relais12.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais12;
                    cbRelaisKaartAlarm2Relais13.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais13;
                    cbRelaisKaartAlarm2Relais14.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais14;
                    cbRelaisKaartAlarm2Relais15.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais15;
                    cbRelaisKaartAlarm2Relais16.Checked = kaartZone.Alarm2StuuringRelaisKaart.Relais16;
                    // Third alarm group on the card, loaded from Alarm3StuuringRelaisKaart.
                    cbRelaisKaartAlarm3Relais1.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais1;
                    cbRelaisKaartAlarm3Relais2.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais2;
                    cbRelaisKaartAlarm3Relais3.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais3;
                    cbRelaisKaartAlarm3Relais4.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais4;
                    cbRelaisKaartAlarm3Relais5.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais5;
                    cbRelaisKaartAlarm3Relais6.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais6;
                    cbRelaisKaartAlarm3Relais7.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais7;
                    cbRelaisKaartAlarm3Relais8.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais8;
                    cbRelaisKaartAlarm3Relais9.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais9;
                    cbRelaisKaartAlarm3Relais10.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais10;
                    cbRelaisKaartAlarm3Relais11.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais11;
                    cbRelaisKaartAlarm3Relais12.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais12;
                    cbRelaisKaartAlarm3Relais13.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais13;
                    cbRelaisKaartAlarm3Relais14.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais14;
                    cbRelaisKaartAlarm3Relais15.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais15;
                    cbRelaisKaartAlarm3Relais16.Checked = kaartZone.Alarm3StuuringRelaisKaart.Relais16;
                    // Fourth alarm group on the card, loaded from Alarm4StuuringRelaisKaart.
                    cbRelaisKaartAlarm4Relais1.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais1;
                    cbRelaisKaartAlarm4Relais2.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais2;
                    cbRelaisKaartAlarm4Relais3.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais3;
                    cbRelaisKaartAlarm4Relais4.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais4;
                    cbRelaisKaartAlarm4Relais5.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais5;
                    cbRelaisKaartAlarm4Relais6.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais6;
                    cbRelaisKaartAlarm4Relais7.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais7;
                    cbRelaisKaartAlarm4Relais8.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais8;
                    cbRelaisKaartAlarm4Relais9.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais9;
                    cbRelaisKaartAlarm4Relais10.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais10;
                    cbRelaisKaartAlarm4Relais11.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais11;
                    cbRelaisKaartAlarm4Relais12.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais12;
                    cbRelaisKaartAlarm4Relais13.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais13;
                    cbRelaisKaartAlarm4Relais14.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais14;
                    cbRelaisKaartAlarm4Relais15.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais15;
                    cbRelaisKaartAlarm4Relais16.Checked = kaartZone.Alarm4StuuringRelaisKaart.Relais16;
                    // The card's fault group is loaded last, after the four alarm groups. This is
                    // the reverse of the on-board order, where Fout comes first.
                    cbRelaisKaartFoutRelais1.Checked = kaartZone.FoutStuuringRelaisKaart.Relais1;
                    cbRelaisKaartFoutRelais2.Checked = kaartZone.FoutStuuringRelaisKaart.Relais2;
                    cbRelaisKaartFoutRelais3.Checked = kaartZone.FoutStuuringRelaisKaart.Relais3;
                    cbRelaisKaartFoutRelais4.Checked = kaartZone.FoutStuuringRelaisKaart.Relais4;
                    cbRelaisKaartFoutRelais5.Checked = kaartZone.FoutStuuringRelaisKaart.Relais5;
                    cbRelaisKaartFoutRelais6.Checked = kaartZone.FoutStuuringRelaisKaart.Relais6;
                    cbRelaisKaartFoutRelais7.Checked = kaartZone.FoutStuuringRelaisKaart.Relais7;
                    cbRelaisKaartFoutRelais8.Checked = kaartZone.FoutStuuringRelaisKaart.Relais8;
                    cbRelaisKaartFoutRelais9.Checked = kaartZone.FoutStuuringRelaisKaart.Relais9;
                    cbRelaisKaartFoutRelais10.Checked = kaartZone.FoutStuuringRelaisKaart.Relais10;
                    cbRelaisKaartFoutRelais11.Checked = kaartZone.FoutStuuringRelaisKaart.Relais11;
                    cbRelaisKaartFoutRelais12.Checked = kaartZone.FoutStuuringRelaisKaart.Relais12;
                    cbRelaisKaartFoutRelais13.Checked = kaartZone.FoutStuuringRelaisKaart.Relais13;
                    cbRelaisKaartFoutRelais14.Checked = kaartZone.FoutStuuringRelaisKaart.Relais14;
                    cbRelaisKaartFoutRelais15.Checked = kaartZone.FoutStuuringRelaisKaart.Relais15;
                    cbRelaisKaartFoutRelais16.Checked = kaartZone.FoutStuuringRelaisKaart.Relais16;
                }
                catch (System.Exception)
                {

                }
            }
        }
    }
}
