using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using WindowsLiveWriter.Plugin.LANRELIN.CoolEmotion;
using Xunit;

public class PluginTests
{
    // Acts on the first shown form that matches, from a WinForms timer, while a modal dialog runs.
    static void When(Func<Form, bool> match, Action<Form> act)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
            if (form == null)
                return;
            timer.Dispose();
            act(form);
        };
        timer.Start();
    }

    static void Press(Form form, string button)
    {
        ((Button)form.Controls[button]).PerformClick();
    }

    [Fact]
    public void CancelLeavesContentAsItWas()
    {
        string version = null;
        When(f => f is EmotionForm, form =>
        {
            version = form.Controls["lblVersion"].Text;
            Press(form, "ButtonCancel");
        });
        string content = "<p>My post</p>";

        DialogResult result = new Plugin().CreateContent(null, ref content);

        Assert.Equal(DialogResult.Cancel, result);
        Assert.Equal("<p>My post</p>", content);
        Assert.Equal("Version: " + typeof(Plugin).Assembly.GetName().Version, version);
    }

    [Fact]
    public void ImagePathIsFoundBesideThePluginType()
    {
        var plugin = (WriterPluginAttribute)Attribute.GetCustomAttribute(typeof(Plugin), typeof(WriterPluginAttribute));

        using (var stream = typeof(Plugin).Assembly.GetManifestResourceStream(typeof(Plugin), plugin.ImagePath))
            Assert.NotNull(new Icon(stream));
    }
}
