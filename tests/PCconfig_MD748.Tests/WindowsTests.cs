using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// The settings, information and panel windows, each open on Protocol with the panel stand-in
    /// on the line; closing a window unsubscribes it from Protocol's static events.
    /// </summary>
    public partial class WindowsTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Shows the window made by open on a Protocol connected to a fresh stand-in, runs check,
        /// then closes the window and the port.
        /// </summary>
        private static void WithPanel(Func<Protocol, Form> open, Action<Form, Panel> check)
        {
            using (var panel = new Panel())
            {
                Protocol protocol = Panel.Connect(panel.Port);
                Form form = open(protocol);
                try
                {
                    form.Show();
                    check(form, panel);
                }
                finally
                {
                    form.Close();
                    protocol.COMpoort.Close();
                }
            }
        }

        private static string Cell(Form form, string list, int zone, int column)
        {
            return Field<ListView>(form, list).Items[zone].SubItems[column].Text;
        }

        [Fact]
        public void Form5ShowsTheAnalogueValues()
        {
            // The stand-in's zone 1 (gas) reads its zero calibration 78, status 1, LFL ppm 0 and
            // max ppm 400; zone 2 is CO (LFL ppm 1).
            WithPanel(p => new Form5(p), (form, panel) =>
            {
                Assert.True(Panel.WaitFor(() => Cell(form, "lvWaarden", 0, 5) == "400", 5000));
                Assert.Equal(new[] { "78", "1", "0", "0" }, new[] { 1, 2, 3, 4 }.Select(c => Cell(form, "lvWaarden", 0, c)));
                Assert.Equal("1", Cell(form, "lvWaarden", 1, 4));
            });
        }

        [Fact]
        public void Form6ShowsTheDetectorTestValues()
        {
            WithPanel(p => new Form6(p), (form, panel) =>
            {
                Assert.True(Panel.WaitFor(() => Cell(form, "lvTest", 1, 4) == "400", 5000));
                Assert.Equal(new[] { "0", "1", "1" }, new[] { 1, 2, 3 }.Select(c => Cell(form, "lvTest", 1, c)));
            });
        }

        [Fact]
        public void Form7SwitchesZone3OutOfService()
        {
            WithPanel(p => new Form7(p), (form, panel) =>
            {
                Assert.True(Panel.WaitFor(() => Field<GroupBox>(form, "gbInUitDienst").Enabled, 5000));
                Field<Button[]>(form, "btnUit")[2].PerformClick();
                Assert.True(Panel.WaitFor(() => Field<Button[]>(form, "btnUit")[2].BackColor == Color.Orange, 5000));
                Assert.Equal(new[] { 1, 1, 0, 1, 1, 1, 1, 1 }, ((ArrayList)panel.State()["in_service"]).Cast<int>());
            });
        }

        [Fact]
        public void Form12SendsTheLanguageAndShowsWhatThePanelReports()
        {
            WithPanel(p => new Form12(p), (form, panel) =>
            {
                ComboBox taal = Field<ComboBox>(form, "cmbTaal");
                Assert.True(Panel.WaitFor(() => taal.SelectedIndex == 0, 5000));
                taal.SelectedIndex = 2;
                Field<Button>(form, "btnVerzenden").PerformClick();
                Assert.True(Panel.WaitFor(() => Field<Label>(form, "lblTaalCentrale").Text == "English", 5000));
                Assert.Equal(2, panel.State()["language"]);
            });
        }

        [Fact]
        public void Form10ShowsTheRefusedLicenceAndItsCode()
        {
            using (var form = new Form10(new Protocol()))
            {
                form.Show();
                // Each language's missing-licence text starts with its exclamation; a granted
                // licence would show "Licentie : A" and the like.
                Assert.Contains("!", Field<Label>(form, "lblLicentie").Text);
                Assert.Equal("ERROR", Field<TextBox>(form, "tbCode").Text);
            }
        }
    }
}
