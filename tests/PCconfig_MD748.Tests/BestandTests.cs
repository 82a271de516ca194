/*
 * Tests the main window's file handling end to end. A configuration is made, edited in the
 * settings window, saved, replaced, opened again, saved over and made to fail a save. Other tests
 * open a file of an older version, refuse a file holding another type, print the info page and
 * close the program. Each test drives a MainWindow helper: it invokes handlers by name, reads
 * private fields by reflection, and uses Messages and Answer to record and answer the program's
 * dialogs. Files go in the temp folder under random names and are removed at the end.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// Every class in the "Serial line" collection is run by xUnit one test at a time, never in
    /// parallel with another.
    /// </summary>
    [Collection("Serial line")]
    public class BestandTests
    {
        /// <summary>
        /// Reads a private instance field of owner by name; a wrong name makes GetField return
        /// null, so the call throws and the test fails.
        /// </summary>
        private static T Veld<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void NieuwWijzigenOpslaanAlsOpenGivesTheSameConfiguration()
        {
            // A random name keeps runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".md7");
            using (var main = new MainWindow())
            {
                main.Click("Nieuw3_Click");
                main.Click("WijzigConfiguration_Click");
                Form2 form = main.Field<Form2>("InstellingForm");
                NumericUpDown alarm1 = Veld<NumericUpDown>(form, "numZonesAlarm1");
                alarm1.Value = alarm1.Value + 10;
                // LostFocus is raised directly because the window has no real focus in a test; the
                // edited alarm value reaches the configuration on that event.
                typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alarm1, new object[] { EventArgs.Empty });
                Veld<CheckBox>(form, "cbAlarm4Relais5").Checked = true;
                Veld<CheckBox>(form, "cbResetRelais6").Checked = true;
                Veld<TabControl>(form, "tabControl1").SelectedIndex = 2;
                Veld<Button>(form, "btnToevoegenAlg").PerformClick();

                form.btnOk.PerformClick();
                // OK with reset on relay 6 is refused: a message containing "reset relais" appears
                // and the window stays open. Unchecking the box lets the second OK close it.
                // WaitFor polls for up to 3000 ms.
                Assert.True(Panel.WaitFor(() => main.Messages.Exists(m => m.Contains("reset relais")), 3000));
                Assert.True(form.Visible);
                Veld<CheckBox>(form, "cbResetRelais6").Checked = false;
                form.btnOk.PerformClick();
                Assert.False(form.Visible);
                // changed keeps the configuration object as it stood after OK, to compare with the
                // reopened one.
                Centrale changed = main.Field<Protocol>("_Protocol").MD748;
                Assert.True(changed.Zone[0].Alarm4Stuuring.Relais5);

                // The save writes to the path in FileName, as the File.Exists check confirms.
                main.FileName = file;
                main.Click("SaveAsConfiguration_Click");
                Assert.True(File.Exists(file));

                // Nieuw1 is answered Yes; relay 5 is then false again, so a fresh configuration
                // replaced the edited one.
                main.Answer = DialogResult.Yes;
                main.Click("Nieuw1_Click");
                Assert.False(main.Field<Protocol>("_Protocol").MD748.Zone[0].Alarm4Stuuring.Relais5);
                main.Answer = DialogResult.No;
                // Answered No, Open reads the saved file back, and the asserts show the values and
                // the zone type survived the round trip.
                main.Click("Openconfiguration_Click");
                Centrale opened = main.Field<Protocol>("_Protocol").MD748;
                Assert.True(opened.Zone[0].Alarm4Stuuring.Relais5);
                Assert.Equal(changed.Zone[0].Alarm1Drempel, opened.Zone[0].Alarm1Drempel);
                Assert.Equal(changed.Zone[0].TypeZone, opened.Zone[0].TypeZone);
                Assert.Contains("ppm", main.Field<RichTextBox>("richTextBox1").Text);

                // Opslaan writes to the file that was opened.
                opened.Zone[0].Alarm4Stuuring.Relais5 = false;
                opened.RelaisKaart[0].AlgAlarmStuuringRelaisKaart.Relais9 = true;
                main.Click("SaveConfiguration_Click");
                // The file holds a Centrale serialized with BinaryFormatter, so reading it
                // directly shows what Opslaan wrote.
                using (var stream = File.OpenRead(file))
                {
                    Assert.False(((Centrale)new BinaryFormatter().Deserialize(stream)).Zone[0].Alarm4Stuuring.Relais5);
                }

                // A card's general alarm moved from relay 9 to relay 10 is a change: Open first
                // offers to save it.
                opened.RelaisKaart[0].AlgAlarmStuuringRelaisKaart.Relais9 = false;
                opened.RelaisKaart[0].AlgAlarmStuuringRelaisKaart.Relais10 = true;
                // Messages is cleared so the assertion sees only what this Open shows.
                main.Messages.Clear();
                main.Click("Openconfiguration_Click");
                Assert.Contains(main.Messages, m => m.Contains("huidige configuratie opslaan"));

                // A file that cannot be written is reported, not taken for saved.
                File.Delete(file);
                // A directory with the file's name makes writing to that path fail.
                Directory.CreateDirectory(file);
                main.Messages.Clear();
                main.Click("SaveConfiguration_Click");
                Assert.Contains(main.Messages, m => m.Contains(file));
            }
            // The directory is deleted after the window is disposed.
            Directory.Delete(file);
        }

        /// <summary>A type that is no part of a configuration; it notes when it is read.</summary>
        [Serializable]
        private sealed class Vreemd
        {
            /// <summary>
            /// Static, so the test can read it without holding an instance; it turns true only if a
            /// Vreemd is deserialized.
            /// </summary>
            public static bool Gelezen;

            /// <summary>
            /// BinaryFormatter calls this method after it has rebuilt an instance.
            /// </summary>
            [OnDeserialized]
            private void NaLezen(StreamingContext context)
            {
                Gelezen = true;
            }
        }

        [Fact]
        public void OpenConvertsAFileOfAnOlderVersion()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".md7");
            // The old-version type gets the zone array of a template configuration, with a name
            // and an emergency stop value to check after conversion.
            var oud = new CentraleVersie101_102();
            Protocol template = new Protocol(0);
            oud.Zone = template.MD748.Zone;
            oud.Zone[3].Naam = "Stookruimte";
            oud.CentraleNaam = "Oud";
            oud.NoodSturingVar = 0x83;
            using (var stream = File.Create(file))
            {
                new BinaryFormatter().Serialize(stream, oud);
            }
            string vreemd = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".md7");
            using (var stream = File.Create(vreemd))
            {
                // The second file holds a Vreemd, not a configuration.
                new BinaryFormatter().Serialize(stream, new Vreemd());
            }
            using (var main = new MainWindow())
            {
                main.FileName = file;
                main.Click("Openconfiguration_Click");
                Centrale opened = main.Field<Protocol>("_Protocol").MD748;
                Assert.Equal("Stookruimte", opened.Zone[3].Naam);
                Assert.Equal(0x83, opened.NoodSturingVar);
                Assert.Contains("Oud", main.Field<RichTextBox>("richTextBox1").Text);

                // A change to it is offered for saving before the next file opens. That file holds
                // another type: it is not read, and is reported as damaged.
                opened.Zone[3].Naam = "Ketel";
                main.FileName = vreemd;
                main.Click("Openconfiguration_Click");
                Assert.Contains(main.Messages, m => m.Contains("huidige configuratie opslaan"));
                Assert.Contains("Bestand is beschadigd.", main.Messages);
                // Gelezen still being false shows the file was refused before any Vreemd object
                // was built.
                Assert.False(Vreemd.Gelezen);
            }
            File.Delete(file);
            File.Delete(vreemd);
        }

        [Fact]
        public void AfdrukkenPrintsTheInfoPagePageByPage()
        {
            using (var main = new MainWindow())
            {
                main.Click("Afdrukken_Click");
                // Printing with no configuration only reports that none exists.
                Assert.True(Panel.WaitFor(() => main.Messages.Contains("Geen configuratie aanwezig"), 3000));

                main.Click("Nieuw1_Click");
                MethodInfo printPage = typeof(Form1).GetMethod("documentToPrint_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
                int pages = 0;
                // These first args only carry the margin and page bounds into the loop; each pass
                // builds new args with a fresh Graphics over the same bitmap.
                var args = new System.Drawing.Printing.PrintPageEventArgs(null, new System.Drawing.Rectangle(50, 50, 700, 1000), new System.Drawing.Rectangle(0, 0, 800, 1100), null);
                using (var bitmap = new System.Drawing.Bitmap(800, 1100))
                {
                    do
                    {
                        using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                        {
                            args = new System.Drawing.Printing.PrintPageEventArgs(graphics, args.MarginBounds, args.PageBounds, null);
                            // The handler is invoked directly, as a PrintDocument would, and sets
                            // HasMorePages on the args.
                            printPage.Invoke(main.Form, new object[] { null, args });
                        }
                        pages++;
                    }
                    while (args.HasMorePages && pages < 50);
                }
                // Between 3 and 49 pages means the loop stopped on HasMorePages, not on the cap.
                Assert.InRange(pages, 3, 49);
                // After the last page checkPrint is 0 and PageNumber 1, so the next print starts
                // from the first page.
                Assert.Equal(0, main.Field<int>("checkPrint"));
                Assert.Equal(1, main.Field<int>("PageNumber"));
            }
        }

        [Fact]
        public void AfsluitenClosesTheProgram()
        {
            using (var main = new MainWindow())
            {
                main.Click("Afsluiten_Click");
                // The form may hide after the handler returns, hence the wait.
                Assert.True(Panel.WaitFor(() => !main.Form.Visible, 3000));
            }
        }
    }
}
