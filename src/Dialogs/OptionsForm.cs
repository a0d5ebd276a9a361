using System.Drawing;
using System.Windows.Forms;

namespace Dialogs
{
    /// <summary>
    ///Options: grid lines in the list and the right answers until a vocable is finished
    ///</summary>
    public class OptionsForm : Form
    {
        public CheckBox GridLinesCheckBox;
        public Label MaxLabel;
        /// <summary>
        /// Right answers needed before a vocable counts as finished, kept between 1 and 10.
        /// </summary>
        public NumericUpDown MaxSelector;
        public Button OkButton;
        public Button CancelDialogButton;

        public OptionsForm()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.GridLinesCheckBox = new CheckBox();
            this.MaxLabel = new Label();
            this.MaxSelector = new NumericUpDown();
            this.OkButton = new Button();
            this.CancelDialogButton = new Button();
            ((System.ComponentModel.ISupportInitialize)this.MaxSelector).BeginInit();
            this.SuspendLayout();
            this.GridLinesCheckBox.Location = new Point(12, 12);
            this.GridLinesCheckBox.Size = new Size(300, 20);
            this.GridLinesCheckBox.Text = Vocup.Properties.language.grid_lines;
            this.MaxLabel.Location = new Point(12, 42);
            this.MaxLabel.Size = new Size(240, 16);
            this.MaxLabel.Text = Vocup.Properties.language.max_label;
            this.MaxSelector.Location = new Point(256, 40);
            this.MaxSelector.Minimum = 1;
            this.MaxSelector.Maximum = 10;
            this.MaxSelector.Size = new Size(56, 20);
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Location = new Point(156, 74);
            this.OkButton.Size = new Size(75, 23);
            this.OkButton.Text = Vocup.Properties.language.ok;
            this.CancelDialogButton.DialogResult = DialogResult.Cancel;
            this.CancelDialogButton.Location = new Point(237, 74);
            this.CancelDialogButton.Size = new Size(75, 23);
            this.CancelDialogButton.Text = Vocup.Properties.language.cancel;
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new Size(324, 109);
            this.Controls.Add(this.GridLinesCheckBox);
            this.Controls.Add(this.MaxLabel);
            this.Controls.Add(this.MaxSelector);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelDialogButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Vocup.Properties.language.options_title;
            ((System.ComponentModel.ISupportInitialize)this.MaxSelector).EndInit();
            this.ResumeLayout(false);
        }
    }
}
