using System.Windows.Forms;

namespace Dialogs
{
    // Issue 8: special characters
    public class c : Form
    {
    }
}
