// Stand-in for the body element of WinForms' HtmlDocument, compiled in off Windows with the
// WebBrowser stand-in. The whole body stands for the selection, and its <img> tags for the
// document's images.
using System.Collections;
using System.Net;
using System.Text.RegularExpressions;
using MSHTML;

namespace System.Windows.Forms {
    internal class HtmlElement : IHTMLSelectionObject, IHTMLElementCollection {
        private readonly Control view;
        private string html;

        internal HtmlElement(Control view, string html) {
            this.view = view;
            this.html = html;
        }

        public string InnerHtml {
            get => html;
            set {
                html = value;
                view.Invalidate();
            }
        }

        public string InnerText {
            get => WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
            set => InnerHtml = WebUtility.HtmlEncode(value);
        }

        public string type => InnerText.Length > 0 ? "Text" : "None";

        public IEnumerator GetEnumerator() => Images().GetEnumerator();

        public object item(object name, object index) {
            MatchCollection images = Images();
            return name is int i && i >= 0 && i < images.Count ? images[i].Value : null;
        }

        private MatchCollection Images() => Regex.Matches(html, "<img\\b[^>]*>", RegexOptions.IgnoreCase);
    }
}
