// Stand-in for Writer's WindowsLive.Writer.Api assembly, which only Writer ships: just what the add-in and the example use.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WriterPluginAttribute : Attribute
    {
        /// <summary>
        /// Id and name are discarded here, while Writer's attribute keeps them as its Id and Name
        /// properties.
        /// </summary>
        public WriterPluginAttribute(string id, string name)
        {
        }

        public string Description { get; set; }
        public string PublisherUrl { get; set; }
        public string ImagePath { get; set; }
        public bool HasEditableOptions { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; }
    }

    public abstract class ContentSource
    {
        public virtual DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            return DialogResult.Cancel;
        }
    }
}
