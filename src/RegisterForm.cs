using System;
using System.IO;
using System.Windows.Forms;

namespace FolderCompare
{
    public partial class RegisterForm : Form
    {
        public RegisterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the entered key in the key file in both data folders that MainUI reads it from,
        /// then closes with OK so that MainUI verifies it.
        /// </summary>
        private void btn_register_Click(object sender, EventArgs e)
        {
            string sKey = tb_registration.Text;
            if (sKey.Trim() == string.Empty)
            {
                return;
            }
            IOHelper.WriteFileTXT(sKey, Environment.ExpandEnvironmentVariables("%appdata%\\Erapmoc Redlof"), CONST_DATA.S_FILE_REGKEY);
            IOHelper.WriteFileTXT(sKey, Path.Combine(Application.StartupPath, "Data"), CONST_DATA.S_FILE_REGKEY);
            this.DialogResult = DialogResult.OK;
        }
    }
}
