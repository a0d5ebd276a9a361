using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dialogs;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Vocup.Tests
{
    /// Drives the program's windows as a user would: private members by name, modal dialogs
    /// answered by a callback once they are open.
    internal static class Ui
    {
        /// The vocabulary folder, under the HOME that tests.runsettings gives the tests.
        public static string Folder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Vocabulary");

        public static MainForm2 Start()
        {
            MainForm2 main = new MainForm2();
            main.Show();
            Application.DoEvents();
            return main;
        }

        private static FieldInfo Field(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field;
            }
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            Field(owner, name).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                object result = method.Invoke(owner, args);
                Check();
                return result;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// Clicks a menu item or button of a form by its field name.
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is ToolStripItem tool) tool.PerformClick();
            else ((Button)item).PerformClick();
            Application.DoEvents();
            Check();
        }

        /// Runs answer on the next open form of type T (a modal dialog shown later), once.
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(form => form is T, form => answer((T)form));
        }

        /// Closes the next dialog of the named type with result: "MessageBoxForm" for a message box,
        /// "DialogForm" for a common dialog such as the print dialog.
        public static void AnswerDialog(string typeName, DialogResult result, Action<Form> look = null)
        {
            Answer(form => form.GetType().Name == typeName, form =>
            {
                look?.Invoke(form);
                form.DialogResult = result;
            });
        }

        /// Answers the next file dialog as a user does: the paths in its name box, then Open or Save.
        public static void AnswerFile(params string[] paths)
        {
            Answer(form => form.GetType().Name == "DialogForm", form =>
            {
                object dialog = Get<object>(form, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\""));
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        /// Answers the next message box with result; returns a getter of its text.
        public static Func<string> AnswerMessage(DialogResult result = DialogResult.OK)
        {
            string text = null;
            AnswerDialog("MessageBoxForm", result, form => text = Get<string>(form, "msgbox_text"));
            return () => text;
        }

        /// Makes a new book through File > New with the given language names and practice mode.
        public static void NewBook(MainForm2 main, string left = "Deutsch", string right = "English", bool askMotherTongue = false)
        {
            Answer<MainForm>(dialog =>
            {
                dialog.SourceTextBox.Text = left;
                dialog.TargetTextBox.Text = right;
                dialog.FirstModeRadio.Checked = askMotherTongue;
                dialog.SecondModeRadio.Checked = !askMotherTongue;
                dialog.OkButton.PerformClick();
            });
            Click(main, "viewMenu");
        }

        /// Answers the next vocable dialog: fills the given words (null leaves a box as it is) and clicks OK.
        public static void AnswerVocable(string word, string translation, string synonym = null)
        {
            Answer<VocableDialog>(dialog =>
            {
                if (word != null) dialog.LeftTextBox.Text = word;
                if (translation != null) dialog.RightTextBox.Text = translation;
                if (synonym != null) dialog.SynonymInput.Text = synonym;
                dialog.OkButton.PerformClick();
            });
        }

        /// Puts a vocable into the open book as a loaded file holds it.
        public static ListViewItem Vocable(MainForm2 main, string word, string translation, int state = 0, string date = "")
        {
            ListViewItem item = main.FileList.Items.Add(new ListViewItem(new[] { "", word, translation, date }));
            item.Tag = state;
            return item;
        }

        /// Opens a book (Deutsch, English, in practice mode "0" or "3") with vocable lines "word#translation#state#date".
        public static void Open(MainForm2 main, string mode, params string[] vocables)
        {
            string path = NewPath("open");
            File.WriteAllLines(path, new[] { "Deutsch", "English", mode }.Concat(vocables));
            Call(main, "loadFile", path);
        }

        /// A new book file's path in the vocabulary folder, not there yet.
        public static string NewPath(string name)
        {
            string path = Path.Combine(Folder, name + ".vhf");
            File.Delete(path);
            return path;
        }

        private static readonly Queue<object> answers = new Queue<object>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        private static Exception failure;

        /// Throws what went wrong inside an answer since the last check.
        private static void Check()
        {
            Exception thrown = failure;
            failure = null;
            if (thrown != null) throw new InvalidOperationException("An answer failed", thrown);
        }

        /// Answers are taken in turn, each by the next open form that fits it. A dialog that its
        /// answer leaves open is cancelled, so that a broken job fails its test instead of hanging it.
        private static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            object turn = new object();
            answers.Enqueue(turn);
            Form answeredForm = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                if (answeredForm != null)
                {
                    // ticks on until the dialog is gone: a closed modal loop notices it only on a message
                    if (!answeredForm.Visible) timer.Dispose();
                    return;
                }
                if (answers.Peek() != turn) return;
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !answered.Contains(f) && match(f));
                if (form == null) return;
                answers.Dequeue();
                answered.Add(form);
                answeredForm = form;
                try
                {
                    answer(form);
                }
                catch (Exception exception)
                {
                    failure = failure ?? exception;
                }
                if (form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
        }
    }
}
