using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Dialogs
{
	public partial class MainForm : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.InsertButton = new Button();
			this.OptionsGroup = new GroupBox();
			this.OptionCheckBox = new CheckBox();
			this.CancelDialogButton = new Button();
			this.OkButton = new Button();
			this.SourceTextBox = new TextBox();
			this.SourceLabel = new Label();
			this.TargetLabel = new Label();
			this.TargetTextBox = new TextBox();
			this.ModeGroup = new GroupBox();
			this.FirstModeRadio = new RadioButton();
			this.SecondModeRadio = new RadioButton();
			this.OptionsGroup.SuspendLayout();
			this.ModeGroup.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.InsertButton, "button1");
			this.InsertButton.Name = "button1";
			this.InsertButton.UseVisualStyleBackColor = true;
			this.InsertButton.Click += new EventHandler(this.InsertButton_Click);
			this.OptionsGroup.Controls.Add(this.OptionCheckBox);
			resources.ApplyResources(this.OptionsGroup, "groupBox1");
			this.OptionsGroup.Name = "groupBox1";
			this.OptionsGroup.TabStop = false;
			resources.ApplyResources(this.OptionCheckBox, "checkBox1");
			this.OptionCheckBox.Name = "checkBox1";
			this.OptionCheckBox.UseVisualStyleBackColor = true;
			this.CancelDialogButton.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.CancelDialogButton, "button2");
			this.CancelDialogButton.Name = "button2";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			this.OkButton.DialogResult = DialogResult.OK;
			resources.ApplyResources(this.OkButton, "button3");
			this.OkButton.Name = "button3";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new EventHandler(this.OkButton_Click);
			resources.ApplyResources(this.SourceTextBox, "textBox1");
			this.SourceTextBox.Name = "textBox1";
			this.SourceTextBox.TextChanged += new EventHandler(this.SourceTextBox_TextChanged);
			this.SourceTextBox.Enter += new EventHandler(this.SourceTextBox_Enter);
			resources.ApplyResources(this.SourceLabel, "label1");
			this.SourceLabel.Name = "label1";
			resources.ApplyResources(this.TargetLabel, "label2");
			this.TargetLabel.Name = "label2";
			resources.ApplyResources(this.TargetTextBox, "textBox2");
			this.TargetTextBox.Name = "textBox2";
			this.TargetTextBox.TextChanged += new EventHandler(this.TargetTextBox_TextChanged);
			this.TargetTextBox.Enter += new EventHandler(this.TargetTextBox_Enter);
			this.ModeGroup.Controls.Add(this.FirstModeRadio);
			this.ModeGroup.Controls.Add(this.SecondModeRadio);
			resources.ApplyResources(this.ModeGroup, "groupBox2");
			this.ModeGroup.Name = "groupBox2";
			this.ModeGroup.TabStop = false;
			resources.ApplyResources(this.FirstModeRadio, "radioButton1");
			this.FirstModeRadio.Name = "radioButton1";
			this.FirstModeRadio.TabStop = true;
			this.FirstModeRadio.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.SecondModeRadio, "radioButton2");
			this.SecondModeRadio.Checked = true;
			this.SecondModeRadio.Name = "radioButton2";
			this.SecondModeRadio.TabStop = true;
			this.SecondModeRadio.UseVisualStyleBackColor = true;
			base.AcceptButton = this.OkButton;
			base.AutoScaleMode = AutoScaleMode.None;
			base.CancelButton = this.CancelDialogButton;
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.ModeGroup);
			base.Controls.Add(this.TargetLabel);
			base.Controls.Add(this.TargetTextBox);
			base.Controls.Add(this.SourceLabel);
			base.Controls.Add(this.SourceTextBox);
			base.Controls.Add(this.InsertButton);
			base.Controls.Add(this.OptionsGroup);
			base.Controls.Add(this.CancelDialogButton);
			base.Controls.Add(this.OkButton);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "MainForm";
			base.ShowInTaskbar = false;
			this.OptionsGroup.ResumeLayout(false);
			this.OptionsGroup.PerformLayout();
			this.ModeGroup.ResumeLayout(false);
			this.ModeGroup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Button InsertButton;

		public GroupBox OptionsGroup;

		public CheckBox OptionCheckBox;

		private Button CancelDialogButton;

		public Button OkButton;

		public TextBox SourceTextBox;

		private Label SourceLabel;

		private Label TargetLabel;

		public TextBox TargetTextBox;

		private GroupBox ModeGroup;

		public RadioButton FirstModeRadio;

		public RadioButton SecondModeRadio;

		private IContainer components = null;
	}
}
