/*
 * Resets the in-memory MD748 configuration to one of four built-in presets chosen by an integer. A
 * preset covers the PIN codes and central name, eight zones with their thresholds, PPM levels and
 * Stuuring flag groups, and the global groups of seven Relais flags and two OpenCollector flags.
 * It also sets the delays and option flags and blanks every dossier text field. The single private
 * method writes straight into the members of MD748 and the objects it holds, so earlier values are
 * overwritten or discarded. Each branch is a full copy rather than a delta, so a change to a
 * shared default must be repeated in every branch.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Protocol
    {

        /// <summary>
        /// Fills MD748 with the preset selected by type. The values 0, 1, 2 and 3 each have a
        /// branch. Any other value falls through every else-if, so only the two version strings are
        /// written and all other settings keep their previous values. Each branch needs several
        /// things to exist already: MD748.Zone with at least eight slots, MD748.Dossier with its
        /// Klant, Installateur and Instalatie objects, Dossier.infoRelais with at least 11 entries,
        /// and Dossier.DosserRelaiskaart with at least eight slots. Otherwise a write throws part
        /// way through and leaves a mix of old and new values behind.
        /// </summary>
        private void standaarInstellingen(int type)
        {
            // These two strings are written before the type check, so they are the same for every
            // call, including a call with an unknown type that changes nothing else. A preset
            // cannot carry its own version string unless these lines move into the branches.
            MD748.CentraleVersie = "1.03";
            MD748.FileVersion = "1.03";

            // Type 0 is the base preset. Types 1 and 3 each differ from it in one Relais flag, and
            // type 2 differs in several zone and global values. The comments in those branches
            // name each difference, so the copies can be compared without a line-by-line diff.
            if (type == 0)
            {
                // The PIN codes and the central name get the same literal values in all four
                // branches. A new default must therefore be typed into each of them, and a branch
                // that is missed keeps the old value for that type only.
                MD748.PinCodeUser = "1234";         //ok
                MD748.PinCodeTechnieker = "4321";   //ok
                MD748.CentraleNaam = "MD780";       //ok

                // Each of the eight zones is replaced by a new Zones object rather than edited.
                // Any per-zone value not assigned below therefore falls back to whatever the Zones
                // constructor sets, not to the value that was loaded before. The bound of 8 is
                // fixed: if MD748.Zone has fewer than eight slots, IndexOutOfRangeException is
                // thrown on the first missing index, after the earlier zones have already been
                // reset.
                for (int i = 0; i < 8; i++)
                {
                    MD748.Zone[i] = new Zones();
                    // KortDrempel, OpenDrempel and NulDrempel have the same values in all four
                    // presets. NulCalibratie starts equal to NulDrempel (78), and
                    // HonderdCalibratie further down starts equal to HonderdDrempel (391). A fresh
                    // preset therefore begins with each calibration value matching its threshold,
                    // and editing one of a pair without the other breaks that match.
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    // The four alarm thresholds rise with the level: 1090, 1410, 1720, 2030, in
                    // steps of 320, 310 and 310. Types 1 and 3 use these same numbers, and only
                    // type 2 has its own set. They stay ascending in step with the ascending
                    // Alarm1PPM to Alarm4PPM values assigned just below.
                    MD748.Zone[i].Alarm1Drempel = 1090;
                    MD748.Zone[i].Alarm2Drempel = 1410;
                    MD748.Zone[i].Alarm3Drempel = 1720;
                    MD748.Zone[i].Alarm4Drempel = 2030;
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    // The PPM levels run 50, 100, 150, 200, in steps of 50, in every preset. They
                    // pair by number with Alarm1Drempel through Alarm4Drempel. MaxPPM is set to
                    // 400 a few lines down, twice the highest level, so all four levels lie inside
                    // it.
                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;

                    // Every zone starts with Actief true in all presets, so all eight zones are
                    // switched on by a reset. TypeZone is true here and in types 1 and 3; type 2
                    // is the only preset that sets it false.
                    MD748.Zone[i].Actief = true;
                    MD748.Zone[i].TypeZone = true;
                    MD748.Zone[i].MaxPPM = 400;

                    // FoutStuuring and the four Alarm Stuuring groups are written right after new
                    // Zones(). They must therefore be created by the Zones constructor or be value
                    // types, or the first write throws NullReferenceException. In this preset no
                    // zone sets any FoutStuuring flag; type 3 differs by setting Relais7 here.
                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    MD748.Zone[i].FoutStuuring.Relais7 = false;

                    // Each alarm level owns its own group of seven Relais flags, and the groups
                    // are independent booleans. In this preset Alarm1 sets Relais1, Alarm2 sets
                    // Relais2 and Relais7, Alarm3 sets Relais3, and the Alarm4 group is left
                    // entirely false. Only type 2 gives Alarm4 a flag.
                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    // Relais7 is set in Alarm2 in types 0, 1 and 3; type 2 moves it to the Alarm1
                    // group instead.
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = true;

                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;



                    // The two OpenCollector flags of every zone group are false in all four
                    // presets. After a reset no per-zone group selects an OpenCollector; only two
                    // of the global groups further down set one.
                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                // Names are assigned after the loop because the loop creates the Zones objects; a
                // Naam written before new Zones() would be lost. The text counts from 1 while the
                // index counts from 0, so Zone[7] is named "Zone 8".
                MD748.Zone[0].Naam = "Zone 1";      //ok
                MD748.Zone[1].Naam = "Zone 2";      //ok
                MD748.Zone[2].Naam = "Zone 3";      //ok
                MD748.Zone[3].Naam = "Zone 4";      //ok
                MD748.Zone[4].Naam = "Zone 5";      //ok
                MD748.Zone[5].Naam = "Zone 6";      //ok
                MD748.Zone[6].Naam = "Zone 7";      //ok
                MD748.Zone[7].Naam = "Zone 8";      //ok
                 

                // From here on the groups belong to MD748 itself rather than to a zone, but they
                // keep the same shape of seven Relais flags and two OpenCollector flags.
                // AfvallenBijStilte sets only Relais6, identically in all four presets. Nothing
                // stops several groups from setting the same Relais: Relais6 is also set in
                // AlgFoutStuuring, AlgAlarmStuuring and VoedingsFoutStuuring.
                MD748.AfvallenBijStilte.Relais1 = false;  //ok
                MD748.AfvallenBijStilte.Relais2 = false;  //ok
                MD748.AfvallenBijStilte.Relais3 = false;  //ok
                MD748.AfvallenBijStilte.Relais4 = false;  //ok
                MD748.AfvallenBijStilte.Relais5 = false;  //ok
                MD748.AfvallenBijStilte.Relais6 = true;  //ok
                MD748.AfvallenBijStilte.Relais7 = false;  //ok

                MD748.AfvallenBijStilte.OpenCollector1 = false;   //ok
                MD748.AfvallenBijStilte.OpenCollector2 = false;   //ok

                
                // FailSafeInstelling sets Relais2, Relais4 and Relais5 here and in types 1 and 3;
                // type 2 keeps only Relais5. Its OpenCollector flags are false in every preset.
                MD748.FailSafeInstelling.Relais1 = false;  //ok
                MD748.FailSafeInstelling.Relais2 = true;  //ok
                MD748.FailSafeInstelling.Relais3 = false;  //ok
                MD748.FailSafeInstelling.Relais4 = true;  //ok
                MD748.FailSafeInstelling.Relais5 = true;  //ok
                MD748.FailSafeInstelling.Relais6 = false;  //ok
                MD748.FailSafeInstelling.Relais7 = false;  //ok

                MD748.FailSafeInstelling.OpenCollector1 = false;  //ok
                MD748.FailSafeInstelling.OpenCollector2 = false;  //ok

                
                // LatchInstelling sets Relais1 to Relais4 plus Relais7, five of the seven, in
                // types 0, 1 and 3; type 2 keeps only Relais4. Relais5 and Relais6 are never set
                // in LatchInstelling by any preset.
                MD748.LatchInstelling.Relais1 = true;  //ok
                MD748.LatchInstelling.Relais2 = true;  //ok
                MD748.LatchInstelling.Relais3 = true;  //ok
                MD748.LatchInstelling.Relais4 = true;  //ok
                MD748.LatchInstelling.Relais5 = false;  //ok
                MD748.LatchInstelling.Relais6 = false;  //ok
                MD748.LatchInstelling.Relais7 = true;  //ok

                MD748.LatchInstelling.OpenCollector1 = false;   //ok
                MD748.LatchInstelling.OpenCollector2 = false;   //ok


                // AlgFoutStuuring sets Relais5, Relais6 and OpenCollector2 in all four presets.
                // Across all the global groups, OpenCollector2 is set only here and OpenCollector1
                // only in AlgAlarmStuuring, so each OpenCollector belongs to exactly one group
                // after any reset.
                MD748.AlgFoutStuuring.Relais1 = false;  //ok
                MD748.AlgFoutStuuring.Relais2 = false;  //ok
                MD748.AlgFoutStuuring.Relais3 = false;  //ok
                MD748.AlgFoutStuuring.Relais4 = false;  //ok
                MD748.AlgFoutStuuring.Relais5 = true;  //ok
                MD748.AlgFoutStuuring.Relais6 = true;  //ok
                MD748.AlgFoutStuuring.Relais7 = false;  //ok

                MD748.AlgFoutStuuring.OpenCollector1 = false;  //ok
                MD748.AlgFoutStuuring.OpenCollector2 = true;  //ok

                
                // AlgAlarmStuuring is the same in every preset. Its Relais6 is shared with
                // AlgFoutStuuring, AfvallenBijStilte and VoedingsFoutStuuring, so after a reset
                // four global groups set that flag at once.
                MD748.AlgAlarmStuuring.Relais1 = false;  //ok
                MD748.AlgAlarmStuuring.Relais2 = false;  //ok
                MD748.AlgAlarmStuuring.Relais3 = false;  //ok
                MD748.AlgAlarmStuuring.Relais4 = false;  //ok
                MD748.AlgAlarmStuuring.Relais5 = false;  //ok
                MD748.AlgAlarmStuuring.Relais6 = true;  //ok
                MD748.AlgAlarmStuuring.Relais7 = false;  //ok

                MD748.AlgAlarmStuuring.OpenCollector1 = true;  //ok
                MD748.AlgAlarmStuuring.OpenCollector2 = false;  //ok

                
                // OnOfStuuring differs most between presets: types 0 and 3 set only Relais4, type
                // 1 sets Relais4 and Relais7, and type 2 sets none.
                MD748.OnOfStuuring.Relais1 = false; // in file relais1A
                MD748.OnOfStuuring.Relais2 = false; // in file relais1B
                MD748.OnOfStuuring.Relais3 = false; // in file relais2A
                MD748.OnOfStuuring.Relais4 =  true; // in file relais2B
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                MD748.OnOfStuuring.Relais7 = false;

                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;

                
                // VoedingsFoutStuuring sets Relais5 and Relais6 in all four presets. These are the
                // same two Relais flags as AlgFoutStuuring, but without its OpenCollector2.
                MD748.VoedingsFoutStuuring.Relais1 = false; 
                MD748.VoedingsFoutStuuring.Relais2 = false; 
                MD748.VoedingsFoutStuuring.Relais3 = false; 
                MD748.VoedingsFoutStuuring.Relais4 = false; 
                MD748.VoedingsFoutStuuring.Relais5 =  true; 
                MD748.VoedingsFoutStuuring.Relais6 =  true;
                MD748.VoedingsFoutStuuring.Relais7 = false;

                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;


                // ResetSturing selects nothing in any preset; all nine of its flags are false
                // after every reset.
                MD748.ResetSturing.Relais1 = false;  //ok
                MD748.ResetSturing.Relais2 = false;  //ok
                MD748.ResetSturing.Relais3 = false;  //ok
                MD748.ResetSturing.Relais4 = false;  //ok
                MD748.ResetSturing.Relais5 = false;  //ok
                MD748.ResetSturing.Relais6 = false;  //ok
                MD748.ResetSturing.Relais7 = false;  //ok


                MD748.ResetSturing.OpenCollector1 = false;  //ok
                MD748.ResetSturing.OpenCollector2 = false;  //ok
                

                // Both detection flags are true in all presets, so a reset turns them on whatever
                // their earlier state was.
                MD748.DetectieBatterij = true;  //ok
                MD748.DetectieVoeding = true;  //ok

                // All seven Relais delays and, just below, both OpenCollector delays start at 0 in
                // every preset; no preset sets its own delay.
                MD748.VertragingRelais1 = 0;  //ok
                MD748.VertragingRelais2 = 0;  //ok
                MD748.VertragingRelais3 = 0;  //ok
                MD748.VertragingRelais4 = 0;  //ok
                MD748.VertragingRelais5 = 0;  //ok
                MD748.VertragingRelais6 = 0;  //ok
                MD748.VertragingRelais7 = 0;  //ok

                MD748.VertragingOpenCollector1 = 0;//ok
                MD748.VertragingOpenCollector2 = 0;//ok

                // These four option flags are false here and in types 1 and 3. Type 2 is the only
                // preset that sets ZoemerVolgtFailSafe true.
                MD748.BacklightContinu = false;  //ok
                MD748.ResetBedieningsNiveau1 = false;  //ok
                MD748.InUitDienstBedieningsNiveau1 = false;  //ok
                MD748.ZoemerVolgtFailSafe = false;  //ok

                // NoodSturingVar gets the same value, 255, in all four presets.
                MD748.NoodSturingVar = 255;  //ok

                // Each dossier text field is cleared by giving it a new array. A new byte array in
                // C# is filled with zeros, so old text is dropped, not overwritten. Dossier and
                // Klant are reused, not replaced, so they must already exist. Klant takes 410
                // bytes in total: 50+10+50+10+20+20+50 = 210 for the first seven fields plus 4 ×
                // 50 = 200 for the contact fields.
                MD748.Dossier.Klant.Plaats = new byte[50];  //ok
                MD748.Dossier.Klant.postCode = new byte[10];  //ok
                MD748.Dossier.Klant.Adres = new byte[50];  //ok
                MD748.Dossier.Klant.bus = new byte[10];  //ok
                MD748.Dossier.Klant.TelefoonNr = new byte[20];  //ok
                MD748.Dossier.Klant.FaxNr = new byte[20];  //ok
                MD748.Dossier.Klant.Email = new byte[50];  //ok
                MD748.Dossier.Klant.contactpersoon1 = new byte[50];  //ok
                MD748.Dossier.Klant.contactpersoon2 = new byte[50];  //ok
                MD748.Dossier.Klant.contactpersoon3 = new byte[50];  //ok
                MD748.Dossier.Klant.contactpersoon4 = new byte[50];  //ok

                // Installateur gets the same eleven fields with the same sizes as Klant, another
                // 410 bytes. If a size changes for one of them, the two stop matching.
                MD748.Dossier.Installateur.Plaats = new byte[50];  //ok
                MD748.Dossier.Installateur.postCode = new byte[10];  //ok
                MD748.Dossier.Installateur.Adres = new byte[50];  //ok
                MD748.Dossier.Installateur.bus = new byte[10];  //ok
                MD748.Dossier.Installateur.TelefoonNr = new byte[20];  //ok
                MD748.Dossier.Installateur.FaxNr = new byte[20];  //ok
                MD748.Dossier.Installateur.Email = new byte[50];  //ok
                MD748.Dossier.Installateur.contactpersoon1 = new byte[50];  //ok
                MD748.Dossier.Installateur.contactpersoon2 = new byte[50];  //ok
                MD748.Dossier.Installateur.contactpersoon3 = new byte[50];  //ok
                MD748.Dossier.Installateur.contactpersoon4 = new byte[50];  //ok

                // The Instalatie fields take 50+10+15+5+5+5 = 90 bytes. These sizes are repeated
                // literally in each branch, so a size change must be made four times.
                MD748.Dossier.Instalatie.IndienststellingTechnicus = new byte[50];  //ok
                MD748.Dossier.Instalatie.IndienststellingDatum = new byte[10];  //ok
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new byte[15];  //ok
                MD748.Dossier.Instalatie.VerbruikRust = new byte[5];  //ok
                MD748.Dossier.Instalatie.verbruikAlarm = new byte[5];  //ok
                MD748.Dossier.Instalatie.batterijen = new byte[5];  //ok

                // Eleven text fields, relais1A through relais4B plus relais5 to relais7, each of
                // 50 bytes, for 550 bytes in total.
                MD748.Dossier.relais1A = new byte[50];  //ok
                MD748.Dossier.relais1B = new byte[50];  //ok
                MD748.Dossier.relais2A = new byte[50];  //ok
                MD748.Dossier.relais2B = new byte[50];  //ok
                MD748.Dossier.relais3A = new byte[50];  //ok
                MD748.Dossier.relais3B = new byte[50];  //ok
                MD748.Dossier.relais4A = new byte[50];  //ok
                MD748.Dossier.relais4B = new byte[50];  //ok
                MD748.Dossier.relais5 = new byte[50];   //ok
                MD748.Dossier.relais6 = new byte[50];   //ok  
                MD748.Dossier.relais7 = new byte[50];   //ok  

                // Unlike the text fields, infoRelais is cleared in place rather than replaced. The
                // existing array must hold at least 11 entries or IndexOutOfRangeException is
                // thrown. The count of 11 equals the number of relais text fields just above.
                for (int i = 0; i < 11; i++)
                {
                    MD748.Dossier.infoRelais[i] = 0x00;
                }

                // OC1 and OC2 are cleared the same way as the relais text fields, at 50 bytes
                // each.
                MD748.Dossier.OC1 = new byte[50];   //ok
                MD748.Dossier.OC2 = new byte[50];   //ok

                // Each of the eight DosserRelaiskaart slots gets a new RelaiskaartDossier, so
                // earlier card data is dropped entirely. The slot array itself is reused and must
                // hold at least eight. Every card carries sixteen 50-byte fields: 16 × 50 = 800
                // bytes per card and 6400 bytes over eight cards.
                for (int j = 0; j < 8; j++)
                {
                    MD748.Dossier.DosserRelaiskaart[j] = new RelaiskaartDossier();
                    MD748.Dossier.DosserRelaiskaart[j].relais1 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais2 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais3 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais4 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais5 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais6 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais7 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais8 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais9 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais10 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais11 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais12 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais13 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais14 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais15 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais16 = new byte[50];
                    
                    // The per-card infoRelais array is not allocated here. It must come from the
                    // RelaiskaartDossier constructor with room for at least 16 entries, matching
                    // relais1 to relais16 above.
                    for (int k = 0; k < 16; k++)
                    {
                        MD748.Dossier.DosserRelaiskaart[j].infoRelais[k] = 0x00;
                    }
                    
                }

                //notities leegmaken
                MD748.Dossier.Notities = new byte[1000];  
            }
            else if (type == 1)
            {
                // Type 1 repeats type 0 value for value except for OnOfStuuring.Relais7, which is
                // true here. The Byte spelling used in this and the later branches is System.Byte,
                // the same type as byte in type 0, so the dossier arrays are identical.
                MD748.PinCodeUser = "1234";         //ok
                MD748.PinCodeTechnieker = "4321";   //ok
                MD748.CentraleNaam = "MD780";       //ok

                // This is the same zone loop as type 0, with the same thresholds, PPM levels and
                // Stuuring flags. A change to the type 0 zone defaults has to be copied here, so
                // that the two presets keep differing only in OnOfStuuring.
                for (int i = 0; i < 8; i++)
                {
                    MD748.Zone[i] = new Zones();
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    MD748.Zone[i].Alarm1Drempel = 1090;
                    MD748.Zone[i].Alarm2Drempel = 1410;
                    MD748.Zone[i].Alarm3Drempel = 1720;
                    MD748.Zone[i].Alarm4Drempel = 2030;
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;

                    MD748.Zone[i].Actief = true;
                    MD748.Zone[i].TypeZone = true;
                    MD748.Zone[i].MaxPPM = 400;

                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    MD748.Zone[i].FoutStuuring.Relais7 = false;

                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    // Alarm2 sets Relais7 as in type 0, so in this preset Relais7 is set both by
                    // every zone's Alarm2 group and by OnOfStuuring.
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = true;

                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;



                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                MD748.Zone[0].Naam = "Zone 1";      //ok
                MD748.Zone[1].Naam = "Zone 2";      //ok
                MD748.Zone[2].Naam = "Zone 3";      //ok
                MD748.Zone[3].Naam = "Zone 4";      //ok
                MD748.Zone[4].Naam = "Zone 5";      //ok
                MD748.Zone[5].Naam = "Zone 6";      //ok
                MD748.Zone[6].Naam = "Zone 7";      //ok
                MD748.Zone[7].Naam = "Zone 8";      //ok


                // The global groups from AfvallenBijStilte to VoedingsFoutStuuring carry the same
                // flags as type 0, apart from OnOfStuuring.Relais7.
                MD748.AfvallenBijStilte.Relais1 = false;  //ok
                MD748.AfvallenBijStilte.Relais2 = false;  //ok
                MD748.AfvallenBijStilte.Relais3 = false;  //ok
                MD748.AfvallenBijStilte.Relais4 = false;  //ok
                MD748.AfvallenBijStilte.Relais5 = false;  //ok
                MD748.AfvallenBijStilte.Relais6 = true;   //ok
                MD748.AfvallenBijStilte.Relais7 = false;  //ok

                MD748.AfvallenBijStilte.OpenCollector1 = false;   //ok
                MD748.AfvallenBijStilte.OpenCollector2 = false;   //ok


                MD748.FailSafeInstelling.Relais1 = false;  //ok
                MD748.FailSafeInstelling.Relais2 = true;  //ok
                MD748.FailSafeInstelling.Relais3 = false;  //ok
                MD748.FailSafeInstelling.Relais4 = true;  //ok
                MD748.FailSafeInstelling.Relais5 = true;  //ok
                MD748.FailSafeInstelling.Relais6 = false;  //ok
                MD748.FailSafeInstelling.Relais7 = false;  //ok

                MD748.FailSafeInstelling.OpenCollector1 = false;  //ok
                MD748.FailSafeInstelling.OpenCollector2 = false;  //ok


                MD748.LatchInstelling.Relais1 = true;  //ok
                MD748.LatchInstelling.Relais2 = true;  //ok
                MD748.LatchInstelling.Relais3 = true;  //ok
                MD748.LatchInstelling.Relais4 = true;  //ok
                MD748.LatchInstelling.Relais5 = false;  //ok
                MD748.LatchInstelling.Relais6 = false;  //ok
                MD748.LatchInstelling.Relais7 = true;  //ok

                MD748.LatchInstelling.OpenCollector1 = false;   //ok
                MD748.LatchInstelling.OpenCollector2 = false;   //ok


                MD748.AlgFoutStuuring.Relais1 = false;  //ok
                MD748.AlgFoutStuuring.Relais2 = false;  //ok
                MD748.AlgFoutStuuring.Relais3 = false;  //ok
                MD748.AlgFoutStuuring.Relais4 = false;  //ok
                MD748.AlgFoutStuuring.Relais5 = true;  //ok
                MD748.AlgFoutStuuring.Relais6 = true;  //ok
                MD748.AlgFoutStuuring.Relais7 = false;  //ok

                MD748.AlgFoutStuuring.OpenCollector1 = false;  //ok
                MD748.AlgFoutStuuring.OpenCollector2 = true;  //ok


                MD748.AlgAlarmStuuring.Relais1 = false;  //ok
                MD748.AlgAlarmStuuring.Relais2 = false;  //ok
                MD748.AlgAlarmStuuring.Relais3 = false;  //ok
                MD748.AlgAlarmStuuring.Relais4 = false;  //ok
                MD748.AlgAlarmStuuring.Relais5 = false;  //ok
                MD748.AlgAlarmStuuring.Relais6 = true;  //ok
                MD748.AlgAlarmStuuring.Relais7 = false;  //ok

                MD748.AlgAlarmStuuring.OpenCollector1 = true;  //ok
                MD748.AlgAlarmStuuring.OpenCollector2 = false;  //ok


                MD748.OnOfStuuring.Relais1 = false; // in file relais1A
                MD748.OnOfStuuring.Relais2 = false; // in file relais1B
                MD748.OnOfStuuring.Relais3 = false; // in file relais2A
                MD748.OnOfStuuring.Relais4 = true;  // in file relais2B
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                // This single true flag is what separates type 1 from type 0.
                MD748.OnOfStuuring.Relais7 = true;

                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;


                MD748.VoedingsFoutStuuring.Relais1 = false;
                MD748.VoedingsFoutStuuring.Relais2 = false;
                MD748.VoedingsFoutStuuring.Relais3 = false;
                MD748.VoedingsFoutStuuring.Relais4 = false;
                MD748.VoedingsFoutStuuring.Relais5 = true;
                MD748.VoedingsFoutStuuring.Relais6 = true;
                MD748.VoedingsFoutStuuring.Relais7 = false;

                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;


                MD748.ResetSturing.Relais1 = false;  //ok
                MD748.ResetSturing.Relais2 = false;  //ok
                MD748.ResetSturing.Relais3 = false;  //ok
                MD748.ResetSturing.Relais4 = false;  //ok
                MD748.ResetSturing.Relais5 = false;  //ok
                MD748.ResetSturing.Relais6 = false;  //ok
                MD748.ResetSturing.Relais7 = false;  //ok

                MD748.ResetSturing.OpenCollector1 = false;  //ok
                MD748.ResetSturing.OpenCollector2 = false;  //ok


                MD748.DetectieBatterij = true;  //ok
                MD748.DetectieVoeding = true;  //ok

                // The delays, detection flags and option flags all match type 0.
                MD748.VertragingRelais1 = 0;   //ok
                MD748.VertragingRelais2 = 0;   //ok
                MD748.VertragingRelais3 = 0;   //ok
                MD748.VertragingRelais4 = 0;   //ok
                MD748.VertragingRelais5 = 0;   //ok
                MD748.VertragingRelais6 = 0;   //ok
                MD748.VertragingRelais7 = 0;   //ok

                MD748.VertragingOpenCollector1 = 0;     //ok
                MD748.VertragingOpenCollector2 = 0;     //ok

                MD748.VertragingOpenCollector1 = 0;//ok
                MD748.VertragingOpenCollector2 = 0;//ok

                MD748.BacklightContinu = false;         //ok
                MD748.ResetBedieningsNiveau1 = false;   //ok
                MD748.InUitDienstBedieningsNiveau1 = false; //ok
                MD748.ZoemerVolgtFailSafe = false;          //ok

                MD748.NoodSturingVar = 255;             //ok

                // Dossier clearing follows type 0 exactly, with the same field sizes and the same
                // 410, 410 and 90 byte totals.
                MD748.Dossier.Klant.Plaats         = new Byte[50]; //ok
                MD748.Dossier.Klant.postCode       = new Byte[10]; //ok
                MD748.Dossier.Klant.Adres          = new Byte[50]; //ok
                MD748.Dossier.Klant.bus            = new Byte[10]; //ok
                MD748.Dossier.Klant.TelefoonNr     = new Byte[20]; //ok
                MD748.Dossier.Klant.FaxNr          = new Byte[20]; //ok
                MD748.Dossier.Klant.Email          = new Byte[50]; //ok 
                MD748.Dossier.Klant.contactpersoon1= new Byte[50]; //ok
                MD748.Dossier.Klant.contactpersoon2= new Byte[50]; //ok      
                MD748.Dossier.Klant.contactpersoon3= new Byte[50]; //ok
                MD748.Dossier.Klant.contactpersoon4= new Byte[50]; //ok

                MD748.Dossier.Installateur.Plaats           = new Byte[50];//ok
                MD748.Dossier.Installateur.postCode         = new Byte[10]; //ok
                MD748.Dossier.Installateur.Adres            = new Byte[50]; //ok
                MD748.Dossier.Installateur.bus              = new Byte[10]; //ok
                MD748.Dossier.Installateur.TelefoonNr       = new Byte[20]; //ok
                MD748.Dossier.Installateur.FaxNr            = new Byte[20]; //ok
                MD748.Dossier.Installateur.Email            = new Byte[50]; //ok 
                MD748.Dossier.Installateur.contactpersoon1  = new Byte[50]; //ok
                MD748.Dossier.Installateur.contactpersoon2  = new Byte[50];//ok
                MD748.Dossier.Installateur.contactpersoon3  = new Byte[50];//ok
                MD748.Dossier.Installateur.contactpersoon4  = new Byte[50];//ok

                MD748.Dossier.Instalatie.IndienststellingTechnicus = new Byte[50];//ok
                MD748.Dossier.Instalatie.IndienststellingDatum = new Byte[10];    //ok
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new Byte[15];  //ok
                MD748.Dossier.Instalatie.VerbruikRust  = new Byte[5];   //ok
                MD748.Dossier.Instalatie.verbruikAlarm = new Byte[5];   //ok
                MD748.Dossier.Instalatie.batterijen = new Byte[5];  //ok

                MD748.Dossier.relais1A = new Byte[50];  //ok
                MD748.Dossier.relais1B = new Byte[50];  //ok
                MD748.Dossier.relais2A = new Byte[50];  //ok
                MD748.Dossier.relais2B = new Byte[50];  //ok
                MD748.Dossier.relais3A = new Byte[50];  //ok
                MD748.Dossier.relais3B = new Byte[50];  //ok
                MD748.Dossier.relais4A = new Byte[50];  //ok
                MD748.Dossier.relais4B = new Byte[50];  //ok
                MD748.Dossier.relais5 = new Byte[50];   //ok
                MD748.Dossier.relais6 = new Byte[50];   //ok  
                MD748.Dossier.relais7 = new Byte[50];   //ok  
                
                // Same in-place clear of the 11 infoRelais entries as in type 0; the array must
                // already exist with at least that length.
                for(int i = 0; i < 11; i++){
                    MD748.Dossier.infoRelais[i] =  0x00;
                }

                MD748.Dossier.OC1 = new Byte[50];   //ok
                MD748.Dossier.OC2 = new Byte[50];   //ok

                // The eight cards are rebuilt as in type 0, 800 bytes of text fields each.
                for (int j = 0; j < 8; j++)
                {
                    MD748.Dossier.DosserRelaiskaart[j] = new RelaiskaartDossier();
                    MD748.Dossier.DosserRelaiskaart[j].relais1 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais2 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais3 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais4 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais5 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais6 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais7 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais8 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais9 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais10 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais11 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais12 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais13 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais14 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais15 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais16 = new Byte[50];
                    
                    for (int k = 0; k < 16; k++)
                    {
                        MD748.Dossier.DosserRelaiskaart[j].infoRelais[k] = 0x00;
                    }
                    
                }

                //notities leegmaken
                MD748.Dossier.Notities = new Byte[1000];  //ok
            }

            else if (type == 2)
            {
                // Type 2 departs most from type 0. It has different alarm thresholds, TypeZone
                // false, different Alarm1, Alarm2 and Alarm4 routing, fewer FailSafeInstelling and
                // LatchInstelling flags, an empty OnOfStuuring and ZoemerVolgtFailSafe true. The
                // PIN codes, name, PPM levels, global fault and alarm groups and the dossier
                // clearing stay as in type 0.
                MD748.PinCodeUser = "1234";         //ok
                MD748.PinCodeTechnieker = "4321";   //ok
                MD748.CentraleNaam = "MD780";       //ok

                for (int i = 0; i < 8; i++)
                {
                    MD748.Zone[i] = new Zones();
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    // The thresholds 1170, 1560, 1950, 2345 rise in steps of 390, 390 and 395,
                    // wider than the 320, 310, 310 steps of the other presets. KortDrempel,
                    // OpenDrempel, NulDrempel and HonderdDrempel keep the values used everywhere
                    // else.
                    MD748.Zone[i].Alarm1Drempel = 1170;
                    MD748.Zone[i].Alarm2Drempel = 1560;
                    MD748.Zone[i].Alarm3Drempel = 1950;
                    MD748.Zone[i].Alarm4Drempel = 2345;
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;

                    MD748.Zone[i].Actief = true;
                    // This is the only preset with TypeZone false; MaxPPM and the PPM levels still
                    // match the other presets.
                    MD748.Zone[i].TypeZone = false;
                    MD748.Zone[i].MaxPPM = 400;

                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    MD748.Zone[i].FoutStuuring.Relais7 = false;

                    // Here each level N sets Relais N, and Alarm1 also sets Relais7. Compared with
                    // type 0, Relais7 moves from Alarm2 to Alarm1 and Alarm4 gains Relais4.
                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = true;

                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    // Alarm4 sets a flag only in this preset; in the other three the whole Alarm4
                    // group is false.
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = true;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;



                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                MD748.Zone[0].Naam = "Zone 1";      //ok
                MD748.Zone[1].Naam = "Zone 2";      //ok
                MD748.Zone[2].Naam = "Zone 3";      //ok
                MD748.Zone[3].Naam = "Zone 4";      //ok
                MD748.Zone[4].Naam = "Zone 5";      //ok
                MD748.Zone[5].Naam = "Zone 6";      //ok
                MD748.Zone[6].Naam = "Zone 7";      //ok
                MD748.Zone[7].Naam = "Zone 8";      //ok


                // AfvallenBijStilte is the same Relais6-only group as in the other presets.
                MD748.AfvallenBijStilte.Relais1 = false;  //ok
                MD748.AfvallenBijStilte.Relais2 = false;  //ok
                MD748.AfvallenBijStilte.Relais3 = false;  //ok
                MD748.AfvallenBijStilte.Relais4 = false;  //ok
                MD748.AfvallenBijStilte.Relais5 = false;  //ok
                MD748.AfvallenBijStilte.Relais6 = true;   //ok
                MD748.AfvallenBijStilte.Relais7 = false;  //ok

                MD748.AfvallenBijStilte.OpenCollector1 = false;   //ok
                MD748.AfvallenBijStilte.OpenCollector2 = false;   //ok


                // FailSafeInstelling sets only Relais5 here, against Relais2, Relais4 and Relais5
                // in the other presets.
                MD748.FailSafeInstelling.Relais1 = false;  //ok
                MD748.FailSafeInstelling.Relais2 = false;  //ok
                MD748.FailSafeInstelling.Relais3 = false;  //ok
                MD748.FailSafeInstelling.Relais4 = false;  //ok
                MD748.FailSafeInstelling.Relais5 = true;  //ok
                MD748.FailSafeInstelling.Relais6 = false;  //ok
                MD748.FailSafeInstelling.Relais7 = false;  //ok

                MD748.FailSafeInstelling.OpenCollector1 = false;  //ok
                MD748.FailSafeInstelling.OpenCollector2 = false;  //ok


                // LatchInstelling sets only Relais4 here, against five flags in the other presets.
                MD748.LatchInstelling.Relais1 = false;  //ok
                MD748.LatchInstelling.Relais2 = false;  //ok
                MD748.LatchInstelling.Relais3 = false;  //ok
                MD748.LatchInstelling.Relais4 = true;  //ok
                MD748.LatchInstelling.Relais5 = false;  //ok
                MD748.LatchInstelling.Relais6 = false;  //ok
                MD748.LatchInstelling.Relais7 = false;  //ok

                MD748.LatchInstelling.OpenCollector1 = false;   //ok
                MD748.LatchInstelling.OpenCollector2 = false;   //ok


                // AlgFoutStuuring and AlgAlarmStuuring keep the values shared by every preset,
                // including the only two OpenCollector flags set globally.
                MD748.AlgFoutStuuring.Relais1 = false;  //ok
                MD748.AlgFoutStuuring.Relais2 = false;  //ok
                MD748.AlgFoutStuuring.Relais3 = false;  //ok
                MD748.AlgFoutStuuring.Relais4 = false;  //ok
                MD748.AlgFoutStuuring.Relais5 = true;  //ok
                MD748.AlgFoutStuuring.Relais6 = true;  //ok
                MD748.AlgFoutStuuring.Relais7 = false;  //ok

                MD748.AlgFoutStuuring.OpenCollector1 = false;  //ok
                MD748.AlgFoutStuuring.OpenCollector2 = true;  //ok


                MD748.AlgAlarmStuuring.Relais1 = false;  //ok
                MD748.AlgAlarmStuuring.Relais2 = false;  //ok
                MD748.AlgAlarmStuuring.Relais3 = false;  //ok
                MD748.AlgAlarmStuuring.Relais4 = false;  //ok
                MD748.AlgAlarmStuuring.Relais5 = false;  //ok
                MD748.AlgAlarmStuuring.Relais6 = true;  //ok
                MD748.AlgAlarmStuuring.Relais7 = false;  //ok

                MD748.AlgAlarmStuuring.OpenCollector1 = true;  //ok
                MD748.AlgAlarmStuuring.OpenCollector2 = false;  //ok


                // OnOfStuuring is entirely false in this preset; none of its seven Relais or two
                // OpenCollector flags is set.
                MD748.OnOfStuuring.Relais1 = false; // in file relais1A
                MD748.OnOfStuuring.Relais2 = false; // in file relais1B
                MD748.OnOfStuuring.Relais3 = false; // in file relais2A
                MD748.OnOfStuuring.Relais4 = false;  // in file relais2B
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                MD748.OnOfStuuring.Relais7 = false;

                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;


                // VoedingsFoutStuuring is unchanged from the other presets, with Relais5 and
                // Relais6.
                MD748.VoedingsFoutStuuring.Relais1 = false;
                MD748.VoedingsFoutStuuring.Relais2 = false;
                MD748.VoedingsFoutStuuring.Relais3 = false;
                MD748.VoedingsFoutStuuring.Relais4 = false;
                MD748.VoedingsFoutStuuring.Relais5 = true;
                MD748.VoedingsFoutStuuring.Relais6 = true;
                MD748.VoedingsFoutStuuring.Relais7 = false;

                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;


                MD748.ResetSturing.Relais1 = false;  //ok
                MD748.ResetSturing.Relais2 = false;  //ok
                MD748.ResetSturing.Relais3 = false;  //ok
                MD748.ResetSturing.Relais4 = false;  //ok
                MD748.ResetSturing.Relais5 = false;  //ok
                MD748.ResetSturing.Relais6 = false;  //ok
                MD748.ResetSturing.Relais7 = false;  //ok

                MD748.ResetSturing.OpenCollector1 = false;  //ok
                MD748.ResetSturing.OpenCollector2 = false;  //ok


                MD748.DetectieBatterij = true;  //ok
                MD748.DetectieVoeding = true;  //ok

                MD748.VertragingRelais1 = 0;   //ok
                MD748.VertragingRelais2 = 0;   //ok
                MD748.VertragingRelais3 = 0;   //ok
                MD748.VertragingRelais4 = 0;   //ok
                MD748.VertragingRelais5 = 0;   //ok
                MD748.VertragingRelais6 = 0;   //ok
                MD748.VertragingRelais7 = 0;   //ok

                MD748.VertragingOpenCollector1 = 0;     //ok
                MD748.VertragingOpenCollector2 = 0;     //ok 
                
                MD748.VertragingOpenCollector1 = 0;//ok
                MD748.VertragingOpenCollector2 = 0;//ok

                MD748.BacklightContinu = false;         //ok
                MD748.ResetBedieningsNiveau1 = false;   //ok
                MD748.InUitDienstBedieningsNiveau1 = false; //ok
                // ZoemerVolgtFailSafe is true only in this preset; the other three option flags
                // stay false as elsewhere.
                MD748.ZoemerVolgtFailSafe = true;           //ok

                MD748.NoodSturingVar = 255;             //ok

                // Dossier text fields are cleared with the same sizes as in the other branches.
                MD748.Dossier.Klant.Plaats = new Byte[50]; //ok
                MD748.Dossier.Klant.postCode = new Byte[10]; //ok
                MD748.Dossier.Klant.Adres = new Byte[50]; //ok
                MD748.Dossier.Klant.bus = new Byte[10]; //ok
                MD748.Dossier.Klant.TelefoonNr = new Byte[20]; //ok
                MD748.Dossier.Klant.FaxNr = new Byte[20]; //ok
                MD748.Dossier.Klant.Email = new Byte[50]; //ok 
                MD748.Dossier.Klant.contactpersoon1 = new Byte[50]; //ok
                MD748.Dossier.Klant.contactpersoon2 = new Byte[50]; //ok      
                MD748.Dossier.Klant.contactpersoon3 = new Byte[50]; //ok
                MD748.Dossier.Klant.contactpersoon4 = new Byte[50]; //ok

                MD748.Dossier.Installateur.Plaats = new Byte[50];//ok
                MD748.Dossier.Installateur.postCode = new Byte[10]; //ok
                MD748.Dossier.Installateur.Adres = new Byte[50]; //ok
                MD748.Dossier.Installateur.bus = new Byte[10]; //ok
                MD748.Dossier.Installateur.TelefoonNr = new Byte[20]; //ok
                MD748.Dossier.Installateur.FaxNr = new Byte[20]; //ok
                MD748.Dossier.Installateur.Email = new Byte[50];//ok 
                MD748.Dossier.Installateur.contactpersoon1 = new Byte[50]; //ok
                MD748.Dossier.Installateur.contactpersoon2 = new Byte[50];//ok
                MD748.Dossier.Installateur.contactpersoon3 = new Byte[50];//ok
                MD748.Dossier.Installateur.contactpersoon4 = new Byte[50];//ok

                MD748.Dossier.Instalatie.IndienststellingTechnicus = new Byte[50];//ok
                MD748.Dossier.Instalatie.IndienststellingDatum = new Byte[10]; //ok
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new Byte[15]; //ok
                MD748.Dossier.Instalatie.VerbruikRust = new Byte[5]; //ok
                MD748.Dossier.Instalatie.verbruikAlarm = new Byte[5]; //ok
                MD748.Dossier.Instalatie.batterijen = new Byte[5]; //ok

                MD748.Dossier.relais1A = new Byte[50];  //ok
                MD748.Dossier.relais1B = new Byte[50];  //ok
                MD748.Dossier.relais2A = new Byte[50];  //ok
                MD748.Dossier.relais2B = new Byte[50];  //ok
                MD748.Dossier.relais3A = new Byte[50];  //ok
                MD748.Dossier.relais3B = new Byte[50];  //ok
                MD748.Dossier.relais4A = new Byte[50];  //ok
                MD748.Dossier.relais4B = new Byte[50];  //ok
                MD748.Dossier.relais5 = new Byte[50];   //ok
                MD748.Dossier.relais6 = new Byte[50];   //ok  
                MD748.Dossier.relais7 = new Byte[50];   //ok   

                for (int i = 0; i < 11; i++)
                {
                    MD748.Dossier.infoRelais[i] = 0x00;
                }

                MD748.Dossier.OC1 = new Byte[50];   //ok
                MD748.Dossier.OC2 = new Byte[50];   //ok

                // Cards are rebuilt as in type 0; each new RelaiskaartDossier must supply its own
                // infoRelais array.
                for (int j = 0; j < 8; j++)
                {
                    MD748.Dossier.DosserRelaiskaart[j] = new RelaiskaartDossier();
                    MD748.Dossier.DosserRelaiskaart[j].relais1 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais2 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais3 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais4 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais5 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais6 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais7 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais8 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais9 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais10 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais11 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais12 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais13 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais14 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais15 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais16 = new Byte[50];
                    
                    for (int k = 0; k < 16; k++)
                    {
                        MD748.Dossier.DosserRelaiskaart[j].infoRelais[k] = 0x00;
                    }
                    
                }

                //notities leegmaken
                MD748.Dossier.Notities = new Byte[1000];  //ok
            }

            else if (type == 3)
            {
                // Type 3 repeats type 0 except that every zone's FoutStuuring sets Relais7. The
                // global groups, option flags and dossier clearing are the same as in type 0.
                MD748.PinCodeUser = "1234";         //ok
                MD748.PinCodeTechnieker = "4321";   //ok
                MD748.CentraleNaam = "MD780";       //ok

                for (int i = 0; i < 8; i++)
                {
                    MD748.Zone[i] = new Zones();
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    MD748.Zone[i].Alarm1Drempel = 1090;
                    MD748.Zone[i].Alarm2Drempel = 1410;
                    MD748.Zone[i].Alarm3Drempel = 1720;
                    MD748.Zone[i].Alarm4Drempel = 2030;
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;

                    MD748.Zone[i].Actief = true;
                    MD748.Zone[i].TypeZone = true;
                    MD748.Zone[i].MaxPPM = 400;

                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    // This is the only preset that sets a FoutStuuring flag.
                    // Alarm2Stuuring.Relais7 is also true a few lines down, so in this preset
                    // Relais7 is set in both the fault group and the Alarm2 group of each zone.
                    MD748.Zone[i].FoutStuuring.Relais7 = true;

                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = true;

                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;



                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                MD748.Zone[0].Naam = "Zone 1";      //ok
                MD748.Zone[1].Naam = "Zone 2";      //ok
                MD748.Zone[2].Naam = "Zone 3";      //ok
                MD748.Zone[3].Naam = "Zone 4";      //ok
                MD748.Zone[4].Naam = "Zone 5";      //ok
                MD748.Zone[5].Naam = "Zone 6";      //ok
                MD748.Zone[6].Naam = "Zone 7";      //ok
                MD748.Zone[7].Naam = "Zone 8";      //ok


                MD748.AfvallenBijStilte.Relais1 = false;  //ok
                MD748.AfvallenBijStilte.Relais2 = false;  //ok
                MD748.AfvallenBijStilte.Relais3 = false;  //ok
                MD748.AfvallenBijStilte.Relais4 = false;  //ok
                MD748.AfvallenBijStilte.Relais5 = false;  //ok
                MD748.AfvallenBijStilte.Relais6 = true;   //ok
                MD748.AfvallenBijStilte.Relais7 = false;  //ok

                MD748.AfvallenBijStilte.OpenCollector1 = false;   //ok
                MD748.AfvallenBijStilte.OpenCollector2 = false;   //ok


                // FailSafeInstelling and LatchInstelling match types 0 and 1.
                MD748.FailSafeInstelling.Relais1 = false;  //ok
                MD748.FailSafeInstelling.Relais2 = true;  //ok
                MD748.FailSafeInstelling.Relais3 = false;  //ok
                MD748.FailSafeInstelling.Relais4 = true;  //ok
                MD748.FailSafeInstelling.Relais5 = true;  //ok
                MD748.FailSafeInstelling.Relais6 = false;  //ok
                MD748.FailSafeInstelling.Relais7 = false;  //ok

                MD748.FailSafeInstelling.OpenCollector1 = false;  //ok
                MD748.FailSafeInstelling.OpenCollector2 = false;  //ok


                MD748.LatchInstelling.Relais1 = true;  //ok
                MD748.LatchInstelling.Relais2 = true;  //ok
                MD748.LatchInstelling.Relais3 = true;  //ok
                MD748.LatchInstelling.Relais4 = true;  //ok
                MD748.LatchInstelling.Relais5 = false;  //ok
                MD748.LatchInstelling.Relais6 = false;  //ok
                MD748.LatchInstelling.Relais7 = true;  //ok

                MD748.LatchInstelling.OpenCollector1 = false;   //ok
                MD748.LatchInstelling.OpenCollector2 = false;   //ok


                MD748.AlgFoutStuuring.Relais1 = false;  //ok
                MD748.AlgFoutStuuring.Relais2 = false;  //ok
                MD748.AlgFoutStuuring.Relais3 = false;  //ok
                MD748.AlgFoutStuuring.Relais4 = false;  //ok
                MD748.AlgFoutStuuring.Relais5 = true;  //ok
                MD748.AlgFoutStuuring.Relais6 = true;  //ok
                MD748.AlgFoutStuuring.Relais7 = false;  //ok

                MD748.AlgFoutStuuring.OpenCollector1 = false;  //ok
                MD748.AlgFoutStuuring.OpenCollector2 = true;  //ok


                MD748.AlgAlarmStuuring.Relais1 = false;  //ok
                MD748.AlgAlarmStuuring.Relais2 = false;  //ok
                MD748.AlgAlarmStuuring.Relais3 = false;  //ok
                MD748.AlgAlarmStuuring.Relais4 = false;  //ok
                MD748.AlgAlarmStuuring.Relais5 = false;  //ok
                MD748.AlgAlarmStuuring.Relais6 = true;  //ok
                MD748.AlgAlarmStuuring.Relais7 = false;  //ok

                MD748.AlgAlarmStuuring.OpenCollector1 = true;  //ok
                MD748.AlgAlarmStuuring.OpenCollector2 = false;  //ok


                MD748.OnOfStuuring.Relais1 = false; // in file relais1A
                MD748.OnOfStuuring.Relais2 = false; // in file relais1B
                MD748.OnOfStuuring.Relais3 = false; // in file relais2A
                // OnOfStuuring sets Relais4 only, as in type 0, and not Relais7 as in type 1.
                MD748.OnOfStuuring.Relais4 = true;  // in file relais2B
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                MD748.OnOfStuuring.Relais7 = false;

                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;


                MD748.VoedingsFoutStuuring.Relais1 = false;
                MD748.VoedingsFoutStuuring.Relais2 = false;
                MD748.VoedingsFoutStuuring.Relais3 = false;
                MD748.VoedingsFoutStuuring.Relais4 = false;
                MD748.VoedingsFoutStuuring.Relais5 = true;
                MD748.VoedingsFoutStuuring.Relais6 = true;
                MD748.VoedingsFoutStuuring.Relais7 = false;

                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;


                MD748.ResetSturing.Relais1 = false;  //ok
                MD748.ResetSturing.Relais2 = false;  //ok
                MD748.ResetSturing.Relais3 = false;  //ok
                MD748.ResetSturing.Relais4 = false;  //ok
                MD748.ResetSturing.Relais5 = false;  //ok
                MD748.ResetSturing.Relais6 = false;  //ok
                MD748.ResetSturing.Relais7 = false;  //ok

                MD748.ResetSturing.OpenCollector1 = false;  //ok
                MD748.ResetSturing.OpenCollector2 = false;  //ok


                MD748.DetectieBatterij = true;  //ok
                MD748.DetectieVoeding = true;  //ok

                MD748.VertragingRelais1 = 0;   //ok
                MD748.VertragingRelais2 = 0;   //ok
                MD748.VertragingRelais3 = 0;   //ok
                MD748.VertragingRelais4 = 0;   //ok
                MD748.VertragingRelais5 = 0;   //ok
                MD748.VertragingRelais6 = 0;   //ok
                MD748.VertragingRelais7 = 0;   //ok

                MD748.VertragingOpenCollector1 = 0;     //ok
                MD748.VertragingOpenCollector2 = 0;     //ok

                MD748.VertragingOpenCollector1 = 0;//ok
                MD748.VertragingOpenCollector2 = 0;//ok

                MD748.BacklightContinu = false;         //ok
                MD748.ResetBedieningsNiveau1 = false;   //ok
                MD748.InUitDienstBedieningsNiveau1 = false; //ok
                // ZoemerVolgtFailSafe stays false, as in types 0 and 1.
                MD748.ZoemerVolgtFailSafe = false;          //ok

                MD748.NoodSturingVar = 255;             //ok

                // Dossier text fields are cleared with the same sizes as in type 0.
                MD748.Dossier.Klant.Plaats = new Byte[50]; //ok
                MD748.Dossier.Klant.postCode = new Byte[10]; //ok
                MD748.Dossier.Klant.Adres = new Byte[50]; //ok
                MD748.Dossier.Klant.bus = new Byte[10]; //ok
                MD748.Dossier.Klant.TelefoonNr = new Byte[20]; //ok
                MD748.Dossier.Klant.FaxNr = new Byte[20]; //ok
                MD748.Dossier.Klant.Email = new Byte[50]; //ok 
                MD748.Dossier.Klant.contactpersoon1 = new Byte[50]; //ok
                MD748.Dossier.Klant.contactpersoon2 = new Byte[50]; //ok      
                MD748.Dossier.Klant.contactpersoon3 = new Byte[50]; //ok
                MD748.Dossier.Klant.contactpersoon4 = new Byte[50]; //ok

                MD748.Dossier.Installateur.Plaats = new Byte[50];//ok
                MD748.Dossier.Installateur.postCode = new Byte[10]; //ok
                MD748.Dossier.Installateur.Adres = new Byte[50]; //ok
                MD748.Dossier.Installateur.bus = new Byte[10]; //ok
                MD748.Dossier.Installateur.TelefoonNr = new Byte[20]; //ok
                MD748.Dossier.Installateur.FaxNr = new Byte[20]; //ok
                MD748.Dossier.Installateur.Email = new Byte[50];//ok 
                MD748.Dossier.Installateur.contactpersoon1 = new Byte[50]; //ok
                MD748.Dossier.Installateur.contactpersoon2 = new Byte[50];//ok
                MD748.Dossier.Installateur.contactpersoon3 = new Byte[50];//ok
                MD748.Dossier.Installateur.contactpersoon4 = new Byte[50];//ok

                MD748.Dossier.Instalatie.IndienststellingTechnicus = new Byte[50];//ok
                MD748.Dossier.Instalatie.IndienststellingDatum = new Byte[10];    //ok
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new Byte[15];  //ok
                MD748.Dossier.Instalatie.VerbruikRust = new Byte[5];   //ok
                MD748.Dossier.Instalatie.verbruikAlarm = new Byte[5];   //ok
                MD748.Dossier.Instalatie.batterijen = new Byte[5]; //ok

                MD748.Dossier.relais1A = new Byte[50];  //ok
                MD748.Dossier.relais1B = new Byte[50];  //ok
                MD748.Dossier.relais2A = new Byte[50];  //ok
                MD748.Dossier.relais2B = new Byte[50];  //ok
                MD748.Dossier.relais3A = new Byte[50];  //ok
                MD748.Dossier.relais3B = new Byte[50];  //ok
                MD748.Dossier.relais4A = new Byte[50];  //ok
                MD748.Dossier.relais4B = new Byte[50];  //ok
                MD748.Dossier.relais5 = new Byte[50];   //ok
                MD748.Dossier.relais6 = new Byte[50];   //ok  
                MD748.Dossier.relais7 = new Byte[50];   //ok
                
                for (int i = 0; i < 11; i++)
                {
                    MD748.Dossier.infoRelais[i] = 0x00;
                }

                MD748.Dossier.OC1 = new Byte[50];   //ok
                MD748.Dossier.OC2 = new Byte[50];   //ok

                // Cards are rebuilt as in type 0, dropping any earlier card data.
                for (int j = 0; j < 8; j++)
                {
                    MD748.Dossier.DosserRelaiskaart[j] = new RelaiskaartDossier();
                    MD748.Dossier.DosserRelaiskaart[j].relais1 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais2 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais3 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais4 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais5 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais6 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais7 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais8 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais9 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais10 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais11 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais12 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais13 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais14 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais15 = new Byte[50];
                    MD748.Dossier.DosserRelaiskaart[j].relais16 = new Byte[50];
                    
                    for (int k = 0; k < 16; k++)
                    {
                        // Every branch ends by clearing the card infoRelais arrays and then
                        // Notities, the largest field at 1000 bytes. After any of the four presets
                        // the dossier therefore holds no text.
                        MD748.Dossier.DosserRelaiskaart[j].infoRelais[k] = 0x00;
                    }
                    
                }

                //notities leegmaken
                MD748.Dossier.Notities = new Byte[1000];  //ok

            }
        }
    }
}
