/*
 * Runs the main window of a vocabulary trainer: a tree of the vocabulary folder, and a list of the
 * open book's vocables that can be added, edited, deleted, searched, sorted, practised, printed,
 * exported, imported, merged and mailed. Books are text files read through loadFile and showBook
 * and written by saveFile, while the list view holds the book in memory, with each item's Tag as
 * its practice state. The fields isDirty, isLoaded, currentFilePath and fileFormat, kept in the
 * class's other part, follow the book and its file, and the paths that replace or drop a changed
 * book ask saveDialog first. ResetView and showBook switch the controls between the no-book and
 * book states, and resetBtnChanged marks the book as changed after each edit.
 */
namespace Dialogs {
    
    
    /// <summary>
    ///Vocup Formular
    ///</summary>
    public partial class MainForm2 : System.Windows.Forms.Form {
        
        public MainForm2() {
            this.InitializeComponent();
        }
        
        /// <summary>
        ///Open a vocabulary file and refresh the file tree
        ///</summary>
        private void OpenFile() {
            // The list stays disabled while the file dialog is open; saveDialog or the branches
            // below enable it again.
            this.FileList.Enabled = false;
            System.Windows.Forms.OpenFileDialog fileSelectionDialog = new System.Windows.Forms.OpenFileDialog();
            fileSelectionDialog.Title = Vocup.Properties.language.open_title;
            // The vocabulary folder under the user's documents folder, the same folder
            // MainForm2_Load creates and makes the tree's root.
            fileSelectionDialog.InitialDirectory = (System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + (@"\" + Vocup.Properties.language.personal_directory));
            fileSelectionDialog.Filter = (Vocup.Properties.language.personal_directory + @" (*.vhf)|*.vhf");
            if ((fileSelectionDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                bool goOn = true;
                // A changed book needs the user's consent first; saveDialog returns false on
                // Cancel or when its own save is cancelled, and then nothing is loaded.
                if (this.isDirty) {
                    goOn = this.saveDialog();
                }
                if (goOn) {
                    this.FileList.BeginUpdate();
                    // When the file is no valid book, loadFile shows a message and the list keeps
                    // what it showed before.
                    this.loadFile(fileSelectionDialog.FileName);
                    this.FileList.EndUpdate();
                    this.FileList.Enabled = true;
                    this.FileList.BackColor = System.Drawing.SystemColors.Window;
                    // The root is a folder, so selecting it raises AfterSelect without loading
                    // anything, since File.Exists is false for a folder.
                    this.CategoryTree.SelectedNode = this.CategoryTree.Nodes[0];
                }
            }
            else {
                this.FileList.Enabled = true;
            }
            // Refreshing rebuilds all child nodes, so the root's expanded state is noted here and
            // restored after everything is collapsed.
            bool wasExpanded = this.CategoryTree.Nodes[0].IsExpanded;
            this.refreshTree(this.CategoryTree.Nodes[0]);
            this.CategoryTree.CollapseAll();
            if (wasExpanded) {
                this.CategoryTree.Nodes[0].Expand();
            }
        }
        
        /// <summary>
        ///New file
        ///</summary>
        private void NewFile() {
            this.FileList.Enabled = false;
            // MainForm serves as the new-book dialog, asking for the two language names in its
            // text boxes and the practice mode in its radio buttons.
            MainForm newfile = new MainForm();
            newfile.Text = Vocup.Properties.language.new_file_title;
            newfile.Icon = System.Drawing.Icon.FromHandle(Vocup.icons.blank_file.GetHicon());
            newfile.OptionsGroup.Enabled = false;
            System.Windows.Forms.DialogResult result = newfile.ShowDialog();
            if ((System.Windows.Forms.DialogResult.OK == result)) {
                bool goOn = true;
                // A changed book goes through saveDialog; an unchanged one that came from a file
                // is written back to that file without asking.
                if (this.isDirty) {
                    goOn = this.saveDialog();
                }
                else if (this.isLoaded) {
                    this.saveFile(false);
                }
                if (goOn) {
                    this.FileList.BeginUpdate();
                    this.FileList.GridLines = Vocup.Properties.Settings.Default.GridLines;
                    this.FileList.Clear();
                    this.FileList.Columns.Clear();
                    this.FileList.BackColor = System.Drawing.SystemColors.Window;
                    // Column 0 carries only the practice-state picture and is held at 20 pixels by
                    // the ColumnWidth handlers.
                    this.FileList.Columns.Add("", 20);
                    // Maximized, the two language columns share what is left: a 1000-pixel list
                    // gives (1000 - 20 - 100 - 22) / 2 = 429 pixels each, the same split
                    // MainForm2_SizeChanged applies.
                    if ((this.WindowState == System.Windows.Forms.FormWindowState.Maximized)) {
                        int qListViewWidth = this.FileList.Width;
                        int currentScrollbarWidth = 20;
                        int practiseColumnWidth = 100;
                        int columnWidth = ((((qListViewWidth - currentScrollbarWidth) 
                                    - practiseColumnWidth) 
                                    - 22) 
                                    / 2);
                        this.FileList.Columns.Add(newfile.SourceTextBox.Text, columnWidth);
                        this.FileList.Columns.Add(newfile.TargetTextBox.Text, columnWidth);
                    }
                    else {
                        this.FileList.Columns.Add(newfile.SourceTextBox.Text, 155);
                        this.FileList.Columns.Add(newfile.TargetTextBox.Text, 200);
                    }
                    this.FileList.Columns.Add(Vocup.Properties.language.last_practise, 100);
                    this.FileList.Enabled = true;
                    this.FileList.EndUpdate();
                    // An empty path makes the first save ask for a file name, and isLoaded false
                    // keeps NewFile from writing this book back to a file without asking.
                    this.currentFilePath = "";
                    this.isLoaded = false;
                    this.updateStatus();
                    this.VocableGroupBox.Enabled = true;
                    this.LearningGroupBox.Enabled = true;
                    this.SettingsGroupBox.Enabled = true;
                    this.PracticeGroupBox.Visible = true;
                    // The new book has no vocables yet, so practice, printing, deleting, the
                    // e-mail item and the CSV export stay off until AddVocable adds the first one.
                    this.PractiseButton.Enabled = false;
                    this.practiseMenu.Enabled = false;
                    this.StartMenuItem.Enabled = true;
                    this.bookSettingsMenu.Enabled = true;
                    this.DeleteButton.Enabled = false;
                    this.deleteVocableMenu.Enabled = false;
                    this.ChooseSynonymButton.Enabled = false;
                    this.SynonymTextBox.Text = "";
                    this.SynonymTextBox.Enabled = false;
                    this.AddVocableMenuItem.Enabled = true;
                    this.printMenu.Enabled = false;
                    this.printButton.Enabled = false;
                    this.FilterMenuItem.Enabled = false;
                    this.SortMenuItem.Enabled = false;
                    // The new book counts as changed, so Save is enabled and closing or replacing
                    // it prompts first.
                    this.resetBtnChanged();
                    this.StartButton.Focus();
                    this.searchText = "";
                    this.Text = Vocup.Properties.language.name;
                    this.CategoryTree.SelectedNode = this.CategoryTree.Nodes[0];
                    // fileFormat sets the practice direction: with "3" Practise asks the
                    // translation and expects the word, otherwise the reverse; with neither radio
                    // checked the previous value stays.
                    if (newfile.SecondModeRadio.Checked) {
                        this.fileFormat = "0";
                    }
                    else if (newfile.FirstModeRadio.Checked) {
                        this.fileFormat = "3";
                    }
                }
            }
            else {
                this.FileList.Enabled = true;
            }
            newfile.Dispose();
        }
        
        /// <summary>
        /// Puts the window into the no-book state: an empty disabled list, editing and practice
        /// controls off, and path, format, search text and changed flag cleared; isLoaded is left
        /// to the caller.
        /// </summary>
        private void ResetView() {
            this.FileList.Clear();
            this.FileList.Columns.Clear();
            this.FileList.Enabled = false;
            this.FileList.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            this.FileList.Update();
            this.VocableGroupBox.Enabled = false;
            this.LearningGroupBox.Enabled = false;
            this.SettingsGroupBox.Enabled = false;
            this.PracticeGroupBox.Visible = false;
            this.PractiseButton.Enabled = false;
            this.practiseMenu.Enabled = false;
            this.StartMenuItem.Enabled = false;
            this.bookSettingsMenu.Enabled = false;
            this.EditButton.Enabled = false;
            this.editVocableMenu.Enabled = false;
            this.DeleteButton.Enabled = false;
            this.deleteVocableMenu.Enabled = false;
            this.SynonymTextBox.Enabled = false;
            this.SynonymTextBox.Text = "";
            this.AddVocableMenuItem.Enabled = false;
            this.ToolbarSaveButton.Enabled = false;
            this.ExportMenuItem.Enabled = false;
            this.ViewMenuItem.Enabled = false;
            this.printMenu.Enabled = false;
            this.printButton.Enabled = false;
            this.FilterMenuItem.Enabled = false;
            this.SortMenuItem.Enabled = false;
            this.searchText = "";
            this.isDirty = false;
            this.fileFormat = "";
            this.currentFilePath = "";
            this.Text = Vocup.Properties.language.name;
            // Needs the tree's root node, which is why MainForm2_Load adds it before calling this.
            this.CategoryTree.SelectedNode = this.CategoryTree.Nodes[0];
        }
        
        /// <summary>
        ///Add a vocable to the list and offer to add the next one
        ///</summary>
        private void AddVocable(bool followUp) {
            // The column headers hold the two language names, which label the dialog's boxes.
            string left_text = this.FileList.Columns[1].Text;
            string right_text = this.FileList.Columns[2].Text;
            VocableDialog vocable = new VocableDialog();
            vocable.Text = Vocup.Properties.language.new_vocable_title;
            vocable.Icon = System.Drawing.Icon.FromHandle(Vocup.icons.Add.GetHicon());
            vocable.LeftLabel.Text = left_text;
            vocable.RightLabel.Text = right_text;
            vocable.SynonymLabel.Text = (right_text + (@"”" + (Vocup.Properties.language.synonym + @"(")));
            vocable.SynonymPanel.Enabled = false;
            // On a follow-up call the continue button takes the first tab stop and the Enter key,
            // and the word box gets focus, so vocables can be typed one after another.
            if (followUp) {
                vocable.ContinueButton.Text = Vocup.Properties.language.fertig;
                vocable.ContinueButton.TabIndex = 0;
                vocable.AcceptButton = vocable.ContinueButton;
                vocable.LeftTextBox.Select();
            }
            System.Windows.Forms.DialogResult result = vocable.ShowDialog();
            if ((System.Windows.Forms.DialogResult.OK == result)) {
                bool exists = false;
                // Same word and same translation counts as a duplicate, with any synonym after '<'
                // ignored on the stored side: stored "Haus" / "house<home" blocks a new "Haus" /
                // "house".
                for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                    if (((this.FileList.Items[i].SubItems[1].Text == vocable.LeftTextBox.Text) 
                                && (this.FileList.Items[i].SubItems[2].Text.Split('<')[0] == vocable.RightTextBox.Text))) {
                        exists = true;
                    }
                }
                if ((false == exists)) {
                    System.Windows.Forms.ListViewItem newListItem;
                    // Column 2 stores the translation and an optional synonym joined by '<'. A new
                    // vocable starts in state 0, not practised, with an empty date in column 3.
                    if ((vocable.SynonymInput.Text == "")) {
                        string[] subItems = new string[4];
                        subItems[0] = "";
                        subItems[1] = vocable.LeftTextBox.Text;
                        subItems[2] = vocable.RightTextBox.Text;
                        subItems[3] = "";
                        newListItem = new System.Windows.Forms.ListViewItem(subItems);
                        newListItem.ImageIndex = 0;
                        newListItem.Tag = 0;
                        this.FileList.Items.Add(newListItem);
                        newListItem.Selected = true;
                        newListItem.Focused = true;
                        newListItem.EnsureVisible();
                    }
                    else {
                        string[] subItems = new string[4];
                        subItems[0] = "";
                        subItems[1] = vocable.LeftTextBox.Text;
                        subItems[2] = ((vocable.RightTextBox.Text + @"<") 
                                    + vocable.SynonymInput.Text);
                        subItems[3] = "";
                        newListItem = new System.Windows.Forms.ListViewItem(subItems);
                        newListItem.ImageIndex = 0;
                        newListItem.Tag = 0;
                        this.FileList.Items.Add(newListItem);
                        newListItem.Selected = true;
                        newListItem.Focused = true;
                        newListItem.EnsureVisible();
                    }
                    // With at least one vocable, practice, printing, the e-mail item and the
                    // export become possible.
                    this.updateStatus();
                    this.PractiseButton.Enabled = true;
                    this.practiseMenu.Enabled = true;
                    this.printMenu.Enabled = true;
                    this.printButton.Enabled = true;
                    this.FilterMenuItem.Enabled = true;
                    this.SortMenuItem.Enabled = true;
                    this.resetBtnChanged();
                    // Opens the dialog again for the next vocable; each call recurses until a
                    // dialog is left without OK, and each level disposes its own dialog as it
                    // returns.
                    this.AddVocable(true);
                }
                else {
                    // A duplicate is not added, but the dialog is offered again for another
                    // vocable.
                    System.Windows.Forms.MessageBox.Show(Vocup.Properties.language.messagebox_vocable_exists, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    this.AddVocable(true);
                }
            }
            vocable.Dispose();
            this.SynonymTextBox.Enabled = true;
        }
        
        private void EditVocable() {
            string left_text = this.FileList.Columns[1].Text;
            string right_text = this.FileList.Columns[2].Text;
            VocableDialog vocable = new VocableDialog();
            vocable.Text = Vocup.Properties.language.vocable_edit_title;
            vocable.Icon = System.Drawing.Icon.FromHandle(Vocup.icons.Edit.GetHicon());
            vocable.OkButton.Text = Vocup.Properties.language.ok;
            vocable.LeftLabel.Text = left_text;
            vocable.RightLabel.Text = right_text;
            vocable.SynonymLabel.Text = (right_text + (@"”" + (Vocup.Properties.language.synonym + @"(")));
            string cachetext = this.FileList.SelectedItems[0].SubItems[1].Text;
            string cachetext2 = this.FileList.SelectedItems[0].SubItems[2].Text;
            // Splits the stored translation at '<': "house<home" gives translation "house" and
            // synonym "home", and text without '<' leaves the synonym empty.
            string[] parts = cachetext2.Split('<');
            string translation = parts[0];
            string synonym = "";
            if ((parts.Length > 1)) {
                synonym = parts[1];
            }
            vocable.LeftTextBox.Text = cachetext;
            vocable.RightTextBox.Text = translation;
            vocable.SynonymInput.Text = synonym;
            vocable.SynonymPanel.Enabled = true;
            System.Windows.Forms.DialogResult result = vocable.ShowDialog();
            // Nothing is written unless the dialog ended with OK and the word, translation or
            // synonym changed, or a reset of the results was asked for.
            if (((((vocable.LeftTextBox.Text != cachetext) 
                        || ((vocable.RightTextBox.Text != translation) 
                        || (vocable.SynonymInput.Text != synonym))) 
                        || vocable.ResetCheckBox.Checked) 
                        && (System.Windows.Forms.DialogResult.OK == result))) {
                bool exists = false;
                // Another item with the same word and translation blocks the edit, while a match
                // with the selected item itself is allowed, so keeping both texts unchanged
                // passes.
                for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                    if (((this.FileList.Items[i].SubItems[1].Text == vocable.LeftTextBox.Text) 
                                && (this.FileList.Items[i].SubItems[2].Text.Split('<')[0] == vocable.RightTextBox.Text))) {
                        exists = (this.FileList.Items[i].Selected == false);
                    }
                }
                if (exists) {
                    System.Windows.Forms.MessageBox.Show(Vocup.Properties.language.messagebox_cant_edit, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else {
                    if ((vocable.SynonymInput.Text == "")) {
                        this.FileList.SelectedItems[0].SubItems[1].Text = vocable.LeftTextBox.Text;
                        this.FileList.SelectedItems[0].SubItems[2].Text = vocable.RightTextBox.Text;
                    }
                    else {
                        this.FileList.SelectedItems[0].SubItems[1].Text = vocable.LeftTextBox.Text;
                        this.FileList.SelectedItems[0].SubItems[2].Text = (vocable.RightTextBox.Text + (@"<" + vocable.SynonymInput.Text));
                    }
                    this.FileList.SelectedItems[0].EnsureVisible();
                    // Resetting sends the vocable back to state 0 with the not-practised picture;
                    // its date column keeps its text.
                    if (vocable.ResetCheckBox.Checked) {
                        this.FileList.SelectedItems[0].ImageIndex = 0;
                        this.FileList.SelectedItems[0].Tag = 0;
                    }
                    this.updateStatus();
                }
                this.resetBtnChanged();
            }
            vocable.Dispose();
            this.StartButton.Focus();
        }
        
        /// <summary>
        ///Remove vocable from Vocable List
        ///</summary>
        private void DeleteVocable() {
            // Works on the focused item; afterwards the selection moves to the item now at index 0
            // when the first was deleted, or to the one before it, so deleting index 4 selects
            // index 3.
            this.FileList.BeginUpdate();
            int selectedIndex = this.FileList.FocusedItem.Index;
            if ((this.FileList.Items.Count > 1)) {
                if ((selectedIndex == 0)) {
                    this.FileList.FocusedItem.Remove();
                    this.FileList.Items[0].Selected = true;
                }
                else {
                    this.FileList.FocusedItem.Remove();
                    this.FileList.Items[(selectedIndex - 1)].Selected = true;
                }
            }
            else if ((this.FileList.Items.Count == 1)) {
                // Deleting the only vocable leaves an empty book, so every control that needs a
                // vocable is switched off.
                this.FileList.FocusedItem.Remove();
                this.PractiseButton.Enabled = false;
                this.practiseMenu.Enabled = false;
                this.EditButton.Enabled = false;
                this.editVocableMenu.Enabled = false;
                this.DeleteButton.Enabled = false;
                this.deleteVocableMenu.Enabled = false;
                this.ChooseSynonymButton.Enabled = false;
                this.SynonymTextBox.Enabled = false;
                this.printButton.Enabled = false;
                this.printMenu.Enabled = false;
                this.FilterMenuItem.Enabled = false;
                this.SortMenuItem.Enabled = false;
            }
            this.updateStatus();
            this.resetBtnChanged();
            this.FileList.EndUpdate();
            this.StartButton.Focus();
        }
        
        /// <summary>
        ///Edit column headings and file settings
        ///</summary>
        private void EditFileSettings() {
            // MainForm serves again, now as the book settings dialog, filled with the current
            // language names and mode.
            MainForm fileEd = new MainForm();
            fileEd.Text = Vocup.Properties.language.vocable_file_edit_title;
            fileEd.Icon = System.Drawing.Icon.FromHandle(Vocup.icons.settings_file.GetHicon());
            fileEd.SourceTextBox.Text = this.FileList.Columns[1].Text;
            fileEd.TargetTextBox.Text = this.FileList.Columns[2].Text;
            fileEd.OptionsGroup.Enabled = true;
            // Format "3" shows as the first mode; any other value, "0" included, shows as the
            // second.
            if ((this.fileFormat == "3")) {
                fileEd.FirstModeRadio.Checked = true;
            }
            else {
                fileEd.SecondModeRadio.Checked = true;
            }
            System.Windows.Forms.DialogResult result = fileEd.ShowDialog();
            if ((System.Windows.Forms.DialogResult.OK == result)) {
                this.FileList.BeginUpdate();
                if (((this.FileList.Columns[1].Text != fileEd.SourceTextBox.Text) 
                            || (this.FileList.Columns[2].Text != fileEd.TargetTextBox.Text))) {
                    this.FileList.Columns[1].Text = fileEd.SourceTextBox.Text;
                    this.FileList.Columns[2].Text = fileEd.TargetTextBox.Text;
                    this.updateStatus();
                }
                this.FileList.EndUpdate();
                // This option resets every vocable to state 0 and the not-practised picture,
                // keeping the dates.
                if ((true == fileEd.OptionCheckBox.Checked)) {
                    int iMaxCounter = this.FileList.Items.Count;
                    if ((iMaxCounter > 0)) {
                        for (int i = 0; (i < iMaxCounter); i = (i + 1)) {
                            this.FileList.Items[i].ImageIndex = 0;
                            this.FileList.Items[i].Tag = 0;
                        }
                    }
                }
                if ((true == fileEd.FirstModeRadio.Checked)) {
                    this.fileFormat = "3";
                }
                else {
                    this.fileFormat = "0";
                }
                this.updateStatus();
            }
            fileEd.Dispose();
            this.resetBtnChanged();
            this.StartButton.Focus();
        }
        
        /// <summary>
        ///Apply the settings, make the vocabulary folder the root of the tree and show no book
        ///</summary>
        private void MainForm2_Load(object sender, System.EventArgs e) {
            // Order matters: the folder must exist before refreshTree lists it, and the root node
            // before ResetView selects it. CreateDirectory does nothing when the folder already
            // exists.
            this.FileList.GridLines = Vocup.Properties.Settings.Default.GridLines;
            string personalDirectory = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), Vocup.Properties.language.personal_directory);
            System.IO.Directory.CreateDirectory(personalDirectory);
            // Picture 0 is the closed folder; BeforeExpand and AfterCollapse switch folders
            // between 0 and 1, and book files use 2.
            System.Windows.Forms.TreeNode rootNode = new System.Windows.Forms.TreeNode(Vocup.Properties.language.personal_directory, 0, 0);
            rootNode.Tag = personalDirectory;
            this.CategoryTree.Nodes.Add(rootNode);
            this.refreshTree(rootNode);
            this.ResetView();
        }
        
        /// <summary>
        ///Picture of a practice state: 0 not practised, 1 wrong, 2 correct, 3 finished
        ///</summary>
        private static int stateImage(int state) {
            // With max set to 3, state 0 gives 0, 1 gives 1, 2 and 3 give 2, and 4 or more gives
            // 3. States above 2 count further right answers in a row after the first.
            if ((state > Vocup.Properties.Settings.Default.max)) {
                return 3;
            }
            return System.Math.Min(state, 2);
        }
        
        /// <summary>
        ///The vocables per practice picture: not practised, wrong, correct, finished
        ///</summary>
        private int[] countStates() {
            // Indexed by stateImage's result, so an empty list returns four zeros. Every Tag must
            // hold a boxed int, or the cast throws.
            int[] counts = new int[4];
            for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                int image = stateImage(((int)(this.FileList.Items[i].Tag)));
                counts[image] = (counts[image] + 1);
            }
            return counts;
        }
        
        /// <summary>
        ///Show the vocables per practice state
        ///</summary>
        private void updateStatus() {
            int[] counts = this.countStates();
            // CountLabel shows the total; the other four labels show not practised, wrong, correct
            // and finished, in that order.
            this.CountLabel.Text = this.FileList.Items.Count.ToString();
            this.SizeLabel.Text = counts[0].ToString();
            this.DateLabel.Text = counts[1].ToString();
            this.TypeLabel.Text = counts[2].ToString();
            this.AttributesLabel.Text = counts[3].ToString();
        }
        
        /// <summary>
        ///Mark the book as changed
        ///</summary>
        private void resetBtnChanged() {
            // Called after each change of the book; only showFile clears the flag and turns Save
            // off again.
            this.isDirty = true;
            this.ToolbarSaveButton.Enabled = true;
            this.ExportMenuItem.Enabled = true;
            this.ViewMenuItem.Enabled = true;
        }
        
        /// <summary>
        /// Both handlers start a new book through NewFile.
        /// </summary>
        private void viewMenu_Click(object sender, System.EventArgs e) {
            this.NewFile();
        }
        
        private void saveButton_Click(object sender, System.EventArgs e) {
            this.NewFile();
        }
        
        /// <summary>
        /// Both handlers open a book through OpenFile.
        /// </summary>
        private void iconViewMenu_Click(object sender, System.EventArgs e) {
            this.OpenFile();
        }
        
        private void openButton_Click(object sender, System.EventArgs e) {
            this.OpenFile();
        }
        
        private void bookSettingsMenu_Click(object sender, System.EventArgs e) {
            this.EditFileSettings();
        }
        
        private void BookSettingsButton_Click(object sender, System.EventArgs e) {
            this.EditFileSettings();
        }
        
        /// <summary>
        /// False marks the first dialog of a series rather than a follow-up.
        /// </summary>
        private void StartMenuItem_Click(object sender, System.EventArgs e) {
            this.AddVocable(false);
        }
        
        private void StartButton_Click(object sender, System.EventArgs e) {
            this.AddVocable(false);
        }
        
        private void editVocableMenu_Click(object sender, System.EventArgs e) {
            this.EditVocable();
        }
        
        private void EditButton_Click(object sender, System.EventArgs e) {
            this.EditVocable();
        }
        
        /// <summary>
        /// A double click edits the selected vocable, like the edit button and menu.
        /// </summary>
        private void FileList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.EditVocable();
        }
        
