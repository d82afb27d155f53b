namespace FolderCompare
{
    partial class SettingForm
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
            this.cb_figureFolderSize = new System.Windows.Forms.CheckBox();
            this.cb_compareSubFolders = new System.Windows.Forms.CheckBox();
            this.cb_careFileModifiedDate = new System.Windows.Forms.CheckBox();
            this.cb_careFolderModifiedDate = new System.Windows.Forms.CheckBox();
            this.lb_color4Same = new System.Windows.Forms.Label();
            this.btn_color4Same = new System.Windows.Forms.Button();
            this.lb_color4Diff = new System.Windows.Forms.Label();
            this.btn_color4Diff = new System.Windows.Forms.Button();
            this.lb_color4NotCompared = new System.Windows.Forms.Label();
            this.btn_color4NotCompared = new System.Windows.Forms.Button();
            this.lb_color4Empty = new System.Windows.Forms.Label();
            this.btn_color4Empty = new System.Windows.Forms.Button();
            this.lb_dbClickIcon = new System.Windows.Forms.Label();
            this.cmb_dbClickIcon = new System.Windows.Forms.ComboBox();
            this.lb_dbClickRow = new System.Windows.Forms.Label();
            this.cmb_dbClickRow = new System.Windows.Forms.ComboBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // cb_figureFolderSize
            // 
            this.cb_figureFolderSize.AutoSize = true;
            this.cb_figureFolderSize.Location = new System.Drawing.Point(12, 12);
            this.cb_figureFolderSize.Name = "cb_figureFolderSize";
            this.cb_figureFolderSize.TabIndex = 0;
            this.cb_figureFolderSize.Text = "Figure out folder &sizes";
            this.cb_figureFolderSize.UseVisualStyleBackColor = true;
            // 
            // cb_compareSubFolders
            // 
            this.cb_compareSubFolders.AutoSize = true;
            this.cb_compareSubFolders.Location = new System.Drawing.Point(12, 36);
            this.cb_compareSubFolders.Name = "cb_compareSubFolders";
            this.cb_compareSubFolders.TabIndex = 1;
            this.cb_compareSubFolders.Text = "&Compare sub-folders";
            this.cb_compareSubFolders.UseVisualStyleBackColor = true;
            // 
            // cb_careFileModifiedDate
            // 
            this.cb_careFileModifiedDate.AutoSize = true;
            this.cb_careFileModifiedDate.Location = new System.Drawing.Point(12, 60);
            this.cb_careFileModifiedDate.Name = "cb_careFileModifiedDate";
            this.cb_careFileModifiedDate.TabIndex = 2;
            this.cb_careFileModifiedDate.Text = "Care about &file modified dates";
            this.cb_careFileModifiedDate.UseVisualStyleBackColor = true;
            // 
            // cb_careFolderModifiedDate
            // 
            this.cb_careFolderModifiedDate.AutoSize = true;
            this.cb_careFolderModifiedDate.Location = new System.Drawing.Point(12, 84);
            this.cb_careFolderModifiedDate.Name = "cb_careFolderModifiedDate";
            this.cb_careFolderModifiedDate.TabIndex = 3;
            this.cb_careFolderModifiedDate.Text = "Care about f&older modified dates";
            this.cb_careFolderModifiedDate.UseVisualStyleBackColor = true;
            // 
            // lb_color4Same
            // 
            this.lb_color4Same.AutoSize = true;
            this.lb_color4Same.Location = new System.Drawing.Point(12, 119);
            this.lb_color4Same.Name = "lb_color4Same";
            this.lb_color4Same.Text = "Same:";
            // 
            // btn_color4Same
            // 
            this.btn_color4Same.Location = new System.Drawing.Point(150, 114);
            this.btn_color4Same.Name = "btn_color4Same";
            this.btn_color4Same.Size = new System.Drawing.Size(60, 23);
            this.btn_color4Same.TabIndex = 4;
            this.btn_color4Same.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // lb_color4Diff
            // 
            this.lb_color4Diff.AutoSize = true;
            this.lb_color4Diff.Location = new System.Drawing.Point(12, 148);
            this.lb_color4Diff.Name = "lb_color4Diff";
            this.lb_color4Diff.Text = "Different:";
            // 
            // btn_color4Diff
            // 
            this.btn_color4Diff.Location = new System.Drawing.Point(150, 143);
            this.btn_color4Diff.Name = "btn_color4Diff";
            this.btn_color4Diff.Size = new System.Drawing.Size(60, 23);
            this.btn_color4Diff.TabIndex = 5;
            this.btn_color4Diff.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // lb_color4NotCompared
            // 
            this.lb_color4NotCompared.AutoSize = true;
            this.lb_color4NotCompared.Location = new System.Drawing.Point(12, 177);
            this.lb_color4NotCompared.Name = "lb_color4NotCompared";
            this.lb_color4NotCompared.Text = "Not compared:";
            // 
            // btn_color4NotCompared
            // 
            this.btn_color4NotCompared.Location = new System.Drawing.Point(150, 172);
            this.btn_color4NotCompared.Name = "btn_color4NotCompared";
            this.btn_color4NotCompared.Size = new System.Drawing.Size(60, 23);
            this.btn_color4NotCompared.TabIndex = 6;
            this.btn_color4NotCompared.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // lb_color4Empty
            // 
            this.lb_color4Empty.AutoSize = true;
            this.lb_color4Empty.Location = new System.Drawing.Point(12, 206);
            this.lb_color4Empty.Name = "lb_color4Empty";
            this.lb_color4Empty.Text = "Missing side:";
            // 
            // btn_color4Empty
            // 
            this.btn_color4Empty.Location = new System.Drawing.Point(150, 201);
            this.btn_color4Empty.Name = "btn_color4Empty";
            this.btn_color4Empty.Size = new System.Drawing.Size(60, 23);
            this.btn_color4Empty.TabIndex = 7;
            this.btn_color4Empty.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // lb_dbClickIcon
            // 
            this.lb_dbClickIcon.AutoSize = true;
            this.lb_dbClickIcon.Location = new System.Drawing.Point(12, 239);
            this.lb_dbClickIcon.Name = "lb_dbClickIcon";
            this.lb_dbClickIcon.Text = "Double-click on icon:";
            // 
            // cmb_dbClickIcon
            // 
            this.cmb_dbClickIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_dbClickIcon.Location = new System.Drawing.Point(150, 236);
            this.cmb_dbClickIcon.Name = "cmb_dbClickIcon";
            this.cmb_dbClickIcon.Size = new System.Drawing.Size(130, 21);
            this.cmb_dbClickIcon.TabIndex = 8;
            // 
            // lb_dbClickRow
            // 
            this.lb_dbClickRow.AutoSize = true;
            this.lb_dbClickRow.Location = new System.Drawing.Point(12, 268);
            this.lb_dbClickRow.Name = "lb_dbClickRow";
            this.lb_dbClickRow.Text = "Double-click on row:";
            // 
            // cmb_dbClickRow
            // 
            this.cmb_dbClickRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_dbClickRow.Location = new System.Drawing.Point(150, 265);
            this.cmb_dbClickRow.Name = "cmb_dbClickRow";
            this.cmb_dbClickRow.Size = new System.Drawing.Size(130, 21);
            this.cmb_dbClickRow.TabIndex = 9;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(124, 302);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 10;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(205, 302);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 11;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // SettingForm
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(292, 337);
            this.Controls.Add(this.cb_figureFolderSize);
            this.Controls.Add(this.cb_compareSubFolders);
            this.Controls.Add(this.cb_careFileModifiedDate);
            this.Controls.Add(this.cb_careFolderModifiedDate);
            this.Controls.Add(this.lb_color4Same);
            this.Controls.Add(this.btn_color4Same);
            this.Controls.Add(this.lb_color4Diff);
            this.Controls.Add(this.btn_color4Diff);
            this.Controls.Add(this.lb_color4NotCompared);
            this.Controls.Add(this.btn_color4NotCompared);
            this.Controls.Add(this.lb_color4Empty);
            this.Controls.Add(this.btn_color4Empty);
            this.Controls.Add(this.lb_dbClickIcon);
            this.Controls.Add(this.cmb_dbClickIcon);
            this.Controls.Add(this.lb_dbClickRow);
            this.Controls.Add(this.cmb_dbClickRow);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox cb_figureFolderSize;
        private System.Windows.Forms.CheckBox cb_compareSubFolders;
        private System.Windows.Forms.CheckBox cb_careFileModifiedDate;
        private System.Windows.Forms.CheckBox cb_careFolderModifiedDate;
        private System.Windows.Forms.Label lb_color4Same;
        private System.Windows.Forms.Button btn_color4Same;
        private System.Windows.Forms.Label lb_color4Diff;
        private System.Windows.Forms.Button btn_color4Diff;
        private System.Windows.Forms.Label lb_color4NotCompared;
        private System.Windows.Forms.Button btn_color4NotCompared;
        private System.Windows.Forms.Label lb_color4Empty;
        private System.Windows.Forms.Button btn_color4Empty;
        private System.Windows.Forms.Label lb_dbClickIcon;
        private System.Windows.Forms.ComboBox cmb_dbClickIcon;
        private System.Windows.Forms.Label lb_dbClickRow;
        private System.Windows.Forms.ComboBox cmb_dbClickRow;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
