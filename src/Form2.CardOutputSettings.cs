/*
 * Keeps the relay-card output page of Form2 in step with the card list in
 * _Protocol.MD748.RelaisKaart. Choosing a card in cmbRelaisKaartUitgangen copies that card's
 * address and its per-relay settings into the controls: 16 silence drop-out flags, 16 fail-safe
 * flags, 16 latch flags and 16 delay times. Each change handler writes one control back into the
 * card at the combo's current SelectedIndex, which is the only link between the controls and the
 * model. The delay handlers also set a per-relay enable flag from whether the delay is above zero.
 * On a card with address 1, relay 16's fail-safe box is held checked while its stored flag is held
 * false.
 */
namespace PCconfig_MD748 {
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

public partial class Form2 {
        /// <summary>
        /// Loads the selected card into every output control. Assigning Checked or Value can raise
        /// those controls' change handlers, which read SelectedIndex again. By this point
        /// SelectedIndex already points at the new card, so any write-back during loading lands on
        /// the card being shown and not on the one that was shown before.
        /// </summary>
        private void cmbRelaisKaartUitgangen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, and it can exceed the list when the
			// combo and the card list differ in length. In either case nothing is loaded, and the
			// controls keep the previous card's values.
			if(cmbRelaisKaartUitgangen.SelectedIndex >= 0 && cmbRelaisKaartUitgangen.SelectedIndex < _Protocol.MD748.RelaisKaart.Count)
			{
				// The card address is read from the list once the selection is known to be valid.
				tbAdresUitgangen.Text = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].RelaisKaartAdres.ToString();

				//relaisrelais afval bij niet communicatie
                this.cbRelaisKaartStilteRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais1;
                // Relays 2 to 16 follow the same pattern as relay 1 above. Each box mirrors the
                // card's AfvallenBijStilteRelaisKaart flag for that relay number.
                this.cbRelaisKaartStilteRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais2;
                this.cbRelaisKaartStilteRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais3;
                this.cbRelaisKaartStilteRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais4;
                this.cbRelaisKaartStilteRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais5;
                this.cbRelaisKaartStilteRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais6;
                this.cbRelaisKaartStilteRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais7;
                this.cbRelaisKaartStilteRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais8;
                this.cbRelaisKaartStilteRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais9;
                this.cbRelaisKaartStilteRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais10;
                this.cbRelaisKaartStilteRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais11;
                this.cbRelaisKaartStilteRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais12;
                this.cbRelaisKaartStilteRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais13;
                this.cbRelaisKaartStilteRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais14;
                this.cbRelaisKaartStilteRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais15;
                this.cbRelaisKaartStilteRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais16;

                //relais fail safe
                this.cbRelaisKaartFailSafeRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais1;
                // Relays 2 to 15 follow relay 1. Each assignment that changes a box raises that
                // relay's CheckedChanged handler, which writes the same value back into this card,
                // so the stored value is unchanged. Relay 16 is handled separately below.
                this.cbRelaisKaartFailSafeRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais2;
                this.cbRelaisKaartFailSafeRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais3;
                this.cbRelaisKaartFailSafeRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais4;
                this.cbRelaisKaartFailSafeRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais5;
                this.cbRelaisKaartFailSafeRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais6;
                this.cbRelaisKaartFailSafeRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais7;
                this.cbRelaisKaartFailSafeRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais8;
                this.cbRelaisKaartFailSafeRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais9;
                this.cbRelaisKaartFailSafeRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais10;
                this.cbRelaisKaartFailSafeRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais11;
                this.cbRelaisKaartFailSafeRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais12;
                this.cbRelaisKaartFailSafeRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais13;
                this.cbRelaisKaartFailSafeRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais14;
                this.cbRelaisKaartFailSafeRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais15;

                //bij relaisadres 1 de reset uitschakelen
                if (_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].RelaisKaartAdres == 1) //reset uitschakelen
                {
                    // For address 1, the box is forced to checked. If it was unchecked, this
                    // raises cbRelaisKaartFailSafeRelais16_CheckedChanged, which takes the same
                    // address-1 branch and leaves the box checked.
                    cbRelaisKaartFailSafeRelais16.Checked = true;
                    // The stored flag is set to false whatever the card held before. Merely
                    // selecting a card with address 1 therefore changes the model. For that card,
                    // the checked box and the false flag are opposite by design.
                    _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais16 = false;
                }
                else
                {
                    // Any other address shows the stored relay 16 flag as it is, with no override.
                    this.cbRelaisKaartFailSafeRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais16;
                }

