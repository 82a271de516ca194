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
                main.WaitForPanel();
                Assert.Equal("Kelder", main.Field<StatusStrip>("statusStrip1").Items[0].Text);
                Assert.Contains(main.Messages, m => m.Contains("ERROR"));

                main.Click("Nieuw1_Click");
                string page = main.Field<RichTextBox>("richTextBox1").Text;
                Assert.Contains("Instellingen zones", page);
                Assert.Contains("-  Alarm1 : 10 %", page);
            }
        }
    }
}
