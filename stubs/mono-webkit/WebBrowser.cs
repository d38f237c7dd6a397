// Stand-in for a browser engine behind Mono's WebBrowser, which has none here; not a renderer. It fetches a page,
// shows each <input value="..."> as a CheckBox on the browser control and answers the DOM calls made on them.
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        Control control;
        readonly List<CheckBox> boxes = new List<CheckBox>();

        public bool Load(IntPtr handle, int width, int height)
        {
            control = Control.FromHandle(handle);
            return true;
        }

        void Go(string url)
        {
            if (url == "")
                return;
            string page = new WebClient().DownloadString(url);
            foreach (Match input in Regex.Matches(page, "<input[^>]*value=\"([^\"]*)\"", RegexOptions.IgnoreCase))
            {
                var box = new CheckBox { Text = WebUtility.HtmlDecode(input.Groups[1].Value), UseMnemonic = false,
                    AutoSize = true, Left = 8, Top = 8 + 24 * boxes.Count };
                boxes.Add(box);
                control.Controls.Add(box);
            }
            // Only LoadFinished is raised here, while a real engine also raises LoadStarted and
            // progress events as a page loads.
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        /// <summary>
        /// Only GetElementsByTagName for INPUT returns elements here; every other DOM call gives
        /// null or a default value, where a real document answers them from the page.
        /// </summary>
        public IDocument Document => Dom<IDocument>((name, args) => name == "GetElementsByTagName"
            && "INPUT".Equals(args[0] as string, StringComparison.OrdinalIgnoreCase) ? Elements() : null);

        IElementCollection Elements()
        {
            var elements = new List<IElement>();
            foreach (CheckBox box in boxes)
                elements.Add(Dom<IElement>((name, args) => name != "GetAttribute" ? null
                    : args[0].Equals("checked") ? box.Checked.ToString() : args[0].Equals("value") ? box.Text : ""));
            return Dom<IElementCollection>((name, args) => name == "GetEnumerator" ? (object)elements.GetEnumerator() : null);
        }

        public INavigation Navigation => Dom<INavigation>((name, args) =>
        {
            if (name == "Go" && args[0] is string url)
                Go(url);
            return null;
        });

        // Answers every member of a DOM interface: what answer gives, else the return type's default.
        static T Dom<T>(Func<string, object[], object> answer)
        {
            return (T)new DomProxy(typeof(T), answer).GetTransparentProxy();
        }

        class DomProxy : RealProxy
        {
            readonly Func<string, object[], object> answer;

            public DomProxy(Type type, Func<string, object[], object> answer) : base(type)
            {
                this.answer = answer;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                Type type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                object result = answer(call.MethodName, call.InArgs);
                if (result == null && type.IsValueType && type != typeof(void))
                    result = Activator.CreateInstance(type);
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        public bool Initialized => control != null;
        public IWindow Window => null;
        public bool Offline { get; set; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        /// <summary>
        /// The Render overloads and ExecuteScript ignore their arguments here, whereas a real
        /// engine shows the HTML or runs the script.
        /// </summary>
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }
}
