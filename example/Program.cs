// Plays Writer's part, which can't be had here: shows the add-in's Insert menu entry, creates the Plugin and
// calls CreateContent as Writer does when the entry is chosen, then prints what Writer would put into the post.
using System;
using System.Drawing;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using WindowsLiveWriter.Plugin.LANRELIN.CoolEmotion;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Type type = typeof(Plugin);
        var entry = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(type, typeof(InsertableContentSourceAttribute));
        var plugin = (WriterPluginAttribute)Attribute.GetCustomAttribute(type, typeof(WriterPluginAttribute));
        using (var icon = new Icon(type.Assembly.GetManifestResourceStream(type, plugin.ImagePath)))
            Console.WriteLine("Insert menu: " + entry.MenuText + " (icon " + icon.Width + "x" + icon.Height + ")");

        string content = args.Length > 0 ? args[0] : "";
        DialogResult result = new Plugin().CreateContent(null, ref content);
        Console.WriteLine(result);
        Console.WriteLine(content);
    }
}
