namespace FolderCompare
{
    partial class MainUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUI));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_compare = new System.Windows.Forms.Button();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.tb_folder1 = new System.Windows.Forms.TextBox();
            this.btn_openFolder1 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tb_folder2 = new System.Windows.Forms.TextBox();
            this.btn_openFolder2 = new System.Windows.Forms.Button();
            this.btn_gofolder1 = new System.Windows.Forms.Button();
            this.btn_gofolder2 = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgv_Icon = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgv_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDateModified = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuOnRow = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openContainerFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_compareSubFolders = new System.Windows.Forms.Button();
            this.tips = new System.Windows.Forms.ToolTip(this.components);
            this.btn_copy2right = new System.Windows.Forms.Button();
            this.btn1_delete = new System.Windows.Forms.Button();
            this.btn_homepage = new System.Windows.Forms.Button();
            this.btn_about = new System.Windows.Forms.Button();
            this.btn_register = new System.Windows.Forms.Button();
            this.btn_settings = new System.Windows.Forms.Button();
            this.btn_move2right = new System.Windows.Forms.Button();
            this.btn_findnextdiff = new System.Windows.Forms.Button();
            this.btn_findprevdiff = new System.Windows.Forms.Button();
            this.btn_copy2left = new System.Windows.Forms.Button();
            this.btn_move2left = new System.Windows.Forms.Button();
            this.btn_rename1 = new System.Windows.Forms.Button();
            this.btn2_delete = new System.Windows.Forms.Button();
            this.btn_rename2 = new System.Windows.Forms.Button();
            this.btn_newFolder1 = new System.Windows.Forms.Button();
            this.btn_newfolder2 = new System.Windows.Forms.Button();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.pn_botleft = new System.Windows.Forms.Panel();
            this.pn_middle = new System.Windows.Forms.Panel();
            this.pn_topleft = new System.Windows.Forms.Panel();
            this.pn_topright = new System.Windows.Forms.Panel();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgv2 = new System.Windows.Forms.DataGridView();
            this.pn_botright = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.menuOnRow.SuspendLayout();
            this.pn_botleft.SuspendLayout();
            this.pn_middle.SuspendLayout();
            this.pn_topleft.SuspendLayout();
            this.pn_topright.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.pn_botright.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_compare
            // 
            this.btn_compare.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_compare.BackgroundImage")));
            this.btn_compare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_compare.Location = new System.Drawing.Point(5, 5);
            this.btn_compare.Name = "btn_compare";
            this.btn_compare.Size = new System.Drawing.Size(33, 32);
            this.btn_compare.TabIndex = 0;
            this.tips.SetToolTip(this.btn_compare, "Comare folders");
            this.btn_compare.UseVisualStyleBackColor = true;
            this.btn_compare.Click += new System.EventHandler(this.btn_compare_Click);
            // 
            // imglist
            // 
            this.imglist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglist.ImageStream")));
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
            this.imglist.Images.SetKeyName(0, "new_page.png");
            this.imglist.Images.SetKeyName(1, "folder_32.png");
            // 
            // tb_folder1
            // 
            this.tb_folder1.AllowDrop = true;
            this.tb_folder1.Location = new System.Drawing.Point(3, 7);
            this.tb_folder1.Name = "tb_folder1";
            this.tb_folder1.Size = new System.Drawing.Size(286, 20);
            this.tb_folder1.TabIndex = 2;
            this.tb_folder1.DragDrop += new System.Windows.Forms.DragEventHandler(this.tb_folder1_DragDrop);
            this.tb_folder1.DragEnter += new System.Windows.Forms.DragEventHandler(this.tb_folder1_DragEnter);
            // 
            // btn_openFolder1
            // 
            this.btn_openFolder1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_openFolder1.BackgroundImage")));
            this.btn_openFolder1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_openFolder1.Location = new System.Drawing.Point(295, 6);
            this.btn_openFolder1.Name = "btn_openFolder1";
            this.btn_openFolder1.Size = new System.Drawing.Size(36, 36);
            this.btn_openFolder1.TabIndex = 3;
            this.tips.SetToolTip(this.btn_openFolder1, "Select folder...");
            this.btn_openFolder1.UseVisualStyleBackColor = true;
            this.btn_openFolder1.Click += new System.EventHandler(this.btn_openFolder_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // tb_folder2
            // 
            this.tb_folder2.AllowDrop = true;
            this.tb_folder2.Location = new System.Drawing.Point(6, 7);
            this.tb_folder2.Name = "tb_folder2";
            this.tb_folder2.Size = new System.Drawing.Size(284, 20);
            this.tb_folder2.TabIndex = 2;
            this.tb_folder2.DragDrop += new System.Windows.Forms.DragEventHandler(this.tb_folder2_DragDrop);
            this.tb_folder2.DragEnter += new System.Windows.Forms.DragEventHandler(this.tb_folder2_DragEnter);
            // 
            // btn_openFolder2
            // 
            this.btn_openFolder2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_openFolder2.BackgroundImage")));
            this.btn_openFolder2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_openFolder2.Location = new System.Drawing.Point(293, 6);
            this.btn_openFolder2.Name = "btn_openFolder2";
            this.btn_openFolder2.Size = new System.Drawing.Size(36, 36);
            this.btn_openFolder2.TabIndex = 3;
            this.tips.SetToolTip(this.btn_openFolder2, "Select folder...");
            this.btn_openFolder2.UseVisualStyleBackColor = true;
            this.btn_openFolder2.Click += new System.EventHandler(this.btn_openFolder_Click);
            // 
            // btn_gofolder1
            // 
            this.btn_gofolder1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_gofolder1.BackgroundImage")));
            this.btn_gofolder1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_gofolder1.Location = new System.Drawing.Point(331, 6);
            this.btn_gofolder1.Name = "btn_gofolder1";
            this.btn_gofolder1.Size = new System.Drawing.Size(36, 36);
            this.btn_gofolder1.TabIndex = 3;
            this.tips.SetToolTip(this.btn_gofolder1, "Open current folder");
            this.btn_gofolder1.UseVisualStyleBackColor = true;
            this.btn_gofolder1.Click += new System.EventHandler(this.btn_gofolder_Click);
            // 
            // btn_gofolder2
            // 
            this.btn_gofolder2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_gofolder2.BackgroundImage")));
            this.btn_gofolder2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_gofolder2.Location = new System.Drawing.Point(331, 6);
            this.btn_gofolder2.Name = "btn_gofolder2";
            this.btn_gofolder2.Size = new System.Drawing.Size(36, 36);
            this.btn_gofolder2.TabIndex = 3;
            this.tips.SetToolTip(this.btn_gofolder2, "Open current folder");
            this.btn_gofolder2.UseVisualStyleBackColor = true;
            this.btn_gofolder2.Click += new System.EventHandler(this.btn_gofolder_Click);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Icon,
            this.dgv_Name,
            this.dgvSize,
            this.dgvType,
            this.dgvDateModified});
            this.dgv1.ContextMenuStrip = this.menuOnRow;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv1.GridColor = System.Drawing.SystemColors.Window;
            this.dgv1.Location = new System.Drawing.Point(13, 59);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(370, 313);
            this.dgv1.TabIndex = 4;
            this.dgv1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Scroll);
            this.dgv1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgv1.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // dgv_Icon
            // 
            this.dgv_Icon.HeaderText = "";
            this.dgv_Icon.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dgv_Icon.Name = "dgv_Icon";
            this.dgv_Icon.ReadOnly = true;
            this.dgv_Icon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Icon.Width = 30;
            // 
            // dgv_Name
            // 
            this.dgv_Name.HeaderText = "Name";
            this.dgv_Name.Name = "dgv_Name";
            this.dgv_Name.ReadOnly = true;
            this.dgv_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvSize
            // 
            this.dgvSize.HeaderText = "Size";
            this.dgvSize.Name = "dgvSize";
            this.dgvSize.ReadOnly = true;
            this.dgvSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvSize.Width = 70;
            // 
            // dgvType
            // 
            this.dgvType.HeaderText = "Type";
            this.dgvType.Name = "dgvType";
            this.dgvType.ReadOnly = true;
            this.dgvType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvType.Width = 36;
            // 
            // dgvDateModified
            // 
            this.dgvDateModified.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvDateModified.HeaderText = "Date Modified";
            this.dgvDateModified.Name = "dgvDateModified";
            this.dgvDateModified.ReadOnly = true;
            this.dgvDateModified.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // menuOnRow
            // 
            this.menuOnRow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openContainerFolderToolStripMenuItem,
            this.copyToFolderToolStripMenuItem,
            this.moveToFolderToolStripMenuItem,
            this.propertiesToolStripMenuItem});
            this.menuOnRow.Name = "menuOnRow";
            this.menuOnRow.Size = new System.Drawing.Size(216, 114);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openContainerFolderToolStripMenuItem
            // 
            this.openContainerFolderToolStripMenuItem.Name = "openContainerFolderToolStripMenuItem";
            this.openContainerFolderToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.openContainerFolderToolStripMenuItem.Text = "&Open Containing &Folder";
            this.openContainerFolderToolStripMenuItem.Click += new System.EventHandler(this.openContainerFolderToolStripMenuItem_Click);
            // 
            // copyToFolderToolStripMenuItem
            // 
            this.copyToFolderToolStripMenuItem.Name = "copyToFolderToolStripMenuItem";
            this.copyToFolderToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.copyToFolderToolStripMenuItem.Text = "&Copy to Folder...";
            this.copyToFolderToolStripMenuItem.Click += new System.EventHandler(this.copyToFolderToolStripMenuItem_Click);
            // 
            // moveToFolderToolStripMenuItem
            // 
            this.moveToFolderToolStripMenuItem.Name = "moveToFolderToolStripMenuItem";
            this.moveToFolderToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.moveToFolderToolStripMenuItem.Text = "&Move to Folder...";
            this.moveToFolderToolStripMenuItem.Click += new System.EventHandler(this.copyToFolderToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.propertiesToolStripMenuItem.Text = "&Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // btn_compareSubFolders
            // 
            this.btn_compareSubFolders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_compareSubFolders.BackgroundImage")));
            this.btn_compareSubFolders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_compareSubFolders.Location = new System.Drawing.Point(5, 45);
            this.btn_compareSubFolders.Name = "btn_compareSubFolders";
            this.btn_compareSubFolders.Size = new System.Drawing.Size(33, 32);
            this.btn_compareSubFolders.TabIndex = 0;
            this.tips.SetToolTip(this.btn_compareSubFolders, "Compare sub-folders");
            this.btn_compareSubFolders.UseVisualStyleBackColor = true;
            this.btn_compareSubFolders.Click += new System.EventHandler(this.btn_compareSubFolders_Click);
            // 
            // btn_copy2right
            // 
            this.btn_copy2right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_copy2right.BackgroundImage")));
            this.btn_copy2right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_copy2right.Location = new System.Drawing.Point(117, 3);
            this.btn_copy2right.Name = "btn_copy2right";
            this.btn_copy2right.Size = new System.Drawing.Size(33, 32);
            this.btn_copy2right.TabIndex = 0;
            this.tips.SetToolTip(this.btn_copy2right, "Copy to right side");
            this.btn_copy2right.UseVisualStyleBackColor = true;
            this.btn_copy2right.Click += new System.EventHandler(this.btn_copyToRight_Click);
            // 
            // btn1_delete
            // 
            this.btn1_delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn1_delete.BackgroundImage")));
            this.btn1_delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn1_delete.Location = new System.Drawing.Point(156, 3);
            this.btn1_delete.Name = "btn1_delete";
            this.btn1_delete.Size = new System.Drawing.Size(33, 32);
            this.btn1_delete.TabIndex = 0;
            this.tips.SetToolTip(this.btn1_delete, "Delete");
            this.btn1_delete.UseVisualStyleBackColor = true;
            this.btn1_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_homepage
            // 
            this.btn_homepage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_homepage.BackgroundImage")));
            this.btn_homepage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_homepage.Location = new System.Drawing.Point(5, 245);
            this.btn_homepage.Name = "btn_homepage";
            this.btn_homepage.Size = new System.Drawing.Size(33, 32);
            this.btn_homepage.TabIndex = 0;
            this.tips.SetToolTip(this.btn_homepage, "Visit fenmetia homepage");
            this.btn_homepage.UseVisualStyleBackColor = true;
            this.btn_homepage.Click += new System.EventHandler(this.btn_homepage_Click);
            // 
            // btn_about
            // 
            this.btn_about.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_about.BackgroundImage")));
            this.btn_about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_about.Location = new System.Drawing.Point(5, 205);
            this.btn_about.Name = "btn_about";
            this.btn_about.Size = new System.Drawing.Size(33, 32);
            this.btn_about.TabIndex = 0;
            this.tips.SetToolTip(this.btn_about, "About");
            this.btn_about.UseVisualStyleBackColor = true;
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // btn_register
            // 
            this.btn_register.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_register.BackgroundImage")));
            this.btn_register.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_register.Location = new System.Drawing.Point(5, 285);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(33, 32);
            this.btn_register.TabIndex = 0;
            this.tips.SetToolTip(this.btn_register, "Register");
            this.btn_register.UseVisualStyleBackColor = true;
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // btn_settings
            // 
            this.btn_settings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_settings.BackgroundImage")));
            this.btn_settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_settings.Location = new System.Drawing.Point(5, 165);
            this.btn_settings.Name = "btn_settings";
            this.btn_settings.Size = new System.Drawing.Size(33, 32);
            this.btn_settings.TabIndex = 0;
            this.tips.SetToolTip(this.btn_settings, "Settings");
            this.btn_settings.UseVisualStyleBackColor = true;
            this.btn_settings.Click += new System.EventHandler(this.btn_settings_Click);
            // 
            // btn_move2right
            // 
            this.btn_move2right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_move2right.BackgroundImage")));
            this.btn_move2right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_move2right.Location = new System.Drawing.Point(78, 3);
            this.btn_move2right.Name = "btn_move2right";
            this.btn_move2right.Size = new System.Drawing.Size(33, 32);
            this.btn_move2right.TabIndex = 0;
            this.tips.SetToolTip(this.btn_move2right, "Move to right side");
            this.btn_move2right.UseVisualStyleBackColor = true;
            this.btn_move2right.Click += new System.EventHandler(this.btn_moveToRight_Click);
            // 
            // btn_findnextdiff
            // 
            this.btn_findnextdiff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_findnextdiff.BackgroundImage")));
            this.btn_findnextdiff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_findnextdiff.Location = new System.Drawing.Point(5, 85);
            this.btn_findnextdiff.Name = "btn_findnextdiff";
            this.btn_findnextdiff.Size = new System.Drawing.Size(33, 32);
            this.btn_findnextdiff.TabIndex = 0;
            this.tips.SetToolTip(this.btn_findnextdiff, "Next difference");
            this.btn_findnextdiff.UseVisualStyleBackColor = true;
            this.btn_findnextdiff.Click += new System.EventHandler(this.btn_findnextdiff_Click);
            // 
            // btn_findprevdiff
            // 
            this.btn_findprevdiff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_findprevdiff.BackgroundImage")));
            this.btn_findprevdiff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_findprevdiff.Location = new System.Drawing.Point(5, 125);
            this.btn_findprevdiff.Name = "btn_findprevdiff";
            this.btn_findprevdiff.Size = new System.Drawing.Size(33, 32);
            this.btn_findprevdiff.TabIndex = 0;
            this.tips.SetToolTip(this.btn_findprevdiff, "Previous difference");
            this.btn_findprevdiff.UseVisualStyleBackColor = true;
            this.btn_findprevdiff.Click += new System.EventHandler(this.btn_findprevdiff_Click);
            // 
            // btn_copy2left
            // 
            this.btn_copy2left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_copy2left.BackgroundImage")));
            this.btn_copy2left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_copy2left.Location = new System.Drawing.Point(116, 3);
            this.btn_copy2left.Name = "btn_copy2left";
            this.btn_copy2left.Size = new System.Drawing.Size(33, 32);
            this.btn_copy2left.TabIndex = 0;
            this.tips.SetToolTip(this.btn_copy2left, "Copy to left side");
            this.btn_copy2left.UseVisualStyleBackColor = true;
            this.btn_copy2left.Click += new System.EventHandler(this.btn_copyToLeft_Click);
            // 
            // btn_move2left
            // 
            this.btn_move2left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_move2left.BackgroundImage")));
            this.btn_move2left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_move2left.Location = new System.Drawing.Point(78, 3);
            this.btn_move2left.Name = "btn_move2left";
            this.btn_move2left.Size = new System.Drawing.Size(33, 32);
            this.btn_move2left.TabIndex = 0;
            this.tips.SetToolTip(this.btn_move2left, "Move to left side");
            this.btn_move2left.UseVisualStyleBackColor = true;
            this.btn_move2left.Click += new System.EventHandler(this.btn_moveToLeft_Click);
            // 
            // btn_rename1
            // 
            this.btn_rename1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_rename1.BackgroundImage")));
            this.btn_rename1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_rename1.Location = new System.Drawing.Point(0, 3);
            this.btn_rename1.Name = "btn_rename1";
            this.btn_rename1.Size = new System.Drawing.Size(33, 32);
            this.btn_rename1.TabIndex = 0;
            this.tips.SetToolTip(this.btn_rename1, "Rename");
            this.btn_rename1.UseVisualStyleBackColor = true;
            this.btn_rename1.Click += new System.EventHandler(this.btn_rename_Click);
            // 
            // btn2_delete
            // 
            this.btn2_delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn2_delete.BackgroundImage")));
            this.btn2_delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn2_delete.Location = new System.Drawing.Point(154, 3);
            this.btn2_delete.Name = "btn2_delete";
            this.btn2_delete.Size = new System.Drawing.Size(33, 32);
            this.btn2_delete.TabIndex = 0;
            this.tips.SetToolTip(this.btn2_delete, "Delete");
            this.btn2_delete.UseVisualStyleBackColor = true;
            this.btn2_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_rename2
            // 
            this.btn_rename2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_rename2.BackgroundImage")));
            this.btn_rename2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_rename2.Location = new System.Drawing.Point(2, 3);
            this.btn_rename2.Name = "btn_rename2";
            this.btn_rename2.Size = new System.Drawing.Size(33, 32);
            this.btn_rename2.TabIndex = 0;
            this.tips.SetToolTip(this.btn_rename2, "Rename");
            this.btn_rename2.UseVisualStyleBackColor = true;
            this.btn_rename2.Click += new System.EventHandler(this.btn_rename_Click);
            // 
            // btn_newFolder1
            // 
            this.btn_newFolder1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_newFolder1.BackgroundImage")));
            this.btn_newFolder1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_newFolder1.Location = new System.Drawing.Point(39, 3);
            this.btn_newFolder1.Name = "btn_newFolder1";
            this.btn_newFolder1.Size = new System.Drawing.Size(33, 32);
            this.btn_newFolder1.TabIndex = 0;
            this.tips.SetToolTip(this.btn_newFolder1, "Create a new folder");
            this.btn_newFolder1.UseVisualStyleBackColor = true;
            this.btn_newFolder1.Click += new System.EventHandler(this.btn_newFolder_Click);
            // 
            // btn_newfolder2
            // 
            this.btn_newfolder2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_newfolder2.BackgroundImage")));
            this.btn_newfolder2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_newfolder2.Location = new System.Drawing.Point(40, 3);
            this.btn_newfolder2.Name = "btn_newfolder2";
            this.btn_newfolder2.Size = new System.Drawing.Size(33, 32);
            this.btn_newfolder2.TabIndex = 0;
            this.tips.SetToolTip(this.btn_newfolder2, "Create a new folder");
            this.btn_newfolder2.UseVisualStyleBackColor = true;
            this.btn_newfolder2.Click += new System.EventHandler(this.btn_newFolder_Click);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(3, 32);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(40, 13);
            this.lb1.TabIndex = 5;
            this.lb1.Text = "           ";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(6, 30);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(40, 13);
            this.lb2.TabIndex = 5;
            this.lb2.Text = "           ";
            // 
            // pn_botleft
            // 
            this.pn_botleft.Controls.Add(this.btn_newFolder1);
            this.pn_botleft.Controls.Add(this.btn_rename1);
            this.pn_botleft.Controls.Add(this.btn_move2right);
            this.pn_botleft.Controls.Add(this.btn_copy2right);
            this.pn_botleft.Controls.Add(this.btn1_delete);
            this.pn_botleft.Location = new System.Drawing.Point(13, 375);
            this.pn_botleft.Name = "pn_botleft";
            this.pn_botleft.Size = new System.Drawing.Size(370, 35);
            this.pn_botleft.TabIndex = 6;
            // 
            // pn_middle
            // 
            this.pn_middle.Controls.Add(this.btn_findprevdiff);
            this.pn_middle.Controls.Add(this.btn_findnextdiff);
            this.pn_middle.Controls.Add(this.btn_compare);
            this.pn_middle.Controls.Add(this.btn_compareSubFolders);
            this.pn_middle.Controls.Add(this.btn_settings);
            this.pn_middle.Controls.Add(this.btn_about);
            this.pn_middle.Controls.Add(this.btn_homepage);
            this.pn_middle.Controls.Add(this.btn_register);
            this.pn_middle.Location = new System.Drawing.Point(382, 52);
            this.pn_middle.Name = "pn_middle";
            this.pn_middle.Size = new System.Drawing.Size(43, 358);
            this.pn_middle.TabIndex = 8;
            // 
            // pn_topleft
            // 
            this.pn_topleft.Controls.Add(this.tb_folder1);
            this.pn_topleft.Controls.Add(this.btn_gofolder1);
            this.pn_topleft.Controls.Add(this.btn_openFolder1);
            this.pn_topleft.Controls.Add(this.lb1);
            this.pn_topleft.Location = new System.Drawing.Point(13, 1);
            this.pn_topleft.Name = "pn_topleft";
            this.pn_topleft.Size = new System.Drawing.Size(370, 52);
            this.pn_topleft.TabIndex = 9;
            // 
            // pn_topright
            // 
            this.pn_topright.Controls.Add(this.tb_folder2);
            this.pn_topright.Controls.Add(this.btn_gofolder2);
            this.pn_topright.Controls.Add(this.btn_openFolder2);
            this.pn_topright.Controls.Add(this.lb2);
            this.pn_topright.Location = new System.Drawing.Point(425, 4);
            this.pn_topright.Name = "pn_topright";
            this.pn_topright.Size = new System.Drawing.Size(370, 49);
            this.pn_topright.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Date Modified";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Type";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 36;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Size";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeRows = false;
            this.dgv2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgv2.ContextMenuStrip = this.menuOnRow;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv2.GridColor = System.Drawing.SystemColors.Window;
            this.dgv2.Location = new System.Drawing.Point(425, 59);
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(370, 313);
            this.dgv2.TabIndex = 4;
            this.dgv2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Scroll);
            this.dgv2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgv2.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // pn_botright
            // 
            this.pn_botright.Controls.Add(this.btn_newfolder2);
            this.pn_botright.Controls.Add(this.btn_rename2);
            this.pn_botright.Controls.Add(this.btn_move2left);
            this.pn_botright.Controls.Add(this.btn_copy2left);
            this.pn_botright.Controls.Add(this.btn2_delete);
            this.pn_botright.Location = new System.Drawing.Point(425, 375);
            this.pn_botright.Name = "pn_botright";
            this.pn_botright.Size = new System.Drawing.Size(370, 35);
            this.pn_botright.TabIndex = 7;
            // 
            // MainUI
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 414);
            this.Controls.Add(this.pn_middle);
            this.Controls.Add(this.pn_topright);
            this.Controls.Add(this.pn_topleft);
            this.Controls.Add(this.dgv2);
            this.Controls.Add(this.pn_botright);
            this.Controls.Add(this.pn_botleft);
            this.Controls.Add(this.dgv1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(450, 420);
            this.Name = "MainUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = m_msgTitle;
            this.Load += new System.EventHandler(this.MainUI_Load);
            this.SizeChanged += new System.EventHandler(this.MainUI_SizeChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainUI_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainUI_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.menuOnRow.ResumeLayout(false);
            this.pn_botleft.ResumeLayout(false);
            this.pn_middle.ResumeLayout(false);
            this.pn_topleft.ResumeLayout(false);
            this.pn_topleft.PerformLayout();
            this.pn_topright.ResumeLayout(false);
            this.pn_topright.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.pn_botright.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_compare;
        private System.Windows.Forms.ImageList imglist;
        private System.Windows.Forms.TextBox tb_folder1;
        private System.Windows.Forms.Button btn_openFolder1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox tb_folder2;
        private System.Windows.Forms.Button btn_openFolder2;
        private System.Windows.Forms.Button btn_gofolder1;
        private System.Windows.Forms.Button btn_gofolder2;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.ContextMenuStrip menuOnRow;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openContainerFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.Button btn_compareSubFolders;
        private System.Windows.Forms.ToolTip tips;
        private System.Windows.Forms.Button btn_copy2right;
        private System.Windows.Forms.Button btn1_delete;
        private System.Windows.Forms.Button btn_homepage;
        private System.Windows.Forms.Button btn_about;
        private System.Windows.Forms.Button btn_register;
        private System.Windows.Forms.Button btn_settings;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.DataGridViewImageColumn dgv_Icon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDateModified;
        private System.Windows.Forms.Panel pn_botleft;
        private System.Windows.Forms.Panel pn_middle;
        private System.Windows.Forms.Panel pn_topleft;
        private System.Windows.Forms.Panel pn_topright;
        private System.Windows.Forms.Button btn_move2right;
        private System.Windows.Forms.Button btn_findprevdiff;
        private System.Windows.Forms.Button btn_findnextdiff;
        private System.Windows.Forms.Button btn_rename1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridView dgv2;
        private System.Windows.Forms.Button btn2_delete;
        private System.Windows.Forms.Button btn_copy2left;
        private System.Windows.Forms.Button btn_move2left;
        private System.Windows.Forms.Button btn_rename2;
        private System.Windows.Forms.Panel pn_botright;
        private System.Windows.Forms.Button btn_newFolder1;
        private System.Windows.Forms.Button btn_newfolder2;
        private System.Windows.Forms.ToolStripMenuItem moveToFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToFolderToolStripMenuItem;
    }
}
