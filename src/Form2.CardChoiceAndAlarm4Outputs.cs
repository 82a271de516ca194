/*
 * Shows and edits the relay-card control settings held in the Centrale object reached through
 * _Protocol. Picking a card in cmbRelaisKaartSturing fills the address box and the checkbox grid
 * from that card's entry for the zone chosen in cmbSturingenZone. The grid holds sixteen relay
 * flags for each of four alarm groups and for the fault group. Each CheckedChanged handler goes
 * the other way, writing one checkbox into the matching flag of whatever card and zone are
 * selected at that moment. The model is the only shared state and nothing is cached on the form,
 * so both combo selections must be valid whenever a checkbox changes.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Reads _Protocol.MD748 afresh on every access instead of holding its own reference, so if
        /// _Protocol points at a different Centrale the form edits that one at once. The selection
        /// handler goes through this getter more than eighty times per card change, once for every
        /// model read.
        /// </summary>
        private Centrale MD748 { get { return _Protocol.MD748; } }

        /// <summary>
        /// Copies the chosen card's settings for the chosen zone into the form. It assigns only
        /// form controls; any model writes come from the checkbox handlers below, which can fire as
        /// a side effect of these assignments.
        /// </summary>
        private void cmbRelaisKaartSturing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the combo has no selection, and the upper bound catches a
            // combo listing more entries than the model holds. With three cards, index 3 returns
            // here and leaves the controls showing the previous card. Only the card index is
            // checked: the zone index is used as is below, so cmbSturingenZone must already have a
            // selection inside zoneRelaiskaart's range.
            if (cmbRelaisKaartSturing.SelectedIndex < 0 || cmbRelaisKaartSturing.SelectedIndex >= MD748.RelaisKaart.Count)
                return;
            // The address box is filled as soon as the card index passes the guard and before any
            // zone lookup, so it is updated even if a lookup further down throws.
            tbAdresSturing.Text = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].RelaisKaartAdres.ToString();
            // Past the guard the selected index is below Count, so Count is at least one and this
            // block runs for any input that got this far.
            if (MD748.RelaisKaart.Count > 0)
            {
                // Each group maps checkbox RelaisN to flag RelaisN of the same group, N from 1 to
                // 16, with no offset. Setting Checked to a new value raises CheckedChanged. If the
                // handlers below are attached, they run during this copy and write each value
                // straight back to the same card and zone, leaving the model as it was.
                cbRelaisKaartAlarm1Relais1.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais1;
                cbRelaisKaartAlarm1Relais2.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais2;
                cbRelaisKaartAlarm1Relais3.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais3;
                cbRelaisKaartAlarm1Relais4.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais4;
                cbRelaisKaartAlarm1Relais5.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais5;
                cbRelaisKaartAlarm1Relais6.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais6;
                cbRelaisKaartAlarm1Relais7.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais7;
                cbRelaisKaartAlarm1Relais8.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais8;
                cbRelaisKaartAlarm1Relais9.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais9;
                cbRelaisKaartAlarm1Relais10.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais10;
                cbRelaisKaartAlarm1Relais11.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais11;
                cbRelaisKaartAlarm1Relais12.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais12;
                cbRelaisKaartAlarm1Relais13.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais13;
                cbRelaisKaartAlarm1Relais14.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais14;
                cbRelaisKaartAlarm1Relais15.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais15;
                cbRelaisKaartAlarm1Relais16.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais16;
                // Alarm2 group, read from Alarm2StuuringRelaisKaart with the same one-to-one
                // mapping. Every line walks MD748, RelaisKaart and zoneRelaiskaart again, so the
                // card and zone used are the ones selected when that line runs.
                cbRelaisKaartAlarm2Relais1.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais1;
                cbRelaisKaartAlarm2Relais2.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais2;
                cbRelaisKaartAlarm2Relais3.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais3;
                cbRelaisKaartAlarm2Relais4.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais4;
                cbRelaisKaartAlarm2Relais5.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais5;
                cbRelaisKaartAlarm2Relais6.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais6;
                cbRelaisKaartAlarm2Relais7.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais7;
                cbRelaisKaartAlarm2Relais8.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais8;
                cbRelaisKaartAlarm2Relais9.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais9;
                cbRelaisKaartAlarm2Relais10.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais10;
                cbRelaisKaartAlarm2Relais11.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais11;
                cbRelaisKaartAlarm2Relais12.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais12;
                cbRelaisKaartAlarm2Relais13.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais13;
                cbRelaisKaartAlarm2Relais14.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais14;
                cbRelaisKaartAlarm2Relais15.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais15;
                cbRelaisKaartAlarm2Relais16.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais16;
                // Alarm3 group, read from Alarm3StuuringRelaisKaart. The
                // cbRelaisKaartAlarm3RelaisN handlers further down write these boxes back into the
                // same flags.
                cbRelaisKaartAlarm3Relais1.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais1;
                cbRelaisKaartAlarm3Relais2.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais2;
                cbRelaisKaartAlarm3Relais3.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais3;
                cbRelaisKaartAlarm3Relais4.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais4;
                cbRelaisKaartAlarm3Relais5.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais5;
                cbRelaisKaartAlarm3Relais6.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais6;
                cbRelaisKaartAlarm3Relais7.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais7;
                cbRelaisKaartAlarm3Relais8.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais8;
                cbRelaisKaartAlarm3Relais9.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais9;
                cbRelaisKaartAlarm3Relais10.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais10;
                cbRelaisKaartAlarm3Relais11.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais11;
                cbRelaisKaartAlarm3Relais12.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais12;
                cbRelaisKaartAlarm3Relais13.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais13;
                cbRelaisKaartAlarm3Relais14.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais14;
                cbRelaisKaartAlarm3Relais15.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais15;
                cbRelaisKaartAlarm3Relais16.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais16;
                // Alarm4 group, the counterpart of the cbRelaisKaartAlarm4RelaisN handlers that
                // follow this method. A box set here and then clicked writes into the same card
                // and zone, as long as neither combo changed in between.
                cbRelaisKaartAlarm4Relais1.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais1;
                cbRelaisKaartAlarm4Relais2.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais2;
                cbRelaisKaartAlarm4Relais3.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais3;
                cbRelaisKaartAlarm4Relais4.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais4;
                cbRelaisKaartAlarm4Relais5.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais5;
                cbRelaisKaartAlarm4Relais6.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais6;
                cbRelaisKaartAlarm4Relais7.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais7;
                cbRelaisKaartAlarm4Relais8.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais8;
                cbRelaisKaartAlarm4Relais9.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais9;
                cbRelaisKaartAlarm4Relais10.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais10;
                cbRelaisKaartAlarm4Relais11.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais11;
                cbRelaisKaartAlarm4Relais12.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais12;
                cbRelaisKaartAlarm4Relais13.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais13;
                cbRelaisKaartAlarm4Relais14.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais14;
                cbRelaisKaartAlarm4Relais15.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais15;
                cbRelaisKaartAlarm4Relais16.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais16;
                // The fault group comes last and uses the same sixteen-flag layout. After its
                // final line all eighty boxes reflect a single card and zone pair.
                cbRelaisKaartFoutRelais1.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais1;
                cbRelaisKaartFoutRelais2.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais2;
                cbRelaisKaartFoutRelais3.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais3;
                cbRelaisKaartFoutRelais4.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais4;
                cbRelaisKaartFoutRelais5.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais5;
                cbRelaisKaartFoutRelais6.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais6;
                cbRelaisKaartFoutRelais7.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais7;
                cbRelaisKaartFoutRelais8.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais8;
                cbRelaisKaartFoutRelais9.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais9;
                cbRelaisKaartFoutRelais10.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais10;
                cbRelaisKaartFoutRelais11.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais11;
                cbRelaisKaartFoutRelais12.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais12;
                cbRelaisKaartFoutRelais13.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais13;
                cbRelaisKaartFoutRelais14.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais14;
                cbRelaisKaartFoutRelais15.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais15;
                cbRelaisKaartFoutRelais16.Checked = MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais16;
            }
        }

        /// <summary>
        /// Writes one checkbox into the model. The flag is looked up through the card and zone
        /// selected at the moment of the change, not the ones selected when the grid was filled.
        /// Neither index is range-checked here, so both combos must hold a valid selection whenever
        /// this box changes, including when code sets Checked.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais16_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais16 = cbRelaisKaartAlarm4Relais16.Checked;
        }

        /// <summary>
        /// Trace: with card index 1 and zone index 2 selected, ticking this box sets
        /// RelaisKaart[1].zoneRelaiskaart[2].Alarm4StuuringRelaisKaart.Relais15 to true, and
        /// unticking sets it to false.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais15_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais15 = cbRelaisKaartAlarm4Relais15.Checked;
        }

        /// <summary>
        /// The target is found again on each change. If the zone combo is switched without
        /// refilling the grid, the next tick goes to the new zone while the boxes still show the
        /// old zone's values.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais14_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais14 = cbRelaisKaartAlarm4Relais14.Checked;
        }

        /// <summary>
        /// The checkbox state is stored as is. Storing the same value twice leaves the flag
        /// unchanged, so repeated events for one state do no harm.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais13_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais13 = cbRelaisKaartAlarm4Relais13.Checked;
        }

        /// <summary>
        /// When the loader above changes this box, this handler runs with the value the loader just
        /// read, so that round trip stores back what was already there.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais12_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais12 = cbRelaisKaartAlarm4Relais12.Checked;
        }

        /// <summary>
        /// The Alarm4 flags are separate from the Alarm1 to Alarm3 and fault flags. A tick here
        /// changes Relais11 of Alarm4 only, even though a Relais11 checkbox exists in every group.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais11_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais11 = cbRelaisKaartAlarm4Relais11.Checked;
        }

        /// <summary>
        /// Relays are numbered from 1, so this box sits at position 10 of the sixteen, matching the
        /// RelaisN numbering the loader uses for the same group.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais10_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais10 = cbRelaisKaartAlarm4Relais10.Checked;
        }

        /// <summary>
        /// Like the other handlers, it reads cmbRelaisKaartSturing and cmbSturingenZone at call
        /// time. With card index 0 and zone index 0 selected, a tick sets
        /// RelaisKaart[0].zoneRelaiskaart[0].Alarm4StuuringRelaisKaart.Relais9 to true.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais9_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais9 = cbRelaisKaartAlarm4Relais9.Checked;
        }

        /// <summary>
        /// Relais8 of Alarm4 for the selected card and zone. The loader reads the same flag into
        /// this box, so the two stay paired one to one.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais8_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais8 = cbRelaisKaartAlarm4Relais8.Checked;
        }

        /// <summary>
        /// Only the flag named in the assignment is touched. The other fifteen Alarm4 flags, and
        /// the card's address, stay as they were.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais7_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais7 = cbRelaisKaartAlarm4Relais7.Checked;
        }

        /// <summary>
        /// If the card combo's selection is past the end of RelaisKaart when this fires, the list
        /// access fails before any flag is written. That is the same range rule the loader enforces
        /// with its guard.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais6_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais6 = cbRelaisKaartAlarm4Relais6.Checked;
        }

        /// <summary>
        /// Writes Relais5 of the Alarm4 group. A tick made while the card combo shows card 2 lands
        /// on card 2, even if the grid was last filled for another card.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais5_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais5 = cbRelaisKaartAlarm4Relais5.Checked;
        }

        /// <summary>
        /// The sender and event arguments are not used. The target flag is fixed by this handler's
        /// body, so the handler only fits cbRelaisKaartAlarm4Relais4.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais4_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais4 = cbRelaisKaartAlarm4Relais4.Checked;
        }

        /// <summary>
        /// Stores Relais3 of Alarm4. The value read back by the loader later is whatever the last
        /// of these writes left for that card and zone.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais3_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais3 = cbRelaisKaartAlarm4Relais3.Checked;
        }

        /// <summary>
        /// Relais2 of Alarm4. Changing this box and then switching cards keeps the change on the
        /// first card, since it was written into the model at once.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais2_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais2 = cbRelaisKaartAlarm4Relais2.Checked;
        }

        /// <summary>
        /// The last Alarm4 handler writes Relais1, the first of the sixteen flags. The loader fills
        /// it from the same flag.
        /// </summary>
        private void cbRelaisKaartAlarm4Relais1_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm4StuuringRelaisKaart.Relais1 = cbRelaisKaartAlarm4Relais1.Checked;
        }

        /// <summary>
        /// The Alarm3 handlers follow the same pattern but write into Alarm3StuuringRelaisKaart. A
        /// wrong group name in one of these lines would store a tick in another alarm group's flag
        /// without any error.
        /// </summary>
        private void cbRelaisKaartAlarm3Relais16_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais16 = cbRelaisKaartAlarm3Relais16.Checked;
        }

        /// <summary>
        /// Trace: with card index 0 and zone index 1 selected, unticking this box sets
        /// RelaisKaart[0].zoneRelaiskaart[1].Alarm3StuuringRelaisKaart.Relais15 to false.
        /// </summary>
        private void cbRelaisKaartAlarm3Relais15_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais15 = cbRelaisKaartAlarm3Relais15.Checked;
        }

        /// <summary>
        /// Relais14 of Alarm3 for the selected card and zone. The Alarm4 box with the same relay
        /// number writes a different flag.
        /// </summary>
        private void cbRelaisKaartAlarm3Relais14_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais14 = cbRelaisKaartAlarm3Relais14.Checked;
        }

        /// <summary>
        /// Depends on both combo indexes being in range at call time, the same precondition as
        /// every other checkbox handler.
        /// </summary>
        private void cbRelaisKaartAlarm3Relais13_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais13 = cbRelaisKaartAlarm3Relais13.Checked;
        }

        /// <summary>
        /// Writes Relais12 of Alarm3. When the loader refreshes this box, the handler stores back
        /// the value just read.
        /// </summary>
        private void cbRelaisKaartAlarm3Relais12_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais12 = cbRelaisKaartAlarm3Relais12.Checked;
        }

        /// <summary>
        /// Relais11 of Alarm3. Only this one flag of the selected card and zone changes.
        /// </summary>
        private void cbRelaisKaartAlarm3Relais11_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais11 = cbRelaisKaartAlarm3Relais11.Checked;
        }

        /// <summary>
        /// Relais10 of Alarm3, looked up again through the current selections like every handler in
        /// this class part.
        /// </summary>
        private void cbRelaisKaartAlarm3Relais10_CheckedChanged(object sender, EventArgs e)
        {
            MD748.RelaisKaart[cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais10 = cbRelaisKaartAlarm3Relais10.Checked;
        }
    }
}
