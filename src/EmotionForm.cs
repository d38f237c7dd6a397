/*
 * Shows a modal dialog whose embedded browser loads a remote emotion page, then turns the page's
 * checked INPUT elements into a run of img tags. The Load handler fills the version label and
 * starts navigation. The Insert handler scans the inputs, appends to the shared builder, and sets
 * OK only when something was checked. The caller reads the result through GetEmotionHTML after an
 * OK close.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Diagnostics;
using System.Net;

namespace WindowsLiveWriter.Plugin.LANRELIN.CoolEmotion
{
    public partial class EmotionForm : Form
    {
        private StringBuilder emotionHTML = new StringBuilder();

        public EmotionForm()
        {
            InitializeComponent();
        }

        internal string GetEmotionHTML()
        {
            return emotionHTML.ToString();
        }

        private void InsertButton_Click(object sender, EventArgs e)
        {
            HtmlElementCollection inputs = wbEmotion.Document.GetElementsByTagName("INPUT");

            foreach (HtmlElement input in inputs)
            {
                // Only inputs whose checked attribute reads exactly "True" count, and the
                // comparison is case-sensitive.
                if (input.GetAttribute("checked").Equals("True"))
                {
                    // Each pick adds one tag and a trailing space. For example, the value
                    // smile.gif gives an img whose src ends in emotions/smile.gif.
                    emotionHTML.Append("<img src=\"http://www.coolemotion.example/coolemotion/emotions/")
                        .Append(WebUtility.HtmlEncode(input.GetAttribute("value"))).Append("\" alt=\"\" /> ");
                }
            }
            if (emotionHTML.Length == 0)
            {
                MessageBox.Show("Nothing you have selected. Please check one at least!",
                    "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void MySite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.coolemotion.example/");
        }

        private void EmotionForm_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            wbEmotion.Navigate("http://www.coolemotion.example/coolemotion/1.php");
        }
    }
}
