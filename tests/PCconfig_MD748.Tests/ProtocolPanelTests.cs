using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// Protocol, built on a serial port as Form1 builds it, against the panel stand-in over a
    /// pseudo-terminal pair. Protocol's events are static, so every handler is removed in finally.
    /// </summary>
    [Collection("Serial line")]
    public class ProtocolPanelTests
    {
        /// <summary>Every public field below o as "path=value", arrays and lists element by element.</summary>
        private static IEnumerable<string> Fields(object o, string path = "")
        {
            if (o == null || o is string || o.GetType().IsPrimitive)
            {
                return new[] { path + "=" + o };
            }
            if (o is IEnumerable)
            {
                return ((IEnumerable)o).Cast<object>().SelectMany((item, i) => Fields(item, path + "[" + i + "]"));
            }
            return o.GetType().GetFields().SelectMany(f => Fields(f.GetValue(o), path + "." + f.Name));
        }

        [Fact]
        public void PollIsAnsweredWithTheNameAndVersionAndProtocolRepliesItsOwnVersion()
        {
            using (var panel = new Panel("Kelder 2", "1.02"))
            {
                Protocol protocol = Panel.Connect(panel.Port);
                CommunicatieEventArgs poll = null;
                Protocol.CommunicatieEventHandler handler = (s, e) => poll = e;
                Protocol.SerialPort_Communicatie += handler;
                try
                {
                    protocol.ZendCommunicatie();
                    Assert.True(Panel.WaitFor(() => poll != null, 5000));
                    Assert.Equal("Kelder 2", poll.naam);
                    Assert.Equal("1.02", poll.Versie);
                    Assert.True(Panel.WaitFor(() => ((Dictionary<string, object>)panel.State()["requests"]).ContainsKey("0x07"), 5000));
                }
                finally
                {
                    Protocol.SerialPort_Communicatie -= handler;
                }
            }
        }

        [Fact]
        public void ConfigurationAndRelayCardSentComeBackTheSame()
        {
            using (var panel = new Panel())
            {
                Protocol protocol = Panel.Connect(panel.Port);
                Centrale sent = protocol.MD748;
                sent.Zone[2].Alarm1Drempel = 1234;
                sent.Zone[2].Naam = "Stookplaats";
                var card = new Relaiskaart { RelaisKaartAdres = 3, VertragingstijdRelais9 = 45 };
                for (int i = 0; i < 8; i++)
                {
                    card.zoneRelaiskaart[i] = new RelaiskaartZones();
                }
                card.zoneRelaiskaart[2].Alarm2StuuringRelaisKaart.Relais11 = true;
                card.LatchInstellingRelaisKaart.Relais4 = true;
                sent.RelaisKaart.Add(card);

                int acks = 0;
                ConfigEventArgs received = null;
                RelConfigEventArgs receivedCard = null;
                Protocol.ACKEventHandler ack = (s, e) => acks++;
                Protocol.InstellingenEventHandler configuration = (s, e) => { received = e; protocol.zendACK(0x11, 0x06); };
                Protocol.RelConfigEventHandler relConfig = (s, e) => receivedCard = e;
                Protocol.SerialPort_ACK += ack;
                Protocol.SerialPort_Configuration += configuration;
                Protocol.SerialPort_RelConfig += relConfig;
                try
                {
                    for (byte pakket = 1; pakket <= 6; pakket++)
                    {
                        protocol.ZendConfig(pakket);
                        Assert.True(Panel.WaitFor(() => acks == pakket, 5000));
                    }
                    protocol.ZendRelaiskaartConfig(0);
                    Assert.True(Panel.WaitFor(() => acks == 7, 5000));

                    protocol.ZendGetConfig();
                    Assert.True(Panel.WaitFor(() => receivedCard != null, 10000));
                }
                finally
                {
                    Protocol.SerialPort_ACK -= ack;
                    Protocol.SerialPort_Configuration -= configuration;
                    Protocol.SerialPort_RelConfig -= relConfig;
                }
                // Form1 keeps its own version and dossier and takes the relay cards one by one; the
                // alarm levels in ppm are worked out from the thresholds.
                var notCarried = new Regex(@"^\.(CentraleVersie|FileVersion|Dossier|RelaisKaart|RelaisKaartNaam)\b|Alarm\dPPM=");
                Func<object, IEnumerable<string>> settings = o => Fields(o).Where(f => !notCarried.IsMatch(f));
                Assert.Equal(settings(sent), settings(received.MD748));
                Assert.Equal("Stookplaats", received.MD748.Zone[2].Naam);
                Assert.Equal(1, receivedCard.relaiskaartCount);
                Assert.Equal(settings(card), settings(receivedCard.relKaart));
            }
        }

        [Fact]
        public void DossierSentComesBackTheSame()
        {
            using (var panel = new Panel())
            {
                Protocol protocol = Panel.Connect(panel.Port);
                Dossier sent = protocol.MD748.Dossier;
                Encoding.ASCII.GetBytes("Gent").CopyTo(sent.Klant.Plaats, 0);
                Encoding.ASCII.GetBytes("Sirene hal").CopyTo(sent.DosserRelaiskaart[7].relais16, 0);
                Encoding.ASCII.GetBytes("Laatste nota").CopyTo(sent.Notities, 950);
                sent.DosserRelaiskaart[3].infoRelais[5] = 1;

                int acks = 0;
                DossierEventArgs received = null;
                Protocol.ACKEventHandler ack = (s, e) => acks++;
                Protocol.DossierEventHandler dossier = (s, e) =>
                {
                    if (e.pakket < 46)
                    {
                        protocol.GetDossier(e.pakket + 1);
                    }
                    else
                    {
                        received = e;
                    }
                };
                Protocol.SerialPort_ACK += ack;
                Protocol.SerialPort_Dossier += dossier;
                try
                {
                    for (int pakket = 1; pakket <= 46; pakket++)
                    {
                        protocol.zendDossier(pakket);
                        Assert.True(Panel.WaitFor(() => acks == pakket, 5000));
                    }
                    protocol.GetDossier(1);
                    Assert.True(Panel.WaitFor(() => received != null, 10000));
                }
                finally
                {
                    Protocol.SerialPort_ACK -= ack;
                    Protocol.SerialPort_Dossier -= dossier;
                }
                Assert.Equal(Fields(sent), Fields(received.dossier));
            }
        }

        [Fact]
        public void LogIsReadToItsEndInPacketsOfFive()
        {
            using (var panel = new Panel())
            {
                Protocol protocol = Panel.Connect(panel.Port);
                int acks = 0;
                bool ended = false;
                var records = new List<Logboek>();
                Protocol.ACKEventHandler ack = (s, e) => acks++;
                Protocol.LogboekEventHandler logboek = (s, e) =>
                {
                    if (e.laatsteLog)
                    {
                        ended = true;
                        return;
                    }
                    records.AddRange(e.log);
                    protocol.ZendAckLog(82, records.Count / 5);
                };
                Protocol.SerialPort_ACK += ack;
                Protocol.SerialPort_Logboek += logboek;
                try
                {
                    protocol.ZendStilte();
                    protocol.ZendReset();
                    protocol.ZendDateTime(new DateTime(2031, 5, 17), new DateTime(1, 1, 1, 10, 20, 30));
                    Assert.True(Panel.WaitFor(() => acks == 1, 5000));
                    protocol.ZendInUitTest(0x01);
                    protocol.ZendInUitTest(0x00);
                    Assert.True(Panel.WaitFor(() => ((ArrayList)panel.State()["log"]).Count == 6, 5000));

                    protocol.ZendGetLog(protocol.MD748);
                    Assert.True(Panel.WaitFor(() => ended, 10000));
                }
                finally
                {
                    Protocol.SerialPort_ACK -= ack;
                    Protocol.SerialPort_Logboek -= logboek;
                }
                // Form11 leaves out the empty slots (code 0) after the first record.
                var shown = records.Where((r, i) => i == 0 || r.code != 0).ToList();
                Assert.Equal(new[] { 0, 2, 1, 91, 23, 33 }, shown.Select(r => r.code));
                Assert.Equal(new[] { 17, 5, 2031 }, new[] { shown[3].dag, shown[3].maand, shown[3].jaar });
            }
        }

        [Fact]
        public void AnalogueValuesFollowTheStandInsZones()
        {
            using (var panel = new Panel())
            {
                Protocol protocol = Panel.Connect(panel.Port);
                AnaloogEventArgs values = null;
                Protocol.AnaloogEventHandler handler = (s, e) => values = e;
                Protocol.SerialPort_AnalogeWaarden += handler;
                try
                {
                    protocol.ZendGetAnaloogValues();
                    Assert.True(Panel.WaitFor(() => values != null, 5000));
                }
                finally
                {
                    Protocol.SerialPort_AnalogeWaarden -= handler;
                }
                // Its own configuration: zone 1 gas and zone 2 CO active, zero calibration 78.
                Assert.Equal(new[] { 78, 78, 0, 0, 0, 0, 0, 0 }, values.AnalogeWaarden.Select(v => v.Value));
                Assert.Equal(new[] { 1, 1, 0, 0, 0, 0, 0, 0 }, values.AnalogeWaarden.Select(v => v.Status));
                Assert.Equal(new[] { 0, 1, 0, 0, 0, 0, 0, 0 }, values.LFLppm);
                Assert.All(values.maxPPM, m => Assert.Equal(400, m));
            }
        }

        [Fact]
        public void FrameWithBadChecksumMakesProtocolRepeatItsRequest()
        {
            using (var panel = new Panel())
            {
                Protocol protocol = Panel.Connect(panel.Port);
                var languages = new List<int>();
                Protocol.GetTaalEventHandler handler = (s, e) => languages.Add(e.Taal);
                Protocol.SerialPort_Taal += handler;
                try
                {
                    protocol.getTaal();
                    Assert.True(Panel.WaitFor(() => languages.Count == 1, 5000));

                    // A language answer spoilt on the line: its checksum is one off.
                    byte[] spoilt = { 0xE0, 0x53, 0x00, 0x00, 0x61, 0x02, 0x00, 0xE1 };
                    spoilt[6] = (byte)(protocol.getBufferCS(spoilt) + 1);
                    spoilt.CopyTo((byte[])typeof(Protocol).GetField("FiFOarr", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), 0);
                    typeof(Protocol).GetMethod("readFIFO", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(protocol, new object[] { spoilt.Length });

                    Assert.True(Panel.WaitFor(() => languages.Count == 2, 5000));
                    Assert.Equal(new[] { 0, 0 }, languages);
                    Assert.Equal(2, ((Dictionary<string, object>)panel.State()["requests"])["0x60"]);
                }
                finally
                {
                    Protocol.SerialPort_Taal -= handler;
                }
            }
        }
    }
}
