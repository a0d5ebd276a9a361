using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dialogs
{
    /// <summary>
    ///Add or edit a vocable: word, translation and its synonym
    ///</summary>
    public class VocableDialog : Form
    {
        public Label LeftLabel;
        public Label RightLabel;
        public TextBox LeftTextBox;
        public TextBox RightTextBox;
        public Panel SynonymPanel;
        public Label SynonymLabel;
        public TextBox SynonymInput;
        public CheckBox ResetCheckBox;
        public Button OkButton;
        public Button ContinueButton;

        public VocableDialog()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LeftLabel = new Label();
            this.RightLabel = new Label();
            this.LeftTextBox = new TextBox();
            this.RightTextBox = new TextBox();
            this.SynonymPanel = new Panel();
            this.SynonymLabel = new Label();
            this.SynonymInput = new TextBox();
            this.ResetCheckBox = new CheckBox();
            this.OkButton = new Button();
            this.ContinueButton = new Button();
            this.SynonymPanel.SuspendLayout();
            this.SuspendLayout();
            this.LeftLabel.Location = new Point(12, 12);
            this.LeftLabel.Size = new Size(200, 16);
            this.LeftTextBox.Location = new Point(12, 30);
            this.LeftTextBox.Size = new Size(200, 20);
            this.LeftTextBox.TabIndex = 0;
            this.LeftTextBox.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.RightLabel.Location = new Point(224, 12);
            this.RightLabel.Size = new Size(200, 16);
            this.RightTextBox.Location = new Point(224, 30);
            this.RightTextBox.Size = new Size(200, 20);
            this.RightTextBox.TabIndex = 1;
            this.RightTextBox.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.SynonymPanel.Controls.Add(this.SynonymLabel);
            this.SynonymPanel.Controls.Add(this.SynonymInput);
            this.SynonymPanel.Location = new Point(224, 58);
            this.SynonymPanel.Size = new Size(200, 40);
            this.SynonymPanel.TabIndex = 2;
            this.SynonymLabel.Location = new Point(0, 0);
            this.SynonymLabel.Size = new Size(200, 16);
            this.SynonymInput.Location = new Point(0, 18);
            this.SynonymInput.Size = new Size(200, 20);
            this.SynonymInput.TextChanged += new EventHandler(this.TextBox_TextChanged);
            this.ResetCheckBox.Location = new Point(12, 76);
            this.ResetCheckBox.Size = new Size(200, 20);
            this.ResetCheckBox.TabIndex = 3;
            this.ResetCheckBox.Text = Vocup.Properties.language.reset_state;
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Enabled = false;
            this.OkButton.Location = new Point(268, 110);
            this.OkButton.Size = new Size(75, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = Vocup.Properties.language.add;
            this.ContinueButton.DialogResult = DialogResult.Cancel;
            this.ContinueButton.Location = new Point(349, 110);
            this.ContinueButton.Size = new Size(75, 23);
            this.ContinueButton.TabIndex = 5;
            this.ContinueButton.Text = Vocup.Properties.language.cancel;
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.ContinueButton;
            this.ClientSize = new Size(436, 145);
            this.Controls.Add(this.LeftLabel);
            this.Controls.Add(this.LeftTextBox);
            this.Controls.Add(this.RightLabel);
            this.Controls.Add(this.RightTextBox);
            this.Controls.Add(this.SynonymPanel);
            this.Controls.Add(this.ResetCheckBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ContinueButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.SynonymPanel.ResumeLayout(false);
            this.SynonymPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// All three boxes share this handler. Pink marks a box holding a checked character.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (ContainsInvalidCharacter(textBox.Text))
            {
                textBox.BackColor = Color.FromArgb(255, 192, 203);
            }
            else
            {
                textBox.BackColor = Color.White;
            }
            // Disabling the panel keeps the synonym text, so that text still counts in the OK
            // check below.
            this.SynonymPanel.Enabled = this.RightTextBox.Text != "";
            // Word and translation are required. The synonym may stay empty.
            this.OkButton.Enabled = this.LeftTextBox.Text != ""
                && this.RightTextBox.Text != ""
                && !ContainsInvalidCharacter(this.LeftTextBox.Text)
                && !ContainsInvalidCharacter(this.RightTextBox.Text)
                && !ContainsInvalidCharacter(this.SynonymInput.Text);
        }

        /// <summary>
        /// Book lines such as "Haus#house#0#" separate fields with '#', and the CSV export uses
        /// ';'.
        /// </summary>
        private static bool ContainsInvalidCharacter(string text)
        {
            return text.Contains("#")
                || text.Contains("<")
                || text.Contains(";");
        }
    }
}
