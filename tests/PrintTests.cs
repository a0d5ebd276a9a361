/*
 * Prints books through the print button, answering the selection dialog and the print dialog
 * through Ui. Print gives both print documents a PreviewPrintController, so pages are collected
 * instead of sent out, and returns the collected pages. PrintedText instead lets the job go to the
 * PDF printer, polls its output folder for a new file and reads the file's text with pdftotext.
 * The tests check page counts, which vocables the selection lets through, and the side order of
 * the card layout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Dialogs;
using Xunit;

namespace Vocup.Tests
{
    /// Printing needs a printer: .ci/run sets up the CUPS PDF printer.
    public class PrintTests
    {
        /// <summary>
        /// Makes count vocables "Wort i"/"word i" whose states cycle through 0, 1 and 2; the caller
        /// owns the returned window and disposes it.
        /// </summary>
        private static MainForm2 Book(int count)
        {
            MainForm2 main = Ui.Start();
            Properties.Settings.Default.max = 3;
            Ui.Open(main, "0", Enumerable.Range(0, count).Select(i => "Wort" + i + "#word" + i + "#" + (i % 3) + "#").ToArray());
            return main;
        }

        /// Prints through the print job; with preview, the chosen document is previewed and its pages returned.
        private static PreviewPageInfo[] Print(MainForm2 main, Action<SelectionForm> choose, bool preview = true)
        {
            PreviewPrintController controller = new PreviewPrintController();
            if (preview)
            {
                // Both document fields get the same controller, so whichever one the print job
                // uses is captured.
                Ui.Get<PrintDocument>(main, "printDocument").PrintController = controller;
                Ui.Get<PrintDocument>(main, "printPreviewDocument").PrintController = controller;
            }
            Ui.Answer<SelectionForm>(selection =>
            {
                choose(selection);
                selection.AcceptButton.PerformClick();
            });
            // Queued after the selection answer, so the print dialog that follows the selection is
            // confirmed with OK.
            Ui.AnswerDialog("DialogForm", DialogResult.OK);
            Ui.Click(main, "printButton");
            return controller.GetPreviewPageInfo();
        }

        /// Prints on the PDF printer, which writes to ~/PDF of the printing user; returns the PDF's text.
        private static string PrintedText(MainForm2 main, Action<SelectionForm> choose)
        {
            // The sixth colon-separated field of the user's /etc/passwd line is that user's home
            // directory.
            string home = File.ReadLines("/etc/passwd").Select(line => line.Split(':')).First(fields => fields[0] == Environment.UserName)[5];
            string folder = Path.Combine(home, "PDF");
            Directory.CreateDirectory(folder);
            // Files already present are remembered, so only a PDF created by this print counts.
            string[] before = Directory.GetFiles(folder);
            Print(main, choose, preview: false);
            // Polls up to 150 times at 200 ms each, about 30 seconds, before throwing.
            for (int i = 0; i < 150; i++)
            {
                Thread.Sleep(200);
                foreach (string pdf in Directory.GetFiles(folder).Except(before))
                {
                    Process text = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                    string output = text.StandardOutput.ReadToEnd();
                    text.WaitForExit();
                    // A PDF still being written may fail to convert or give no text; it is simply
                    // tried again on the next round.
                    if (text.ExitCode == 0 && output.Trim() != "") return output;
                }
            }
            throw new TimeoutException("No PDF came out in " + folder);
        }

        [Fact]
        public void ListTooLongForOnePageRunsOntoASecond()
        {
            using (MainForm2 main = Book(60))
            {
                // Sixty vocables make two pages, and printIndex ends at 60, the number of vocables
                // printed.
                Assert.Equal(2, Print(main, selection => { }).Length);
                Assert.Equal(60, Ui.Get<int>(main, "printIndex"));
            }
        }

        [Fact]
        public void OnlyTheCheckedVocablesArePrinted()
        {
            using (MainForm2 main = Book(60))
            {
                Assert.Single(Print(main, selection =>
                {
                    selection.secondaryModeRadio.Checked = true;
                    selection.wrongCheck.Checked = true;
                }));
                // With states i % 3, the vocables at indices 1, 4, 7 … 58 have state 1: 20 of 60,
                // which fit on one page.
                int[] wrong = Enumerable.Range(0, 60).Where(i => (int)main.FileList.Items[i].Tag == 1).ToArray();
                Assert.Equal(wrong, Ui.Get<int[]>(main, "selectedIndices"));
                Assert.Equal(20, Ui.Get<int>(main, "printIndex"));
            }
        }

        [Fact]
        public void CardsOptionSwapsTheSides()
        {
            using (MainForm2 main = Ui.Start())
            {
                Ui.Open(main, "0", "Haus#house#0#", "Baum#tree#0#");
                string Cards(bool foreignLeft) => PrintedText(main, selection =>
                {
                    // Unchecks the Baum entry, listed as "word - translation", so only Haus is
                    // printed.
                    selection.ItemList.SetItemChecked(selection.ItemList.Items.IndexOf("Baum - tree"), false);
                    selection.secondaryModeRadio.Checked = true;
                    selection.secondOptionRadio.Checked = foreignLeft;
                    selection.firstOptionRadio.Checked = !foreignLeft;
                });
                // The whole output must be the one line with the two words; without the
                // foreign-left option the German word comes first.
                Assert.Matches(@"^\s*Haus\s+house\s*$", Cards(false));
                Assert.Matches(@"^\s*house\s+Haus\s*$", Cards(true));
            }
        }
    }
}
