/*
 * Tests the practice flow: choosing how many and which vocables to practise, answering them in the
 * question dialog, and the evaluation and state changes that follow. Book loads a book through
 * Ui.Open with max set to 3 and indexes its list items by word, so tests can look items up after
 * practising. A vocable's state is held in its item Tag; the option test names states 0 new, 1
 * wrong, 2 and 3 right, and 4 done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dialogs;
using Xunit;

namespace Vocup.Tests
{
    public class PractiseTests
    {
        /// <summary>
        /// Each tuple becomes a book line "word#translation#state#"; the result is keyed by the
        /// word column (subitem 1), so ToDictionary throws if two vocables share a word.
        /// </summary>
        private static Dictionary<string, ListViewItem> Book(MainForm2 main, string mode, params (string word, string translation, int state)[] vocables)
        {
            // Set before loading, because the state and icon expectations in these tests are
            // written against a maximum of 3.
            Properties.Settings.Default.max = 3;
            Ui.Open(main, mode, vocables.Select(v => v.word + "#" + v.translation + "#" + v.state + "#").ToArray());
            return main.FileList.Items.Cast<ListViewItem>().ToDictionary(i => i.SubItems[1].Text);
        }

        /// <summary>
        /// Queues the answer for the practice-options dialog: sets how many vocables to practise
        /// and confirms through SkipButton.
        /// </summary>
        private static void Choose(int number)
        {
            Ui.Answer<PracticeForm>(choose =>
            {
                choose.CountSelector.Value = number;
                choose.SkipButton.PerformClick();
            });
        }

        [Fact]
        public void PractisingSetsStatesDatesAndShowsTheEvaluation()
        {
            using (MainForm2 main = Ui.Start())
            {
                // fünf starts at state 4 and is never asked; "two<deux" stores deux as a synonym
                // of two.
                var book = Book(main, "0", ("eins", "one", 0), ("zwei", "two<deux", 1), ("drei", "three", 3), ("vier", "four", 2), ("fünf", "five", 4));
                var answers = new Dictionary<string, string> { ["eins"] = "one", ["zwei"] = "deux", ["drei"] = "three", ["vier"] = "for" };
                string[] evaluation = null;
                Choose(4);
                Ui.Answer<QuestionForm>(practice =>
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // The question order is not fixed, so the answer is looked up by the word
                        // shown; CheckButton is pressed twice per question, checking and then
                        // moving on.
                        practice.AnswerTextBox.Text = answers[practice.QuestionLabel.Text];
                        practice.CheckButton.PerformClick();
                        practice.CheckButton.PerformClick();
                    }
                });
                Ui.Answer<ProgressForm>(progress =>
                {
                    // Collects total, correct, wrong, done and score, then each practised word
                    // with its result icon, sorted by word so the question order does not matter.
                    evaluation = new[] { progress.TotalCountBox, progress.CorrectCountBox, progress.WrongCountBox, progress.DoneCountBox, progress.ScoreBox }
                        .Select(box => box.Text).Concat(progress.WordList.Items.Cast<ListViewItem>().OrderBy(i => i.SubItems[1].Text).Select(i => i.SubItems[1].Text + i.ImageIndex)).ToArray();
                    progress.Close();
                });
                Ui.Click(main, "PractiseButton");

                // Worked numbers: 4 asked, 3 right (eins, zwei through its synonym deux, drei), 1
                // wrong (vier answered "for"), 1 done (drei), score 3 of 4 = 75 %.
                Assert.Equal(new[] { "4", "3", "1", "1", "75 %", "drei3", "eins1", "vier0", "zwei1" }, evaluation);
                // Tag is the new state and ImageIndex the icon: eins goes from 0 to 2, zwei from 1
                // to 2, drei from 3 to 4, vier drops from 2 to 1, and fünf stays at 4; with max 3,
                // states 3 and 4 both show icon 3.
                Assert.Equal(new[] { "drei 4 3", "eins 2 2", "fünf 4 3", "vier 1 1", "zwei 2 2" }, book.Values.Select(i => i.SubItems[1].Text + " " + i.Tag + " " + i.ImageIndex).OrderBy(v => v));
                // Practised vocables get today's date in the fourth column, while fünf, never
                // asked, keeps an empty one.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), book["vier"].SubItems[3].Text);
                Assert.Equal("", book["fünf"].SubItems[3].Text);
                Assert.Equal("2", main.TypeLabel.Text);
                // The practice leaves the book with unsaved changes.
                Assert.True(Ui.Get<bool>(main, "isDirty"));
            }
        }

        [Fact]
        public void WithNothingUnpractisedTheNumberStartsAtOneAndStartPractisesIt()
        {
            using (MainForm2 main = Ui.Start())
            {
                // Both vocables are already practised (states 2 and 1), so the book has no
                // unpractised vocable.
                Book(main, "0", ("Hund", "dog", 2), ("Katze", "cat", 1));
                decimal number = 0;
                string question = null;
                Ui.Answer<PracticeForm>(choose =>
                {
                    // Records the number the dialog starts at, then confirms it unchanged.
                    number = choose.CountSelector.Value;
                    choose.SkipButton.PerformClick();
                });
                Ui.Answer<QuestionForm>(practice =>
                {
                    question = practice.QuestionLabel.Text;
                    // Closing the question dialog ends the practice after only the first question
                    // has been recorded.
                    practice.Close();
                });
                Ui.Click(main, "PractiseButton");

                Assert.Equal(1, number);
                // In mode "0" the German word is shown as the question.
                Assert.Contains(question, new[] { "Hund", "Katze" });
            }
        }

        [Fact]
        public void ClosingThePracticeEarlyKeepsTheAnswersGivenSoFar()
        {
            using (MainForm2 main = Ui.Start())
            {
                // Mode "3" asks from the English side, so the questions are "one" or "two" and the
                // answers are the German words.
                var book = Book(main, "3", ("eins", "one", 0), ("zwei", "two", 0));
                string question = null;
                Choose(2);
                Ui.Answer<QuestionForm>(practice =>
                {
                    question = practice.QuestionLabel.Text;
                    // Answers the first question correctly, then closes the dialog with the second
                    // question left unanswered.
                    practice.AnswerTextBox.Text = question == "one" ? "eins" : "zwei";
                    practice.CheckButton.PerformClick();
                    practice.Close();
                });
                Ui.Answer<ProgressForm>(progress => progress.Close());
                Ui.Click(main, "PractiseButton");

                Assert.Contains(question, new[] { "one", "two" });
                // The answered vocable moves from 0 to 2 and the other stays at 0; the states are
                // sorted because which one was asked is not fixed.
                Assert.Equal(new[] { 2, 0 }, book.Values.Select(i => (int)i.Tag).OrderByDescending(t => t));
            }
        }

        [Fact]
        public void EachOptionPicksItsVocablesInItsOrder()
        {
            using (MainForm2 main = Ui.Start())
            {
                // Two vocables each in states 0, 1 and 2 or 3, plus one at state 4; Pick trims the
                // trailing digits so that only the group name remains.
                Book(main, "0", ("new1", "a", 0), ("new2", "b", 0), ("wrong1", "c", 1), ("wrong2", "d", 1), ("right1", "e", 2), ("right2", "f", 3), ("done", "g", 4));
                string Pick(Action<PracticeForm> option, string number = "40")
                {
                    // Calls chooseVocables directly with a PracticeForm that is never shown; its
                    // Result carries the count, by default 40, more than the book holds.
                    PracticeForm choose = new PracticeForm { Result = number };
                    option(choose);
                    var picked = (List<ListViewItem>)Ui.Call(main, "chooseVocables", choose);
                    // TrimEnd turns "wrong1" into "wrong", so the two vocables of a group look the
                    // same and the order within a group does not matter.
                    return string.Join(" ", picked.Select(i => i.SubItems[1].Text.TrimEnd('1', '2')));
                }
                string Sorted(string words) => string.Join(" ", words.Split(' ').OrderBy(w => w));

                // With no option checked, all six vocables not yet done come back in no fixed
                // order, so they are sorted; the done vocable is left out.
                Assert.Equal("new new right right wrong wrong", Sorted(Pick(choose => { })));
                // Wrong-first and unpractised-first return just those two groups in the named
                // order; the learned, wrong and unpractised options return only their own group.
                Assert.Equal("wrong wrong new new", Pick(choose => choose.OptionWrongFirst.Checked = true));
                Assert.Equal("new new wrong wrong", Pick(choose => choose.OptionUnpracticedFirst.Checked = true));
                Assert.Equal("right right", Pick(choose => choose.OptionLearned.Checked = true));
                Assert.Equal("wrong wrong", Pick(choose => choose.OptionWrong.Checked = true));
                Assert.Equal("new new", Pick(choose => choose.OptionUnpracticed.Checked = true));
                // A count of 3 caps the pick at three of the six candidates.
                Assert.Equal(3, Pick(choose => { }, "3").Split(' ').Length);
            }
        }
    }
}
