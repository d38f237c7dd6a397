/*
 * Exercises Plugin through xUnit: When sets up a timer before CreateContent is called, so the
 * timer's action can answer the modal emotion dialog. The tests cover pressing Cancel, pressing
 * Insert with boxes ticked, pressing Insert with none ticked, and loading the embedded icon.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using WindowsLiveWriter.Plugin.LANRELIN.CoolEmotion;
using Xunit;

public class PluginTests
{
    // Acts on the first shown form that matches, from a WinForms timer, while a modal dialog runs.
    static void When(Func<Form, bool> match, Action<Form> act)
    {
        // This is a WinForms timer, so Tick runs on the UI thread inside the modal message loop
        // and act can use the controls directly.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
            if (form == null)
                return;
            // The timer is disposed before act runs, so the still-visible form cannot be matched
            // again while act's own modal box is open.
            timer.Dispose();
            act(form);
        };
        timer.Start();
    }

    /// <summary>
    /// An unknown control name gives a null Button, and PerformClick then throws.
    /// </summary>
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

        // The resource name is Plugin's namespace plus ImagePath; if no such resource exists, the
        // stream is null and the Icon constructor throws.
        using (var stream = typeof(Plugin).Assembly.GetManifestResourceStream(typeof(Plugin), plugin.ImagePath))
            Assert.NotNull(new Icon(stream));
    }

    [Fact]
    public void InsertGivesTheTickedEmotionsInPageOrder()
    {
        When(f => f is EmotionForm, form =>
        {
            var boxes = form.Controls["wbEmotion"].Controls.OfType<CheckBox>().ToList();
            // Single throws unless exactly one label contains an ampersand. The expected output
            // lists angry first even though it is ticked second, so the order follows the page,
            // not the ticking.
            boxes.Single(b => b.Text.Contains("&")).Checked = true;
            boxes.First().Checked = true;
            Press(form, "InsertButton");
        });
        string content = "<p>My post</p>";

        DialogResult result = new Plugin().CreateContent(null, ref content);

        Assert.Equal(DialogResult.OK, result);
        // The ampersand shown in the label comes back escaped as &amp; in src.
        Assert.Equal("<img src=\"http://www.coolemotion.example/coolemotion/emotions/angry.gif\" alt=\"\" /> "
            + "<img src=\"http://www.coolemotion.example/coolemotion/emotions/tea&amp;cake.gif\" alt=\"\" /> ", content);
    }

    [Fact]
    public void InsertWithNothingTickedAlertsAndKeepsTheDialogOpen()
    {
        string alert = null;
        DialogResult afterInsert = DialogResult.OK;
        When(f => f is EmotionForm, form =>
        {
            // This timer is started inside the outer act so that it closes the alert that Insert
            // opens, which lets Press return.
            When(f => f.Text == "Alert", box =>
            {
                alert = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.DialogResult = DialogResult.OK;
            });
            Press(form, "InsertButton");
            // A value of None here shows that Insert left the dialog open.
            afterInsert = form.DialogResult;
            Press(form, "ButtonCancel");
        });
        string content = "";

        new Plugin().CreateContent(null, ref content);

        Assert.Equal("Nothing you have selected. Please check one at least!", alert);
        Assert.Equal(DialogResult.None, afterInsert);
    }
}
