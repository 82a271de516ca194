/*
 * Builds the readable summary of the panel configuration in _Protocol.MD748 and puts it into
 * richTextBox1. makeInfoPage walks the configuration section by section in one StringBuilder:
 * general settings, the eight zones with their thresholds, the controls per zone, the general
 * controls, the output settings with their delays, and the dossier when there is one. Each helper
 * formats one kind of value. Sturing writes a control for the panel and every relay card, Drempel
 * converts a stored threshold to the shown unit, Noodstop decodes the emergency output byte, and
 * Tekst turns a byte field into text. All labels come from _Design, so the page follows whatever
 * language those texts hold.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCconfig_MD748
{
    public partial class Form1
    {
        /// <summary>
        /// Writes the configuration in _Protocol.MD748 into the info page, in the program's
        /// language. It only reads the configuration.
        /// </summary>
        private void makeInfoPage()
        {
            Centrale c = _Protocol.MD748;
            StringBuilder page = new StringBuilder();

            page.AppendLine(_Design.txtAlgemeen);
            page.AppendLine(_Design.txtCentraleNaam + c.CentraleNaam);
            page.AppendLine(_Design.txtPinGebruiker + " " + c.PinCodeUser);
            page.AppendLine(_Design.txtPinTechnieker + " " + c.PinCodeTechnieker);
            page.AppendLine(_Design.txtControle);
            // Vink turns a flag into "[X]" or "[ ]", so a checked box means that detection is on.
            page.AppendLine("   " + _Design.txtVoeding + " " + Vink(c.DetectieVoeding));
            page.AppendLine("   " + _Design.txtBatterij + " " + Vink(c.DetectieBatterij));
            page.AppendLine(_Design.txtBacklight + " " + (c.BacklightContinu ? _Design.txtContinu : _Design.txtAutomatisch));
            page.AppendLine(_Design.txtBedieningsNiveau2);
            page.AppendLine("   " + _Design.txtResetSturing + " " + (c.ResetBedieningsNiveau1 ? _Design.txtAltijdMogelijk : _Design.txtViaPinCode));
            page.AppendLine("   " + _Design.txtOnOf + " " + (c.InUitDienstBedieningsNiveau1 ? _Design.txtAltijdBeschikbaar : _Design.txtViaPinCode));
            page.AppendLine(_Design.txtZoemerAlgemeenAlarmSturing + " " + (c.ZoemerVolgtFailSafe ? _Design.txtWordenGestuurdBijEenVooralarm : _Design.txtWordNietGestuurdBijEenVooralarm));
            page.AppendLine(_Design.txtExterneNoodstopFailsafe + " " + (c.ExterneIngangFailsafe ? _Design.txtExterneNoodstopIsFailsafe : _Design.txtExterneNoodstopIsNietFailsafe));
            page.AppendLine();

            page.AppendLine(_Design.txtInstellingenZones);
            // Exactly eight zones are listed, so c.Zone must hold at least eight entries; the loop
            // does not look at its length.
            for (int z = 0; z < 8; z++)
            {
                Zones zone = c.Zone[z];
                page.AppendLine("Zone " + (z + 1));
                page.AppendLine("   " + _Design.txtZoneNaam + " " + zone.Naam);
                page.AppendLine("   " + _Design.txtZonesActief + Vink(zone.Actief));
                page.AppendLine("   " + _Design.txtType + " " + (zone.TypeZone ? _Design.txtGas : _Design.txtCO));
                page.AppendLine("   " + _Design.txtDrempels);
                // Each threshold goes through Drempel, which needs the zone for its type and
                // calibration.
                page.AppendLine("   " + _Design.txtAlarm1 + " " + Drempel(zone, zone.Alarm1Drempel));
                page.AppendLine("   " + _Design.txtAlarm2 + " " + Drempel(zone, zone.Alarm2Drempel));
                page.AppendLine("   " + _Design.txtAlarm3 + " " + Drempel(zone, zone.Alarm3Drempel));
                page.AppendLine("   " + _Design.txtAlarm4 + " " + Drempel(zone, zone.Alarm4Drempel));
            }
            page.AppendLine();

            page.AppendLine(_Design.txtSturingPerZone);
            for (int z = 0; z < 8; z++)
            {
                // The lambdas below read this zone's settings from each card; z is copied into
                // zone so that each lambda uses the zone of its own pass.
                int zone = z;
                page.AppendLine("Zone " + (z + 1) + " : " + c.Zone[z].Naam);
                // A card with no entry for this zone yields null, and Sturing then leaves that
                // card out instead of printing an empty line.
                Sturing(page, _Design.txtFout, c.Zone[z].FoutStuuring, k => k.zoneRelaiskaart[zone] == null ? null : k.zoneRelaiskaart[zone].FoutStuuringRelaisKaart);
                Sturing(page, _Design.txtAlarm1, c.Zone[z].Alarm1Stuuring, k => k.zoneRelaiskaart[zone] == null ? null : k.zoneRelaiskaart[zone].Alarm1StuuringRelaisKaart);
                Sturing(page, _Design.txtAlarm2, c.Zone[z].Alarm2Stuuring, k => k.zoneRelaiskaart[zone] == null ? null : k.zoneRelaiskaart[zone].Alarm2StuuringRelaisKaart);
                Sturing(page, _Design.txtAlarm3, c.Zone[z].Alarm3Stuuring, k => k.zoneRelaiskaart[zone] == null ? null : k.zoneRelaiskaart[zone].Alarm3StuuringRelaisKaart);
                Sturing(page, _Design.txtAlarm4, c.Zone[z].Alarm4Stuuring, k => k.zoneRelaiskaart[zone] == null ? null : k.zoneRelaiskaart[zone].Alarm4StuuringRelaisKaart);
            }
            page.AppendLine();

            page.AppendLine(_Design.txtAlgemeneSturing);
            Sturing(page, _Design.txtAlgemeenAlarm, c.AlgAlarmStuuring, k => k.AlgAlarmStuuringRelaisKaart);
            Sturing(page, _Design.txtAlgemenefout, c.AlgFoutStuuring, k => k.AlgFoutStuuringRelaisKaart);
            Sturing(page, _Design.txtOnOf, c.OnOfStuuring, k => k.OnOfStuuringRelaisKaart);
            Sturing(page, _Design.txtVoedingsfout, c.VoedingsFoutStuuring, k => k.VoedingsFoutStuuringRelaisKaart);
            Sturing(page, _Design.txtResetSturing, c.ResetSturing, k => k.ResetSturingRelaisKaart);
            // The emergency stop is one encoded byte rather than a set of flags, so it has its own
            // decoder instead of going through Sturing.
            page.AppendLine("   " + _Design.txtNoodstopSturing + " " + Noodstop(c.NoodSturingVar));
            page.AppendLine();

            page.AppendLine(_Design.txtInstellingenUitgang);
            Sturing(page, _Design.txtLatch, c.LatchInstelling, k => k.LatchInstellingRelaisKaart);
            Sturing(page, _Design.txtFailSafe, c.FailSafeInstelling, k => k.FailSafeInstellingRelaisKaart);
            Sturing(page, _Design.txtAfvallenBijStilte, c.AfvallenBijStilte, k => k.AfvallenBijStilteRelaisKaart);
            Sturing(page, _Design.txtVertragingstijden, c.EnabeldVertraging, k => k.EnabeldVertragingRelaisKaart);
            // Nine delays of the panel itself, in this order: relays 1 to 7, then open collectors
            // 1 and 2, separated by two spaces.
            page.AppendLine("      " + string.Join("  ", new[] { c.VertragingRelais1, c.VertragingRelais2, c.VertragingRelais3, c.VertragingRelais4, c.VertragingRelais5, c.VertragingRelais6, c.VertragingRelais7, c.VertragingOpenCollector1, c.VertragingOpenCollector2 }));
            // One delay line per relay card, numbered from 1, with sixteen values each.
            for (int k = 0; k < c.RelaisKaart.Count; k++)
            {
                Relaiskaart kaart = c.RelaisKaart[k];
                page.AppendLine("      " + _Design.txtRelaiskart + " " + (k + 1) + " : " + string.Join("  ", new[] { kaart.VertragingstijdRelais1, kaart.VertragingstijdRelais2, kaart.VertragingstijdRelais3, kaart.VertragingstijdRelais4, kaart.VertragingstijdRelais5, kaart.VertragingstijdRelais6, kaart.VertragingstijdRelais7, kaart.VertragingstijdRelais8, kaart.VertragingstijdRelais9, kaart.VertragingstijdRelais10, kaart.VertragingstijdRelais11, kaart.VertragingstijdRelais12, kaart.VertragingstijdRelais13, kaart.VertragingstijdRelais14, kaart.VertragingstijdRelais15, kaart.VertragingstijdRelais16 }));
            }

            Dossier d = c.Dossier;
            // Without a dossier, the page ends after the output settings.
            if (d != null)
            {
                page.AppendLine();
                page.AppendLine(_Design.txtDossier);
                Persoon(page, _Design.txtKlant, d.Klant);
                Persoon(page, _Design.txtInstallateur, d.Installateur);
                page.AppendLine(_Design.txtInstallatie);
                page.AppendLine("   " + _Design.txtIndienststelling + " : " + Tekst(d.Instalatie.IndienststellingTechnicus));
                page.AppendLine("   " + _Design.txtProductieNummer + " : " + Tekst(d.Instalatie.IndienststallingProductieNr));
                page.AppendLine("   " + _Design.txtDatum + " : " + Tekst(d.Instalatie.IndienststellingDatum));
                page.AppendLine("   " + _Design.txtVerbruik + " " + _Design.txtRust + " : " + Tekst(d.Instalatie.VerbruikRust) + "   " + _Design.txtAlarm + " : " + Tekst(d.Instalatie.verbruikAlarm));
                page.AppendLine("   " + _Design.txtBatterijen + " : " + Tekst(d.Instalatie.batterijen));
                page.AppendLine(_Design.txtSturingen);
                // basis and basisTekst are parallel arrays: the label at index r names the field
                // at the same index, so both must keep the same order and length.
                string[] basis = { "1A", "2A", "3A", "4A", "1B", "2B", "3B", "4B", "5", "6", "7" };
                byte[][] basisTekst = { d.relais1A, d.relais2A, d.relais3A, d.relais4A, d.relais1B, d.relais2B, d.relais3B, d.relais4B, d.relais5, d.relais6, d.relais7 };
                for (int r = 0; r < basis.Length; r++)
                {
                    page.AppendLine("   " + _Design.txtBasisRelais + " " + basis[r] + " : " + Tekst(basisTekst[r]));
                }
                page.AppendLine("   " + _Design.txtOpenCollector + " 1 : " + Tekst(d.OC1));
                page.AppendLine("   " + _Design.txtOpenCollector + " 2 : " + Tekst(d.OC2));
                // The loop is bounded by both the card count and the dossier array's length, so
                // only cards present in both are shown.
                for (int k = 0; k < c.RelaisKaart.Count && k < d.DosserRelaiskaart.Length; k++)
                {
                    RelaiskaartDossier kaart = d.DosserRelaiskaart[k];
                    // A card slot without a dossier entry is skipped rather than printed empty.
                    if (kaart == null)
                    {
                        continue;
                    }
                    byte[][] relais = { kaart.relais1, kaart.relais2, kaart.relais3, kaart.relais4, kaart.relais5, kaart.relais6, kaart.relais7, kaart.relais8, kaart.relais9, kaart.relais10, kaart.relais11, kaart.relais12, kaart.relais13, kaart.relais14, kaart.relais15, kaart.relais16 };
                    for (int r = 0; r < relais.Length; r++)
                    {
                        page.AppendLine("   " + _Design.txtRelaiskart + " " + (k + 1) + " " + _Design.txtRelais + " " + (r + 1) + " : " + Tekst(relais[r]));
                    }
                }
                page.AppendLine(_Design.txtNotities);
                page.AppendLine(Tekst(d.Notities));
            }

            // Assigning Text replaces the whole page at once.
            richTextBox1.Text = page.ToString();
        }

        private static string Vink(bool aan)
        {
            return aan ? "[X]" : "[ ]";
        }

        /// <summary>
        /// A threshold as Form2 shows it: percent of the calibration span for a gas zone, ppm of
        /// MaxPPM for a CO zone. Panels newer than 1.02 store thresholds times ten.
        /// </summary>
        private string Drempel(Zones zone, int drempel)
        {
            // Older panels keep the raw value. Newer ones are divided by ten: an integer division
            // for gas zones and a decimal division for CO zones.
            bool oud = IsOudeVersie(_Protocol.MD748.CentraleVersie);
            double waarde = oud ? drempel : (zone.TypeZone ? drempel / 10 : drempel / 10.0);
            // Maps the value onto the calibration span, where NulCalibratie is 0 % and
            // HonderdCalibratie is 100 %. Example for a CO zone on a newer panel: a stored 250
            // gives 25.0, and with calibration 20 and 120 that is (25 - 20) * 100 / 100 = 5 %.
            double procent = (waarde - zone.NulCalibratie) * 100.0 / (zone.HonderdCalibratie - (double)zone.NulCalibratie);
            if (zone.TypeZone)
            {
                // AwayFromZero rounds 12.5 to 13, where the default rounding would give 12.
                return Math.Round(procent, MidpointRounding.AwayFromZero) + " %";
            }
            // Continuing the example, MaxPPM 300 gives 300 * 5 / 100 = 15 ppm. For older panels
            // the result still passes through Correctie.
            int ppm = (int)Math.Round(zone.MaxPPM * procent / 100.0, MidpointRounding.AwayFromZero);
            return (oud ? Correctie(ppm) : ppm) + " ppm";
        }

        /// <summary>
        /// One line for a control: the panel's own relays and open collectors, then the relays of
        /// each relay card.
        /// </summary>
        private void Sturing(StringBuilder page, string naam, Sturingen sturing, Func<Relaiskaart, RelaiskaartSturingen> kaartSturing)
        {
            page.AppendLine("   " + naam);
            // The panel's own outputs are seven relays and two open collectors; each list shows
            // the numbers that are switched on.
            page.AppendLine("      " + _Design.txtBasisRelais + " " + _Design.txtRelais + " "
                + Nummers(sturing.Relais1, sturing.Relais2, sturing.Relais3, sturing.Relais4, sturing.Relais5, sturing.Relais6, sturing.Relais7)
                + "   " + _Design.txtOpenCollectors + " " + Nummers(sturing.OpenCollector1, sturing.OpenCollector2));
            // Every card is asked through kaartSturing, which picks this control's setting from
            // that card.
            for (int k = 0; k < _Protocol.MD748.RelaisKaart.Count; k++)
            {
                RelaiskaartSturingen s = kaartSturing(_Protocol.MD748.RelaisKaart[k]);
                // A null selection means the card has nothing for this control, and no line is
                // written for it.
                if (s != null)
                {
                    page.AppendLine("      " + _Design.txtRelaiskart + " " + (k + 1) + " : " + _Design.txtRelais + " "
                        + Nummers(s.Relais1, s.Relais2, s.Relais3, s.Relais4, s.Relais5, s.Relais6, s.Relais7, s.Relais8,
                                  s.Relais9, s.Relais10, s.Relais11, s.Relais12, s.Relais13, s.Relais14, s.Relais15, s.Relais16));
                }
            }
        }

        private static string Nummers(params bool[] aan)
        {
            // The numbers are the 1-based positions of the true flags: (false, true, true) gives
            // "2 3", and no true flag at all gives "-".
            List<string> nummers = new List<string>();
            for (int i = 0; i < aan.Length; i++)
            {
                if (aan[i])
                {
                    nummers.Add((i + 1).ToString());
                }
            }
            return nummers.Count == 0 ? "-" : string.Join(" ", nummers);
        }

        /// <summary>
        /// NoodSturingVar as NoodstopSturingMetStilte reads it: 0xFF nothing, bit 7 an output of
        /// the panel (nibble 0 open collector 1, 1 to 7 relay 1 to 7, 8 open collector 2), else
        /// relay nibble + 1 on the card in bits 4 to 6.
        /// </summary>
        private string Noodstop(byte noodstop)
        {
            // The low nibble is the output number in both encodings.
            int uitgang = noodstop & 0x0F;
            // This is checked before bit 7, because 0xFF also has bit 7 set and would otherwise
            // read as a panel output.
            if (noodstop == 0xFF)
            {
                return "-";
            }
            if ((noodstop & 0x80) != 0)
            {
                // Example: 0x85 has bit 7 set and nibble 5, so it reads as base relay 5; nibbles 0
                // and 8 name the open collectors instead.
                return uitgang == 0 ? _Design.txtOpenCollector + " 1" : uitgang == 8 ? _Design.txtOpenCollector + " 2" : _Design.txtBasisRelais + " " + _Design.txtRelais + " " + uitgang;
            }
            // Example: 0x23 gives card ((0x20 >> 4) + 1) = 3 and relay 3 + 1 = 4. Both numbers are
            // shifted by one, unlike the panel outputs above.
            return _Design.txtRelaiskart + " " + (((noodstop & 0x70) >> 4) + 1) + " : " + _Design.txtRelais + " " + (uitgang + 1);
        }

        private void Persoon(StringBuilder page, string titel, PersoonInfo persoon)
        {
            page.AppendLine(titel);
            // Each field goes through Tekst, so a missing or zero-filled field shows as empty.
            page.AppendLine("   " + _Design.txtAdres + " : " + Tekst(persoon.Adres) + "   " + _Design.txtBus + " : " + Tekst(persoon.bus));
            page.AppendLine("   " + _Design.txtPostCode + " : " + Tekst(persoon.postCode) + "   " + _Design.txtPlaats + " : " + Tekst(persoon.Plaats));
            page.AppendLine("   " + _Design.txtTelefoon + " : " + Tekst(persoon.TelefoonNr) + "   " + _Design.txtFax + " : " + Tekst(persoon.FaxNr));
            page.AppendLine("   " + _Design.txtEmail + " : " + Tekst(persoon.Email));
            // The four contact persons go on one line, and empty ones still leave their comma.
            page.AppendLine("   " + _Design.txtContactpersoon + " : " + string.Join(", ", new[] { Tekst(persoon.contactpersoon1), Tekst(persoon.contactpersoon2), Tekst(persoon.contactpersoon3), Tekst(persoon.contactpersoon4) }));
        }

        /// <summary>
        /// A fixed-length dossier field as text, up to its first zero byte, with the special
        /// characters that SetSpecialChar stored.
        /// </summary>
        private string Tekst(byte[] veld)
        {
            // A missing field reads as empty text instead of failing.
            if (veld == null)
            {
                return "";
            }
            // The field ends at its first zero byte; without one, the whole array is text.
            // Example: {0x41, 0x42, 0, 0x43} gives length 2, so only the first two bytes are kept.
            int lengte = Array.IndexOf(veld, (byte)0);
            byte[] tekst = new byte[lengte < 0 ? veld.Length : lengte];
            Array.Copy(veld, tekst, tekst.Length);
            // ASCII gives the plain text. GetSpecialChar also receives the bytes, so the special
            // characters stored in them can be restored.
            return _Protocol.GetSpecialChar(tekst, Encoding.ASCII.GetString(tekst));
        }
    }
}