        private void deleteVocableMenu_Click(object sender, System.EventArgs e) {
            this.DeleteVocable();
        }
        
        private void DeleteButton_Click(object sender, System.EventArgs e) {
            this.DeleteVocable();
        }
        
        /// <summary>
        /// Closing passes through MainForm2_FormClosing, which cancels it when a changed book's
        /// save prompt is cancelled.
        /// </summary>
        private void deleteMenu_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        
        /// <summary>
        ///Read a vocabulary book file into the list
        ///</summary>
        private void loadFile(string path) {
            // A file that can't be read leaves lines null, which showBook refuses with its no-book
            // message instead of an exception reaching the user.
            string[] lines = null;
            try {
                lines = System.IO.File.ReadAllLines(path, System.Text.Encoding.UTF8);
            }
            catch (System.Exception) {
            }
            // The file becomes the book's path only when showBook accepted its content; otherwise
            // the current book and path stay as they were.
            if (this.showBook(lines)) {
                this.showFile(path);
            }
        }
        
        /// <summary>
        ///The book stands unchanged in this file: Save is off and the title shows the file name
        ///</summary>
        private void showFile(string path) {
            // Used after a load and after each save; isLoaded true makes NewFile write an
            // unchanged book back to this file before replacing it.
            this.currentFilePath = path;
            this.isLoaded = true;
            this.isDirty = false;
            this.ToolbarSaveButton.Enabled = false;
            this.ExportMenuItem.Enabled = false;
            this.Text = (Vocup.Properties.language.name + (" - " + System.IO.Path.GetFileName(path)));
        }
        
