/*
 * Validates two text entries and tracks which one last had focus. OK is enabled only when both
 * boxes are non-empty, differ, and avoid a fixed set of punctuation characters. Each TextChanged
 * handler rechecks both boxes for the button but tints only the box that changed. The insert
 * button appends clipboard text to the last-focused box when the picker dialog returns OK, then
 * refocuses that box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Dialogs
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Set by the Enter handlers; while still empty, the insert button changes neither box.
		/// </summary>
		private string activeTextBox = "";

		public MainForm()
		{
			this.InitializeComponent();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void SourceTextBox_TextChanged(object sender, EventArgs e)
		{
			this.UpdateOkButton();
			this.MarkTextBox(this.SourceTextBox);
		}

		private void TargetTextBox_TextChanged(object sender, EventArgs e)
		{
			this.UpdateOkButton();
			this.MarkTextBox(this.TargetTextBox);
		}

		private void UpdateOkButton()
		{
			// Equal texts also disable OK, e.g. "a" in both boxes.
			bool invalid = this.SourceTextBox.Text == ""
				|| this.TargetTextBox.Text == ""
				|| this.SourceTextBox.Text == this.TargetTextBox.Text
				|| ContainsInvalidCharacter(this.SourceTextBox.Text)
				|| ContainsInvalidCharacter(this.TargetTextBox.Text);
			if (invalid)
			{
				this.OkButton.Enabled = false;
			}
			else if (!this.OkButton.Enabled)
			{
				this.OkButton.Enabled = true;
			}
		}

		private void MarkTextBox(TextBox textBox)
		{
			if (ContainsInvalidCharacter(textBox.Text))
			{
				textBox.BackColor = Color.FromArgb(255, 192, 203);
			}
			else
			{
				textBox.BackColor = Color.White;
			}
		}

		private static bool ContainsInvalidCharacter(string text)
		{
			// Any one of these eleven characters fails the check, e.g. "v1.0" fails on the dot.
			return text.Contains("\"")
				|| text.Contains("<")
				|| text.Contains(";")
				|| text.Contains("]")
				|| text.Contains(".")
				|| text.Contains("}")
				|| text.Contains("=")
				|| text.Contains("?")
				|| text.Contains("+")
				|| text.Contains(">")
				|| text.Contains("#");
		}

		private void SourceTextBox_Enter(object sender, EventArgs e)
		{
			this.activeTextBox = "SourceTextBox";
		}

		private void TargetTextBox_Enter(object sender, EventArgs e)
		{
			this.activeTextBox = "TargetTextBox";
		}

		private void InsertButton_Click(object sender, EventArgs e)
		{
			SpecialCharactersDialog dialog = new SpecialCharactersDialog();
			DialogResult result = dialog.ShowDialog();
			// The result is already stored, so disposing here is done before it is read.
			dialog.Dispose();
			string current = this.activeTextBox;
			if (current == null)
			{
				return;
			}
			if (result == DialogResult.OK)
			{
				if (current == "SourceTextBox")
				{
					this.SourceTextBox.Focus();
					// Assigning Text raises TextChanged, so validation and tinting rerun; the
					// caret is then moved past the appended text.
					this.SourceTextBox.Text = this.SourceTextBox.Text + Clipboard.GetText();
					this.SourceTextBox.SelectionStart = this.SourceTextBox.TextLength;
				}
				else if (current == "TargetTextBox")
				{
					this.TargetTextBox.Focus();
					this.TargetTextBox.Text = this.TargetTextBox.Text + Clipboard.GetText();
					this.TargetTextBox.SelectionStart = this.TargetTextBox.TextLength;
				}
			}
			else
			{
				if (current == "SourceTextBox")
				{
					this.SourceTextBox.Focus();
				}
				else if (current == "TargetTextBox")
				{
					this.TargetTextBox.Focus();
				}
			}
		}
	}
}
