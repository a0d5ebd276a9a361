using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using K_Updater;
using Microsoft.Win32;
namespace Dialogs
{
	public partial class MainForm2 : Form
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
			mainMenu = new MenuStrip();
			fileMenu = new ToolStripMenuItem();
			viewMenu = new ToolStripMenuItem();
			iconViewMenu = new ToolStripMenuItem();
			ViewMenuItem = new ToolStripMenuItem();
			rotateSeparator = new ToolStripSeparator();
			ExportMenuItem = new ToolStripMenuItem();
			AddVocableMenuItem = new ToolStripMenuItem();
			zoomSeparator = new ToolStripSeparator();
			bookmarksMenu = new ToolStripMenuItem();
			SortMenuItem = new ToolStripMenuItem();
			helpSeparator = new ToolStripSeparator();
			FilterMenuItem = new ToolStripMenuItem();
			bookmarkSeparator = new ToolStripSeparator();
			printMenu = new ToolStripMenuItem();
			fileSeparator = new ToolStripSeparator();
			newWindowMenu = new ToolStripMenuItem();
			zoomMenu = new ToolStripMenuItem();
			fullScreenMenu = new ToolStripMenuItem();
			statusSeparator = new ToolStripSeparator();
			deleteMenu = new ToolStripMenuItem();
			sortMenu = new ToolStripMenuItem();
			StartMenuItem = new ToolStripMenuItem();
			editVocableMenu = new ToolStripMenuItem();
			deleteVocableMenu = new ToolStripMenuItem();
			editMenu = new ToolStripMenuItem();
			practiseMenu = new ToolStripMenuItem();
			bookSettingsMenu = new ToolStripMenuItem();
			recentSeparator = new ToolStripSeparator();
			recentMenu = new ToolStripMenuItem();
			windowSeparator = new ToolStripSeparator();
			aboutMenu = new ToolStripMenuItem();
			editSeparator = new ToolStripSeparator();
			moveMenu = new ToolStripMenuItem();
			helpMenu = new ToolStripMenuItem();
			invertSelectionMenu = new ToolStripMenuItem();
			toolsSeparator = new ToolStripSeparator();
			exitMenu = new ToolStripMenuItem();
			viewSeparator = new ToolStripSeparator();
			settingsMenu = new ToolStripMenuItem();
			optionsMenu = new ToolStripMenuItem();
			toolStrip = new ToolStrip();
			saveButton = new ToolStripButton();
			openButton = new ToolStripButton();
			ToolbarSaveButton = new ToolStripButton();
			fileMenuSeparator = new ToolStripSeparator();
			printButton = new ToolStripButton();
			previewToolButton = new ToolStripButton();
			breadcrumbLabel = new ToolStripLabel();
			SynonymTextBox = new TextBox();
			VocableGroupBox = new GroupBox();
			BookSettingsButton = new Button();
			PractiseButton = new Button();
			SettingsGroupBox = new GroupBox();
			ChooseSynonymButton = new Button();
			LearningGroupBox = new GroupBox();
			StartButton = new Button();
			DeleteButton = new Button();
			EditButton = new Button();
			smallImageList = new ImageList(this.components);
			FileList = new ListView();
			largeImageList = new ImageList(this.components);
			PracticeGroupBox = new GroupBox();
			LocationLabel = new Label();
			selectionLabel = new Label();
			statusLabel = new Label();
			progressLabel = new Label();
			timeLabel = new Label();
			itemCountLabel = new Label();
			CountLabel = new Label();
			SizeLabel = new Label();
			DateLabel = new Label();
			TypeLabel = new Label();
			AttributesLabel = new Label();
			thumbnailBox3 = new PictureBox();
			thumbnailBox4 = new PictureBox();
			thumbnailBox1 = new PictureBox();
			thumbnailBox2 = new PictureBox();
			statusBar = new StatusStrip();
			printDocument = new System.Drawing.Printing.PrintDocument();
			printPreviewDocument = new System.Drawing.Printing.PrintDocument();
			treePanel = new Panel();
			mainSplitter = new SplitContainer();
			CategoryTree = new TreeView();
			mainMenu.SuspendLayout();
			toolStrip.SuspendLayout();
			VocableGroupBox.SuspendLayout();
			SettingsGroupBox.SuspendLayout();
			LearningGroupBox.SuspendLayout();
			PracticeGroupBox.SuspendLayout();
			((ISupportInitialize)thumbnailBox3).BeginInit();
			((ISupportInitialize)thumbnailBox4).BeginInit();
			((ISupportInitialize)thumbnailBox1).BeginInit();
			((ISupportInitialize)thumbnailBox2).BeginInit();
			treePanel.SuspendLayout();
			mainSplitter.Panel1.SuspendLayout();
			mainSplitter.Panel2.SuspendLayout();
			mainSplitter.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			mainMenu.Items.AddRange(new ToolStripItem[] {
            fileMenu,
            sortMenu,
            editMenu,
            helpMenu});
			resources.ApplyResources(mainMenu, "oo");
			mainMenu.Name = "oo";
			// 
			// fileMenu
			// 
			fileMenu.DropDownItems.AddRange(new ToolStripItem[] {
            viewMenu,
            iconViewMenu,
            ViewMenuItem,
            rotateSeparator,
            ExportMenuItem,
            AddVocableMenuItem,
            zoomSeparator,
            bookmarksMenu,
            SortMenuItem,
            helpSeparator,
            FilterMenuItem,
            bookmarkSeparator,
            printMenu,
            fileSeparator,
            newWindowMenu,
            statusSeparator,
            deleteMenu});
			fileMenu.Name = "op";
			resources.ApplyResources(fileMenu, "op");
			// 
			// viewMenu
			// 
			viewMenu.Image = global::Vocup.icons.blank_file;
			viewMenu.Name = "ox";
			resources.ApplyResources(viewMenu, "ox");
			viewMenu.Click += new EventHandler(this.viewMenu_Click);
			// 
			// iconViewMenu
			// 
			iconViewMenu.Image = global::Vocup.icons.Open;
			iconViewMenu.Name = "oz";
			resources.ApplyResources(iconViewMenu, "oz");
			iconViewMenu.Click += new EventHandler(this.iconViewMenu_Click);
			// 
			// ViewMenuItem
			// 
			resources.ApplyResources(ViewMenuItem, "rt");
			ViewMenuItem.Name = "rt";
			ViewMenuItem.Click += new EventHandler(this.ViewMenuItem_Click);
			// 
			// rotateSeparator
			// 
			rotateSeparator.Name = "ru";
			resources.ApplyResources(rotateSeparator, "ru");
			// 
			// ExportMenuItem
			// 
			resources.ApplyResources(ExportMenuItem, "pa");
			ExportMenuItem.Image = global::Vocup.icons.Save;
			ExportMenuItem.Name = "pa";
			ExportMenuItem.Click += new EventHandler(this.ExportMenuItem_Click);
			// 
			// AddVocableMenuItem
			// 
			resources.ApplyResources(AddVocableMenuItem, "pb");
			AddVocableMenuItem.Image = global::Vocup.icons.Save;
			AddVocableMenuItem.Name = "pb";
			AddVocableMenuItem.Click += new EventHandler(this.AddVocableMenuItem_Click);
			// 
			// zoomSeparator
			// 
			zoomSeparator.Name = "rs";
			resources.ApplyResources(zoomSeparator, "rs");
			// 
			// bookmarksMenu
			// 
			bookmarksMenu.Image = global::Vocup.icons.import;
			bookmarksMenu.Name = "rd";
			resources.ApplyResources(bookmarksMenu, "rd");
			bookmarksMenu.Click += new EventHandler(this.bookmarksMenu_Click);
			// 
			// SortMenuItem
			// 
			resources.ApplyResources(SortMenuItem, "re");
			SortMenuItem.Image = global::Vocup.icons.export;
			SortMenuItem.Name = "re";
			SortMenuItem.Click += new EventHandler(this.SortMenuItem_Click);
			// 
			// helpSeparator
			// 
			helpSeparator.Name = "ri";
			resources.ApplyResources(helpSeparator, "ri");
			// 
			// FilterMenuItem
			// 
			resources.ApplyResources(FilterMenuItem, "rf");
			FilterMenuItem.Image = global::Vocup.icons.email_go;
			FilterMenuItem.Name = "rf";
			FilterMenuItem.Click += new EventHandler(this.FilterMenuItem_Click);
			// 
			// bookmarkSeparator
			// 
			bookmarkSeparator.Name = "rg";
			resources.ApplyResources(bookmarkSeparator, "rg");
			// 
			// printMenu
			// 
			resources.ApplyResources(printMenu, "pd");
			printMenu.Image = global::Vocup.icons.print;
			printMenu.Name = "pd";
			printMenu.Click += new EventHandler(this.printMenu_Click);
			// 
			// fileSeparator
			// 
			fileSeparator.Name = "pc";
			resources.ApplyResources(fileSeparator, "pc");
			// 
			// newWindowMenu
			// 
			newWindowMenu.DropDownItems.AddRange(new ToolStripItem[] {
            zoomMenu,
            fullScreenMenu});
			newWindowMenu.Image = global::Vocup.icons.backup;
			newWindowMenu.Name = "rp";
			resources.ApplyResources(newWindowMenu, "rp");
			// 
			// zoomMenu
			// 
			zoomMenu.Image = global::Vocup.icons.backup_add;
			zoomMenu.Name = "rq";
			resources.ApplyResources(zoomMenu, "rq");
			zoomMenu.Click += new EventHandler(this.zoomMenu_Click);
			// 
			// fullScreenMenu
			// 
			fullScreenMenu.Image = global::Vocup.icons.backup_go;
			fullScreenMenu.Name = "rr";
			resources.ApplyResources(fullScreenMenu, "rr");
			fullScreenMenu.Click += new EventHandler(this.fullScreenMenu_Click);
			// 
			// statusSeparator
			// 
			statusSeparator.Name = "qw";
			resources.ApplyResources(statusSeparator, "qw");
			// 
			// deleteMenu
			// 
			deleteMenu.Image = global::Vocup.icons.Quit;
			deleteMenu.Name = "pe";
			resources.ApplyResources(deleteMenu, "pe");
			deleteMenu.Click += new EventHandler(this.deleteMenu_Click);
			// 
			// sortMenu
			// 
			sortMenu.DropDownItems.AddRange(new ToolStripItem[] {
            StartMenuItem,
            editVocableMenu,
            deleteVocableMenu});
			sortMenu.Name = "oy";
			resources.ApplyResources(sortMenu, "oy");
			// 
			// StartMenuItem
			// 
			resources.ApplyResources(StartMenuItem, "pl");
			StartMenuItem.Image = global::Vocup.icons.Add;
			StartMenuItem.Name = "pl";
			StartMenuItem.Click += new EventHandler(this.StartMenuItem_Click);
			// 
			// editVocableMenu
			// 
			resources.ApplyResources(editVocableMenu, "pn");
			editVocableMenu.Image = global::Vocup.icons.Edit;
			editVocableMenu.Name = "pn";
			editVocableMenu.Click += new EventHandler(this.editVocableMenu_Click);
			// 
			// deleteVocableMenu
			// 
			resources.ApplyResources(deleteVocableMenu, "po");
			deleteVocableMenu.Image = global::Vocup.icons.delete;
			deleteVocableMenu.Name = "po";
			deleteVocableMenu.Click += new EventHandler(this.deleteVocableMenu_Click);
			// 
			// editMenu
			// 
			editMenu.DropDownItems.AddRange(new ToolStripItem[] {
            practiseMenu,
            bookSettingsMenu,
            recentSeparator,
            recentMenu,
            windowSeparator,
            aboutMenu,
            editSeparator,
            moveMenu});
			editMenu.Name = "oq";
			resources.ApplyResources(editMenu, "oq");
			// 
			// practiseMenu
			// 
			resources.ApplyResources(practiseMenu, "pq");
			practiseMenu.Image = global::Vocup.icons.practise;
			practiseMenu.Name = "pq";
			practiseMenu.Click += new EventHandler(this.practiseMenu_Click);
			// 
			// bookSettingsMenu
			// 
			resources.ApplyResources(bookSettingsMenu, "qe");
			bookSettingsMenu.Image = global::Vocup.icons.settings_file;
			bookSettingsMenu.Name = "qe";
			bookSettingsMenu.Click += new EventHandler(this.bookSettingsMenu_Click);
			// 
			// recentSeparator
			// 
			recentSeparator.Name = "rc";
			resources.ApplyResources(recentSeparator, "rc");
			// 
			// recentMenu
			// 
			recentMenu.Image = global::Vocup.icons.merge;
			recentMenu.Name = "rb";
			resources.ApplyResources(recentMenu, "rb");
			recentMenu.Click += new EventHandler(this.recentMenu_Click);
			// 
			// windowSeparator
			// 
			windowSeparator.Name = "rj";
			resources.ApplyResources(windowSeparator, "rj");
			// 
			// aboutMenu
			// 
			aboutMenu.Image = global::Vocup.icons.character;
			aboutMenu.Name = "rk";
			resources.ApplyResources(aboutMenu, "rk");
			aboutMenu.Click += new EventHandler(this.aboutMenu_Click);
			// 
			// editSeparator
			// 
			editSeparator.Name = "pp";
			resources.ApplyResources(editSeparator, "pp");
			// 
			// moveMenu
			// 
			moveMenu.Image = global::Vocup.icons.settings;
			moveMenu.Name = "pm";
			resources.ApplyResources(moveMenu, "pm");
			moveMenu.Click += new EventHandler(this.moveMenu_Click);
			// 
			// helpMenu
			// 
			helpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            invertSelectionMenu,
            toolsSeparator,
            exitMenu,
            viewSeparator,
            settingsMenu,
            optionsMenu});
			helpMenu.Name = "os";
			resources.ApplyResources(helpMenu, "os");
			// 
			// invertSelectionMenu
			// 
			invertSelectionMenu.Image = global::Vocup.icons.question_mark;
			invertSelectionMenu.Name = "pr";
			resources.ApplyResources(invertSelectionMenu, "pr");
			invertSelectionMenu.Click += new EventHandler(this.invertSelectionMenu_Click);
			// 
			// toolsSeparator
			// 
			toolsSeparator.Name = "rh";
			resources.ApplyResources(toolsSeparator, "rh");
			// 
			// exitMenu
			// 
			exitMenu.Image = global::Vocup.icons.update;
			exitMenu.Name = "ra";
			resources.ApplyResources(exitMenu, "ra");
			exitMenu.Click += new EventHandler(this.exitMenu_Click);
			// 
			// viewSeparator
			// 
			viewSeparator.Name = "ps";
			resources.ApplyResources(viewSeparator, "ps");
			// 
			// settingsMenu
			// 
			settingsMenu.Image = global::Vocup.icons.heart;
			settingsMenu.Name = "rv";
			resources.ApplyResources(settingsMenu, "rv");
			settingsMenu.Click += new EventHandler(this.settingsMenu_Click);
			// 
			// optionsMenu
			// 
			optionsMenu.Image = global::Vocup.icons.Info;
			optionsMenu.Name = "pt";
			resources.ApplyResources(optionsMenu, "pt");
			optionsMenu.Click += new EventHandler(this.optionsMenu_Click);
			// 
			// toolStrip
			// 
			toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip.Items.AddRange(new ToolStripItem[] {
            saveButton,
            openButton,
            ToolbarSaveButton,
            fileMenuSeparator,
            printButton,
            previewToolButton,
            breadcrumbLabel});
			resources.ApplyResources(toolStrip, "ot");
			toolStrip.Name = "ot";
			// 
			// saveButton
			// 
			saveButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			saveButton.Image = global::Vocup.icons.blank_file;
			resources.ApplyResources(saveButton, "ov");
			saveButton.Name = "ov";
			saveButton.Click += new EventHandler(this.saveButton_Click);
			// 
			// openButton
			// 
			openButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			openButton.Image = global::Vocup.icons.Open;
			resources.ApplyResources(openButton, "ou");
			openButton.Name = "ou";
			openButton.Click += new EventHandler(this.openButton_Click);
			// 
			// ToolbarSaveButton
			// 
			ToolbarSaveButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(ToolbarSaveButton, "ow");
			ToolbarSaveButton.Image = global::Vocup.icons.Save;
			ToolbarSaveButton.Name = "ow";
			ToolbarSaveButton.Click += new EventHandler(this.ToolbarSaveButton_Click);
			// 
			// fileMenuSeparator
			// 
			fileMenuSeparator.Name = "qz";
			resources.ApplyResources(fileMenuSeparator, "qz");
			// 
			// printButton
			// 
			printButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(printButton, "pf");
			printButton.Image = global::Vocup.icons.print;
			printButton.Name = "pf";
			printButton.Click += new EventHandler(this.printButton_Click);
			// 
			// previewToolButton
			// 
			previewToolButton.Alignment = ToolStripItemAlignment.Right;
			previewToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			previewToolButton.Image = global::Vocup.icons.Info;
			resources.ApplyResources(previewToolButton, "py");
			previewToolButton.Name = "py";
			previewToolButton.Click += new EventHandler(this.previewToolButton_Click);
			// 
			// breadcrumbLabel
			// 
			breadcrumbLabel.Alignment = ToolStripItemAlignment.Right;
			breadcrumbLabel.Name = "pz";
			resources.ApplyResources(breadcrumbLabel, "pz");
			// 
			// SynonymTextBox
			// 
			resources.ApplyResources(SynonymTextBox, "pi");
			SynonymTextBox.Name = "pi";
			SynonymTextBox.TextChanged += new EventHandler(this.SynonymTextBox_TextChanged);
			SynonymTextBox.Enter += new EventHandler(this.SynonymTextBox_Enter);
			// 
			// VocableGroupBox
			// 
			VocableGroupBox.Controls.Add(BookSettingsButton);
			VocableGroupBox.Controls.Add(PractiseButton);
			resources.ApplyResources(VocableGroupBox, "pj");
			VocableGroupBox.Name = "pj";
			VocableGroupBox.TabStop = false;
			// 
			// BookSettingsButton
			// 
			BookSettingsButton.Image = global::Vocup.icons.settings_file;
			resources.ApplyResources(BookSettingsButton, "qc");
			BookSettingsButton.Name = "qc";
			BookSettingsButton.UseVisualStyleBackColor = true;
			BookSettingsButton.Click += new EventHandler(this.BookSettingsButton_Click);
			// 
			// PractiseButton
			// 
			PractiseButton.Image = global::Vocup.icons.practise;
			resources.ApplyResources(PractiseButton, "pg");
			PractiseButton.Name = "pg";
			PractiseButton.UseVisualStyleBackColor = true;
			PractiseButton.Click += new EventHandler(this.PractiseButton_Click);
			// 
			// SettingsGroupBox
			// 
			SettingsGroupBox.Controls.Add(SynonymTextBox);
			SettingsGroupBox.Controls.Add(ChooseSynonymButton);
			resources.ApplyResources(SettingsGroupBox, "pk");
			SettingsGroupBox.Name = "pk";
			SettingsGroupBox.TabStop = false;
			// 
			// ChooseSynonymButton
			// 
			resources.ApplyResources(ChooseSynonymButton, "ph");
			ChooseSynonymButton.Image = global::Vocup.icons.search;
			ChooseSynonymButton.Name = "ph";
			ChooseSynonymButton.UseVisualStyleBackColor = true;
			ChooseSynonymButton.Click += new EventHandler(this.ChooseSynonymButton_Click);
			// 
			// LearningGroupBox
			// 
			LearningGroupBox.Controls.Add(StartButton);
			LearningGroupBox.Controls.Add(DeleteButton);
			LearningGroupBox.Controls.Add(EditButton);
			resources.ApplyResources(LearningGroupBox, "px");
			LearningGroupBox.Name = "px";
			LearningGroupBox.TabStop = false;
			// 
			// StartButton
			// 
			StartButton.Image = global::Vocup.icons.Add;
			resources.ApplyResources(StartButton, "pw");
			StartButton.Name = "pw";
			StartButton.UseVisualStyleBackColor = true;
			StartButton.Click += new EventHandler(this.StartButton_Click);
			// 
			// DeleteButton
			// 
			resources.ApplyResources(DeleteButton, "pv");
			DeleteButton.Image = global::Vocup.icons.delete;
			DeleteButton.Name = "pv";
			DeleteButton.UseVisualStyleBackColor = true;
			DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
			// 
			// EditButton
			// 
			resources.ApplyResources(EditButton, "pu");
			EditButton.Image = global::Vocup.icons.Edit;
			EditButton.Name = "pu";
			EditButton.UseVisualStyleBackColor = true;
			EditButton.Click += new EventHandler(this.EditButton_Click);
			// 
			// smallImageList
			// 
			smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("qa.ImageStream");
			smallImageList.TransparentColor = System.Drawing.Color.Transparent;
			smallImageList.Images.SetKeyName(0, "folder_closed");
			smallImageList.Images.SetKeyName(1, "folder_open");
			smallImageList.Images.SetKeyName(2, "file");
			// 
			// FileList
			// 
			resources.ApplyResources(FileList, "qb");
			FileList.BackColor = System.Drawing.SystemColors.Control;
			FileList.FullRowSelect = true;
			FileList.GridLines = true;
			FileList.HideSelection = false;
			FileList.MultiSelect = false;
			FileList.Name = "qb";
			FileList.SmallImageList = largeImageList;
			FileList.Sorting = SortOrder.Descending;
			FileList.UseCompatibleStateImageBehavior = false;
			FileList.View = System.Windows.Forms.View.Details;
			FileList.MouseDoubleClick += new MouseEventHandler(this.FileList_MouseDoubleClick);
			FileList.ColumnWidthChanged += new ColumnWidthChangedEventHandler(this.FileList_ColumnWidthChanged);
			FileList.ColumnClick += new ColumnClickEventHandler(this.FileList_ColumnClick);
			FileList.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.FileList_ItemSelectionChanged);
			FileList.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.FileList_ColumnWidthChanging);
			// 
			// largeImageList
			// 
			largeImageList.ImageStream = (ImageListStreamer)resources.GetObject("qd.ImageStream");
			largeImageList.TransparentColor = System.Drawing.Color.Transparent;
			largeImageList.Images.SetKeyName(0, "understood");
			largeImageList.Images.SetKeyName(1, "not_understood");
			largeImageList.Images.SetKeyName(2, "trained");
			largeImageList.Images.SetKeyName(3, "not_trained");
			// 
			// PracticeGroupBox
			// 
			PracticeGroupBox.Controls.Add(LocationLabel);
			PracticeGroupBox.Controls.Add(selectionLabel);
			PracticeGroupBox.Controls.Add(statusLabel);
			PracticeGroupBox.Controls.Add(progressLabel);
			PracticeGroupBox.Controls.Add(timeLabel);
			PracticeGroupBox.Controls.Add(itemCountLabel);
			PracticeGroupBox.Controls.Add(CountLabel);
			PracticeGroupBox.Controls.Add(SizeLabel);
			PracticeGroupBox.Controls.Add(DateLabel);
			PracticeGroupBox.Controls.Add(TypeLabel);
			PracticeGroupBox.Controls.Add(AttributesLabel);
			PracticeGroupBox.Controls.Add(thumbnailBox3);
			PracticeGroupBox.Controls.Add(thumbnailBox4);
			PracticeGroupBox.Controls.Add(thumbnailBox1);
			PracticeGroupBox.Controls.Add(thumbnailBox2);
			resources.ApplyResources(PracticeGroupBox, "qj");
			PracticeGroupBox.Name = "qj";
			PracticeGroupBox.TabStop = false;
			PracticeGroupBox.Tag = "";
			// 
			// LocationLabel
			// 
			resources.ApplyResources(LocationLabel, "qp");
			LocationLabel.BackColor = System.Drawing.SystemColors.Control;
			LocationLabel.Name = "qp";
			// 
			// selectionLabel
			// 
			resources.ApplyResources(selectionLabel, "qv");
			selectionLabel.Name = "qv";
			// 
			// statusLabel
			// 
			resources.ApplyResources(statusLabel, "qr");
			statusLabel.Name = "qr";
			// 
			// progressLabel
			// 
			resources.ApplyResources(progressLabel, "qs");
			progressLabel.Name = "qs";
			// 
			// timeLabel
			// 
			resources.ApplyResources(timeLabel, "qt");
			timeLabel.Name = "qt";
			// 
			// itemCountLabel
			// 
			resources.ApplyResources(itemCountLabel, "qu");
			itemCountLabel.Name = "qu";
			// 
			// CountLabel
			// 
			resources.ApplyResources(CountLabel, "qo");
			CountLabel.Name = "qo";
			// 
			// SizeLabel
			// 
			resources.ApplyResources(SizeLabel, "qk");
			SizeLabel.Name = "qk";
			// 
			// DateLabel
			// 
			resources.ApplyResources(DateLabel, "ql");
			DateLabel.Name = "ql";
			// 
			// TypeLabel
			// 
			resources.ApplyResources(TypeLabel, "qm");
			TypeLabel.Name = "qm";
			// 
			// AttributesLabel
			// 
			resources.ApplyResources(AttributesLabel, "qn");
			AttributesLabel.Name = "qn";
			// 
			// thumbnailBox3
			// 
			thumbnailBox3.Image = global::Vocup.icons.richtig_geübt;
			resources.ApplyResources(thumbnailBox3, "qh");
			thumbnailBox3.InitialImage = null;
			thumbnailBox3.Name = "qh";
			thumbnailBox3.TabStop = false;
			// 
			// thumbnailBox4
			// 
			thumbnailBox4.Image = global::Vocup.icons.übung_abgeschlossen;
			resources.ApplyResources(thumbnailBox4, "qi");
			thumbnailBox4.InitialImage = null;
			thumbnailBox4.Name = "qi";
			thumbnailBox4.TabStop = false;
			// 
			// thumbnailBox1
			// 
			thumbnailBox1.Image = global::Vocup.icons.noch_nicht_geübt;
			resources.ApplyResources(thumbnailBox1, "qf");
			thumbnailBox1.InitialImage = null;
			thumbnailBox1.Name = "qf";
			thumbnailBox1.TabStop = false;
			// 
			// thumbnailBox2
			// 
			thumbnailBox2.Image = global::Vocup.icons.falsch_geübt;
			resources.ApplyResources(thumbnailBox2, "qg");
			thumbnailBox2.InitialImage = null;
			thumbnailBox2.Name = "qg";
			thumbnailBox2.TabStop = false;
			// 
			// statusBar
			// 
			resources.ApplyResources(statusBar, "qq");
			statusBar.Name = "qq";
			// 
			// printDocument
			// 
			printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
			printDocument.BeginPrint += new PrintEventHandler(this.printDocument_BeginPrint);
			// 
			// printPreviewDocument
			// 
			printPreviewDocument.PrintPage += new PrintPageEventHandler(this.printPreviewDocument_PrintPage);
			printPreviewDocument.BeginPrint += new PrintEventHandler(this.printPreviewDocument_BeginPrint);
			// 
			// treePanel
			// 
			resources.ApplyResources(treePanel, "rl");
			treePanel.Controls.Add(VocableGroupBox);
			treePanel.Controls.Add(LearningGroupBox);
			treePanel.Controls.Add(PracticeGroupBox);
			treePanel.Controls.Add(SettingsGroupBox);
			treePanel.Name = "rl";
			// 
			// mainSplitter
			// 
			resources.ApplyResources(mainSplitter, "rm");
			mainSplitter.FixedPanel = FixedPanel.Panel1;
			mainSplitter.Name = "rm";
			// 
			// mainSplitter.Panel1
			// 
			mainSplitter.Panel1.Controls.Add(CategoryTree);
			// 
			// mainSplitter.Panel2
			// 
			mainSplitter.Panel2.Controls.Add(FileList);
			// 
			// CategoryTree
			// 
			resources.ApplyResources(CategoryTree, "rn");
			CategoryTree.ImageList = smallImageList;
			CategoryTree.Name = "rn";
			CategoryTree.AfterCollapse += new TreeViewEventHandler(this.CategoryTree_AfterCollapse);
			CategoryTree.BeforeExpand += new TreeViewCancelEventHandler(this.CategoryTree_BeforeExpand);
			CategoryTree.Enter += new EventHandler(this.CategoryTree_Enter);
			CategoryTree.AfterSelect += new TreeViewEventHandler(this.CategoryTree_AfterSelect);
			// 
			// MainForm2
			// 
			AcceptButton = StartButton;
			this.AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(mainSplitter);
			this.Controls.Add(statusBar);
			this.Controls.Add(toolStrip);
			this.Controls.Add(mainMenu);
			this.Controls.Add(treePanel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MainMenuStrip = mainMenu;
			this.Name = "n";
			Load += new EventHandler(this.MainForm2_Load);
			this.SizeChanged += new EventHandler(this.MainForm2_SizeChanged);
			Shown += new EventHandler(this.MainForm2_Shown);
			FormClosing += new FormClosingEventHandler(this.MainForm2_FormClosing);
			mainMenu.ResumeLayout(false);
			mainMenu.PerformLayout();
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			VocableGroupBox.ResumeLayout(false);
			SettingsGroupBox.ResumeLayout(false);
			SettingsGroupBox.PerformLayout();
			LearningGroupBox.ResumeLayout(false);
			PracticeGroupBox.ResumeLayout(false);
			PracticeGroupBox.PerformLayout();
			((ISupportInitialize)thumbnailBox3).EndInit();
			((ISupportInitialize)thumbnailBox4).EndInit();
			((ISupportInitialize)thumbnailBox1).EndInit();
			((ISupportInitialize)thumbnailBox2).EndInit();
			treePanel.ResumeLayout(false);
			mainSplitter.Panel1.ResumeLayout(false);
			mainSplitter.Panel2.ResumeLayout(false);
			mainSplitter.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