        /// <summary>
        ///Show a book given as the lines of its file; a book that isn't one is refused with a message
        ///</summary>
        private bool showBook(string[] lines) {
            // A book file has two non-empty lines with the language names, a format line of "0" or
            // "3", then one line per vocable; an empty or unreadable file fails here.
            bool isBook = ((lines != null) 
                        && ((lines.Length >= 3) 
                        && ((lines[0] != "") 
                        && ((lines[1] != "") 
                        && ((lines[2] == "0") 
                        || (lines[2] == "3"))))));
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> items = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            // The loop stops at the first bad line; each must split on '#' into exactly four
            // fields with an integer state, so "dog#Hund#0#" gives dog, Hund, state 0 and an empty
            // date.
            for (int i = 3; (isBook 
                        && (i < lines.Length)); i = (i + 1)) {
                string[] fields = lines[i].Split('#');
                int state = 0;
                isBook = ((fields.Length == 4) 
                            && int.TryParse(fields[2], out state));
                if (isBook) {
                    // Items are collected in a separate list first, so a refused book leaves the
                    // current list untouched.
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(new string[] {
                                "",
                                fields[0],
                                fields[1],
                                fields[3]});
                    item.Tag = state;
                    item.ImageIndex = stateImage(state);
                    items.Add(item);
                }
            }
            // One bad line refuses the whole book; the caller gets false and changes nothing.
            if ((isBook == false)) {
                System.Windows.Forms.MessageBox.Show(Vocup.Properties.language.messagebox_no_book, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            // From here the book replaces what the list showed: column 0 is the state picture, 1
            // and 2 take the language names, 3 the last practice date.
            this.FileList.Clear();
            this.FileList.Columns.Clear();
            this.FileList.GridLines = Vocup.Properties.Settings.Default.GridLines;
            this.FileList.BackColor = System.Drawing.SystemColors.Window;
            this.FileList.Columns.Add("", 20);
            this.FileList.Columns.Add(lines[0], 155);
            this.FileList.Columns.Add(lines[1], 200);
            this.FileList.Columns.Add(Vocup.Properties.language.last_practise, 100);
            // Applies the maximized widths now that four columns exist; SizeChanged returns early
            // with fewer.
            this.MainForm2_SizeChanged(this, System.EventArgs.Empty);
            this.FileList.Items.AddRange(items.ToArray());
            this.FileList.Enabled = true;
            this.fileFormat = lines[2];
            this.searchText = "";
            this.VocableGroupBox.Enabled = true;
            this.LearningGroupBox.Enabled = true;
            this.SettingsGroupBox.Enabled = true;
            this.PracticeGroupBox.Visible = true;
            this.StartMenuItem.Enabled = true;
            this.bookSettingsMenu.Enabled = true;
            this.AddVocableMenuItem.Enabled = true;
            this.ViewMenuItem.Enabled = true;
            this.EditButton.Enabled = false;
            this.editVocableMenu.Enabled = false;
            this.DeleteButton.Enabled = false;
            this.deleteVocableMenu.Enabled = false;
            this.ChooseSynonymButton.Enabled = false;
            this.SynonymTextBox.Text = "";
            // A book with only the three header lines is valid but empty, so the vocable-dependent
            // controls stay off.
            bool hasVocables = (this.FileList.Items.Count > 0);
            this.SynonymTextBox.Enabled = hasVocables;
            this.PractiseButton.Enabled = hasVocables;
            this.practiseMenu.Enabled = hasVocables;
            this.printMenu.Enabled = hasVocables;
            this.printButton.Enabled = hasVocables;
            this.FilterMenuItem.Enabled = hasVocables;
            this.SortMenuItem.Enabled = hasVocables;
            this.updateStatus();
            return true;
        }
        
        /// <summary>
        ///Write the book to its file; asks for a path with saveAs or when the book has none
        ///</summary>
        private bool saveFile(bool saveAs) {
            // The dialog opens in the tree's root folder; Cancel returns false without writing,
            // which saveDialog passes on to stop its caller.
            if ((saveAs || string.IsNullOrEmpty(this.currentFilePath))) {
                System.Windows.Forms.SaveFileDialog fileSaveDialog = new System.Windows.Forms.SaveFileDialog();
                fileSaveDialog.Title = Vocup.Properties.language.save_title;
                fileSaveDialog.InitialDirectory = ((string)(this.CategoryTree.Nodes[0].Tag));
                fileSaveDialog.Filter = (Vocup.Properties.language.personal_directory + @" (*.vhf)|*.vhf");
                fileSaveDialog.DefaultExt = "vhf";
                if ((fileSaveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)) {
                    return false;
                }
                this.currentFilePath = fileSaveDialog.FileName;
            }
            // Writes the layout showBook reads back: the two language names, the format, then
            // word#translation#state#date for each vocable, so an unpractised "dog" / "Hund" is
            // written as "dog#Hund#0#".
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            lines.Add(this.FileList.Columns[1].Text);
            lines.Add(this.FileList.Columns[2].Text);
            lines.Add(this.fileFormat);
            for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                System.Windows.Forms.ListViewItem item = this.FileList.Items[i];
                lines.Add(string.Join("#", item.SubItems[1].Text, item.SubItems[2].Text, item.Tag.ToString(), item.SubItems[3].Text));
            }
            System.IO.File.WriteAllLines(this.currentFilePath, lines, System.Text.Encoding.UTF8);
            // showFile clears the changed flag and titles the window; the tree is refreshed so a
            // newly created file appears in it.
            this.showFile(this.currentFilePath);
            this.refreshTree(this.CategoryTree.Nodes[0]);
            return true;
        }
        
        /// <summary>
        ///Ask whether to save the changes; returns whether the caller goes on
        ///</summary>
        private bool saveDialog() {
            // Enables the list again, since OpenFile and NewFile disable it while their own dialog
            // runs.
            this.FileList.Enabled = true;
            System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(Vocup.Properties.language.messagebox_save_changes, Vocup.Properties.language.name, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            // Yes goes on only if the save really happened; No goes on and drops the changes;
            // Cancel, or closing the box, stops the caller.
            if ((answer == System.Windows.Forms.DialogResult.Yes)) {
                return this.saveFile(false);
            }
            return (answer == System.Windows.Forms.DialogResult.No);
        }
        
        /// <summary>
        ///Fill a folder's node with its sub-folders and book files
        ///</summary>
        private void refreshTree(System.Windows.Forms.TreeNode node) {
            // node.Tag holds the folder's full path, set for the root in MainForm2_Load and for
            // each sub-folder below.
            string directory = ((string)(node.Tag));
            this.CategoryTree.SelectedNode = null;
            // Old children are replaced by new nodes, so any expanded sub-folders below this node
            // come back collapsed.
            node.Nodes.Clear();
            foreach (string subDirectory in System.IO.Directory.GetDirectories(directory)) {
                // Each folder gets an empty placeholder child so the tree shows an expand button;
                // CategoryTree_BeforeExpand replaces it with the real content when it opens.
                System.Windows.Forms.TreeNode folderNode = node.Nodes.Add(subDirectory, System.IO.Path.GetFileName(subDirectory), 0, 0);
                folderNode.Tag = subDirectory;
                folderNode.Nodes.Add("");
            }
            // Only .vhf files are listed, after the folders, each tagged with its full path, shown
            // without extension and with picture 2.
            foreach (string file in System.IO.Directory.GetFiles(directory, "*.vhf")) {
                node.Nodes.Add(file, System.IO.Path.GetFileNameWithoutExtension(file), 2, 2).Tag = file;
            }
        }
        
        /// <summary>
        /// Closes the book: when unchanged, or after saveDialog agrees, the window returns to its
        /// no-book state.
        /// </summary>
        private void ViewMenuItem_Click(object sender, System.EventArgs e) {
            if (((this.isDirty == false) 
                        || this.saveDialog())) {
                this.ResetView();
                this.isLoaded = false;
            }
        }
        
        /// <summary>
        /// Both handlers save to the current file, or ask for one when the book has none yet.
        /// </summary>
        private void ExportMenuItem_Click(object sender, System.EventArgs e) {
            this.saveFile(false);
        }
        
        private void ToolbarSaveButton_Click(object sender, System.EventArgs e) {
            this.saveFile(false);
        }
        
        /// <summary>
        /// This handler saves under a new name, as saveFile(true) always asks for a path.
        /// </summary>
        private void AddVocableMenuItem_Click(object sender, System.EventArgs e) {
            this.saveFile(true);
        }
        
        /// <summary>
        /// Expanding a folder loads its real content in place of the placeholder and shows the
        /// open-folder picture; collapsing shows the closed one again.
        /// </summary>
        private void CategoryTree_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
            this.refreshTree(e.Node);
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
        }
        
        private void CategoryTree_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            e.Node.ImageIndex = 0;
            e.Node.SelectedImageIndex = 0;
        }
        
