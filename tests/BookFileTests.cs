using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dialogs;
using Xunit;

namespace Vocup.Tests
{
    public class BookFileTests
    {
        [Fact]
        public void SavedBookOpensAgainFromTheTree()
        {
            string path = Ui.NewPath("saved");
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main, "Deutsch", "English", askMotherTongue: true);
                Ui.Vocable(main, "Haus", "house<home");
                Ui.Vocable(main, "Baum", "tree", 2, "01.02.2026");
                Ui.Vocable(main, "Katze", "cat", 5, "03.03.2026");
                // With a path set, saving needs no file dialog.
                Ui.Set(main, "currentFilePath", path);
                // Control names don't match their actions: as the asserts show, ExportMenuItem
                // saves and ViewMenuItem closes the book.
                Ui.Click(main, "ExportMenuItem");
                Ui.Click(main, "ViewMenuItem");
                // A closed book leaves the list with no columns.
                Assert.Empty(main.FileList.Columns);

                TreeNode root = main.CategoryTree.Nodes[0];
                root.Expand();
                // Selecting the node whose Tag is the file path opens that book. DoEvents lets the
                // selection handler run.
                main.CategoryTree.SelectedNode = root.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == path);
                Application.DoEvents();

                Assert.Equal(new[] { "", "Deutsch", "English", "Last practised" }, main.FileList.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                // Saving writes format "3", while a new book starts at "0".
                Assert.Equal("3", Ui.Get<string>(main, "fileFormat"));
                // Each entry reads word|translation|date|state|image. State 5 is shown with image
                // 3.
                Assert.Equal(new[] { "Haus|house<home||0|0", "Baum|tree|01.02.2026|2|2", "Katze|cat|03.03.2026|5|3" },
                    main.FileList.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems[1].Text, i.SubItems[2].Text, i.SubItems[3].Text, i.Tag, i.ImageIndex)));
                Assert.Equal("Vocabulary Trainer - saved.vhf", main.Text);
                // A book just opened from disk is not dirty.
                Assert.False(Ui.Get<bool>(main, "isDirty"));
            }
        }

        [Fact]
        public void SavingTheBookOpenedFromTheTreeKeepsItShown()
        {
            foreach (string name in new[] { "alpha", "beta", "gamma" })
                File.WriteAllLines(Ui.NewPath(name), new[] { "Deutsch", "English", "0" });
            using (MainForm2 main = Ui.Start())
            {
                TreeNode root = main.CategoryTree.Nodes[0];
                root.Expand();
                main.CategoryTree.SelectedNode = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "alpha");
                // Two dialogs are queued. The first enters Haus, and the second is cancelled to
                // stop adding.
                Ui.AnswerVocable("Haus", "house");
                Ui.Answer<VocableDialog>(dialog => dialog.ContinueButton.PerformClick());
                Ui.Click(main, "StartButton");
                Ui.Click(main, "ExportMenuItem");

                Assert.Equal("Vocabulary Trainer - alpha.vhf", main.Text);
                Assert.Equal("Haus", main.FileList.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                // The saved line is word#translation#state#, and the date is empty.
                Assert.Equal("Haus#house#0#", File.ReadAllLines(Path.Combine(Ui.Folder, "alpha.vhf")).Last());
            }
        }

        /// <summary>
        /// Yes saves then closes, No closes without saving, and Cancel keeps the book open.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, true, false)]
        [InlineData(DialogResult.No, false, false)]
        [InlineData(DialogResult.Cancel, false, true)]
        public void ClosingAChangedBookAsksToSave(DialogResult answer, bool saved, bool stillOpen)
        {
            string path = Ui.NewPath("prompt");
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                Ui.Vocable(main, "Haus", "house");
                Ui.Set(main, "currentFilePath", path);
                Ui.AnswerMessage(answer);
                Ui.Click(main, "ViewMenuItem");
                Assert.Equal(saved, File.Exists(path));
                Assert.Equal(stillOpen, main.FileList.Columns.Count > 0);
            }
        }

        [Fact]
        public void CancellingTheSavePromptOfOpenKeepsTheBookUsable()
        {
            string other = Ui.NewPath("other");
            File.WriteAllLines(other, new[] { "Français", "English", "0" });
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                Ui.AnswerFile(other);
                // Cancelling the save prompt must abort the open, leaving the Deutsch book shown
                // and the list enabled.
                Ui.AnswerMessage(DialogResult.Cancel);
                Ui.Click(main, "iconViewMenu");
                Assert.Equal("Deutsch", main.FileList.Columns[1].Text);
                Assert.True(main.FileList.Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowWithAChangedBookCanBeCancelled()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main);
                // A new book alone is enough to trigger the prompt. Cancel must stop the window
                // from closing.
                Ui.AnswerMessage(DialogResult.Cancel);
                main.Close();
                Assert.False(main.IsDisposed);
                Assert.True(main.Visible);
            }
        }

        [Fact]
        public void FileThatHoldsNoBookIsRefusedAndTheOpenBookStays()
        {
            string path = Ui.NewPath("nobook");
            // "Haus-house" has no '#', so the whole file is refused and not just that line.
            File.WriteAllText(path, "Deutsch\nEnglish\n0\nHaus-house\n");
            using (MainForm2 main = Ui.Start())
            {
                Ui.NewBook(main, "Français", "English");
                // This returns a reader for the message text, which is checked after the call.
                System.Func<string> message = Ui.AnswerMessage();
                Ui.Call(main, "loadFile", path);
                Assert.Equal("This file holds no vocabulary book.", message());
                Assert.Equal("Français", main.FileList.Columns[1].Text);
            }
        }
    }
}
