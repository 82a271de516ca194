/*
 * Event handlers for a settings form that copy each control's state into the shared
 * _Protocol.MD748 model as soon as the control changes or loses focus, so the model holds the
 * values the rest of the form works from. Relay-card settings go into the entry picked in
 * cmbRelaisKaartUitgangen and zone settings into the entry picked in cmbZonesZone, so those combo
 * boxes need a selection before these handlers fire. The maximum-ppm handler re-bounds the four
 * alarm spin boxes and converts their ppm values into raw thresholds through the zone's zero and
 * full-scale calibration. It stores those thresholds ten times larger for every CentraleVersie
 * except empty, a single blank, or 1.00 to 1.03. It shares the class fields controlePPMmax, range,
 * procent and Result. Two helpers scan a fixed rights file for marker lines, and a reset button
 * restores one zone's default calibration and thresholds.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Each fail-safe handler from here down to relay 1 copies one check box into the matching
        /// Relais flag of the selected card's FailSafeInstellingRelaisKaart. The card index is read
        /// from cmbRelaisKaartUitgangen at the moment of the change, so switching cards first and
        /// then ticking a box writes to the new card.
        /// </summary>
        private void cbRelaisKaartFailSafeRelais13_CheckedChanged(object sender, EventArgs e)
        {
            // Precondition: a card is selected in cmbRelaisKaartUitgangen, because its
            // SelectedIndex is used directly as the index into RelaisKaart.
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais13 = cbRelaisKaartFailSafeRelais13.Checked;
        }

        private void cbRelaisKaartFailSafeRelais12_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais12 = cbRelaisKaartFailSafeRelais12.Checked;
        }

        private void cbRelaisKaartFailSafeRelais11_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais11 = cbRelaisKaartFailSafeRelais11.Checked;
        }

        private void cbRelaisKaartFailSafeRelais10_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais10 = cbRelaisKaartFailSafeRelais10.Checked;
        }

        private void cbRelaisKaartFailSafeRelais9_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais9 = cbRelaisKaartFailSafeRelais9.Checked;
        }

        private void cbRelaisKaartFailSafeRelais8_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais8 = cbRelaisKaartFailSafeRelais8.Checked;
        }

        private void cbRelaisKaartFailSafeRelais7_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais7 = cbRelaisKaartFailSafeRelais7.Checked;
        }

        private void cbRelaisKaartFailSafeRelais6_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais6 = cbRelaisKaartFailSafeRelais6.Checked;
        }

        private void cbRelaisKaartFailSafeRelais5_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais5 = cbRelaisKaartFailSafeRelais5.Checked;
        }

        private void cbRelaisKaartFailSafeRelais4_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais4 = cbRelaisKaartFailSafeRelais4.Checked;
        }

        private void cbRelaisKaartFailSafeRelais3_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais3 = cbRelaisKaartFailSafeRelais3.Checked;
        }

        private void cbRelaisKaartFailSafeRelais2_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais2 = cbRelaisKaartFailSafeRelais2.Checked;
        }

        private void cbRelaisKaartFailSafeRelais1_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].FailSafeInstellingRelaisKaart.Relais1 = cbRelaisKaartFailSafeRelais1.Checked;
        }

        /// <summary>
        /// The silence handlers follow the same pattern for relays 16 down to 1, but they write
        /// into AfvallenBijStilteRelaisKaart, a second flag set kept per card beside the fail-safe
        /// one.
        /// </summary>
        private void cbRelaisKaartStilteRelais16_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais16 = cbRelaisKaartStilteRelais16.Checked;
        }

        private void cbRelaisKaartStilteRelais15_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais15 = cbRelaisKaartStilteRelais15.Checked;
        }

        private void cbRelaisKaartStilteRelais14_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais14 = cbRelaisKaartStilteRelais14.Checked;
        }

        private void cbRelaisKaartStilteRelais13_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais13 = cbRelaisKaartStilteRelais13.Checked;
        }

        private void cbRelaisKaartStilteRelais12_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais12 = cbRelaisKaartStilteRelais12.Checked;
        }

        private void cbRelaisKaartStilteRelais11_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais11 = cbRelaisKaartStilteRelais11.Checked;
        }

        private void cbRelaisKaartStilteRelais10_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais10 = cbRelaisKaartStilteRelais10.Checked;
        }

        private void cbRelaisKaartStilteRelais9_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais9 = cbRelaisKaartStilteRelais9.Checked;
        }

        private void cbRelaisKaartStilteRelais8_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais8 = cbRelaisKaartStilteRelais8.Checked;
        }

        private void cbRelaisKaartStilteRelais7_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais7 = cbRelaisKaartStilteRelais7.Checked;
        }

        private void cbRelaisKaartStilteRelais6_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais6 = cbRelaisKaartStilteRelais6.Checked;
        }

        private void cbRelaisKaartStilteRelais5_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais5 = cbRelaisKaartStilteRelais5.Checked;
        }

        private void cbRelaisKaartStilteRelais4_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais4 = cbRelaisKaartStilteRelais4.Checked;
        }

        private void cbRelaisKaartStilteRelais3_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais3 = cbRelaisKaartStilteRelais3.Checked;
        }

        private void cbRelaisKaartStilteRelais2_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais2 = cbRelaisKaartStilteRelais2.Checked;
        }

        private void cbRelaisKaartStilteRelais1_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartUitgangen.SelectedIndex].AfvallenBijStilteRelaisKaart.Relais1 = cbRelaisKaartStilteRelais1.Checked;
        }

        /// <summary>
        /// Flips the password masking of the user PIN box based on its current masking, not on this
        /// check box's Checked value. Each change of the box therefore toggles the masking once,
        /// and the two stay in step only if they start out matching.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (txtPinCodeUser.UseSystemPasswordChar)
                txtPinCodeUser.UseSystemPasswordChar = false;
            else
                txtPinCodeUser.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// Same toggle as the one above, applied to the technician PIN box.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (txtPinCodeTechnieker.UseSystemPasswordChar)
                txtPinCodeTechnieker.UseSystemPasswordChar = false;
            else
                txtPinCodeTechnieker.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// The PIN and name boxes reach the model only when they lose focus. Text typed into a box
        /// that still has focus is not yet in _Protocol.MD748 when other code reads it.
        /// </summary>
        private void txtPinCodeTechnieker_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.PinCodeTechnieker = txtPinCodeTechnieker.Text;
        }

        private void txtPinCodeUser_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.PinCodeUser = txtPinCodeUser.Text;
        }

        private void txtCentraleNaam_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.CentraleNaam = txtCentraleNaam.Text;
        }

        /// <summary>
        /// Returns true when C:\Rights.lim exists and one of its lines equals MD780_DREMPELS
        /// exactly. The comparison is case-sensitive and does no trimming, so a line with trailing
        /// spaces does not count; a missing file gives false.
        /// </summary>
        private bool CheckRightsLim()
        {
                if (File.Exists("C:\\Rights.lim"))
                {
                    // File.ReadAllLines removes line endings, so CRLF and LF files compare the
                    // same way; the loop returns at the first matching line.
                    foreach (string line in File.ReadAllLines("C:\\Rights.lim"))
                    {
                        if (line == "MD780_DREMPELS")
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
        }

        /// <summary>
        /// The same file and rules as CheckRightsLim, but this looks for the line
        /// MD780_WELDENIX_ONLY.
        /// </summary>
        private bool CheckWeldenixUser()
        {
                if (File.Exists("C:\\Rights.lim"))
                {
                    foreach (string line in File.ReadAllLines("C:\\Rights.lim"))
                    {
                        if (line == "MD780_WELDENIX_ONLY")
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
        }

        /// <summary>
        /// Applies the maximum-ppm choice to the selected zone and re-bounds the four alarm spin
        /// boxes to 0..MaxPPM in steps of 10. Unless controlePPMmax suppresses it, the handler then
        /// recomputes every alarm threshold from the spin box values and shows the
        /// check-all-thresholds warning.
        /// </summary>
        private void cmbMaxPPM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old maximum is kept so that a real change can be told apart from reselecting the
            // same entry.
            int MaxOud = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            // Indexes 0 to 8 map to 100 to 900 ppm in steps of 100, and any other index, including
            // -1 for no selection, falls back to 400. MaxPPM is therefore at least 100, and the
            // later divisions by it never divide by zero.
            switch (cmbMaxPPM.SelectedIndex)
            {
                case 0:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 100;
                    break;
                case 1:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 200;
                    break;
                case 2:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 300;
                    break;
                case 3:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 400;
                    break;
                case 4:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 500;
                    break;
                case 5:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 600;
                    break;
                case 6:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 700;
                    break;
                case 7:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 800;
                    break;
                case 8:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 900;
                    break;
                default:
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM = 400;
                    break;
            }

            numZonesAlarm1.Increment = 10;
            // Setting Maximum on a NumericUpDown also clamps its Value. Lowering the maximum from
            // 500 to 300, for example, brings an alarm of 400 down to 300 before the thresholds
            // below are computed from it.
            numZonesAlarm1.Maximum = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            numZonesAlarm1.Minimum = 0;

            numZonesAlarm2.Increment = 10;
            numZonesAlarm2.Maximum = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            numZonesAlarm2.Minimum = 0;

            numZonesAlarm3.Increment = 10;
            numZonesAlarm3.Maximum = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            numZonesAlarm3.Minimum = 0;

            numZonesAlarm4.Increment = 10;
            numZonesAlarm4.Maximum = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            numZonesAlarm4.Minimum = 0;

            // A changed maximum forces the recompute below even when the flag was set, while a
            // true flag with an unchanged maximum skips it. The flag is cleared at the end of
            // every call, so a true flag suppresses at most one call.
            if (MaxOud != _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM) controlePPMmax = false;

            if (!controlePPMmax)
            {
                // Empty, a single blank and 1.00 to 1.03 store the raw rounded threshold, and
                // every other version string stores it multiplied by 10.
                switch (_Protocol.MD748.CentraleVersie)
                {
                    case "":
                    case " ":
                    case "1.00":
                    case "1.01":
                    case "1.02":
                    case "1.03":
                        {
                            // Forward conversion: the ppm value is taken as a percentage of MaxPPM
                            // and mapped linearly between NulCalibratie and HonderdCalibratie.
                            // With zero 78, full scale 391 and maximum 400, an alarm of 50 gives
                            // 12.5 %, and 313 × 12.5 / 100 + 78 = 117.125 is stored as 117.
                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm1.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            // Rounding is half away from zero, so 116.5 becomes 117 where the
                            // default banker's rounding would give 116.
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero);

                            // The next three blocks repeat the same conversion for alarms 2, 3 and
                            // 4, each with its own spin box and threshold field.
                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm2.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero);

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm3.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero);

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm4.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero);
                        }
                        break;
                    default:
                        {
                            // Same conversion as the older versions, except the rounded raw value
                            // is multiplied by 10 before storing, so the example above stores 1170
                            // instead of 117.
                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm1.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero) * 10;

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm2.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero) * 10;

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm3.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero) * 10;

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            procent = ((double)numZonesAlarm4.Value * 100) / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
                            Result = ((range * procent) / 100) + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel = (int)Math.Round(Result, MidpointRounding.AwayFromZero) * 10;


                            // Reverse conversion: each stored threshold is divided by 10 back to
                            // the raw value, mapped back to ppm, and written over its spin box, so
                            // the shown value snaps to what the stored threshold represents.
                            // Continuing the example, 1170 / 10 = 117, (117 − 78) × 100 / 313 ≈
                            // 12.46 %, and × 400 / 100 ≈ 49.84, which is shown as 50.
                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            // Alarm4Drempel / 10 is integer division done before the cast. The
                            // values were just stored as whole multiples of 10, so nothing is
                            // lost.
                            double temp = ((double)(_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel / 10));
                            procent = (temp - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie);
                            Result = (procent * 100) / range;
                            Result = (_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result) / 100;
                            Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                            // Assigning Value raises the spin box's ValueChanged event when the
                            // value differs. The boxes are refreshed from alarm 4 down to alarm 1.
                            numZonesAlarm4.Value = (int)Result;

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            temp = ((double)(_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel / 10));
                            procent = (temp - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie);
                            Result = (procent * 100) / range;
                            Result = (_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result) / 100;
                            Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                            numZonesAlarm3.Value = (int)Result;

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            temp = ((double)(_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel / 10));
                            procent = (temp - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie);
                            Result = (procent * 100) / range;
                            Result = (_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result) / 100;
                            Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                            numZonesAlarm2.Value = (int)Result;

                            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                            temp = ((double)(_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel / 10));
                            procent = (temp - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie);
                            Result = (procent * 100) / range;
                            Result = (_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result) / 100;
                            Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                            numZonesAlarm1.Value = (int)Result;
                        }
                        break;
                }
                // Whenever the recompute ran, for either version branch, the warning shows the
                // text held in txtControleerAlleDrempels.
                MessageBox.Show(txtControleerAlleDrempels, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            controlePPMmax = false;
        }

        /// <summary>
        /// Moves a value one step toward the nearest multiple of 10 rather than onto it. A last
        /// digit above 5 adds 1 and a last digit of 1 to 5 subtracts 1, so 1097 becomes 1098, 1093
        /// becomes 1092, and 1090 is returned unchanged.
        /// </summary>
        public int Correctie(int value)
        {
            // In C# the remainder keeps the sign of value, so for negative input it is zero or
            // negative and never above 5. For example, −7 gives −7 and the value becomes −8.
            double modulus = value % 10;
            if (modulus != 0)
            {
                if (modulus > 5)
                    value = value + 1;
                else
                    value = value - 1;
            }
            return value;
        }

        /// <summary>
        /// Steps the control-zone selection back by one and wraps from the first entry to the last.
        /// Setting SelectedIndex raises the combo box's SelectedIndexChanged event, so its handler
        /// runs as if the user had picked the zone.
        /// </summary>
        private void btnVorige_Click(object sender, EventArgs e)
        {
            if (cmbSturingenZone.SelectedIndex == 0)
                cmbSturingenZone.SelectedIndex = cmbSturingenZone.Items.Count - 1;
            else
                cmbSturingenZone.SelectedIndex = cmbSturingenZone.SelectedIndex - 1;
        }

        /// <summary>
        /// Forward counterpart that wraps from the last entry back to the first.
        /// </summary>
        private void btnVolgende_Click(object sender, EventArgs e)
        {
            if (cmbSturingenZone.SelectedIndex == cmbSturingenZone.Items.Count - 1)
                cmbSturingenZone.SelectedIndex = 0;
            else
                cmbSturingenZone.SelectedIndex = cmbSturingenZone.SelectedIndex + 1;
        }

        /// <summary>
        /// Same wrap-around previous and next pair, this time for the zone combo box used by the
        /// threshold settings.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (cmbZonesZone.SelectedIndex == 0)
                cmbZonesZone.SelectedIndex = cmbZonesZone.Items.Count - 1;
            else
                cmbZonesZone.SelectedIndex = cmbZonesZone.SelectedIndex - 1;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (cmbZonesZone.SelectedIndex == cmbZonesZone.Items.Count - 1)
                cmbZonesZone.SelectedIndex = 0;
            else
                cmbZonesZone.SelectedIndex = cmbZonesZone.SelectedIndex + 1;
        }

        /// <summary>
        /// Each handler in this group copies one check box directly into a general setting of the
        /// model.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.BacklightContinu = checkBox3.Checked;
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.ResetBedieningsNiveau1 = checkBox4.Checked;
        }

        /// <summary>
        /// Enabling in/out-of-service at operating level 1 also ticks checkBox4, whose own handler
        /// then sets ResetBedieningsNiveau1. Clearing this box leaves checkBox4 as it is.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.InUitDienstBedieningsNiveau1 = checkBox5.Checked;
            if (_Protocol.MD748.InUitDienstBedieningsNiveau1)
                checkBox4.Checked = true;
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.ZoemerVolgtFailSafe = checkBox6.Checked;
        }

        private void cbNoodstopRelais7_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            _Protocol.MD748.ExterneIngangFailsafe = checkBox7.Checked;
        }

        /// <summary>
        /// Asks for confirmation with a Dutch warning that the zone's calibration values and
        /// thresholds will go back to their defaults. On Yes it restores the selected zone's
        /// default calibration, thresholds and alarm ppm levels; on No nothing changes.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("De kalibratie waarden van deze zone zullen terug op standaart geplaatst worden, alsook de drempels.\r\nBent u zeker dat u wilt doorgaan?", "Waarschuwing", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // The two branches differ only in the alarm thresholds: newer versions store them
                // ten times larger (1090 versus 109), matching the scaling in the maximum-ppm
                // handler.
                switch (_Protocol.MD748.CentraleVersie)
                {
                    case "":
                    case " ":
                    case "1.00":
                    case "1.01":
                    case "1.02":
                    case "1.03":
                        {
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].KortDrempel = 410;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].OpenDrempel = 59;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulDrempel = 78;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie = 78;
                            // These defaults agree with the forward conversion for a maximum of
                            // 500 ppm. For example, 78 + 313 × 50 / 500 = 109.3 gives 109, and
                            // 100, 150 and 200 ppm give 140.6, 171.9 and 203.2, which round to
                            // 141, 172 and 203. MaxPPM itself is not reset here.
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel = 109;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel = 141;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel = 172;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel = 203;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdDrempel = 391;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie = 391;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1PPM = 50;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2PPM = 100;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3PPM = 150;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4PPM = 200;
                            // Calls the zone selection handler directly with this button's
                            // arguments, so the current zone is processed again after its values
                            // were replaced.
                            cmbZonesZone_SelectedIndexChanged(sender, e);
                        }
                        break;
                    default:
                        {
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].KortDrempel = 410;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].OpenDrempel = 59;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulDrempel = 78;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie = 78;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel = 1090;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel = 1410;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel = 1720;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel = 2030;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdDrempel = 391;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie = 391;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1PPM = 50;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2PPM = 100;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3PPM = 150;
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4PPM = 200;
                            cmbZonesZone_SelectedIndexChanged(sender, e);
                        }
                        break;
                }
            }
        }
    }
}
