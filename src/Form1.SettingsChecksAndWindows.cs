/*
 * Validates the relay and output settings before they are accepted, rebuilds each child window
 * after it is disposed, and handles a few menu clicks. btnOk_Click runs five conflict checks in a
 * fixed order and only closes the settings window when none of them reports a clash between two
 * settings on the same output. Each Disposed handler replaces its window field with a new instance
 * and re-subscribes itself, so the field holds a form that can be shown again. Several handlers
 * also cancel and dispose BWProcess, re-enable this form and restart CommunicatieTimer, which the
 * click handlers stop before they show a window. The taalCentraleKlik and logboekKlik flags block
 * repeat clicks until the matching Disposed handler clears them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        //=========================================================//
        //=================== SEND INIT DATA ======================//
        //=========================================================//

        // inform instellingsform on closing
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The checks run in this order, and the first one that returns true shows its message
            // and returns. The settings window then stays open with the rejected values still in
            // _Protocol.MD748, so the user can correct them and press OK again.
            if (this.CheckResetRelais())
            {
                // CheckResetRelais is the first check, so its message is shown even when one of
                // the later checks would also fail.
                System.Windows.Forms.MessageBox.Show(_Design.txtResetRelaisActief, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else if (OnOfStilteControle())
            {
                // Reached only when CheckResetRelais returned false; it rejects any output that is
                // set both to drop out on silence and to on/off control.
                System.Windows.Forms.MessageBox.Show(_Design.txtOnofStilteActief, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else if (this.AlgFoutNonLatch())
            {
                // Rejects any output that is in the general fault control set and also has its
                // latch setting set, as tested in AlgFoutNonLatch.
                System.Windows.Forms.MessageBox.Show(_Design.txtAlgFoutLAtch, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else if (this.AlgAlarmNonLatch())
            {
                // Rejects any output that is in the general alarm control set and also has its
                // latch setting set, as tested in AlgAlarmNonLatch.
                System.Windows.Forms.MessageBox.Show(_Design.txtAlgAlarmLAtch, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else if (this.NoodstopSturingMetStilte())
            {
                // Last check: the emergency-stop output selected in NoodSturingVar must not also
                // be set to drop out on silence.
                System.Windows.Forms.MessageBox.Show(_Design.txtStilteSturingMetNoodstopSturing, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Reached only when all five checks returned false. The current _Protocol.MD748 is
                // assigned to VorigeInstellingen before the window is closed, so the settings
                // window still holds it when it closes.
                this.InstellingForm.VorigeInstellingen = _Protocol.MD748;
                this.InstellingForm.Close();
                // The info page is rebuilt after the settings window has closed, so it is built
                // from the settings that were just accepted.
                makeInfoPage();
            }
        }

        /// <summary>
        /// Decodes the emergency-stop selection in NoodSturingVar and returns true when that output
        /// is also set in AfvallenBijStilte. The value 0xFF skips every test and returns false.
        /// When bit 7 is set, the low nibble picks an output on the main board. When bit 7 is
        /// clear, bits 4 to 6 give a relay card index from 0 to 7 and the low nibble picks relay 1
        /// to 16 on that card. For example, 0x83 selects main-board Relais3, and 0x25 selects
        /// Relais6 on card 2.
        /// </summary>
        private bool NoodstopSturingMetStilte()
        {
            //controle
            if (this._Protocol.MD748.NoodSturingVar != 0xFF)
            {
                // Masking with 0x80 and shifting right by 7 leaves 1 exactly when bit 7 is set.
                // For example, 0x83 gives 1 and takes the main-board branch, while 0x25 gives 0
                // and takes the relay card branch.
                if (((_Protocol.MD748.NoodSturingVar & 0x80) >> 7) == 0x01)
                {
                    // Only the low nibble (0 to 15) picks the main-board output. Bits 4 to 6 are
                    // ignored on this branch, so 0x93 and 0x83 select the same output.
                    int temp = _Protocol.MD748.NoodSturingVar & 0x0f;
                    switch (temp)
                    {
                        // The numbering is offset on the main board: nibble 0 is OpenCollector1,
                        // nibbles 1 to 7 are Relais1 to Relais7, and nibble 8 is OpenCollector2.
                        case 0:
                            // A match returns at once. Otherwise the break leaves the switch and
                            // the method falls through to the final return false.
                            if (this._Protocol.MD748.AfvallenBijStilte.OpenCollector1)
                            {
                                return true;
                            }
                            break;

                        case 1:
                            if (this._Protocol.MD748.AfvallenBijStilte.Relais1)
                            {
                                return true;
                            }
                            break;
                        case 2:
                            if (this._Protocol.MD748.AfvallenBijStilte.Relais2)
                            {
                                return true;
                            }
                            break;
                        case 3:
                            if (this._Protocol.MD748.AfvallenBijStilte.Relais3)
                            {
                                return true;
                            }
                            break;
                        case 4:
                            if (this._Protocol.MD748.AfvallenBijStilte.Relais4)
                            {
                                return true;
                            }
                            break;
                        case 5:
                            if (this._Protocol.MD748.AfvallenBijStilte.Relais5)
                            {
                                return true;
                            }
                            break;
                        case 6:
                            if (this._Protocol.MD748.AfvallenBijStilte.Relais6)
                            {
                                return true;
                            }
                            break;
                        case 7:
                            if (this._Protocol.MD748.AfvallenBijStilte.Relais7)
                            {
                                return true;
                            }
                            break;
                        case 8:
                            // Nibble 8 is the last main-board output. Nibbles 9 to 15 have no
                            // case, so they leave the switch without a match and the method
                            // returns false.
                            if (this._Protocol.MD748.AfvallenBijStilte.OpenCollector2)
                            {
                                return true;
                            }
                            break;
                    }
                }
                else if (_Protocol.MD748.RelaisKaart.Count > ((_Protocol.MD748.NoodSturingVar & 0x70) >> 4))
                {
                    // This branch is entered only when RelaisKaart.Count is greater than the card
                    // index from bits 4 to 6, so the list lookups below stay in range. For 0x25
                    // the index is (0x25 & 0x70) >> 4 = 2, which needs at least three cards. With
                    // fewer cards the branch is skipped and the method returns false.
                    switch (_Protocol.MD748.NoodSturingVar & 0x0f)
                    {
                        // Relay card outputs are zero-based in the nibble: 0 maps to Relais1 and
                        // 15 maps to Relais16. All sixteen nibble values have a case, so every
                        // selection on an existing card is tested.
                        case 0:
                            // The card index is computed again from NoodSturingVar in each case.
                            // It is the same value that the guard above compared against
                            // RelaisKaart.Count.
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais1)
                            {
                                return true;
                            }
                            break;
                        case 1:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais2)
                            {
                                return true;
                            }
                            break;
                        case 2:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais3)
                            {
                                return true;
                            }
                            break;
                        case 3:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais4)
                            {
                                return true;
                            }
                            break;
                        case 4:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais5)
                            {
                                return true;
                            }
                            break;
                        case 5:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais6)
                            {
                                return true;
                            }
                            break;
                        case 6:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais7)
                            {
                                return true;
                            }
                            break;
                        case 7:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais8)
                            {
                                return true;
                            }
                            break;
                        case 8:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais9)
                            {
                                return true;
                            }
                            break;
                        case 9:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais10)
                            {
                                return true;
                            }
                            break;
                        case 10:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais11)
                            {
                                return true;
                            }
                            break;
                        case 11:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais12)
                            {
                                return true;
                            }
                            break;
                        case 12:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais13)
                            {
                                return true;
                            }
                            break;
                        case 13:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais14)
                            {
                                return true;
                            }
                            break;
                        case 14:
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais15)
                            {
                                return true;
                            }
                            break;
                        case 15:
                            // Nibble 15 is the highest value the 0x0f mask can give, so it maps to
                            // the card's last output, Relais16.
                            if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais16)
                            {
                                return true;
                            }
                            break;
                    }
                }
            }
            // Reached when NoodSturingVar is 0xFF, when a main-board nibble is 9 or higher, when
            // the selected card index is not in the list, or when the selected output is not set
            // to drop out on silence.
            return false;
        }

        /// <summary>
        /// Returns true as soon as any output is set in both AlgAlarmStuuring and LatchInstelling.
        /// It tests the nine main-board outputs (Relais1 to Relais7, OpenCollector1 and
        /// OpenCollector2) first, then the sixteen relays of every card in RelaisKaart. Because it
        /// returns on the first pair, the order of the tests does not change the result.
        /// </summary>
        private bool AlgAlarmNonLatch()
        {
            // Each test pairs the same output in both sets. An output that is only in the alarm
            // set, or only latched, does not count.
            if (this._Protocol.MD748.AlgAlarmStuuring.Relais1 && this._Protocol.MD748.LatchInstelling.Relais1)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgAlarmStuuring.Relais2 && this._Protocol.MD748.LatchInstelling.Relais2)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgAlarmStuuring.Relais3 && this._Protocol.MD748.LatchInstelling.Relais3)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgAlarmStuuring.Relais4 && this._Protocol.MD748.LatchInstelling.Relais4)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgAlarmStuuring.Relais5 && this._Protocol.MD748.LatchInstelling.Relais5)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgAlarmStuuring.Relais6 && this._Protocol.MD748.LatchInstelling.Relais6)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgAlarmStuuring.Relais7 && this._Protocol.MD748.LatchInstelling.Relais7)
            {
                return true;
            }
            // The two open-collector outputs are tested after the seven relays. They use the same
            // rule as the relays.
            if (this._Protocol.MD748.AlgAlarmStuuring.OpenCollector1 && this._Protocol.MD748.LatchInstelling.OpenCollector1)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgAlarmStuuring.OpenCollector2 && this._Protocol.MD748.LatchInstelling.OpenCollector2)
            {
                return true;
            }
            // Every card in RelaisKaart is tested. With an empty list the loop does not run, and
            // only the main-board result above decides.
            for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
            {
                // The card uses its own pair of sets, AlgAlarmStuuringRelaisKaart and
                // LatchInstellingRelaisKaart, with sixteen relays instead of the main board's
                // seven relays and two open collectors.
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais1 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais1)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais2 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais2)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais3 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais3)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais4 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais4)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais5 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais5)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais6 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais6)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais7 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais7)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais8 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais8)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais9 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais9)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais10 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais10)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais11 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais11)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais12 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais12)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais13 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais13)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais14 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais14)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais15 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais15)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais16 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais16)
                {
                    return true;
                }
            }
            // Reached only when no main-board or card output has both the alarm control flag and
            // the latch flag set.
            return false;
        }

        /// <summary>
        /// Uses the same structure as AlgAlarmNonLatch but reads AlgFoutStuuring in place of
        /// AlgAlarmStuuring. It returns true for the first output, on the main board or on any
        /// card, that is in the general fault set and also latched.
        /// </summary>
        private bool AlgFoutNonLatch()
        {
            // The same LatchInstelling set is used as in the alarm check, so one latched output
            // can trigger both the fault check and the alarm check. btnOk_Click tests the fault
            // check first and shows only its message.
            if (this._Protocol.MD748.AlgFoutStuuring.Relais1 && this._Protocol.MD748.LatchInstelling.Relais1)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.Relais2 && this._Protocol.MD748.LatchInstelling.Relais2)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.Relais3 && this._Protocol.MD748.LatchInstelling.Relais3)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.Relais4 && this._Protocol.MD748.LatchInstelling.Relais4)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.Relais5 && this._Protocol.MD748.LatchInstelling.Relais5)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.Relais6 && this._Protocol.MD748.LatchInstelling.Relais6)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.Relais7 && this._Protocol.MD748.LatchInstelling.Relais7)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.OpenCollector1 && this._Protocol.MD748.LatchInstelling.OpenCollector1)
            {
                return true;
            }
            if (this._Protocol.MD748.AlgFoutStuuring.OpenCollector2 && this._Protocol.MD748.LatchInstelling.OpenCollector2)
            {
                return true;
            }
            // Card outputs are tested per card against that card's LatchInstellingRelaisKaart. An
            // empty RelaisKaart list skips this loop.
            for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
            {
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais1 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais1)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais2 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais2)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais3 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais3)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais4 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais4)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais5 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais5)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais6 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais6)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais7 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais7)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais8 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais8)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais9 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais9)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais10 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais10)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais11 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais11)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais12 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais12)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais13 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais13)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais14 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais14)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais15 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais15)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais16 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais16)
                {
                    return true;
                }
            }
            // Reached only when no output is in both the fault set and the latch set.
            return false;
        }

        /// <summary>
        /// Returns true for the first output that is set both in AfvallenBijStilte and in
        /// OnOfStuuring. It tests the main board first, then each relay card's sixteen relays.
        /// </summary>
        private bool OnOfStilteControle()
        {
            // Each output is compared with itself in the two sets. Relais1 dropping out on silence
            // does not clash with Relais2 being under on/off control.
            if (this._Protocol.MD748.AfvallenBijStilte.Relais1 && this._Protocol.MD748.OnOfStuuring.Relais1)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.Relais2 && this._Protocol.MD748.OnOfStuuring.Relais2)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.Relais3 && this._Protocol.MD748.OnOfStuuring.Relais3)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.Relais4 && this._Protocol.MD748.OnOfStuuring.Relais4)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.Relais5 && this._Protocol.MD748.OnOfStuuring.Relais5)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.Relais6 && this._Protocol.MD748.OnOfStuuring.Relais6)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.Relais7 && this._Protocol.MD748.OnOfStuuring.Relais7)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.OpenCollector1 && this._Protocol.MD748.OnOfStuuring.OpenCollector1)
            {
                return true;
            }
            if (this._Protocol.MD748.AfvallenBijStilte.OpenCollector2 && this._Protocol.MD748.OnOfStuuring.OpenCollector2)
            {
                return true;
            }
            // Cards are checked through their own AfvallenBijStilteRelaisKaart and
            // OnOfStuuringRelaisKaart sets. NoodstopSturingMetStilte reads the same silence set
            // for a single selected relay.
            for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
            {
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais1 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais1)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais2 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais2)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais3 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais3)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais4 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais4)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais5 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais5)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais6 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais6)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais7 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais7)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais8 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais8)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais9 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais9)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais10 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais10)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais11 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais11)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais12 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais12)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais13 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais13)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais14 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais14)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais15 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais15)
                {
                    return true;
                }
                if (this._Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais16 && this._Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais16)
                {
                    return true;
                }
            }
            // Reached only when no main-board or card output is set both to drop out on silence
            // and to on/off control.
            return false;
        }


        //=========================================================//
        //=================== START NEW FORMS =====================//
        //=========================================================//

        #region Open New Forms

        // Communicatie windows
        private void Communicatie_Disposed(object sender,
                                                   System.EventArgs e)
        {
            // Pass reference to Protocol
            Communicatie = new Form3(this, this._Protocol);
            // The handler subscribes itself to the new instance, so every later disposal creates
            // another replacement. Without this line the field would keep a disposed form after
            // the second close, and calling Show on a disposed form throws
            // ObjectDisposedException. This window receives both this form and _Protocol.
            Communicatie.Disposed +=
                      new EventHandler(Communicatie_Disposed);
        }

        //==============================

        // DatumTijd windows
        private void DatumTijd_Disposed(object sender,
                                                   System.EventArgs e)
        {
            // Pass reference to Protocol
            DatumTijd = new Form4(this._Protocol);
            // Unlike the Analoog and DetectorTest handlers, this one does not touch
            // CommunicatieTimer, because _Design_Click_DateTime shows the window without stopping
            // the timer.
            DatumTijd.Disposed +=
                      new EventHandler(DatumTijd_Disposed);
        }

        //==============================

        // Analoog windows
        private void Analoog_Disposed(object sender,
                                                   System.EventArgs e)
        {
            // Polling resumes only when neither of the other two windows is still open, so closing
            // one of them does not restart the timer under another. The non-short-circuit &
            // evaluates both Visible properties, and that is harmless for bools. DetectorTest2 is
            // not part of this test.
            if (!DetectorTest.Visible & !InUitDienst.Visible)
            {
                CommunicatieTimer.Start();
            }

            // CancelAsync only requests cancellation, and the worker's own code has to react to
            // it. The worker is disposed right after that request, without waiting for it to
            // finish.
            BWProcess.CancelAsync();
            BWProcess.Dispose();
            // Re-enables this form so that it accepts input again after the child window closes.
            this.Enabled = true;
            // Setting TopMost to true and then back to false brings this form to the front without
            // leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
            // Pass reference to Protocol
            Analoog = new Form5(_Protocol);
            // Re-subscribes on the new Form5 so that the next close runs this handler again.
            Analoog.Disposed +=
                      new EventHandler(Analoog_Disposed);
        }

        //==============================

        // Detectortest windows
        private void DetectorTest_Disposed(object sender,
                                                 System.EventArgs e)
        {
            // Tests Analoog and InUitDienst before restarting polling. DetectorTest2 is not part
            // of this test.
            if (!Analoog.Visible & !InUitDienst.Visible)
            {
                CommunicatieTimer.Start();
            }

            BWProcess.CancelAsync();
            BWProcess.Dispose();
            this.Enabled = true;
            this.TopMost = true;
            this.TopMost = false;
            // Pass reference to Protocol
            DetectorTest = new Form6(_Protocol);
            // Re-subscribes on the new Form6 so that the next close runs this handler again.
            DetectorTest.Disposed +=
                 new EventHandler(DetectorTest_Disposed);
            // The stop command for the detector test is sent only after the window has been
            // replaced and this form re-enabled.
            _Protocol.ZendStopDetectorTest();
        }

        private void DetectorTest2_Disposed(object sender, System.EventArgs e)
        {
            // Tests all three of the other polling-sensitive windows, DetectorTest, Analoog and
            // InUitDienst, before restarting CommunicatieTimer.
            if (!DetectorTest.Visible & !Analoog.Visible & !InUitDienst.Visible)
            {
                CommunicatieTimer.Start();
            }

            BWProcess.CancelAsync();
            BWProcess.Dispose();
            this.Enabled = true;
            this.TopMost = true;
            this.TopMost = false;
            //pass reference to Protocol
            DetectorTest2 = new Form15(_Protocol);
            // Re-subscribes on the new Form15. No stop command is sent here, unlike in
            // DetectorTest_Disposed.
            DetectorTest2.Disposed +=
                      new EventHandler(DetectorTest2_Disposed);
        }

        //==============================

        // InUitDienst windows
        private void InUitDienst_Disposed(object sender,
                                                 System.EventArgs e)
        {
            // Tests Analoog and DetectorTest before restarting polling. DetectorTest2 is not part
            // of this test.
            if (!Analoog.Visible & !DetectorTest.Visible)
            {
                CommunicatieTimer.Start();
            }

            BWProcess.CancelAsync();
            BWProcess.Dispose();
            this.Enabled = true;
            this.TopMost = true;
            this.TopMost = false;

            // Pass reference to Protocol
            InUitDienst = new Form7(_Protocol);
            // Re-subscribes on the new Form7 so that the next close runs this handler again.
            InUitDienst.Disposed +=
                 new EventHandler(InUitDienst_Disposed);
        }

        // Versie Info windows
        private void Versie_Disposed(object sender,
                                                   System.EventArgs e)
        {
            // Pass reference to Protocol
            Versie = new Form9(_Protocol);
            // The same replace-and-resubscribe pattern as above. Polling and the enabled state of
            // this form are left unchanged.
            Versie.Disposed +=
                      new EventHandler(Versie_Disposed);
        }

        // License windows
        private void License_Disposed(object sender,
                                                  System.EventArgs e)
        {
            // Pass reference to Protocol
            License = new Form10(_Protocol);
            // The same replace-and-resubscribe pattern as above. The license window takes only
            // _Protocol.
            License.Disposed +=
                      new EventHandler(License_Disposed);
        }

        // Logboek windows
        private void Logboek_Disposed(object sender,
                                                   System.EventArgs e)
        {
            // The log window receives this form as well as _Protocol.
            this.Logboek = new Form11(_Protocol, this);

            this.Logboek.Disposed +=
                      new EventHandler(Logboek_Disposed);

            // Clearing the flag lets _Design_Click_Logboek open the log again. Without this line
            // every later click would be ignored.
            logboekKlik = false;
            // Undoes the Enabled = false set in _Design_Click_Logboek before the window was shown.
            this.Enabled = true;
            this.TopMost = true;
            this.TopMost = false;
            // Empties _Protocol.MD748.logboek before polling resumes, so the next time the log is
            // opened it starts from an empty list.
            _Protocol.MD748.logboek.Clear();
            // The timer is restarted unconditionally, with no visibility test, because
            // _Design_Click_Logboek stopped it before showing the log.
            CommunicatieTimer.Start();
        }

        // TaalCentrale Info Windows
        private void TaalCentrale_Disposed(object sender,
                                                   System.EventArgs e)
        {
            // Pass reference to Protocol
            TaalCentrale = new Form12(_Protocol);
            // Re-subscribes on the new Form12 so that the next close runs this handler again.
            TaalCentrale.Disposed +=
                      new EventHandler(TaalCentrale_Disposed);
            // Clears the guard set in _Design_Click_TaalCentrale so that the language window can
            // be opened again.
            taalCentraleKlik = false;
            // Polling was stopped when the language screen opened, so it is resumed here.
            CommunicatieTimer.Start();
        }

        // Periferie Windows
        private void Periferie_Disposed(object sender,
                                                   System.EventArgs e)
        {
            // Re-enables this form and brings it to the front before the new window is built.
            this.Enabled = true;
            this.TopMost = true;
            this.TopMost = false;
            // The replacement Form13 gets the stored DPI scale factors along with this form and
            // _Protocol.
            Periferie = new Form13(this._Protocol, this, Scale_DPI_FactorX, Scale_DPI_FactorY);
            Periferie.Disposed +=
                      new EventHandler(Periferie_Disposed);
            this.BWProcess.CancelAsync();
            this.BWProcess.Dispose();
            // Here polling resumes through StartPollCentrale instead of CommunicatieTimer.Start,
            // and it runs after the background worker has been cancelled and disposed.
            StartPollCentrale();
        }

        #endregion Open New Forms

        //===========================================================//
        //=================== THREAD MANAGEMENT =====================//
        //===========================================================//

        #region Thread Management

        private void defferentThreadTimer_Tick(object sender, System.EventArgs e)
        {
            // Clears defThread on a tick if it is set, so a flag raised by
            // _Protocol_SerialPort_Taal stays true at most until the next tick of this timer.
            if (defThread)
            {
                defThread = false;
            }
        }

        #endregion Thread Management

        //====================================================//
        //============ SELF DEFINED EVENTS ==================//
        //====================================================//

        private void _Protocol_SerialPort_Taal(object sender, TaalEventArgs e)
        {
            // Raises defThread only while none of Analoog, InUitDienst or DetectorTest is visible.
            // The non-short-circuit & evaluates all three Visible properties.
            if (!Analoog.Visible & !InUitDienst.Visible & !DetectorTest.Visible)
            {
                defThread = true;
            }
        }

        //=============================================//
        //=========== CLICK HANDLERS ==================//
        //=============================================//
        #region Click Handlers

        //========= TAAL EVENTS ===============
        private void _Design_Click_TaalCentrale(object sender, System.EventArgs e)
        {
            // The flag ignores repeat clicks while the language window is open. It is cleared
            // either on failure below or in TaalCentrale_Disposed.
            if (!taalCentraleKlik)
            {
                taalCentraleKlik = true;
                if (ackCommunicatie)
                {
                    // Polling stops before the window is shown, and TaalCentrale_Disposed restarts
                    // it.
                    this.CommunicatieTimer.Stop();
                    this.TaalCentrale.Show();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // Without an acknowledged connection the flag is cleared at once, so the user
                    // can click again after the error message.
                    taalCentraleKlik = false;
                }
            }
        }

        //========= LOGBOEK EVENTS ==============
        private void _Design_Click_Logboek(object sender, System.EventArgs e)
        {
            // The log is refused while BWProcess is still running, and the user gets the busy
            // message instead.
            if (!BWProcess.IsBusy)
            {
                if (!logboekKlik)
                {
                    logboekKlik = true;
                    if (ackCommunicatie)
                    {
                        this.CommunicatieTimer.Stop();
                        // This form is disabled while the log is open. Logboek_Disposed re-enables
                        // it and brings it to the front.
                        this.Enabled = false;
                        // processTekst is set to the log-request text before Show is called.
                        this.processTekst = _Design.txtOpvragenLogboek;
                        this.Logboek.Show();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        // The flag is cleared on failure, so a later click can try again.
                        logboekKlik = false;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //========= DATUMTIJD EVENTS =============
        private void _Design_Click_DateTime(object sender, System.EventArgs e)
        {
            // The date and time window opens only when ackCommunicatie is set. Polling is not
            // stopped here, and DatumTijd_Disposed does not restart it.
            if (ackCommunicatie)
            {
                this.DatumTijd.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion Click Handlers
    }
}
