/*
 * Holds the main form's menu click handlers and its two timer ticks, which talk to a connected
 * central unit through _Protocol and the BWProcess background worker. Each device handler refuses
 * to start while BWProcess is busy or while ackCommunicatie is false. It then stops polling or
 * CommunicatieTimer, sets processTekst and starts the worker. CommunicatieTimer_Tick sends a probe
 * on every tick and reads CommunicatieTest to decide whether a unit is present. When the loaded
 * configuration and the unit differ between old and newer firmware, it rescales the zone alarm
 * thresholds by ten. DetectieTimer_Tick times out a pending request, repeats it, and then abandons
 * it, clearing whichever click flag started it.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Packs seven relays into bits 0 to 6 and the two open-collector outputs into bits 7 and
        /// 8. For example, Relais1, Relais3 and OpenCollector1 set give 1 + 4 + 128 = 133, and the
        /// result is always below 512.
        /// </summary>
        private int MakeCharSturing(Sturingen st)
        {
            int b = 0;
            b += st.Relais1 ? 1 : 0;
            b += st.Relais2 ? 2 : 0;
            b += st.Relais3 ? 4 : 0;
            b += st.Relais4 ? 8 : 0;
            b += st.Relais5 ? 16 : 0;
            b += st.Relais6 ? 32 : 0;
            b += st.Relais7 ? 64 : 0;
            b += st.OpenCollector1 ? 128 : 0;
            b += st.OpenCollector2 ? 256 : 0;
            return b;
        }

        /// <summary>
        /// Packs relays 1 to 16 into bits 0 to 15 of a bit mask.
        /// </summary>
        private int MakeCharRelaiskaartSturing(RelaiskaartSturingen st)
        {
            // Each flag adds its own power of two, so the sum equals a bitwise OR. With all
            // sixteen set the result is 65535.
            int b = 0;
            b += st.Relais1 ? 1 : 0;
            b += st.Relais2 ? 2 : 0;
            b += st.Relais3 ? 4 : 0;
            b += st.Relais4 ? 8 : 0;
            b += st.Relais5 ? 16 : 0;
            b += st.Relais6 ? 32 : 0;
            b += st.Relais7 ? 64 : 0;
            b += st.Relais8 ? 128 : 0;
            b += st.Relais9 ? 256 : 0;
            b += st.Relais10 ? 512 : 0;
            b += st.Relais11 ? 1024 : 0;
            b += st.Relais12 ? 2048 : 0;
            b += st.Relais13 ? 4096 : 0;
            b += st.Relais14 ? 8192 : 0;
            b += st.Relais15 ? 16384 : 0;
            b += st.Relais16 ? 32768 : 0;
            return b;
        }

        /// <summary>
        /// Starts a configuration download. ConfigOntvangenKlik ignores repeated clicks while a
        /// download is pending. DetectieTimer_Tick clears it again when the retries run out.
        /// </summary>
        private void _Design_Click_OntvangConfiguration(object sender, EventArgs e)
        {
            if (BWProcess.IsBusy)
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (ConfigOntvangenKlik)
            {
                return;
            }
            ZendOntvang = false;
            ConfigOntvangenKlik = true;
            if (ackCommunicatie)
            {
                // Polling is stopped before the request. DetectieTimer_Tick restarts it with
                // StartPollCentrale if the download fails.
                StopPollCentrale();
                _Protocol.ZendGetConfig();
                // Setting verzonden and zeroing both counters arms the timeout in
                // DetectieTimer_Tick. That method waits 30 ticks per attempt and repeats the
                // request while repeatCounter is below 5.
                _Protocol.verzonden = true;
                _Protocol.AntwoordCounter = 0;
                _Protocol.repeatCounter = 0;
                processTekst = _Design.txtOpvragen;
                BWProcess.RunWorkerAsync();
                return;
            }
            // No unit has acknowledged, so the guard flag is cleared to allow another attempt.
            MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ConfigOntvangenKlik = false;
        }

        /// <summary>
        /// The main form is disabled while the DetectorTest2 window is open. CommunicatieTimer is
        /// stopped so CommunicatieTimer_Tick sends no probes meanwhile.
        /// </summary>
        private void _Design_Click_InUitTest(object sender, EventArgs e)
        {
            if (BWProcess.IsBusy)
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!ackCommunicatie)
            {
                MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CommunicatieTimer.Stop();
            processTekst = _Design.txtData;
            this.Enabled = false;
            BWProcess.RunWorkerAsync();
            DetectorTest2.Show();
        }

        /// <summary>
        /// Follows the same guard, stop and start sequence as _Design_Click_InUitTest, but shows
        /// the InUitDienst window.
        /// </summary>
        private void _Design_Click_OnOf(object sender, EventArgs e)
        {
            if (BWProcess.IsBusy)
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!ackCommunicatie)
            {
                MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CommunicatieTimer.Stop();
            processTekst = _Design.txtData;
            this.Enabled = false;
            BWProcess.RunWorkerAsync();
            InUitDienst.Show();
        }

        /// <summary>
        /// Yes discards the current configuration, Cancel aborts, and No runs Save As first. If
        /// Save As leaves configuratieAnwezig true, the defaults are not loaded and only the info
        /// page is rebuilt.
        /// </summary>
        private void _Design_Click_NewConfiguration(object sender, EventArgs e)
        {
            if (configuratieAnwezig)
            {
                DialogResult antwoord = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (antwoord == DialogResult.Yes)
                {
                    configuratieAnwezig = false;
                }
                else
                {
                    if (antwoord == DialogResult.Cancel)
                    {
                        return;
                    }
                    _Design_Click_SaveAsConfiguration(sender, e);
                }
            }
            if (!configuratieAnwezig)
            {
                configuratieAnwezig = true;
                CurrentFile = "";
                // Round-tripping the default Centrale through DataContractSerializer in memory
                // builds a new object graph. Later edits to _Protocol.MD748 therefore do not
                // change _StandaartProtocol.MD748.
                DataContractSerializer serializer = new DataContractSerializer(typeof(Centrale));
                using (Stream stream = new MemoryStream())
                {
                    serializer.WriteObject(stream, _StandaartProtocol.MD748);
                    // The stream is rewound because ReadObject reads from the current position,
                    // which sits at the end of the data just written.
                    stream.Seek(0L, SeekOrigin.Begin);
                    _Protocol.MD748 = (Centrale)serializer.ReadObject(stream);
                }
            }
            makeInfoPage();
        }

        private void _Design_Click_Licentie(object sender, EventArgs e)
        {
            License.Show();
        }

        /// <summary>
        /// Language index 1 goes with the registry value "ENG"; the sibling handlers pair index 2
        /// with "FR" and index 0 with "NL". The choice is stored in the configuration and under the
        /// current user's settings key. The info page is rebuilt only when a configuration is
        /// loaded.
        /// </summary>
        private void _Design_Click_Taal_Engels(object sender, EventArgs e)
        {
            _Design.changeLanguage(1);
            _Protocol.MD748.Taal = _Design.getLanguage();
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            key.SetValue("Taal", "ENG", RegistryValueKind.String);
            key.Close();
            if (configuratieAnwezig)
            {
                makeInfoPage();
            }
        }

        private void _Design_Click_Taal_Frans(object sender, EventArgs e)
        {
            _Design.changeLanguage(2);
            _Protocol.MD748.Taal = _Design.getLanguage();
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            key.SetValue("Taal", "FR", RegistryValueKind.String);
            key.Close();
            if (configuratieAnwezig)
            {
                makeInfoPage();
            }
        }

        private void _Design_Click_Taal_Nederlands(object sender, EventArgs e)
        {
            _Design.changeLanguage(0);
            _Protocol.MD748.Taal = _Design.getLanguage();
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            key.SetValue("Taal", "NL", RegistryValueKind.String);
            key.Close();
            if (configuratieAnwezig)
            {
                makeInfoPage();
            }
        }

        /// <summary>
        /// Follows the same guard, stop and start sequence as the other device windows, then shows
        /// the Analoog window.
        /// </summary>
        private void _Design_Click_GetAnalogeWaarden(object sender, EventArgs e)
        {
            if (BWProcess.IsBusy)
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!ackCommunicatie)
            {
                MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CommunicatieTimer.Stop();
            processTekst = _Design.txtData;
            this.Enabled = false;
            BWProcess.RunWorkerAsync();
            Analoog.Show();
        }

        /// <summary>
        /// Unlike the other window handlers, this one sends the start-detector-test command before
        /// it stops the timer and starts the worker.
        /// </summary>
        private void _Design_Click_DetectorTest(object sender, EventArgs e)
        {
            if (BWProcess.IsBusy)
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!ackCommunicatie)
            {
                MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _Protocol.ZendStartDetectorTest();
            CommunicatieTimer.Stop();
            processTekst = _Design.txtData;
            this.Enabled = false;
            BWProcess.RunWorkerAsync();
            DetectorTest.Show();
        }

        private void _Design_Click_Communicatie(object sender, EventArgs e)
        {
            Communicatie.Show();
        }

        private void _Design_Click_Afsluiten(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Printing needs a loaded configuration, and print-to-file is turned off. A new
        /// PrintDocument is made on every call, so the PrintPage handler is attached once per job.
        /// </summary>
        private void _Design_Click_Afdrukken(object sender, EventArgs e)
        {
            if (!configuratieAnwezig)
            {
                MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);
                return;
            }
            PrintDialog dialoog = new PrintDialog();
            PrintDocument document = new PrintDocument();
            dialoog.Document = document;
            dialoog.AllowPrintToFile = false;
            if (dialoog.ShowDialog() == DialogResult.OK)
            {
                document.PrintPage += new PrintPageEventHandler(documentToPrint_PrintPage);
                document.Print();
            }
        }

        /// <summary>
        /// richTextBox1.Print starts at checkPrint, and its result is kept as the start position
        /// for the next page. While that position is below TextLength another page is requested
        /// with PageNumber raised.
        /// </summary>
        private void documentToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            checkPrint = richTextBox1.Print(checkPrint, richTextBox1.TextLength, e, PageNumber, _Design.txtPagina);
            if (checkPrint < richTextBox1.TextLength)
            {
                PageNumber++;
                e.HasMorePages = true;
                return;
            }
            // Resetting after the last page makes the next job start at character 0 on page 1.
            checkPrint = 0;
            PageNumber = 1;
            e.HasMorePages = false;
        }

        /// <summary>
        /// Handles the request timeout. While verzonden is set, AntwoordCounter rises from 0 to 30
        /// over 30 ticks, and on the 31st tick the request is repeated. This method only reads
        /// repeatCounter, never increments it.
        /// </summary>
        private void DetectieTimer_Tick(object sender, EventArgs e)
        {
            // The status date is refreshed on every tick, whether or not a request is pending.
            _Design.ChangeDateStatus(statusStrip1);
            if (!_Protocol.verzonden)
            {
                return;
            }
            if (_Protocol.AntwoordCounter < 30)
            {
                _Protocol.AntwoordCounter++;
                return;
            }
            _Protocol.verzonden = false;
            _Protocol.AntwoordCounter = 0;
            if (_Protocol.repeatCounter < 5)
            {
                _Protocol.repaet();
                _Protocol.AntwoordCounter = 0;
                _Protocol.verzonden = true;
                return;
            }
            // The retries are exhausted, so the worker is cancelled and disposed. Only one flag is
            // handled per tick, checked in this order: receive, send, logbook, clean install. A
            // failed logbook request does not restart polling.
            BWProcess.CancelAsync();
            BWProcess.Dispose();
            if (ConfigOntvangenKlik)
            {
                MessageBox.Show(_Design.txtOntvangenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ConfigOntvangenKlik = false;
                StartPollCentrale();
                return;
            }
            if (ConfigZendKlik)
            {
                MessageBox.Show(_Design.txtZendenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ConfigZendKlik = false;
                StartPollCentrale();
                return;
            }
            if (logboekKlik)
            {
                MessageBox.Show(_Design.txtOntvangenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                logboekKlik = false;
                return;
            }
            if (KlikZendCleanInstall)
            {
                MessageBox.Show(_Design.txtZendenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                KlikZendCleanInstall = false;
                StartPollCentrale();
            }
        }

        /// <summary>
        /// Null, empty, a single space and versions 1.00 to 1.02 count as old firmware.
        /// CommunicatieTimer_Tick treats old firmware thresholds as one tenth the scale of newer
        /// ones.
        /// </summary>
        private static bool IsOudeVersie(string versie)
        {
            return versie == null || versie == "" || versie == " " || versie == "1.00" || versie == "1.01" || versie == "1.02";
        }

        /// <summary>
        /// Divides by ten, rounding a remainder of 5 or more upward. For example, 47 gives
        /// remainder 7 and quotient 4, then 5, while 44 gives 4. For negative input, -47 gives
        /// remainder -7 and quotient -4, and the result stays -4. Rest and Decimaal are overwritten
        /// as a side effect.
        /// </summary>
        private int DeelDoorTien(int waarde)
        {
            Rest = waarde % 10;
            Decimaal = waarde / 10;
            if (Rest >= 5)
            {
                Decimaal++;
            }
            return Decimaal;
        }

        /// <summary>
        /// CommunicatieTest is cleared at the end of every tick just before a new probe is sent. It
        /// must therefore be set between ticks for the unit to count as present. Misses advance
        /// countCommunicatie from 0 to 1 to 2, so the third silent tick in a row marks the unit
        /// absent.
        /// </summary>
        private void CommunicatieTimer_Tick(object sender, EventArgs e)
        {
            if (CommunicatieTest)
            {
                _Design.ChangeCentraleNaam(toolstipname);
                _Protocol.CentraleAanwezig = true;
                // Conversion happens only with a loaded configuration whose version differs from
                // the unit's. Going from newer to old divides by ten with rounding (125 becomes
                // 13), and going from old to newer multiplies (13 becomes 130). A round trip can
                // therefore change the values. If both versions are old, or both newer, only the
                // version is overwritten.
                if (_Protocol.MD748.CentraleVersie != VersieCentrale && configuratieAnwezig)
                {
                    bool centraleOud = IsOudeVersie(VersieCentrale);
                    bool configuratieOud = IsOudeVersie(_Protocol.MD748.CentraleVersie);
                    if (centraleOud && !configuratieOud)
                    {
                        _Protocol.MD748.CentraleVersie = VersieCentrale;
                        for (int zone = 0; zone < 8; zone++)
                        {
                            _Protocol.MD748.Zone[zone].Alarm1Drempel = DeelDoorTien(_Protocol.MD748.Zone[zone].Alarm1Drempel);
                            _Protocol.MD748.Zone[zone].Alarm2Drempel = DeelDoorTien(_Protocol.MD748.Zone[zone].Alarm2Drempel);
                            _Protocol.MD748.Zone[zone].Alarm3Drempel = DeelDoorTien(_Protocol.MD748.Zone[zone].Alarm3Drempel);
                            _Protocol.MD748.Zone[zone].Alarm4Drempel = DeelDoorTien(_Protocol.MD748.Zone[zone].Alarm4Drempel);
                        }
                        MessageBox.Show(_Design.txtVersieConflikt, _Design.txtAandacht, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        makeInfoPage();
                    }
                    else if (!centraleOud && configuratieOud)
                    {
                        _Protocol.MD748.CentraleVersie = VersieCentrale;
                        for (int zone = 0; zone < 8; zone++)
                        {
                            _Protocol.MD748.Zone[zone].Alarm1Drempel *= 10;
                            _Protocol.MD748.Zone[zone].Alarm2Drempel *= 10;
                            _Protocol.MD748.Zone[zone].Alarm3Drempel *= 10;
                            _Protocol.MD748.Zone[zone].Alarm4Drempel *= 10;
                        }
                        MessageBox.Show(_Design.txtVersieConflikt, _Design.txtAandacht, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        makeInfoPage();
                    }
                }
                _Protocol.MD748.CentraleVersie = VersieCentrale;
                // The interval is set to 3000 ms once the unit answers.
                CommunicatieTimer.Interval = 3000;
                ackCommunicatie = true;
                countCommunicatie = 0;
                _Design.VersieCheck(_Protocol.MD748.CentraleVersie, menuStrip1);
            }
            else if (countCommunicatie >= 2)
            {
                _Design.ChangeCentraleNaam(_Design.txtGeenCentralaGevonden);
                _Protocol.CentraleAanwezig = false;
                if (_Protocol.COMpoort.IsOpen)
                {
                    // While no unit answers and the port is open, each further silent tick
                    // switches between 115200 and 9600. Only the BaudeRate field changes in this
                    // method.
                    if (BaudeRate == 115200)
                    {
                        BaudeRate = 9600;
                    }
                    else
                    {
                        BaudeRate = 115200;
                    }
                }
                ackCommunicatie = false;
            }
            else
            {
                countCommunicatie++;
            }
            CommunicatieTest = false;
            _Protocol.ZendCommunicatie();
        }

        private void Versiewijzer(string versie)
        {
        }

        /// <summary>
        /// The Caps Lock indicator follows the real key state. The Num Lock and Scroll Lock
        /// indicators flip the numlock and scrol fields on every press seen here, so they start
        /// from those fields' values rather than the keyboard's.
        /// </summary>
        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Capital)
            {
                if (Control.IsKeyLocked(Keys.Capital))
                {
                    _Design.ChangeCapsStatus(true);
                }
                else
                {
                    _Design.ChangeCapsStatus(false);
                }
            }
            if (e.KeyCode == Keys.NumLock)
            {
                if (!numlock)
                {
                    _Design.ChangeNumStatus(true);
                    numlock = true;
                }
                else
                {
                    _Design.ChangeNumStatus(false);
                    numlock = false;
                }
            }
            if (e.KeyCode == Keys.Scroll)
            {
                if (!scrol)
                {
                    _Design.ChangeScrollStatus(true);
                    scrol = true;
                    return;
                }
                _Design.ChangeScrollStatus(false);
                scrol = false;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
