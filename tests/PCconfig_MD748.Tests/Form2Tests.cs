/*
 * Tests the settings window Form2 on its own, without the main window. Open wires OK, Annuleren
 * and FormClosed as the main form does, so each edit can be seen in protocol.MD748 at once, and
 * closing puts VorigeInstellingen back into it. Controls are reached by private field name through
 * reflection. Lost focus and clicks are raised by reflection where the window has no real focus.
 * MetBerichten runs an action while a timer closes every message box it raises and gathers their
 * captions. The tests cover zone thresholds and type, zone and general outputs, relay cards with
 * their emergency stop, and OK against Annuleren.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    public class Form2Tests
    {
        /// <summary>
        /// Reads a private Form2 field by name; a wrong name throws and fails the test.
        /// </summary>
        private static T Veld<T>(Form2 form, string naam)
        {
            return (T)typeof(Form2).GetField(naam, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Edits in text and number boxes reach the configuration on LostFocus, so it is raised
        /// here by reflection.
        /// </summary>
        private static void Focusweg(Control control)
        {
            typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Form2 as Form1 makes it: OK or Annuleren close it, and on close Form1 puts
        /// VorigeInstellingen into _Protocol.MD748.
        /// </summary>
        private static Form2 Open(Protocol protocol)
        {
            Form2 form = new Form2(protocol, 1f, 1f);
            // Closing makes VorigeInstellingen the configuration. After OK that is the edited
            // MD748. After Annuleren it is another object without the edits, as the third test
            // shows.
            form.FormClosed += (s, e) => protocol.MD748 = form.VorigeInstellingen;
            // VorigeInstellingen is set before Close, so the FormClosed handler then stores the
            // edited configuration.
            form.btnOk.Click += (s, e) => { form.VorigeInstellingen = protocol.MD748; form.Close(); };
            form.btnAnuleren.Click += (s, e) => form.Close();
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs action while a Windows Forms timer answers each message box it raises by closing it
        /// (no "Yes"); returns the captions of those boxes.
        /// </summary>
        private static List<string> MetBerichten(Form2 form, Action action)
        {
            var captions = new List<string>();
            // A Windows Forms timer ticks through the message loop, which a modal message box
            // keeps running, so ticks arrive while action is blocked in the box.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because closing a form changes that collection while
                // it is being enumerated.
                var open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    open.Add(f);
                foreach (Form f in open)
                    if (f != form && f.GetType().Name == "MessageBoxForm") { captions.Add(f.Text); f.Close(); }
            };
            timer.Start();
            // The timer is stopped and disposed even when action throws.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return captions;
        }

        [Fact]
        public void ZoneThresholdTypeAndOutputsGoIntoTheConfiguration()
        {
            var protocol = new Protocol(0);
            Form2 form = Open(protocol);
            try
            {
                // Template 0: percent zones on firmware 1.03 (thresholds stored times ten).
                var alarm4 = Veld<NumericUpDown>(form, "numZonesAlarm4");
                // Template 0 shows 40 for alarm 4 of zone 1.
                Assert.Equal(40M, alarm4.Value);
                alarm4.Value = 50M;
                Focusweg(alarm4);
                // 391 - 78 = 313; 313 * 50 / 100 + 78 = 234.5, rounded to 235, stored as 2350.
                Assert.Equal(2350, protocol.MD748.Zone[0].Alarm4Drempel);

                // Zone type index 1 sets TypeZone to false. The shown alarm 4 value becomes 201
                // while the stored 2350 stays, so the change of type alters only what is shown.
                Veld<ComboBox>(form, "cmbZonesType").SelectedIndex = 1;
                Assert.False(protocol.MD748.Zone[0].TypeZone);
                Assert.Equal(201M, alarm4.Value);
                Assert.Equal(2350, protocol.MD748.Zone[0].Alarm4Drempel);

                // With zone index 2 chosen, the output boxes act on Zone[2] and leave Zone[0] as
                // it was.
                Veld<ComboBox>(form, "cmbSturingenZone").SelectedIndex = 2;
                Veld<CheckBox>(form, "cbAlarm2Relais3").Checked = true;
                Assert.True(protocol.MD748.Zone[2].Alarm2Stuuring.Relais3);
                Assert.False(protocol.MD748.Zone[0].Alarm2Stuuring.Relais3);

                Veld<CheckBox>(form, "cbAlgFoutRelais1").Checked = true;
                Assert.True(protocol.MD748.AlgFoutStuuring.Relais1);
            }
            finally
            {
                // Closing in finally runs the FormClosed handler from Open even when an assertion
                // fails.
                form.Close();
            }
        }

        [Fact]
        public void WindowOpenedOnRelayCardsShowsAndStoresThemAndStoresZoneEdits()
        {
            var protocol = new Protocol(0);
            // Two cards, addresses 1 and 2, each with its eight zone entries filled.
            for (int adres = 1; adres <= 2; adres++)
            {
                // As btnToevoegen_Click makes a card.
                var kaart = new Relaiskaart { RelaisKaartAdres = adres, RelaisKaartNaam = "Relaiskaart " + adres };
                for (int z = 0; z < 8; z++)
                    kaart.zoneRelaiskaart[z] = new RelaiskaartZones();
                protocol.MD748.RelaisKaart.Add(kaart);
            }
            protocol.MD748.RelaisKaart[1].zoneRelaiskaart[0].Alarm1StuuringRelaisKaart.Relais3 = true;
            // Relay 1 as emergency stop: loading it runs its handler, which clears the card boxes.
            protocol.MD748.NoodSturingVar = 0x81;
            Form2 form = Open(protocol);
            try
            {
                Veld<TabControl>(form, "tabControl1").SelectedIndex = 1;
                ComboBox kaarten = Veld<ComboBox>(form, "cmbRelaisKaartSturing");
                Assert.Equal(2, kaarten.Items.Count);
                Assert.Equal(2, Veld<ComboBox>(form, "cmbRelaisKaartAlgSturing").Items.Count);
                // Card index 0 is shown first, and its Alarm1 relay 3 is off.
                Assert.False(Veld<CheckBox>(form, "cbRelaisKaartAlarm1Relais3").Checked);
                kaarten.SelectedIndex = 1;
                // Choosing card index 1 reloads the boxes from the second card, including its
                // address.
                Assert.True(Veld<CheckBox>(form, "cbRelaisKaartAlarm1Relais3").Checked);
                Assert.Equal("2", Veld<Label>(form, "tbAdresSturing").Text);
                Veld<CheckBox>(form, "cbRelaisKaartFoutRelais5").Checked = true;
                Assert.True(protocol.MD748.RelaisKaart[1].zoneRelaiskaart[0].FoutStuuringRelaisKaart.Relais5);
                Assert.False(protocol.MD748.RelaisKaart[0].zoneRelaiskaart[0].FoutStuuringRelaisKaart.Relais5);
                // Loading the cards leaves the emergency stop value unchanged.
                Assert.Equal(0x81, protocol.MD748.NoodSturingVar);

                // The card list's right-click menu adds and removes a card, as the buttons do.
                MetBerichten(form, () => kaarten.ContextMenuStrip.Items[0].PerformClick());
                Assert.Equal(3, protocol.MD748.RelaisKaart.Count);
                // The new card is selected; an emergency stop on its relay 5 goes with it.
                protocol.MD748.NoodSturingVar = 0x24;
                // Item 1 removes the selected new card, and with it the emergency stop on that
                // card: the value becomes 0xFF.
                kaarten.ContextMenuStrip.Items[1].PerformClick();
                Assert.Equal(0xFF, protocol.MD748.NoodSturingVar);
                // The general tab's list has its own menu; its remove leaves one card.
                Veld<ComboBox>(form, "cmbRelaisKaartAlgSturing").ContextMenuStrip.Items[1].PerformClick();
                Assert.Single(protocol.MD748.RelaisKaart);

                TextBox naam = Veld<TextBox>(form, "txtZonesNaam");
                naam.Text = "Keuken";
                Focusweg(naam);
                Assert.Equal("Keuken", protocol.MD748.Zone[0].Naam);
                // The zone list shows each zone as its number, a dot and its name.
                Assert.Equal("1. Keuken", Veld<ComboBox>(form, "cmbSturingenZone").Items[0]);
                CheckBox actief = Veld<CheckBox>(form, "cbZonesActief");
                actief.Checked = !actief.Checked;
                Assert.Equal(actief.Checked, protocol.MD748.Zone[0].Actief);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AddedRelayCardIsKeptOnOkAndAnnulerenGivesTheOldSettingsBack()
        {
            var protocol = new Protocol(1);
            Form2 form = Open(protocol);
            Veld<TabControl>(form, "tabControl1").SelectedIndex = 2;
            // The add asks whether a repeater panel is wanted; closing the box answers no.
            Assert.Single(MetBerichten(form, () => Veld<Button>(form, "btnToevoegenAlg").PerformClick()));
            Assert.Single(protocol.MD748.RelaisKaart);
            Assert.Equal(1, protocol.MD748.RelaisKaart[0].RelaisKaartAdres);
            // The emergency stop on relay 5 of that card: card index 0, relay 5 - 1.
            CheckBox nood5 = Veld<CheckBox>(form, "cbRelaisKaartNoodstopRelais5");
            // OnClick is raised directly rather than setting Checked, so the click handler runs.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nood5, new object[] { EventArgs.Empty });
            Assert.Equal(0x04, protocol.MD748.NoodSturingVar);
            // OK keeps the card and the emergency stop.
            form.btnOk.PerformClick();
            Assert.Single(protocol.MD748.RelaisKaart);

            form = Open(protocol);
            Centrale bewerkt = protocol.MD748;
            Veld<CheckBox>(form, "cbAlgAlarmRelais2").Checked = true;
            Assert.True(bewerkt.AlgAlarmStuuring.Relais2);
            form.btnAnuleren.PerformClick();
            // Annuleren leaves a configuration that is another object without the relay 2 edit,
            // while the earlier card and 0x04 remain.
            Assert.NotSame(bewerkt, protocol.MD748);
            Assert.False(protocol.MD748.AlgAlarmStuuring.Relais2);
            Assert.Single(protocol.MD748.RelaisKaart);
            Assert.Equal(0x04, protocol.MD748.NoodSturingVar);

            // With the emergency stop on relay 5 of a second card, removing the first card keeps
            // it on that card, now card index 0.
            form = Open(protocol);
            Veld<TabControl>(form, "tabControl1").SelectedIndex = 2;
            MetBerichten(form, () => Veld<Button>(form, "btnToevoegenAlg").PerformClick());
            nood5 = Veld<CheckBox>(form, "cbRelaisKaartNoodstopRelais5");
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nood5, new object[] { EventArgs.Empty });
            // Relay 5 on the second card, index 1, gives 0x14: 0x10 above the 0x04 of relay 5 on
            // card index 0.
            Assert.Equal(0x14, protocol.MD748.NoodSturingVar);
            // Card index 0 is chosen on the general tab and removed.
            Veld<ComboBox>(form, "cmbRelaisKaartAlgSturing").SelectedIndex = 0;
            Veld<Button>(form, "btnVerwijderenAlg").PerformClick();
            // After the removal the emergency stop card is index 0, so 0x14 becomes 0x04.
            Assert.Equal(0x04, protocol.MD748.NoodSturingVar);
            form.btnOk.PerformClick();
        }
    }
}
