/*
 * The caller reads the public tb_input text after the OK button closes the dialog.
 */
using System.Windows.Forms;

namespace FolderCompare
{
    public partial class NewFolderForm : Form
    {
        public NewFolderForm()
        {
            InitializeComponent();
        }
    }
}