        /// <summary>
        /// Selecting a book file loads it after the changed-book prompt; a folder fails
        /// File.Exists, and so does the placeholder, whose Tag is null.
        /// </summary>
        private void CategoryTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            string path = ((string)(e.Node.Tag));
            if ((System.IO.File.Exists(path) 
                        && ((this.isDirty == false) 
                        || this.saveDialog()))) {
                this.FileList.BeginUpdate();
                this.loadFile(path);
                this.FileList.EndUpdate();
            }
        }
        
        /// <summary>
        /// The tree is rebuilt from the disk each time it gets focus, which also collapses all
        /// sub-folders.
        /// </summary>
        private void CategoryTree_Enter(object sender, System.EventArgs e) {
            this.refreshTree(this.CategoryTree.Nodes[0]);
        }
        
        /// <summary>
        ///Open the book named as the first command-line argument
        ///</summary>
        private void MainForm2_Shown(object sender, System.EventArgs e) {
            // args[0] is the program itself, so args[1] is the first argument; GetFullPath turns a
            // relative path into an absolute one against the current directory before it becomes
            // the book's path.
            string[] args = System.Environment.GetCommandLineArgs();
            if (((args.Length > 1) 
                        && System.IO.File.Exists(args[1]))) {
                this.loadFile(System.IO.Path.GetFullPath(args[1]));
            }
        }
        
