/*
 * Registers a Writer insertable content source that opens EmotionForm modally and, on OK, returns
 * its img-tag HTML as the content.
 */
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace WindowsLiveWriter.Plugin.LANRELIN.CoolEmotion
{
    [WriterPlugin("85d1f6f5-c9d2-4b35-86e5-2f35be667a77", "Cool Emotion",
        Description = "Kinds of wonderful emotions for you, just enjoy it", PublisherUrl = "http://www.coolemotion.example/",
        ImagePath = "cool.ico", HasEditableOptions = false)]
    [InsertableContentSource("Cool Emotion")]
    public class Plugin : ContentSource
    {
        public override DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            // The HTML is read inside the using block, before the form is disposed.
            using (EmotionForm fm = new EmotionForm())
            {
                DialogResult dr = fm.ShowDialog(dialogOwner);
                // On any other result, content keeps its incoming value, and dr is returned either
                // way.
                if (dr == DialogResult.OK)
                {
                    content = fm.GetEmotionHTML();
                }
                return dr;
            }
        }
    }
}
