/*
 * Tests AppPlugin on a new plugin built for a fixed account and a blank menu form. One test checks
 * the text that Name() builds. The other calls Start, ResetCount and Stop through IPlugin2 and
 * reads their effects from the session of the window inside the plugin.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class AppPluginTests
{
    private static AppPlugin NewPlugin()
    {
        return new AppPlugin(new Account { Code = "AB12", Id = "7", Name = "Shop A" }, new Form());
    }

    [Fact]
    public void NameJoinsCodeAndIdAroundOneCharacter()
    {
        var name = NewPlugin().Name();

        Assert.StartsWith("AB12", name);
        Assert.EndsWith("7", name);
        // Code "AB12" (4 characters), one joining character and Id "7" (1 character) give a length
        // of 6.
        Assert.Equal(6, name.Length);
    }

    [Fact]
    public async Task StartResetAndStopDriveTheSession()
    {
        IPlugin2 plugin = NewPlugin();
        var frm = ((AppPlugin)plugin).FrmPlugin;
        plugin.PluginForm().Show();

        await plugin.Start();
        Assert.True(frm.Session.IsProcessing);

        frm.Session.JmlInsert = 4;
        frm.Session.JmlUpdate = 2;
        frm.Session.JmlIgnored = 1;
        plugin.ResetCount();
        Assert.Equal(0, frm.Session.JmlInsert + frm.Session.JmlUpdate + frm.Session.JmlIgnored);

        plugin.Stop();
        Assert.False(frm.Session.IsProcessing);
        Assert.True(frm.IsDisposed);
    }
}
