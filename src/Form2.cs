/*
 * Moves the settings of one detector zone between the protocol's zone records in
 * _Protocol.MD748.Zone and the zone editing controls, in both directions. Choosing a zone loads
 * its type, name, active flag, calibration points, open and short thresholds and four alarm
 * thresholds into the controls. The alarm thresholds are converted from raw values into percent of
 * the calibration span or into ppm of the zone's MaxPPM. Each focus-loss handler does the reverse
 * for one control and writes the result back into the same record. Both directions test
 * CentraleVersie the same way: the newer format stores alarm thresholds ten times larger, and the
 * older one stores them as is. The fields range, procent and Result are shared scratch values that
 * each calculation overwrites.
 */
#pragma warning disable 1591
#pragma warning disable IDE1006
namespace PCconfig_MD748
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.PowerPacks;

    public partial class Form2 : Form
    {
        /// <summary>
        /// Loads the zone picked in cmbZonesZone into every zone control. The selected index is
        /// used directly as the index into Zone, so the combo list order must match the zone array.
        /// TypeZone true selects percentage mode (type index 0), and false selects ppm mode (type
        /// index 1).
        /// </summary>
        private void cmbZonesZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both flags are raised here and stay raised, because nothing in this method lowers
            // them again.
            controlePPMmax = true;
            controleSelectchange = true;
            double num;
            // Sets the type combo, its label and MaxPPM visibility and the alarm step and minimum
            // before any alarm Value is written. A NumericUpDown rejects a Value below its
            // Minimum, so this order matters.
            if (_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].TypeZone)
            {
                // Setting SelectedIndex to the value it already has does not raise
                // SelectedIndexChanged. The type handler is called by hand in that case, so it
                // runs once whether or not the index changes.
                if (cmbZonesType.SelectedIndex == 0)
                {
                    cmbZonesType_SelectedIndexChanged(this, e);
                }
                cmbZonesType.SelectedIndex = 0;
                label86.Visible = false;
                cmbMaxPPM.Visible = false;
                // Percentage mode: all four alarms step by 5 with a floor of 10, whatever the
                // firmware version.
                numZonesAlarm1.Increment = 5M;
                numZonesAlarm1.Minimum = 10M;
                numZonesAlarm2.Increment = 5M;
                numZonesAlarm2.Minimum = 10M;
                numZonesAlarm3.Increment = 5M;
                numZonesAlarm3.Minimum = 10M;
                numZonesAlarm4.Increment = 5M;
                numZonesAlarm4.Minimum = 10M;
            }
            else
            {
                // Same manual handler call as the percentage branch, because index 1 may already
                // be selected.
                if (cmbZonesType.SelectedIndex == 1)
                {
                    cmbZonesType_SelectedIndexChanged(this, e);
                }
                cmbZonesType.SelectedIndex = 1;
                label86.Visible = true;
                cmbMaxPPM.Visible = true;
                // Maps the stored MaxPPM of 100 to 900 onto combo indexes 0 to 8. For example, 300
                // selects index 2.
                switch (_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM)
                {
                    case 100:
                        cmbMaxPPM.SelectedIndex = 0;
                        break;
                    case 200:
                        cmbMaxPPM.SelectedIndex = 1;
                        break;
                    case 300:
                        cmbMaxPPM.SelectedIndex = 2;
                        break;
                    case 400:
                        cmbMaxPPM.SelectedIndex = 3;
                        break;
                    case 500:
                        cmbMaxPPM.SelectedIndex = 4;
                        break;
                    case 600:
                        cmbMaxPPM.SelectedIndex = 5;
                        break;
                    case 700:
                        cmbMaxPPM.SelectedIndex = 6;
                        break;
                    case 800:
                        cmbMaxPPM.SelectedIndex = 7;
                        break;
                    case 900:
                        cmbMaxPPM.SelectedIndex = 8;
                        break;
                    // Any MaxPPM outside 100, 200 and so on up to 900 selects index 3, the 400
                    // entry. The alarm conversion further down still uses the stored MaxPPM, not
                    // the combo value.
                    default:
                        cmbMaxPPM.SelectedIndex = 3;
                        break;
                }
                string x = _Protocol.MD748.CentraleVersie;
                // A version that is null, empty, a single space, or exactly 1.00, 1.01 or 1.02
                // counts as the older format. Every other string, including unlisted older
                // versions, takes the newer path.
                if (x == null || x == "" || x == " " || x == "1.00" || x == "1.01" || x == "1.02")
                {
                    // On that older firmware the lowest CO threshold is 20 ppm when
                    // CheckRightsLim allows it, and 50 ppm otherwise. The step size
                    // is 10.
                    if (CheckRightsLim())
                    {
                        Minimum_CO_Drempel = 20;
                    }
                    else
                    {
                        Minimum_CO_Drempel = 50;
                    }
                    numZonesAlarm1.Increment = 10M;
                    numZonesAlarm1.Minimum = Minimum_CO_Drempel;
                    numZonesAlarm2.Increment = 10M;
                    numZonesAlarm2.Minimum = Minimum_CO_Drempel;
                    numZonesAlarm3.Increment = 10M;
                    numZonesAlarm3.Minimum = Minimum_CO_Drempel;
                    numZonesAlarm4.Increment = 10M;
                    numZonesAlarm4.Minimum = Minimum_CO_Drempel;
                }
                else
                {
                    // Newer format in ppm mode: the floor is a fixed 25 with steps of 5, and
                    // CheckRightsLim is not consulted.
                    Minimum_CO_Drempel = 25;
                    numZonesAlarm1.Increment = 5M;
                    numZonesAlarm1.Minimum = Minimum_CO_Drempel;
                    numZonesAlarm2.Increment = 5M;
                    numZonesAlarm2.Minimum = Minimum_CO_Drempel;
                    numZonesAlarm3.Increment = 5M;
                    numZonesAlarm3.Minimum = Minimum_CO_Drempel;
                    numZonesAlarm4.Increment = 5M;
                    numZonesAlarm4.Minimum = Minimum_CO_Drempel;
                }
            }
            // From here the common fields are copied. The casts to decimal are needed because
            // NumericUpDown.Value is decimal, and any value outside a control's Minimum to Maximum
            // throws ArgumentOutOfRangeException.
            txtZonesNaam.Text = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Naam;
            cbZonesActief.Checked = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Actief;
            numericUpDown0Procent.Value = (decimal) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
            numZonesOpen.Value = (decimal) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].OpenDrempel;
            // Converts each raw alarm threshold into a display value. The raw value minus
            // NulCalibratie, divided by HonderdCalibratie minus NulCalibratie, gives the fraction
            // of the calibration span.
            if (_Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].TypeZone)
            {
                // controleNumvalues stays true while the four alarm controls are written by code,
                // and it is cleared again after both branches.
                controleNumvalues = true;
                string x = _Protocol.MD748.CentraleVersie;
                if (x == null || x == "" || x == " " || x == "1.00" || x == "1.01" || x == "1.02")
                {
                    // Older format, percentage mode: the raw threshold is used as stored. The span
                    // is recomputed before each alarm even though it does not change between them.
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    // Example: NulCalibratie 40, HonderdCalibratie 240, Alarm4Drempel 140 gives
                    // range 200, procent 100 and Result 50, so the control shows 50 percent. If
                    // both calibration points are equal, range is 0 and the double division does
                    // not throw.
                    Result = procent * 100.0 / range;
                    // Rounds half away from zero, so 49.5 becomes 50 and not the banker's 50 or 48
                    // pattern; the same rounding is used when writing back.
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    // The alarms are filled from 4 down to 1. The intermediate int cast keeps the
                    // value whole before the implicit conversion to decimal.
                    numZonesAlarm4.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm3.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm2.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm1.Value = (int) Result;
                }
                else
                {
                    // Newer format, percentage mode: the stored threshold is divided by 10 before
                    // the span calculation, which undoes the factor the write-back applies.
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    // Example: Alarm4Drempel 1400 with NulCalibratie 40 and HonderdCalibratie 240
                    // gives num 140, procent 100 and 50 percent.
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel / 10;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm4.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel / 10;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm3.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel / 10;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm2.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel / 10;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm1.Value = (int) Result;
                }
            }
            else
            {
                // ppm mode uses the same span fraction, then scales it by the zone's MaxPPM to get
                // a ppm figure.
                controleNumvalues = true;
                string x = _Protocol.MD748.CentraleVersie;
                if (x == null || x == "" || x == " " || x == "1.00" || x == "1.01" || x == "1.02")
                {
                    // Older format, ppm mode: the raw threshold is used unscaled.
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    // Example: a 50 percent span fraction with MaxPPM 300 gives 300 × 50 / 100 =
                    // 150 ppm before rounding.
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    // Only this older ppm path passes the rounded ppm through Correctie before it
                    // reaches the control. The newer ppm path writes the rounded value directly.
                    numZonesAlarm4.Value = Correctie((int) Result);
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm3.Value = Correctie((int) Result);
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm2.Value = Correctie((int) Result);
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel -
                              (double) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm1.Value = Correctie((int) Result);
                }
                else
                {
                    // Newer format, ppm mode: the stored value is divided by 10.0 before the span
                    // fraction and the MaxPPM scaling.
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    // Example: Alarm4Drempel 1400, NulCalibratie 40, HonderdCalibratie 240 and
                    // MaxPPM 300 give num 140.0, then 50 percent, then 150 ppm.
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel / 10.0;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    // No Correctie here, so the rounded ppm must already lie within the Minimum of
                    // 25 and the control's Maximum, or the assignment throws.
                    numZonesAlarm4.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel / 10.0;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm3.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel / 10.0;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm2.Value = (int) Result;
                    range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    num = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm1Drempel / 10.0;
                    procent = num - _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                    Result = procent * 100.0 / range;
                    Result = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM * Result / 100.0;
                    Result = Math.Round(Result, MidpointRounding.AwayFromZero);
                    numZonesAlarm1.Value = (int) Result;
                }
            }
            // Lowered only after all four alarm controls are set. An exception in any conversion
            // above skips this line and leaves the flag true.
            controleNumvalues = false;
            // The short threshold and the 100 percent calibration point are copied last, after the
            // flag is lowered.
            numZonesKort.Value = (decimal) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].KortDrempel;
            numericUpDownHonderdProcent.Value = (decimal) _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie;
        }

        /// <summary>
        /// Writes the short threshold back when its control loses focus. The cast to int drops any
        /// fractional part of the decimal.
        /// </summary>
        private void numZonesKort_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].KortDrempel = (int) numZonesKort.Value;
        }

        /// <summary>
        /// Same write-back for the open threshold, which is cast to int the same way.
        /// </summary>
        private void numZonesOpen_LostFocus(object sender, EventArgs e)
        {
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].OpenDrempel = (int) numZonesOpen.Value;
        }

        /// <summary>
        /// Converts the Alarm 4 control back into a raw threshold for the selected zone. The mode
        /// is read from cmbZonesType.SelectedIndex, not from the zone's TypeZone, so it follows
        /// whatever type the combo shows.
        /// </summary>
        private void numZonesAlarm4_LostFocus(object sender, EventArgs e)
        {
            double num;
            // Percentage mode: the raw value is NulCalibratie plus that percentage of the span.
            // Example: 50 percent with NulCalibratie 40 and HonderdCalibratie 240 gives 40 + 200 ×
            // 50 / 100 = 140.
            if (cmbZonesType.SelectedIndex == 0)
            {
                string x = _Protocol.MD748.CentraleVersie;
                range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                        _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                num = range * (double) numZonesAlarm4.Value / 100.0 +
                      _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                // The version test must match the one used when loading. Otherwise a value would
                // be stored at one scale and read back at the other.
                if (x == null || x == "" || x == " " || x == "1.00" || x == "1.01" || x == "1.02")
                {
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Newer format: the value is rounded first and then multiplied by 10, so 140.4
                    // becomes 140 and is stored as 1400, which is always a multiple of 10.
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero) * 10;
                }
                // Returns early so the ppm conversion below runs only when the type combo is not
                // at index 0.
                return;
            }
            // ppm mode: the ppm is turned into a fraction of MaxPPM and then into a raw point on
            // the span. A MaxPPM of 0 makes procent infinite or NaN, because double division does
            // not throw.
            string x2 = _Protocol.MD748.CentraleVersie;
            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
            // Example: 150 ppm with MaxPPM 300 gives procent 50. With NulCalibratie 40 and
            // HonderdCalibratie 240, num is then 140.
            procent = (double) numZonesAlarm4.Value * 100.0 / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            num = range * procent / 100.0 + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
            // Unlike the percentage branch, this one multiplies by 10 before rounding. So 140.37
            // is stored as 1404, not 1400, and the result need not be a multiple of 10.
            if (!(x2 == null || x2 == "" || x2 == " " || x2 == "1.00" || x2 == "1.01" || x2 == "1.02"))
            {
                num *= 10.0;
            }
            // AwayFromZero rounding matches the load path, so a stored value that loads as a whole
            // percent or ppm round-trips to the same raw value.
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm4Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Same conversion as the Alarm 4 handler, but it reads numZonesAlarm3 and writes
        /// Alarm3Drempel, with the same rounding order difference between the two modes.
        /// </summary>
        private void numZonesAlarm3_LostFocus(object sender, EventArgs e)
        {
            double num;
            if (cmbZonesType.SelectedIndex == 0)
            {
                string x = _Protocol.MD748.CentraleVersie;
                range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                        _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                num = range * (double) numZonesAlarm3.Value / 100.0 +
                      _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                if (x == null || x == "" || x == " " || x == "1.00" || x == "1.01" || x == "1.02")
                {
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero) * 10;
                }
                return;
            }
            string x2 = _Protocol.MD748.CentraleVersie;
            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
            procent = (double) numZonesAlarm3.Value * 100.0 / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            num = range * procent / 100.0 + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
            if (!(x2 == null || x2 == "" || x2 == " " || x2 == "1.00" || x2 == "1.01" || x2 == "1.02"))
            {
                num *= 10.0;
            }
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm3Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Same conversion again for Alarm 2. The Alarm 1 write-back is not in this code, so
        /// changes to the shared math have to be repeated in each handler.
        /// </summary>
        private void numZonesAlarm2_LostFocus(object sender, EventArgs e)
        {
            double num;
            if (cmbZonesType.SelectedIndex == 0)
            {
                string x = _Protocol.MD748.CentraleVersie;
                range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                        _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                num = range * (double) numZonesAlarm2.Value / 100.0 +
                      _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
                if (x == null || x == "" || x == " " || x == "1.00" || x == "1.01" || x == "1.02")
                {
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero) * 10;
                }
                return;
            }
            string x2 = _Protocol.MD748.CentraleVersie;
            range = _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].HonderdCalibratie - (double)
                    _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
            procent = (double) numZonesAlarm2.Value * 100.0 / _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].MaxPPM;
            num = range * procent / 100.0 + _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].NulCalibratie;
            if (!(x2 == null || x2 == "" || x2 == " " || x2 == "1.00" || x2 == "1.01" || x2 == "1.02"))
            {
                num *= 10.0;
            }
            _Protocol.MD748.Zone[cmbZonesZone.SelectedIndex].Alarm2Drempel = (int) Math.Round(num, MidpointRounding.AwayFromZero);
        }
    }
}

#pragma warning restore IDE1006
#pragma warning restore 1591
