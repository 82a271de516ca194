/*
 * Drives the main window's panel functions, each from its menu handler to the window it opens and
 * to the state the panel reports. The functions covered are analogue values, detector test,
 * peripherals, silence, reset, date and time, the log with its export and printing, zones out of
 * service and in test, the panel's language, the port choice, version, licence and clean install.
 * Several tests first ask before the poll has found the panel and expect "geen centrale gevonden",
 * then wait for the panel and ask again. Windows are shut through Close, so each next step starts
 * only once Form1 polls again and its worker has stopped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// The panel functions and information jobs, each from Design's menu handler through Form1 to
    /// its window, Protocol and the panel stand-in.
    /// </summary>
    [Collection("Serial line")]
    public class FunctiesTests
    {
        private static T Get<T>(object owner, string name)
        {
            // Reads a private instance field declared on the owner's runtime type; a missing name
            // gives null from GetField and a NullReferenceException here.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static string Cell(Form form, string list, int row, int column)
        {
            // Column 0 is the item's own text, and later columns are its subitems.
            return Get<ListView>(form, list).Items[row].SubItems[column].Text;
        }

        /// <summary>
        /// Closes a window as its close box does and waits until Form1 polls again and its worker
        /// has ended (Mono's BackgroundWorker.Dispose raises no Disposed, so Form1 keeps the old
        /// worker, which stops within one of its 550 ms turns).
        /// </summary>
        private static void Close(MainWindow main, Form window)
        {
            window.Close();
            // The message names the window that left Form1 disabled or its poll timer stopped.
            Assert.True(Panel.WaitFor(() => main.Form.Enabled && main.Field<Timer>("CommunicatieTimer").Enabled, 2000),
                window.Name + " left the poll stopped");
            Assert.True(Panel.WaitFor(() => !main.Form.BWProcess.IsBusy, 2000));
        }

        /// <summary>
        /// Clicks button and answers the print dialog it opens with Cancel, as a user would; true
        /// when a print dialog opened.
        /// </summary>
        private static bool PrintDialogOpens(ToolStripItem button)
        {
            bool opened = false;
            // The timer is set up before the click because the dialog is modal: PerformClick does
            // not return until the dialog closes, and the timer's ticks still arrive through the
            // dialog's message loop.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Looks for a visible form of type DialogForm and reads its private owner
                    // field to learn which common dialog it shows.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                    if (dialog != null)
                    {
                        timer.Stop();
                        opened = Get<CommonDialog>(dialog, "owner") is PrintDialog;
                        // Setting DialogResult closes the modal form, so PerformClick returns and
                        // the using block disposes the timer.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            // When no dialog opens, the click returns at once and the result stays false.
            return opened;
        }

        [Fact]
        public void AnalogueValuesDetectorTestAndPeripheralsShowThePanelsOwn()
        {
            using (var main = new MainWindow())
            {
                // Asked before the poll has found the panel.
                main.Click("GetAnalogeWaarden_Click");
                Assert.True(Panel.WaitFor(() => main.Messages.Contains("geen centrale gevonden"), 2000));
                // No window opens while the panel is not found.
                Assert.False(main.Field<Form5>("Analoog").Visible);
                main.WaitForPanel();

                // The stand-in's zone 1 is gas (zero calibration 78, max 400 ppm), zone 2 CO.
                main.Click("GetAnalogeWaarden_Click");
                Form5 analoog = main.Field<Form5>("Analoog");
                // Form1 stays disabled while the window is open, until Close sees it enabled
                // again.
                Assert.False(main.Form.Enabled);
                Assert.True(Panel.WaitFor(() => Cell(analoog, "lvWaarden", 0, 5) == "400", 5000));
                // Row 0 reads 78, 1, 0, 0 in columns 1 to 4, and column 5 gave 400, the zone's
                // maximum.
                Assert.Equal(new[] { "78", "1", "0", "0" }, new[] { 1, 2, 3, 4 }.Select(c => Cell(analoog, "lvWaarden", 0, c)));
                Assert.Equal("1", Cell(analoog, "lvWaarden", 1, 4));
                Close(main, analoog);

                main.Click("DetectorTest_Click");
                Form6 test = main.Field<Form6>("DetectorTest");
                Assert.True(Panel.WaitFor(() => Cell(test, "lvTest", 1, 4) == "400", 5000));
                // The panel is in detector test while the window is open and leaves it once the
                // window closes.
                Assert.True((bool)main.Panel.State()["detector_test"]);
                Assert.Equal(new[] { "0", "1", "1" }, new[] { 1, 2, 3 }.Select(c => Cell(test, "lvTest", 1, c)));
                Close(main, test);
                Assert.True(Panel.WaitFor(() => !(bool)main.Panel.State()["detector_test"], 2000));

                // One relay card (software 1.0) in slot 1, nothing in the others.
                main.Click("Periferie_Click");
                Form13 periferie = main.Field<Form13>("Periferie");
                Assert.True(Panel.WaitFor(() => Cell(periferie, "lvPeriferie", 0, 2) == "1.0", 5000));
                Assert.Equal("Relaiskaart", Cell(periferie, "lvPeriferie", 0, 1));
                // Row 1 shows "-" and an empty version for an empty slot.
                Assert.Equal(new[] { "-", "" }, new[] { 1, 2 }.Select(c => Cell(periferie, "lvPeriferie", 1, c)));
                Close(main, periferie);
            }
        }

        [Fact]
        public void StilteResetAndANewDateAreLoggedAndTheLogIsExportedAndPrinted()
        {
            // A random folder under the temp path takes the exported files, and finally removes it
            // with everything in it, even when an assert fails.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                using (var main = new MainWindow())
                {
                    // Silence and reset are sent before the panel is found, yet both appear in the
                    // log below with today's date.
                    main.Click("Stilte_Click");
                    main.Click("ResetCentrale_Click");
                    // Asked before the poll has found the panel.
                    main.Click("Logboek_Click");
                    Assert.True(Panel.WaitFor(() => main.Messages.Contains("geen centrale gevonden"), 2000));
                    main.WaitForPanel();

                    main.Click("DateTime_Click");
                    Form4 datumTijd = main.Field<Form4>("DatumTijd");
                    Get<DateTimePicker>(datumTijd, "datePicker1").Value = new DateTime(2031, 5, 17);
                    // The date comes from the first picker and the time of day from the second,
                    // whose own date is not used: 17 May 2031 at 08:09:10.
                    Get<DateTimePicker>(datumTijd, "TimePicker1").Value = new DateTime(2000, 1, 1, 8, 9, 10);
                    Get<Button>(datumTijd, "button2").PerformClick();
                    Assert.True(Panel.WaitFor(() => main.Messages.Contains("Datum en tijd verzonden"), 5000));
                    // The stand-in writes its state after it has answered.
                    Assert.True(Panel.WaitFor(() => (string)main.Panel.State()["datetime"] == "2031-05-17 08:09:10", 2000));
                    datumTijd.Close();

                    main.Click("Logboek_Click");
                    Form11 logboek = main.Field<Form11>("Logboek");
                    DataGridView grid = Get<DataGridView>(logboek, "dataGridView1");
                    // At least four entries: the three made here and the first start.
                    Assert.True(Panel.WaitFor(() => grid.Rows.Count >= 4, 5000));
                    // d/M/yyyy drops leading zeros, as in 17/5/2031, to match the dates in the
                    // grid.
                    string today = string.Format("{0:d/M/yyyy}", DateTime.Today);
                    // Newest first.
                    Assert.Equal(new[] { "Datum aangepast|17/5/2031| Naar : 17/5/2031", "Reset|" + today + "|",
                                         "Stilte|" + today + "|", "Eerste opstart|" + today + "|" },
                        grid.Rows.Cast<DataGridViewRow>().Take(4).Select(r => r.Cells[2].Value + "|" + r.Cells[0].Value + "|" + r.Cells[3].Value));

                    ToolStrip tools = Get<ToolStrip>(logboek, "toolStrip1");
                    // FileName is the answer given to the save dialog, so it is set before each
                    // export button is pressed.
                    main.FileName = Path.Combine(dir, "log.csv");
                    tools.Items[0].PerformClick();
                    main.FileName = Path.Combine(dir, "log.txt");
                    tools.Items[1].PerformClick();
                    string[] csv = File.ReadAllLines(Path.Combine(dir, "log.csv"));
                    Assert.Equal("\"Datum\";\"Tijd\";\"Log\";\"Extra\"", csv[0]);
                    Assert.StartsWith("\"17/5/2031\";\"08:09:", csv[1]);
                    // A header plus four entries; the seconds of the time are not pinned.
                    Assert.Equal(5, csv.Length);
                    string[] txt = File.ReadAllLines(Path.Combine(dir, "log.txt"));
                    Assert.Equal("Reset", txt[2].Split('\t')[2]);
                    Assert.Equal(5, txt.Length);

                    // The print button opens the print dialog; the pages go to the printer as
                    // document_PrintPage draws them, here on pages with room for three entries.
                    Assert.True(PrintDialogOpens(tools.Items[2]));
                    // Calls the private page handler directly with graphics on a bitmap, as a
                    // print controller would, once per page while HasMorePages stays set.
                    MethodInfo printPage = typeof(Form11).GetMethod("document_PrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
                    int pages = 0;
                    PrintPageEventArgs page;
                    using (var bitmap = new Bitmap(800, 200))
                    using (var graphics = Graphics.FromImage(bitmap))
                    {
                        do
                        {
                            // A fresh args object for each page, since HasMorePages is read from
                            // the page just drawn.
                            page = new PrintPageEventArgs(graphics, new Rectangle(10, 10, 780, 5 * grid.Font.Height), new Rectangle(0, 0, 800, 200), null);
                            printPage.Invoke(logboek, new object[] { null, page });
                            pages++;
                        }
                        while (page.HasMorePages && pages < 10);
                    }
                    Assert.Equal(2, pages);
                    Close(main, logboek);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ZonesAreSwitchedOutOfServiceAndIntoTest()
        {
            using (var main = new MainWindow())
            {
                main.Click("InUitTest_Click");
                Assert.True(Panel.WaitFor(() => main.Messages.Contains("geen centrale gevonden"), 2000));
                main.WaitForPanel();

                main.Click("OnOf_Click");
                Form7 onOf = main.Field<Form7>("InUitDienst");
                // The group box is enabled once the panel's answer has loaded.
                Assert.True(Panel.WaitFor(() => Get<GroupBox>(onOf, "gbInUitDienst").Enabled, 5000));
                Button[] uit = Get<Button[]>(onOf, "btnUit");
                // Buttons 2 and 5 are pressed, so the panel's in_service list reads 0 at positions
                // 2 and 5 and 1 elsewhere.
                uit[2].PerformClick();
                uit[5].PerformClick();
                // Orange marks a button that has been pressed to switch its zone out.
                Assert.True(uit[2].BackColor == Color.Orange && uit[5].BackColor == Color.Orange);
                Assert.True(Panel.WaitFor(() => ((ArrayList)main.Panel.State()["in_service"]).Cast<int>().SequenceEqual(new[] { 1, 1, 0, 1, 1, 0, 1, 1 }), 5000));
                Close(main, onOf);

                main.Click("InUitTest_Click");
                Form15 inUitTest = main.Field<Form15>("DetectorTest2");
                Assert.True(Panel.WaitFor(() => Get<Button>(inUitTest, "btnUit2").BackColor == Color.Orange, 5000));
                Get<Button>(inUitTest, "btnIn2").PerformClick();
                // Each press is confirmed by its button turning orange before the next press.
                Assert.True(Panel.WaitFor(() => Get<Button>(inUitTest, "btnIn2").BackColor == Color.Orange, 5000));
                Get<Button>(inUitTest, "btnIn7").PerformClick();
                Assert.True(Panel.WaitFor(() => Get<Button>(inUitTest, "btnIn7").BackColor == Color.Orange, 5000));
                // 0x42 has bits 1 and 6 set, after presses of btnIn2 and btnIn7.
                Assert.Equal(0x42, main.Panel.State()["in_test"]);
                Close(main, inUitTest);
            }
        }

        [Fact]
        public void PanelLanguageIsSentAndThePortIsChosen()
        {
            using (var main = new MainWindow())
            {
                main.WaitForPanel();
                main.Click("TaalCentrale_Click");
                Form12 taal = main.Field<Form12>("TaalCentrale");
                Label gemeld = Get<Label>(taal, "lblTaalCentrale");
                // The panel first reports Dutch.
                Assert.True(Panel.WaitFor(() => gemeld.Text == "Nederlands", 5000));
                Get<ComboBox>(taal, "cmbTaal").SelectedIndex = 1;
                Get<Button>(taal, "btnVerzenden").PerformClick();
                // After index 1 is sent the label shows Français, and the panel's state holds
                // language 1.
                Assert.True(Panel.WaitFor(() => gemeld.Text == "Français", 5000));
                Assert.Equal(1, main.Panel.State()["language"]);
                Close(main, taal);

                // A port that does not exist, then the panel's port at 9600 baud.
                string poort = main.Panel.Port;
                // The first pass picks the panel's port name with "-weg" added, which no port has;
                // the second picks the panel's own port.
                foreach (string keuze in new[] { poort + "-weg", poort })
                {
                    main.Click("Communicatie_Click");
                    Form3 communicatie = main.Field<Form3>("Communicatie");
                    Get<ComboBox>(communicatie, "cmbPoort").Text = keuze;
                    // Index 1 of the baud list is 9600, as checked below.
                    Get<ComboBox>(communicatie, "cmbBaudrate").SelectedIndex = 1;
                    Get<Button>(communicatie, "btnOk").PerformClick();
                    // OK closes and disposes the window whether or not the port opens, and the
                    // chosen name is written to the registry as COM on each pass.
                    Assert.True(communicatie.IsDisposed);
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MainWindow.Settings))
                    {
                        Assert.Equal(keuze, key.GetValue("COM"));
                    }
                }
                // The port that does not exist gave "Verbinding mislukt!".
                Assert.Contains("Verbinding mislukt!", main.Messages);
                Assert.Equal(poort, main.Form.COM);
                Assert.Equal(9600, main.Form.BaudeRate);
                bool beantwoord = false;
                // The static event is raised for each answered poll; finally removes the handler
                // so it does not outlive the test.
                Protocol.CommunicatieEventHandler poll = (s, e) => beantwoord = true;
                Protocol.SerialPort_Communicatie += poll;
                try
                {
                    Assert.True(Panel.WaitFor(() => beantwoord, 5000));
                }
                finally
                {
                    Protocol.SerialPort_Communicatie -= poll;
                }
            }
        }

        private static int LastLogCode(Panel panel)
        {
            // The log in the panel's state is a list of dictionaries, and this takes the code of
            // the last entry.
            return (int)((Dictionary<string, object>)((ArrayList)panel.State()["log"]).Cast<object>().Last())["code"];
        }

        [Fact]
        public void VersionLicenceAndCleanInstallWithTheRightsFile()
        {
            // Design looks for C:\Rights.lim; under Mono that name is a file in the working folder.
            File.WriteAllText("C:\\Rights.lim", "MD780_DREMPELS\r\n");
            try
            {
                using (var main = new MainWindow(version: "1.05"))
                {
                    // Asked before the poll has found the panel.
                    main.Click("Versie_Click");
                    Form9 versie = main.Field<Form9>("Versie");
                    // Before the panel is found, the window reports no panel.
                    Assert.Equal("Geen centrale gevonden", Get<Label>(versie, "lblCentrale").Text);
                    versie.Close();
                    main.WaitForPanel();
                    main.Click("Versie_Click");
                    versie = main.Field<Form9>("Versie");
                    // The program label shows the assembly's version, and the panel label the
                    // version the panel reported.
                    Assert.Equal("PCconfig_MD748 " + typeof(Form9).Assembly.GetName().Version, Get<Label>(versie, "lblProgramma").Text);
                    Assert.Equal("Versie centrale : 1.05", Get<Label>(versie, "lblCentrale").Text);
                    versie.Close();

                    main.Click("Licentie_Click");
                    Form10 licentie = main.Field<Form10>("License");
                    // No licence is found, so the window reports it missing and the code box holds
                    // "ERROR".
                    Assert.StartsWith("De licentie ontbreekt!", Get<Label>(licentie, "lblLicentie").Text);
                    Assert.Equal("ERROR", Get<TextBox>(licentie, "tbCode").Text);
                    licentie.Close();

                    var instellingen = (ToolStripMenuItem)main.Field<MenuStrip>("menuStrip1").Items[3];
                    ToolStripItem cleanInstall = instellingen.DropDownItems["MenuItemInstellingenCleanInstall"];
                    // With the rights file the clean install item is shown but stays disabled, and
                    // calling its handler directly still runs the clean install.
                    Assert.True(cleanInstall.Available);
                    Assert.False(cleanInstall.Enabled);
                    main.Click("CleanInstall_Click");
                    Assert.True(Panel.WaitFor(() => main.Messages.Contains("Start de centrale opnieuw op!"), 5000));
                    // The panel logs code 231 for it, and polling resumes afterwards.
                    Assert.True(Panel.WaitFor(() => LastLogCode(main.Panel) == 231, 2000));
                    Assert.True(main.Field<Timer>("CommunicatieTimer").Enabled);
                }
            }
            finally
            {
                // Removed in finally, so later runs and tests start without the rights file.
                File.Delete("C:\\Rights.lim");
            }
        }
    }
}
