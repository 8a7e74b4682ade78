using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void ConstructorTakesAwayTabPages8And9()
    {
        using (MainForm form = new MainForm(new JobSettings()))
        {
            TabControl tabs = (TabControl) form.Controls["tabControl2"];
            Assert.False(tabs.TabPages.ContainsKey("tabPage8"));
            Assert.False(tabs.TabPages.ContainsKey("tabPage9"));
            Assert.True(tabs.TabPages.ContainsKey("tabPage6"));
            Assert.True(tabs.TabPages.ContainsKey("tabPage7"));
            Assert.True(tabs.TabPages.ContainsKey("tabPage10"));
        }
    }
}