        private void MainForm2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // A changed book asks first; Cancel, or a cancelled save dialog, keeps the window
            // open.
            if ((this.isDirty 
                        && (this.saveDialog() == false))) {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        ///Edit and delete are possible while a vocable is selected
        ///</summary>
        private void FileList_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e) {
            // Runs on selection and deselection alike, so the buttons follow whether anything at
            // all stays selected.
            bool selected = (this.FileList.SelectedItems.Count > 0);
            this.EditButton.Enabled = selected;
            this.editVocableMenu.Enabled = selected;
            this.DeleteButton.Enabled = selected;
            this.deleteVocableMenu.Enabled = selected;
        }
        
        private void FileList_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e) {
            // Column 0 holds only the state picture; dragging it is cancelled, and
            // ColumnWidthChanged restores 20 if its width changes anyway.
            if ((e.ColumnIndex == 0)) {
                e.Cancel = true;
                e.NewWidth = 20;
            }
        }
        
        private void FileList_ColumnWidthChanged(object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e) {
            if (((e.ColumnIndex == 0) 
                        && (this.FileList.Columns[0].Width != 20))) {
                this.FileList.Columns[0].Width = 20;
            }
        }
        
        /// <summary>
        ///Sort by the clicked column; a second click reverses the order
        ///</summary>
        private void FileList_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
            // Only a second click on the same column while it is ascending turns to descending;
            // any other click sorts ascending, so three clicks on column 1 give up, down, up.
            VocableComparer previous = (this.FileList.ListViewItemSorter as VocableComparer);
            bool descending = ((previous != null) 
                        && ((previous.Column == e.Column) 
                        && (previous.Descending == false)));
            this.FileList.ListViewItemSorter = new VocableComparer(e.Column, descending);
            this.FileList.Sort();
        }
        
        /// <summary>
        /// Orders list items by one column: column 0 by the practice state in Tag, the others by
        /// text, case-insensitive in the current culture, with the sign flipped for descending.
        /// </summary>
        private class VocableComparer : System.Collections.IComparer {
            
            public readonly int Column;
            
            public readonly bool Descending;
            
            public VocableComparer(int column, bool descending) {
                this.Column = column;
                this.Descending = descending;
            }
            
            public int Compare(object x, object y) {
                System.Windows.Forms.ListViewItem left = ((System.Windows.Forms.ListViewItem)(x));
                System.Windows.Forms.ListViewItem right = ((System.Windows.Forms.ListViewItem)(y));
                int result;
                if ((this.Column == 0)) {
                    // Column 0 shows only a picture, so its order follows the stored state: 0
                    // first, then 1, 2 and higher.
                    result = ((int)(left.Tag)).CompareTo(((int)(right.Tag)));
                }
                else {
                    // Column 2 compares its whole text, synonyms after '<' included; column 3
                    // dates, written as yyyy-MM-dd by Practise, sort by time when compared as
                    // text.
                    result = string.Compare(left.SubItems[this.Column].Text, right.SubItems[this.Column].Text, System.StringComparison.CurrentCultureIgnoreCase);
                }
                if (this.Descending) {
                    return (0 - result);
                }
                return result;
            }
        }
        
        /// <summary>
        ///Columns 1 and 2 share the list's width when the window is maximized
        ///</summary>
        private void MainForm2_SizeChanged(object sender, System.EventArgs e) {
            // showBook calls this directly as well, so a list without the four book columns has to
            // be left alone.
            if ((this.FileList.Columns.Count < 4)) {
                return;
            }
            if ((this.WindowState == System.Windows.Forms.FormWindowState.Maximized)) {
                // Same split as NewFile: a 1200-pixel list gives (1200 - 20 - 100 - 22) / 2 = 529
                // per language column; when not maximized, the fixed 155 and 200 come back.
                int columnWidth = ((((this.FileList.Width - 20) 
                            - 100) 
                            - 22) 
                            / 2);
                this.FileList.Columns[1].Width = columnWidth;
                this.FileList.Columns[2].Width = columnWidth;
            }
            else {
                this.FileList.Columns[1].Width = 155;
                this.FileList.Columns[2].Width = 200;
            }
        }
        
        private void SynonymTextBox_TextChanged(object sender, System.EventArgs e) {
            // The search button is usable only while there is text to find.
            this.ChooseSynonymButton.Enabled = (this.SynonymTextBox.Text != "");
        }
        
        private void SynonymTextBox_Enter(object sender, System.EventArgs e) {
            // Selecting the whole text on entry lets a new term replace the old one by just
            // typing.
            this.SynonymTextBox.SelectAll();
        }
        
        /// <summary>
        ///Select the next vocable after the selected one whose word or translation holds the search text
        ///</summary>
        private void ChooseSynonymButton_Click(object sender, System.EventArgs e) {
            this.searchText = this.SynonymTextBox.Text;
            int count = this.FileList.Items.Count;
            // The search starts after the selection and wraps: with 5 items and index 3 selected
            // it checks 4, 0, 1, 2 and finally 3 itself; with nothing selected it starts at 0.
            int start = 0;
            if ((this.FileList.SelectedItems.Count > 0)) {
                start = (this.FileList.SelectedItems[0].Index + 1);
            }
            for (int i = 0; (i < count); i = (i + 1)) {
                System.Windows.Forms.ListViewItem item = this.FileList.Items[((start + i) % count)];
                // Case-insensitive in the current culture; column 2's text includes any synonym
                // after '<', so synonyms are found too.
                if (((item.SubItems[1].Text.IndexOf(this.searchText, System.StringComparison.CurrentCultureIgnoreCase) >= 0) 
                            || (item.SubItems[2].Text.IndexOf(this.searchText, System.StringComparison.CurrentCultureIgnoreCase) >= 0))) {
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                    return;
                }
            }
            // Also shown for an empty list, where the loop never runs.
            System.Windows.Forms.MessageBox.Show(Vocup.Properties.language.messagebox_not_found, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        
        private void practiseMenu_Click(object sender, System.EventArgs e) {
            this.Practise();
        }
        
        private void PractiseButton_Click(object sender, System.EventArgs e) {
            this.Practise();
        }
        
        /// <summary>
        ///Practise: choose the vocables, ask them, keep the results and show the evaluation
        ///</summary>
        private void Practise() {
            // Finished vocables, picture 3, are left out of the total, as chooseVocables never
            // takes them.
            int[] counts = this.countStates();
            PracticeForm choose = new PracticeForm();
            choose.UnpracticedCount = counts[0];
            choose.WrongCount = counts[1];
            choose.CorrectCount = counts[2];
            choose.TotalCount = (this.FileList.Items.Count - counts[3]);
            choose.OptionAll.Text = string.Format(Vocup.Properties.language.practise_all, choose.TotalCount);
            choose.OptionLearned.Text = string.Format(Vocup.Properties.language.practise_correct, choose.CorrectCount);
            choose.OptionWrong.Text = string.Format(Vocup.Properties.language.practise_wrong, choose.WrongCount);
            choose.OptionUnpracticed.Text = string.Format(Vocup.Properties.language.practise_unpracticed, choose.UnpracticedCount);
            choose.OptionDefault.Text = Vocup.Properties.language.order_random;
            choose.OptionWrongFirst.Text = Vocup.Properties.language.order_wrong_first;
            choose.OptionUnpracticedFirst.Text = Vocup.Properties.language.order_unpracticed_first;
            // The three start buttons read 20, 30 and 40; an empty or null Result after the form
            // closes ends the practice here.
            choose.PrimaryButton.Text = string.Format(Vocup.Properties.language.practise_count, 20);
            choose.RepeatButton.Text = string.Format(Vocup.Properties.language.practise_count, 30);
            choose.ReviewButton.Text = string.Format(Vocup.Properties.language.practise_count, 40);
            // Unchecking first makes sure OptionAll's CheckedChanged event fires when it is
            // checked, even if it was already on.
            choose.OptionAll.Checked = false;
            choose.OptionAll.Checked = true;
            choose.ShowDialog();
            if (string.IsNullOrEmpty(choose.Result)) {
                return;
            }
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> vocables = this.chooseVocables(choose);
            if ((vocables.Count == 0)) {
                return;
            }
            // Format "3" asks the translation, with synonyms joined by ", " so "Haus<Heim" is
            // asked as "Haus, Heim", and expects the word; otherwise the word is asked and the
            // stored column 2 text expected.
            string[] questions = new string[vocables.Count];
            string[] answers = new string[vocables.Count];
            for (int i = 0; (i < vocables.Count); i = (i + 1)) {
                if ((this.fileFormat == "3")) {
                    questions[i] = vocables[i].SubItems[2].Text.Replace("<", ", ");
                    answers[i] = vocables[i].SubItems[1].Text;
                }
                else {
                    questions[i] = vocables[i].SubItems[1].Text;
                    answers[i] = vocables[i].SubItems[2].Text;
                }
            }
            QuestionForm practice = new QuestionForm(questions, answers);
            practice.Icon = System.Drawing.Icon.FromHandle(Vocup.icons.practise.GetHicon());
            practice.ShowDialog();
            // Only the first Answered vocables were asked, in list order, so only they get
            // results; nothing answered leaves the book untouched.
            if ((practice.Answered == 0)) {
                return;
            }
            ProgressForm progress = new ProgressForm();
            progress.WordTable = new string[practice.Answered, 3];
            for (int i = 0; (i < practice.Answered); i = (i + 1)) {
                // A wrong answer sets 1; a right one sets 2 from 0 or 1 and adds one from 2
                // upward. With max 3, three right answers go 0, 2, 3, 4 and state 4 shows as
                // finished; a wrong answer between them falls back to 1.
                int state = ((int)(vocables[i].Tag));
                if ((practice.Results[i] == false)) {
                    state = 1;
                }
                else if ((state < 2)) {
                    state = 2;
                }
                else {
                    state = (state + 1);
                }
                vocables[i].Tag = state;
                vocables[i].ImageIndex = stateImage(state);
                // Column 3 records today as the last practice, in yyyy-MM-dd form.
                vocables[i].SubItems[3].Text = System.DateTime.Today.ToString("yyyy-MM-dd");
                progress.WordTable[i, 0] = vocables[i].SubItems[1].Text;
                progress.WordTable[i, 1] = vocables[i].SubItems[2].Text;
                // Evaluation code per row: "0" wrong, "3" right and now finished, "1" right
                // otherwise.
                if ((practice.Results[i] == false)) {
                    progress.WordTable[i, 2] = "0";
                }
                else if ((vocables[i].ImageIndex == 3)) {
                    progress.WordTable[i, 2] = "3";
                }
                else {
                    progress.WordTable[i, 2] = "1";
                }
            }
            this.resetBtnChanged();
            this.updateStatus();
            progress.ShowDialog();
            progress.Dispose();
        }
        
        /// <summary>
        ///The vocables that the practice options pick, in their order, as many as chosen
        ///</summary>
        private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> chooseVocables(PracticeForm choose) {
            // The learned, wrong and unpracticed options take pictures 2, 1 and 0; otherwise
            // everything but finished vocables is taken, and correct ones only while OptionDefault
            // is checked.
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> picked = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                int image = stateImage(((int)(this.FileList.Items[i].Tag)));
                bool take;
                if (choose.OptionLearned.Checked) {
                    take = (image == 2);
                }
                else if (choose.OptionWrong.Checked) {
                    take = (image == 1);
                }
                else if (choose.OptionUnpracticed.Checked) {
                    take = (image == 0);
                }
                else {
                    take = ((image < 3) 
                                && (choose.OptionDefault.Checked 
                                || (image < 2)));
                }
                if (take) {
                    // Each taken vocable is inserted at a position from random.Next, given Count +
                    // 1 so the end of the list is a possible place too, which shuffles the
                    // selection as it grows.
                    picked.Insert(this.random.Next((picked.Count + 1)), this.FileList.Items[i]);
                }
            }
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> ordered = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            System.Collections.Generic.List<System.Windows.Forms.ListViewItem> rest = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
            // A stable split: with the wrong-first option, state 1 vocables move to the front,
            // with unpracticed-first state 0 ones do, each keeping its shuffled order, and the
            // rest follow.
            foreach (System.Windows.Forms.ListViewItem item in picked) {
                if (((choose.OptionWrongFirst.Checked 
                            && ((int)(item.Tag) == 1)) 
                            || (choose.OptionUnpracticedFirst.Checked 
                            && ((int)(item.Tag) == 0)))) {
                    ordered.Add(item);
                }
                else {
                    rest.Add(item);
                }
            }
            ordered.AddRange(rest);
            // Result is parsed as the count to ask: 50 picked with "20" keeps the first 20, while
            // 12 picked stay 12.
            int number = int.Parse(choose.Result);
            if ((ordered.Count > number)) {
                ordered.RemoveRange(number, (ordered.Count - number));
            }
            return ordered;
        }
        
        private void printMenu_Click(object sender, System.EventArgs e) {
            this.Print();
        }
        
        private void printButton_Click(object sender, System.EventArgs e) {
            this.Print();
        }
        
        /// <summary>
        ///Print the chosen vocables as a list or as cards
        ///</summary>
        private void Print() {
            // Every vocable is listed as "word - translation", checked by default, with its state
            // in ItemValues at the same index.
            SelectionForm selection = new SelectionForm();
            selection.Icon = System.Drawing.Icon.FromHandle(Vocup.icons.print.GetHicon());
            selection.ItemValues = new int[this.FileList.Items.Count];
            for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                selection.ItemList.Items.Add((this.FileList.Items[i].SubItems[1].Text + (" - " + this.FileList.Items[i].SubItems[2].Text)), true);
                selection.ItemValues[i] = ((int)(this.FileList.Items[i].Tag));
            }
            if ((selection.ShowDialog() != System.Windows.Forms.DialogResult.OK)) {
                return;
            }
            // Kept for the page handlers, which read the checked indices and the card layout
            // option from it during printing.
            this.printSelection = selection;
            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            // The first mode prints the list layout, the other the cards; both documents share
            // printIndex and selectedIndices.
            if (selection.primaryModeRadio.Checked) {
                printDialog.Document = this.printDocument;
            }
            else {
                printDialog.Document = this.printPreviewDocument;
            }
            if ((printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                printDialog.Document.Print();
            }
        }
        
        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // Runs before the first page of each job, so printing restarts at the first checked
            // vocable. The checked indices match FileList's because ItemList was filled in list
            // order.
            this.printIndex = 0;
            this.selectedIndices = new int[this.printSelection.ItemList.CheckedIndices.Count];
            this.printSelection.ItemList.CheckedIndices.CopyTo(this.selectedIndices, 0);
        }
        
        /// <summary>
        ///Draw the page in points, which text and lines share on every printer; returns the margins in points
        ///</summary>
        private static System.Drawing.RectangleF pointBounds(System.Drawing.Printing.PrintPageEventArgs e) {
            // MarginBounds are in hundredths of an inch and a point is 1/72 inch, so 0.72
            // converts: a one-inch margin of 100 becomes 72 points.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
            return new System.Drawing.RectangleF((e.MarginBounds.Left * 0.72F), (e.MarginBounds.Top * 0.72F), (e.MarginBounds.Width * 0.72F), (e.MarginBounds.Height * 0.72F));
        }
        
        /// <summary>
        ///A page of the list: the language names, then a vocable a line in two columns
        ///</summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            System.Drawing.RectangleF bounds = pointBounds(e);
            float half = (bounds.Width / 2);
            using (System.Drawing.Font font = new System.Drawing.Font(this.Font.FontFamily, 11F)) {
                using (System.Drawing.Font headerFont = new System.Drawing.Font(this.Font.FontFamily, 11F, System.Drawing.FontStyle.Bold)) {
                    // Each row takes the font's height plus 4 points; the language names sit on
                    // the top line, and vocables start one and a half rows lower, under a rule
                    // drawn 4 points above them.
                    float lineHeight = (font.GetHeight(e.Graphics) + 4);
                    e.Graphics.DrawString(this.FileList.Columns[1].Text, headerFont, System.Drawing.Brushes.Black, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(this.FileList.Columns[2].Text, headerFont, System.Drawing.Brushes.Black, (bounds.Left + half), bounds.Top);
                    float y = (bounds.Top + (lineHeight * 1.5F));
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, bounds.Left, (y - 4), bounds.Right, (y - 4));
                    // Rows continue while vocables remain and the next one fits above the bottom
                    // margin; printIndex carries over, so the next page resumes where this one
                    // stopped, headers repeated.
                    for (; ((this.printIndex < this.selectedIndices.Length) 
                                && ((y + lineHeight) <= bounds.Bottom)); this.printIndex = (this.printIndex + 1)) {
                        System.Windows.Forms.ListViewItem item = this.FileList.Items[this.selectedIndices[this.printIndex]];
                        e.Graphics.DrawString(item.SubItems[1].Text, font, System.Drawing.Brushes.Black, bounds.Left, y);
                        e.Graphics.DrawString(item.SubItems[2].Text, font, System.Drawing.Brushes.Black, (bounds.Left + half), y);
                        y = (y + lineHeight);
                    }
                }
            }
            // Another page follows while any checked vocable is left; with none checked a single
            // page with only the headers prints.
            e.HasMorePages = (this.printIndex < this.selectedIndices.Length);
        }
        
        private void printPreviewDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // The cards layout starts a job the same way as the list.
            this.printDocument_BeginPrint(sender, e);
        }
        
        /// <summary>
        ///A page of cards: a box each, two in a row, with word and translation on its two halves
        ///</summary>
        private void printPreviewDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            System.Drawing.RectangleF bounds = pointBounds(e);
            float width = (bounds.Width / 2);
            // Each card is half the printable width and 43 points high, split down the middle by a
            // gray line.
            float height = 43F;
            int left = 1;
            int right = 2;
            // The second option swaps the halves: translation on the left, word on the right.
            if (this.printSelection.secondOptionRadio.Checked) {
                left = 2;
                right = 1;
            }
            System.Drawing.StringFormat centered = new System.Drawing.StringFormat();
            centered.Alignment = System.Drawing.StringAlignment.Center;
            centered.LineAlignment = System.Drawing.StringAlignment.Center;
            using (System.Drawing.Font font = new System.Drawing.Font(this.Font.FontFamily, 11F)) {
                // Rows of two cards continue while a whole 43-point row fits: a 648-point
                // printable height holds 15 rows, 30 cards a page, and an odd count leaves one
                // card alone in the last row.
                for (float y = bounds.Top; ((this.printIndex < this.selectedIndices.Length) 
                            && ((y + height) <= bounds.Bottom)); y = (y + height)) {
                    for (int column = 0; ((column < 2) 
                                && (this.printIndex < this.selectedIndices.Length)); column = (column + 1)) {
                        System.Windows.Forms.ListViewItem item = this.FileList.Items[this.selectedIndices[this.printIndex]];
                        float x = (bounds.Left + (column * width));
                        e.Graphics.DrawRectangle(System.Drawing.Pens.Black, x, y, width, height);
                        e.Graphics.DrawLine(System.Drawing.Pens.Gray, (x + (width / 2)), y, (x + (width / 2)), (y + height));
                        e.Graphics.DrawString(item.SubItems[left].Text, font, System.Drawing.Brushes.Black, new System.Drawing.RectangleF(x, y, (width / 2), height), centered);
                        e.Graphics.DrawString(item.SubItems[right].Text, font, System.Drawing.Brushes.Black, new System.Drawing.RectangleF((x + (width / 2)), y, (width / 2), height), centered);
                        this.printIndex = (this.printIndex + 1);
                    }
                }
            }
            e.HasMorePages = (this.printIndex < this.selectedIndices.Length);
        }
        
        /// <summary>
        ///Export the book as CSV: the language names, then word;translation a line
        ///</summary>
        private void SortMenuItem_Click(object sender, System.EventArgs e) {
            // Column 2 is written as stored, synonyms after '<' included, with ';' between the
            // fields; states and dates are left out.
            System.Windows.Forms.SaveFileDialog exportDialog = new System.Windows.Forms.SaveFileDialog();
            exportDialog.Filter = Vocup.Properties.language.csv_filter;
            exportDialog.DefaultExt = "csv";
            if ((exportDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)) {
                return;
            }
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            lines.Add((this.FileList.Columns[1].Text + (";" + this.FileList.Columns[2].Text)));
            for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                lines.Add((this.FileList.Items[i].SubItems[1].Text + (";" + this.FileList.Items[i].SubItems[2].Text)));
            }
            System.IO.File.WriteAllLines(exportDialog.FileName, lines, System.Text.Encoding.UTF8);
        }
        
        /// <summary>
        ///Import a CSV file as a new, unsaved book; lines without two valid words are skipped
        ///</summary>
        private void bookmarksMenu_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.OpenFileDialog importDialog = new System.Windows.Forms.OpenFileDialog();
            importDialog.Filter = Vocup.Properties.language.csv_filter;
            // The file is chosen first, then a changed book must be saved or dropped; Cancel at
            // either step leaves everything as it was.
            if (((importDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) 
                        || (this.isDirty 
                        && (this.saveDialog() == false)))) {
                return;
            }
            string[] csv = System.IO.File.ReadAllLines(importDialog.FileName, System.Text.Encoding.UTF8);
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            // The first line gives the header: "English;German" becomes the lines "English",
            // "German" and format "0"; a first line with another number of fields shifts these
            // lines so showBook refuses them.
            if ((csv.Length > 0)) {
                lines.AddRange(csv[0].Split(';'));
                lines.Add("0");
            }
            // Each further line needs exactly two fields, a valid word and a translation whose
            // every '<' part is a word: "dog;Hund<Rüde" becomes "dog#Hund<Rüde#0#", unpractised
            // and undated, and a failing line is dropped without notice.
            for (int i = 1; (i < csv.Length); i = (i + 1)) {
                string[] words = csv[i].Split(';');
                if (((words.Length == 2) 
                            && (isWord(words[0]) 
                            && System.Array.TrueForAll(words[1].Split('<'), isWord)))) {
                    lines.Add((words[0] + ("#" + (words[1] + "#0#"))));
                }
            }
            this.showNewBook(lines.ToArray());
        }
        
        /// <summary>
        ///A word is not empty and holds none of the separators #, &lt; and ;
        ///</summary>
        private static bool isWord(string text) {
            // An empty part fails too, so "Hund<" is refused, as it splits into "Hund" and an
            // empty string.
            return ((text != "") 
                        && (text.IndexOfAny(new char[] {
                                    '#',
                                    '<',
                                    ';'}) < 0));
        }
        
        /// <summary>
        ///Show a book that has no file yet
        ///</summary>
        private void showNewBook(string[] lines) {
            // Whatever showBook decides, the list's update batch is closed again.
            this.FileList.BeginUpdate();
            if (this.showBook(lines)) {
                // The accepted book has no file, so its first save asks for a path, and it counts
                // as changed so closing or replacing it prompts.
                this.currentFilePath = "";
                this.isLoaded = false;
                this.Text = Vocup.Properties.language.name;
                this.resetBtnChanged();
            }
            this.FileList.EndUpdate();
        }
        
        /// <summary>
        ///Merge books into a new, unsaved book with the first one's languages and mode; a duplicate is kept once
        ///</summary>
        private void recentMenu_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.OpenFileDialog mergeDialog = new System.Windows.Forms.OpenFileDialog();
            mergeDialog.Filter = (Vocup.Properties.language.personal_directory + @" (*.vhf)|*.vhf");
            mergeDialog.InitialDirectory = ((string)(this.CategoryTree.Nodes[0].Tag));
            mergeDialog.Multiselect = true;
            // The files are chosen first, then a changed book must be saved or dropped; Cancel at
            // either step leaves everything as it was.
            if (((mergeDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) 
                        || (this.isDirty 
                        && (this.saveDialog() == false)))) {
                return;
            }
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            System.Collections.Generic.HashSet<string> vocables = new System.Collections.Generic.HashSet<string>();
            // Files are read in the order of FileNames; once three header lines are collected the
            // later books' headers are skipped, so a first book shorter than three lines has the
            // next one fill the rest.
            foreach (string file in mergeDialog.FileNames) {
                string[] book = System.IO.File.ReadAllLines(file, System.Text.Encoding.UTF8);
                for (int i = 0; (i < book.Length); i = (i + 1)) {
                    // Vocables are keyed by word and translation without synonyms, so
                    // "dog#Hund<Rüde#2#" and "dog#Hund#0#" share "dog#Hund" and only the first one
                    // read is kept, with its state and date.
                    string[] fields = book[i].Split('#');
                    if ((i < 3)) {
                        if ((lines.Count < 3)) {
                            lines.Add(book[i]);
                        }
                    }
                    else if (((fields.Length < 2) 
                                || vocables.Add((fields[0] + ("#" + fields[1].Split('<')[0]))))) {
                        lines.Add(book[i]);
                    }
                }
            }
            this.showNewBook(lines.ToArray());
        }
        
        /// <summary>
        ///Back up every book file of the vocabulary folder and its sub-folders into a zip file
        ///</summary>
        private void zoomMenu_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.SaveFileDialog backupDialog = new System.Windows.Forms.SaveFileDialog();
            backupDialog.Filter = Vocup.Properties.language.backup_filter;
            backupDialog.DefaultExt = "zip";
            if ((backupDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                // FastZip packs the root folder and its sub-folders, taking only files whose names
                // match the regular expression \.vhf$.
                new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(backupDialog.FileName, ((string)(this.CategoryTree.Nodes[0].Tag)), true, @"\.vhf$");
            }
        }
        
        /// <summary>
        ///Unpack a backup into the vocabulary folder
        ///</summary>
        private void fullScreenMenu_Click(object sender, System.EventArgs e) {
            System.Windows.Forms.OpenFileDialog restoreDialog = new System.Windows.Forms.OpenFileDialog();
            restoreDialog.Filter = Vocup.Properties.language.backup_filter;
            if ((restoreDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                // Extracts into the root folder, then rebuilds the tree so restored books and
                // folders appear.
                new ICSharpCode.SharpZipLib.Zip.FastZip().ExtractZip(restoreDialog.FileName, ((string)(this.CategoryTree.Nodes[0].Tag)), null);
                this.refreshTree(this.CategoryTree.Nodes[0]);
            }
        }
        
        private void aboutMenu_Click(object sender, System.EventArgs e) {
            // Shows the special characters dialog and releases it once it closes.
            SpecialCharactersDialog characters = new SpecialCharactersDialog();
            characters.ShowDialog();
            characters.Dispose();
        }
        
        /// <summary>
        ///Options: grid lines and the right answers until a vocable is finished, saved at once
        ///</summary>
        private void moveMenu_Click(object sender, System.EventArgs e) {
            OptionsForm options = new OptionsForm();
            options.Icon = System.Drawing.Icon.FromHandle(Vocup.icons.settings.GetHicon());
            options.GridLinesCheckBox.Checked = Vocup.Properties.Settings.Default.GridLines;
            // max is the limit stateImage compares against: a state above it counts as finished.
            options.MaxSelector.Value = Vocup.Properties.Settings.Default.max;
            if ((options.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                Vocup.Properties.Settings.Default.GridLines = options.GridLinesCheckBox.Checked;
                Vocup.Properties.Settings.Default.max = ((int)(options.MaxSelector.Value));
                Vocup.Properties.Settings.Default.Save();
                this.FileList.GridLines = Vocup.Properties.Settings.Default.GridLines;
                // States stay as they are, but their pictures follow the new limit: a state of 4
                // shows as finished under max 3 and as correct under max 5.
                for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                    this.FileList.Items[i].ImageIndex = stateImage(((int)(this.FileList.Items[i].Tag)));
                }
                this.updateStatus();
            }
            options.Dispose();
        }
        
        private void optionsMenu_Click(object sender, System.EventArgs e) {
            this.ShowAbout();
        }
        
        private void previewToolButton_Click(object sender, System.EventArgs e) {
            this.ShowAbout();
        }
        
        /// <summary>
        ///The program's name and version
        ///</summary>
        private void ShowAbout() {
            System.Windows.Forms.MessageBox.Show((Vocup.Properties.language.name + (" " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3))), Vocup.Properties.language.about, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        
        private void invertSelectionMenu_Click(object sender, System.EventArgs e) {
            // Both handlers open a page under the website address from the settings through
            // openAddress.
            openAddress((Vocup.Properties.Settings.Default.WebsiteUrl + "help.html"));
        }
        
        private void settingsMenu_Click(object sender, System.EventArgs e) {
            openAddress((Vocup.Properties.Settings.Default.WebsiteUrl + "donate.html"));
        }
        
        /// <summary>
        ///Hand a web or mail address to the system (xdg-open where the runtime's shell can't)
        ///</summary>
        private static void openAddress(string address) {
            if ((System.Environment.OSVersion.Platform == System.PlatformID.Unix)) {
                // The address is wrapped in quotes so it reaches xdg-open as one argument even
                // with spaces; UseShellExecute false starts xdg-open as a plain program.
                System.Diagnostics.ProcessStartInfo xdgOpen = new System.Diagnostics.ProcessStartInfo("xdg-open", ("\"" + (address + "\"")));
                xdgOpen.UseShellExecute = false;
                System.Diagnostics.Process.Start(xdgOpen);
            }
            else {
                // Elsewhere the address itself is handed to Process.Start for the system to open.
                System.Diagnostics.Process.Start(address);
            }
        }
        
        /// <summary>
        ///Read the newest version number from the website and say whether it is newer than this one
        ///</summary>
        private void exitMenu_Click(object sender, System.EventArgs e) {
            System.Version current = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string message;
            try {
                System.Version newest = K_Updater.Updater.GetNewestVersion((Vocup.Properties.Settings.Default.WebsiteUrl + "version.txt"));
                if ((newest > new System.Version(current.Major, current.Minor, current.Build))) {
                    message = string.Format(Vocup.Properties.language.update_available, newest);
                }
                else {
                    message = Vocup.Properties.language.update_none;
                }
            }
            catch (System.Exception) {
                // Any exception from fetching or comparing the version ends in the update-failed
                // message.
                message = Vocup.Properties.language.update_failed;
            }
            System.Windows.Forms.MessageBox.Show(message, Vocup.Properties.language.name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        
        /// <summary>
        ///Send the vocables by e-mail: the language names as the subject, a vocable a line as the body
        ///</summary>
        private void FilterMenuItem_Click(object sender, System.EventArgs e) {
            System.Text.StringBuilder body = new System.Text.StringBuilder();
            for (int i = 0; (i < this.FileList.Items.Count); i = (i + 1)) {
                // Each vocable becomes "word - translation" with a CRLF line end, synonyms after
                // '<' included.
                body.Append((this.FileList.Items[i].SubItems[1].Text + (" - " + (this.FileList.Items[i].SubItems[2].Text + "\r\n"))));
            }
            // Subject and body go through Uri.EscapeDataString so spaces, '&', '#' and line breaks
            // survive inside the mailto address; the recipient is left empty.
            openAddress(("mailto:?subject=" + (System.Uri.EscapeDataString((this.FileList.Columns[1].Text + (" - " + this.FileList.Columns[2].Text))) + ("&body=" + System.Uri.EscapeDataString(body.ToString())))));
        }
    }
}
