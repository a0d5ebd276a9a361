using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dialogs
{
    /// <summary>
    ///Practice: asks one vocable after the other and tells whether each answer is right
    ///</summary>
    public class QuestionForm : Form
    {
        public Label QuestionLabel;
        public TextBox AnswerTextBox;
        public Label ResultLabel;
        public Button CheckButton;
        public string[] Questions;
        public string[] Answers;
        public bool[] Results;
        public int Answered;

        /// <summary>
        /// Questions must not be empty and Answers must be at least as long, because both are
        /// indexed by Answered starting at 0.
        /// </summary>
        public QuestionForm(string[] questions, string[] answers)
        {
            this.Questions = questions;
            this.Answers = answers;
            this.Results = new bool[questions.Length];
            this.InitializeComponent();
            this.ShowQuestion();
        }

        private void InitializeComponent()
        {
            this.QuestionLabel = new Label();
            this.AnswerTextBox = new TextBox();
            this.ResultLabel = new Label();
            this.CheckButton = new Button();
            this.SuspendLayout();
            this.QuestionLabel.Font = new Font(this.Font.FontFamily, 14F);
            this.QuestionLabel.Location = new Point(12, 12);
            this.QuestionLabel.Size = new Size(356, 28);
            this.AnswerTextBox.Location = new Point(12, 48);
            this.AnswerTextBox.Size = new Size(356, 20);
            this.ResultLabel.Location = new Point(12, 76);
            this.ResultLabel.Size = new Size(356, 32);
            this.CheckButton.Location = new Point(293, 112);
            this.CheckButton.Size = new Size(75, 23);
            this.CheckButton.Click += new EventHandler(this.CheckButton_Click);
            this.AcceptButton = this.CheckButton;
            this.ClientSize = new Size(380, 147);
            this.Controls.Add(this.QuestionLabel);
            this.Controls.Add(this.AnswerTextBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.CheckButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ShowQuestion()
        {
            this.Text = Vocup.Properties.language.practise_title + " " + (this.Answered + 1) + "/" + this.Questions.Length;
            this.QuestionLabel.Text = this.Questions[this.Answered];
            this.AnswerTextBox.Text = "";
            this.AnswerTextBox.ReadOnly = false;
            this.ResultLabel.Text = "";
            this.CheckButton.Text = Vocup.Properties.language.check;
            this.AnswerTextBox.Focus();
        }

        /// <summary>
        ///Check the answer, then go on to the next vocable
        ///</summary>
        private void CheckButton_Click(object sender, EventArgs e)
        {
            // ReadOnly doubles as the state flag: editable means waiting for a check, read-only
            // means the result is shown and the next click moves on.
            if (!this.AnswerTextBox.ReadOnly)
            {
                string expected = this.Answers[this.Answered];
                bool right = IsRight(this.AnswerTextBox.Text, expected);
                this.Results[this.Answered] = right;
                // Advanced before the result is shown, so after the last check Answered equals
                // Questions.Length and the next click closes with OK.
                this.Answered = this.Answered + 1;
                if (right)
                {
                    this.ResultLabel.Text = Vocup.Properties.language.answer_right;
                }
                else
                {
                    this.ResultLabel.Text = string.Format(Vocup.Properties.language.answer_wrong, expected.Replace("<", ", "));
                }
                this.AnswerTextBox.ReadOnly = true;
                this.CheckButton.Text = Vocup.Properties.language.next;
                this.CheckButton.Focus();
            }
            else if (this.Answered < this.Questions.Length)
            {
                this.ShowQuestion();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        ///The translation or its synonym (after "&lt;") counts as right
        ///</summary>
        private static bool IsRight(string answer, string expected)
        {
            // Only an exact, case-sensitive match counts, and only the answer is trimmed: for
            // "car<auto", " auto " is right but "Auto" is not.
            return Array.IndexOf(expected.Split('<'), answer.Trim()) >= 0;
        }
    }
}
