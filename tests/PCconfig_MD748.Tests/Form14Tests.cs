/*
 * Drives Form14, the dossier window, through its private controls. It checks that typing and
 * choices are written straight into the protocol's dossier while the copy in VorigeInstellingen
 * stays as it was. It also checks that the Volgende button steps through relay cards, loading each
 * card's stored texts and flags into the controls. Each test builds a Protocol with two relay
 * cards and shows the form at scale 1.
 */
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    public class Form14Tests
    {
        private static T Get<T>(Form14 form, string name)
        {
            // Reads a private instance field of Form14 by name; a renamed field makes GetField
            // return null and this line throws NullReferenceException.
            return (T)typeof(Form14).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Gives the text's ASCII bytes padded with zeros to length, the shape of the dossier's
        /// 50-byte texts: "Gent" with 50 gives 4 letters and 46 zeros, and text longer than length
        /// throws.
        /// </summary>
        private static byte[] Bytes(string text, int length)
        {
            byte[] bytes = new byte[length];
            Encoding.ASCII.GetBytes(text).CopyTo(bytes, 0);
            return bytes;
        }

        private static Protocol TwoCards()
        {
            // Template 0 with two cards added, so the relay tab has a second card to step to.
            var protocol = new Protocol(0);
            protocol.MD748.RelaisKaart.Add(new Relaiskaart());
            protocol.MD748.RelaisKaart.Add(new Relaiskaart());
            return protocol;
        }

        [Fact]
        public void TypingAndChoosingStoreInTheDossier()
        {
            Protocol protocol = TwoCards();
            Dossier dossier = protocol.MD748.Dossier;
            using (var form = new Form14(protocol, 1f, 1f))
            {
                // Shown so the control events that write into the dossier fire.
                form.Show();
                Get<TextBox>(form, "txtPlaatsKlant").Text = "Gent";
                Assert.Equal(Bytes("Gent", 50), dossier.Klant.Plaats);
                // The copy taken when the form opened keeps its 50 zero bytes, so the edit reached
                // only the live dossier.
                Assert.Equal(new byte[50], form.VorigeInstellingen.Dossier.Klant.Plaats);

                // Page 2 holds the relay controls, and the relay is enabled before its text and
                // voltage are set.
                Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
                Get<Button>(form, "btnEnableRelais1_1").PerformClick();
                Get<TextBox>(form, "txtDossierRelais1_1").Text = "Ventilator";
                Get<RadioButton>(form, "rb12VRelais1_1").Checked = true;
                Get<RadioButton>(form, "rb24VRelais1_1").Checked = true;
                Assert.Equal(Bytes("Ventilator", 50), dossier.relais1A);
                Assert.Equal(0x88, dossier.infoRelais[0]);
            }
        }

        [Fact]
        public void VolgendeShowsTheNextRelayCard()
        {
            Protocol protocol = TwoCards();
            RelaiskaartDossier[] kaarten = protocol.MD748.Dossier.DosserRelaiskaart;
            kaarten[1].relais2 = Bytes("Pomp", 50);
            // 0x08 | 0x01 | 0x20 is 0x29; the test later checks the byte still reads 0x29 after
            // the form has shown it.
            kaarten[1].infoRelais[1] = 0x08 | 0x01 | 0x20;
            using (var form = new Form14(protocol, 1f, 1f))
            {
                form.Show();
                Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
                // Four presses from the first entry reach the second card's relays 1 to 8.
                for (int i = 0; i < 4; i++)
                {
                    Get<Button>(form, "btnVolgende").PerformClick();
                }

                Assert.Equal("Relaiskaart2 1-8", Get<ComboBox>(form, "cmbSelRelais").Text);
                Assert.Equal("Pomp", Get<TextBox>(form, "txtDossierRelaiskaartRelais2").Text);
                // The stored flags show as a checked box and the 0V choice.
                Assert.True(Get<CheckBox>(form, "cbNoRelaiskaartRelais2").Checked);
                Assert.True(Get<RadioButton>(form, "rb0VRelaiskaartRelais2").Checked);
                // Loading the card into the controls writes nothing back into its info byte.
                Assert.Equal(0x29, kaarten[1].infoRelais[1]);

                Get<TextBox>(form, "txtDossierRelaiskaartRelais1").Text = "Sirene";
                Assert.Equal(Bytes("Sirene", 50), kaarten[1].relais1);
                // The edit lands on the shown card only; the first card's text stays all zeros.
                Assert.Equal(new byte[50], kaarten[0].relais1);
            }
        }
    }
}
