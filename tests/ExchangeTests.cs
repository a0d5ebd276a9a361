using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dialogs;
using Xunit;

namespace Vocup.Tests
{
    public class ExchangeTests
    {
        private static string[] Vocables(MainForm2 main)
        {
            // Entries are word|translation|state|date, sorted so list order doesn't matter.
            return main.FileList.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems[1].Text, i.SubItems[2].Text, i.Tag, i.SubItems[3].Text)).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void ExportThenImportGivesTheSameVocablesAndSkipsBadLines()
        {
            string csv = Path.Combine(Path.GetTempPath(), "vocup-export.csv");
            // The fixed temp path is cleared so an earlier run's file can't satisfy the asserts.
            File.Delete(csv);
            using (MainForm2 main = Ui.Start())
            {
                Ui.Open(main, "3", "Haus#house<home#2#2026-01-02", "Baum#tree#0#");
                Ui.AnswerFile(csv);
                // Here SortMenuItem exports the CSV. Its first line holds the two languages.
                Ui.Click(main, "SortMenuItem");
                Assert.Equal("Deutsch;English", File.ReadLines(csv).First());
                // Every appended line is expected to be skipped, because only Baum and Haus come
                // back.
                File.AppendAllLines(csv, new[] { "Katze", "Hund;dog;chien", "Boot;bo#at", ";empty", "Maus;mouse<" });

                Ui.AnswerFile(csv);
                // Import drops state and date (Haus 2 becomes 0), leaves no file path and marks
                // the book changed.
                Ui.Click(main, "bookmarksMenu");

                Assert.Equal(new[] { "Baum|tree|0|", "Haus|house<home|0|" }, Vocables(main));
                Assert.Equal(new[] { "Deutsch", "English" }, new[] { main.FileList.Columns[1].Text, main.FileList.Columns[2].Text });
                Assert.Equal("", Ui.Get<string>(main, "currentFilePath"));
                Assert.True(Ui.Get<bool>(main, "isDirty"));
            }
        }

        [Fact]
        public void MergeKeepsTheFirstBooksLanguagesAndADuplicateOnce()
        {
            // Both books hold Haus. The first book's state 2 and date win.
            string first = Ui.NewPath("first"), second = Ui.NewPath("second");
            File.WriteAllLines(first, new[] { "Deutsch", "English", "3", "Haus#house#2#2026-01-02", "Baum#tree#0#" });
            File.WriteAllLines(second, new[] { "German", "Englisch", "0", "Haus#house#1#2026-03-04", "Katze#cat#4#2026-05-06" });
            using (MainForm2 main = Ui.Start())
            {
                // Both files are answered in one file dialog.
                Ui.AnswerFile(first, second);
                Ui.Click(main, "recentMenu");

                Assert.Equal(new[] { "Baum|tree|0|", "Haus|house|2|2026-01-02", "Katze|cat|4|2026-05-06" }, Vocables(main));
                Assert.Equal("English", main.FileList.Columns[2].Text);
                // The merged book takes the first file's format and languages.
                Assert.Equal("3", Ui.Get<string>(main, "fileFormat"));
            }
        }

        [Fact]
        public void BackupRestoredIntoAnEmptyFolderGivesBackTheBookFiles()
        {
            // zoomMenu writes the backup and fullScreenMenu restores it.
            string zip = Path.Combine(Path.GetTempPath(), "vocup-backup.zip");
            File.Delete(zip);
            using (MainForm2 main = Ui.Start())
            {
                Directory.CreateDirectory(Path.Combine(Ui.Folder, "Sprachen"));
                File.WriteAllText(Path.Combine(Ui.Folder, "Sprachen", "tiere.vhf"), "Deutsch\nEnglish\n0\nKatze#cat#0#\n");
                File.WriteAllText(Path.Combine(Ui.Folder, "notes.txt"), "no book");
                string[] Books() => Directory.GetFiles(Ui.Folder, "*.vhf", SearchOption.AllDirectories).Select(f => f + ":" + File.ReadAllText(f)).OrderBy(f => f).ToArray();
                string[] books = Books();
                Ui.AnswerFile(zip);
                Ui.Click(main, "zoomMenu");
                Directory.Delete(Ui.Folder, true);
                Directory.CreateDirectory(Ui.Folder);

                Ui.AnswerFile(zip);
                Ui.Click(main, "fullScreenMenu");

                // Only .vhf files come back, with their content and subfolders. notes.txt does
                // not.
                Assert.Equal(books, Books());
                Assert.False(File.Exists(Path.Combine(Ui.Folder, "notes.txt")));
                Assert.Contains(main.CategoryTree.Nodes[0].Nodes.Cast<TreeNode>(), node => node.Text == "Sprachen");
            }
        }
    }
}
