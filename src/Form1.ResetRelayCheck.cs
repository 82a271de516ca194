/*
 * Decides whether any output that has its reset flag set is also flagged for another control
 * group, returning true at the first such overlap and false only when none exists. It reads only
 * the flags in _Protocol.MD748 and assigns none of them, so it can be called repeatedly. The main
 * unit is walked first: relays 1 to 7 and the two open-collector outputs. Then each RelaisKaart
 * entry is walked, relays 1 to 16. For each output whose reset flag is set, it tests five
 * unit-wide groups and then five groups in each of eight zones; an output without the reset flag
 * is skipped.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Net.Mail;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns true as soon as one output has its reset flag and at least one other control
        /// flag set together. Each output is only weighed against the same-numbered member of the
        /// other groups: ResetSturing.Relais3 is compared with AlgAlarmStuuring.Relais3 and the
        /// other Relais3 members, never with Relais2 or a card relay. Outputs are not compared with
        /// each other, so two non-reset outputs sharing a function never affect the result.
        /// </summary>
        public bool CheckResetRelais()
        {
            // One loop counter shared by every zone loop in the method, for the main unit and for
            // the cards. It is not scoped per block, so each loop must set it back to zero before
            // it starts.
            int i = 0;

            // metingen reset
            if (_Protocol.MD748.ResetSturing.Relais1)
            {
                // Five unit-wide groups are tested for relay 1. The || chain short-circuits, so
                // reading stops at the first set flag. The order of the terms only changes how
                // many flags are read, never the bool that comes back.
                if ((_Protocol.MD748.AfvallenBijStilte.Relais1) ||
                    (_Protocol.MD748.AlgAlarmStuuring.Relais1) ||
                    (_Protocol.MD748.AlgFoutStuuring.Relais1) ||
                    (_Protocol.MD748.OnOfStuuring.Relais1) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.Relais1))
                    return true;

	            // Here i is already 0, but the same reset is needed in every later block, where i
	            // still holds 8 from the previous loop. Without it those loops would not run, and
	            // zone overlaps would be missed.
	            i = 0;
	            // Zone is indexed 0 to 7, so it must hold at least eight entries; indexing past
	            // its end throws instead of returning a result. Zones after the eighth, if any
	            // exist, are never read.
	            while (i < 8)
	            {
	                // Each zone adds four alarm groups and one fault group. One reset-marked
	                // output is therefore weighed against 5 + 8 × 5 = 45 flags. Example: with
	                // ResetSturing.Relais1 and Zone[3].Alarm2Stuuring.Relais1 set and nothing
	                // else, the unit-wide test fails, zones 0 to 2 pass, and zone 3 returns true.
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.Relais1) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.Relais1) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.Relais1) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.Relais1) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.Relais1))
	                    return true;

	                // Reaching this line means zone i showed no overlap, since a hit returns from
	                // inside the loop. Incrementing here is what ends the loop once i reaches 8.
	                i += 1;
	            }
            }

            // Relay 2 repeats the relay 1 pattern with the Relais2 member of every group. The
            // block runs only when relay 2's reset flag is set, so a relay used for alarms but not
            // for reset never makes the result true.
            if (_Protocol.MD748.ResetSturing.Relais2)
            {
                // The same five unit-wide groups, read through their Relais2 members. Any one set
                // flag ends the method with true, and nothing further is checked.
                if ((_Protocol.MD748.AfvallenBijStilte.Relais2) ||
                    (_Protocol.MD748.AlgAlarmStuuring.Relais2) ||
                    (_Protocol.MD748.AlgFoutStuuring.Relais2) ||
                    (_Protocol.MD748.OnOfStuuring.Relais2) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.Relais2))
                    return true;

	            // If the relay 1 loop ran to its end, i is 8 at this point. This reset is what
	            // lets relay 2's zones be scanned at all.
	            i = 0;
	            while (i < 8)
	            {
	                // The same per-zone comparison as for relay 1, using the Relais2 members of
	                // the four alarm groups and the fault group. The first zone with one of these
	                // set returns true.
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.Relais2) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.Relais2) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.Relais2) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.Relais2) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.Relais2))
	                    return true;

	                i += 1;
	            }
            }

            // Relay 3 block. Like every later block, it is reached only if no earlier output
            // returned true. The fixed order therefore decides where the first overlap is found,
            // but not whether true or false comes back.
            if (_Protocol.MD748.ResetSturing.Relais3)
            {
                // The unit-wide test for relay 3; it mirrors the relay 1 and relay 2 tests, member
                // for member.
                if ((_Protocol.MD748.AfvallenBijStilte.Relais3) ||
                    (_Protocol.MD748.AlgAlarmStuuring.Relais3) ||
                    (_Protocol.MD748.AlgFoutStuuring.Relais3) ||
                    (_Protocol.MD748.OnOfStuuring.Relais3) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.Relais3))
                    return true;

	            // i is reset again here, for the same reason as in the relay 2 block.
	            i = 0;
	            while (i < 8)
	            {
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.Relais3) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.Relais3) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.Relais3) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.Relais3) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.Relais3))
	                    return true;

	                i += 1;
	            }
            }

            // Relay 4 uses the same gate on ResetSturing, then the same two stages: first the
            // unit-wide groups, then the eight zones.
            if (_Protocol.MD748.ResetSturing.Relais4)
            {
                if ((_Protocol.MD748.AfvallenBijStilte.Relais4) ||
                    (_Protocol.MD748.AlgAlarmStuuring.Relais4) ||
                    (_Protocol.MD748.AlgFoutStuuring.Relais4) ||
                    (_Protocol.MD748.OnOfStuuring.Relais4) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.Relais4))
                    return true;

	            i = 0;
	            while (i < 8)
	            {
	                // A zone hit for relay 4 returns true. The loop otherwise leaves i at 8 for
	                // the next block to reset.
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.Relais4) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.Relais4) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.Relais4) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.Relais4) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.Relais4))
	                    return true;

	                i += 1;
	            }
            }

            // Relay 5 follows the identical gate-then-scan shape, reading the Relais5 members
            // only.
            if (_Protocol.MD748.ResetSturing.Relais5)
            {
                if ((_Protocol.MD748.AfvallenBijStilte.Relais5) ||
                    (_Protocol.MD748.AlgAlarmStuuring.Relais5) ||
                    (_Protocol.MD748.AlgFoutStuuring.Relais5) ||
                    (_Protocol.MD748.OnOfStuuring.Relais5) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.Relais5))
                    return true;

	            // Zero i before the relay 5 zone scan; the relay 4 loop may have left it at 8.
	            i = 0;
	            while (i < 8)
	            {
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.Relais5) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.Relais5) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.Relais5) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.Relais5) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.Relais5))
	                    return true;

	                i += 1;
	            }
            }

            // Relay 6 follows the identical shape, reading the Relais6 members only.
            if (_Protocol.MD748.ResetSturing.Relais6)
            {
                if ((_Protocol.MD748.AfvallenBijStilte.Relais6) ||
                    (_Protocol.MD748.AlgAlarmStuuring.Relais6) ||
                    (_Protocol.MD748.AlgFoutStuuring.Relais6) ||
                    (_Protocol.MD748.OnOfStuuring.Relais6) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.Relais6))
                    return true;

	            i = 0;
	            while (i < 8)
	            {
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.Relais6) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.Relais6) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.Relais6) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.Relais6) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.Relais6))
	                    return true;

	                i += 1;
	            }
            }

            // Relay 7 is the last main-unit relay checked. The main unit has no Relais8 block
            // here, whereas each card below is checked up to Relais16.
            if (_Protocol.MD748.ResetSturing.Relais7)
            {
                if ((_Protocol.MD748.AfvallenBijStilte.Relais7) ||
                    (_Protocol.MD748.AlgAlarmStuuring.Relais7) ||
                    (_Protocol.MD748.AlgFoutStuuring.Relais7) ||
                    (_Protocol.MD748.OnOfStuuring.Relais7) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.Relais7))
                    return true;

	            // Zero i before the relay 7 zone scan; any earlier zone loop that completed left
	            // it at 8.
	            i = 0;
	            while (i < 8)
	            {
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.Relais7) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.Relais7) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.Relais7) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.Relais7) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.Relais7))
	                    return true;

	                i += 1;
	            }
            }

            // The open-collector outputs are treated like the relays. Their reset flag gates the
            // block, and the same 45 flags are read through the OpenCollector1 member of each
            // group.
            if (_Protocol.MD748.ResetSturing.OpenCollector1)
            {
                if ((_Protocol.MD748.AfvallenBijStilte.OpenCollector1) ||
                    (_Protocol.MD748.AlgAlarmStuuring.OpenCollector1) ||
                    (_Protocol.MD748.AlgFoutStuuring.OpenCollector1) ||
                    (_Protocol.MD748.OnOfStuuring.OpenCollector1) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.OpenCollector1))
                    return true;

	            // The reset of i is needed here just as in the relay blocks; the relay 7 loop may
	            // have left it at 8.
	            i = 0;
	            while (i < 8)
	            {
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.OpenCollector1) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.OpenCollector1) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.OpenCollector1) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.OpenCollector1) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.OpenCollector1))
	                    return true;

	                i += 1;
	            }
            }

            // OpenCollector2 is the last main-unit output. If it also passes, the main unit has no
            // reset overlap and only the relay cards remain to decide the result.
            if (_Protocol.MD748.ResetSturing.OpenCollector2)
            {
                if ((_Protocol.MD748.AfvallenBijStilte.OpenCollector2) ||
                    (_Protocol.MD748.AlgAlarmStuuring.OpenCollector2) ||
                    (_Protocol.MD748.AlgFoutStuuring.OpenCollector2) ||
                    (_Protocol.MD748.OnOfStuuring.OpenCollector2) ||
                    (_Protocol.MD748.VoedingsFoutStuuring.OpenCollector2))
                    return true;

	            i = 0;
	            while (i < 8)
	            {
	                // Zone scan for OpenCollector2, which uses the same five per-zone groups as
	                // the relays.
	                if ((_Protocol.MD748.Zone[i].Alarm1Stuuring.OpenCollector2) ||
	                    (_Protocol.MD748.Zone[i].Alarm2Stuuring.OpenCollector2) ||
	                    (_Protocol.MD748.Zone[i].Alarm3Stuuring.OpenCollector2) ||
	                    (_Protocol.MD748.Zone[i].Alarm4Stuuring.OpenCollector2) ||
	                    (_Protocol.MD748.Zone[i].FoutStuuring.OpenCollector2))
	                    return true;

	                i += 1;
	            }
            }

            // Relay cards are checked in list order, and Count is read on every pass. With an
            // empty RelaisKaart the body never runs, and the result rests on the main unit alone.
            // Each card j is checked completely, relays 1 to 16, before card j + 1, and an overlap
            // on any card returns true at once.
            for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count; j++)
            {
                // Cards have their own groups, whose names end in RelaisKaart. A card relay is
                // therefore compared only with that card's control flags, never with the main
                // unit's or another card's.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais1)
                {
                    // The unit-wide groups of card j for relay 1, with the same short-circuit
                    // behaviour as on the main unit.
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais1) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais1) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais1) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais1) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais1))
                        return true;

                    // i may carry 8 out of any earlier loop, including the relay 16 loop of the
                    // previous card, so it is zeroed here too.
                    i = 0;
                    while (i < 8)
                    {
                        // zoneRelaiskaart is also indexed 0 to 7 and needs at least eight entries
                        // on every card. Example: card 0 has no reset overlap, and on card 1 only
                        // ResetSturingRelaisKaart.Relais1 and
                        // zoneRelaiskaart[7].FoutStuuringRelaisKaart.Relais1 are set. Card 0
                        // passes, card 1's zones 0 to 6 pass, and zone 7 returns true.
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais1) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais1) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais1) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais1) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais1))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 2 repeats the card relay 1 pattern with the Relais2 members of the
                // card's groups.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais2)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais2) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais2) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais2) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais2) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais2))
                        return true;

                    // Reset i before the zone scan, as in every block.
                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais2) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais2) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais2) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais2) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais2))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 3, checked only if card relays 1 and 2 on this card showed no
                // overlap.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais3)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais3) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais3) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais3) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais3) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais3))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais3) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais3) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais3) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais3) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais3))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 4 uses the same gate on the card's reset group, then the same
                // two-stage scan.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais4)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais4) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais4) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais4) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais4) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais4))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais4) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais4) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais4) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais4) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais4))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 5 follows the same shape with its Relais5 members.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais5)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais5) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais5) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais5) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais5) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais5))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais5) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais5) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais5) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais5) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais5))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 6 follows the same shape with its Relais6 members.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais6)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais6) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais6) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais6) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais6) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais6))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais6) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais6) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais6) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais6) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais6))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 7 is the highest number the main unit also has; the blocks after this
                // exist only for cards.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais7)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais7) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais7) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais7) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais7) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais7))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais7) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais7) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais7) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais7) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais7))
                            return true;

                        i += 1;
                    }
                }

                // Relays 8 to 16 exist only on the cards. Each is gated on its own
                // ResetSturingRelaisKaart member and scanned the same way.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais8)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais8) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais8) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais8) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais8) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais8))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais8) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais8) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais8) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais8) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais8))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 9 follows the same gate-then-scan shape.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais9)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais9) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais9) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais9) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais9) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais9))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais9) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais9) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais9) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais9) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais9))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 10 follows the same gate-then-scan shape.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais10)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais10) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais10) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais10) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais10) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais10))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais10) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais10) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais10) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais10) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais10))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 11 follows the same gate-then-scan shape.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais11)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais11) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais11) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais11) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais11) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais11))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais11) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais11) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais11) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais11) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais11))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 12 follows the same gate-then-scan shape.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais12)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais12) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais12) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais12) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais12) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais12))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais12) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais12) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais12) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais12) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais12))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 13 follows the same gate-then-scan shape.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais13)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais13) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais13) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais13) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais13) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais13))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais13) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais13) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais13) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais13) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais13))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 14 follows the same gate-then-scan shape.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais14)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais14) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais14) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais14) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais14) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais14))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais14) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais14) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais14) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais14) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais14))
                            return true;

                        i += 1;
                    }
                }

                // Card relay 15 follows the same gate-then-scan shape.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais15)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais15) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais15) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais15) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais15) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais15))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais15) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais15) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais15) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais15) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais15))
                            return true;

                        i += 1;
                    }
                }

                // Relay 16 is the last output per card. After this block the for loop moves on to
                // the next card, whose relay 1 block zeroes i again.
                if (_Protocol.MD748.RelaisKaart[j].ResetSturingRelaisKaart.Relais16)
                {
                    if ((_Protocol.MD748.RelaisKaart[j].AfvallenBijStilteRelaisKaart.Relais16) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgAlarmStuuringRelaisKaart.Relais16) ||
                        (_Protocol.MD748.RelaisKaart[j].AlgFoutStuuringRelaisKaart.Relais16) ||
                        (_Protocol.MD748.RelaisKaart[j].OnOfStuuringRelaisKaart.Relais16) ||
                        (_Protocol.MD748.RelaisKaart[j].VoedingsFoutStuuringRelaisKaart.Relais16))
                        return true;

                    i = 0;
                    while (i < 8)
                    {
                        if ((_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais16) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais16) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais16) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais16) ||
                            (_Protocol.MD748.RelaisKaart[j].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais16))
                            return true;

                        // Ending the relay 16 zone scan without a hit means card j has no overlap
                        // at all.
                        i += 1;
                    }
                }
            }

            // Reached only when no reset-marked output on the main unit or on any card shares a
            // flag with another group. This includes the case where no reset flag is set anywhere,
            // because every block is then skipped.
            return false;
        }
    }
}
