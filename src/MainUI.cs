/*
 * Runs the main two-pane comparison window. Two folder paths come from the text boxes, drag and
 * drop or the folder dialog, and Compare2Folders hands them to CompareUtility to fill both grids.
 * The grids' scrolling and selection are then kept in step by row index. Row commands (open,
 * properties, copy, move, delete, rename, new folder) turn rows into paths through GetDgvRowPath,
 * which reads each row's Tag, and then re-run the comparison to refresh. At load, settings and
 * trial data files are read or created, and a custom window message handled in WndProc drives the
 * registration dialog and key check, which can close the form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using Win32.FileStructureHelper;
using Microsoft.Win32;

using System.Management;

namespace FolderCompare
{
    public partial class MainUI : Form
    {
        /// <summary>
        /// Also used as the window caption: InitializeComponent assigns it to Text, which is why it
        /// must be a constant available before the constructor body runs.
        /// </summary>
        private const string m_msgTitle = "Folder Compare - Fenmetia";
        private const string m_msgWarningTitle = "Warning in Folder Compare";
        private const string m_msgErrorTitle = "Error in Folder Compare";

        /// <summary>
        /// Custom message id that this form sends to its own handle; WndProc reacts only when the
        /// wParam equals MSG_WPARAM_REG.
        /// </summary>
        private const int MSG_REGISTER_FOLDER_COMPARE = 0x2789; //user defined msg: 10377
        /// <summary>
        /// The three lParam codes select what WndProc does: show the dialog in final form, show it
        /// with the remaining trial days, or check a stored key without a dialog.
        /// </summary>
        private const int MSG_LPARAM_BUYORQUIT = 0x6010;
        private const int MSG_LPARAM_REMINDDAYS = 0x6020;
        private const int MSG_LPARAM_VERIFYNOW = 0x6030;
        private const int MSG_WPARAM_REG = 0x8001;

        /// <summary>
        /// Folder pairs last compared; every refresh calls Compare2Folders with these two fields,
        /// and a sub-folder window sets them before it is shown so its Load compares at once.
        /// </summary>
        public string m_path1 = string.Empty;
        public string m_path2 = string.Empty;
        
        /// <summary>
        /// RSA public key in XML form, handed to RegisterHelper.CheckRegisterKey when a
        /// registration key is verified.
        /// </summary>
        private string m_sPubKey = "<RSAKeyValue><Modulus>vLXiwF4Mywl6crVx+ZpuQUmr8YvGaN7NR2Sov6uxOtTxpWqx30h88ZhdyqPc5Bm8JrZJgEM7dyZ0jk+tsqXmT7FK7T8MnqY+mwZnZYXPJl1jMJwjxpt2+VDPO88Quzxt3ciTU362v4/1RTcBhQCIYUn9WOXwE3LXbBFCtc9p7wc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// Shared error buffer filled by the ref parameters of CompareUtility and Win32Helper
        /// calls; it is cleared before each use.
        /// </summary>
        private string m_sError = string.Empty ;

        /// <summary>
        /// Placeholder values that stay in effect until MainUI_Load reads or creates the ID file.
        /// </summary>
        private DateTime m_dtInstallDate = DateTime.FromOADate(double.Parse("30001"));
        private int m_nDaysUsed = 20;

        /// <summary>
        /// Registration key text, read from the license file at load or taken from the registration
        /// dialog when it closes with OK.
        /// </summary>
        private string m_sRegKey ="";
        /// <summary>
        /// Alternates single-item drops between the left and right folder boxes; see
        /// MainUI_DragDrop.
        /// </summary>
        private bool m_bPath1JustDraggedIn;
        /// <summary>
        /// Static, so every MainUI in the process, including sub-folder windows, shares one
        /// settings object and one set of data paths; they are set up only on the first Load.
        /// </summary>
        private static CompareUISettings m_settings=null ;
        private static string m_sSettingFilePath=null ;
        private static string m_sLocalPath;
        private static string m_sUserInfoFilePath;

        private static string m_sUserInfo = string.Empty;
        private static string m_regKey = string.Empty;


        public MainUI()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sizes controls created there.
            ResetAllPanelsPosition();
        }

        private void MainUI_Load(object sender, EventArgs e)
        {
            // Only the first window in the process sets up the paths; later windows reuse the
            // static values.
            if (m_sSettingFilePath == null)
            {
                m_settings = new CompareUISettings();
                m_sLocalPath = Path.Combine(Application.StartupPath, "Data");
                m_sUserInfoFilePath = Environment.ExpandEnvironmentVariables("%appdata%\\Erapmoc Redlof");
                string sSettingsFileDir = Environment.ExpandEnvironmentVariables("%appdata%\\Erapmoc Redlof\\Data");
                m_sSettingFilePath = Path.Combine(sSettingsFileDir, "FolderCompareSettings.xml");
                // On a first run the settings folder is created and the defaults from the
                // constructor are kept; the settings file is loaded only when the folder already
                // existed.
                if (!Directory.Exists(sSettingsFileDir))
                {
                    Directory.CreateDirectory(sSettingsFileDir);
                }
                else
                {
                    m_settings.LoadFile(m_sSettingFilePath);
                }
            }

            string uinf;
            string idinf;
            // A first run is assumed only when the user-info file is missing from both the
            // application-data folder and the local Data folder.
            if (!File.Exists(Path.Combine(m_sUserInfoFilePath, "WIN_SYS_UI.fid"))
                && !File.Exists(Path.Combine(m_sLocalPath, "WIN_SYS_UI.fid")))
            {
                // The user info is an encrypted string built from the product title and the CPU
                // and disk ids; WndProc decrypts it again when it checks a key.
                m_sUserInfo = RegisterHelper.EncryptDES("Folder Compare - Fenmetia - " + "\r\nCPU:" + HardwareInfo.GetCpuID() + "\r\nHD:" + HardwareInfo.GetHardDiskID());

                DateTime dtInstallDate = DateTime.Now;
                // The install date is stored as its OLE Automation date number minus 30000;
                // reading adds the 30000 back.
                double D1900 = dtInstallDate.ToOADate() - 30000;
                idinf = RegisterHelper.EncryptDES(D1900.ToString());
                idinf += "\r\n";
                // The second line of the ID file holds the encrypted version string; the trial day
                // count, when there is one, is appended to this string, and its last two
                // characters are read back as the days used.
                idinf += RegisterHelper.EncryptDES("Fenmetia Folder Compare Version 1.000" );
                m_nDaysUsed = 0;
                m_dtInstallDate = DateTime.Now;
                 
                // Both files are written to both folders, so either copy can stand in for the
                // other when one is missing.
                IOHelper.WriteFileTXT(m_sUserInfo, m_sUserInfoFilePath, "WIN_SYS_UI.fid");
                IOHelper.WriteFileTXT(idinf, m_sUserInfoFilePath, "WIN_SYS_ID.fid");
                IOHelper.WriteFileTXT(m_sUserInfo, m_sLocalPath, "WIN_SYS_UI.fid");
                IOHelper.WriteFileTXT(idinf, m_sLocalPath, "WIN_SYS_ID.fid");

                // Brings up the registration dialog with the full trial period on the first run.
                Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_REMINDDAYS);
            }
            else
            {
                m_sUserInfo = IOHelper.ReadFileTXT(Path.Combine(m_sUserInfoFilePath, "WIN_SYS_UI.fid"));
                if (string.IsNullOrEmpty(m_sUserInfo))
                {
                    // Falls back to the local copy; when both copies are empty the dialog is shown
                    // in its final state.
                    m_sUserInfo = IOHelper.ReadFileTXT(Path.Combine(m_sLocalPath, "WIN_SYS_UI.fid"));
                    if (string.IsNullOrEmpty(m_sUserInfo))
                    {
                        Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_BUYORQUIT);
                    }
                }
                ArrayList arID = IOHelper.ReadFileTXTtoArrayList(Path.Combine(m_sUserInfoFilePath, "WIN_SYS_ID.fid"));
                // A valid ID file has exactly two lines: the install-date line and the
                // version-plus-days line.
                if (arID.Count != 2)
                {
                    arID = IOHelper.ReadFileTXTtoArrayList(Path.Combine(m_sLocalPath, "WIN_SYS_ID.fid"));
                    if (arID.Count != 2)
                    {
                        if(!this.IsDisposed)
                        Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_BUYORQUIT);
                    }
                }

                // Defaults are set before parsing so that a decrypt or number failure leaves known
                // values behind when the catch sends the final-state message.
                if (arID.Count == 2)
                {
                    m_dtInstallDate = DateTime.FromOADate(double.Parse("30000"));
                    m_nDaysUsed = 20;
                    try
                    {
                        idinf = RegisterHelper.DecryptDES(arID[0].ToString());
                        m_dtInstallDate = DateTime.FromOADate(Convert.ToDouble(idinf) + 30000);
                        uinf = RegisterHelper.DecryptDES(arID[1].ToString());
                        // The days used are the last two characters of the decrypted text.
                        // Example: "…1.000" gives "00", that is 0; "…1.0007" gives 7; "…1.00012"
                        // gives 12.
                        m_nDaysUsed = Convert.ToInt32(uinf.Substring(uinf.Length - 2, 2));
                    }
                    catch
                    {
                        if (!this.IsDisposed)
                        Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_BUYORQUIT);
                    }
                }
                // The license file in the application-data folder is preferred over the local
                // copy.
                m_sRegKey = "";
                if (File.Exists(Path.Combine(m_sUserInfoFilePath, "WIN_SYS_LK.fid")))
                {
                    m_sRegKey = IOHelper.ReadFileTXT(Path.Combine(m_sUserInfoFilePath, "WIN_SYS_LK.fid"));
                }
                else if (File.Exists(Path.Combine(m_sLocalPath, "WIN_SYS_LK.fid")))
                {
                    m_sRegKey = IOHelper.ReadFileTXT(Path.Combine(m_sLocalPath, "WIN_SYS_LK.fid"));
                }

                // When a license file exists the stored key is checked silently and the trial
                // window is not looked at.
                if (File.Exists(Path.Combine(m_sUserInfoFilePath, "WIN_SYS_LK.fid")) || File.Exists(Path.Combine(m_sLocalPath, "WIN_SYS_LK.fid")))
                {
                    Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_VERIFYNOW);
                }
                else
                {
                    TimeSpan ts = System.DateTime.Now.Subtract(m_dtInstallDate);
                    // The trial ends when the current date is before the install date, when fewer
                    // days have passed than already recorded, or when more than 15 days have
                    // passed.
                    if (ts.Days < 0 || ts.Days < m_nDaysUsed || ts.Days > 15)
                    {
                        if (!this.IsDisposed)
                        Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_BUYORQUIT);
                    }
                    else if (ts.Days > m_nDaysUsed)
                    {
                        double D1900 = m_dtInstallDate.ToOADate() - 30000;
                        string idinf1 = RegisterHelper.EncryptDES(D1900.ToString());
                        idinf1 += "\r\n";
                        idinf1 += RegisterHelper.EncryptDES("Fenmetia Folder Compare Version 1.000" + ts.Days.ToString());
                        m_nDaysUsed = ts.Days;
                        IOHelper.WriteFileTXT(idinf1, m_sUserInfoFilePath, "WIN_SYS_ID.fid");
                        IOHelper.WriteFileTXT(idinf1, m_sLocalPath, "WIN_SYS_ID.fid");

                        Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_REMINDDAYS);
                    }
                }
            }

            // Automatic comparison at load happens only when both paths were set beforehand, as
            // the sub-folder window does, and both folders exist.
            if (string.IsNullOrEmpty(m_path1) || string.IsNullOrEmpty(m_path2))
                return;

            
            if (!Directory.Exists(m_path1) || !Directory.Exists(m_path2))
                return;

            // Errors are not shown here, so a failed startup comparison just leaves the grids as
            // they are.
            Compare2Folders(m_path1, m_path2, false);
        }

        private void MainUI_DragDrop(object sender, DragEventArgs e)
        {
                //the directory we going to compare are dropped in
	        	string[] drops=(string[])e.Data.GetData(DataFormats.FileDrop);//get directory path
	        	// A single dropped item goes to the left box first, or whenever the left box is
	        	// empty, and the next single drop goes to the right. Example: drop A fills left
	        	// and sets the flag; drop B fills right and clears it; drop C fills left again.
	        	if(drops.Length==1)
	        	{
        			string sPath=drops[0];
        			if (!m_bPath1JustDraggedIn || tb_folder1.Text.Trim() == string.Empty)
                    {
                        m_bPath1JustDraggedIn = true;
                        if (Directory.Exists(sPath))
                        {
                            tb_folder1.Text = sPath;
                        }
                        else if (File.Exists(sPath))
                        {
                            // A dropped file stands for the folder that contains it.
                            System.IO.FileInfo fi = new System.IO.FileInfo(sPath);
                            tb_folder1.Text = fi.DirectoryName;
                        }
                    }
                    else
                    {
                        m_bPath1JustDraggedIn = false;
                        if (Directory.Exists(sPath))
                        {
                            tb_folder2.Text = sPath;
                        }
                        else if (File.Exists(sPath))
                        {
                            System.IO.FileInfo fi = new System.IO.FileInfo(sPath);
                            tb_folder2.Text = fi.DirectoryName;
                        }
                    }
	        	}
	        	// With two or more items, the first two fill left and right and the rest are
	        	// ignored; the alternation flag is left as it is.
	        	if(drops.Length>=2)
	        	{
	        		string path1=drops[0];
	        		string path2=drops[1];
	        		if(Directory.Exists(path1))
	        		{
	        			tb_folder1.Text=path1;
	        		}
	        		else if (File.Exists(path1))
            		{
                		 System.IO.FileInfo fi=new System.IO.FileInfo(path1);
                		 tb_folder1.Text=fi.DirectoryName;
            		}
	        		
	        		if(Directory.Exists(path2))
	        		{
	        			tb_folder2.Text=path2;
	        		}
	        		else if (File.Exists(path2))
	        		{
	            		 System.IO.FileInfo fi=new System.IO.FileInfo(path2);
	            		 tb_folder2.Text=fi.DirectoryName;
	        		}
	        	}
        }

        private void MainUI_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // Without setting Effect, the form would not raise DragDrop for this data.
                e.Effect = DragDropEffects.All;//allow any drag and drop
            }
        }

        private void btn_openFolder_Click(object sender, EventArgs e)
        {
            TextBox tb ;
	        // Both browse buttons share this handler; the sender picks the text box to fill.
	        if(sender==this.btn_openFolder1)
	        {
	        	tb=this.tb_folder1;
	        }
	        else
	        {
	        	tb=this.tb_folder2;
	        }
	        if(this.folderBrowserDialog1.ShowDialog()==DialogResult.OK)
	        {
                tb.Text = folderBrowserDialog1.SelectedPath;
	        }
        }

        private void btn_compare_Click(object sender, EventArgs e)
        {
            // Text box contents are trimmed and stored in the fields so that later refreshes reuse
            // the same pair.
            m_path1 = tb_folder1.Text.Trim();
            m_path2 = tb_folder2.Text.Trim();
	        
            Compare2Folders(m_path1, m_path2, true);
        }

        private void Compare2Folders(string sPath1, string sPath2, bool bShowError)
        {
	        	// The whole form is disabled and its children stop laying out while the grids are
	        	// refilled. Both the error path and the success path re-enable the form and resume
	        	// layout.
	        	this.Enabled = false;
	        	// Each direct child is suspended, and each one is resumed on both exits below.
	        	foreach (Control c in this.Controls)
                {
                    c.SuspendLayout();
                }

                // The boxes show the fields, not the parameters; every caller passes m_path1 and
                // m_path2, so the two agree.
                tb_folder1.Text = m_path1;
                tb_folder2.Text = m_path2;
	        	m_sError=string.Empty ;
                Hashtable resInfo = new Hashtable();
                // CompareUtility fills both grids and the image list, sets m_sError on failure,
                // and puts the counts and sizes into resInfo under its own key constants.
                if (!CompareUtility.Compare2Folder(sPath1, sPath2, dgv1, dgv2, imglist, ref m_sError, ref resInfo, m_settings))
            	{
            		foreach (Control c in this.Controls)
            		{
            			c.ResumeLayout();
            		}
            		this.Enabled=true;
            		// Button-driven compares report errors; refreshes after file operations and
            		// the startup compare pass false and fail silently.
            		if(bShowError)
		            {
		            	MessageBox.Show(m_sError,m_msgErrorTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
		            }
            		return ;
            	}

                // Status line, for example "12 File(s); 3 Folder(s);" followed by the size text.
                string sInfo = resInfo[CompareUtility.sFileCount1].ToString() + " File(s); ";
                sInfo += resInfo[CompareUtility.sFolderCount1].ToString() + " Folder(s);";
                sInfo += resInfo[CompareUtility.sFolderSize1].ToString();
                lb1.Text = sInfo;
                sInfo = resInfo[CompareUtility.sFileCount2].ToString() + " File(s); ";
                sInfo += resInfo[CompareUtility.sFolderCount2].ToString() + " Folder(s); ";
                sInfo += resInfo[CompareUtility.sFolderSize2].ToString();
                lb2.Text = sInfo;

                // Clears any selection the refill left behind, so next/previous difference starts
                // from the top.
                dgv1.ClearSelection();
                dgv2.ClearSelection();

                foreach (Control c in this.Controls)
                {
                    c.ResumeLayout();
                }
                this.Enabled = true;
        }

        private void tb_folder1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;//allow any drag and drop
            }
        }

        private void tb_folder1_DragDrop(object sender, DragEventArgs e)
        {
	        	string[] drops=(string[])e.Data.GetData(DataFormats.FileDrop);//get directory path
	        	// Only the first dropped item is used; a file stands for its containing folder.
	        	string sPath=drops[0];
	        	if(Directory.Exists(sPath))
	        	{
	        		tb_folder1.Text=sPath;
	        	}
	        	else if (File.Exists(sPath))
	        	{
	            	 System.IO.FileInfo fi=new System.IO.FileInfo(sPath);
	            	 tb_folder1.Text=fi.DirectoryName;
	        	}
        }

        private void tb_folder2_DragDrop(object sender, DragEventArgs e)
        {
	        	string[] drops=(string[])e.Data.GetData(DataFormats.FileDrop);//get directory path
	        	string sPath=drops[0];
	        	if(Directory.Exists(sPath))
	        	{
	        		tb_folder2.Text=sPath;
	        	}
	        	else if (File.Exists(sPath))
	        	{
	            	 System.IO.FileInfo fi=new System.IO.FileInfo(sPath);
	            	 tb_folder2.Text=fi.DirectoryName;
	        	}
        }

        private void tb_folder2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;//allow any drag and drop
            }
        }

        //Register reset
        protected void DoAfterRegister()
        {
            // Rewrites the ID file with the stored install date and the version string without a
            // day suffix, so the next load reads 0 days used.
            double D1900 = this.m_dtInstallDate.ToOADate() - 30000;
            string idinf = RegisterHelper.EncryptDES(D1900.ToString());
            idinf += "\r\n";
            idinf += RegisterHelper.EncryptDES("Fenmetia Folder Compare Version 1.000");
            m_nDaysUsed = 0;
            IOHelper.WriteFileTXT(idinf, m_sUserInfoFilePath, "WIN_SYS_ID.fid");
            IOHelper.WriteFileTXT(idinf, m_sLocalPath, "WIN_SYS_ID.fid");
            // Hiding the register button is also how btn_about tells the registered state.
            this.btn_register.Visible = false;
        }
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // Messages that are not this custom code with MSG_WPARAM_REG fall straight through to
            // base.WndProc.
            if (msg.Msg == MSG_REGISTER_FOLDER_COMPARE &&
                (int)msg.WParam == MSG_WPARAM_REG)
            {
                // Any code other than REMINDDAYS forces the days used to 20, so the dialog
                // computes 15 − 20 = −5 and offers only Exit.
                if ((int) msg.LParam != MSG_LPARAM_REMINDDAYS)
                {
                    m_nDaysUsed = 20;
                }

                string sErr = "";
                // VERIFYNOW checks the stored key against a fixed prefix plus the decrypted user
                // info; a failed check closes the form, and a good one records the registration.
                if ((int)msg.LParam == MSG_LPARAM_VERIFYNOW)
                {
                    //check verification
                    if (!RegisterHelper.CheckRegisterKey(m_sPubKey, m_sRegKey, "Fenmetia-" + RegisterHelper.DecryptDES(m_sUserInfo), ref sErr))
                    {
                        //expired
                        Close();
                    }
                    else
                    {
                        //register OK
                        DoAfterRegister();
                    }
                }
                else if ((int)msg.LParam == MSG_LPARAM_REMINDDAYS || (int)msg.LParam == MSG_LPARAM_BUYORQUIT)// buy and remind...
                {
                    //ask the user register it
                    if (string.IsNullOrEmpty(m_sUserInfo))
                    {
                        // Rebuilt when the info files could not be read, so the dialog always has
                        // text to show in its authentication box.
                        m_sUserInfo = RegisterHelper.EncryptDES("Folder Compare - Fenmetia - " + "\r\nCPU:" + HardwareInfo.GetCpuID() + "\r\nHD:" + HardwareInfo.GetHardDiskID());
                    }
                    RegisterForm myreg = new RegisterForm();
                    // Days left are 15 minus the days used. Example: 4 days used gives "Use Trial
                    // (11 days left)"; 15 or more gives the Exit label.
                    int nDaysRemained = 10 - m_nDaysUsed + 5;
                    myreg.btn_useTrial.Text = nDaysRemained > 0 ? "Use &Trial (" + nDaysRemained.ToString() + " days left)" : "E&xit (0 days left)";
                    myreg.tb_authentication.Text = m_sUserInfo;
                    DialogResult dres = myreg.ShowDialog();
                    // Only an OK result replaces the key; any other result keeps the key read at
                    // load.
                    if (dres == DialogResult.OK)
                    {
                        m_sRegKey = myreg.tb_registration.Text;
                    }

                    // With no license file on disk, the form closes only when the trial window has
                    // run out and the key just entered also fails the check.
                    if (!File.Exists(Path.Combine(m_sUserInfoFilePath, "WIN_SYS_LK.fid")) && !File.Exists(Path.Combine(m_sLocalPath, "WIN_SYS_LK.fid")))
                    {
                        //not registered
                        TimeSpan ts = System.DateTime.Now.Subtract(this.m_dtInstallDate);
                        if ((ts.Days < 0 || ts.Days < m_nDaysUsed || ts.Days > 15) && !RegisterHelper.CheckRegisterKey(m_sPubKey, m_sRegKey, "Fenmetia-" + RegisterHelper.DecryptDES(m_sUserInfo), ref sErr))
                        {
                            Close();
                        }
                    }
                    else
                    {
                        //register file exist or register completed
                        if (!RegisterHelper.CheckRegisterKey(m_sPubKey, m_sRegKey, "Fenmetia-" + RegisterHelper.DecryptDES(m_sUserInfo), ref sErr))
                        {
                            //expired
                            Close();
                        }
                        else
                        {
                            //register OK
                            DoAfterRegister();
                        }
                    }
                }
            }
            // Custom messages are also passed on to the base handler after they are processed.
            base.WndProc(ref msg);
        }

        private void btn_gofolder_Click(object sender, EventArgs e)
        {
            string sCmd=string.Empty;
	        // Both open-folder buttons share this handler; an empty box does nothing.
	        if(sender==this.btn_gofolder1)
	        {
	        	sCmd=this.tb_folder1.Text.Trim();
	        }
	        else if(sender==this.btn_gofolder2)
	        {
	        	sCmd=this.tb_folder2.Text.Trim();
	        }
	        
	        if(sCmd==string.Empty)
	        	return ;
	        
	        ExecuteCommand(sCmd);
        }
        
        /// <summary>
        /// Process.Start with a path opens it through its shell association: folders in Explorer,
        /// files in their default program. Any failure is shown, not thrown. Mono does not hand a
        /// path or URL on to the Linux desktop's opener, so there xdg-open is started for it.
        /// </summary>
        private void ExecuteCommand(string sCmd)
        {
			try
			{
				// On Unix the path is wrapped in quotes so that a path with spaces reaches
				// xdg-open as one argument.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					System.Diagnostics.Process.Start("xdg-open", "\"" + sCmd + "\"");
				else
					System.Diagnostics.Process.Start(sCmd);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,m_msgErrorTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
        }

        private void btn_compareSubFolders_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is needed on each side; since selection is mirrored, both
            // counts usually match.
            if (dgv1.SelectedRows.Count != 1 || dgv2.SelectedRows.Count != 1)
            {
                MessageBox.Show("Please select one folder in each side.", m_msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string path1 = GetDgvRowPath(true, dgv1.SelectedRows[0].Index,false);
            string path2 = GetDgvRowPath(false, dgv2.SelectedRows[0].Index,false);
            // File rows resolve to file paths and fail Directory.Exists, so only folder rows on
            // both sides pass.
            if (string.IsNullOrEmpty(path1) == true || string.IsNullOrEmpty(path2) == true || Directory.Exists(path1) == false || Directory.Exists(path2) == false)
            {
                MessageBox.Show("Please select one folder in each side.", m_msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The child window gets its paths before it is shown, so its Load repeats the startup
            // checks and then compares the two sub-folders.
            MainUI ui = new MainUI();
            ui.m_path1 = path1;
            ui.m_path2 = path2;

            ui.StartPosition = FormStartPosition.Manual;
            ui.Top = this.Top + 15;
            ui.Left = this.Left + 15;

            ui.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            ui.Dispose();

        }

        private void MainUI_SizeChanged(object sender, EventArgs e)
        {
            ResetAllPanelsPosition();
        }
        /// <summary>
        /// Lays the form out as two equal columns around the middle button strip. Example: Width
        /// 821 and a 43-pixel middle panel give (821 − 43) / 2 − 20 = 369 for each column, and the
        /// left text box gets 369 − 36 − 36 − 10 = 287.
        /// </summary>
        private void ResetAllPanelsPosition()
        {
            foreach (Control c in this.Controls)
            {
                c.SuspendLayout();
            }

            // DataGridView 1 present folder path of folder 1 to be compared
            pn_topleft.Width = (this.Width - pn_middle.Width) / 2 - 20;
            pn_topleft.Left = 10;
            pn_topleft.Top = 10;
            tb_folder1.Width = pn_topleft.Width - btn_openFolder1.Width - btn_gofolder1.Width - 10;
            btn_openFolder1.Left = tb_folder1.Right;
            btn_gofolder1.Left = btn_openFolder1.Right;

            dgv1.Width = pn_topleft.Width;
            // The grid fills the height left after the top and bottom panels and a 50-pixel margin
            // for the window frame.
            dgv1.Height = this.Height - pn_topleft.Height - pn_botleft.Height - 50;
            dgv1.Left = pn_topleft.Left;
            dgv1.Top = pn_topleft.Bottom;

            // Panel Middle center : middle of the two datagridview

            pn_middle.Top = dgv1.Top;
            pn_middle.Left = dgv1.Right;

            // DataGridView 2 present folder path of folder 2 to be compared
            pn_topright.Width = pn_topleft.Width;
            pn_topright.Left = pn_middle.Right;
            pn_topright.Top = pn_topleft.Top;
            // The right text box is 10 pixels narrower than the left one, with its buttons placed
            // just after it.
            tb_folder2.Width = tb_folder1.Width - 10;
            btn_openFolder2.Left = tb_folder2.Right;
            btn_gofolder2.Left = btn_openFolder2.Right;

            dgv2.Width = dgv1.Width;
            dgv2.Height = dgv1.Height;
            dgv2.Left = pn_middle.Right;
            dgv2.Top = dgv1.Top;

            // Panel bot left : Bottom Buttons of left datagridview  
            pn_botleft.Left = dgv1.Left;
            pn_botleft.Top = dgv1.Bottom;

            // Panel bot right :Bottom Buttons of right datagridview
            pn_botright.Left = dgv2.Left;
            pn_botright.Top = dgv2.Bottom;

            foreach (Control c in this.Controls)
            {
                c.ResumeLayout();
            }
        }

        private void dgv_Scroll(object sender, ScrollEventArgs e)
        {
            // Does nothing until both grids show cells, so an empty grid on either side stops the
            // sync.
            if (dgv1.FirstDisplayedCell == null || dgv2.FirstDisplayedCell == null)
                return;
            DataGridView dgv_Master=null;
            DataGridView dgv_Slave=null;

            if (sender == dgv1)
            {
                dgv_Master = dgv1;
                dgv_Slave = dgv2;
            }
            else if (sender == dgv2)
            {
                dgv_Master = dgv2;
                dgv_Slave = dgv1;
            }
            else
                return;

            // The slave's handler is removed while its first visible row is set, so its own Scroll
            // event does not push the position back to the master.
            dgv_Slave.Scroll -= new ScrollEventHandler(dgv_Scroll);
            // Uses the master's row index directly, relying on the two grids holding matching rows
            // at the same indexes.
            dgv_Slave.FirstDisplayedCell = dgv_Slave.Rows[dgv_Master.FirstDisplayedCell.RowIndex].Cells[0];
            dgv_Slave.Scroll += new ScrollEventHandler(dgv_Scroll);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv1.Rows.Count == 0 || dgv2.Rows.Count == 0)
                return;
            DataGridView dgv_Master = null;
            DataGridView dgv_Slave = null;

            if (sender == dgv1)
            {
                dgv_Master = dgv1;
                dgv_Slave = dgv2;
            }
            else if (sender == dgv2)
            {
                dgv_Master = dgv2;
                dgv_Slave = dgv1;
            }
            else
                return;

            // The same unhook keeps the slave's SelectionChanged from mirroring back; each master
            // row's state is copied to the slave row with the same index.
            dgv_Slave.SelectionChanged -= new EventHandler(dgv_SelectionChanged);
            foreach (DataGridViewRow dr in dgv_Master.Rows)
            {
                dgv_Slave.Rows[dr.Index].Selected = dr.Selected;
            }
            dgv_Slave.SelectionChanged += new EventHandler(dgv_SelectionChanged);
        }


        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only left double-clicks on data rows count; the header row has index −1.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
            {
                bool bHitDgv1=(sender==dgv1);
                string path = GetDgvRowPath(bHitDgv1, e.RowIndex,false);
                
                // The icon column (index 0) and the rest of the row have separate settings; each
                // is compared with the first two entries of CONST_DATA.arDbClickIcon, and any
                // other value does nothing.
                string sCommand=e.ColumnIndex==0? m_settings.sDbClickIcon: m_settings.sDbClickRow;
                
                if(sCommand==CONST_DATA.arDbClickIcon[0])
                {
                	//Open specified file or folder
                	OpenFileorFolder(path);
                } 
                else if(sCommand==CONST_DATA.arDbClickIcon[1])
                {
                	ShowProperty(path);
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DgvOpenRow(false);
        }

        private void openContainerFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DgvOpenRow(true);
        }

        private void ShowProperty(string path)
        {
                m_sError=string.Empty ;
                Win32Helper.ShowProperty(this.Handle, path, ref m_sError);
        }
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView hitdgv=null;
                // The context menu's position is in screen coordinates; it is converted to form
                // client coordinates to find which grid it was opened over.
                Point pt = this.PointToClient(new Point(menuOnRow.Left, menuOnRow.Top));
                if (IsPointInControl(pt, dgv1))
                {
                    hitdgv = dgv1;
                }
                else if (IsPointInControl(pt, dgv2))
                {
                    hitdgv = dgv2;
                }
                else
                {
                    return;
                }
            
                // One properties window is requested for each selected row in the grid under the
                // menu.
                foreach (DataGridViewRow dr in hitdgv.SelectedRows)
                {
                    ShowProperty(GetDgvRowPath(hitdgv==dgv1,dr.Index,false));
                }
        }

        private void DgvOpenRow(bool bParent)
        {
            DataGridView hitdgv = null;
            Point pt = this.PointToClient(new Point(menuOnRow.Left, menuOnRow.Top));
            if (IsPointInControl(pt, dgv1))
            {
                hitdgv = dgv1;
            }
            else if (IsPointInControl(pt, dgv2))
            {
                hitdgv = dgv2;
            }
            else
            {
                return;
            }
            
                // Opens every selected row; when opening the containing folder, only the first row
                // is used, since rows from one grid usually share a folder.
                foreach (DataGridViewRow dr in hitdgv.SelectedRows)
                {
                    OpenFileorFolder(GetDgvRowPath(hitdgv==dgv1, dr.Index,bParent));
                    if (bParent == true)
                        break;
                }

        }

        private string GetDgvRowPath(bool bHitdgv1, int nCurrentRowIdx,bool bParent)
        {
            bool bIsFile;
            object resCompInfo; 
            // Wrapper for callers that need only the path.
            return GetDgvRowPath(bHitdgv1, nCurrentRowIdx, bParent, out bIsFile, out resCompInfo);

        }
        private string GetDgvRowPath(bool bHitdgv1, int nCurrentRowIdx,bool bParent,out bool bIsFile,out object resCompInfo)
        {
            bool bHitdgv2=!bHitdgv1;
            string path = string.Empty ; 
            // Each row's Tag is a CompareFileInfo or a CompareFolderInfo; the fi1/di1 member is
            // the left side and fi2/di2 is the right.
            CompareFileInfo fcomp = bHitdgv1 ? dgv1.Rows[nCurrentRowIdx].Tag as CompareFileInfo
                                            : dgv2.Rows[nCurrentRowIdx].Tag as CompareFileInfo;
            if (fcomp != null)
            {
                // A row whose item exists only on the other side has a null member here and yields
                // an empty path, which callers treat as nothing to act on.
                if (bHitdgv1 && fcomp.fi1 != null)
                {
                    path = !bParent ? fcomp.fi1.FullName : fcomp.fi1.Directory.FullName;
                }
                else if (bHitdgv2 && fcomp.fi2 != null)
                {
                    path = !bParent ? fcomp.fi2.FullName : fcomp.fi2.Directory.FullName;
                }
                resCompInfo = fcomp;
                // bIsFile is true for any file row, even one with an empty path; resCompInfo is
                // null when the Tag is neither type.
                bIsFile = true;
            }
            else
            {
                CompareFolderInfo dcomp = bHitdgv1 ? dgv1.Rows[nCurrentRowIdx].Tag as CompareFolderInfo
                                            : dgv2.Rows[nCurrentRowIdx].Tag as CompareFolderInfo;
                if (bHitdgv1 && dcomp != null && dcomp.di1!=null)
                {
                    path = !bParent ? dcomp.di1.FullName : dcomp.di1.Parent.FullName;
                }
                else if (bHitdgv2 && dcomp != null && dcomp.di2 != null)
                {
                    path = !bParent ? dcomp.di2.FullName : dcomp.di2.Parent.FullName;
                }
                resCompInfo = dcomp;
                bIsFile = false;
            }
            return path;
        }
 
        private void OpenFileorFolder(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            ExecuteCommand(path);
        }

        private bool IsPointInControl(Point pt, Control c)
        {
            // Edges count as inside; the point and the control bounds are both in the form's
            // client coordinates because the grids are direct children of the form.
            if (pt.X < c.Left || pt.X > c.Right || pt.Y < c.Top || pt.Y > c.Bottom)
            {
                return false;
            }
            return true;
        }

        private void btn_homepage_Click(object sender, EventArgs e)
        {
            ExecuteCommand("http://www.fenmetia.example");
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            Win32Helper.SendMessage(this.Handle, MSG_REGISTER_FOLDER_COMPARE, MSG_WPARAM_REG, MSG_LPARAM_REMINDDAYS);
        }

        private void btn_copyToRight_Click(object sender, EventArgs e)
        {
            // The four transfer buttons differ only in source side and operation; the destination
            // is always the other side's folder.
            OperateFiles(true, Win32Helper.FO_Func.FO_COPY);
        }
        private void btn_copyToLeft_Click(object sender, EventArgs e)
        {
            OperateFiles(false, Win32Helper.FO_Func.FO_COPY);
        }
        private void btn_moveToRight_Click(object sender, EventArgs e)
        {
            OperateFiles(true, Win32Helper.FO_Func.FO_MOVE);
        }
        private void btn_moveToLeft_Click(object sender, EventArgs e)
        {
            OperateFiles(false, Win32Helper.FO_Func.FO_MOVE);
        }

        private void btn_rename_Click(object sender, EventArgs e)
        {
            // Both rename buttons share this handler; the sender picks the grid and side.
            bool bLeft = sender == btn_rename1;

            DataGridView dgv = bLeft ? dgv1 : dgv2;
            if (dgv.SelectedRows.Count != 1)
            {
                return;
            }
            bool bIsFile;
            object resCompInfo;
            string oldpath =GetDgvRowPath(bLeft, dgv.SelectedRows[0].Index,false,out bIsFile,out resCompInfo);
            
            // An empty path means the item exists only on the other side, so there is nothing to
            // rename.
            if (string.IsNullOrEmpty(oldpath)) return ;
            
            CompareFileInfo fcomp = null;
            CompareFolderInfo dcomp = null;
            if (bIsFile)
            {
                fcomp = resCompInfo as CompareFileInfo;
            }
            else
            {
                dcomp = resCompInfo as CompareFolderInfo;
            }

            RenameForm frm = new RenameForm();
            frm.tb_name.Text = bIsFile ? (bLeft ? fcomp.fi1.Name : fcomp.fi2.Name) : (bLeft ? dcomp.di1.Name : dcomp.di2.Name);
            frm.tb_path.Text = oldpath;
            frm.tb_input.Text = frm.tb_name.Text;

            if (bIsFile)
            {
                // Preselects the name without its extension. Example: "report.txt" has an
                // extension length of 4, so the first 10 − 4 = 6 characters, "report", are
                // selected.
                if (bLeft?fcomp.fi1.Extension.Length > 0:fcomp.fi2.Extension.Length>0)
                frm.tb_input.Select(0, frm.tb_name.Text.Length - (bLeft ? fcomp.fi1.Extension.Length : fcomp.fi2.Extension.Length));
                else
                    frm.tb_input.SelectAll();
            }
            else
                frm.tb_input.SelectAll();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string newname = frm.tb_input.Text.Trim();
                string dir = bIsFile ? (bLeft ? fcomp.fi1.Directory.FullName : fcomp.fi2.Directory.FullName)
                    : (bLeft ? dcomp.di1.Parent.FullName : dcomp.di2.Parent.FullName);
                // The new name is joined to the item's own parent folder, so a rename never moves
                // the item to another folder.
                string newpath = Path.Combine(dir, newname);
                if (!string.IsNullOrEmpty(newname))
                {
                    Win32Helper.OperateFiles(oldpath, newpath, Win32Helper.FO_Func.FO_RENAME, ref m_sError);
                    // The comparison is re-run to show the result; errors from the rename stay in
                    // m_sError.
                    Compare2Folders(m_path1, m_path2, false);
                }
            }
        }

        private void OperateFiles(bool bLeftToRight, Win32Helper.FO_Func fo)
        {
            DataGridView dgv = bLeftToRight ? dgv1 : dgv2;
            // bLeftToRight means the left grid is the source; the other side's folder is the
            // destination.
            string destDir = bLeftToRight ? m_path2 : m_path1;
            string currentSelectedRowPath = "";
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow dr in dgv.SelectedRows)
            {
                currentSelectedRowPath = GetDgvRowPath(bLeftToRight, dr.Index, false);
                if (!string.IsNullOrEmpty(currentSelectedRowPath))
                {
                    // Each path is followed by a null character, forming one multi-path string for
                    // Win32Helper.OperateFiles.
                    sb.Append(currentSelectedRowPath + '\0');
                }
            }

            m_sError = "";
            // Nothing happens when no selected row has a path on this side or no destination
            // folder has been compared.
            if (sb.Length != 0 && !string.IsNullOrEmpty(destDir))
            {
                Win32Helper.OperateFiles(sb.ToString(), destDir, fo, ref m_sError);
                Compare2Folders(m_path1, m_path2, false);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Delete uses the same routine; the sender picks the side whose selected items are
            // deleted.
            OperateFiles(sender==btn1_delete, Win32Helper.FO_Func.FO_DELETE);
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            AboutBoxFolderCompare box = new AboutBoxFolderCompare();
            if (btn_register.Visible)
            {
                box.textBoxDescription.Text = "This is a trial version.\r\nPlease buy the product and register.";
            }
            else
            {
                box.textBoxDescription.Text = "This product has been registered.\r\nThank you for your interest.";
            }
            box.ShowDialog();
        }

        private void btn_settings_Click(object sender, EventArgs e)
        {
            SettingForm frm = new SettingForm(m_settings);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The edited settings are copied into the shared static object, saved, and then
                // the comparison is re-run so that the new options take effect.
                m_settings.copyfrom(frm.m_settings);
                m_settings.SaveToFile(m_sSettingFilePath);
                Compare2Folders(m_path1, m_path2, false);
            }
        }
        private void btn_findnextdiff_Click(object sender, EventArgs e)
        {
            // The search always runs on the left grid; selecting a row there is mirrored to the
            // right grid by dgv_SelectionChanged.
            DataGridView dgv = dgv1;
            if (dgv.Rows.Count == 0) return;
            int currSelected = -1;
            int toNextdiff = -1;
            // Starts just after the lowest-placed selected row. Example: rows 3 and 5 selected
            // means the scan starts at 6; with no selection it starts at row 0.
            foreach (DataGridViewRow dr in dgv.SelectedRows)
            {
                if (dr.Index > currSelected)
                    currSelected = dr.Index;
            }
            CompareResultType cr;
            for (int i = currSelected + 1; i < dgv.Rows.Count; i++)
            {
                // Each row's first cell Tag holds its CompareResultType, and only NOTSAME rows
                // count as differences.
                cr = (CompareResultType)dgv.Rows[i].Cells[0].Tag;
                if(cr==CompareResultType.NOTSAME)
                {
                    toNextdiff = i;
                    break;
                }
            }
            dgv1.ClearSelection();
            dgv2.ClearSelection();
            DataGridViewRow dr1;
            if (toNextdiff >= 0)
            {
                dr1 = dgv.Rows[toNextdiff];
                dr1.Selected = true;
                // Scrolls only when the row is off screen; the scroll handler then moves the right
                // grid too.
                if (!dr1.Displayed)
                    dgv.FirstDisplayedCell = dr1.Cells[0];
            }
            else
            {
                MessageBox.Show("There is no next difference found.", m_msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_findprevdiff_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgv1;
            if (dgv.Rows.Count == 0) return;
            // Row count serves as the "none" marker, so with no selection the scan starts from the
            // last row.
            int currSelected = dgv.Rows.Count;
            int toPrevdiff =dgv.Rows.Count;
            foreach (DataGridViewRow dr in dgv.SelectedRows)
            {
                if (dr.Index < currSelected)
                    currSelected = dr.Index;
            }
            CompareResultType cr;
            for (int i = currSelected - 1; i >= 0; i--)
            {
                cr = (CompareResultType)dgv.Rows[i].Cells[0].Tag;
                if (cr == CompareResultType.NOTSAME)
                {
                    toPrevdiff = i;
                    break;
                }
            }
            dgv1.ClearSelection();
            dgv2.ClearSelection();
            DataGridViewRow dr1;
            if (toPrevdiff < dgv.Rows.Count)
            {
                dr1 = dgv.Rows[toPrevdiff];
                dr1.Selected = true;
                if (!dr1.Displayed)
                    dgv.FirstDisplayedCell = dr1.Cells[0];
            }
            else
            {
                MessageBox.Show("There is no previous difference found.", m_msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        private void btn_newFolder_Click(object sender, EventArgs e)
        {
            bool bLeft = (sender == btn_newFolder1);
            // A new folder is created only inside a folder that is currently compared and still
            // exists.
            string sDir = bLeft ? m_path1 : m_path2;
            if (!Directory.Exists(sDir)) return;
            string newdir = "NewFolder";
            NewFolderForm frm = new NewFolderForm();

            // Loops only to ask again after a name clash; an empty name, a cancel, a success or a
            // failure ends it.
            while (frm.ShowDialog() == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(frm.tb_input.Text.Trim()))
                {
                    break;
                }
                try
                {
                    newdir = Path.Combine(sDir, frm.tb_input.Text);
                    if (Directory.Exists(newdir))
                    {
                        if (MessageBox.Show("Folder " + newdir + " already exist.Please give another name.",
                            m_msgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                            break;
                        else
                        {
                            // A fresh dialog is created before asking for another name.
                            frm = new NewFolderForm();
                            continue;
                        }

                    }
                    Directory.CreateDirectory(newdir);
                    Compare2Folders(m_path1, m_path2, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Create new folder failed.\r\n" + ex.Message, m_msgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                break;
            }
            return;
        }

        private void copyToFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both the copy and move menu items are wired to this handler; the sender picks the
            // operation.
            Win32Helper.FO_Func fo = (sender == copyToFolderToolStripMenuItem)?Win32Helper.FO_Func.FO_COPY:Win32Helper.FO_Func.FO_MOVE;
            Copy_MoveToFolder(fo);
        }

        private void Copy_MoveToFolder(Win32Helper.FO_Func fo)
        {
            bool bLeft=true;
            Point pt = this.PointToClient(new Point(menuOnRow.Left, menuOnRow.Top));
            if (IsPointInControl(pt, dgv1))
            {
                bLeft = true;
            }
            else if (IsPointInControl(pt, dgv2))
            {
                bLeft = false;
            }
            else
            {
                return;
            }
            DataGridView dgv = bLeft ? dgv1 : dgv2;
            // The grid under the context menu supplies the sources, and rows with no path on that
            // side are skipped.
            if (dgv.SelectedRows.Count == 0) return;
            string currentSelectedRowPath = "";
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow dr in dgv.SelectedRows)
            {
                currentSelectedRowPath = GetDgvRowPath(bLeft, dr.Index, false);
                if (!string.IsNullOrEmpty(currentSelectedRowPath))
                {
                    sb.Append(currentSelectedRowPath + '\0');
                }
            }
            if (sb.Length == 0)
                return;
 
            // This local dialog hides the form's field of the same name, so the field's settings
            // do not apply here.
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            // Returns when the chosen folder does not exist; after a cancel SelectedPath stays
            // empty, so the check below skips the operation.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK && Directory.Exists(folderBrowserDialog1.SelectedPath) == false)
            {
                return ;
            }

            m_sError = "";
            //copy/paste file to specified directory
            if (!string.IsNullOrEmpty(folderBrowserDialog1.SelectedPath))
            {
                Win32Helper.OperateFiles(sb.ToString(), folderBrowserDialog1.SelectedPath, fo, ref m_sError);
                Compare2Folders(m_path1, m_path2, false);
            }
        }
}
}
