// Stand-in for Internet Explorer's WebBrowser control, compiled in place of WinForms' own off
// Windows, where Mono's has no engine. It holds a plain HtmlDocument, raises its Click when
// clicked and paints the body's text.
using System.Drawing;

namespace System.Windows.Forms {
    internal class WebBrowser : Control {
        public WebBrowser() {
            BackColor = SystemColors.Window;
        }

        public HtmlDocument Document { get; private set; }

        /// <summary>
        /// The document loads at once, so it is always complete.
        /// </summary>
        public WebBrowserReadyState ReadyState => WebBrowserReadyState.Complete;

        public string DocumentText {
            set {
                Document = new HtmlDocument(this, value);
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e) {
            base.OnClick(e);
            Document?.OnClick();
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            e.Graphics.DrawString(Document?.Body.InnerText, Font, SystemBrushes.WindowText, ClientRectangle);
        }
    }
}
