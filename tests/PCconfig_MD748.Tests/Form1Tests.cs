/*
 * Runs the main window, Form1, through MainWindow, which starts it against a panel on a serial
 * line. The tests check its status text, the info page for a new configuration, the template each
 * Nieuw item loads, the language switch and whether it is kept, the settings checks, and the
 * threshold scaling for older panels. Private fields are read by name with Field, and handlers are
 * fired with Click. The class shares the "Serial line" collection with FunctiesTests, so xUnit
 * never runs the two classes in parallel over the same port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    [Collection("Serial line")]
    public class Form1Tests
    {
        [Fact]
        public void StartsPollsThePanelAndMakesANewConfiguration()
        {
            using (var main = new MainWindow(name: "Kelder"))
            {
                // Waits until the poll has found the panel before the status and messages are
                // read.
                main.WaitForPanel();
                Assert.Equal("Kelder", main.Field<StatusStrip>("statusStrip1").Items[0].Text);
                Assert.Contains(main.Messages, m => m.Contains("ERROR"));

                // Nieuw1 fills the info page in the rich text box, in Dutch, the starting
                // language.
                main.Click("Nieuw1_Click");
                string page = main.Field<RichTextBox>("richTextBox1").Text;
                Assert.Contains("Instellingen zones", page);
                Assert.Contains("-  Alarm1 : 10 %", page);

                // Each Nieuw item gives a copy of its own template, overwriting the one before.
                main.Answer = DialogResult.Yes;
                var templates = new List<string>();
                // t runs from 0 to 3 while the handler number runs from 1 to 4, so Nieuw1 must
                // load the same bytes as a fresh Protocol(0) and Nieuw4 those of Protocol(3).
                for (int t = 0; t < 4; t++)
                {
                    main.Click("Nieuw" + (t + 1) + "_Click");
                    templates.Add(Bytes(main.Field<Protocol>("_Protocol").MD748));
                    Assert.Equal(Bytes(new Protocol(t).MD748), templates[t]);
                }
                // Four distinct strings show that no two templates are alike.
                Assert.Equal(4, templates.Distinct().Count());
            }
        }

        /// <summary>
        /// Serializes the Centrale with BinaryFormatter and returns Base64 text, so that Equal and
        /// Distinct compare contents; Distinct on byte arrays would compare references. Centrale
        /// and all it holds must be serializable for this to work.
        /// </summary>
        private static string Bytes(Centrale centrale)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, centrale);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        [Fact]
        public void TaalSwitchesMenusAndInfoPageAndIsKeptForTheNextStart()
        {
            using (var main = new MainWindow())
            {
                main.Click("Nieuw1_Click");
                var menu = main.Field<MenuStrip>("menuStrip1");
                // Frans renames the first menu to "Dossier" and rewrites the info page in French.
                main.Click("Frans_Click");
                Assert.Equal("Dossier", menu.Items[0].Text);
                Assert.Contains("Paramètres des zones", main.Field<RichTextBox>("richTextBox1").Text);
                main.Click("Engels_Click");
                Assert.Equal("File", menu.Items[0].Text);
                Assert.Contains("settings zones", main.Field<RichTextBox>("richTextBox1").Text);
            }
            // taal: null starts without choosing a language, so an English menu shows that the
            // first window's choice was kept.
            using (var next = new MainWindow(taal: null))
            {
                Assert.Equal("File", next.Field<MenuStrip>("menuStrip1").Items[0].Text);
                // Switching back to Dutch leaves Dutch as the kept language for windows started
                // after this test.
                next.Click("Nederlands_Click");
            }
        }

        /// <summary>
        /// The checks Form1 runs when the settings window's OK is clicked, each on template 0
        /// (which passes them all) with one conflicting output added.
        /// </summary>
        [Fact]
        public void SettingsChecksFindEachConflict()
        {
            using (var form = new Form1())
            {
                FieldInfo protocol = typeof(Form1).GetField("_Protocol", BindingFlags.NonPublic | BindingFlags.Instance);
                // Builds template 0 with one relay card holding eight new zone entries and lets
                // change alter the Centrale. It then puts the result into Form1's private
                // _Protocol and calls the named check with no arguments; true means the check
                // found a conflict.
                Func<string, Action<Centrale>, bool> conflict = (rule, change) =>
                {
                    var p = new Protocol(0);
                    var kaart = new Relaiskaart();
                    p.MD748.RelaisKaart.Add(kaart);
                    for (int z = 0; z < 8; z++)
                    {
                        kaart.zoneRelaiskaart[z] = new RelaiskaartZones();
                    }
                    change(p.MD748);
                    protocol.SetValue(form, p);
                    return (bool)typeof(Form1).GetMethod(rule, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, null);
                };
                // Left unchanged, template 0 passes all five checks; the rule name is the failure
                // message.
                foreach (string rule in new[] { "CheckResetRelais", "OnOfStilteControle", "AlgFoutNonLatch", "AlgAlarmNonLatch", "NoodstopSturingMetStilte" })
                {
                    Assert.False(conflict(rule, c => { }), rule);
                }
                // CheckResetRelais fires for reset on main relay 6 alone. On a card it fires for a
                // relay that drives reset together with a zone alarm, with dropping on silence, or
                // with alarm 1.
                Assert.True(conflict("CheckResetRelais", c => c.ResetSturing.Relais6 = true));
                Assert.True(conflict("CheckResetRelais", c => { c.RelaisKaart[0].ResetSturingRelaisKaart.Relais3 = true; c.RelaisKaart[0].zoneRelaiskaart[7].Alarm2StuuringRelaisKaart.Relais3 = true; }));
                Assert.True(conflict("CheckResetRelais", c => { c.RelaisKaart[0].ResetSturingRelaisKaart.Relais4 = true; c.RelaisKaart[0].AfvallenBijStilteRelaisKaart.Relais4 = true; }));
                Assert.True(conflict("CheckResetRelais", c => { c.RelaisKaart[0].ResetSturingRelaisKaart.Relais4 = true; c.RelaisKaart[0].zoneRelaiskaart[0].Alarm1StuuringRelaisKaart.Relais4 = true; }));
                Assert.True(conflict("OnOfStilteControle", c => c.OnOfStuuring.Relais6 = true));
                Assert.True(conflict("AlgFoutNonLatch", c => c.AlgFoutStuuring.Relais2 = true));
                // A card relay in the general alarm that is also set to latch is a conflict for
                // AlgAlarmNonLatch.
                Assert.True(conflict("AlgAlarmNonLatch", c => { c.RelaisKaart[0].AlgAlarmStuuringRelaisKaart.Relais16 = true; c.RelaisKaart[0].LatchInstellingRelaisKaart.Relais16 = true; }));
                // Only these values are compared: 0x86 conflicts and 0x85 does not, while 0x02
                // conflicts together with drop on silence for card relay 3.
                Assert.True(conflict("NoodstopSturingMetStilte", c => c.NoodSturingVar = 0x86));
                Assert.False(conflict("NoodstopSturingMetStilte", c => c.NoodSturingVar = 0x85));
                Assert.True(conflict("NoodstopSturingMetStilte", c => { c.NoodSturingVar = 0x02; c.RelaisKaart[0].AfvallenBijStilteRelaisKaart.Relais3 = true; }));
            }
        }

        /// <summary>
        /// Panels up to 1.02 keep alarm thresholds at a tenth of the newer scale: a configuration
        /// made for 1.03 is scaled down, rounding half up, when such a panel answers the poll.
        /// </summary>
        [Fact]
        public void OlderPanelScalesTheThresholdsDown()
        {
            using (var main = new MainWindow(version: "1.02"))
            {
                // The poll must find the panel first, so its reported version is known.
                main.WaitForPanel();
                main.Click("Nieuw1_Click");
                Centrale c = main.Field<Protocol>("_Protocol").MD748;
                // A new configuration carries version 1.03 until the panel's answer replaces it.
                Assert.Equal("1.03", c.CentraleVersie);
                int alarm1 = c.Zone[0].Alarm1Drempel;
                // Set before the panel's answer arrives, so it is scaled with the rest.
                c.Zone[1].Alarm2Drempel = 1245;
                Assert.True(Panel.WaitFor(() => c.CentraleVersie == "1.02", 8000));
                // Rounding half up by integer division: 1245 becomes (1245 + 5) / 10 = 125.
                Assert.Equal((alarm1 + 5) / 10, c.Zone[0].Alarm1Drempel);
                Assert.Equal(125, c.Zone[1].Alarm2Drempel);
                // The version change is also reported as a message starting with "Versie conlict".
                Assert.True(Panel.WaitFor(() => main.Messages.Exists(m => m.StartsWith("Versie conlict")), 3000));
            }
        }
    }
}
