namespace Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class SelectionForm : Form
    {
        private IContainer components = null;
        private Label label;
        private Button selectAllButton;
        private Button selectNoneButton;
        private Button okButton;
        private Button cancelButton;
        public CheckedListBox ItemList;
        private GroupBox modeGroup;
        private GroupBox optionGroup;
        public RadioButton primaryModeRadio;
        public RadioButton secondaryModeRadio;
        public RadioButton firstOptionRadio;
        public RadioButton secondOptionRadio;
        private GroupBox levelGroup;
        public int[] ItemValues;
        public CheckBox wrongCheck;
        public CheckBox unpracticedCheck;
        public CheckBox correctCheck;
        public CheckBox finishedCheck;

        public SelectionForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectionForm));
            this.label = new Label();
            this.ItemList = new CheckedListBox();
            this.selectAllButton = new Button();
            this.selectNoneButton = new Button();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.modeGroup = new GroupBox();
            this.primaryModeRadio = new RadioButton();
            this.secondaryModeRadio = new RadioButton();
            this.optionGroup = new GroupBox();
            this.firstOptionRadio = new RadioButton();
            this.secondOptionRadio = new RadioButton();
            this.levelGroup = new GroupBox();
            this.finishedCheck = new CheckBox();
            this.correctCheck = new CheckBox();
            this.wrongCheck = new CheckBox();
            this.unpracticedCheck = new CheckBox();
            this.modeGroup.SuspendLayout();
            this.optionGroup.SuspendLayout();
            this.levelGroup.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.label, "label1");
            this.label.Name = "label1";
            this.ItemList.CheckOnClick = true;
            this.ItemList.FormattingEnabled = true;
            resources.ApplyResources(this.ItemList, "seachList");
            this.ItemList.Name = "seachList";
            this.ItemList.SelectedValueChanged += new EventHandler(this.ItemList_SelectedValueChanged);
            resources.ApplyResources(this.selectAllButton, "allSelect");
            this.selectAllButton.Name = "allSelect";
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Click += new EventHandler(this.selectAllButton_Click);
            resources.ApplyResources(this.selectNoneButton, "noSelect");
            this.selectNoneButton.Name = "noSelect";
            this.selectNoneButton.UseVisualStyleBackColor = true;
            this.selectNoneButton.Click += new EventHandler(this.selectNoneButton_Click);
            this.okButton.DialogResult = DialogResult.None;
            resources.ApplyResources(this.okButton, "btn_OK");
            this.okButton.Name = "btn_OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.okButton.MouseEnter += new EventHandler(this.okButton_MouseEnter);
            resources.ApplyResources(this.cancelButton, "btn_Cancel");
            this.cancelButton.Name = "btn_Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.modeGroup.Controls.Add(this.primaryModeRadio);
            this.modeGroup.Controls.Add(this.secondaryModeRadio);
            resources.ApplyResources(this.modeGroup, "groupBox1");
            this.modeGroup.Name = "groupBox1";
            this.modeGroup.TabStop = false;
            resources.ApplyResources(this.primaryModeRadio, "checkBox1");
            this.primaryModeRadio.Checked = true;
            this.primaryModeRadio.Name = "checkBox1";
            this.primaryModeRadio.TabStop = true;
            this.primaryModeRadio.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.secondaryModeRadio, "checkBox2");
            this.secondaryModeRadio.Name = "checkBox2";
            this.secondaryModeRadio.UseVisualStyleBackColor = true;
            this.secondaryModeRadio.CheckedChanged += new EventHandler(this.secondaryModeRadio_CheckedChanged);
            this.optionGroup.Controls.Add(this.firstOptionRadio);
            this.optionGroup.Controls.Add(this.secondOptionRadio);
            resources.ApplyResources(this.optionGroup, "groupBox2");
            this.optionGroup.Name = "groupBox2";
            this.optionGroup.TabStop = false;
            resources.ApplyResources(this.firstOptionRadio, "checkBox3");
            this.firstOptionRadio.Name = "checkBox3";
            this.firstOptionRadio.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.secondOptionRadio, "checkBox4");
            this.secondOptionRadio.Checked = true;
            this.secondOptionRadio.Name = "checkBox4";
            this.secondOptionRadio.TabStop = true;
            this.secondOptionRadio.UseVisualStyleBackColor = true;
            this.levelGroup.Controls.Add(this.finishedCheck);
            this.levelGroup.Controls.Add(this.correctCheck);
            this.levelGroup.Controls.Add(this.wrongCheck);
            this.levelGroup.Controls.Add(this.unpracticedCheck);
            resources.ApplyResources(this.levelGroup, "groupBox3");
            this.levelGroup.Name = "groupBox3";
            this.levelGroup.TabStop = false;
            resources.ApplyResources(this.finishedCheck, "checkBox5");
            this.finishedCheck.Name = "checkBox5";
            this.finishedCheck.UseVisualStyleBackColor = true;
            this.finishedCheck.CheckedChanged += new EventHandler(this.finishedCheck_CheckedChanged);
            resources.ApplyResources(this.correctCheck, "rb_Q3");
            this.correctCheck.Name = "rb_Q3";
            this.correctCheck.UseVisualStyleBackColor = true;
            this.correctCheck.CheckedChanged += new EventHandler(this.correctCheck_CheckedChanged);
            resources.ApplyResources(this.wrongCheck, "rb_Q1");
            this.wrongCheck.Name = "rb_Q1";
            this.wrongCheck.UseVisualStyleBackColor = true;
            this.wrongCheck.CheckedChanged += new EventHandler(this.wrongCheck_CheckedChanged);
            resources.ApplyResources(this.unpracticedCheck, "rb_Q2");
            this.unpracticedCheck.Name = "rb_Q2";
            this.unpracticedCheck.UseVisualStyleBackColor = true;
            this.unpracticedCheck.CheckedChanged += new EventHandler(this.unpracticedCheck_CheckedChanged);
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.levelGroup);
            this.Controls.Add(this.optionGroup);
            this.Controls.Add(this.modeGroup);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.selectNoneButton);
            this.Controls.Add(this.selectAllButton);
            this.Controls.Add(this.ItemList);
            this.Controls.Add(this.label);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Filter_List";
            this.ShowInTaskbar = false;
            this.modeGroup.ResumeLayout(false);
            this.modeGroup.PerformLayout();
            this.optionGroup.ResumeLayout(false);
            this.optionGroup.PerformLayout();
            this.levelGroup.ResumeLayout(false);
            this.levelGroup.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            int count = this.ItemList.Items.Count;
            for (int index = 0; index < count; index++)
            {
                this.ItemList.SetItemChecked(index, true);
            }
            this.okButton.Enabled = true;
            this.okButton.Focus();
        }

        private void selectNoneButton_Click(object sender, EventArgs e)
        {
            int count = this.ItemList.Items.Count;
            for (int index = 0; index < count; index++)
            {
                this.ItemList.SetItemChecked(index, false);
            }
            this.okButton.Enabled = false;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.ItemList.CheckedItems.Count == 0)
            {
                this.okButton.Enabled = false;
            }
            else
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void okButton_MouseEnter(object sender, EventArgs e)
        {
            if (this.ItemList.CheckedItems.Count != 0)
            {
                return;
            }
            this.okButton.Enabled = false;
        }

        private void secondaryModeRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (this.secondaryModeRadio.Checked)
            {
                this.optionGroup.Enabled = true;
            }
            else
            {
                this.optionGroup.Enabled = false;
            }
        }

        private void ItemList_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ItemList.CheckedItems.Count == 0)
            {
                this.okButton.Enabled = false;
            }
            else if (this.ItemList.CheckedItems.Count > 0)
            {
                this.okButton.Enabled = true;
            }
        }

        private void unpracticedCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selectAllButton.Enabled)
            {
                int count = this.ItemList.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    this.ItemList.SetItemChecked(i, false);
                }
                this.selectAllButton.Enabled = false;
                this.selectNoneButton.Enabled = false;
            }
            if (this.unpracticedCheck.Checked)
            {
                for (int j = 0; j < this.ItemList.Items.Count; j++)
                {
                    if (this.ItemValues[j] == 0)
                    {
                        this.ItemList.SetItemChecked(j, true);
                    }
                }
                this.okButton.Enabled = true;
            }
            else
            {
                for (int k = 0; k < this.ItemList.Items.Count; k++)
                {
                    if (this.ItemValues[k] == 0)
                    {
                        this.ItemList.SetItemChecked(k, false);
                    }
                }
            }
            if (!this.wrongCheck.Checked && !this.correctCheck.Checked && !this.unpracticedCheck.Checked && !this.finishedCheck.Checked)
            {
                this.selectAllButton.Enabled = true;
                this.selectNoneButton.Enabled = true;
                this.selectAllButton_Click(sender, e);
            }
        }

        private void wrongCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selectAllButton.Enabled)
            {
                int count = this.ItemList.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    this.ItemList.SetItemChecked(i, false);
                }
                this.selectAllButton.Enabled = false;
                this.selectNoneButton.Enabled = false;
            }
            if (this.wrongCheck.Checked)
            {
                for (int j = 0; j < this.ItemList.Items.Count; j++)
                {
                    if (this.ItemValues[j] == 1)
                    {
                        this.ItemList.SetItemChecked(j, true);
                    }
                }
                this.okButton.Enabled = true;
            }
            else
            {
                for (int k = 0; k < this.ItemList.Items.Count; k++)
                {
                    if (this.ItemValues[k] == 1)
                    {
                        this.ItemList.SetItemChecked(k, false);
                    }
                }
            }
            if (!this.wrongCheck.Checked && !this.correctCheck.Checked && !this.unpracticedCheck.Checked && !this.finishedCheck.Checked)
            {
                this.selectAllButton.Enabled = true;
                this.selectNoneButton.Enabled = true;
                this.selectAllButton_Click(sender, e);
            }
        }

        private void correctCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selectAllButton.Enabled)
            {
                int count = this.ItemList.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    this.ItemList.SetItemChecked(i, false);
                }
                this.selectAllButton.Enabled = false;
                this.selectNoneButton.Enabled = false;
            }
            if (this.correctCheck.Checked)
            {
                for (int j = 0; j < this.ItemList.Items.Count; j++)
                {
                    int state = this.ItemValues[j];
                    if ((state > 1) && (state <= Vocup.Properties.Settings.Default.max))
                    {
                        this.ItemList.SetItemChecked(j, true);
                    }
                }
                this.okButton.Enabled = true;
            }
            else
            {
                for (int k = 0; k < this.ItemList.Items.Count; k++)
                {
                    int state = this.ItemValues[k];
                    if ((state > 1) && (state <= Vocup.Properties.Settings.Default.max))
                    {
                        this.ItemList.SetItemChecked(k, false);
                    }
                }
            }
            if (!this.wrongCheck.Checked && !this.correctCheck.Checked && !this.unpracticedCheck.Checked && !this.finishedCheck.Checked)
            {
                this.selectAllButton.Enabled = true;
                this.selectNoneButton.Enabled = true;
                this.selectAllButton_Click(sender, e);
            }
        }

        private void finishedCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selectAllButton.Enabled)
            {
                int count = this.ItemList.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    this.ItemList.SetItemChecked(i, false);
                }
                this.selectAllButton.Enabled = false;
                this.selectNoneButton.Enabled = false;
            }
            if (this.finishedCheck.Checked)
            {
                for (int j = 0; j < this.ItemList.Items.Count; j++)
                {
                    if (this.ItemValues[j] >= (Vocup.Properties.Settings.Default.max + 1))
                    {
                        this.ItemList.SetItemChecked(j, true);
                    }
                }
                this.okButton.Enabled = true;
            }
            else
            {
                for (int k = 0; k < this.ItemList.Items.Count; k++)
                {
                    if (this.ItemValues[k] >= (Vocup.Properties.Settings.Default.max + 1))
                    {
                        this.ItemList.SetItemChecked(k, false);
                    }
                }
            }
            if (!this.wrongCheck.Checked && !this.correctCheck.Checked && !this.unpracticedCheck.Checked && !this.finishedCheck.Checked)
            {
                this.selectAllButton.Enabled = true;
                this.selectNoneButton.Enabled = true;
                this.selectAllButton_Click(sender, e);
            }
        }
    }
}
