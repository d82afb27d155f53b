/*
 * The caller fills the read-only name and path boxes and reads tb_input after OK.
 */
using System.Windows.Forms;

namespace FolderCompare
{
    public partial class RenameForm : Form
    {
        public RenameForm()
        {
            InitializeComponent();
        }
    }
}
