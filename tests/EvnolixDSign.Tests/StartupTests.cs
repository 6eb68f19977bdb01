using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartupTests
{
    [Fact]
    public void MainWindowIsBuiltWithTitleMenusAndSignButton()
    {
        using (MainForm form = new MainForm())
        {
            Assert.Equal("Evnolix DSign 2020 - Trial Version", form.Text);
            MenuStrip menu = form.Controls.OfType<MenuStrip>().Single();
            Assert.Equal(new[] { "&File", "&Help" }, menu.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray());
            Assert.Contains(Descendants(form), control => control is Button && control.Text == "Sign");
        }
    }

    private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
    }
}
