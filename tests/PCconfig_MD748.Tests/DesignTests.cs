/*
 * Builds Design's menu bar and toolbar on bare strips and checks what its licence and language
 * switches leave on them. Menus are found by position in the bar and items by their Name. A last
 * test checks the result the License class gives where these tests run. Each test makes its own
 * Design, so no state carries over between tests.
 */
using System.Linq;
using System.Windows.Forms;
using PcConfig;
using Xunit;

namespace PCconfig_MD748.Tests
{
    public class DesignTests
    {
        /// <summary>
        /// Casts the top-level entry at index; any other item type there throws
        /// InvalidCastException, and an index past the end throws ArgumentOutOfRangeException.
        /// </summary>
        private static ToolStripMenuItem Menu(MenuStrip strip, int index)
        {
            return (ToolStripMenuItem)strip.Items[index];
        }

        private static ToolStripMenuItem Item(ToolStripMenuItem menu, string name)
        {
            // First throws InvalidOperationException when no item has that name, so a renamed item
            // fails the test here rather than at an assert.
            return menu.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Name == name);
        }

        [Fact]
        public void NoLicenseLeavesOpenPrintStilteResetAndHelp()
        {
            var menu = new MenuStrip();
            var tools = new ToolStrip();
            var design = new Design();
            // makeToolbars has to run first, because NoLicense acts on the items it created.
            design.makeToolbars(menu, tools, new StatusStrip());
            design.NoLicense();

            // Positions 0 and 2 are the Bestand and Functies menus; positions 1, 3 and 4 are
            // checked only as whole menus.
            ToolStripMenuItem bestand = Menu(menu, 0), functies = Menu(menu, 2);
            Assert.True(Item(bestand, "MenuItemBestandOpen").Enabled);
            Assert.True(Item(bestand, "MenuItemBestandAfdrukken").Enabled);
            Assert.False(Item(bestand, "MenuItemBestandNieuw").Enabled);
            Assert.False(Item(bestand, "MenuItemBestandOpslaan").Enabled);
            Assert.False(Item(bestand, "MenuItemBestandAfsluiten").Enabled);
            Assert.False(Menu(menu, 1).Enabled);
            // The Functies menu itself is off, while its Stilte and Reset items keep their own
            // Enabled flag set, and each flag is read separately.
            Assert.False(functies.Enabled);
            Assert.True(Item(functies, "MenuItemFunctiesStilte").Enabled);
            Assert.True(Item(functies, "MenuItemFunctiesResetCentrale").Enabled);
            Assert.False(Item(functies, "MenuItemFunctiesLogboek").Enabled);
            Assert.False(Menu(menu, 3).Enabled);
            Assert.True(Menu(menu, 4).Enabled);
            // Every item under the last menu stays usable without a licence.
            Assert.All(Menu(menu, 4).DropDownItems.OfType<ToolStripMenuItem>(), i => Assert.True(i.Enabled));
            // Exactly two toolbar buttons remain enabled, compared by tooltip and in toolbar
            // order.
            Assert.Equal(new[] { "Open", "Afdrukken" },
                tools.Items.OfType<ToolStripButton>().Where(b => b.Enabled).Select(b => b.ToolTipText));
        }

        [Fact]
        public void ChangeLanguageSwitchesTextsAndCheckMarks()
        {
            var menu = new MenuStrip();
            var design = new Design();
            design.makeToolbars(menu, new ToolStrip(), new StatusStrip());
            // The Taal submenu sits under the menu at position 3.
            ToolStripMenuItem taal = Item(Menu(menu, 3), "MenuItemInstellingenTaal");
            var talen = taal.DropDownItems.OfType<ToolStripMenuItem>().ToArray();

            design.changeLanguage(1);
            Assert.Equal(1, design.getLanguage());
            // Language 1 checks the third item, so the submenu order is not the order of the
            // language numbers: 0 is first and 2 is second.
            Assert.Equal(new[] { false, false, true }, talen.Select(t => t.Checked));
            string engels = Menu(menu, 0).Text;
            // Only the difference from the Dutch text is checked, so the exact English wording is
            // free to change.
            Assert.NotEqual("Bestand", engels);

            design.changeLanguage(2);
            Assert.Equal(new[] { false, true, false }, talen.Select(t => t.Checked));
            Assert.NotEqual(engels, Menu(menu, 0).Text);

            // 7 is out of range, and getLanguage still gives 2 afterwards.
            design.changeLanguage(7);
            Assert.Equal(2, design.getLanguage());

            design.changeLanguage(0);
            Assert.Equal("Bestand", Menu(menu, 0).Text);
            Assert.Equal(new[] { true, false, false }, talen.Select(t => t.Checked));
        }

        [Fact]
        public void LicenceCheckRefusesHere()
        {
            // No licence is found where these tests run, and GetCode then gives the text "ERROR".
            Assert.Equal(License.LicenseTypes.None, License.GetLicense());
            Assert.Equal("ERROR", License.GetCode());
        }
    }
}