                //relaisflipflop
                this.cbRelaisKaartLatchRelais1.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais1;
                // Relays 2 to 16 mirror LatchInstellingRelaisKaart. The latch handlers below copy
                // each box straight back, so this round trip leaves the stored values as they
                // were.
                this.cbRelaisKaartLatchRelais2.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais2;
                this.cbRelaisKaartLatchRelais3.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais3;
                this.cbRelaisKaartLatchRelais4.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais4;
                this.cbRelaisKaartLatchRelais5.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais5;
                this.cbRelaisKaartLatchRelais6.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais6;
                this.cbRelaisKaartLatchRelais7.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais7;
                this.cbRelaisKaartLatchRelais8.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais8;
                this.cbRelaisKaartLatchRelais9.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais9;
                this.cbRelaisKaartLatchRelais10.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais10;
                this.cbRelaisKaartLatchRelais11.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais11;
                this.cbRelaisKaartLatchRelais12.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais12;
                this.cbRelaisKaartLatchRelais13.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais13;
                this.cbRelaisKaartLatchRelais14.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais14;
                this.cbRelaisKaartLatchRelais15.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais15;
                this.cbRelaisKaartLatchRelais16.Checked = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais16;

				//relaiskaarttijden
				this.numVertragingRelaisKaart1.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais1;
				// Relays 2 to 16 follow the same pattern as relay 1. NumericUpDown.Value throws
				// ArgumentOutOfRangeException when a value lies outside the control's Minimum to
				// Maximum range, so every stored delay must fit the range of its control. A
				// changed value raises the relay's ValueChanged handler, which rewrites the delay
				// and recomputes its EnabeldVertragingRelaisKaart flag. Loading a card thus
				// realigns each enable flag with its delay, for example a stored delay of 0 with
				// the flag true ends with the flag false.
				this.numVertragingRelaisKaart2.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais2;
				this.numVertragingRelaisKaart3.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais3;
				this.numVertragingRelaisKaart4.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais4;
				this.numVertragingRelaisKaart5.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais5;
				this.numVertragingRelaisKaart6.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais6;
				this.numVertragingRelaisKaart7.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais7;
				this.numVertragingRelaisKaart8.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais8;
				this.numVertragingRelaisKaart9.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais9;
				this.numVertragingRelaisKaart10.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais10;
				this.numVertragingRelaisKaart11.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais11;
				this.numVertragingRelaisKaart12.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais12;
				this.numVertragingRelaisKaart13.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais13;
				this.numVertragingRelaisKaart14.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais14;
				this.numVertragingRelaisKaart15.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais15;
				this.numVertragingRelaisKaart16.Value = _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais16;
			}
		}

		/// <summary>
		/// Stores relay 4's delay on the selected card and derives its enable flag from it. This
		/// assumes the combo has a valid selection, because SelectedIndex is used directly as the
		/// list index.
		/// </summary>
		private void numVertragingRelaisKaart4_ValueChanged(object sender, System.EventArgs e)
		{
			// Casting a decimal to int drops the fraction toward zero, so 3.9 is stored as 3 and
			// -0.5 as 0.
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais4 = (int)numVertragingRelaisKaart4.Value;

			// The test uses the control's decimal value, not the truncated int. A value of 0.5
			// would store a delay of 0 with the flag true, while 0 or any negative value gives
			// false. Whole-number values such as 5 give a delay of 5 with the flag true.
			if(numVertragingRelaisKaart4.Value > 0)
			{
				// A positive delay turns on delay handling for this relay.
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais4 = true;
			}
			else
			{
				// Zero or a negative delay turns off delay handling, while the delay number is
				// still stored as entered.
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais4 = false;
			}
		}

		/// <summary>
		/// Same logic as relay 4, applied to relay 3's delay and enable flag on the selected card.
		/// </summary>
		private void numVertragingRelaisKaart3_ValueChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais3 = (int)numVertragingRelaisKaart3.Value;

			// The enable flag follows the decimal value being above zero, as in the relay 4
			// handler.
			if(numVertragingRelaisKaart3.Value > 0)
			{
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais3 = true;
			}
			else
			{
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais3 = false;
			}
		}

		/// <summary>
		/// Same logic as relay 4, applied to relay 2's delay and enable flag on the selected card.
		/// </summary>
		private void numVertragingRelaisKaart2_ValueChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais2 = (int)numVertragingRelaisKaart2.Value;

			// For example, setting the control to 0 stores a delay of 0 and clears relay 2's
			// enable flag.
			if(numVertragingRelaisKaart2.Value > 0)
			{
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais2 = true;
			}
			else
			{
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais2 = false;
			}
		}

		/// <summary>
		/// Same logic as relay 4, applied to relay 1's delay and enable flag on the selected card.
		/// </summary>
		private void numVertragingRelaisKaart1_ValueChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais1 = (int)numVertragingRelaisKaart1.Value;

			// For example, setting the control to 10 stores a delay of 10 and sets relay 1's
			// enable flag.
			if(numVertragingRelaisKaart1.Value > 0)
			{
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais1 = true;
			}
			else
			{
				_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais1 = false;
			}
		}

		/// <summary>
		/// Each latch handler, for relays 16 down to 1, copies its box into the matching
		/// LatchInstellingRelaisKaart flag of the card at SelectedIndex, with no extra rule.
		/// </summary>
		private void cbRelaisKaartLatchRelais16_CheckedChanged(object sender, System.EventArgs e)
		{
			// This runs both for user clicks and for the programmatic assignment in the selection
			// handler, and in the second case it writes back the value that was just read.
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais16 = cbRelaisKaartLatchRelais16.Checked;
		}

		private void cbRelaisKaartLatchRelais15_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais15 = cbRelaisKaartLatchRelais15.Checked;
		}

		private void cbRelaisKaartLatchRelais14_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais14 = cbRelaisKaartLatchRelais14.Checked;
		}

		private void cbRelaisKaartLatchRelais13_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais13 = cbRelaisKaartLatchRelais13.Checked;
		}

		private void cbRelaisKaartLatchRelais12_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais12 = cbRelaisKaartLatchRelais12.Checked;
		}

		private void cbRelaisKaartLatchRelais11_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais11 = cbRelaisKaartLatchRelais11.Checked;
		}

		private void cbRelaisKaartLatchRelais10_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais10 = cbRelaisKaartLatchRelais10.Checked;
		}

		private void cbRelaisKaartLatchRelais9_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais9 = cbRelaisKaartLatchRelais9.Checked;
		}

		private void cbRelaisKaartLatchRelais8_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais8 = cbRelaisKaartLatchRelais8.Checked;
		}

		private void cbRelaisKaartLatchRelais7_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais7 = cbRelaisKaartLatchRelais7.Checked;
		}

		private void cbRelaisKaartLatchRelais6_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais6 = cbRelaisKaartLatchRelais6.Checked;
		}

		private void cbRelaisKaartLatchRelais5_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais5 = cbRelaisKaartLatchRelais5.Checked;
		}

		private void cbRelaisKaartLatchRelais4_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais4 = cbRelaisKaartLatchRelais4.Checked;
		}

		private void cbRelaisKaartLatchRelais3_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais3 = cbRelaisKaartLatchRelais3.Checked;
		}

		private void cbRelaisKaartLatchRelais2_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais2 = cbRelaisKaartLatchRelais2.Checked;
		}

		/// <summary>
		/// Relay 1 ends the latch set. The 16 handlers together cover every
		/// LatchInstellingRelaisKaart flag that the selection handler loads.
		/// </summary>
		private void cbRelaisKaartLatchRelais1_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].LatchInstellingRelaisKaart.Relais1 = cbRelaisKaartLatchRelais1.Checked;
		}

		/// <summary>
		/// Relay 16's fail-safe box has its own rule. It depends on the card's address, unlike the
		/// other fail-safe relays.
		/// </summary>
		private void cbRelaisKaartFailSafeRelais16_CheckedChanged(object sender, System.EventArgs e)
		{
            // The address is read from the model on every change, so the rule follows the card
            // currently selected.
            if (_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].RelaisKaartAdres == 1) //reset uitschakelen
            {
                // Clicking the box off on an address-1 card re-checks it at once. This raises the
                // handler once more, and that nested call finds the box already checked, so
                // nothing further is raised and the recursion stops.
                cbRelaisKaartFailSafeRelais16.Checked = true;
                // Whatever the box shows, an address-1 card always stores false for relay 16's
                // fail-safe flag.
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais16 = false;
            }
            else
            {
                // For any other address, the flag simply follows the box.
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais16 = cbRelaisKaartFailSafeRelais16.Checked;
            }
		}

		/// <summary>
		/// Relays 15 and 14 copy their boxes into FailSafeInstellingRelaisKaart on the selected
		/// card with no address check. Only relay 16 has the address-1 rule.
		/// </summary>
		private void cbRelaisKaartFailSafeRelais15_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais15 = cbRelaisKaartFailSafeRelais15.Checked;
		}

		/// <summary>
		/// Same direct copy as relay 15, for relay 14.
		/// </summary>
		private void cbRelaisKaartFailSafeRelais14_CheckedChanged(object sender, System.EventArgs e)
		{
			_Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais14 = cbRelaisKaartFailSafeRelais14.Checked;
		}


        /// <summary>
        /// Relays 16 down to 5 use the same delay handler as relay 4: store the truncated delay,
        /// then set the enable flag if the decimal value is above zero.
        /// </summary>
        private void numVertragingRelaisKaart16_ValueChanged(object sender, System.EventArgs e)
        {
            // The int cast truncates, so the stored delay can be lower than the value the control
            // shows when the control has decimal places.
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais16 = (int)numVertragingRelaisKaart16.Value;

            // For example, 7 stores 7 and sets relay 16's flag, while 0 stores 0 and clears it.
            if (numVertragingRelaisKaart16.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais16 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais16 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 15's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart15_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais15 = (int)numVertragingRelaisKaart15.Value;

            if (numVertragingRelaisKaart15.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais15 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais15 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 14's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart14_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais14 = (int)numVertragingRelaisKaart14.Value;

            if (numVertragingRelaisKaart14.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais14 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais14 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 13's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart13_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais13 = (int)numVertragingRelaisKaart13.Value;

            if (numVertragingRelaisKaart13.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais13 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais13 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 12's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart12_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais12 = (int)numVertragingRelaisKaart12.Value;

            if (numVertragingRelaisKaart12.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais12 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais12 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 11's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart11_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais11 = (int)numVertragingRelaisKaart11.Value;

            if (numVertragingRelaisKaart11.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais11 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais11 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 10's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart10_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais10 = (int)numVertragingRelaisKaart10.Value;

            if (numVertragingRelaisKaart10.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais10 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais10 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 9's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart9_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais9 = (int)numVertragingRelaisKaart9.Value;

            if (numVertragingRelaisKaart9.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais9 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais9 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 8's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart8_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais8 = (int)numVertragingRelaisKaart8.Value;

            if (numVertragingRelaisKaart8.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais8 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais8 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 7's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart7_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais7 = (int)numVertragingRelaisKaart7.Value;

            if (numVertragingRelaisKaart7.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais7 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais7 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 6's delay and enable flag.
        /// </summary>
        private void numVertragingRelaisKaart6_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais6 = (int)numVertragingRelaisKaart6.Value;

            if (numVertragingRelaisKaart6.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais6 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais6 = false;
            }
        }

        /// <summary>
        /// Same logic for relay 5's delay and enable flag. Like the others, it relies on
        /// SelectedIndex pointing at an existing card when the value changes.
        /// </summary>
        private void numVertragingRelaisKaart5_ValueChanged(object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].VertragingstijdRelais5 = (int)numVertragingRelaisKaart5.Value;

            // The flag is true only for a value above zero, so clearing the delay to 0 also clears
            // relay 5's enable flag.
            if (numVertragingRelaisKaart5.Value > 0)
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais5 = true;
            }
            else
            {
                _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].EnabeldVertragingRelaisKaart.Relais5 = false;
            }
        }

	}
}
