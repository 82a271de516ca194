using System.Linq;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// The windows that take a Form1, so they enter the build with it.
    /// </summary>
    public partial class WindowsTests
    {
        [Fact]
        public void Form13ListsTheRelayCards()
        {
            // The stand-in has one relay card (software 1.0) in slot 1 and nothing in the others.
            WithPanel(p => new Form13(p, null, 1f, 1f), (form, panel) =>
            {
                Assert.True(Panel.WaitFor(() => Cell(form, "lvPeriferie", 0, 2) == "1.0", 5000));
                Assert.NotEqual("-", Cell(form, "lvPeriferie", 0, 1));
                Assert.Equal(new[] { "-", "" }, new[] { 1, 2 }.Select(c => Cell(form, "lvPeriferie", 1, c)));
            });
        }
    }
}
