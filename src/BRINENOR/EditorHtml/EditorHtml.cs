/*
 * Puts a WebBrowser in design mode under a toolbar of fourteen formatting buttons, each button's
 * Name being the editing command it sends. Inizializza must run first: it loads an empty page,
 * waits for it, keeps its IHTMLDocument2 in doc, turns design mode on, forwards document clicks to
 * Click and starts the timer. While the page is complete, each timer tick copies the command
 * states back into the buttons' Checked and Enabled flags. Close stops the timer and drops doc,
 * after which ReadyState reports Uninitialized.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRINENOR.EditorHtml.Properties;
using MSHTML;

namespace BRINENOR.EditorHtml {
    /// <summary>
    /// Editor HTML: una toolbar di formattazione sopra un documento MSHTML in modalita` design
    /// </summary>
    [ComVisible(true)]
    [Guid("DB33C7B7-1C9C-40BB-B0F3-0F70FF4CBC87")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IEditorEvents))]
    public class EditorHtml : UserControl, IEditorHtml {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };
        private readonly Timer timer = new Timer();
        private IHTMLDocument2 doc;

        public EditorHtml() {
            // Each tuple's string becomes both the button's text and its Name, and Button_Click
            // and UpdateToolbar read Name back as the MSHTML command id, so it must be an exact
            // command name.
            var buttons = new (Bitmap, string)[] {
                (Resources.bold, "Bold"), (Resources.italic, "Italic"), (Resources.underscore, "Underline"),
                (Resources.color, "ForeColor"), (Resources.backcolor, "BackColor"), (Resources.link, "CreateLink"),
                (Resources.lj, "JustifyLeft"), (Resources.cj, "JustifyCenter"), (Resources.rj, "JustifyRight"),
                (Resources.fj, "JustifyFull"), (Resources.ol, "InsertOrderedList"), (Resources.uol, "InsertUnorderedList"),
                (Resources.indent, "Indent"), (Resources.outdent, "Outdent")
            };
            foreach (var (image, command) in buttons) {
                toolStrip.Items.Add(new ToolStripButton(command, image, Button_Click, command) { DisplayStyle = ToolStripItemDisplayStyle.Image });
            }
            // The Fill-docked browser is added before the toolbar so the toolbar is laid out first
            // along the top and the browser fills the rest.
            Controls.Add(webBrowser);
            Controls.Add(toolStrip);
            // The tick handler only runs after Inizializza starts the timer, whose interval is the
            // WinForms default.
            timer.Tick += (sender, e) => UpdateToolbar();
        }

        /// <summary>
        /// Click nel documento
        /// </summary>
        public new event MethodInvoker Click;

        public string BodyHtml {
            // Reads and writes go through webBrowser.Document, so they need Inizializza to have
            // loaded a page.
            get => webBrowser.Document.Body.InnerHtml;
            set => webBrowser.Document.Body.InnerHtml = value;
        }

        public string BodyText {
            get => webBrowser.Document.Body.InnerText;
            set => webBrowser.Document.Body.InnerText = value;
        }

        public bool AllowImage { get; set; }

        /// <summary>
        /// Stato di caricamento del documento; Uninitialized senza documento
        /// </summary>
        public ReadyState ReadyState => doc != null && Enum.TryParse(doc.readyState, true, out ReadyState state) ? state : ReadyState.Uninitialized;

        /// <summary>
        /// Tipo della selezione corrente
        /// </summary>
        public SelectionType SelectionType {
            get {
                // Any selection type other than "Text" or "Control" maps to None.
                switch (doc.selection.type) {
                    case "Text": return SelectionType.Text;
                    case "Control": return SelectionType.Control;
                    default: return SelectionType.None;
                }
            }
        }

        /// <summary>
        /// Dimensione del carattere della selezione; NA se non e` una sola da 1 a 7
        /// </summary>
        public FontSize FontSize => doc.queryCommandValue("FontSize") is int size && size >= 1 && size <= 7 ? (FontSize)(size - 1) : FontSize.NA;

        public void Inizializza() {
            // DocumentText loads asynchronously, so messages are pumped until the browser reports
            // Complete, and only then is DomDocument the new page.
            webBrowser.DocumentText = "<html><body></body></html>";
            while (webBrowser.ReadyState != WebBrowserReadyState.Complete) {
                Application.DoEvents();
            }
            doc = (IHTMLDocument2)webBrowser.Document.DomDocument;
            // Design mode makes the body editable and the commands enabled; UpdateToolbar also
            // requires "On" before it enables the toolbar.
            doc.designMode = "On";
            webBrowser.Document.Click += (sender, e) => Click?.Invoke();
            // Started last, so no tick queries commands before doc is set.
            timer.Start();
        }

        public void Clear() {
            BodyHtml = string.Empty;
        }

        public void Close() {
            timer.Stop();
            // With doc null, ReadyState becomes Uninitialized and UpdateToolbar returns early,
            // while BodyHtml still reads the browser's document, as the host does after Close.
            doc = null;
        }

        /// <summary>
        /// True sets designMode "On" (editable), false sets "Off"; the toolbar is refreshed at once
        /// rather than on the next tick.
        /// </summary>
        public void Locked(bool value) {
            doc.designMode = value ? "On" : "Off";
            UpdateToolbar();
        }

        private void Button_Click(object sender, EventArgs e) {
            string command = ((ToolStripItem)sender).Name;
            string value = null;
            // The colour commands ask for a colour first; cancelling the dialog sends no command
            // at all.
            if (command == "ForeColor" || command == "BackColor") {
                using (var dialog = new ColorDialog()) {
                    if (dialog.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    // Builds the colour as hex, e.g. R 255, G 0, B 0 gives "#FF0000".
                    value = $"#{dialog.Color.R:X2}{dialog.Color.G:X2}{dialog.Color.B:X2}";
                }
            }
            // showUI is true only for CreateLink, letting the browser ask for the link itself, and
            // value stays null for every command but the two colours.
            webBrowser.Document.ExecCommand(command, command == "CreateLink", value);
        }

        /// <summary>
        /// Toolbar spenta se il documento non e` modificabile, o se contiene immagini e AllowImage e` False
        /// </summary>
        private void UpdateToolbar() {
            // Covers both a closed editor and a page still loading, so doc is never queried while
            // null.
            if (ReadyState != ReadyState.Complete) {
                return;
            }
            // item(0) is null when the document has no image, e.g. a body with one <img> and
            // AllowImage false disables the whole toolbar.
            toolStrip.Enabled = doc.designMode == "On" && (AllowImage || doc.images.item(0) == null);
            foreach (ToolStripButton button in toolStrip.Items) {
                button.Checked = doc.queryCommandState(button.Name);
                button.Enabled = doc.queryCommandEnabled(button.Name);
            }
        }
    }
}
