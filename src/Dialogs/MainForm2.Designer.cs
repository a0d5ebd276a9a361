using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace Dialogs
{
	public partial class MainForm2 : Form
	{
		private MenuStrip mainMenu;
		private ToolStripMenuItem fileMenu;
		private ToolStripMenuItem editMenu;
		private ToolStripMenuItem helpMenu;
		private ToolStrip toolStrip;
		private ToolStripButton openButton;
		private ToolStripButton saveButton;
		private ToolStripButton ToolbarSaveButton;
		private ToolStripMenuItem viewMenu;
		private ToolStripMenuItem sortMenu;
		private ToolStripMenuItem iconViewMenu;
		private ToolStripMenuItem ExportMenuItem;
		private ToolStripMenuItem AddVocableMenuItem;
		private ToolStripSeparator fileSeparator;
		private ToolStripMenuItem printMenu;
		private ToolStripMenuItem deleteMenu;
		private ToolStripButton printButton;
		private Button PractiseButton;
		private Button ChooseSynonymButton;
		private TextBox SynonymTextBox;
		private GroupBox VocableGroupBox;
		private GroupBox SettingsGroupBox;
		private ToolStripMenuItem StartMenuItem;
		private ToolStripMenuItem moveMenu;
		private ToolStripMenuItem editVocableMenu;
		private ToolStripMenuItem deleteVocableMenu;
		private ToolStripSeparator editSeparator;
		private ToolStripMenuItem practiseMenu;
		private ToolStripMenuItem invertSelectionMenu;
		private ToolStripSeparator viewSeparator;
		private ToolStripMenuItem optionsMenu;
		private Button EditButton;
		private Button DeleteButton;
		private Button StartButton;
		private GroupBox LearningGroupBox;
		private ToolStripButton previewToolButton;
		private ToolStripLabel breadcrumbLabel;
		private ImageList smallImageList;
		public ListView FileList;
		private Button BookSettingsButton;
		private ImageList largeImageList;
		private ToolStripMenuItem bookSettingsMenu;
		private PictureBox thumbnailBox1;
		private PictureBox thumbnailBox2;
		private PictureBox thumbnailBox3;
		private PictureBox thumbnailBox4;
		private GroupBox PracticeGroupBox;
		public Label SizeLabel;
		public Label DateLabel;
		public Label TypeLabel;
		public Label AttributesLabel;
		public Label CountLabel;
		public Label LocationLabel;
		private StatusStrip statusBar;
		private Label statusLabel;
		private Label progressLabel;
		private Label timeLabel;
		private Label itemCountLabel;
		private Label selectionLabel;
		private ToolStripSeparator statusSeparator;
		private PrintDocument printDocument;
		private PrintDocument printPreviewDocument;
		private ToolStripSeparator fileMenuSeparator;
		private ToolStripMenuItem exitMenu;
		private ToolStripMenuItem recentMenu;
		private ToolStripSeparator recentSeparator;
		private ToolStripMenuItem bookmarksMenu;
		private ToolStripMenuItem SortMenuItem;
		private ToolStripMenuItem FilterMenuItem;
		private ToolStripSeparator bookmarkSeparator;
		private ToolStripSeparator toolsSeparator;
		private ToolStripSeparator helpSeparator;
		private ToolStripSeparator windowSeparator;
		private ToolStripMenuItem aboutMenu;
		private Panel treePanel;
		private SplitContainer mainSplitter;
		public TreeView CategoryTree;
		private ToolStripMenuItem newWindowMenu;
		private ToolStripMenuItem zoomMenu;
		private ToolStripMenuItem fullScreenMenu;
		private ToolStripSeparator zoomSeparator;
		private ToolStripMenuItem ViewMenuItem;
		private ToolStripSeparator rotateSeparator;
		private ToolStripMenuItem settingsMenu;
		private Thread workerThread;
		private int[] selectedIndices;
		private bool isBusy;
		private int printIndex;
		private int thumbnailSize;
		private int totalItems;
		private bool isLoading;
		private bool isDirty2;
		private System.ComponentModel.IContainer components = null;
		private bool isDirty;
		private bool isLoaded;
		private string fileFormat;
		private string currentFilePath;
		private string searchText;
		private System.Random random = new System.Random();
		private SelectionForm printSelection;

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
