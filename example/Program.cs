/*
 * Runs the editor in a window the way a host would. Once the form has loaded, it calls Inizializza
 * and then, if there is a first argument, loads the body from the file it names. On closing, it
 * calls Close and then prints the body as HTML and as text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRINENOR.EditorHtml;

namespace Example {
    /// <summary>
    /// Host di esempio: fa la parte di un programma COM che ospita l'editor
    /// </summary>
    internal static class Program {
        [STAThread]
        private static void Main(string[] args) {
            var control = new EditorHtml { Dock = DockStyle.Fill };
            IEditorHtml editor = control;
            var form = new Form { Text = "EditorHtml", Width = 640, Height = 480 };
            form.Controls.Add(control);
            control.Click += () => Console.WriteLine("Click");
            form.Load += (sender, e) => {
                editor.Inizializza();
                // BodyHtml goes through the loaded document, so the file is read only after
                // Inizializza.
                if (args.Length > 0) {
                    editor.BodyHtml = File.ReadAllText(args[0]);
                }
            };
            form.FormClosed += (sender, e) => {
                editor.Close();
                Console.WriteLine(editor.BodyHtml);
                Console.WriteLine(editor.BodyText);
            };
            Application.Run(form);
        }
    }
}
