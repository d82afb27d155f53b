/*
 * About dialog that replaces the designer's placeholder version label with the running assembly's
 * version number at construction.
 */
using System.Reflection;
using System.Windows.Forms;

namespace FolderCompare
{
    public partial class AboutBoxFolderCompare : Form
    {
        public AboutBoxFolderCompare()
        {
            InitializeComponent();
            this.labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
