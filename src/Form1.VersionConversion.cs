/*
 * Brings configuration data loaded in an older file layout into the current `_Protocol.MD748`
 * settings object, picking the source sub-object by an exact version string. For "1.00" it reads
 * `MD780V1_00` and gives the settings that layout does not carry fixed starting values. For "1.01"
 * and "1.02" it reads `MD780V101_102`, including most of those extra settings. The relay card list
 * is rebuilt in two passes: first the empty cards, then their fields, so the card count and order
 * follow the source. Any other version string, "103" included, leaves `_Protocol` unchanged, and
 * `_Protocol.MD748` must already exist because every branch writes into it.
 */
using Microsoft.VisualBasic.PowerPacks;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes into the form's `_Protocol.MD748` and returns nothing. Only the sub-object
        /// matching `versie` is read: "1.00" reads `convertData.MD780V1_00`, and "1.01"/"1.02" read
        /// `convertData.MD780V101_102`. The other sub-object is never touched, so it may be absent
        /// for that call. A version that matches no case raises no error and changes nothing, so
        /// the caller cannot tell it apart from a successful conversion.
        /// </summary>
        private void ConvertVorigeVersieNaarHuidige(Protocol convertData, string versie)
        {
            // Matching is by exact string, with no trimming or number parsing, so "1.0" or "1.00 "
            // fall into no case and convert nothing.
            switch (versie)
            {
                // The oldest layout: every setting it has is copied as is, and the settings it
                // lacks get defaults further down.
                case "1.00":
                    #region converteren Gegevens V1.00-naar-V1.02
                    // Unit-level settings are copied field by field under the same names. A
                    // setting added to `MD748` later must be added here and in the "1.01"/"1.02"
                    // branch, or converted files keep whatever value `_Protocol.MD748` already
                    // held.
                    _Protocol.MD748.AfvallenBijStilte = convertData.MD780V1_00.AfvallenBijStilte;
                    _Protocol.MD748.AlgAlarmStuuring = convertData.MD780V1_00.AlgAlarmStuuring;
                    _Protocol.MD748.AlgFoutStuuring = convertData.MD780V1_00.AlgFoutStuuring;
                    _Protocol.MD748.CentraleNaam = convertData.MD780V1_00.CentraleNaam;
                    _Protocol.MD748.DetectieBatterij = convertData.MD780V1_00.DetectieBatterij;
                    _Protocol.MD748.DetectieVoeding = convertData.MD780V1_00.DetectieVoeding;
                    _Protocol.MD748.EnabeldVertraging = convertData.MD780V1_00.EnabeldVertraging;
                    _Protocol.MD748.FailSafeInstelling = convertData.MD780V1_00.FailSafeInstelling;
                    _Protocol.MD748.LatchInstelling = convertData.MD780V1_00.LatchInstelling;
                    _Protocol.MD748.OnOfStuuring = convertData.MD780V1_00.OnOfStuuring;
                    _Protocol.MD748.PinCodeTechnieker = convertData.MD780V1_00.PinCodeTechnieker;
                    _Protocol.MD748.PinCodeUser = convertData.MD780V1_00.PinCodeUser;

                    //relaiskaarten
                    _Protocol.MD748.RelaisKaart = new List<Relaiskaart>();
                    // Creates one empty `Relaiskaart` per source card so that the index-based copy
                    // below has a slot at each position. Without this pass, `RelaisKaart[x]` on
                    // the fresh empty list would throw `ArgumentOutOfRangeException`. A null
                    // source list would throw `NullReferenceException` on `Count`.
                    for (int x = 0; x < convertData.MD780V1_00.RelaisKaart.Count; x++)
                    {
                        _Protocol.MD748.RelaisKaart.Add(new Relaiskaart());
                    }

                    // Copies card x into slot x, so the order is kept. For example, a source with
                    // 3 cards yields target cards 0, 1 and 2 with the same addresses and names. A
                    // source with 0 cards leaves an empty list, and any cards `MD748` held before
                    // are gone.
                    for (int x = 0; x < convertData.MD780V1_00.RelaisKaart.Count; x++)
                    {
                        // Each card's flag settings carry the same names as the unit-level ones,
                        // with a `RelaisKaart` suffix.
                        _Protocol.MD748.RelaisKaart[x].AfvallenBijStilteRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].AfvallenBijStilteRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].AlgAlarmStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].AlgAlarmStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].AlgFoutStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].AlgFoutStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].EnabeldVertragingRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].EnabeldVertragingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].FailSafeInstellingRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].FailSafeInstellingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].LatchInstellingRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].LatchInstellingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].OnOfStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].OnOfStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].RelaisKaartAdres = convertData.MD780V1_00.RelaisKaart[x].RelaisKaartAdres;
                        _Protocol.MD748.RelaisKaart[x].RelaisKaartNaam = convertData.MD780V1_00.RelaisKaart[x].RelaisKaartNaam;
                        _Protocol.MD748.RelaisKaart[x].ResetSturingRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].ResetSturingRelaisKaart;
                        // All sixteen per-relay delay times, `VertragingstijdRelais1` to
                        // `VertragingstijdRelais16`, are copied. They are listed in text order (1,
                        // 10–16, 2–9), so a missing number is easy to overlook when editing.
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais1 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais1;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais10 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais10;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais11 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais11;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais12 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais12;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais13 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais13;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais14 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais14;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais15 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais15;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais16 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais16;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais2 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais2;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais3 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais3;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais4 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais4;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais5 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais5;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais6 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais6;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais7 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais7;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais8 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais8;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais9 = convertData.MD780V1_00.RelaisKaart[x].VertragingstijdRelais9;
                        _Protocol.MD748.RelaisKaart[x].VoedingsFoutStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[x].VoedingsFoutStuuringRelaisKaart;
                        // This property name starts lowercase in both source and target types and
                        // must be written that way.
                        _Protocol.MD748.RelaisKaart[x].zoneRelaiskaart = convertData.MD780V1_00.RelaisKaart[x].zoneRelaiskaart;
                    }

                    // Remaining unit-level settings, including the seven relay delays and the two
                    // open-collector delays on the unit itself.
                    _Protocol.MD748.ResetSturing = convertData.MD780V1_00.ResetSturing;
                    _Protocol.MD748.VertragingOpenCollector1 = convertData.MD780V1_00.VertragingOpenCollector1;
                    _Protocol.MD748.VertragingOpenCollector2 = convertData.MD780V1_00.VertragingOpenCollector2;
                    _Protocol.MD748.VertragingRelais1 = convertData.MD780V1_00.VertragingRelais1;
                    _Protocol.MD748.VertragingRelais2 = convertData.MD780V1_00.VertragingRelais2;
                    _Protocol.MD748.VertragingRelais3 = convertData.MD780V1_00.VertragingRelais3;
                    _Protocol.MD748.VertragingRelais4 = convertData.MD780V1_00.VertragingRelais4;
                    _Protocol.MD748.VertragingRelais5 = convertData.MD780V1_00.VertragingRelais5;
                    _Protocol.MD748.VertragingRelais6 = convertData.MD780V1_00.VertragingRelais6;
                    _Protocol.MD748.VertragingRelais7 = convertData.MD780V1_00.VertragingRelais7;
                    _Protocol.MD748.VoedingsFoutStuuring = convertData.MD780V1_00.VoedingsFoutStuuring;
                    _Protocol.MD748.Zone = convertData.MD780V1_00.Zone;

                    // These six settings have no counterpart in the "1.00" layout, so they get
                    // fixed values: `NoodSturingVar` 255 and the five booleans false. The
                    // "1.01"/"1.02" branch reads five of them from the file instead.
                    _Protocol.MD748.NoodSturingVar = 255;
                    _Protocol.MD748.BacklightContinu = false;
                    _Protocol.MD748.ResetBedieningsNiveau1 = false;
                    _Protocol.MD748.InUitDienstBedieningsNiveau1 = false;
                    _Protocol.MD748.ZoemerVolgtFailSafe = false;
                    _Protocol.MD748.ExterneIngangFailsafe = false;
                    // Ends the "1.00" conversion so that control does not continue into the next
                    // case's assignments.
                    break;
                #endregion
                // An empty case label stacked on the next one, so "1.01" and "1.02" share one
                // conversion that reads `MD780V101_102`.
                case "1.01":
                case "1.02":
                    #region converteren Gegevens V1.01-naar-V1.02
                    // Same field-by-field copy as the "1.00" branch, but from `MD780V101_102`. The
                    // two branches differ only in the last six settings.
                    _Protocol.MD748.AfvallenBijStilte = convertData.MD780V101_102.AfvallenBijStilte;
                    _Protocol.MD748.AlgAlarmStuuring = convertData.MD780V101_102.AlgAlarmStuuring;
                    _Protocol.MD748.AlgFoutStuuring = convertData.MD780V101_102.AlgFoutStuuring;
                    _Protocol.MD748.CentraleNaam = convertData.MD780V101_102.CentraleNaam;
                    _Protocol.MD748.DetectieBatterij = convertData.MD780V101_102.DetectieBatterij;
                    _Protocol.MD748.DetectieVoeding = convertData.MD780V101_102.DetectieVoeding;
                    _Protocol.MD748.EnabeldVertraging = convertData.MD780V101_102.EnabeldVertraging;
                    _Protocol.MD748.FailSafeInstelling = convertData.MD780V101_102.FailSafeInstelling;
                    _Protocol.MD748.LatchInstelling = convertData.MD780V101_102.LatchInstelling;
                    _Protocol.MD748.OnOfStuuring = convertData.MD780V101_102.OnOfStuuring;
                    _Protocol.MD748.PinCodeTechnieker = convertData.MD780V101_102.PinCodeTechnieker;
                    _Protocol.MD748.PinCodeUser = convertData.MD780V101_102.PinCodeUser;

                    //relaiskaarten
                    _Protocol.MD748.RelaisKaart = new List<Relaiskaart>();
                    // First pass, as in the "1.00" branch: empty cards are created so the indexed
                    // copy below has a slot at each position.
                    for (int x = 0; x < convertData.MD780V101_102.RelaisKaart.Count; x++)
                    {
                        _Protocol.MD748.RelaisKaart.Add(new Relaiskaart());
                    }

                    // Second pass: copies card x into slot x, keeping the source count and order.
                    for (int x = 0; x < convertData.MD780V101_102.RelaisKaart.Count; x++)
                    {
                        _Protocol.MD748.RelaisKaart[x].AfvallenBijStilteRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].AfvallenBijStilteRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].AlgAlarmStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].AlgAlarmStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].AlgFoutStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].AlgFoutStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].EnabeldVertragingRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].EnabeldVertragingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].FailSafeInstellingRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].FailSafeInstellingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].LatchInstellingRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].LatchInstellingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].OnOfStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].OnOfStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].RelaisKaartAdres = convertData.MD780V101_102.RelaisKaart[x].RelaisKaartAdres;
                        _Protocol.MD748.RelaisKaart[x].RelaisKaartNaam = convertData.MD780V101_102.RelaisKaart[x].RelaisKaartNaam;
                        _Protocol.MD748.RelaisKaart[x].ResetSturingRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].ResetSturingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais1 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais1;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais10 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais10;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais11 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais11;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais12 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais12;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais13 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais13;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais14 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais14;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais15 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais15;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais16 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais16;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais2 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais2;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais3 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais3;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais4 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais4;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais5 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais5;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais6 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais6;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais7 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais7;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais8 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais8;
                        _Protocol.MD748.RelaisKaart[x].VertragingstijdRelais9 = convertData.MD780V101_102.RelaisKaart[x].VertragingstijdRelais9;
                        _Protocol.MD748.RelaisKaart[x].VoedingsFoutStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[x].VoedingsFoutStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[x].zoneRelaiskaart = convertData.MD780V101_102.RelaisKaart[x].zoneRelaiskaart;
                    }

                    // Unit-level relay and open-collector delays and the remaining settings,
                    // copied under identical names.
                    _Protocol.MD748.ResetSturing = convertData.MD780V101_102.ResetSturing;
                    _Protocol.MD748.VertragingOpenCollector1 = convertData.MD780V101_102.VertragingOpenCollector1;
                    _Protocol.MD748.VertragingOpenCollector2 = convertData.MD780V101_102.VertragingOpenCollector2;
                    _Protocol.MD748.VertragingRelais1 = convertData.MD780V101_102.VertragingRelais1;
                    _Protocol.MD748.VertragingRelais2 = convertData.MD780V101_102.VertragingRelais2;
                    _Protocol.MD748.VertragingRelais3 = convertData.MD780V101_102.VertragingRelais3;
                    _Protocol.MD748.VertragingRelais4 = convertData.MD780V101_102.VertragingRelais4;
                    _Protocol.MD748.VertragingRelais5 = convertData.MD780V101_102.VertragingRelais5;
                    _Protocol.MD748.VertragingRelais6 = convertData.MD780V101_102.VertragingRelais6;
                    _Protocol.MD748.VertragingRelais7 = convertData.MD780V101_102.VertragingRelais7;
                    _Protocol.MD748.VoedingsFoutStuuring = convertData.MD780V101_102.VoedingsFoutStuuring;
                    _Protocol.MD748.Zone = convertData.MD780V101_102.Zone;
                    // Unlike the "1.00" branch, these five settings come from the loaded data
                    // rather than fixed defaults.
                    _Protocol.MD748.NoodSturingVar = convertData.MD780V101_102.NoodSturingVar;
                    _Protocol.MD748.BacklightContinu = convertData.MD780V101_102.BacklightContinu;
                    _Protocol.MD748.ResetBedieningsNiveau1 = convertData.MD780V101_102.ResetBedieningsNiveau1;
                    _Protocol.MD748.InUitDienstBedieningsNiveau1 = convertData.MD780V101_102.InUitDienstBedieningsNiveau1;
                    _Protocol.MD748.ZoemerVolgtFailSafe = convertData.MD780V101_102.ZoemerVolgtFailSafe;
                    // `ExterneIngangFailsafe` is the only one of the six settings still forced
                    // rather than read, so a value stored in the loaded data does not carry over.
                    _Protocol.MD748.ExterneIngangFailsafe = false; //false versie 1.02
                    // Ends the shared "1.01"/"1.02" case.
                    break;
                    #endregion
                // An exact "103", written without a dot unlike the other labels, ends the switch
                // without writing anything, the same result as an unlisted version.
                case "103":
                    break;
            }
        }
    }
}
