using System.Windows.Forms;

namespace Dialogs
{
    // Issue 4: the dialog in which a vocable is added or edited
    public class VocableDialog : Form
    {
        public Label LeftLabel = new Label();
        public Label RightLabel = new Label();
        public TextBox LeftTextBox = new TextBox();
        public TextBox RightTextBox = new TextBox();
        public Panel SynonymPanel = new Panel();
        public Label SynonymLabel = new Label();
        public TextBox SynonymInput = new TextBox();
        public Button OkButton = new Button();
        public Button ContinueButton = new Button();
        public CheckBox ResetCheckBox = new CheckBox();
    }
}
