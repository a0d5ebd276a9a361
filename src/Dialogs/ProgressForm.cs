/*
 * Shows a read-only summary of a word table. The caller fills WordTable before the form loads. The
 * Load handler then turns each row into a list item whose icon comes from the row's third column,
 * and fills the count, score and date boxes. The two column-width handlers keep the first,
 * icon-only column at 20 pixels while the list is enabled. Dispose releases the container that
 * owns the state image list.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vocup;

#endregion

namespace Dialogs
{
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// Each row holds a word, its translation and a numeric state string. The table must be set
        /// before the form loads, because ProgressForm_Load reads it and int.Parse throws on a
        /// state that is not a number.
        /// </summary>
        public string[,] WordTable;
        public int CurrentIndex;
        public string CurrentWord;
        public string CurrentTranslation;
        public ListView WordList;
        private Button ActionButton;
        private Button CloseButton;
        private ImageList StateImages;
        private PictureBox WrongPicture;
        private PictureBox DonePicture;
        private PictureBox CorrectPicture;
        private PictureBox UnpractisedPicture;
        private Label WrongLabel;
        private Label DoneLabel;
        private Label CorrectLabel;
        private Label TotalLabel;
        public CheckBox ShowAllCheckBox;
        public GroupBox StatisticsGroup;
        public TextBox TotalCountBox;
        public TextBox WrongCountBox;
        public TextBox CorrectCountBox;
        public TextBox DoneCountBox;
        private GroupBox ResultGroup;
        public TextBox ScoreBox;
        public Label ScoreLabel;
        public TextBox DateBox;
        public Label DateLabel;

        private IContainer components;

        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets column 0 back to 20 pixels after any width change; other columns and a disabled
        /// list are left alone.
        /// </summary>
        private void WordList_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (!WordList.Enabled)
            {
            }
            else if (e.ColumnIndex != 0)
            {
            }
            else
            {
                WordList.Columns[0].Width = 20;
            }
        }

        /// <summary>
        /// Cancels a resize of column 0 while the list is enabled, so the icon column keeps the
        /// width that Load gave it.
        /// </summary>
        private void WordList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (!WordList.Enabled)
            {
            }
            else
            {
                if (e.ColumnIndex != 0)
                {
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            WordList.Columns.Add("", 20);
            WordList.Columns.Add(Vocup.Properties.language.word, 135);
            WordList.Columns.Add(Vocup.Properties.language.translation, 135);
            int total = WordTable.GetLength(0);
            int right = 0;
            int finished = 0;
            for (int i = 0; i < total; i++)
            {
                ListViewItem item = new ListViewItem(new string[] { "", WordTable[i, 0], WordTable[i, 1] });
                // The state picks a StateImages icon by index, whose keys are set in
                // InitializeComponent: 0 falsch_geübt, 1 richtig_geübt, 2 noch_nicht_geübt, 3
                // übung_abgeschlossen.
                item.ImageIndex = int.Parse(WordTable[i, 2]);
                WordList.Items.Add(item);
                // Any state other than 0 counts as right, so a state-3 row raises both right and
                // finished.
                if (item.ImageIndex != 0)
                {
                    right++;
                }
                if (item.ImageIndex == 3)
                {
                    finished++;
                }
            }
            TotalCountBox.Text = total.ToString();
            CorrectCountBox.Text = right.ToString();
            WrongCountBox.Text = (total - right).ToString();
            DoneCountBox.Text = finished.ToString();
            // Integer division rounds the percentage down: 7 right out of 9 gives 700 / 9 = 77 %.
            ScoreBox.Text = (right * 100 / total) + " %";
            DateBox.Text = DateTime.Today.ToString("yyyy-MM-dd");
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (!disposing)
            {
            }
            else
            {
                // components owns StateImages, so disposing it also releases the image list.
                if (components == null)
                {
                }
                else
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
            WordList = new ListView();
            StateImages = new ImageList(components);
            ActionButton = new Button();
            CloseButton = new Button();
            WrongLabel = new Label();
            DoneLabel = new Label();
            CorrectLabel = new Label();
            TotalLabel = new Label();
            ShowAllCheckBox = new CheckBox();
            StatisticsGroup = new GroupBox();
            TotalCountBox = new TextBox();
            WrongCountBox = new TextBox();
            CorrectCountBox = new TextBox();
            DoneCountBox = new TextBox();
            WrongPicture = new PictureBox();
            DonePicture = new PictureBox();
            UnpractisedPicture = new PictureBox();
            CorrectPicture = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(WrongPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DonePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UnpractisedPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CorrectPicture)).BeginInit();
            ResultGroup = new GroupBox();
            DateLabel = new Label();
            ScoreLabel = new Label();
            DateBox = new TextBox();
            ScoreBox = new TextBox();
            StatisticsGroup.SuspendLayout();
            ResultGroup.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(WordList, "vb");
            WordList.FullRowSelect = true;
            WordList.GridLines = true;
            WordList.HideSelection = false;
            WordList.MultiSelect = false;
            WordList.Name = "vb";
            WordList.SmallImageList = StateImages;
            WordList.UseCompatibleStateImageBehavior = false;
            WordList.View = View.Details;
            WordList.ColumnWidthChanged += WordList_ColumnWidthChanged;
            WordList.ColumnWidthChanging += WordList_ColumnWidthChanging;
            StateImages.ImageStream = ((ImageListStreamer)(resources.GetObject("vt.ImageStream")));
            StateImages.TransparentColor = Color.Transparent;
            StateImages.Images.SetKeyName(0, "falsch_geübt.png");
            StateImages.Images.SetKeyName(1, "richtig_geübt.png");
            StateImages.Images.SetKeyName(2, "noch_nicht_geübt.png");
            StateImages.Images.SetKeyName(3, "übung_abgeschlossen.png");
            resources.ApplyResources(ActionButton, "ve");
            ActionButton.Name = "ve";
            ActionButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(CloseButton, "vf");
            CloseButton.Name = "vf";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += CloseButton_Click;
            resources.ApplyResources(WrongLabel, "vh");
            WrongLabel.Name = "vh";
            resources.ApplyResources(DoneLabel, "vi");
            DoneLabel.Name = "vi";
            resources.ApplyResources(CorrectLabel, "vj");
            CorrectLabel.Name = "vj";
            resources.ApplyResources(TotalLabel, "vk");
            TotalLabel.Name = "vk";
            resources.ApplyResources(ShowAllCheckBox, "vg");
            ShowAllCheckBox.Name = "vg";
            ShowAllCheckBox.UseVisualStyleBackColor = true;
            StatisticsGroup.Controls.Add(TotalCountBox);
            StatisticsGroup.Controls.Add(WrongCountBox);
            StatisticsGroup.Controls.Add(CorrectCountBox);
            StatisticsGroup.Controls.Add(DoneCountBox);
            StatisticsGroup.Controls.Add(WrongPicture);
            StatisticsGroup.Controls.Add(WrongLabel);
            StatisticsGroup.Controls.Add(DonePicture);
            StatisticsGroup.Controls.Add(DoneLabel);
            StatisticsGroup.Controls.Add(UnpractisedPicture);
            StatisticsGroup.Controls.Add(TotalLabel);
            StatisticsGroup.Controls.Add(CorrectLabel);
            StatisticsGroup.Controls.Add(CorrectPicture);
            resources.ApplyResources(StatisticsGroup, "vl");
            StatisticsGroup.Name = "vl";
            StatisticsGroup.TabStop = false;
            resources.ApplyResources(TotalCountBox, "vq");
            TotalCountBox.Name = "vq";
            TotalCountBox.ReadOnly = true;
            resources.ApplyResources(WrongCountBox, "vp");
            WrongCountBox.Name = "vp";
            WrongCountBox.ReadOnly = true;
            resources.ApplyResources(CorrectCountBox, "vo");
            CorrectCountBox.Name = "vo";
            CorrectCountBox.ReadOnly = true;
            resources.ApplyResources(DoneCountBox, "vn");
            DoneCountBox.Name = "vn";
            DoneCountBox.ReadOnly = true;
            WrongPicture.Image = icons.falsch_geübt;
            resources.ApplyResources(WrongPicture, "vv");
            WrongPicture.Name = "vv";
            WrongPicture.TabStop = false;
            DonePicture.Image = icons.übung_abgeschlossen;
            resources.ApplyResources(DonePicture, "vw");
            DonePicture.Name = "vw";
            DonePicture.TabStop = false;
            UnpractisedPicture.Image = icons.noch_nicht_geübt;
            resources.ApplyResources(UnpractisedPicture, "vx");
            UnpractisedPicture.Name = "vx";
            UnpractisedPicture.TabStop = false;
            CorrectPicture.Image = icons.richtig_geübt;
            resources.ApplyResources(CorrectPicture, "vy");
            CorrectPicture.Name = "vy";
            CorrectPicture.TabStop = false;
            ResultGroup.Controls.Add(DateLabel);
            ResultGroup.Controls.Add(ScoreLabel);
            ResultGroup.Controls.Add(DateBox);
            ResultGroup.Controls.Add(ScoreBox);
            resources.ApplyResources(ResultGroup, "vr");
            ResultGroup.Name = "vr";
            ResultGroup.TabStop = false;
            resources.ApplyResources(DateLabel, "vu");
            DateLabel.Name = "vu";
            resources.ApplyResources(ScoreLabel, "vs");
            ScoreLabel.Name = "vs";
            resources.ApplyResources(DateBox, "vt");
            DateBox.Name = "vt";
            DateBox.ReadOnly = true;
            resources.ApplyResources(ScoreBox, "vm");
            ScoreBox.Name = "vm";
            ScoreBox.ReadOnly = true;
            AcceptButton = CloseButton;
            AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            Controls.Add(ResultGroup);
            Controls.Add(StatisticsGroup);
            Controls.Add(ShowAllCheckBox);
            Controls.Add(CloseButton);
            Controls.Add(ActionButton);
            Controls.Add(WordList);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "$this";
            ShowInTaskbar = false;
            Load += ProgressForm_Load;
            StatisticsGroup.ResumeLayout(false);
            StatisticsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(WrongPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DonePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(UnpractisedPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CorrectPicture)).EndInit();
            ResultGroup.ResumeLayout(false);
            ResultGroup.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
