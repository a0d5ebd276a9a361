/*
 * Checks the main window's start state and what creating a book through the new-book dialog does
 * to the list, reading private fields by name through Ui.
 */
using System.Linq;
using System.Windows.Forms;
using Dialogs;
using Xunit;

namespace Vocup.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsWithTheVocabularyFolderAndNoBook()
        {
            using (MainForm2 main = Ui.Start())
            {
                Assert.Equal("Vocabulary Trainer", main.Text);
                // The first tree node carries the vocabulary folder path as its tag, and that
                // folder must exist once the window is up.
                Assert.Equal(Ui.Folder, main.CategoryTree.Nodes[0].Tag);
                Assert.True(System.IO.Directory.Exists(Ui.Folder));
                Assert.False(main.FileList.Enabled);
            }
        }

        [Fact]
        public void NewBookGivesTheListItsLanguageColumns()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.Answer<MainForm>(dialog =>
                {
                    dialog.SourceTextBox.Text = "Deutsch";
                    dialog.TargetTextBox.Text = "English";
                    dialog.OkButton.PerformClick();
                });
                Ui.Click(main, "viewMenu");
                // Around the two language names, the list is expected to have an empty first
                // column and a last-practised column.
                Assert.Equal(new[] { "", "Deutsch", "English", "Last practised" }, main.FileList.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.True(main.FileList.Enabled);
                // A new book is expected to get file format "0".
                Assert.Equal("0", Ui.Get<string>(main, "fileFormat"));
            }
        }
    }
}
