/*
 * A Windows Forms dialog in which the user picks a pool of items (all, learned, wrong or
 * unpracticed) and an ordering option, then chooses how many to practise. The caller fills the
 * public count fields. Each filter or ordering change caps CountSelector at the pool size and
 * enables the fixed-size buttons the pool can fill. Closing through a button leaves the choice in
 * Result as a count string, or as an empty string on cancel.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
namespace Dialogs
{
    public class PracticeForm : Form
    {
        public PracticeForm()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Holds "20", "30" or "40" from the fixed buttons, the selector value from SkipButton, or
        /// "" from CancelButton. It stays null if the window is closed through its title bar,
        /// because only the button handlers assign it.
        /// </summary>
        public string Result;
		/// <summary>
		/// The four counts start at 0 and are read only by the option handlers. The caller must set
		/// them before the user changes any option.
		/// </summary>
		public int CorrectCount;
		public int WrongCount;
		public int UnpracticedCount;
		public int TotalCount;
		private void PrimaryButton_Click(object sender, EventArgs e)
        {
            // The returned count matches the threshold at which the filter handlers enable this
            // button (pool of 20 or more).
            Result = "20";
            this.Close();
        } 
        private void RepeatButton_Click(object sender, EventArgs e)
        {
            Result = "30";
            this.Close();
        }
            private void ReviewButton_Click(object sender, EventArgs e)
        {
            Result = "40";
            this.Close();
        }
        private void SkipButton_Click(object sender, EventArgs e)
        {
            // Decimal.ToString of the selector value, for example "15". It lies between the
            // selector's minimum of 1 and the Maximum set by the last filter handler.
            Result = this.CountSelector.Value.ToString();
            this.Close();
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // An empty string tells the caller the dialog was cancelled, as opposed to a count.
            Result = "";
            this.Close();
        }
        /// <summary>
        /// Radio buttons also raise CheckedChanged when they become unchecked. The early return
        /// stops the handler from acting for the option being left.
        /// </summary>
        private void OptionAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.OptionAll.Checked)
            {
                return;
            }
            // The pool depends on the ordering group. With OptionDefault it is every item;
            // otherwise it is TotalCount - CorrectCount. For example, total 50 and correct 25 give
            // Maximum 25, so only PrimaryButton (20) is enabled.
            if (this.OptionDefault.Checked)
            {
                this.CountSelector.Maximum = this.TotalCount;
                // Each button is enabled once the pool reaches the count it returns: 40 enables
                // all three, 30 to 39 enables Primary and Repeat, 20 to 29 enables only Primary,
                // and under 20 enables none.
                if (this.TotalCount >= 40)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = true;
                }
                else if (this.TotalCount >= 30)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = false;
                }
                else if (this.TotalCount >= 20)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
                else
                {
                    this.PrimaryButton.Enabled = false;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
            }
            else
            {
                this.CountSelector.Maximum = this.TotalCount - this.CorrectCount;
                if (this.TotalCount - this.CorrectCount >= 40)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = true;
                }
                else if (this.TotalCount - this.CorrectCount >= 30)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = false;
                }
                else if (this.TotalCount - this.CorrectCount >= 20)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
                else
                {
                    this.PrimaryButton.Enabled = false;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Learned items limit the pool to CorrectCount and allow only the default ordering. That
        /// is why the other two ordering options are disabled while this option is checked.
        /// </summary>
        private void OptionLearned_CheckedChanged(object sender, EventArgs e)
        {
            if (this.OptionLearned.Checked)
            {
                this.CountSelector.Maximum = this.CorrectCount;
                if (this.CorrectCount >= 40)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = true;
                }
                else if (this.CorrectCount >= 30)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = false;
                }
                else if (this.CorrectCount >= 20)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
                else
                {
                    this.PrimaryButton.Enabled = false;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
                this.OptionUnpracticedFirst.Enabled = false;
                this.OptionWrongFirst.Enabled = false;
                // This raises OptionDefault_CheckedChanged, which forwards to
                // OptionAll_CheckedChanged. That handler returns at once because OptionAll, in the
                // same group box, is now unchecked.
                this.OptionDefault.Checked = true;
                return;
            }
            // Reached when Learned is unchecked, so the ordering options are usable again for the
            // newly chosen filter.
            this.OptionUnpracticedFirst.Enabled = true;
            this.OptionWrongFirst.Enabled = true;
        }

        /// <summary>
        /// Same thresholds as the other filters, with the pool set to WrongCount. Nothing happens
        /// when the option becomes unchecked, because the newly checked filter sets its own state.
        /// </summary>
        private void OptionWrong_CheckedChanged(object sender, EventArgs e)
        {
            if (this.OptionWrong.Checked)
            {
                this.CountSelector.Maximum = this.WrongCount;
                if (this.WrongCount >= 40)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = true;
                }
                else if (this.WrongCount >= 30)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = false;
                }
                else if (this.WrongCount >= 20)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
                else
                {
                    this.PrimaryButton.Enabled = false;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
            }
        }
        private void OptionUnpracticed_CheckedChanged(object sender, EventArgs e)
        {
            if (this.OptionUnpracticed.Checked)
            {
                this.CountSelector.Maximum = this.UnpracticedCount;
                if (this.UnpracticedCount >= 40)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = true;
                }
                else if (this.UnpracticedCount >= 30)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = true;
                    this.ReviewButton.Enabled = false;
                }
                else if (this.UnpracticedCount >= 20)
                {
                    this.PrimaryButton.Enabled = true;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
                else
                {
                    this.PrimaryButton.Enabled = false;
                    this.RepeatButton.Enabled = false;
                    this.ReviewButton.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Ordering affects only the "all" pool (TotalCount or TotalCount - CorrectCount). The
        /// OptionAll handler is therefore rerun, and it does nothing unless OptionAll is checked.
        /// This handler fires both when Default is checked and when it is unchecked.
        /// </summary>
        private void OptionDefault_CheckedChanged(object sender, EventArgs e)
        {
            this.OptionAll_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Reruns the handler of whichever filter is checked so the Maximum and button states match
        /// the new ordering. Learned is not handled here, since these ordering options are disabled
        /// while it is checked.
        /// </summary>
        private void OptionWrongFirst_CheckedChanged(object sender, EventArgs e)
        {
            if (this.OptionWrongFirst.Checked)
            {
                if (this.OptionAll.Checked)
                {
                    this.OptionAll_CheckedChanged(sender, e);
                }
                else
                {
                    if (this.OptionWrong.Checked)
                    {
                        this.OptionWrong_CheckedChanged(sender, e);
                    }
                    else
                    {
                        if (this.OptionUnpracticed.Checked)
                        {
                            this.OptionUnpracticed_CheckedChanged(sender, e);
                        }
                    }
                }
            }
        }
        private void OptionUnpracticedFirst_CheckedChanged(object sender, EventArgs e)
        {
            if (this.OptionUnpracticedFirst.Checked)
            {
                if (this.OptionAll.Checked)
                {
                    this.OptionAll_CheckedChanged(sender, e);
                }
                else
                {
                    if (this.OptionWrong.Checked)
                    {
                        this.OptionWrong_CheckedChanged(sender, e);
                    }
                    else
                    {
                        if (this.OptionUnpracticed.Checked)
                        {
                            this.OptionUnpracticed_CheckedChanged(sender, e);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Disposes the designer component container, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		public System.Windows.Forms.Button PrimaryButton;
		public System.Windows.Forms.Button SkipButton;
		public System.Windows.Forms.Button ReviewButton;
		public System.Windows.Forms.Button RepeatButton;
		/// <summary>
		/// Minimum and starting Value are both 1, set in InitializeComponent. Maximum is rewritten
		/// by every filter handler.
		/// </summary>
		public System.Windows.Forms.NumericUpDown CountSelector;
		/// <summary>
		/// The new modifier hides Form.CancelButton. The assignment in InitializeComponent
		/// therefore sets this field, not the form's Escape-key button.
		/// </summary>
		public new System.Windows.Forms.Button CancelButton;
		public System.Windows.Forms.RadioButton OptionLearned;
		public System.Windows.Forms.RadioButton OptionWrong;
		public System.Windows.Forms.RadioButton OptionUnpracticed;
		public System.Windows.Forms.RadioButton OptionAll;
		public System.Windows.Forms.RadioButton OptionWrongFirst;
		public System.Windows.Forms.RadioButton OptionUnpracticedFirst;
		public System.Windows.Forms.RadioButton OptionDefault;
		public System.Windows.Forms.GroupBox LegendGroup;
		public System.Windows.Forms.GroupBox ActionGroup;
		public System.Windows.Forms.GroupBox FilterGroup;
		private System.Windows.Forms.PictureBox NotPracticedPicture;
		private System.Windows.Forms.PictureBox CorrectPicture;
		private System.Windows.Forms.PictureBox WrongPicture;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The default checks on OptionAll and OptionDefault are set before their CheckedChanged
		/// handlers are attached. So building the form runs no filter handler and reads none of the
		/// count fields. AcceptButton makes Enter trigger PrimaryButton.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PracticeForm));
			this.PrimaryButton = new System.Windows.Forms.Button();
			this.SkipButton = new System.Windows.Forms.Button();
			this.ReviewButton = new System.Windows.Forms.Button();
			this.RepeatButton = new System.Windows.Forms.Button();
			this.CountSelector = new System.Windows.Forms.NumericUpDown();
			this.CancelButton = new System.Windows.Forms.Button();
			this.OptionLearned = new System.Windows.Forms.RadioButton();
			this.OptionWrong = new System.Windows.Forms.RadioButton();
			this.OptionUnpracticed = new System.Windows.Forms.RadioButton();
			this.OptionAll = new System.Windows.Forms.RadioButton();
			this.OptionWrongFirst = new System.Windows.Forms.RadioButton();
			this.OptionUnpracticedFirst = new System.Windows.Forms.RadioButton();
			this.OptionDefault = new System.Windows.Forms.RadioButton();
			this.LegendGroup = new System.Windows.Forms.GroupBox();
			this.CorrectPicture = new System.Windows.Forms.PictureBox();
			this.WrongPicture = new System.Windows.Forms.PictureBox();
			this.NotPracticedPicture = new System.Windows.Forms.PictureBox();
			this.FilterGroup = new System.Windows.Forms.GroupBox();
			this.ActionGroup = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)this.CountSelector).BeginInit();
			this.LegendGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.CorrectPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.WrongPicture).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.NotPracticedPicture).BeginInit();
			this.FilterGroup.SuspendLayout();
			this.ActionGroup.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.PrimaryButton, "This is muliple code assets");
			this.PrimaryButton.Name = "This is muliple code assets";
			this.PrimaryButton.UseVisualStyleBackColor = true;
			this.PrimaryButton.Click += new System.EventHandler(this.PrimaryButton_Click);
			resources.ApplyResources(this.SkipButton, "This is muliple code source copy it once from top and than switch different values / This is muliple code assets");
			this.SkipButton.Name = "This is muliple code assets";
			this.SkipButton.UseVisualStyleBackColor = true;
			this.SkipButton.Click += new System.EventHandler(this.SkipButton_Click);
			resources.ApplyResources(this.ReviewButton, "This is muliple code value 1 / This is muliple code type 4");
			this.ReviewButton.Name = "This is muliple code type 4";
			this.ReviewButton.UseVisualStyleBackColor = true;
			this.ReviewButton.Click += new System.EventHandler(this.ReviewButton_Click);
			resources.ApplyResources(this.RepeatButton, "This is muliple code values 2 / This is muliple code type 4");
			this.RepeatButton.Name = "This is muliple code type 4";
			this.RepeatButton.UseVisualStyleBackColor = true;
			this.RepeatButton.Click += new System.EventHandler(this.RepeatButton_Click);
			resources.ApplyResources(this.CountSelector, "This is muliple code values 3");
			this.CountSelector.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.CountSelector.Name = "This is muliple code values 3";
			this.CountSelector.Value = new decimal(new int[] { 1, 0, 0, 0 });
			resources.ApplyResources(this.CancelButton, "This is muliple code value 4 / This is muliple code type 7");
			this.CancelButton.Name = "This is muliple code type 7";
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			this.DoubleBuffered = true;
			resources.ApplyResources(this.OptionAll, "This is muliple code value 1 / This is muliple code type 4");
			this.OptionAll.Checked = true;
			this.OptionAll.Name = "This is muliple code type 4";
			this.OptionAll.TabStop = true;
			this.OptionAll.UseVisualStyleBackColor = true;
			this.OptionAll.CheckedChanged += new System.EventHandler(this.OptionAll_CheckedChanged);
			this.DoubleBuffered = true;
			resources.ApplyResources(this.OptionLearned, "This is muliple code values 2 / This is muliple code type 4");
			this.OptionLearned.Name = "This is muliple code type 4";
			this.OptionLearned.TabStop = true;
			this.OptionLearned.UseVisualStyleBackColor = true;
			this.OptionLearned.CheckedChanged += new System.EventHandler(this.OptionLearned_CheckedChanged);
			this.DoubleBuffered = true;
			resources.ApplyResources(this.OptionWrong, "This is muliple code values 3 / This is muliple code type 4");
			this.OptionWrong.Name = "This is muliple code type 4";
			this.OptionWrong.TabStop = true;
			this.OptionWrong.UseVisualStyleBackColor = true;
			this.OptionWrong.CheckedChanged += new System.EventHandler(this.OptionWrong_CheckedChanged);
			this.DoubleBuffered = true;
			resources.ApplyResources(this.OptionUnpracticed, "This is muliple code values 4 / This is muliple code type 4");
			this.OptionUnpracticed.Name = "This is muliple code type 4";
			this.OptionUnpracticed.TabStop = true;
			this.OptionUnpracticed.UseVisualStyleBackColor = true;
			this.OptionUnpracticed.CheckedChanged += new System.EventHandler(this.OptionUnpracticed_CheckedChanged);
			this.DoubleBuffered = true;
			resources.ApplyResources(this.OptionWrongFirst, "This is muliple code value 1 / This is muliple code type 4");
			this.OptionWrongFirst.Name = "This is muliple code type 4";
			this.OptionWrongFirst.TabStop = true;
			this.OptionWrongFirst.UseVisualStyleBackColor = true;
			this.OptionWrongFirst.CheckedChanged += new System.EventHandler(this.OptionWrongFirst_CheckedChanged);
			this.DoubleBuffered = true;
			resources.ApplyResources(this.OptionUnpracticedFirst, "This is muliple code values 2 / This is muliple code type 4");
			this.OptionUnpracticedFirst.Name = "This is muliple code type 4";
			this.OptionUnpracticedFirst.TabStop = true;
			this.OptionUnpracticedFirst.UseVisualStyleBackColor = true;
			this.OptionUnpracticedFirst.CheckedChanged += new System.EventHandler(this.OptionUnpracticedFirst_CheckedChanged);
			this.DoubleBuffered = true;
			resources.ApplyResources(this.OptionDefault, "This is muliple code values 3 / This is muliple code type 4");
			this.OptionDefault.Checked = true;
			this.OptionDefault.Name = "This is muliple code type 4";
			this.OptionDefault.TabStop = true;
			this.OptionDefault.UseVisualStyleBackColor = true;
			this.OptionDefault.CheckedChanged += new System.EventHandler(this.OptionDefault_CheckedChanged);
			this.DoubleBuffered = true;
			this.LegendGroup.Controls.Add(this.CorrectPicture);
			this.LegendGroup.Controls.Add(this.WrongPicture);
			this.LegendGroup.Controls.Add(this.NotPracticedPicture);
			this.LegendGroup.Controls.Add(this.OptionAll);
			this.LegendGroup.Controls.Add(this.OptionLearned);
			this.LegendGroup.Controls.Add(this.OptionWrong);
			this.LegendGroup.Controls.Add(this.OptionUnpracticed);
			resources.ApplyResources(this.LegendGroup, "This is muliple code type 1 / This is muliple code type 5");
			this.LegendGroup.Name = "This is muliple code type 5";
			this.LegendGroup.TabStop = false;
			this.CorrectPicture.Image = global::Vocup.icons.richtig_geübt;
			resources.ApplyResources(this.CorrectPicture, "This is muliple code value 3");
			this.CorrectPicture.Name = "This is muliple code values 3";
			this.CorrectPicture.TabStop = false;
			this.WrongPicture.Image = global::Vocup.icons.falsch_geübt;
			resources.ApplyResources(this.WrongPicture, "This is muliple code values 2");
			this.WrongPicture.Name = "This is muliple code values 2";
			this.WrongPicture.TabStop = false;
			this.NotPracticedPicture.Image = global::Vocup.icons.noch_nicht_geübt;
			resources.ApplyResources(this.NotPracticedPicture, "This is muliple code value 1");
			this.NotPracticedPicture.Name = "This is muliple code value 1";
			this.NotPracticedPicture.TabStop = false;
			this.DoubleBuffered = true;
			this.FilterGroup.BackColor = System.Drawing.Color.Transparent;
			this.FilterGroup.Controls.Add(this.OptionWrongFirst);
			this.FilterGroup.Controls.Add(this.OptionUnpracticedFirst);
			this.FilterGroup.Controls.Add(this.OptionDefault);
			resources.ApplyResources(this.FilterGroup, "This is muliple code type 1 / This is muliple code type 7");
			this.FilterGroup.Name = "This is muliple code type 7";
			this.FilterGroup.TabStop = false;
			this.DoubleBuffered = true;
			this.ActionGroup.Controls.Add(this.PrimaryButton);
			this.ActionGroup.Controls.Add(this.SkipButton);
			this.ActionGroup.Controls.Add(this.CountSelector);
			this.ActionGroup.Controls.Add(this.RepeatButton);
			this.ActionGroup.Controls.Add(this.CancelButton);
			this.ActionGroup.Controls.Add(this.ReviewButton);
			resources.ApplyResources(this.ActionGroup, "This is muliple code type 6 / This is muliple code type 7");
			this.ActionGroup.Name = "This is muliple code type 7";
			this.ActionGroup.TabStop = false;
			this.DoubleBuffered = true;
			this.AcceptButton = this.PrimaryButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "This is muliple code type 1");
			base.Controls.Add(this.FilterGroup);
			base.Controls.Add(this.ActionGroup);
			base.Controls.Add(this.LegendGroup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "This is muliple code type 1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)this.CountSelector).EndInit();
			this.LegendGroup.ResumeLayout(false);
			this.LegendGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.CorrectPicture).EndInit();
			((System.ComponentModel.ISupportInitialize)this.WrongPicture).EndInit();
			((System.ComponentModel.ISupportInitialize)this.NotPracticedPicture).EndInit();
			this.FilterGroup.ResumeLayout(false);
			this.FilterGroup.PerformLayout();
			this.ActionGroup.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
