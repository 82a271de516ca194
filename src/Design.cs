/*
 * Builds the main window's menu bar, toolbar and status strip in code, keeps the interface text
 * for three languages in public string fields, and turns menu and toolbar clicks into events of
 * this class for the form to handle. makeToolbars must run first: it creates the menu items held
 * in the arrays and attaches them to the strips passed in. changeLanguage, NoLicense and
 * VersieCheck then reach those items by array index or by menu position. changeLanguage rewrites
 * captions, tooltips and the txt fields together and records the chosen index for getLanguage. The
 * status-strip helpers update the connection label, the lock-key lamps, the clock and a busy bar,
 * and the bar update is marshalled onto the strip's thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PCconfig_MD748.Properties;
using System.IO;

namespace PCconfig_MD748
{
    /// <summary>
    /// Keeps every control it builds in its own fields, so one instance serves one set of strips.
    /// Running makeToolbars a second time on the same instance would append the dropdown entries
    /// again and subscribe each Click handler once more, so a single click would then raise its
    /// event twice.
    /// </summary>
    internal class Design
    {
        /// <summary>
        /// Top-level File menu. After makeToolbars its dropdown reads, top to bottom: the four
        /// Bestand1Items, a separator, the print item, a separator and the exit item.
        /// </summary>
        private readonly ToolStripMenuItem bestandMenuItem = new ToolStripMenuItem("Bestand");
        /// <summary>
        /// The elements stay null until makeToolbars fills them. NoLicense and changeLanguage index
        /// into this array and would throw NullReferenceException if called earlier. Index 0 is the
        /// New submenu, 1 is Open, 2 is Save and 3 is Save as.
        /// </summary>
        private readonly ToolStripMenuItem[] Bestand1Items = new ToolStripMenuItem[4];
        /// <summary>
        /// Submenu entries of New. The array index and the event number do not line up for the last
        /// two: element 2 raises Click_Nieuw4 and element 3 raises Click_Nieuw3. The submenu shows
        /// them in array order, so the CO entry appears last.
        /// </summary>
        private readonly ToolStripMenuItem[] NiuewMenuItems = new ToolStripMenuItem[4];
        /// <summary>
        /// Not readonly because makeToolbars assigns a fresh item here. The instance created by
        /// this initializer is discarded and is never placed in a menu.
        /// </summary>
        private ToolStripMenuItem Bestand2Items = new ToolStripMenuItem();
        /// <summary>
        /// Exit item. Unlike Bestand2Items it keeps the instance from its initializer, so
        /// makeToolbars only configures it and adds it.
        /// </summary>
        private readonly ToolStripMenuItem Bestand3Item = new ToolStripMenuItem();

        /// <summary>
        /// Second top-level menu. VersieCheck finds it by position 1 in the menu strip and reaches
        /// the dossier entry by dropdown index 4. Items inserted before it, or into its dropdown,
        /// would shift those positions.
        /// </summary>
        private readonly ToolStripMenuItem parametersMenuItem = new ToolStripMenuItem("Parameters/Dossier");
        /// <summary>
        /// Index 0 is edit, 1 is receive and 2 is send. They take dropdown positions 0 to 2, and a
        /// separator follows at position 3.
        /// </summary>
        private readonly ToolStripMenuItem[] Parameters1Items = new ToolStripMenuItem[3];
        /// <summary>
        /// Dossier entry, placed after the separator at dropdown index 4. This is the entry
        /// VersieCheck enables or disables.
        /// </summary>
        private readonly ToolStripMenuItem ParametersDossierItem = new ToolStripMenuItem();

        /// <summary>
        /// Functions menu. Its dropdown holds the four Functies1Items, a separator, the
        /// Functies2Item pair, another separator and the Functies3Items pair.
        /// </summary>
        private readonly ToolStripMenuItem FunctiesMenuItem = new ToolStripMenuItem("Functies");
        /// <summary>
        /// Index 0 is analog values, 1 detector test, 2 log and 3 periphery. Each one raises its
        /// own event through a private handler.
        /// </summary>
        private readonly ToolStripMenuItem[] Functies1Items = new ToolStripMenuItem[4];
        /// <summary>
        /// Index 0 is in/out of service and 1 is in/out test.
        /// </summary>
        private readonly ToolStripMenuItem[] Functies2Item = new ToolStripMenuItem[2];
        /// <summary>
        /// Silence and reset entries. NoLicense leaves these two enabled, and they share click
        /// handlers with the toolbar silence and reset buttons.
        /// </summary>
        private readonly ToolStripMenuItem[] Functies3Items = new ToolStripMenuItem[2];

        /// <summary>
        /// Settings menu. NoLicense disables it together with its entries.
        /// </summary>
        private readonly ToolStripMenuItem InstellingenMenuItem = new ToolStripMenuItem("Instellingen");
        /// <summary>
        /// Index 0 is communication, 1 date/time, 2 the language submenu, 3 panel language and 4
        /// clean install. Whether element 4 is shown depends on CheckRightsLim.
        /// </summary>
        private readonly ToolStripMenuItem[] Instellingen1Item = new ToolStripMenuItem[5];
        /// <summary>
        /// Index 0 is Dutch, 1 French and 2 English. This differs from the changeLanguage
        /// numbering, where 1 is English and 2 is French. Each case ticks the matching element, so
        /// case 1 checks element 2.
        /// </summary>
        private readonly ToolStripMenuItem[] taalMenuItems = new ToolStripMenuItem[3];

        /// <summary>
        /// Help menu; NoLicense leaves it and both of its entries enabled.
        /// </summary>
        private readonly ToolStripMenuItem HelpMenuItem = new ToolStripMenuItem("Help");
        /// <summary>
        /// Index 0 is version and 1 is license.
        /// </summary>
        private readonly ToolStripMenuItem[] Help1Item = new ToolStripMenuItem[2];

        /// <summary>
        /// Busy indicator. ChagneProcessBarValues sets it only to 0 or 100, so it shows empty or
        /// full rather than a percentage.
        /// </summary>
        private readonly ToolStripProgressBar processBar = new ToolStripProgressBar();
        /// <summary>
        /// Text shown next to the bar. ChagneProcessBarValues writes it, and a single space marks
        /// the idle state.
        /// </summary>
        private readonly ToolStripStatusLabel processText = new ToolStripStatusLabel();
        /// <summary>
        /// The lock-key labels use Enabled as an on/off lamp: normal text while the key is locked,
        /// greyed while it is not.
        /// </summary>
        private readonly ToolStripStatusLabel Numlock = new ToolStripStatusLabel();
        /// <summary>
        /// Connection label on the left of the status strip. It starts with
        /// txtGeenCentraleVerbonden, and ChangeCentraleNaam replaces it.
        /// </summary>
        private readonly ToolStripStatusLabel Centrale = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel Capslock = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel Scrollock = new ToolStripStatusLabel();
        /// <summary>
        /// Clock label. makeToolbars sets it once, and only ChangeDateStatus refreshes it.
        /// </summary>
        private readonly ToolStripStatusLabel Datum = new ToolStripStatusLabel();

        /// <summary>
        /// The toolbar buttons show only an image. Their captions are the tooltips that
        /// makeToolbars and changeLanguage assign.
        /// </summary>
        private readonly ToolStripButton toolstripNieuw = new ToolStripButton(Resources.newFile);
        private readonly ToolStripButton toolstripOpen = new ToolStripButton(Resources.OpenFile);
        private readonly ToolStripButton toolstripSave = new ToolStripButton(Resources.Save);
        private readonly ToolStripButton toolstripAfdrukken = new ToolStripButton(Resources.print);
        private readonly ToolStripButton toolstripWijzigen = new ToolStripButton(Resources.make);
        private readonly ToolStripButton toolstripOntvangen = new ToolStripButton(Resources.pijlomlaag);
        private readonly ToolStripButton toolstripVerzenden = new ToolStripButton(Resources.pijlomhoog);
        private readonly ToolStripButton toolstripStilte = new ToolStripButton(Resources.stilte);
        private readonly ToolStripButton toolstripReset = new ToolStripButton(Resources.reset);
        private readonly ToolStripButton toolstripHelp = new ToolStripButton(Resources.Help);

        /// <summary>
        /// Language index last accepted by changeLanguage: 0 Dutch, 1 English, 2 French. It starts
        /// at 0, and an unknown index leaves it unchanged.
        /// </summary>
        private int DeTaal;

        //taal
        public string txtGeenCentraleVerbonden = "Geen centrale verbonden";
        /// <summary>
        /// Public, mutable texts for messages and report labels, initialised in Dutch.
        /// changeLanguage reassigns them in place, so a read returns the text of the last language
        /// applied. A string already copied elsewhere keeps its old language.
        /// </summary>
        public string txtVerbindingMislukt = "Verbinding mislukt!";
        public string txtGeenCentralaGevonden = "geen centrale gevonden";
        public string txtError = "Error";
        public string txtGeenConfiguratieAanwezig = "Geen configuratie aanwezig";
        public string txtConfiguratieOpslaan = "Wilt u het de huidige configuratie opslaan?";
        public string txtOpmerking = "Opmerking";
        public string txtBestandBeschadigd = "Bestand is beschadigd.";
        public string txtConfiguratieOverschrijven = "Wilt u de oude configuratie overschrijven?";
        public string txtZendenMislukt = "Zenden mislukt.";
        public string txtOntvangenMislukt = "Ontvangen mislukt.";
        public string txtInstellingenZones = "Instellingen zones";
        public string txtZoneNaam = "Zone naam :";
        public string txtZones = "Zones :";
        public string txtZonesActief = "Zones actief : ";
        public string txtDrempels = "Drempels :";
        public string txtAlarm1 = "-  Alarm1 :";
        public string txtAlarm2 = "-  Alarm2 :";
        public string txtAlarm3 = "-  Alarm3 :";
        public string txtAlarm4 = "-  Alarm4 :";
        public string txtType = "Type :";
        public string txtSturingPerZone = "Sturingen per zone";
        public string txtFout = "- Fout :";
        public string txtRelais = "Relais";
        public string txtOpenCollectors = "Open collectors";
        public string txtBasisRelais = "Basis relais :";
        public string txtRelaiskart = "Relaiskaart";
        public string txtAlgemeneSturing = "Algemene sturingen";
        public string txtControle = "Controle :";
        public string txtVoeding = "Voeding 220V :";
        public string txtBatterij = "Batterij :";
        public string txtAlgemeenAlarm = "Algemeen alarm :";
        public string txtAlgemenefout = "Algemene fout :";
        public string txtOnOf = "On / Off :";
        public string txtVoedingsfout = "Voedingsfout :";
        public string txtInstellingenUitgang = "Instellingen uitgangen";
        public string txtAfvallenBijStilte = "Afvallen bij stilte :";
        public string txtFailSafe = "Fail-safe :";
        public string txtLatch = "Latch :";
        public string txtVertragingstijden = "Vertragingstijden :";
        public string txtAlgemeen = "Algemeen";
        public string txtCentraleNaam = "Centrale naam : ";
        public string txtPinGebruiker = "Pin code gebruiker :";
        public string txtPinTechnieker = "Pin code Technieker :";
        /// <summary>
        /// Ends in two line breaks, so text appended after it starts on a line of its own below the
        /// message.
        /// </summary>
        public string txtLicense = "De licentie ontbreekt!\r\n\r\nContacteer Weldenix BVBA. en vermeld onderstaande code\r\nvoor het toekennen van de licentie.\r\n\r\n";
        public string txtPagina = "Pagina ";
        public string txtGoedverzonden = "Data goed verzonden.";
        public string txtResetSturing = "Reset :";
        public string txtResetRelaisActief = "Fout : Er werd een dubbel gebruik toegekend aan een reset relais.";
        public string txtOnofStilteActief = "Fout : Er werd een stilte sturing geprogrammeerd samen met een on/of relais.";
        public string txtGas = "Gas";
        public string txtCO = "CO";
        public string txtCleanInstall = "Start de centrale opnieuw op!";
        public string txtAlgFoutLAtch = "Algemeen fout sturing mogen niet gelached worden.";
        public string txtAlgAlarmLAtch = "Algemeen alarm sturing mogen niet gelached worden.";
        public string txtNoodstopSturing = "Noodstop sturing";
        public string txtBacklight = "Backlight :";
        public string txtContinu = "Continu";
        public string txtAutomatisch = "Automatisch";
        public string txtViaPinCode = "Via PIN code";
        public string txtAltijdMogelijk = "Altijd mogelijk";
        public string txtBedieningsNiveau2 = "Bedieningsniveau 2 :";
        public string txtAltijdBeschikbaar = "Altijd beschikbaar";
        public string txtDossierUpdaten = "Dossier updaten";
        public string txtOpvragenLogboek = "Opvragen logboek";
        public string txtDossierOpvragen = "Dossier opvragen";
        public string txtVerzenden = "Verzenden";
        public string txtData = "Data";
        public string txtOpvragen = "Opvragen";
        public string txtZoemerAlgemeenAlarmSturing = "Zoemer & algemeen alarm sturing :";
        public string txtWordNietGestuurdBijEenVooralarm = "Worden niet gestuurd bij een vooralarm.";
        public string txtWordenGestuurdBijEenVooralarm = "Worden gestuurd bij een vooralarm.";
        public string txtExterneNoodstopFailsafe = "Externe noodstop ingang :";
        public string txtExterneNoodstopIsFailsafe = "Is failsafe.";
        public string txtExterneNoodstopIsNietFailsafe = "Is niet failsafe.";
        public string txtDossier = "Dossier";
        public string txtKlant = "Klant";
        public string txtPlaats = "Plaats";
        public string txtPostCode = "Postcode";
        public string txtAdres = "Adres";
        public string txtBus = "Bus";
        public string txtTelefoon = "Telefoon";
        public string txtFax = "Fax";
        public string txtEmail = "E-mail";
        public string txtContactpersoon = "Contactpersoon";
        public string txtInstallateur = "Installateur";
        public string txtInstallatie = "Installatie";
        public string txtIndienststelling = "Indienststelling";
        public string txtProductieNummer = "Productie nummer";
        public string txtDatum = "Datum";
        public string txtVerbruik = "Verbruik";
        public string txtRust = "Rust";
        public string txtAlarm = "Alarm";
        public string txtBatterijen = "Batterijen";
        public string txtSturingen = "Sturingen";
        public string txtContact = "Contact";
        public string txtGeschakeld = "Geschakeld";
        public string txtOnbekend = "Onbekend";
        public string txtMassa = "Massa";
        public string txtSpanningsloos = "Spanningsloos";
        public string txtOpenCollector = "Open collector";
        public string txtNotities = "Notities";
        public string txtNogBezigMetEenAndereTaak = "Nog bezig met een andere taak.";
        public string txtWenstUHetDossierOpTeVragen = "Wenst u het dossier op te vragen?";
        public string txtWenstUHetDossierUpTeDaten = "Wenst u het dossier up te daten?";
        public string txtStilteSturingMetNoodstopSturing = "Noodstop sturingen mogen niet afvallen bij stilte!";
        /// <summary>
        /// Multi-line warning text. changeLanguage case 0 replaces this initial Dutch list with a
        /// different one, so the text shown depends on whether changeLanguage has run.
        /// </summary>
        public string txtVersieWarning = "Centrale versie 1.00 :\r\n-Noodstop relais.\r\n-Backlight.\r\n-Reset altijd mogelijk.\r\n-In/uit dienst altijd mogelijk.\r\n-zoemer volgt failsafe.\r\n-noodstop failsafe.\n\r\nWorden niet ondersteund.\r\nProgrammatie word niet verzonden!!";
        public string txtAandacht = "Aandacht";
        public string txtRelaiskaartHerhaalbord = "Relaiskaart/Herhaalbord";
        public string txtVersieConflikt = "Versie conlict!\r\nControleer alle alarm drempels!";
        public string txtVersieWarning1 = "Centrale versie 1.01 of 1.02 :\r\n-noodstop failsafe.\n\r\nWord niet ondersteund.\r\nProgrammatie word niet verzonden!";

        /// <summary>
        /// Returns the stored index without checking it against the ticks in the language menu.
        /// Before any changeLanguage call it returns 0.
        /// </summary>
        public int getLanguage()
        {
            return DeTaal;
        }

        /// <summary>
        /// Every delegate here has the same (sender, EventArgs) shape as the standard EventHandler.
        /// The private *_Click methods below raise the matching event and pass this class as
        /// sender.
        /// </summary>
        public delegate void NieuwEventHandler(object sender, EventArgs e);

        public event NieuwEventHandler Click_NewConfiguration;

        public delegate void OpenEventHandler(object sender, EventArgs e);

        public event OpenEventHandler Click_Openconfiguration;

        public delegate void OpslaanEventHandler(object sender, EventArgs e);

        public event OpslaanEventHandler Click_SaveConfiguration;

        public delegate void OpslaanAlsEventHandler(object sender, EventArgs e);

        public event OpslaanAlsEventHandler Click_SaveAsConfiguration;

        public delegate void AfdrukInstellingenEventHandler(object sender, EventArgs e);

        public event AfdrukInstellingenEventHandler Click_AfdrukInstellingen;

        public delegate void AfdrukkenEventHandler(object sender, EventArgs e);

        public event AfdrukkenEventHandler Click_Afdrukken;

        public delegate void AfsluitenEventHandler(object sender, EventArgs e);

        public event AfsluitenEventHandler Click_Afsluiten;

        public delegate void WijzigenEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised both from the Parameters edit entry and from the toolbar edit button, which share
        /// WijzigConfiguration_Click.
        /// </summary>
        public event WijzigenEventHandler Click_WijzigConfiguration;

        public delegate void OntvangenEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Receive and send are wired the same way: the menu entry and the toolbar button share one
        /// handler each.
        /// </summary>
        public event OntvangenEventHandler Click_OntvangConfiguration;

        public delegate void VerzendenEventHandler(object sender, EventArgs e);

        public event VerzendenEventHandler Click_ZendConfiguration;

        public delegate void AnaloogEventHandler(object sender, EventArgs e);

        public event AnaloogEventHandler Click_GetAnalogeWaarden;

        public delegate void DetectorTestEventHandler(object sender, EventArgs e);

        public event DetectorTestEventHandler Click_DetectorTest;

        public delegate void LogboekEventHandler(object sender, EventArgs e);

        public event LogboekEventHandler Click_Logboek;

        public delegate void OnOfEventHandler(object sender, EventArgs e);

        public event OnOfEventHandler Click_OnOf;

        public delegate void InUitTestEventHandler(object sender, EventArgs e);

        public event InUitTestEventHandler Click_InUitTest;

        public delegate void DossierEventHandler(object sender, EventArgs e);

        public event DossierEventHandler Click_Dossier;

        public delegate void StilteEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by both the silence menu entry and the silence toolbar button.
        /// </summary>
        public event StilteEventHandler Click_Stilte;

        public delegate void ResetCentraleEventHandler(object sender, EventArgs e);

        public event ResetCentraleEventHandler Click_ResetCentrale;

        public delegate void CommunicatieEventHandler(object sender, EventArgs e);

        public event CommunicatieEventHandler Click_Communicatie;

        public delegate void DateTimeEventHandler(object sender, EventArgs e);

        public event DateTimeEventHandler Click_DateTime;

        public delegate void TaalNederlandsEventHandler(object sender, EventArgs e);

        public event TaalNederlandsEventHandler Click_Taal_Nederlands;

        public delegate void TaalFransEventHandler(object sender, EventArgs e);

        public event TaalFransEventHandler Click_Taal_Frans;

        public delegate void TaalEngelsEventHandler(object sender, EventArgs e);

        public event TaalEngelsEventHandler Click_Taal_Engels;

        public delegate void VersieEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by the Help version entry and also by the toolbar help button, which makeToolbars
        /// wires to Versie_Click.
        /// </summary>
        public event VersieEventHandler Click_Versie;

        public delegate void LicentieEventHandler(object sender, EventArgs e);

        public event LicentieEventHandler Click_Licentie;

        public delegate void TaalCentraleEventHandler(object sender, EventArgs e);

        public event TaalCentraleEventHandler Click_TaalCentrale;

        public delegate void PeriferieEventHandler(object sender, EventArgs e);

        public event PeriferieEventHandler Click_Periferie;

        public delegate void CleanInstallEventHandler(object sender, EventArgs e);

        public event CleanInstallEventHandler Click_CleanInstall;

        public delegate void Nieuw1EventHandler(object sender, EventArgs e);

        /// <summary>
        /// Click_Nieuw1 to Click_Nieuw4 follow the handler attached in makeToolbars, not the array
        /// position: Nieuw3 comes from NiuewMenuItems[3] and Nieuw4 from NiuewMenuItems[2].
        /// </summary>
        public event Nieuw1EventHandler Click_Nieuw1;

        public delegate void Nieuw2EventHandler(object sender, EventArgs e);

        public event Nieuw2EventHandler Click_Nieuw2;

        public delegate void Nieuw3EventHandler(object sender, EventArgs e);

        public event Nieuw3EventHandler Click_Nieuw3;

        public delegate void Nieuw4EventHandler(object sender, EventArgs e);

        public event Nieuw4EventHandler Click_Nieuw4;
        
        /// <summary>
        /// Puts the interface into a restricted state, mostly by disabling items. It sets enabled
        /// only the silence/reset entries and the help entries. It needs makeToolbars to have
        /// filled the arrays first. No method in this class turns the other items back on, except
        /// that VersieCheck sets the dossier entry.
        /// </summary>
        public void NoLicense()
        {
            // Open (index 1) and the print item are not touched here, and the File menu itself
            // stays enabled, so opening and printing remain reachable from it.
            Bestand1Items[0].Enabled = false;
            Bestand1Items[2].Enabled = false;
            Bestand1Items[3].Enabled = false;
            Bestand3Item.Enabled = false;
            // Parents are disabled as well as their children. A disabled top-level menu item
            // cannot be opened, so its entries cannot be reached from the menu whatever their own
            // Enabled value is.
            parametersMenuItem.Enabled = false;
            Parameters1Items[0].Enabled = false;
            Parameters1Items[1].Enabled = false;
            Parameters1Items[2].Enabled = false;
            ParametersDossierItem.Enabled = false;
            FunctiesMenuItem.Enabled = false;
            Functies1Items[0].Enabled = false;
            Functies1Items[1].Enabled = false;
            Functies1Items[2].Enabled = false;
            Functies1Items[3].Enabled = false;
            Functies2Item[0].Enabled = false;
            Functies2Item[1].Enabled = false;

            Functies3Items[0].Enabled = true;
            Functies3Items[1].Enabled = true;

            InstellingenMenuItem.Enabled = false;
            Instellingen1Item[0].Enabled = false;
            Instellingen1Item[1].Enabled = false;
            Instellingen1Item[2].Enabled = false;
            Instellingen1Item[3].Enabled = false;

            // Clean install stays disabled either way; the rights file decides only whether it is
            // shown greyed or hidden. CheckRightsLim reads the file again on this call.
            if (CheckRightsLim())
            {
                Instellingen1Item[4].Enabled = false;
                Instellingen1Item[4].Visible = true;
            }
            else
            {
                Instellingen1Item[4].Enabled = false;
                Instellingen1Item[4].Visible = false;
            }

            taalMenuItems[0].Enabled = false;
            taalMenuItems[1].Enabled = false;
            taalMenuItems[2].Enabled = false;
            // Help and its two entries are set enabled, so the version and license events can
            // still be raised from the menu.
            HelpMenuItem.Enabled = true;
            Help1Item[0].Enabled = true;
            Help1Item[1].Enabled = true;

            // On the toolbar, only open and print are left as they were. The help button is
            // disabled here even though the Help version entry still raises the same Click_Versie
            // event.
            toolstripNieuw.Enabled = false;
            toolstripSave.Enabled = false;
            toolstripWijzigen.Enabled = false;
            toolstripOntvangen.Enabled = false;
            toolstripVerzenden.Enabled = false;
            toolstripStilte.Enabled = false;
            toolstripReset.Enabled = false;
            toolstripHelp.Enabled = false;
        }

        /// <summary>
        /// Applies one of three languages to the captions, tooltips and txt fields. Index 0 is
        /// Dutch, 1 English and 2 French. Any other value returns at once and leaves texts, ticks
        /// and DeTaal as they were. It writes into the array elements, so makeToolbars must run
        /// first. It does not touch the Centrale status label, which keeps whatever text it had.
        /// </summary>
        public void changeLanguage(int taal)
        {
            switch (taal)
            {
                // Dutch.
                case 0:
            bestandMenuItem.Text="Bestand";
            Bestand1Items[0].Text="Nieuw";
                    // The New submenu captions are assigned to indices 0, 1, 3, 2. The order of
                    // assignment has no effect: index 3 is the CO entry and index 2 is the third
                    // gas entry.
                    NiuewMenuItems[0].Text = "Gas : A2";
                    NiuewMenuItems[1].Text = "Gas : A2 + 0/1";
                    NiuewMenuItems[3].Text = "CO : A1";
                    NiuewMenuItems[2].Text = "Gas : A2 + F";
            Bestand1Items[1].Text="Open...";
            Bestand1Items[2].Text="Opslaan";
            Bestand1Items[3].Text="Opslaan als...";
            Bestand2Items.Text="Afdrukken";
            Bestand3Item.Text="Afsluiten";

            // Menu captions are set per item here. The positions of the items in their menus were
            // fixed by makeToolbars and do not change.
            Parameters1Items[0].Text="Wijzigen";
            Parameters1Items[1].Text="Ontvangen";
            Parameters1Items[2].Text="Verzenden";
            ParametersDossierItem.Text="Dossier";

            Functies1Items[0].Text="Analoge waarden";
            Functies1Items[1].Text="Detectortest";
            Functies1Items[2].Text="Logboek";
            Functies1Items[3].Text="Periferie";
            Functies2Item[0].Text="In/uit dienst";
            Functies2Item[1].Text="In/uit test";
            Functies3Items[0].Text="Stilte";
            Functies3Items[1].Text="Reset centrale";

            Instellingen1Item[0].Text="Communicatie";
            Instellingen1Item[1].Text="Datum / tijd";
            Instellingen1Item[2].Text="Taal";
                    Instellingen1Item[3].Text = "Taal centrale";
                    Instellingen1Item[4].Text = "Clean install";
            taalMenuItems[0].Text="Nederlands";
                    // Exactly one language entry is checked per case. Ticking happens only here,
                    // because the language click handlers just raise events.
                    taalMenuItems[0].Checked = true;
            taalMenuItems[1].Text="Frans";
                    taalMenuItems[1].Checked = false; 
            taalMenuItems[2].Text="Engels";
                    taalMenuItems[2].Checked = false;

            Help1Item[0].Text="Versie";
                    Help1Item[1].Text = "Licentie";

            // Tooltips are the only visible text of the toolbar buttons, so they are translated
            // here together with the menus.
            toolstripNieuw.ToolTipText = "Nieuw";
            toolstripOpen.ToolTipText = "Open";
            toolstripSave.ToolTipText = "Save";
            toolstripAfdrukken.ToolTipText = "Afdrukken";
            toolstripWijzigen.ToolTipText = "Wijzigen";
            toolstripOntvangen.ToolTipText = "Ontvangen configuratie";
            toolstripVerzenden.ToolTipText = "Verzend configuratie";
            toolstripStilte.ToolTipText = "Stilte";
            toolstripReset.ToolTipText = "Reset";
            toolstripHelp.ToolTipText = "Help";

            InstellingenMenuItem.Text="Instellingen";
            parametersMenuItem.Text="Parameters/Dossier";
            FunctiesMenuItem.Text="Functies";
            HelpMenuItem.Text="Help";

            // The txt fields are reassigned for this language. These values replace the
            // initializers, and some of the initial strings differ from the ones set here.
            txtGeenCentraleVerbonden = "Geen centrale verbonden";
            txtVerbindingMislukt = "Verbinding mislukt!";
            txtGeenCentralaGevonden = "geen centrale gevonden";
            txtError = "Error";
            txtGeenConfiguratieAanwezig = "Geen configuratie aanwezig";
            txtConfiguratieOpslaan = "Wilt u het de huidige configuratie opslaan?";
            txtOpmerking = "Opmerking";
            txtBestandBeschadigd = "Bestand is beschadigd.";
            txtConfiguratieOverschrijven = "Wilt u de oude configuratie overschrijven?";
            txtZendenMislukt = "Zenden mislukt.";
            txtOntvangenMislukt = "Ontvangen mislukt.";
            txtInstellingenZones = "Instellingen zones";
            txtZoneNaam = "Zone naam :";
            txtZones = "Zones :";
            txtZonesActief = "Zones actief : ";
            txtDrempels = "Drempels :";
            txtAlarm1 = "-  Alarm1 :";
            txtAlarm2 = "-  Alarm2 :";
            txtAlarm3 = "-  Alarm3 :";
            txtAlarm4 = "-  Alarm4 :";
            txtType = "Type :";
            txtSturingPerZone = "Sturingen per zone";
            txtFout = "- Fout :";
            txtRelais = "Relais";
            txtOpenCollectors = "Open collectors";
            txtBasisRelais = "Basis relais :";
            txtRelaiskart = "Relaiskaart";
            txtAlgemeneSturing = "Algemene sturingen";
            txtControle = "Controle :";
            txtVoeding = "Voeding 230V :";
            txtBatterij = "Batterij :";
            txtAlgemeenAlarm = "Algemeen alarm :";
            txtAlgemenefout = "Algemene fout :";
            txtOnOf = "On / Off :";
            txtVoedingsfout = "Voedingsfout :";
            txtInstellingenUitgang = "Instellingen uitgangen";
            txtAfvallenBijStilte = "Afvallen bij stilte :";
            txtFailSafe = "Fail-safe :";
            txtLatch = "Latch :";
            txtVertragingstijden = "Vertragingstijden :";
            txtAlgemeen = "Algemeen";
            txtCentraleNaam = "Centrale naam : ";
            txtPinGebruiker = "Pin code gebruiker :";
            txtPinTechnieker = "Pin code Technieker :";
            txtLicense = "De licentie ontbreekt!\r\n\r\nContacteer Weldenix BVBA. en vermeld onderstaande code\r\nvoor het toekennen van de licentie.\r\n\r\n";
            txtPagina = "Pagina ";
            // DeTaal is set in the middle of the case. The whole case runs before the method
            // returns, so a caller on the same thread sees the new index together with the new
            // texts.
            DeTaal = taal;

            txtResetSturing = "Reset :";
            txtGas = "Gas";
            txtCO = "CO";
            txtCleanInstall = "Start de centrale opnieuw op!";
                    txtAlgFoutLAtch = "Algemeen fout sturing mogen niet gelached worden.";
                    txtAlgAlarmLAtch = "Algemeen alarm sturing mogen niet gelached worden.";
                    txtNoodstopSturing = "Noodstop sturing :";
                    txtBacklight = "Backlight :";
                    txtContinu = "Continu";
                    txtAutomatisch = "Automatisch";
                    txtViaPinCode = "Via PIN code";
                    txtAltijdMogelijk = "Altijd mogelijk";
                    txtBedieningsNiveau2 = "Bedieningsniveau 2 :";
                    txtAltijdBeschikbaar = "Altijd beschikbaar";
                    txtDossierUpdaten = "Dossier updaten";
                    txtDossierOpvragen = "Dossier opvragen";
                    txtVerzenden = "Verzenden";
                    txtData = "Data";
                    txtOpvragen = "Opvragen";
                    txtZoemerAlgemeenAlarmSturing = "Zoemer & algemeen alarm sturing :";
                    txtWordNietGestuurdBijEenVooralarm = "Worden niet gestuurd bij een vooralarm.";
                    txtWordenGestuurdBijEenVooralarm = "Worden gestuurd bij een vooralarm.";
                    txtDossier = "Dossier";
                    txtKlant = "Klant";
                    txtPlaats = "Plaats";
                    txtPostCode = "Postcode";
                    txtAdres = "Adres";
                    txtBus = "Bus";
                    txtTelefoon = "Telefoon";
                    txtFax = "Fax";
                    txtEmail = "E-mail";
                    txtContactpersoon = "Contactpersoon";
                    txtInstallateur = "Installateur";
                    txtInstallatie = "Installatie";
                    txtIndienststelling = "Indienststelling";
                    txtProductieNummer = "Productie nummer";
                    txtDatum = "Datum";
                    txtVerbruik = "Verbruik";
                    txtRust = "Rust";
                    txtAlarm = "Alarm";
                    txtBatterijen = "Batterijen";
                    txtSturingen = "Sturingen";
                    txtContact = "Contact";
                    txtGeschakeld = "Geschakeld";
                    txtOnbekend = "Onbekend";
                    txtMassa = "Massa";
                    txtSpanningsloos = "Spanningsloos";
                    txtOpenCollector = "Open collector";
                    txtNotities = "Notities";
                    txtNogBezigMetEenAndereTaak = "Nog bezig met een andere taak.";
                    txtWenstUHetDossierOpTeVragen = "Wenst u het dossier op te vragen?";
                    txtWenstUHetDossierUpTeDaten = "Wenst u het dossier up te daten?";
                    txtStilteSturingMetNoodstopSturing = "Noodstop sturingen mogen niet afvallen bij stilte!";
                    txtVersieWarning = "Centrale versie 1.00 :\r\n-Noodstop relais.\r\n-Backlight.\r\n-Reset altijd mogelijk.\r\n-Bedienings niveau 2 : altijd mogelijk.\r\n-Zoemer bij vooralarm.\r\nWorden niet ondersteund.\r\nProgrammatie word niet verzonden!";
                    txtAandacht = "Aandacht";
                    txtGoedverzonden = "Data goed verzonden.";
                    txtRelaiskaartHerhaalbord = "Relaiskaart/Herhaalbord";
                    txtVersieConflikt = "Versie conlict!\r\nControleer alle alarm drempels!";
                    txtVersieWarning1 = "Centrale versie 1.01 of 1.02 :\r\n-noodstop failsafe.\n\r\nWord niet ondersteund.\r\nProgrammatie word niet verzonden!";
            break;
                // English. It checks taalMenuItems[2], the English entry, because the menu array
                // orders French before English.
                case 1:
            bestandMenuItem.Text="File";
            Bestand1Items[0].Text="New";
                    NiuewMenuItems[0].Text = "Gas : A2";
                    NiuewMenuItems[1].Text = "Gas : A2 + 0/1";
                    NiuewMenuItems[3].Text = "CO : A1";
                    NiuewMenuItems[2].Text = "Gas : A2 + F";
                    Bestand1Items[1].Text = "Open...";
            Bestand1Items[2].Text="Save";
            Bestand1Items[3].Text="Save as...";
            Bestand2Items.Text="Print";
            Bestand3Item.Text="Exit";

            Parameters1Items[0].Text="Change";
            Parameters1Items[1].Text="Receive";
                    // The dossier caption is set between the parameter items here. Assignment
                    // order does not affect the menu order fixed in makeToolbars.
                    ParametersDossierItem.Text = "Dossier";
            Parameters1Items[2].Text="Send";

            Functies1Items[0].Text="Analog values";
            Functies1Items[1].Text="Detector test";
            Functies1Items[2].Text="Log";
            Functies1Items[3].Text="Periferie";
            Functies2Item[0].Text="On/Off of service";
            Functies2Item[1].Text="On/Off test";
            Functies3Items[0].Text="Silence";
            Functies3Items[1].Text="Reset control panel";

            Instellingen1Item[0].Text="Communication";
            Instellingen1Item[1].Text="Date / Time";
            Instellingen1Item[2].Text="Language";
                    Instellingen1Item[3].Text = "Language control panel";
                    Instellingen1Item[4].Text = "Clean install";
            taalMenuItems[0].Text="Dutch";
                    taalMenuItems[0].Checked = false;   
            taalMenuItems[1].Text="French";
                    taalMenuItems[1].Checked = false; 
            taalMenuItems[2].Text="English";
                    taalMenuItems[2].Checked = true; 
            Help1Item[0].Text="Version";
                    Help1Item[1].Text = "License";

            toolstripNieuw.ToolTipText = "New";
            toolstripOpen.ToolTipText = "Open";
            toolstripSave.ToolTipText = "Save";
            toolstripAfdrukken.ToolTipText = "Print";
            toolstripWijzigen.ToolTipText = "Change";
            toolstripOntvangen.ToolTipText = "receive configuration";
            toolstripVerzenden.ToolTipText = "send configuration";
            toolstripStilte.ToolTipText = "Silence";
            toolstripReset.ToolTipText = "Reset";
            toolstripHelp.ToolTipText = "Help";

            // Top-level captions; the Parameters caption is the same in Dutch and English.
            InstellingenMenuItem.Text="Settings";
            parametersMenuItem.Text="Parameters/Dossier";
            FunctiesMenuItem.Text="Functions";
            HelpMenuItem.Text="Help";

            txtGeenCentraleVerbonden = "No control panel connected";
                    txtVerbindingMislukt = "Connection failed!";
                    txtGeenCentralaGevonden = "no control panel found";
                    txtError = "Error";
                    txtGeenConfiguratieAanwezig = "No configuration available";
                    txtConfiguratieOpslaan = "Do you want to save your current configuration?";
                    txtOpmerking = "remark";
                    txtBestandBeschadigd = "File is corrupted.";
                    txtConfiguratieOverschrijven = "Do you want to overwrite the current configuration?";
                    txtZendenMislukt = "Sending failed.";
                    txtOntvangenMislukt = "Receive failed.";
                    txtInstellingenZones = "settings zones";
                    txtZoneNaam = "Zone name :";
                    txtZones = "Zones :";
                    txtZonesActief = "Active zones: ";
                    txtDrempels = "thresholds :";
                    txtAlarm1 = "-  Alarm1 :";
                    txtAlarm2 = "-  Alarm2 :";
                    txtAlarm3 = "-  Alarm3 :";
                    txtAlarm4 = "-  Alarm4 :";
                    txtType = "Type :";
                    txtSturingPerZone = "Actions for each zone ";
                    txtFout = "- Fault :";
                    txtRelais = "Relay";
                    txtOpenCollectors = "Open collectors";
                    txtBasisRelais = "Base relay :";
                    txtRelaiskart = "relay card";
                    txtAlgemeneSturing = "general actions";
                    txtControle = "Control :";
                    txtVoeding = "Supply voltage 230V :";
                    txtBatterij = "Battery :";
                    txtAlgemeenAlarm = "General alarm :";
                    txtAlgemenefout = "General fault :";
                    txtOnOf = "On / Off :";
                    txtVoedingsfout = "Supply voltage fault :";
                    txtInstellingenUitgang = "Settings outputs";
                    txtAfvallenBijStilte = "Deactivate when silence :";
                    txtFailSafe = "Fail-safe :";
                    txtLatch = "Latch :";
                    txtVertragingstijden = "Delay times :";
                    txtAlgemeen = "General";
                    txtCentraleNaam = "Control panel name : ";
                    txtPinGebruiker = "Pin Code user :";
                    txtPinTechnieker = "Pin Code Technician :";
                    txtLicense = "The license is missing!\r\n\r\nContact Weldenix BVBA. and mention code below\r\nfor granting the license.\r\n\r\n";
                    txtPagina = "Page ";
                    txtResetSturing = "Reset :";
                    txtGas = "Gas";
                    txtCO = "CO";
                    DeTaal = taal;
                    txtCleanInstall = "restart the control panel!";
                    txtAlgFoutLAtch = "general fault actions should not be lached.";
                    txtAlgAlarmLAtch = "general alarm actions should not be lached.";
                    txtNoodstopSturing = "Emergency stop control :";
                    txtBacklight = "Backlight :";
                    txtContinu = "Continuously";
                    txtAutomatisch = "Automatic";
                    txtViaPinCode = "Via PIN";
                    txtAltijdMogelijk = "Always possible";
                    txtBedieningsNiveau2 = "Operating level 2 :";
                    txtAltijdBeschikbaar = "Always available";
                    txtDossierUpdaten = "Update Dossier";
                    txtDossierOpvragen = "Dossier retrieval";
                    txtVerzenden = "Send";
                    txtData = "Data";
                    txtOpvragen = "Receive";
                    txtZoemerAlgemeenAlarmSturing = "Buzzer & general alarm control:";
                    txtWordNietGestuurdBijEenVooralarm = "Are not operated by an alarm.";
                    txtWordenGestuurdBijEenVooralarm = "Are driven by an alarm.";
                    txtDossier = "Dossier";
                    txtKlant = "Client";
                    txtPlaats = "Place";
                    txtPostCode = "Zip code";
                    txtAdres = "Address";
                    txtBus = "Bus";
                    txtTelefoon = "Phone";
                    txtFax = "Fax";
                    txtEmail = "E-mail";
                    txtContactpersoon = "Contact";
                    txtInstallateur = "Installer";
                    txtInstallatie = "Installation";
                    txtIndienststelling = "Commissioning";
                    txtProductieNummer = "Production number";
                    txtDatum = "Date";
                    txtVerbruik = "Consumption";
                    txtRust = "Rest";
                    txtAlarm = "Alarm";
                    txtBatterijen = "Batteries";
                    txtSturingen = "Controls";
                    txtGeschakeld = "Switched";
                    txtOnbekend = "Unknown";
                    txtMassa = "Mass";
                    txtSpanningsloos = "Volt free";
                    txtOpenCollector = "Open collector";
                    txtNotities = "Notes";
                    txtNogBezigMetEenAndereTaak = "Still busy with another task.";
                    txtWenstUHetDossierOpTeVragen = "Do you wish to request the dossier?";
                    txtWenstUHetDossierUpTeDaten = "Do you want to update the dossier?";
                    txtStilteSturingMetNoodstopSturing = "Emergency stop controls should not fall with silence!";
                    txtVersieWarning = "Central version 1.00 :\r\n-Emergency stop controls.\r\n-Backlight.\r\n-Reset always posible.\r\n-Operating level 2: always posible.\r\n-Buzzer with pré alarm.\r\nAre not supported.\r\nParameters will not be sent!";
                    txtAandacht = "Attention";
                    txtGoedverzonden = "Data sent successfully.";
                    txtRelaiskaartHerhaalbord = "Relay card/Repeater panel";
                    txtVersieConflikt = "Version conflict!\r\nCheck all alarm thresholds!";
                    txtVersieWarning1 = "Central version 1.01 of 1.02 :\r\n-Emergency stop failsafe.\n\r\nIs not supported.\r\nProgrammation will not be sent!";
            break;
                // French. It checks taalMenuItems[1], the French entry.
                case 2:
            bestandMenuItem.Text="Dossier";
            Bestand1Items[0].Text="Nouveau";
                    NiuewMenuItems[0].Text = "Gaz : A2";
                    NiuewMenuItems[1].Text = "Gaz : A2 + 0/1";
                    NiuewMenuItems[3].Text = "CO : A1";
                    NiuewMenuItems[2].Text = "Gaz : A2 + F";
                    Bestand1Items[1].Text = "Ouvrir...";
            Bestand1Items[2].Text="Memoriser";
            Bestand1Items[3].Text="Memoriser comme...";
            Bestand2Items.Text="Imprimer";
            Bestand3Item.Text="Fermer";

            Parameters1Items[0].Text="Modifier";
            Parameters1Items[1].Text="Recevoir";
            Parameters1Items[2].Text="Envoyer";
            ParametersDossierItem.Text="Dossier";

            Functies1Items[0].Text="Valeurs analogiques";
            Functies1Items[1].Text="Test détecteur";
            Functies1Items[2].Text="Journal";
            Functies1Items[3].Text="Periferie";
            Functies2Item[0].Text="En/hors service";
            Functies2Item[1].Text="En/hors test";
            Functies3Items[0].Text="Silence";
            Functies3Items[1].Text="Reseter la centrale";

            Instellingen1Item[0].Text = "Communication";
            Instellingen1Item[1].Text="Date / heure";
            Instellingen1Item[2].Text="Langue";
                    Instellingen1Item[3].Text = "Language de la centrale";
                    Instellingen1Item[4].Text = "Clean install";
            taalMenuItems[0].Text="Néerlandais";
                    taalMenuItems[0].Checked = false;   
            taalMenuItems[1].Text="Français";
                    taalMenuItems[1].Checked = true; 
            taalMenuItems[2].Text="Anglais";
                    taalMenuItems[2].Checked = false; 
            Help1Item[0].Text="Version";
            Help1Item[1].Text="Licence";

            toolstripNieuw.ToolTipText = "Nouveau";
            toolstripOpen.ToolTipText = "Ouvrir";
            toolstripSave.ToolTipText = "Memoriser";
            toolstripAfdrukken.ToolTipText = "Imprimer";
            toolstripWijzigen.ToolTipText = "Modifier";
            toolstripOntvangen.ToolTipText = "Recevoir la configuration";
            toolstripVerzenden.ToolTipText = "Envoyer la configuration";
            toolstripStilte.ToolTipText = "Silence";
            toolstripReset.ToolTipText = "Reset";
            toolstripHelp.ToolTipText = "Aide";

            // Top-level captions in French. The File menu caption is the one set at the start of
            // this case.
            InstellingenMenuItem.Text="Réglage";
            parametersMenuItem.Text="Paramètres/Dossier";
            FunctiesMenuItem.Text="Fonctions";
            HelpMenuItem.Text="Aide";

            txtGeenCentraleVerbonden = "Pas de centrale de connectée";
                    txtVerbindingMislukt = "Connection échouée!";
                    txtGeenCentralaGevonden = "Pas de centrale de trouvée";
                    txtError = "Erreur";
                    txtGeenConfiguratieAanwezig = "Pas de configuration présente";
                    txtConfiguratieOpslaan = "Voulez sauvegarder la configuration actuelle?";
                    txtOpmerking = "Remarque";
                    txtBestandBeschadigd = "Le fichier est endommagé";
                    txtConfiguratieOverschrijven = "Voulez vous écraser l'ancienne configuration?";
                    txtZendenMislukt = "Envoie échoué.";
                    txtOntvangenMislukt = "Réception échouée.";
                    txtInstellingenZones = "Paramètres des zones";
                    txtZoneNaam = "Nom de zone :";
                    txtZones = "Zones :";
                    txtZonesActief = "Zones actives : ";
                    txtDrempels = "Seuils :";
                    txtAlarm1 = "-  Alarme1 :";
                    txtAlarm2 = "-  Alarme2 :";
                    txtAlarm3 = "-  Alarme3 :";
                    txtAlarm4 = "-  Alarme4 :";
                    txtType = "Type :";
                    txtSturingPerZone = "Asservissement par zone";
                    txtFout = "- Défaut :";
                    txtRelais = "Relais";
                    txtOpenCollectors = "Collecteurs ouvert";
                    txtBasisRelais = "Relais de base :";
                    txtRelaiskart = "Carte relais";
                    txtAlgemeneSturing = "Asservissements généraux";
                    txtControle = "Contrôle :";
                    txtVoeding = "Alimentation 230V :";
                    txtBatterij = "Batterie :";
                    txtAlgemeenAlarm = "Alarme générale :";
                    txtAlgemenefout = "Défaut général :";
                    txtOnOf = "En / Hors :";
                    txtVoedingsfout = "Défaut d'alimentation :";
                    txtInstellingenUitgang = "Paramètres des sorties";
                    txtAfvallenBijStilte = "Se déclenche lors du silence :";
                    txtFailSafe = "Fail-safe :";
                    txtLatch = "Maintenu :";
                    txtVertragingstijden = "Temporisations :";
                    txtAlgemeen = "Général";
                    txtCentraleNaam = "Nom de la centrale :";
                    txtPinGebruiker = "Code Pin utilisateur :";
                    txtPinTechnieker = "Code Pin technicien :";
                    txtLicense = "La licence est manquante! \r\n\r\nContactez Weldenix BVBA. et mentionnez le code\r\nci dessous pour l'octroi d'une licence.\r\n\r\n";
                    txtPagina = "Page ";
                    txtResetSturing = "Reset :";
                    txtGas = "Gaz";
                    txtCO = "CO";
                    DeTaal = taal;
                    txtCleanInstall = "Redémmarer la centrale!";
                    txtAlgFoutLAtch = "Un asservissement défaut général ne peut pas être maintenu.";
                    txtAlgAlarmLAtch = "Un asservissement alarme générale ne peut pas être maintenu.";
                    txtNoodstopSturing = "Commande d'arrêt d'urgence :";
                    txtBacklight = "Backlight :";
                    txtContinu = "Continu";
                    txtAutomatisch = "Automatique";
                    txtViaPinCode = "Par code PIN";
                    txtAltijdMogelijk = "Toujours possible";
                    txtBedieningsNiveau2 = "Niveau de commande 2 :";
                    txtAltijdBeschikbaar = "Toujours disponible";
                    txtDossierUpdaten = "Mettre à jour le dossier";
                    txtDossierOpvragen = "Recevoir le dossier";
                    txtVerzenden = "Envoyer";
                    txtData = "Données";
                    txtOpvragen = "Recevoir";
                    txtZoemerAlgemeenAlarmSturing = "Buzzer & asservissement alarme générale :";
                    txtWordNietGestuurdBijEenVooralarm = "Ne seront pas activés lors d'une pré-alarme.";
                    txtWordenGestuurdBijEenVooralarm = "Seront activés lors d'une pré-alarme.";
                    txtDossier = "Dossier";
                    txtKlant = "Client";
                    txtPlaats = "Lieu";
                    txtPostCode = "Code postal";
                    txtAdres = "Adresse";
                    txtBus = "Boîte";
                    txtTelefoon = "Téléphone";
                    txtFax = "Fax";
                    txtEmail = "E-mail";
                    txtContactpersoon = "Personne de contact";
                    txtInstallateur = "Installateur";
                    txtInstallatie = "Installation";
                    txtIndienststelling = "Mise en service";
                    txtProductieNummer = "Numéro de production";
                    txtDatum = "Date";
                    txtVerbruik = "Consommation";
                    txtRust = "Repos";
                    txtAlarm = "Alarme";
                    txtBatterijen = "Batteries";
                    txtSturingen = "Asservissements";
                    txtContact = "Contact";
                    txtGeschakeld = "Activé";
                    txtOnbekend = "Inconnu";
                    txtMassa = "Massa";
                    txtSpanningsloos = "Libre de potentiel";
                    txtOpenCollector = "Collecteur ouvert";
                    txtNotities = "Notes";
                    txtNogBezigMetEenAndereTaak = "Encore occupé avec une autre tâche.";
                    txtWenstUHetDossierOpTeVragen = "Voulez-vous recevoir le dossier?";
                    txtWenstUHetDossierUpTeDaten = "Voulez-vous mettre le dossier à jour?";
                    txtStilteSturingMetNoodstopSturing = "Des Asservissements arrête d'urgence ne peuvent pas se declenches en cas de silence!";
                    txtVersieWarning = "Version centrale 1.00 :\r\n-Relais Arrêt d’urgence.\r\n-Backlight.\r\n-Reset toujours possible\r\n-Niveau de commande 2 : toujours disponible.\r\n-Ronfleur pré alarme.\r\nNe sont pas pris en charge.\r\nLa programmation ne sera pas envoyé!";
                    txtAandacht = "Attention";
                    txtGoedverzonden = "Les données envoyées avec succès.";
                    txtRelaiskaartHerhaalbord = "Carte relais/Tableau répétiteur";
                    txtVersieConflikt = "Conflit de version!\r\nVérifiez tous les seuils d'alarme!";
                    txtVersieWarning1 = "Version centrale 1.01 of 1.02 :\r\n-failsafe Arrêt d'urgence.\n\r\nNe est pas supporté.\r\nProgrammation ne est pas envoyé!";
                    
            break;
                // Unknown index: nothing has been written yet, so the interface keeps its previous
                // language completely.
                default:
                    return;
            }
        }

        /// <summary>
        /// Creates the menu items and wires their Click events to the private handlers. It fills
        /// menuStrip1 with File, Parameters, Functions, Settings and Help in that order, fills
        /// toolStrip1 with the buttons and fills statusStrip1 with the status labels. Captions and
        /// tooltips set here are Dutch starting values that changeLanguage replaces. The top-level
        /// order matters because VersieCheck finds the Parameters menu by its position.
        /// </summary>
        public void makeToolbars(MenuStrip menuStrip1, ToolStrip toolStrip1, StatusStrip statusStrip1)
        {
            // New has an image and a submenu but no Click handler; only its four sub-entries raise
            // events.
            Bestand1Items[0] = new ToolStripMenuItem();
            Bestand1Items[0].Name = "MenuItemBestandNieuw";
            Bestand1Items[0].Text = "Nieuw";
            Bestand1Items[0].Image = Resources.newFile;

            NiuewMenuItems[0] = new ToolStripMenuItem();
            NiuewMenuItems[0].Name = "MenuItemBestandNieuw1";
            NiuewMenuItems[0].Text = "Gas : A2";
            NiuewMenuItems[0].Click += Nieuw1_Click;

            NiuewMenuItems[1] = new ToolStripMenuItem();
            NiuewMenuItems[1].Name = "MenuItemBestandNieuw2";
            NiuewMenuItems[1].Text = "Gas : A2 + I/O";
            NiuewMenuItems[1].Click += Nieuw2_Click;

            // Created before index 2, so NiuewMenuItems[3] is the CO entry wired to Nieuw3_Click.
            // Its short caption becomes the longer CO text on the first changeLanguage call.
            NiuewMenuItems[3] = new ToolStripMenuItem();
            NiuewMenuItems[3].Name = "MenuItemBestandNieuw3";
            NiuewMenuItems[3].Text = "CO";
            NiuewMenuItems[3].Click += Nieuw3_Click;

            NiuewMenuItems[2] = new ToolStripMenuItem();
            NiuewMenuItems[2].Name = "MenuItemBestandNieuw4";
            NiuewMenuItems[2].Text = "Gas : A2 + F";
            NiuewMenuItems[2].Click += Nieuw4_Click;

            // AddRange appends the array in index order, giving A2, A2 + I/O, A2 + F, CO. All four
            // elements are created above, before this line.
            Bestand1Items[0].DropDownItems.AddRange(NiuewMenuItems);

            Bestand1Items[1] = new ToolStripMenuItem();
            Bestand1Items[1].Name = "MenuItemBestandOpen";
            Bestand1Items[1].Text = "Open...";
            Bestand1Items[1].Image = Resources.OpenFile;
            // Ctrl+O goes through the same handler as the toolbar open button.
            Bestand1Items[1].ShortcutKeys = Keys.Control | Keys.O;
            Bestand1Items[1].ShowShortcutKeys = true;
            Bestand1Items[1].Click += Openconfiguration_Click;

            Bestand1Items[2] = new ToolStripMenuItem();
            Bestand1Items[2].Name = "MenuItemBestandOpslaan";
            Bestand1Items[2].Text = "Opslaan";
            Bestand1Items[2].Image = Resources.Save;
            // Ctrl+S saves through SaveConfiguration_Click, the same path as the toolbar save
            // button.
            Bestand1Items[2].ShortcutKeys = Keys.Control | Keys.S;
            Bestand1Items[2].ShowShortcutKeys = true;
            Bestand1Items[2].Click += SaveConfiguration_Click;

            Bestand1Items[3] = new ToolStripMenuItem();
            Bestand1Items[3].Name = "MenuItemBestandOpslaanAls";
            Bestand1Items[3].Text = "Opslaan als...";
            Bestand1Items[3].ShowShortcutKeys = true;
            Bestand1Items[3].Click += SaveAsConfiguration_Click;

            // The four entries are added first, so the separators and the print and exit items
            // that follow end up below them.
            bestandMenuItem.DropDownItems.AddRange(Bestand1Items);

            bestandMenuItem.DropDownItems.Add(new ToolStripSeparator());

            // Replaces the field's initializer instance. Only this new item reaches the menu, and
            // later text changes go to it.
            Bestand2Items = new ToolStripMenuItem();
            Bestand2Items.Name = "MenuItemBestandAfdrukken";
            Bestand2Items.Text = "Afdrukken";
            Bestand2Items.Image = Resources.print;
            Bestand2Items.ShortcutKeys = Keys.Control | Keys.P;
            Bestand2Items.ShowShortcutKeys = true;
            Bestand2Items.Click += Afdrukken_Click;
            bestandMenuItem.DropDownItems.Add(Bestand2Items);

            bestandMenuItem.DropDownItems.Add(new ToolStripSeparator());

            Bestand3Item.Name = "MenuItemBestandAfsluiten";
            Bestand3Item.Text = "Afsluiten";
            // Ctrl+Q raises Click_Afsluiten; the handler itself does not close anything.
            Bestand3Item.ShortcutKeys = Keys.Control | Keys.Q;
            Bestand3Item.ShowShortcutKeys = true;
            Bestand3Item.Click += Afsluiten_Click;
            bestandMenuItem.DropDownItems.Add(Bestand3Item);

            // File becomes top-level index 0.
            menuStrip1.Items.Add(bestandMenuItem);
            #region Parameters

            Parameters1Items[0] = new ToolStripMenuItem();
            Parameters1Items[0].Name = "MenuItemParametersWijzigen";
            Parameters1Items[0].Text = "Wijzigen";
            Parameters1Items[0].Click += WijzigConfiguration_Click;
            Parameters1Items[1] = new ToolStripMenuItem();
            Parameters1Items[1].Name = "MenuItemParametersOntvangen";
            Parameters1Items[1].Text = "Ontvangen";
            Parameters1Items[1].Click += OntvangConfiguration_Click;


            Parameters1Items[2] = new ToolStripMenuItem();
            Parameters1Items[2].Name = "MenuItemParametersVerzenden";
            Parameters1Items[2].Text = "Verzenden";
            Parameters1Items[2].Click += ZendConfiguration_Click;

            // Positions 0 to 2 are the three parameter items and 3 is the separator added next.
            // That puts the dossier entry at 4, the index VersieCheck uses.
            parametersMenuItem.DropDownItems.AddRange(Parameters1Items);
            parametersMenuItem.DropDownItems.Add(new ToolStripSeparator());

            ParametersDossierItem.Name = "MenuItemParametersDossier";
            ParametersDossierItem.Text = "Dossier";
            ParametersDossierItem.Click += Dossier_Click;
            parametersMenuItem.DropDownItems.Add(ParametersDossierItem);

            // Parameters becomes top-level index 1; VersieCheck depends on this.
            menuStrip1.Items.Add(parametersMenuItem);

            #endregion

            #region Functies
            Functies1Items[0] = new ToolStripMenuItem();
            Functies1Items[0].Name = "MenuItemFunctiesAnalogeWaarden";
            Functies1Items[0].Text = "Analogewaarden";
            Functies1Items[0].Click += GetAnalogeWaarden_Click;

            Functies1Items[1] = new ToolStripMenuItem();
            Functies1Items[1].Name = "MenuItemFunctiesDetectortest";
            Functies1Items[1].Text = "Detectortest";
            Functies1Items[1].Click += DetectorTest_Click;

            Functies1Items[2] = new ToolStripMenuItem();
            Functies1Items[2].Name = "MenuItemFunctiesLogboek";
            Functies1Items[2].Text = "Logboek";
            Functies1Items[2].Click += Logboek_Click;

            Functies1Items[3] = new ToolStripMenuItem();
            Functies1Items[3].Name = "MenuItemFunctiesPeriferie";
            Functies1Items[3].Text = "Periferie";
            Functies1Items[3].Click += Periferie_Click;

            // The Functions dropdown is built as four items, a separator, two items, a separator
            // and two items.
            FunctiesMenuItem.DropDownItems.AddRange(Functies1Items);

            FunctiesMenuItem.DropDownItems.Add(new ToolStripSeparator());

            Functies2Item[0] = new ToolStripMenuItem();
            // Starting caption only; changeLanguage replaces it with the in/out of service text.
            Functies2Item[0].Name = "MenuItemFunctiesOnOf";
            Functies2Item[0].Text = "On/Off";
            Functies2Item[0].Click += OnOf_Click;

            Functies2Item[1] = new ToolStripMenuItem();
            Functies2Item[1].Name = "MenuItemFunctiesInUitTest";
            Functies2Item[1].Text = "In/Uit Test";
            Functies2Item[1].Click += InUitTest_Click;

            FunctiesMenuItem.DropDownItems.AddRange(Functies2Item);

            FunctiesMenuItem.DropDownItems.Add(new ToolStripSeparator());

            Functies3Items[0] = new ToolStripMenuItem();
            Functies3Items[0].Name = "MenuItemFunctiesStilte";
            Functies3Items[0].Text = "Stilte";
            Functies3Items[0].Click += Stilte_Click;

            Functies3Items[1] = new ToolStripMenuItem();
            Functies3Items[1].Name = "MenuItemFunctiesResetCentrale";
            Functies3Items[1].Text = "Reset centrale";
            Functies3Items[1].Click += ResetCentrale_Click;

            FunctiesMenuItem.DropDownItems.AddRange(Functies3Items);

            menuStrip1.Items.Add(FunctiesMenuItem);
            #endregion

            #region Installingen
            Instellingen1Item[0] = new ToolStripMenuItem();
            Instellingen1Item[0].Name = "MenuItemInstellingenCommunicatie";
            Instellingen1Item[0].Text = "Communicatie";
            Instellingen1Item[0].Click += Communicatie_Click;

            Instellingen1Item[1] = new ToolStripMenuItem();
            Instellingen1Item[1].Name = "MenuItemInstellingenDateTime";
            Instellingen1Item[1].Text = "Datum / tijd";
            Instellingen1Item[1].Click += DateTime_Click;

            // The language entry has no Click handler; it only hosts the three language entries
            // added below.
            Instellingen1Item[2] = new ToolStripMenuItem();
            Instellingen1Item[2].Name = "MenuItemInstellingenTaal";
            Instellingen1Item[2].Text = "Taal";

            Instellingen1Item[3] = new ToolStripMenuItem();
            Instellingen1Item[3].Name = "MenuItemInstellingenTaalCentrale";
            Instellingen1Item[3].Text = "Taal centrale";
            Instellingen1Item[3].Click += TaalCentrale_Click;

            // Clean install, the last entry of the Settings dropdown.
            Instellingen1Item[4] = new ToolStripMenuItem();
            Instellingen1Item[4].Name = "MenuItemInstellingenCleanInstall";
            Instellingen1Item[4].Text = "Clean install";
            Instellingen1Item[4].Click += CleanInstall_Click;

            // Visibility of clean install comes from the rights file. Its Enabled stays at the
            // default (true) here, and NoLicense later disables it.
            if (CheckRightsLim())
            {
                Instellingen1Item[4].Visible = true;
            }
            else
            {
                Instellingen1Item[4].Visible = false;
            }

            // Dutch starts checked to match DeTaal's initial 0. The click handlers below raise
            // events and do not move the tick themselves.
            taalMenuItems[0] = new ToolStripMenuItem();
            taalMenuItems[0].Name = "MenuItemInstellingenTaalNederlands";
            taalMenuItems[0].Text = "Nederlands";
            taalMenuItems[0].Checked = true;
            taalMenuItems[0].Click += Nederlands_Click;

            taalMenuItems[1] = new ToolStripMenuItem();
            taalMenuItems[1].Name = "MenuItemInstellingenTaalFrans";
            taalMenuItems[1].Text = "Frans";
            taalMenuItems[1].Checked = false;
            taalMenuItems[1].Click += Frans_Click;

            taalMenuItems[2] = new ToolStripMenuItem();
            taalMenuItems[2].Name = "MenuItemInstellingenTaalEngels";
            taalMenuItems[2].Text = "Engels";
            taalMenuItems[2].Checked = false;
            taalMenuItems[2].Click += Engels_Click;
            // The three language entries become the submenu of the Settings language entry.
            Instellingen1Item[2].DropDownItems.AddRange(taalMenuItems);

            // AddRange over Instellingen1Item also adds the clean install entry, whether it is
            // hidden or not.
            InstellingenMenuItem.DropDownItems.AddRange(Instellingen1Item);

            menuStrip1.Items.Add(InstellingenMenuItem);
            #endregion

            #region Help
            Help1Item[0] = new ToolStripMenuItem();
            Help1Item[0].Name = "MenuItemHelpVersie";
            Help1Item[0].Text = "Versie";
            Help1Item[0].Click += Versie_Click;

            Help1Item[1] = new ToolStripMenuItem();
            Help1Item[1].Name = "MenuItemHelpVersie";
            Help1Item[1].Text = "Licentie";
            Help1Item[1].Click += Licentie_Click;

            HelpMenuItem.DropDownItems.AddRange(Help1Item);

            menuStrip1.Items.Add(HelpMenuItem);
            #endregion

            // toolstrip
            toolstripOpen.Click += Openconfiguration_Click;
            // The toolbar open button shares Openconfiguration_Click with the File Open entry, so
            // both raise Click_Openconfiguration with this class as sender. Tooltips assigned in
            // this block are overwritten when changeLanguage runs.
            toolstripOpen.ToolTipText = "Open";
            toolStrip1.Items.Add(toolstripOpen);
            toolstripSave.Click += SaveConfiguration_Click;
            toolstripSave.ToolTipText = "Save";
            toolStrip1.Items.Add(toolstripSave);

            toolStrip1.Items.Add(new ToolStripSeparator());

            toolstripAfdrukken.Click += Afdrukken_Click;
            toolstripAfdrukken.ToolTipText = "Afdrukken";
            toolStrip1.Items.Add(toolstripAfdrukken);

            toolStrip1.Items.Add(new ToolStripSeparator());

            // The edit, receive and send buttons reuse the Parameters menu handlers.
            toolstripWijzigen.Click += WijzigConfiguration_Click;
            toolstripWijzigen.ToolTipText = "Wijzigen";
            toolStrip1.Items.Add(toolstripWijzigen);
            toolstripOntvangen.Click += OntvangConfiguration_Click;
            toolstripOntvangen.ToolTipText = "Ontvangen configuratie";
            toolStrip1.Items.Add(toolstripOntvangen);
            toolstripVerzenden.Click += ZendConfiguration_Click;
            toolstripVerzenden.ToolTipText = "Verzend configuratie";
            toolStrip1.Items.Add(toolstripVerzenden);

            toolStrip1.Items.Add(new ToolStripSeparator());
            // The silence and reset buttons reuse the Functions menu handlers. NoLicense disables
            // these two buttons.
            toolstripStilte.Click += Stilte_Click;
            toolstripStilte.ToolTipText = "Stilte";
            toolStrip1.Items.Add(toolstripStilte);
            toolstripReset.Click += ResetCentrale_Click;
            toolstripReset.ToolTipText = "Reset";
            toolStrip1.Items.Add(toolstripReset);

            toolStrip1.Items.Add(new ToolStripSeparator());
            // The help button raises Click_Versie, the same event as the Help version entry.
            toolstripHelp.Click += Versie_Click;
            toolstripHelp.ToolTipText = "Help";

            toolStrip1.Items.Add(toolstripHelp);

            //statusstrip1
            
            processBar.Value = 0;
            // Continuous style draws a solid bar. Because only the values 0 and 100 are used, it
            // appears empty or full.
            processBar.Style = ProgressBarStyle.Continuous;
            processText.Text = " ";
            // Left alignment keeps the connection label first in the strip.
            Centrale.Alignment = ToolStripItemAlignment.Left;
            // Reads txtGeenCentraleVerbonden at this moment. Later changeLanguage calls change the
            // field but not this label, which is updated only through ChangeCentraleNaam.
            Centrale.Text = txtGeenCentraleVerbonden;
            Centrale.TextAlign = ContentAlignment.MiddleLeft;
            // Spring lets this label take up the spare width, which pushes the other status items
            // to the right.
            Centrale.Spring = true;
            
            Numlock.Text = "NUM";
            // IsKeyLocked gives the toggle state at build time only. Later changes have to come
            // through ChangeNumStatus, ChangeCapsStatus and ChangeScrollStatus.
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.NumLock))
            {
                Numlock.Enabled = true;
            }
            else
            {
                Numlock.Enabled = false;
            }
            Capslock.Text = "CAPS";
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Capital))
            {
                Capslock.Enabled = true;
            }
            else
            {
                Capslock.Enabled = false;
            }
            Scrollock.Text = "SCRL";
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Scroll))
            {
                Scrollock.Enabled = true;
            }
            else
            {
                Scrollock.Enabled = false;
            }
            // DateTime.Now.ToString uses the current culture's format. The value is a snapshot
            // that only ChangeDateStatus refreshes.
            Datum.Text = DateTime.Now.ToString();

            // Left to right the strip shows: connection name, process text, bar, CAPS, NUM, SCRL
            // and clock, with separators between the groups.
            statusStrip1.Items.Add(Centrale);
            statusStrip1.Items.Add(new ToolStripSeparator());
            statusStrip1.Items.Add(processText);
            statusStrip1.Items.Add(processBar);
            statusStrip1.Items.Add(new ToolStripSeparator());
            statusStrip1.Items.Add(Capslock);
            statusStrip1.Items.Add(new ToolStripSeparator());
            statusStrip1.Items.Add(Numlock);
            statusStrip1.Items.Add(new ToolStripSeparator());
            statusStrip1.Items.Add(Scrollock);
            statusStrip1.Items.Add(new ToolStripSeparator());
            statusStrip1.Items.Add(Datum);
        }

        /// <summary>
        /// Each private handler below follows this pattern. It checks the event for subscribers,
        /// because raising an event that has none throws NullReferenceException. It then raises the
        /// event with this class as sender, so subscribers cannot tell which menu item or toolbar
        /// button was clicked.
        /// </summary>
        private void InUitTest_Click(object sender, EventArgs e)
        {
            if (Click_InUitTest != null)
            {
                Click_InUitTest(this, e);
            }
        }

        /// <summary>
        /// Wired to the Functions periphery entry only.
        /// </summary>
        private void Periferie_Click(object sender, EventArgs e)
        {
            if (Click_Periferie != null)
            {
                Click_Periferie(this, e);
            }
        }

        /// <summary>
        /// Wired to the Settings panel language entry.
        /// </summary>
        private void TaalCentrale_Click(object sender, EventArgs e)
        {
            if (Click_TaalCentrale != null)
            {
                Click_TaalCentrale(this, e);
            }
        }

        /// <summary>
        /// Wired to the Functions log entry.
        /// </summary>
        private void Logboek_Click(object sender, EventArgs e)
        {
            if (Click_Logboek != null)
            {
                Click_Logboek(this, e);
            }
        }

        /// <summary>
        /// Wired to the Settings clean install entry, which is visible only when CheckRightsLim
        /// found its marker line.
        /// </summary>
        private void CleanInstall_Click(object sender, EventArgs e)
        {
            if (Click_CleanInstall != null)
            {
                Click_CleanInstall(this, e);
            }
        }

        /// <summary>
        /// Overwrites the connection label directly. No translation is applied, and a later
        /// changeLanguage leaves this text in place.
        /// </summary>
        public void ChangeCentraleNaam(string name)
        {
            Centrale.Text = name;
        }

        /// <summary>
        /// Sets the CAPS lamp from the caller's key state: true shows it normal, false greys it.
        /// ChangeNumStatus and ChangeScrollStatus do the same for NUM and SCRL.
        /// </summary>
        public void ChangeCapsStatus(bool status)
        {
            Capslock.Enabled = status;
        }

        public void ChangeNumStatus(bool status)
        {
            Numlock.Enabled = status;
        }

        public void ChangeScrollStatus(bool status)
        {
            Scrollock.Enabled = status;
        }

        /// <summary>
        /// Shows processtekst next to the bar and flips the bar between empty and full. The bar
        /// changes only when the call comes from a thread other than the one that owns the status
        /// strip. A call from the owning thread updates only the text.
        /// </summary>
        public void ChagneProcessBarValues(string processtekst)
        {
            // action is null on each entry, so every call builds a new delegate that captures this
            // call's processtekst.
            MethodInvoker action = null;
            // The label text is written on the calling thread, before the thread check.
            processText.Text = processtekst;
            // GetCurrentParent returns the status strip that makeToolbars added the bar to.
            // InvokeRequired is true when the caller is not on that strip's thread.
            if ((processBar.GetCurrentParent()).InvokeRequired)
            {
                ToolStrip parent = processBar.GetCurrentParent();
                if (action == null)
                {
                    action = delegate
                                 {
                                     // A single space means idle, so the bar resets to 0. For
                                     // example, calling with "Zenden" and then with " " leaves the
                                     // bar at 0, whatever it showed before.
                                     if (processtekst == " ")
                                     {
                                         processBar.Value = 0;
                                     }
                                     else
                                     {
                                         // Any other text toggles the bar: from 0 it goes to 100,
                                         // and the next call with text takes it back to 0.
                                         // Successive calls therefore blink the bar rather than
                                         // advance it.
                                         if (processBar.Value >= 100)
                                         {
                                             processBar.Value = 0;
                                         }
                                         else
                                         {
                                             processBar.Value = 100;
                                         }
                                     }
                                 };
                }
                // Invoke runs the delegate on the strip's thread and blocks the caller until it
                // finishes.
                parent.Invoke(action);
            }
        }

        /// <summary>
        /// Refreshes the clock label to the current time; the statusStrip1 argument is not used.
        /// </summary>
        public void ChangeDateStatus(StatusStrip statusStrip1)
        {
            Datum.Text = DateTime.Now.ToString();
        }

        #region EventHandlers

        private void NewConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_NewConfiguration != null)
            {
                Click_NewConfiguration(this, e);
            }
        }

        /// <summary>
        /// Shared by the File Open entry, its Ctrl+O shortcut and the toolbar open button.
        /// </summary>
        private void Openconfiguration_Click(object sender, EventArgs e)
        {
            if (Click_Openconfiguration != null)
            {
                Click_Openconfiguration(this, e);
            }
        }

        /// <summary>
        /// Shared by the File Save entry, Ctrl+S and the toolbar save button.
        /// </summary>
        private void SaveConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_SaveConfiguration != null)
            {
                Click_SaveConfiguration(this, e);
            }
        }

        /// <summary>
        /// Wired to the File Save as entry only.
        /// </summary>
        private void SaveAsConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_SaveAsConfiguration != null)
            {
                Click_SaveAsConfiguration(this, e);
            }
        }

        private void AfdrukInstellingen_Click(object sender, EventArgs e)
        {
            if (Click_AfdrukInstellingen != null)
            {
                Click_AfdrukInstellingen(this, e);
            }
        }

        /// <summary>
        /// Shared by the print menu entry, Ctrl+P and the toolbar print button.
        /// </summary>
        private void Afdrukken_Click(object sender, EventArgs e)
        {
            if (Click_Afdrukken != null)
            {
                Click_Afdrukken(this, e);
            }
        }

        /// <summary>
        /// Wired to the exit entry and Ctrl+Q. It raises Click_Afsluiten and leaves any closing to
        /// the subscriber.
        /// </summary>
        private void Afsluiten_Click(object sender, EventArgs e)
        {
            if (Click_Afsluiten != null)
            {
                Click_Afsluiten(this, e);
            }
        }

        /// <summary>
        /// Shared by the Parameters edit entry and the toolbar edit button.
        /// </summary>
        private void WijzigConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_WijzigConfiguration != null)
            {
                Click_WijzigConfiguration(this, e);
            }
        }

        /// <summary>
        /// Shared by the Parameters receive entry and the toolbar receive button.
        /// </summary>
        private void OntvangConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_OntvangConfiguration != null)
            {
                Click_OntvangConfiguration(this, e);
            }
        }

        /// <summary>
        /// Shared by the Parameters send entry and the toolbar send button.
        /// </summary>
        private void ZendConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_ZendConfiguration != null)
            {
                Click_ZendConfiguration(this, e);
            }
        }

        /// <summary>
        /// Wired to the Functions analog values entry.
        /// </summary>
        private void GetAnalogeWaarden_Click(object sender, EventArgs e)
        {
            if (Click_GetAnalogeWaarden != null)
            {
                Click_GetAnalogeWaarden(this, e);
            }
        }

        /// <summary>
        /// Wired to the Functions detector test entry; its first parameter is not used.
        /// </summary>
        private void DetectorTest_Click(object senden, EventArgs e)
        {
            if (Click_DetectorTest != null)
            {
                Click_DetectorTest(this, e);
            }
        }

        /// <summary>
        /// Wired to the Functions in/out of service entry.
        /// </summary>
        private void OnOf_Click(object sender, EventArgs e)
        {
            if (Click_OnOf != null)
            {
                Click_OnOf(this, e);
            }
        }

        /// <summary>
        /// Wired to the Parameters dossier entry, which VersieCheck disables for version "1.00".
        /// </summary>
        private void Dossier_Click(object sender, EventArgs e)
        {
            if (Click_Dossier != null)
            {
                Click_Dossier(this, e);
            }
        }

        /// <summary>
        /// Shared by the Functions silence entry and the toolbar silence button.
        /// </summary>
        private void Stilte_Click(object sender, EventArgs e)
        {
            if (Click_Stilte != null)
            {
                Click_Stilte(this, e);
            }
        }

        /// <summary>
        /// Shared by the Functions reset entry and the toolbar reset button.
        /// </summary>
        private void ResetCentrale_Click(object sender, EventArgs e)
        {
            if (Click_ResetCentrale != null)
            {
                Click_ResetCentrale(this, e);
            }
        }

        /// <summary>
        /// Wired to the Settings communication entry.
        /// </summary>
        private void Communicatie_Click(object sender, EventArgs e)
        {
            if (Click_Communicatie != null)
            {
                Click_Communicatie(this, e);
            }
        }


        /// <summary>
        /// Shared by the Help version entry and the toolbar help button.
        /// </summary>
        private void Versie_Click(object sender, EventArgs e)
        {
            if (Click_Versie != null)
            {
                Click_Versie(this, e);
            }
        }

        /// <summary>
        /// Wired to the Help license entry.
        /// </summary>
        private void Licentie_Click(object sender, EventArgs e)
        {
            if (Click_Licentie != null)
            {
                Click_Licentie(this, e);
            }
        }

        /// <summary>
        /// Wired to the Settings date/time entry.
        /// </summary>
        private void DateTime_Click(object sender, EventArgs e)
        {
            if (Click_DateTime != null)
            {
                Click_DateTime(this, e);
            }
        }

        /// <summary>
        /// The three language handlers only raise their events. Within this class, texts and ticks
        /// change only through changeLanguage, where Dutch is 0, French 2 and English 1.
        /// </summary>
        private void Nederlands_Click(object sender, EventArgs e)
        {
            if (Click_Taal_Nederlands != null)
            {
                Click_Taal_Nederlands(this, e);
            }
        }

        private void Frans_Click(object sender, EventArgs e)
        {
            if (Click_Taal_Frans != null)
            {
                Click_Taal_Frans(this, e);
            }
        }

        private void Engels_Click(object sender, EventArgs e)
        {
            if (Click_Taal_Engels != null)
            {
                Click_Taal_Engels(this, e);
            }
        }

        /// <summary>
        /// Raised by NiuewMenuItems[0], the first gas entry.
        /// </summary>
        private void Nieuw1_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw1 != null)
            {
                Click_Nieuw1(this, e);
            }
        }

        /// <summary>
        /// Raised by NiuewMenuItems[1], the second gas entry.
        /// </summary>
        private void Nieuw2_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw2 != null)
            {
                Click_Nieuw2(this, e);
            }
        }

        /// <summary>
        /// Raised by NiuewMenuItems[3], the CO entry, not by element 2.
        /// </summary>
        private void Nieuw3_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw3 != null)
            {
                Click_Nieuw3(this, e);
            }
        }

        /// <summary>
        /// Raised by NiuewMenuItems[2], the third gas entry, which is listed before CO.
        /// </summary>
        private void Nieuw4_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw4 != null)
            {
                Click_Nieuw4(this, e);
            }
        }
        #endregion


        /// <summary>
        /// Looks for a fixed rights file in the root of drive C and returns true only when one of
        /// its lines equals the marker string. A missing file, an empty file or a file with no
        /// matching line gives false. The file is read again on each call, from makeToolbars and
        /// from NoLicense, so changing it between those calls can change the result.
        /// </summary>
        private bool CheckRightsLim()
        {
            // Hard-coded root folder; the file name is appended on the next line without a
            // separator, so the root already ends in a backslash.
            string localpath = "C:\\";
            string adress = localpath + "Rights.lim";
            if (File.Exists(adress))
            {
                string[] lines;
                // ReadAllLines strips line endings, so a line holding only the marker matches
                // whatever newline style the file uses. IO errors, such as a locked file, are
                // thrown to the caller rather than turned into false.
                lines = File.ReadAllLines(adress);
                foreach (string Line in lines)
                {
                    // Ordinal, case-sensitive comparison: leading or trailing spaces or different
                    // casing fail to match.
                    if (Line == "MD780_DREMPELS")
                    {
                        // The first match ends the scan; any lines after it are ignored.
                        return true;
                    }
                }
                // The file exists but no line matched, which includes an empty file.
                return false;
            }
            else
            {
                // No rights file, so clean install stays hidden.
                return false;
            }
        }
        //versie check
        public void VersieCheck(string versie, MenuStrip menuStrip1)
        {
            // Enables or disables the Parameters dossier entry from the panel's version string.
            // Exactly "1.00" disables it; anything else, including null or "1.0", enables it. It
            // walks menuStrip1 instead of using the field, so it relies on Parameters being
            // top-level item 1 and the dossier entry being its dropdown item 4, as makeToolbars
            // builds them.
            var menuOptions = new List<ToolStripMenuItem>();
            // Exact string comparison. A null string matches no case and falls to default.
            switch (versie)
            {
                case "1.00":
                    // The foreach casts each top-level item to ToolStripMenuItem, so a strip
                    // holding another item type would throw InvalidCastException.
                    foreach (ToolStripMenuItem menuItem in menuStrip1.Items)
                    {
                        menuOptions.Add(menuItem);
                    }
            // Index 1 is the Parameters menu, and dropdown index 4 is the dossier entry after the
            // separator at 3. If either position is missing, indexing throws.
            menuOptions[1].DropDownItems[4].Enabled = false;
            break;
                default:
                    foreach (ToolStripMenuItem menuItem in menuStrip1.Items)
                    {
                        menuOptions.Add(menuItem);
                    }
            // Same lookup as above; every version other than "1.00" re-enables the entry,
            // including one that NoLicense disabled.
            menuOptions[1].DropDownItems[4].Enabled = true;
            break;
            }
        }
    }
}
