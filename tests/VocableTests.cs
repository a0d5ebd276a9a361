/*
 * Tests adding, editing, deleting, searching and sorting vocables in the main list, and the input
 * checks of the vocable dialog. Most tests create a book with Ui.NewBook, then either add vocables
 * through queued vocable-dialog answers or insert list items directly with Ui.Vocable. Words turns
 * the list into "word=translation" strings, so the whole content can be compared at once.
 */
using System.Linq;
using System.Windows.Forms;
using Dialogs;
using Xunit;

namespace Vocup.Tests
{
    public class VocableTests
    {
        private static string[] Words(MainForm2 main)
        {
            // Subitem 1 is the word and subitem 2 the translation, which keeps any synonym after a
            // "<".
            return main.FileList.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "=" + i.SubItems[2].Text).ToArray();
        }

        [Fact]
        public void AddsVocablesWithSynonymAndRefusesADuplicate()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                string next = null;
                // Answers are taken in turn by the dialogs as they open: the third repeats
                // Baum/tree and is refused, the message answer closes the refusal, and the last
                // answer presses continue.
                Ui.AnswerVocable("Haus", "house", "home");
                Ui.AnswerVocable("Baum", "tree");
                Ui.AnswerVocable("Baum", "tree");
                System.Func<string> message = Ui.AnswerMessage();
                Ui.Answer<VocableDialog>(dialog => { next = dialog.ContinueButton.Text; dialog.ContinueButton.PerformClick(); });
                Ui.Click(main, "StartButton");

                // The synonym is stored after "<" in the translation column, and the refused
                // duplicate leaves two entries.
                Assert.Equal(new[] { "Haus=house<home", "Baum=tree" }, Words(main));
                Assert.Equal("This vocable is already in the book.", message());
                Assert.Equal("Done", next);
                Assert.Equal("2", main.CountLabel.Text);
                Assert.Equal("2", main.SizeLabel.Text);
                Assert.True(Ui.Get<bool>(main, "isDirty"));
            }
        }

        [Fact]
        public void OkNeedsBothWordsWithoutSeparators()
        {
            // The dialog is never shown; its controls are checked after each text change.
            using (VocableDialog dialog = new VocableDialog())
            {
                dialog.LeftTextBox.Text = "Haus";
                Assert.False(dialog.OkButton.Enabled);
                Assert.False(dialog.SynonymPanel.Enabled);
                dialog.RightTextBox.Text = "house";
                Assert.True(dialog.OkButton.Enabled);
                Assert.True(dialog.SynonymPanel.Enabled);
                // A "#" in the synonym disables OK and recolours the box; "#" is the field
                // separator of book lines.
                dialog.SynonymInput.Text = "ho#me";
                Assert.False(dialog.OkButton.Enabled);
                Assert.NotEqual(System.Drawing.Color.White, dialog.SynonymInput.BackColor);
            }
        }

        [Fact]
        public void EditKeepsTheSynonymAndCanResetTheState()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                // Inserted as if loaded from a file: the translation "house<home" holds the
                // synonym, and the state is 2.
                ListViewItem item = Ui.Vocable(main, "Haus", "house<home", 2);
                item.Selected = true;
                string shown = null;
                Ui.Answer<VocableDialog>(dialog =>
                {
                    // The dialog is expected to split the stored translation into the word and the
                    // synonym box.
                    shown = dialog.RightTextBox.Text + "|" + dialog.SynonymInput.Text;
                    dialog.LeftTextBox.Text = "das Haus";
                    // Checking reset is expected to put the state back to 0 when OK is pressed.
                    dialog.ResetCheckBox.Checked = true;
                    dialog.OkButton.PerformClick();
                });
                Ui.Click(main, "EditButton");

                Assert.Equal("house|home", shown);
                Assert.Equal(new[] { "das Haus=house<home" }, Words(main));
                Assert.Equal(0, item.Tag);
            }
        }

        [Fact]
        public void DeletingTheLastVocableDisablesEditDeleteAndPractise()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                Ui.AnswerVocable("Haus", "house");
                // Continue ends adding after the single vocable.
                Ui.Answer<VocableDialog>(dialog => dialog.ContinueButton.PerformClick());
                Ui.Click(main, "StartButton");
                Assert.True(Ui.Get<Button>(main, "DeleteButton").Enabled);
                Assert.True(Ui.Get<Button>(main, "PractiseButton").Enabled);

                Ui.Click(main, "DeleteButton");

                Assert.Empty(main.FileList.Items);
                Assert.False(Ui.Get<Button>(main, "EditButton").Enabled);
                Assert.False(Ui.Get<Button>(main, "DeleteButton").Enabled);
                Assert.False(Ui.Get<Button>(main, "PractiseButton").Enabled);
                Assert.Equal("0", main.CountLabel.Text);
            }
        }

        [Fact]
        public void SearchFindsTheNextVocableAndWrapsRound()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                Ui.Vocable(main, "Haus", "house");
                Ui.Vocable(main, "Baum", "tree");
                // HOUSEboat matches "house" only if case is ignored, so the search is expected to
                // be case-insensitive.
                Ui.Vocable(main, "Boot", "HOUSEboat");
                TextBox search = Ui.Get<TextBox>(main, "SynonymTextBox");
                search.Text = "house";
                Assert.True(Ui.Get<Button>(main, "ChooseSynonymButton").Enabled);
                int[] found = new int[3];
                // Three searches in a row: Haus at 0, then HOUSEboat at 2, then wrapping back to
                // 0.
                for (int i = 0; i < found.Length; i++)
                {
                    Ui.Click(main, "ChooseSynonymButton");
                    found[i] = main.FileList.SelectedIndices[0];
                }
                Assert.Equal(new[] { 0, 2, 0 }, found);

                search.Text = "cat";
                // Queued before the click, because a search with no hit opens a message box.
                System.Func<string> message = Ui.AnswerMessage();
                Ui.Click(main, "ChooseSynonymButton");
                Assert.Equal("No vocable holds this text.", message());
            }
        }

        [Fact]
        public void ColumnClickSortsAndASecondClickReverses()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                Ui.Vocable(main, "Baum", "tree");
                Ui.Vocable(main, "Haus", "house");
                Ui.Vocable(main, "Apfel", "apple");
                // Calls the column-click handler directly for column 1, the word column; the first
                // call sorts ascending and a second call on the same column reverses the order.
                Ui.Call(main, "FileList_ColumnClick", main.FileList, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "Apfel=apple", "Baum=tree", "Haus=house" }, Words(main));
                Ui.Call(main, "FileList_ColumnClick", main.FileList, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "Haus=house", "Baum=tree", "Apfel=apple" }, Words(main));
            }
        }
    }
}
