/*
 * Builds the real FormRenamer for each test against a fresh temporary working folder, with app.ini
 * restored next to the program from a saved first copy. Every call into the form goes through
 * WithMessageBoxesClosed, which polls open windows and closes message boxes while a modal one
 * would block the test, keeping their text in Messages. Call, Click and Control reach private
 * members by reflection, so a renamed handler or control fails here at run time rather than at
 * compile time. Dispose restores the current folder and deletes the working folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GartaTo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GartaTo.Tests
{
    /// <summary>
    /// Builds FormRenamer as the program does, from the shipped settings: app.ini next to the
    /// program, the other files in a fresh working folder. Modal message boxes are closed and
    /// their text kept in Messages.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string AppFolder = AppDomain.CurrentDomain.BaseDirectory;
        protected readonly string Work;
        protected readonly FormRenamer Form;
        protected readonly List<string> Messages = new List<string>();

        protected FormTest()
        {
            // The first run saves app.ini as app.ini.shipped; later runs copy that saved file
            // back, so changes a test makes to app.ini don't carry into the next test.
            string shipped = Path.Combine(AppFolder, "app.ini.shipped");
            if (!File.Exists(shipped)) File.Copy(Path.Combine(AppFolder, "app.ini"), shipped);
            File.Copy(shipped, Path.Combine(AppFolder, "app.ini"), true);

            // A GUID name gives each test instance its own folder, so leftovers from one test
            // can't be seen by another.
            Work = Path.Combine(Path.GetTempPath(), "GartaToTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            foreach (string file in new[] { "doctype.ini", "master.db", "invoice.db", "company.txt", "operator.txt" })
            {
                File.Copy(Path.Combine(AppFolder, file), Path.Combine(Work, file));
            }
            // Relative paths the form uses now resolve inside Work, which is why the data files
            // are copied there first.
            Environment.CurrentDirectory = Work;

            // The constructor runs inside the closer because building the form may already show a
            // message box.
            Form = WithMessageBoxesClosed(() => new FormRenamer());
        }

        public void Dispose()
        {
            Form.Dispose();
            Environment.CurrentDirectory = AppFolder;
            Directory.Delete(Work, true);
        }

        protected T WithMessageBoxesClosed<T>(Func<T> action)
        {
            // This is the Windows Forms timer, so Tick runs on the message loop, including the
            // loop a modal message box runs, and fires while action is still blocked.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms with a private msgbox_text field are treated as message boxes;
                    // any other open form is left alone.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null) continue;
                    Messages.Add((string)text.GetValue(open));
                    open.Close();
                }
            };
            closer.Start();
            try
            {
                return action();
            }
            finally
            {
                // Stopping in finally keeps the timer from closing later boxes even when action
                // throws.
                closer.Stop();
                closer.Dispose();
            }
        }

        /// <summary>Calls a private method of the form, as the menu or a button would.</summary>
        protected object Call(string method, params object[] args)
        {
            // Invoke wraps an exception from the method in TargetInvocationException, and a wrong
            // name gives a null MethodInfo, which fails at Invoke.
            MethodInfo info = typeof(FormRenamer).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            return WithMessageBoxesClosed(() => info.Invoke(Form, args));
        }

        /// <summary>Runs a button's (or a box's) event handler.</summary>
        protected void Click(string handler)
        {
            // The form itself is passed as sender, with EventArgs.Empty.
            Call(handler, Form, EventArgs.Empty);
        }

        protected T Control<T>(string name)
        {
            // The field's value is cast to T, so asking for the wrong control type throws
            // InvalidCastException.
            return (T)typeof(FormRenamer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected string Status
        {
            get { return Control<RichTextBox>("richTextStatus").Text; }
        }

        /// <summary>Writes a file under the working folder, making its folders.</summary>
        protected string Write(string relativePath, string text)
        {
            string path = Path.Combine(Work, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Writes a PDF of blank pages under the working folder.</summary>
        protected string WritePdf(string relativePath, int pages)
        {
            // The empty write only creates the folders and the file; FileMode.Create then
            // truncates it.
            string path = Write(relativePath, string.Empty);
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                iTextSharp.text.Document doc = new iTextSharp.text.Document();
                iTextSharp.text.pdf.PdfWriter.GetInstance(doc, stream);
                doc.Open();
                // Page N carries the text "page N", for N from 1 to pages.
                for (int page = 0; page < pages; page++)
                {
                    doc.NewPage();
                    doc.Add(new iTextSharp.text.Paragraph("page " + (page + 1)));
                }
                doc.Close();
            }
            return path;
        }

        protected string AppIni(string key)
        {
            return new INI.IniHandle(Path.Combine(AppFolder, "app.ini")).GetEntryValue("Application", key);
        }
    }
}
