// Stand-in for the WebBrowser's HTML engine, which Mono has none of here. Mono loads it beside the
// program when MONO_BROWSER_ENGINE=webkit. It draws nothing: it keeps the HTML that
// WebBrowser.DocumentText hands it (as Document.DocumentElement.OuterHTML) and then raises
// LoadFinished, which WinForms turns into DocumentCompleted. The DOM interfaces are answered by a
// proxy that keeps the HTML and gives defaults for everything else.
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private string HTML = "";
        private readonly IDocument DOCUMENT;
        private SynchronizationContext CONTEXT;

        public WebBrowser()
        {
            DOCUMENT = (IDocument)new Dom(this, typeof(IDocument)).GetTransparentProxy();
        }

        public bool Load(IntPtr handle, int width, int height)
        {
            CONTEXT = SynchronizationContext.Current;
            return true;
        }

        public IDocument Document => DOCUMENT;
        public bool Initialized => true;
        public INavigation Navigation => (INavigation)new Dom(this, typeof(INavigation)).GetTransparentProxy();
        public IWindow Window => (IWindow)new Dom(this, typeof(IWindow)).GetTransparentProxy();
        public bool Offline { get; set; }

        public void Render(string html) => SetHtml(html);
        public void Render(string html, string uri, string contentType) => SetHtml(html);
        public void Render(byte[] data) => SetHtml(System.Text.Encoding.UTF8.GetString(data));

        /// <summary>Keeps the page and tells WinForms that it has loaded, after the current message as a real engine would.</summary>
        private void SetHtml(string html)
        {
            HTML = html ?? "";
            SendOrPostCallback finished = state => LoadFinished?.Invoke(this, new LoadFinishedEventArgs("about:blank"));
            if (CONTEXT != null) CONTEXT.Post(finished, null);
            else finished(null);
        }

        public void Activate() { }
        public void Deactivate() { }
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;

        /// <summary>
        /// The DOM: the document's DocumentElement and Body are elements whose HTML is the page;
        /// setting OuterHTML or InnerHTML loads a new page; any other member gives its default.
        /// </summary>
        private class Dom : RealProxy
        {
            private readonly WebBrowser BROWSER;
            private readonly Type TYPE;

            public Dom(WebBrowser browser, Type type) : base(type)
            {
                BROWSER = browser;
                TYPE = type;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                Type returnType = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                object result = null;
                switch (call.MethodName)
                {
                    case "get_DocumentElement":
                    case "get_Body":
                    case "get_Document":
                        result = new Dom(BROWSER, returnType).GetTransparentProxy();
                        break;
                    case "get_OuterHTML":
                    case "get_InnerHTML":
                        result = BROWSER.HTML;
                        break;
                    case "set_OuterHTML":
                    case "set_InnerHTML":
                        BROWSER.SetHtml((string)call.InArgs[0]);
                        break;
                    case "GetHashCode":
                        result = GetHashCode();
                        break;
                    case "Equals":
                        result = ReferenceEquals(call.InArgs[0], GetTransparentProxy());
                        break;
                    default:
                        if (returnType == typeof(string)) result = "";
                        else if (returnType.IsValueType && returnType != typeof(void)) result = Activator.CreateInstance(returnType);
                        break;
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
