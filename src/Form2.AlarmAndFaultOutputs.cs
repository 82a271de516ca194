/*
 * Copies each output-selection check box into the configuration model held in _Protocol.MD748 as
 * soon as its tick changes, one handler per check box. The handlers fall into two groups. The
 * first covers the relay-card outputs, reached through RelaisKaart at the index picked in
 * cmbRelaisKaartSturing and then zoneRelaiskaart at the index picked in cmbSturingenZone. Inside
 * that, a FoutStuuringRelaisKaart, Alarm1StuuringRelaisKaart, Alarm2StuuringRelaisKaart or
 * Alarm3StuuringRelaisKaart block holds the numbered Relais flags. The second group covers the
 * zone's own outputs, reached through Zone at the cmbSturingenZone index. Its FoutStuuring and
 * Alarm1Stuuring to Alarm4Stuuring blocks hold the Relais and OpenCollector flags. Both combo
 * boxes must point at the record the check boxes show before any tick changes, because each write
 * lands wherever the indices point at that moment.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
	public partial class Form2 : Form
	{

		/// <summary>
		/// Alarm 3 relay-card handlers, from relay 9 down to relay 1. Each handler indexes two
		/// levels deep: first the card chosen in cmbRelaisKaartSturing, then that card's per-zone
		/// entry chosen in cmbSturingenZone. So one check box maps to a different stored flag for
		/// every card and zone pair.
		/// </summary>
		private void cbRelaisKaartAlarm3Relais9_CheckedChanged(object sender, EventArgs e)
		{
			// Worked trace: with card index 2 and zone index 5 selected, ticking this box sets
			// RelaisKaart[2].zoneRelaiskaart[5].Alarm3StuuringRelaisKaart.Relais9 to true, and
			// unticking sets it to false. Flags for other cards or zones are not touched.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais9 = this.cbRelaisKaartAlarm3Relais9.Checked;
		}

		/// <summary>
		/// The sender and e arguments are ignored. The value is read from the named check box
		/// field, so hooking this handler to another control would still copy
		/// cbRelaisKaartAlarm3Relais8's state, not the control that raised the event.
		/// </summary>
		private void cbRelaisKaartAlarm3Relais8_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais8 = this.cbRelaisKaartAlarm3Relais8.Checked;
		}

		/// <summary>
		/// SelectedIndex is -1 while a combo box has no selection. That value is used here as an
		/// index without any check, so both combo boxes need a selection whenever this box can
		/// change.
		/// </summary>
		private void cbRelaisKaartAlarm3Relais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais7 = this.cbRelaisKaartAlarm3Relais7.Checked;
		}

		/// <summary>
		/// CheckedChanged in Windows Forms also fires when code sets Checked. Filling these boxes
		/// from the model therefore writes each value straight back, which is harmless only if the
		/// combo indices already match the record being loaded.
		/// </summary>
		private void cbRelaisKaartAlarm3Relais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais6 = this.cbRelaisKaartAlarm3Relais6.Checked;
		}

		/// <summary>
		/// Checked is a plain bool, so a three-state check box in its indeterminate state still
		/// reads as true and stores true here.
		/// </summary>
		private void cbRelaisKaartAlarm3Relais5_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais5 = this.cbRelaisKaartAlarm3Relais5.Checked;
		}

		private void cbRelaisKaartAlarm3Relais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais4 = this.cbRelaisKaartAlarm3Relais4.Checked;
		}

		/// <summary>
		/// The write happens immediately with no confirmation step, so the model always reflects
		/// the last click on this box for the selected card and zone.
		/// </summary>
		private void cbRelaisKaartAlarm3Relais3_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais3 = this.cbRelaisKaartAlarm3Relais3.Checked;
		}

		private void cbRelaisKaartAlarm3Relais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais2 = this.cbRelaisKaartAlarm3Relais2.Checked;
		}

		/// <summary>
		/// Last Alarm 3 card handler. Relay 1 is the lowest number and follows the same two-index
		/// path as relays 9 to 2 above.
		/// </summary>
		private void cbRelaisKaartAlarm3Relais1_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm3StuuringRelaisKaart.Relais1 = this.cbRelaisKaartAlarm3Relais1.Checked;
		}

		/// <summary>
		/// Alarm 2 relay-card handlers, relays 16 down to 1, writing into
		/// Alarm2StuuringRelaisKaart. The card and zone lookup is the same as in the Alarm 3 group,
		/// so only the block and relay number differ between these handlers.
		/// </summary>
		private void cbRelaisKaartAlarm2Relais16_CheckedChanged(object sender, EventArgs e)
		{
			// The zone index here comes from cmbSturingenZone, which also drives the Zone array
			// below. One zone choice therefore selects both the card's per-zone entry and the
			// zone's own outputs.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais16 = this.cbRelaisKaartAlarm2Relais16.Checked;
		}

		private void cbRelaisKaartAlarm2Relais15_CheckedChanged(object sender, EventArgs e)
		{
			// Example: card index 0 and zone index 1 route this box to
			// RelaisKaart[0].zoneRelaiskaart[1].Alarm2StuuringRelaisKaart.Relais15.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais15 = this.cbRelaisKaartAlarm2Relais15.Checked;
		}

		private void cbRelaisKaartAlarm2Relais14_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais14 = this.cbRelaisKaartAlarm2Relais14.Checked;
		}

		private void cbRelaisKaartAlarm2Relais13_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais13 = this.cbRelaisKaartAlarm2Relais13.Checked;
		}

		private void cbRelaisKaartAlarm2Relais12_CheckedChanged(object sender, EventArgs e)
		{
			// Each Relais flag is set independently, so any mix of the sixteen card relays can be
			// assigned to the same alarm condition.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais12 = this.cbRelaisKaartAlarm2Relais12.Checked;
		}

		private void cbRelaisKaartAlarm2Relais11_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais11 = this.cbRelaisKaartAlarm2Relais11.Checked;
		}

		private void cbRelaisKaartAlarm2Relais10_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais10 = this.cbRelaisKaartAlarm2Relais10.Checked;
		}

		private void cbRelaisKaartAlarm2Relais9_CheckedChanged(object sender, EventArgs e)
		{
			// Relais9 of the Alarm 2 block is a separate flag from Relais9 of the Alarm 3 block
			// above, even for the same card and zone.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais9 = this.cbRelaisKaartAlarm2Relais9.Checked;
		}

		private void cbRelaisKaartAlarm2Relais8_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais8 = this.cbRelaisKaartAlarm2Relais8.Checked;
		}

		private void cbRelaisKaartAlarm2Relais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais7 = this.cbRelaisKaartAlarm2Relais7.Checked;
		}

		private void cbRelaisKaartAlarm2Relais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais6 = this.cbRelaisKaartAlarm2Relais6.Checked;
		}

		private void cbRelaisKaartAlarm2Relais5_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais5 = this.cbRelaisKaartAlarm2Relais5.Checked;
		}

		private void cbRelaisKaartAlarm2Relais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais4 = this.cbRelaisKaartAlarm2Relais4.Checked;
		}

		private void cbRelaisKaartAlarm2Relais3_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais3 = this.cbRelaisKaartAlarm2Relais3.Checked;
		}

		private void cbRelaisKaartAlarm2Relais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais2 = this.cbRelaisKaartAlarm2Relais2.Checked;
		}

		private void cbRelaisKaartAlarm2Relais1_CheckedChanged(object sender, EventArgs e)
		{
			// Last Alarm 2 card handler. Changing the card selection afterwards does not undo this
			// write; it only changes where the next write goes.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm2StuuringRelaisKaart.Relais1 = this.cbRelaisKaartAlarm2Relais1.Checked;
		}

		/// <summary>
		/// Alarm 1 relay-card handlers, relays 16 down to 1, writing into Alarm1StuuringRelaisKaart
		/// through the same card-then-zone indexing.
		/// </summary>
		private void cbRelaisKaartAlarm1Relais16_CheckedChanged(object sender, EventArgs e)
		{
			// Trace: card index 1 and zone index 3 send this tick to
			// RelaisKaart[1].zoneRelaiskaart[3].Alarm1StuuringRelaisKaart.Relais16.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais16 = this.cbRelaisKaartAlarm1Relais16.Checked;
		}

		private void cbRelaisKaartAlarm1Relais15_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais15 = this.cbRelaisKaartAlarm1Relais15.Checked;
		}

		private void cbRelaisKaartAlarm1Relais14_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais14 = this.cbRelaisKaartAlarm1Relais14.Checked;
		}

		private void cbRelaisKaartAlarm1Relais13_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais13 = this.cbRelaisKaartAlarm1Relais13.Checked;
		}

		private void cbRelaisKaartAlarm1Relais12_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais12 = this.cbRelaisKaartAlarm1Relais12.Checked;
		}

		private void cbRelaisKaartAlarm1Relais11_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais11 = this.cbRelaisKaartAlarm1Relais11.Checked;
		}

		private void cbRelaisKaartAlarm1Relais10_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais10 = this.cbRelaisKaartAlarm1Relais10.Checked;
		}

		private void cbRelaisKaartAlarm1Relais9_CheckedChanged(object sender, EventArgs e)
		{
			// A card relay may be ticked under Alarm 1 and under another condition at once. Each
			// block stores its own flag and nothing here clears the others.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais9 = this.cbRelaisKaartAlarm1Relais9.Checked;
		}

		private void cbRelaisKaartAlarm1Relais8_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais8 = this.cbRelaisKaartAlarm1Relais8.Checked;
		}

		private void cbRelaisKaartAlarm1Relais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais7 = this.cbRelaisKaartAlarm1Relais7.Checked;
		}

		private void cbRelaisKaartAlarm1Relais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais6 = this.cbRelaisKaartAlarm1Relais6.Checked;
		}

		private void cbRelaisKaartAlarm1Relais5_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais5 = this.cbRelaisKaartAlarm1Relais5.Checked;
		}

		private void cbRelaisKaartAlarm1Relais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais4 = this.cbRelaisKaartAlarm1Relais4.Checked;
		}

		private void cbRelaisKaartAlarm1Relais3_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais3 = this.cbRelaisKaartAlarm1Relais3.Checked;
		}

		private void cbRelaisKaartAlarm1Relais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais2 = this.cbRelaisKaartAlarm1Relais2.Checked;
		}

		private void cbRelaisKaartAlarm1Relais1_CheckedChanged(object sender, EventArgs e)
		{
			// Last Alarm 1 card handler, relay 1 of the sixteen.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].Alarm1StuuringRelaisKaart.Relais1 = this.cbRelaisKaartAlarm1Relais1.Checked;
		}

		/// <summary>
		/// Fault relay-card handlers, relays 16 down to 1, writing into FoutStuuringRelaisKaart.
		/// They use the same card and zone indices as the alarm blocks.
		/// </summary>
		private void cbRelaisKaartFoutRelais16_CheckedChanged(object sender, EventArgs e)
		{
			// Example: card index 0 and zone index 0 route this box to
			// RelaisKaart[0].zoneRelaiskaart[0].FoutStuuringRelaisKaart.Relais16.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais16 = this.cbRelaisKaartFoutRelais16.Checked;
		}

		private void cbRelaisKaartFoutRelais15_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais15 = this.cbRelaisKaartFoutRelais15.Checked;
		}

		private void cbRelaisKaartFoutRelais14_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais14 = this.cbRelaisKaartFoutRelais14.Checked;
		}

		private void cbRelaisKaartFoutRelais13_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais13 = this.cbRelaisKaartFoutRelais13.Checked;
		}

		private void cbRelaisKaartFoutRelais12_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais12 = this.cbRelaisKaartFoutRelais12.Checked;
		}

		private void cbRelaisKaartFoutRelais11_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais11 = this.cbRelaisKaartFoutRelais11.Checked;
		}

		private void cbRelaisKaartFoutRelais10_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais10 = this.cbRelaisKaartFoutRelais10.Checked;
		}

		private void cbRelaisKaartFoutRelais9_CheckedChanged(object sender, EventArgs e)
		{
			// The fault block is indexed exactly like the alarm blocks, so a wrong card or zone
			// selection here misplaces fault outputs the same way it would alarm outputs.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais9 = this.cbRelaisKaartFoutRelais9.Checked;
		}

		private void cbRelaisKaartFoutRelais8_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais8 = this.cbRelaisKaartFoutRelais8.Checked;
		}

		private void cbRelaisKaartFoutRelais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais7 = this.cbRelaisKaartFoutRelais7.Checked;
		}

		private void cbRelaisKaartFoutRelais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais6 = this.cbRelaisKaartFoutRelais6.Checked;
		}

		private void cbRelaisKaartFoutRelais5_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais5 = this.cbRelaisKaartFoutRelais5.Checked;
		}

		private void cbRelaisKaartFoutRelais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais4 = this.cbRelaisKaartFoutRelais4.Checked;
		}

		private void cbRelaisKaartFoutRelais3_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais3 = this.cbRelaisKaartFoutRelais3.Checked;
		}

		private void cbRelaisKaartFoutRelais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais2 = this.cbRelaisKaartFoutRelais2.Checked;
		}

		private void cbRelaisKaartFoutRelais1_CheckedChanged(object sender, EventArgs e)
		{
			// Last relay-card handler in this file; the zone-level handlers that follow do not use
			// the card combo box at all.
			_Protocol.MD748.RelaisKaart[this.cmbRelaisKaartSturing.SelectedIndex].zoneRelaiskaart[this.cmbSturingenZone.SelectedIndex].FoutStuuringRelaisKaart.Relais1 = this.cbRelaisKaartFoutRelais1.Checked;
		}

		/// <summary>
		/// Zone-level fault handlers. They index only Zone by cmbSturingenZone, so the card
		/// selection in cmbRelaisKaartSturing has no effect on where they write. Each condition
		/// block here offers Relais1 to Relais7 plus two open-collector outputs.
		/// </summary>
		private void cbFoutrelais1_CheckedChanged(object sender, EventArgs e)
		{
			// Trace: zone index 4 selected and this box ticked gives Zone[4].FoutStuuring.Relais1
			// = true.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.Relais1 = this.cbFoutrelais1.Checked;
		}

		private void cbFoutRelais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.Relais2 = this.cbFoutRelais2.Checked;
		}

		private void cbFoutRelais3_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.Relais3 = this.cbFoutRelais3.Checked;
		}

		/// <summary>
		/// The handler and field names differ in letter case from their neighbours. Any event
		/// hookup must use this exact name, so renaming it means updating that hookup as well.
		/// </summary>
		private void cbFoutrelais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.Relais4 = this.cbFoutrelais4.Checked;
		}

		private void cbFoutRelais5_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.Relais5 = this.cbFoutRelais5.Checked;
		}

		private void cbFoutRelais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.Relais6 = this.cbFoutRelais6.Checked;
		}

		private void cbFoutRelais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.Relais7 = this.cbFoutRelais7.Checked;
		}

		/// <summary>
		/// The open-collector outputs are stored in their own OpenCollector1 and OpenCollector2
		/// flags, next to the seven relay flags of the same fault block.
		/// </summary>
		private void cbFoutOC1_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.OpenCollector1 = this.cbFoutOC1.Checked;
		}

		private void cbFoutOC2_CheckedChanged(object sender, EventArgs e)
		{
			// Zone index 0 and this box ticked set Zone[0].FoutStuuring.OpenCollector2 to true.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].FoutStuuring.OpenCollector2 = this.cbFoutOC2.Checked;
		}

		/// <summary>
		/// Zone-level Alarm 1 handlers: relays 1 to 7, then the two open-collector outputs, all in
		/// Alarm1Stuuring for the selected zone.
		/// </summary>
		private void cbAlarm1Relais1_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.Relais1 = this.cbAlarm1Relais1.Checked;
		}

		private void cbAlarm1Relais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.Relais2 = this.cbAlarm1Relais2.Checked;
		}

		private void cbAlarm1Relais3_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.Relais3 = this.cbAlarm1Relais3.Checked;
		}

		private void cbAlarm1Relais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.Relais4 = this.cbAlarm1Relais4.Checked;
		}

		private void cbAlarm1Relais5_CheckedChanged(object sender, EventArgs e)
		{
			// The same zone index feeds every block, so switching zones between two clicks splits
			// one condition's settings across two zones.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.Relais5 = this.cbAlarm1Relais5.Checked;
		}

		private void cbAlarm1Relais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.Relais6 = this.cbAlarm1Relais6.Checked;
		}

		private void cbAlarm1Relais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.Relais7 = this.cbAlarm1Relais7.Checked;
		}

		private void cbAlarm1OC1_CheckedChanged(object sender, EventArgs e)
		{
			// OpenCollector1 of Alarm1Stuuring is distinct from the same-named flag in the fault
			// and other alarm blocks of the same zone.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.OpenCollector1 = this.cbAlarm1OC1.Checked;
		}

		private void cbAlarm1OC2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm1Stuuring.OpenCollector2 = this.cbAlarm1OC2.Checked;
		}

		/// <summary>
		/// Zone-level Alarm 2 handlers. They follow the same layout as Alarm 1 but write into
		/// Alarm2Stuuring.
		/// </summary>
		private void cbAlarm2Relais1_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.Relais1 = this.cbAlarm2Relais1.Checked;
		}

		private void cbAlarm2Relais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.Relais2 = this.cbAlarm2Relais2.Checked;
		}

		private void cbAlarm2Relais3_CheckedChanged(object sender, EventArgs e)
		{
			// Example: zone index 2 routes this box to Zone[2].Alarm2Stuuring.Relais3.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.Relais3 = this.cbAlarm2Relais3.Checked;
		}

		private void cbAlarm2Relais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.Relais4 = this.cbAlarm2Relais4.Checked;
		}

		private void cbAlarm2Relais5_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.Relais5 = this.cbAlarm2Relais5.Checked;
		}

		private void cbAlarm2Relais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.Relais6 = this.cbAlarm2Relais6.Checked;
		}

		private void cbAlarm2Relais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.Relais7 = this.cbAlarm2Relais7.Checked;
		}

		private void cbAlarm2OC1_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.OpenCollector1 = this.cbAlarm2OC1.Checked;
		}

		private void cbAlarm2OC2_CheckedChanged(object sender, EventArgs e)
		{
			// Last Alarm 2 zone output, the second open collector.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm2Stuuring.OpenCollector2 = this.cbAlarm2OC2.Checked;
		}

		/// <summary>
		/// Zone-level Alarm 3 handlers, writing into Alarm3Stuuring with the same seven relays and
		/// two open collectors.
		/// </summary>
		private void cbAlarm3Relais1_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.Relais1 = this.cbAlarm3Relais1.Checked;
		}

		private void cbAlarm3Relais2_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.Relais2 = this.cbAlarm3Relais2.Checked;
		}

		private void cbAlarm3Relais3_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.Relais3 = this.cbAlarm3Relais3.Checked;
		}

		private void cbAlarm3Relais4_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.Relais4 = this.cbAlarm3Relais4.Checked;
		}

		private void cbAlarm3Relais5_CheckedChanged(object sender, EventArgs e)
		{
			// Like every handler here, this one reads cmbSturingenZone.SelectedIndex at event
			// time, not when the zone was first chosen.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.Relais5 = this.cbAlarm3Relais5.Checked;
		}

		private void cbAlarm3Relais6_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.Relais6 = this.cbAlarm3Relais6.Checked;
		}

		private void cbAlarm3Relais7_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.Relais7 = this.cbAlarm3Relais7.Checked;
		}

		private void cbAlarm3OC1_CheckedChanged(object sender, EventArgs e)
		{
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.OpenCollector1 = this.cbAlarm3OC1.Checked;
		}

		private void cbAlarm3OC2_CheckedChanged(object sender, EventArgs e)
		{
			// Last Alarm 3 zone output. Unticking clears Zone[n].Alarm3Stuuring.OpenCollector2 for
			// whichever zone n is selected.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm3Stuuring.OpenCollector2 = this.cbAlarm3OC2.Checked;
		}

		/// <summary>
		/// Zone-level Alarm 4 handler for relay 1, writing into Alarm4Stuuring. It uses the same
		/// single zone index as the other zone blocks.
		/// </summary>
		private void cbAlarm4Relais1_CheckedChanged(object sender, EventArgs e)
		{
			// Trace: zone index 7 and this box ticked set Zone[7].Alarm4Stuuring.Relais1 to true.
			_Protocol.MD748.Zone[this.cmbSturingenZone.SelectedIndex].Alarm4Stuuring.Relais1 = this.cbAlarm4Relais1.Checked;
		}
	}
}
