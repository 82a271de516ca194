/*
 * Keeps the relay settings in _Protocol.MD748 and the form's checkboxes in step, in both
 * directions. Choosing an entry in cmbRelaisKaartAlgSturing copies that card's address and its
 * five groups of sixteen relay flags into the form. It then rebuilds the emergency-stop checkboxes
 * from the single packed value NoodSturingVar, which is not stored per card. Each CheckedChanged
 * handler copies one checkbox back into the model: either into MD748.ResetSturing of the base
 * unit, or into the card picked by the combo's current SelectedIndex. The combo's item order must
 * therefore match the order of the RelaisKaart list, since both directions index that list with
 * the same SelectedIndex.
 */
using System;
using System.Windows.Forms;
using VisualBasic = Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
namespace PCconfig_MD748
{
	public partial class Form2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the card section of the form from the card at the combo's SelectedIndex. For all
		/// five relay groups, model field RelaisN goes to checkbox N, one to one. The
		/// emergency-stop boxes are decoded from MD748.NoodSturingVar instead. Every path through
		/// that decoding clears all sixteen boxes before setting at most one, so after a load no
		/// more than one emergency-stop box is ticked. One is ticked only when the decoded card is
		/// the one selected.
		/// </summary>
		private void cmbRelaisKaartAlgSturing_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any exception in this block lands in the empty catch below, so loading stops at the
			// failing line. Controls set before it show the new card, the rest keep the previous
			// card's values, and the user sees no message.
			try {
				// The card's RelaisKaartAdres is shown as text produced by ToString; this handler
				// only displays it and reads nothing back from tbAdresAlgSturing.
				tbAdresAlgSturing.Text = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].RelaisKaartAdres.ToString();
				// With no cards in the list, all relay and emergency-stop checkboxes are left
				// exactly as they were.
				if (_Protocol.MD748.RelaisKaart.Count > 0) {
					// AlgFoutStuuringRelaisKaart group. Setting Checked from code raises
					// CheckedChanged like a click does whenever the value changes, so any handler
					// on these boxes runs during a load.
					cbRelaisKaartAlgFoutRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais1;
					cbRelaisKaartAlgFoutRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais2;
					cbRelaisKaartAlgFoutRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais3;
					cbRelaisKaartAlgFoutRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais4;
					cbRelaisKaartAlgFoutRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais5;
					cbRelaisKaartAlgFoutRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais6;
					cbRelaisKaartAlgFoutRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais7;
					cbRelaisKaartAlgFoutRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais8;
					cbRelaisKaartAlgFoutRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais9;
					cbRelaisKaartAlgFoutRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais10;
					cbRelaisKaartAlgFoutRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais11;
					cbRelaisKaartAlgFoutRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais12;
					cbRelaisKaartAlgFoutRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais13;
					cbRelaisKaartAlgFoutRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais14;
					cbRelaisKaartAlgFoutRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais15;
					cbRelaisKaartAlgFoutRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais16;

					// AlgAlarmStuuringRelaisKaart group, with the same mapping from field RelaisN
					// to checkbox N for N from 1 to 16.
					cbRelaisKaartAlgAlarmRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais1;
					cbRelaisKaartAlgAlarmRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais2;
					cbRelaisKaartAlgAlarmRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais3;
					cbRelaisKaartAlgAlarmRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais4;
					cbRelaisKaartAlgAlarmRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais5;
					cbRelaisKaartAlgAlarmRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais6;
					cbRelaisKaartAlgAlarmRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais7;
					cbRelaisKaartAlgAlarmRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais8;
					cbRelaisKaartAlgAlarmRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais9;
					cbRelaisKaartAlgAlarmRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais10;
					cbRelaisKaartAlgAlarmRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais11;
					cbRelaisKaartAlgAlarmRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais12;
					cbRelaisKaartAlgAlarmRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais13;
					cbRelaisKaartAlgAlarmRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais14;
					cbRelaisKaartAlgAlarmRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais15;
					cbRelaisKaartAlgAlarmRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais16;

					// OnOfStuuringRelaisKaart group, mapped the same way; each box shows one
					// stored flag of the selected card.
					cbRelaisKaartOnOfRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais1;
					cbRelaisKaartOnOfRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais2;
					cbRelaisKaartOnOfRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais3;
					cbRelaisKaartOnOfRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais4;
					cbRelaisKaartOnOfRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais5;
					cbRelaisKaartOnOfRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais6;
					cbRelaisKaartOnOfRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais7;
					cbRelaisKaartOnOfRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais8;
					cbRelaisKaartOnOfRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais9;
					cbRelaisKaartOnOfRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais10;
					cbRelaisKaartOnOfRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais11;
					cbRelaisKaartOnOfRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais12;
					cbRelaisKaartOnOfRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais13;
					cbRelaisKaartOnOfRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais14;
					cbRelaisKaartOnOfRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais15;
					cbRelaisKaartOnOfRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais16;

					// VoedingsFoutStuuringRelaisKaart group. The checkbox names spell the group as
					// Voedingsfout while the model field is VoedingsFout, which matters when
					// searching for either side.
					cbRelaisKaartVoedingsfoutRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais1;
					cbRelaisKaartVoedingsfoutRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais2;
					cbRelaisKaartVoedingsfoutRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais3;
					cbRelaisKaartVoedingsfoutRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais4;
					cbRelaisKaartVoedingsfoutRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais5;
					cbRelaisKaartVoedingsfoutRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais6;
					cbRelaisKaartVoedingsfoutRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais7;
					cbRelaisKaartVoedingsfoutRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais8;
					cbRelaisKaartVoedingsfoutRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais9;
					cbRelaisKaartVoedingsfoutRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais10;
					cbRelaisKaartVoedingsfoutRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais11;
					cbRelaisKaartVoedingsfoutRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais12;
					cbRelaisKaartVoedingsfoutRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais13;
					cbRelaisKaartVoedingsfoutRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais14;
					cbRelaisKaartVoedingsfoutRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais15;
					cbRelaisKaartVoedingsfoutRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais16;

					// ResetSturingRelaisKaart group. The cbRelaisKaartResetRelais handlers further
					// down copy these boxes back into the same card's group.
					cbRelaisKaartResetRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais1;
					cbRelaisKaartResetRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais2;
					cbRelaisKaartResetRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais3;
					cbRelaisKaartResetRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais4;
					cbRelaisKaartResetRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais5;
					cbRelaisKaartResetRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais6;
					cbRelaisKaartResetRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais7;
					cbRelaisKaartResetRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais8;
					cbRelaisKaartResetRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais9;
					cbRelaisKaartResetRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais10;
					cbRelaisKaartResetRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais11;
					cbRelaisKaartResetRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais12;
					cbRelaisKaartResetRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais13;
					cbRelaisKaartResetRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais14;
					cbRelaisKaartResetRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais15;
					cbRelaisKaartResetRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais16;

                    // NoodSturingVar packs at most one emergency-stop relay. Bit 7 tells whether
                    // one is encoded, the high nibble gives the card index and the low nibble
                    // gives the relay number counted from zero. The value 255 is checked first and
                    // clears all sixteen boxes.
                    if (_Protocol.MD748.NoodSturingVar == 255)
                    {
                        cbRelaisKaartNoodstopRelais1.Checked = false;
                        cbRelaisKaartNoodstopRelais2.Checked = false;
                        cbRelaisKaartNoodstopRelais3.Checked = false;
                        cbRelaisKaartNoodstopRelais4.Checked = false;
                        cbRelaisKaartNoodstopRelais5.Checked = false;
                        cbRelaisKaartNoodstopRelais6.Checked = false;
                        cbRelaisKaartNoodstopRelais7.Checked = false;
                        cbRelaisKaartNoodstopRelais8.Checked = false;
                        cbRelaisKaartNoodstopRelais9.Checked = false;
                        cbRelaisKaartNoodstopRelais10.Checked = false;
                        cbRelaisKaartNoodstopRelais11.Checked = false;
                        cbRelaisKaartNoodstopRelais12.Checked = false;
                        cbRelaisKaartNoodstopRelais13.Checked = false;
                        cbRelaisKaartNoodstopRelais14.Checked = false;
                        cbRelaisKaartNoodstopRelais15.Checked = false;
                        cbRelaisKaartNoodstopRelais16.Checked = false;
                    }
                    else
                    {
                        // Masking with 0x80 and shifting right by 7 leaves 0 or 1. For 0x23 this
                        // gives 0, so decoding continues. For 0x9F it gives 1 and takes the else
                        // branch.
                        if (((_Protocol.MD748.NoodSturingVar & 0x80) >> 7) == 0)
                        {
                            // All boxes are cleared before one is set. Otherwise a box ticked
                            // while another card was shown would stay ticked, and a card change
                            // could display two emergency-stop relays.
                            cbRelaisKaartNoodstopRelais1.Checked = false;
                            cbRelaisKaartNoodstopRelais2.Checked = false;
                            cbRelaisKaartNoodstopRelais3.Checked = false;
                            cbRelaisKaartNoodstopRelais4.Checked = false;
                            cbRelaisKaartNoodstopRelais5.Checked = false;
                            cbRelaisKaartNoodstopRelais6.Checked = false;
                            cbRelaisKaartNoodstopRelais7.Checked = false;
                            cbRelaisKaartNoodstopRelais8.Checked = false;
                            cbRelaisKaartNoodstopRelais9.Checked = false;
                            cbRelaisKaartNoodstopRelais10.Checked = false;
                            cbRelaisKaartNoodstopRelais11.Checked = false;
                            cbRelaisKaartNoodstopRelais12.Checked = false;
                            cbRelaisKaartNoodstopRelais13.Checked = false;
                            cbRelaisKaartNoodstopRelais14.Checked = false;
                            cbRelaisKaartNoodstopRelais15.Checked = false;
                            cbRelaisKaartNoodstopRelais16.Checked = false;

                            // The high nibble is the card index, and with bit 7 already zero it
                            // can only be 0 to 7. For 0x23, (0x23 & 0xF0) >> 4 is 2, so a box is
                            // ticked only while the combo shows the card at index 2. Any other
                            // selection keeps all sixteen boxes clear.
                            if (cmbRelaisKaartAlgSturing.SelectedIndex == ((_Protocol.MD748.NoodSturingVar & 0x000000F0) >> 4))
                            {
                                // The low nibble runs from 0 to 15 and every value has a case, so
                                // exactly one box is ticked here. Case k ticks box k + 1. For 0x23
                                // the nibble is 3, and cbRelaisKaartNoodstopRelais4 is ticked.
                                switch((_Protocol.MD748.NoodSturingVar & 0x0F))
                                {
                                    case 0:
                                        cbRelaisKaartNoodstopRelais1.Checked = true;
                                        break;
                                    case 1:
                                        cbRelaisKaartNoodstopRelais2.Checked = true;
                                        break;
                                    case 2:
                                        cbRelaisKaartNoodstopRelais3.Checked = true;
                                        break;
                                    case 3:
                                        cbRelaisKaartNoodstopRelais4.Checked = true;
                                        break;
                                    case 4:
                                        cbRelaisKaartNoodstopRelais5.Checked = true;
                                        break;
                                    case 5:
                                        cbRelaisKaartNoodstopRelais6.Checked = true;
                                        break;
                                    case 6:
                                        cbRelaisKaartNoodstopRelais7.Checked = true;
                                        break;
                                    case 7:
                                        cbRelaisKaartNoodstopRelais8.Checked = true;
                                        break;
                                    case 8:
                                        cbRelaisKaartNoodstopRelais9.Checked = true;
                                        break;
                                    case 9:
                                        cbRelaisKaartNoodstopRelais10.Checked = true;
                                        break;
                                    case 10:
                                        cbRelaisKaartNoodstopRelais11.Checked = true;
                                        break;
                                    case 11:
                                        cbRelaisKaartNoodstopRelais12.Checked = true;
                                        break;
                                    case 12:
                                        cbRelaisKaartNoodstopRelais13.Checked = true;
                                        break;
                                    case 13:
                                        cbRelaisKaartNoodstopRelais14.Checked = true;
                                        break;
                                    case 14:
                                        cbRelaisKaartNoodstopRelais15.Checked = true;
                                        break;
                                    case 15:
                                        cbRelaisKaartNoodstopRelais16.Checked = true;
                                        break;
                                }
                            } 
                        }
                        else
                        {
                            // Bit 7 is set, so no relay is marked on any card and every
                            // emergency-stop box stays clear whichever card is shown.
                            cbRelaisKaartNoodstopRelais1.Checked = false;
                            cbRelaisKaartNoodstopRelais2.Checked = false;
                            cbRelaisKaartNoodstopRelais3.Checked = false;
                            cbRelaisKaartNoodstopRelais4.Checked = false;
                            cbRelaisKaartNoodstopRelais5.Checked = false;
                            cbRelaisKaartNoodstopRelais6.Checked = false;
                            cbRelaisKaartNoodstopRelais7.Checked = false;
                            cbRelaisKaartNoodstopRelais8.Checked = false;
                            cbRelaisKaartNoodstopRelais9.Checked = false;
                            cbRelaisKaartNoodstopRelais10.Checked = false;
                            cbRelaisKaartNoodstopRelais11.Checked = false;
                            cbRelaisKaartNoodstopRelais12.Checked = false;
                            cbRelaisKaartNoodstopRelais13.Checked = false;
                            cbRelaisKaartNoodstopRelais14.Checked = false;
                            cbRelaisKaartNoodstopRelais15.Checked = false;
                            cbRelaisKaartNoodstopRelais16.Checked = false;
                        }
                    }
				}
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Writes into MD748.ResetSturing of the base unit, not into a card. Its effect does not
		/// depend on which card the combo shows, and the model flag follows the checkbox on every
		/// toggle.
		/// </summary>
		private void cbResetRelais1_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.Relais1 = cbResetRelais1.Checked;
		}

		private void cbResetRelais2_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.Relais2 = cbResetRelais2.Checked;
		}

		private void cbResetRelais3_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.Relais3 = cbResetRelais3.Checked;
		}

		private void cbResetRelais4_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.Relais4 = cbResetRelais4.Checked;
		}

		private void cbResetRelais5_CheckedChanged(object sender, System.EventArgs e)
		{
			// The base-unit handlers have no try block; any exception from the assignment leaves
			// the event handler.
			_Protocol.MD748.ResetSturing.Relais5 = cbResetRelais5.Checked;
		}

		private void cbResetRelais6_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.Relais6 = cbResetRelais6.Checked;
		}

		private void cbResetRelais7_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.Relais7 = cbResetRelais7.Checked;
		}

		/// <summary>
		/// OpenCollector1 and OpenCollector2 sit in the same ResetSturing group as the relay flags
		/// above. These two boxes use the same direct copy from Checked to the model.
		/// </summary>
		private void cbResetOC1_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.OpenCollector1 = cbResetOC1.Checked;
		}

		private void cbResetOC2_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.ResetSturing.OpenCollector2 = cbResetOC2.Checked;
		}

		/// <summary>
		/// Writes to the card the combo shows at the moment of the toggle, so the box must be
		/// changed while the intended card is selected. There is no try block here. If the
		/// RelaisKaart indexer throws for the current SelectedIndex, the exception leaves this
		/// event instead of being swallowed as in the loading handler.
		/// </summary>
		private void cbRelaisKaartResetRelais16_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais16 = cbRelaisKaartResetRelais16.Checked;
		}

		/// <summary>
		/// When the loading handler changes this box and the resulting CheckedChanged reaches this
		/// method, SelectedIndex already points at the card just read. The value copied back is
		/// then the one just loaded, and the card keeps its flag.
		/// </summary>
		private void cbRelaisKaartResetRelais15_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais15 = cbRelaisKaartResetRelais15.Checked;
		}

		private void cbRelaisKaartResetRelais14_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais14 = cbRelaisKaartResetRelais14.Checked;
		}

		private void cbRelaisKaartResetRelais13_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais13 = cbRelaisKaartResetRelais13.Checked;
		}

		private void cbRelaisKaartResetRelais12_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais12 = cbRelaisKaartResetRelais12.Checked;
		}

		private void cbRelaisKaartResetRelais11_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais11 = cbRelaisKaartResetRelais11.Checked;
		}

		private void cbRelaisKaartResetRelais10_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only Relais10 of the card's ResetSturingRelaisKaart is written. The other fifteen
			// flags of that group, and the card's other groups, keep their values.
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais10 = cbRelaisKaartResetRelais10.Checked;
		}

		private void cbRelaisKaartResetRelais9_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais9 = cbRelaisKaartResetRelais9.Checked;
		}

		private void cbRelaisKaartResetRelais8_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais8 = cbRelaisKaartResetRelais8.Checked;
		}

		private void cbRelaisKaartResetRelais7_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais7 = cbRelaisKaartResetRelais7.Checked;
		}

		private void cbRelaisKaartResetRelais6_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais6 = cbRelaisKaartResetRelais6.Checked;
		}

		private void cbRelaisKaartResetRelais5_CheckedChanged(object sender, System.EventArgs e)
		{
			// Reset handlers run from Relais16 down to Relais1, but the order has no effect. Each
			// one is independent and touches only its own field.
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais5 = cbRelaisKaartResetRelais5.Checked;
		}

		private void cbRelaisKaartResetRelais4_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais4 = cbRelaisKaartResetRelais4.Checked;
		}

		private void cbRelaisKaartResetRelais3_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais3 = cbRelaisKaartResetRelais3.Checked;
		}

		private void cbRelaisKaartResetRelais2_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais2 = cbRelaisKaartResetRelais2.Checked;
		}

		private void cbRelaisKaartResetRelais1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Relais1 pairs with checkbox 1, so numbering is one-based on both sides. This differs
			// from the zero-based relay number packed in the low nibble of NoodSturingVar.
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].ResetSturingRelaisKaart.Relais1 = cbRelaisKaartResetRelais1.Checked;
		}

		/// <summary>
		/// The member access is split over two lines but is a single assignment into
		/// VoedingsFoutStuuringRelaisKaart.Relais16 of the card the combo currently shows.
		/// </summary>
		private void cbRelaisKaartVoedingsfoutRelais16_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.
			Relais16 = cbRelaisKaartVoedingsfoutRelais16.Checked;
		}

		/// <summary>
		/// Same card lookup by SelectedIndex as the reset handlers. Toggling this box while a
		/// different card is shown changes that other card's Relais15, not the one viewed earlier.
		/// </summary>
		private void cbRelaisKaartVoedingsfoutRelais15_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.
			Relais15 = cbRelaisKaartVoedingsfoutRelais15.Checked;
		}

		/// <summary>
		/// Writes one flag only. The matching read in the loading handler is the
		/// cbRelaisKaartVoedingsfoutRelais14 line, so both directions use the same RelaisN field.
		/// </summary>
		private void cbRelaisKaartVoedingsfoutRelais14_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.
			Relais14 = cbRelaisKaartVoedingsfoutRelais14.Checked;
		}

		/// <summary>
		/// Like the other card handlers, this does not refresh the form. Other controls showing the
		/// same card keep their values until the combo selection changes again.
		/// </summary>
		private void cbRelaisKaartVoedingsfoutRelais13_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.
			Relais13 = cbRelaisKaartVoedingsfoutRelais13.Checked;
		}
	}
}
