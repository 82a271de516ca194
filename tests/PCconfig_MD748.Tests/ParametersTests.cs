using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    [Collection("Serial line")]
    public class ParametersTests
    {
        private static Relaiskaart Kaart(int adres)
        {
            var kaart = new Relaiskaart { RelaisKaartAdres = adres, RelaisKaartNaam = "Relaiskaart " + adres };
            for (int z = 0; z < 8; z++)
            {
                kaart.zoneRelaiskaart[z] = new RelaiskaartZones();
            }
            return kaart;
        }

        [Fact]
        public void VerzendenThenOntvangenGivesTheSameConfiguration()
        {
            using (var main = new MainWindow(name: "Magazijn"))
            {
                main.WaitForPanel();
                main.Click("Nieuw2_Click");
                Centrale sent = main.Field<Protocol>("_Protocol").MD748;
                sent.Zone[1].Alarm2Drempel += 100;
                sent.Zone[1].Naam = "Laadkade";
                sent.RelaisKaart.Add(Kaart(1));
                sent.RelaisKaart.Add(Kaart(2));
                sent.RelaisKaart[1].zoneRelaiskaart[1].Alarm2StuuringRelaisKaart.Relais9 = true;
                sent.Dossier.Klant.Plaats[0] = (byte)'G';

                main.Answer = DialogResult.Yes;
                main.Click("ZendConfiguration_Click");
                Assert.True(Panel.WaitFor(() => main.Messages.Contains("Data goed verzonden."), 30000), string.Join("|", main.Messages));
                var state = main.Panel.State();
                Assert.Equal(2, ((ArrayList)state["relay_cards"]).Count);
                // Each relay card went once, each waiting for the ACK of the one before.
                Assert.Equal(2, ((Dictionary<string, object>)state["requests"])["0x55"]);
                Assert.Equal(46, ((Dictionary<string, object>)state["dossier"]).Count);

                main.Click("Nieuw1_Click");
                Assert.Equal("Zone 2", main.Field<Protocol>("_Protocol").MD748.Zone[1].Naam.Trim());
                main.Click("OntvangConfiguration_Click");
                Assert.True(Panel.WaitFor(() => main.Field<Protocol>("_Protocol").MD748.Dossier.Klant.Plaats[0] == (byte)'G', 30000));
                Centrale received = main.Field<Protocol>("_Protocol").MD748;
                Assert.Equal("Laadkade", received.Zone[1].Naam.Trim());
                Assert.Equal(sent.Zone[1].Alarm2Drempel, received.Zone[1].Alarm2Drempel);
                Assert.Equal(new[] { 1, 2 }, received.RelaisKaart.Select(k => k.RelaisKaartAdres));
                Assert.True(received.RelaisKaart[1].zoneRelaiskaart[1].Alarm2StuuringRelaisKaart.Relais9);
                Assert.True(Panel.WaitFor(() => main.Field<RichTextBox>("richTextBox1").Text.Contains("Laadkade"), 5000));
            }
        }

        [Fact]
        public void DossierIsEditedAndShownOnTheInfoPage()
        {
            using (var main = new MainWindow())
            {
                main.Click("Dossier_Click");
                Assert.True(Panel.WaitFor(() => main.Messages.Contains("Geen configuratie aanwezig"), 3000));

                main.Click("Nieuw1_Click");
                main.Click("Dossier_Click");
                Form14 form = main.Field<Form14>("dossier");
                Assert.True(form.Visible);
                ((TextBox)typeof(Form14).GetField("txtPlaatsKlant", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Text = "Brugge";
                form.btnOk.PerformClick();
                Assert.Equal((byte)'B', main.Field<Protocol>("_Protocol").MD748.Dossier.Klant.Plaats[0]);
                Assert.Contains("Plaats : Brugge", main.Field<RichTextBox>("richTextBox1").Text);
            }
        }
    }
}
