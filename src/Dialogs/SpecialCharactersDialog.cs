using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dialogs
{
    /// <summary>
    ///Special characters: a click puts one on the clipboard
    ///</summary>
    public class SpecialCharactersDialog : Form
    {
        /// <summary>
        /// Only the characters in this string get buttons.
        /// </summary>
        private const string Characters = "àáâäãåæçèéêëìíîïñòóôöõøœßùúûüýÿÀÁÂÄÃÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÖÕØŒÙÚÛÜÝŸ";

        public SpecialCharactersDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rows hold 12 buttons at a 30 px pitch. Rounding the row count up means 13 characters
        /// make 2 rows, a height of 74.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < Characters.Length; i++)
            {
                Button characterButton = new Button();
                characterButton.Location = new Point(8 + (i % 12) * 30, 8 + (i / 12) * 30);
                characterButton.Size = new Size(28, 28);
                characterButton.Text = Characters[i].ToString();
                characterButton.Click += new EventHandler(this.CharacterButton_Click);
                this.Controls.Add(characterButton);
            }
            this.ClientSize = new Size(374, 14 + ((Characters.Length + 11) / 12) * 30);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Vocup.Properties.language.special_characters;
            this.ResumeLayout(false);
        }

        private void CharacterButton_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(((Button)sender).Text);
            // Setting DialogResult closes the modal dialog, so one click both copies and closes.
            this.DialogResult = DialogResult.OK;
        }
    }
}
