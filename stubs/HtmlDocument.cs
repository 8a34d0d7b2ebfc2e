// Stand-in for the MSHTML document behind WinForms' HtmlDocument, compiled in off Windows with
// the WebBrowser stand-in. It is its own DomDocument: a body kept as a string, and commands whose
// state is only recorded.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MSHTML;

namespace System.Windows.Forms {
    internal class HtmlDocument : IHTMLDocument2 {
        private readonly Dictionary<string, object> commands = new Dictionary<string, object>();

        internal HtmlDocument(Control view, string html) {
            Body = new HtmlElement(view, Regex.Match(html, "<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups[1].Value);
        }

        public event HtmlElementEventHandler Click;

        public HtmlElement Body { get; }

        public object DomDocument => this;

        public IHTMLElementCollection images => Body;

        public string designMode { get; set; } = "Inherit";

        public IHTMLSelectionObject selection => Body;

        public string readyState => "complete";

        /// <summary>
        /// Only while designMode is "On": a command without a value toggles its state, one with a
        /// value stores it.
        /// </summary>
        public void ExecCommand(string command, bool showUI, object value) {
            if (queryCommandEnabled(command)) {
                commands[command] = value ?? !queryCommandState(command);
            }
        }

        public bool queryCommandEnabled(string cmdID) => designMode == "On";

        public bool queryCommandState(string cmdID) => Equals(queryCommandValue(cmdID), true);

        public object queryCommandValue(string cmdID) => commands.TryGetValue(cmdID, out object value) ? value : null;

        internal void OnClick() => Click?.Invoke(this, null);
    }
}
