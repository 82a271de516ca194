/*
 * Decides whether two Protocol configurations hold the same settings, returning false at the first
 * field that differs and true only when every compared field matches. The left side is always read
 * from x.MD748, while the right side comes from y.MD780V1_00, y.MD780V101_102 or y.MD748, chosen
 * by the version string. This lets one method check a configuration in the MD748 layout against
 * data held in either of the other two layouts. Every branch walks the same shape: eight zones,
 * then the top-level settings, then each relay card with its sixteen VertragingstijdRelais values
 * and eight zoneRelaiskaart entries. Sturing-style fields pass through MakeCharSturing or
 * MakeCharRelaiskaartSturing before comparison, and all other fields are compared directly with
 * !=.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns true when x and y match on every field the chosen branch checks, and false at
        /// the first mismatch. The versie string selects which of y's members is read; x is always
        /// read through MD748. Fields that a branch does not check may differ freely without
        /// changing the result. For example, under "1.00" two protocols differing only in
        /// BacklightContinu compare as equal. Under "1.01" or the default branch, the same two
        /// protocols compare as unequal.
        /// </summary>
        private bool Compare(Protocol x, Protocol y, string versie)
        {
            // Two null protocols count as equal, and no field is read in that case. Every other
            // path reads x.MD748 and one member of y straight away, so both arguments are expected
            // to be non-null from here on.
            if (x == null && y == null) return true;

            // The match is on the exact string, so only "1.00", "1.01" and "1.02" pick the
            // layout-specific branches. Any other text, including a null versie, a value such as
            // "1.0" or one with trailing spaces, falls through to the default branch. The default
            // branch reads y.MD748 instead.
            switch (versie)
            {
                // Version "1.00" reads y through MD780V1_00. This branch checks the smallest set
                // of top-level fields: NoodSturingVar, BacklightContinu, ResetBedieningsNiveau1,
                // InUitDienstBedieningsNiveau1, ZoemerVolgtFailSafe, ExterneIngangFailsafe and
                // FileVersion are not compared here.
                case "1.00":
                    // The zone count is fixed at eight rather than taken from a collection length.
                    // Both x.MD748.Zone and y.MD780V1_00.Zone must therefore allow indexes 0
                    // through 7.
                    for (int u = 0; u < 8; u++)
                    {
                        // Each Stuuring field is compared only after conversion by
                        // MakeCharSturing. Two values count as equal when their converted forms
                        // are equal under !=, whatever their raw representations are.
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm1Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[u].Alarm1Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm2Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[u].Alarm2Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm3Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[u].Alarm3Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm4Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[u].Alarm4Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].FoutStuuring) != MakeCharSturing(y.MD780V1_00.Zone[u].FoutStuuring)) return false;
                        // From here the zone's Actief flag, the Drempel values, Naam and TypeZone
                        // are compared directly, with no conversion step.
                        if (x.MD748.Zone[u].Actief != y.MD780V1_00.Zone[u].Actief) return false;
                        if (x.MD748.Zone[u].Alarm1Drempel != y.MD780V1_00.Zone[u].Alarm1Drempel) return false;
                        if (x.MD748.Zone[u].Alarm2Drempel != y.MD780V1_00.Zone[u].Alarm2Drempel) return false;
                        if (x.MD748.Zone[u].Alarm3Drempel != y.MD780V1_00.Zone[u].Alarm3Drempel) return false;
                        if (x.MD748.Zone[u].Alarm4Drempel != y.MD780V1_00.Zone[u].Alarm4Drempel) return false;
                        if (x.MD748.Zone[u].HonderdDrempel != y.MD780V1_00.Zone[u].HonderdDrempel) return false;
                        if (x.MD748.Zone[u].KortDrempel != y.MD780V1_00.Zone[u].KortDrempel) return false;
                        if (x.MD748.Zone[u].Naam != y.MD780V1_00.Zone[u].Naam) return false;
                        if (x.MD748.Zone[u].NulDrempel != y.MD780V1_00.Zone[u].NulDrempel) return false;
                        if (x.MD748.Zone[u].OpenDrempel != y.MD780V1_00.Zone[u].OpenDrempel) return false;
                        // TypeZone is the last zone field checked. A zone passes only if all
                        // sixteen of its fields matched, and then the loop moves on to the next of
                        // the eight zones.
                        if (x.MD748.Zone[u].TypeZone != y.MD780V1_00.Zone[u].TypeZone) return false;
                        
                    }
                    // The top-level Sturing-style settings go through the same MakeCharSturing
                    // conversion as the zone fields. The plain values among them, such as
                    // CentraleNaam, the PinCode fields, Taal and the Vertraging delays, are
                    // compared directly.
                    if (MakeCharSturing(x.MD748.AfvallenBijStilte) != MakeCharSturing(y.MD780V1_00.AfvallenBijStilte)) return false;
                    if (MakeCharSturing(x.MD748.AlgAlarmStuuring) != MakeCharSturing(y.MD780V1_00.AlgAlarmStuuring)) return false;
                    if (MakeCharSturing(x.MD748.AlgFoutStuuring) != MakeCharSturing(y.MD780V1_00.AlgFoutStuuring)) return false;
                    if (x.MD748.CentraleNaam != y.MD780V1_00.CentraleNaam) return false;
                    if (x.MD748.DetectieBatterij != y.MD780V1_00.DetectieBatterij) return false;
                    if (x.MD748.DetectieVoeding != y.MD780V1_00.DetectieVoeding) return false;
                    if (MakeCharSturing(x.MD748.EnabeldVertraging) != MakeCharSturing(y.MD780V1_00.EnabeldVertraging)) return false;
                    if (MakeCharSturing(x.MD748.FailSafeInstelling) != MakeCharSturing(y.MD780V1_00.FailSafeInstelling)) return false;
                    if (MakeCharSturing(x.MD748.LatchInstelling) != MakeCharSturing(y.MD780V1_00.LatchInstelling)) return false;
                    if (MakeCharSturing(x.MD748.OnOfStuuring) != MakeCharSturing(y.MD780V1_00.OnOfStuuring)) return false;
                    // Both PinCode fields are part of the comparison. Two protocols that differ
                    // only in PinCodeTechnieker or PinCodeUser are therefore reported as
                    // different.
                    if (x.MD748.PinCodeTechnieker != y.MD780V1_00.PinCodeTechnieker) return false;
                    if (x.MD748.PinCodeUser != y.MD780V1_00.PinCodeUser) return false;
                    if (x.MD748.Taal != y.MD780V1_00.Taal) return false;
                    // The two open-collector delays and the seven VertragingRelais delays follow.
                    // Each must match exactly.
                    if (x.MD748.VertragingOpenCollector1 != y.MD780V1_00.VertragingOpenCollector1) return false;
                    if (x.MD748.VertragingOpenCollector2 != y.MD780V1_00.VertragingOpenCollector2) return false;
                    if (x.MD748.VertragingRelais1 != y.MD780V1_00.VertragingRelais1) return false;
                    if (x.MD748.VertragingRelais2 != y.MD780V1_00.VertragingRelais2) return false;
                    if (x.MD748.VertragingRelais3 != y.MD780V1_00.VertragingRelais3) return false;
                    if (x.MD748.VertragingRelais4 != y.MD780V1_00.VertragingRelais4) return false;
                    if (x.MD748.VertragingRelais5 != y.MD780V1_00.VertragingRelais5) return false;
                    if (x.MD748.VertragingRelais6 != y.MD780V1_00.VertragingRelais6) return false;
                    if (x.MD748.VertragingRelais7 != y.MD780V1_00.VertragingRelais7) return false;
                    // VoedingsFoutStuuring is the last top-level field checked in this branch
                    // before the relay cards.
                    if (MakeCharSturing(x.MD748.VoedingsFoutStuuring) != MakeCharSturing(y.MD780V1_00.VoedingsFoutStuuring)) return false;
                    // The counts are checked first so that the following loop, which indexes y's
                    // list with x's count, never reads past the end of y's list. For example, if x
                    // has 2 cards and y has 3, the method returns false here without comparing any
                    // card.
                    if (x.MD748.RelaisKaart.Count != y.MD780V1_00.RelaisKaart.Count) return false;
                    // Cards are matched by position, so the same cards stored in a different order
                    // compare as unequal.
                    for (int u = 0; u < x.MD748.RelaisKaart.Count; u++)
                    {
                        // The card-level Sturing fields use MakeCharRelaiskaartSturing, the card
                        // counterpart of MakeCharSturing, before they are compared.
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AfvallenBijStilteRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].AfvallenBijStilteRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AlgAlarmStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].AlgAlarmStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AlgFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].AlgFoutStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].EnabeldVertragingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].EnabeldVertragingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].FailSafeInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].FailSafeInstellingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].LatchInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].LatchInstellingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].OnOfStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].OnOfStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].VoedingsFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].VoedingsFoutStuuringRelaisKaart)) return false;
                        // RelaisKaartAdres and RelaisKaartNaam are compared directly. Card order
                        // in the list is only accepted if each positional pair also agrees on
                        // these values.
                        if (x.MD748.RelaisKaart[u].RelaisKaartAdres != y.MD780V1_00.RelaisKaart[u].RelaisKaartAdres) return false;
                        if (x.MD748.RelaisKaart[u].RelaisKaartNaam != y.MD780V1_00.RelaisKaart[u].RelaisKaartNaam) return false;
                        // Each card carries sixteen per-relay delays, VertragingstijdRelais1
                        // through 16, and all of them must match. The top level, by comparison,
                        // has seven VertragingRelais fields.
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais1 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais1) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais2 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais2) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais3 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais3) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais4 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais4) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais5 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais5) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais6 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais6) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais7 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais7) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais8 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais8) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais9 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais9) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais10 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais10) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais11 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais11) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais12 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais12) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais13 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais13) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais14 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais14) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais15 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais15) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais16 != y.MD780V1_00.RelaisKaart[u].VertragingstijdRelais16) return false;


                        // Each card holds eight per-zone control entries, mirroring the eight
                        // zones above. Both zoneRelaiskaart collections must allow indexes 0
                        // through 7.
                        for (int v = 0; v < 8; v++)
                        {
                            // Only the five Stuuring entries of each card zone are compared, all
                            // through MakeCharRelaiskaartSturing.
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm1StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].zoneRelaiskaart[v].Alarm1StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm2StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].zoneRelaiskaart[v].Alarm2StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm3StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].zoneRelaiskaart[v].Alarm3StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm4StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].zoneRelaiskaart[v].Alarm4StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].FoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[u].zoneRelaiskaart[v].FoutStuuringRelaisKaart)) return false;
                        }
                    }
                    // This point is reached only when every zone, every top-level field and every
                    // card passed.
                    return true;
                // Versions "1.01" and "1.02" share one branch and read y through MD780V101_102.
                // The comparison is the same as "1.00" plus NoodSturingVar, BacklightContinu,
                // ResetBedieningsNiveau1, InUitDienstBedieningsNiveau1 and ZoemerVolgtFailSafe.
                // ExterneIngangFailsafe and FileVersion are still not compared.
                case "1.01":
                case "1.02":


                    // The same fixed eight-zone walk as the "1.00" branch, here against
                    // y.MD780V101_102.Zone.
                    for (int u = 0; u < 8; u++)
                    {
                        // The zone Stuuring fields are converted with MakeCharSturing on both
                        // sides before the inequality test.
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm1Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[u].Alarm1Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm2Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[u].Alarm2Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm3Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[u].Alarm3Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm4Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[u].Alarm4Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].FoutStuuring) != MakeCharSturing(y.MD780V101_102.Zone[u].FoutStuuring)) return false;
                        // Plain zone fields are compared directly, in the same order as the other
                        // branches.
                        if (x.MD748.Zone[u].Actief != y.MD780V101_102.Zone[u].Actief) return false;
                        if (x.MD748.Zone[u].Alarm1Drempel != y.MD780V101_102.Zone[u].Alarm1Drempel) return false;
                        if (x.MD748.Zone[u].Alarm2Drempel != y.MD780V101_102.Zone[u].Alarm2Drempel) return false;
                        if (x.MD748.Zone[u].Alarm3Drempel != y.MD780V101_102.Zone[u].Alarm3Drempel) return false;
                        if (x.MD748.Zone[u].Alarm4Drempel != y.MD780V101_102.Zone[u].Alarm4Drempel) return false;
                        if (x.MD748.Zone[u].HonderdDrempel != y.MD780V101_102.Zone[u].HonderdDrempel) return false;
                        if (x.MD748.Zone[u].KortDrempel != y.MD780V101_102.Zone[u].KortDrempel) return false;
                        if (x.MD748.Zone[u].Naam != y.MD780V101_102.Zone[u].Naam) return false;
                        if (x.MD748.Zone[u].NulDrempel != y.MD780V101_102.Zone[u].NulDrempel) return false;
                        if (x.MD748.Zone[u].OpenDrempel != y.MD780V101_102.Zone[u].OpenDrempel) return false;
                        if (x.MD748.Zone[u].TypeZone != y.MD780V101_102.Zone[u].TypeZone) return false;
                    }
                    // Top-level comparison starts with the converted Sturing fields and then the
                    // same plain fields as "1.00".
                    if (MakeCharSturing(x.MD748.AfvallenBijStilte) != MakeCharSturing(y.MD780V101_102.AfvallenBijStilte)) return false;
                    if (MakeCharSturing(x.MD748.AlgAlarmStuuring) != MakeCharSturing(y.MD780V101_102.AlgAlarmStuuring)) return false;
                    if (MakeCharSturing(x.MD748.AlgFoutStuuring) != MakeCharSturing(y.MD780V101_102.AlgFoutStuuring)) return false;
                    if (x.MD748.CentraleNaam != y.MD780V101_102.CentraleNaam) return false;
                    if (x.MD748.DetectieBatterij != y.MD780V101_102.DetectieBatterij) return false;
                    if (x.MD748.DetectieVoeding != y.MD780V101_102.DetectieVoeding) return false;
                    // These five settings are compared here and in the default branch but not in
                    // the "1.00" branch. They are compared directly, without a conversion call.
                    if (x.MD748.NoodSturingVar != y.MD780V101_102.NoodSturingVar) return false;
                    if (x.MD748.BacklightContinu != y.MD780V101_102.BacklightContinu) return false;
                    if (x.MD748.ResetBedieningsNiveau1 != y.MD780V101_102.ResetBedieningsNiveau1) return false;
                    if (x.MD748.InUitDienstBedieningsNiveau1 != y.MD780V101_102.InUitDienstBedieningsNiveau1) return false;
                    if (x.MD748.ZoemerVolgtFailSafe != y.MD780V101_102.ZoemerVolgtFailSafe) return false;
                    // The remaining top-level fields repeat the "1.00" list in the same order.
                    if (MakeCharSturing(x.MD748.EnabeldVertraging) != MakeCharSturing(y.MD780V101_102.EnabeldVertraging)) return false;
                    if (MakeCharSturing(x.MD748.FailSafeInstelling) != MakeCharSturing(y.MD780V101_102.FailSafeInstelling)) return false;
                    if (MakeCharSturing(x.MD748.LatchInstelling) != MakeCharSturing(y.MD780V101_102.LatchInstelling)) return false;
                    if (MakeCharSturing(x.MD748.OnOfStuuring) != MakeCharSturing(y.MD780V101_102.OnOfStuuring)) return false;
                    if (x.MD748.PinCodeTechnieker != y.MD780V101_102.PinCodeTechnieker) return false;
                    if (x.MD748.PinCodeUser != y.MD780V101_102.PinCodeUser) return false;
                    if (x.MD748.Taal != y.MD780V101_102.Taal) return false;
                    if (x.MD748.VertragingOpenCollector1 != y.MD780V101_102.VertragingOpenCollector1) return false;
                    if (x.MD748.VertragingOpenCollector2 != y.MD780V101_102.VertragingOpenCollector2) return false;
                    if (x.MD748.VertragingRelais1 != y.MD780V101_102.VertragingRelais1) return false;
                    if (x.MD748.VertragingRelais2 != y.MD780V101_102.VertragingRelais2) return false;
                    if (x.MD748.VertragingRelais3 != y.MD780V101_102.VertragingRelais3) return false;
                    if (x.MD748.VertragingRelais4 != y.MD780V101_102.VertragingRelais4) return false;
                    if (x.MD748.VertragingRelais5 != y.MD780V101_102.VertragingRelais5) return false;
                    if (x.MD748.VertragingRelais6 != y.MD780V101_102.VertragingRelais6) return false;
                    if (x.MD748.VertragingRelais7 != y.MD780V101_102.VertragingRelais7) return false;
                    if (MakeCharSturing(x.MD748.VoedingsFoutStuuring) != MakeCharSturing(y.MD780V101_102.VoedingsFoutStuuring)) return false;
                    // The count check guards the positional loop below, just as in the "1.00"
                    // branch. Unequal card counts return false before any card is read.
                    if (x.MD748.RelaisKaart.Count != y.MD780V101_102.RelaisKaart.Count) return false;
                    // Cards are walked by index over x's count, which equals y's count at this
                    // point.
                    for (int u = 0; u < x.MD748.RelaisKaart.Count; u++)
                    {
                        // The card-level Sturing fields are converted with
                        // MakeCharRelaiskaartSturing on both sides.
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AfvallenBijStilteRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].AfvallenBijStilteRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AlgAlarmStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].AlgAlarmStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AlgFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].AlgFoutStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].EnabeldVertragingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].EnabeldVertragingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].FailSafeInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].FailSafeInstellingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].LatchInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].LatchInstellingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].OnOfStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].OnOfStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].VoedingsFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].VoedingsFoutStuuringRelaisKaart)) return false;
                        // Address and name of each card are compared directly.
                        if (x.MD748.RelaisKaart[u].RelaisKaartAdres != y.MD780V101_102.RelaisKaart[u].RelaisKaartAdres) return false;
                        if (x.MD748.RelaisKaart[u].RelaisKaartNaam != y.MD780V101_102.RelaisKaart[u].RelaisKaartNaam) return false;
                        // All sixteen per-relay delays of the card must match.
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais1 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais1) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais2 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais2) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais3 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais3) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais4 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais4) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais5 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais5) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais6 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais6) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais7 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais7) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais8 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais8) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais9 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais9) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais10 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais10) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais11 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais11) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais12 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais12) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais13 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais13) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais14 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais14) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais15 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais15) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais16 != y.MD780V101_102.RelaisKaart[u].VertragingstijdRelais16) return false;

                        // There are eight per-zone entries per card, and only their five Stuuring
                        // fields are compared.
                        for (int v = 0; v < 8; v++)
                        {
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm1StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].zoneRelaiskaart[v].Alarm1StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm2StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].zoneRelaiskaart[v].Alarm2StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm3StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].zoneRelaiskaart[v].Alarm3StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm4StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].zoneRelaiskaart[v].Alarm4StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].FoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[u].zoneRelaiskaart[v].FoutStuuringRelaisKaart)) return false;
                        }
                    }
                    // Every check in this branch passed.
                    return true;
                // Any versie not matched above, including null, compares x.MD748 with y.MD748, so
                // both sides are read in the same layout.
                default:
                    // The zone walk is the same as in the other branches, with both sides read
                    // through MD748.
                    for (int u = 0; u < 8; u++)
                    {
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm1Stuuring) != MakeCharSturing(y.MD748.Zone[u].Alarm1Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm2Stuuring) != MakeCharSturing(y.MD748.Zone[u].Alarm2Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm3Stuuring) != MakeCharSturing(y.MD748.Zone[u].Alarm3Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].Alarm4Stuuring) != MakeCharSturing(y.MD748.Zone[u].Alarm4Stuuring)) return false;
                        if (MakeCharSturing(x.MD748.Zone[u].FoutStuuring) != MakeCharSturing(y.MD748.Zone[u].FoutStuuring)) return false;
                        if (x.MD748.Zone[u].Actief != y.MD748.Zone[u].Actief) return false;
                        if (x.MD748.Zone[u].Alarm1Drempel != y.MD748.Zone[u].Alarm1Drempel) return false;
                        if (x.MD748.Zone[u].Alarm2Drempel != y.MD748.Zone[u].Alarm2Drempel) return false;
                        if (x.MD748.Zone[u].Alarm3Drempel != y.MD748.Zone[u].Alarm3Drempel) return false;
                        if (x.MD748.Zone[u].Alarm4Drempel != y.MD748.Zone[u].Alarm4Drempel) return false;
                        if (x.MD748.Zone[u].HonderdDrempel != y.MD748.Zone[u].HonderdDrempel) return false;
                        if (x.MD748.Zone[u].KortDrempel != y.MD748.Zone[u].KortDrempel) return false;
                        if (x.MD748.Zone[u].Naam != y.MD748.Zone[u].Naam) return false;
                        if (x.MD748.Zone[u].NulDrempel != y.MD748.Zone[u].NulDrempel) return false;
                        if (x.MD748.Zone[u].OpenDrempel != y.MD748.Zone[u].OpenDrempel) return false;
                        if (x.MD748.Zone[u].TypeZone != y.MD748.Zone[u].TypeZone) return false;
                    }
                    // The top-level Sturing fields are converted with MakeCharSturing before
                    // comparison.
                    if (MakeCharSturing(x.MD748.AfvallenBijStilte) != MakeCharSturing(y.MD748.AfvallenBijStilte)) return false;
                    if (MakeCharSturing(x.MD748.AlgAlarmStuuring) != MakeCharSturing(y.MD748.AlgAlarmStuuring)) return false;
                    if (MakeCharSturing(x.MD748.AlgFoutStuuring) != MakeCharSturing(y.MD748.AlgFoutStuuring)) return false;
                    if (x.MD748.CentraleNaam != y.MD748.CentraleNaam) return false;
                    if (x.MD748.DetectieBatterij != y.MD748.DetectieBatterij) return false;
                    if (x.MD748.DetectieVoeding != y.MD748.DetectieVoeding) return false;
                    // The five settings shared with the "1.01"/"1.02" branch are compared
                    // directly.
                    if (x.MD748.NoodSturingVar != y.MD748.NoodSturingVar) return false;
                    if (x.MD748.BacklightContinu != y.MD748.BacklightContinu) return false;
                    if (x.MD748.ResetBedieningsNiveau1 != y.MD748.ResetBedieningsNiveau1) return false;
                    if (x.MD748.InUitDienstBedieningsNiveau1 != y.MD748.InUitDienstBedieningsNiveau1) return false;
                    if (x.MD748.ZoemerVolgtFailSafe != y.MD748.ZoemerVolgtFailSafe) return false;
                    // ExterneIngangFailsafe and FileVersion are compared only in this branch. Two
                    // MD748 protocols with different FileVersion values are therefore reported as
                    // different even when every setting matches.
                    if (x.MD748.ExterneIngangFailsafe != y.MD748.ExterneIngangFailsafe) return false;
                    if (x.MD748.FileVersion != y.MD748.FileVersion) return false;
                    // The remaining top-level fields follow the same order as the other branches.
                    if (MakeCharSturing(x.MD748.EnabeldVertraging) != MakeCharSturing(y.MD748.EnabeldVertraging)) return false;
                    if (MakeCharSturing(x.MD748.FailSafeInstelling) != MakeCharSturing(y.MD748.FailSafeInstelling)) return false;
                    if (MakeCharSturing(x.MD748.LatchInstelling) != MakeCharSturing(y.MD748.LatchInstelling)) return false;
                    if (MakeCharSturing(x.MD748.OnOfStuuring) != MakeCharSturing(y.MD748.OnOfStuuring)) return false;
                    if (x.MD748.PinCodeTechnieker != y.MD748.PinCodeTechnieker) return false;
                    if (x.MD748.PinCodeUser != y.MD748.PinCodeUser) return false;
                    if (x.MD748.Taal != y.MD748.Taal) return false;
                    if (x.MD748.VertragingOpenCollector1 != y.MD748.VertragingOpenCollector1) return false;
                    if (x.MD748.VertragingOpenCollector2 != y.MD748.VertragingOpenCollector2) return false;
                    if (x.MD748.VertragingRelais1 != y.MD748.VertragingRelais1) return false;
                    if (x.MD748.VertragingRelais2 != y.MD748.VertragingRelais2) return false;
                    if (x.MD748.VertragingRelais3 != y.MD748.VertragingRelais3) return false;
                    if (x.MD748.VertragingRelais4 != y.MD748.VertragingRelais4) return false;
                    if (x.MD748.VertragingRelais5 != y.MD748.VertragingRelais5) return false;
                    if (x.MD748.VertragingRelais6 != y.MD748.VertragingRelais6) return false;
                    if (x.MD748.VertragingRelais7 != y.MD748.VertragingRelais7) return false;
                    if (MakeCharSturing(x.MD748.VoedingsFoutStuuring) != MakeCharSturing(y.MD748.VoedingsFoutStuuring)) return false;
                    // Unequal card counts return false before the loop, which keeps the y index
                    // below in range.
                    if (x.MD748.RelaisKaart.Count != y.MD748.RelaisKaart.Count) return false;
                    // Cards are compared by position over x's count, which equals y's count here.
                    for (int u = 0; u < x.MD748.RelaisKaart.Count; u++)
                    {
                        // The card-level Sturing fields are converted with
                        // MakeCharRelaiskaartSturing before comparison.
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AfvallenBijStilteRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].AfvallenBijStilteRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AlgAlarmStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].AlgAlarmStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].AlgFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].AlgFoutStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].EnabeldVertragingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].EnabeldVertragingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].FailSafeInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].FailSafeInstellingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].LatchInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].LatchInstellingRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].OnOfStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].OnOfStuuringRelaisKaart)) return false;
                        if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].VoedingsFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].VoedingsFoutStuuringRelaisKaart)) return false;
                        // Address, name and the sixteen per-relay delays are compared directly.
                        if (x.MD748.RelaisKaart[u].RelaisKaartAdres != y.MD748.RelaisKaart[u].RelaisKaartAdres) return false;
                        if (x.MD748.RelaisKaart[u].RelaisKaartNaam != y.MD748.RelaisKaart[u].RelaisKaartNaam) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais1 != y.MD748.RelaisKaart[u].VertragingstijdRelais1) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais2 != y.MD748.RelaisKaart[u].VertragingstijdRelais2) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais3 != y.MD748.RelaisKaart[u].VertragingstijdRelais3) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais4 != y.MD748.RelaisKaart[u].VertragingstijdRelais4) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais5 != y.MD748.RelaisKaart[u].VertragingstijdRelais5) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais6 != y.MD748.RelaisKaart[u].VertragingstijdRelais6) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais7 != y.MD748.RelaisKaart[u].VertragingstijdRelais7) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais8 != y.MD748.RelaisKaart[u].VertragingstijdRelais8) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais9 != y.MD748.RelaisKaart[u].VertragingstijdRelais9) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais10 != y.MD748.RelaisKaart[u].VertragingstijdRelais10) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais11 != y.MD748.RelaisKaart[u].VertragingstijdRelais11) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais12 != y.MD748.RelaisKaart[u].VertragingstijdRelais12) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais13 != y.MD748.RelaisKaart[u].VertragingstijdRelais13) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais14 != y.MD748.RelaisKaart[u].VertragingstijdRelais14) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais15 != y.MD748.RelaisKaart[u].VertragingstijdRelais15) return false;
                        if (x.MD748.RelaisKaart[u].VertragingstijdRelais16 != y.MD748.RelaisKaart[u].VertragingstijdRelais16) return false;

                        // The eight per-zone entries of each card are compared on their five
                        // Stuuring fields.
                        for (int v = 0; v < 8; v++)
                        {
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm1StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm1StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm2StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm2StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm3StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm3StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm4StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].zoneRelaiskaart[v].Alarm4StuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[u].zoneRelaiskaart[v].FoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[u].zoneRelaiskaart[v].FoutStuuringRelaisKaart)) return false;
                        }
                    }

                    // Unlike the other two branches, this one leaves the switch with break instead
                    // of returning. Control reaches the final return with the same true result.
                    break;
            }

            // Only the default branch arrives here. The two version branches return from inside
            // the switch, and any mismatch has already returned false.
            return true;
        }
    }
}
