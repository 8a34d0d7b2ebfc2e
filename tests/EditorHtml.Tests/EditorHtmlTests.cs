/*
 * Each test gets a fresh, initialized control and reaches its browser and document through
 * reflection, reading properties by name and invoking methods by name. The tests click toolbar
 * buttons, then either query the document's command state directly or let the control's timer run
 * so that the button flags can be checked. A separate timer answers the modal colour dialog, since
 * ShowDialog blocks the test.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BRINENOR.EditorHtml.Tests {
    /// <summary>
    /// Drive the control as a host does: Inizializza first, then the toolbar, the properties and
    /// the timer, reading the document that the control edits.
    /// </summary>
    public class EditorHtmlTests {
        /// <summary>
        /// xUnit builds a new instance per test, so every test starts from its own control.
        /// </summary>
        private readonly EditorHtml editor = new EditorHtml();
        private readonly ToolStrip toolStrip;

        public EditorHtmlTests() {
            editor.Inizializza();
            toolStrip = editor.Controls.OfType<ToolStrip>().Single();
        }

        /// <summary>
        /// The control has two children, the toolbar and the browser, so the browser is the one
        /// that isn't the toolbar.
        /// </summary>
        private Control Browser => editor.Controls.Cast<Control>().Single(control => control != toolStrip);

        private object Document => Browser.GetType().GetProperty("Document").GetValue(Browser);

        private object Dom(string member, params object[] args) {
            object dom = Document.GetType().GetProperty("DomDocument").GetValue(Document);
            // With no args it reads the named property of the DOM document, otherwise it invokes
            // the named method with them.
            return args.Length == 0 ? dom.GetType().GetProperty(member).GetValue(dom) : dom.GetType().GetMethod(member).Invoke(dom, args);
        }

        /// <summary>
        /// Items can be indexed by Name, which is the command string.
        /// </summary>
        private ToolStripButton Button(string command) => (ToolStripButton)toolStrip.Items[command];

        private static void Tick() {
            // Pumps messages for 400 ms so the control's timer ticks several times at its default
            // interval.
            for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 400;) {
                Application.DoEvents();
            }
        }

        [Fact]
        public void InizializzaLoadsAnEmptyDocumentInDesignMode() {
            // A control never initialized has no doc, so it reports Uninitialized.
            Assert.Equal(ReadyState.Uninitialized, new EditorHtml().ReadyState);
            Assert.Equal(ReadyState.Complete, editor.ReadyState);
            Assert.Equal("", editor.BodyHtml);
            Assert.Equal("On", Dom("designMode"));
        }

        [Fact]
        public void EachButtonSendsItsCommand() {
            // The colour commands are left out of the loop because they open a dialog; the next
            // assertion still checks that all fourteen buttons exist.
            string[] commands = { "Bold", "Italic", "Underline", "CreateLink", "JustifyLeft", "JustifyCenter", "JustifyRight",
                "JustifyFull", "InsertOrderedList", "InsertUnorderedList", "Indent", "Outdent" };
            Assert.Equal(commands.Concat(new[] { "ForeColor", "BackColor" }).OrderBy(c => c), toolStrip.Items.Cast<ToolStripItem>().Select(b => b.Name).OrderBy(c => c));
            foreach (string command in commands) {
                Button(command).PerformClick();
                // One click from the initial state must turn each command on.
                Assert.True((bool)Dom("queryCommandState", command), command);
            }
        }

        [Theory]
        [InlineData("ForeColor", "OK", "#000000")]
        [InlineData("BackColor", "Cancel", null)]
        public void ColourButtonsSendTheColourChosenInTheDialog(string command, string answer, string value) {
            var timer = new Timer { Interval = 100, Enabled = true };
            // While ShowDialog blocks, this tick polls for the modal form and clicks the button
            // captioned answer; it stops itself so it clicks only once.
            timer.Tick += (sender, e) => {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (dialog != null) {
                    timer.Stop();
                    dialog.Controls.OfType<Button>().Single(button => button.Text == answer).PerformClick();
                }
            };
            Button(command).PerformClick();
            // OK keeps the dialog's default black, giving "#000000", while Cancel returns before
            // ExecCommand, so no value is stored.
            Assert.Equal(value, Dom("queryCommandValue", command));
        }

        [Fact]
        public void TimerShowsTheStateOfEachCommand() {
            Button("Bold").PerformClick();
            Tick();
            // After a tick, Bold is checked while Italic is unchecked but still enabled.
            Assert.True(Button("Bold").Checked);
            Assert.False(Button("Italic").Checked);
            Assert.True(Button("Italic").Enabled);
        }

        [Fact]
        public void BodyHtmlAndBodyTextReadAndWriteTheBody() {
            editor.BodyHtml = "<p>a &amp; <b>b</b></p>";
            // Tags are stripped and entities decoded, so "a &amp; <b>b</b>" reads as "a & b";
            // setting text encodes "<".
            Assert.Equal("a & b", editor.BodyText);
            editor.BodyText = "x < y";
            Assert.Equal("x &lt; y", editor.BodyHtml);
            editor.Clear();
            Assert.Equal("", editor.BodyHtml);
        }

        [Fact]
        public void ClickInTheDocumentRaisesClick() {
            int clicks = 0;
            editor.Click += () => clicks++;
            // OnClick is protected, so it is invoked by reflection to act as a click in the
            // document.
            Browser.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Browser, new object[] { EventArgs.Empty });
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void LockedFalseStopsCommandsAndTheToolbarUntilLockedTrue() {
            editor.Locked(false);
            Assert.Equal("Off", Dom("designMode"));
            // No tick is needed because Locked refreshes the toolbar itself.
            Assert.False(toolStrip.Enabled);
            Button("Bold").PerformClick();
            // With design mode Off the click leaves Bold unset.
            Assert.False((bool)Dom("queryCommandState", "Bold"));
            editor.Locked(true);
            Assert.True(toolStrip.Enabled);
            Button("Bold").PerformClick();
            Assert.True((bool)Dom("queryCommandState", "Bold"));
        }

        [Fact]
        public void AnImageTurnsTheToolbarOffUnlessAllowImage() {
            editor.BodyHtml = "text";
            Tick();
            Assert.True(toolStrip.Enabled);
            // The tag is upper case to show that images are found regardless of case.
            editor.BodyHtml = "<IMG src=\"a.png\">";
            Tick();
            Assert.False(toolStrip.Enabled);
            // AllowImage has no effect until the next tick recomputes Enabled.
            editor.AllowImage = true;
            Tick();
            Assert.True(toolStrip.Enabled);
        }

        [Fact]
        public void CloseStopsTheTimerAndLetsGoOfTheDocument() {
            editor.Close();
            // The click still reaches the document, but with the timer stopped nothing copies its
            // state to Checked.
            Button("Bold").PerformClick();
            Tick();
            Assert.False(Button("Bold").Checked);
            Assert.Equal(ReadyState.Uninitialized, editor.ReadyState);
        }

        [Fact]
        public void SelectionTypeAndFontSizeMapTheDocumentsAnswers() {
            Assert.Equal(SelectionType.None, editor.SelectionType);
            // A body with text makes the selection "Text".
            editor.BodyHtml = "<b>x</b>";
            Assert.Equal(SelectionType.Text, editor.SelectionType);
            Assert.Equal(FontSize.NA, editor.FontSize);
            // A value of 3 maps to index 2, which must be FontSize.Three, and 8 falls outside 1 to
            // 7, giving NA.
            Document.GetType().GetMethod("ExecCommand").Invoke(Document, new object[] { "FontSize", false, 3 });
            Assert.Equal(FontSize.Three, editor.FontSize);
            Document.GetType().GetMethod("ExecCommand").Invoke(Document, new object[] { "FontSize", false, 8 });
            Assert.Equal(FontSize.NA, editor.FontSize);
        }
    }
}
