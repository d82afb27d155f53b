namespace FolderCompare
{
    partial class RegisterForm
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
            this.lb_authentication = new System.Windows.Forms.Label();
            this.tb_authentication = new System.Windows.Forms.TextBox();
            this.lb_registration = new System.Windows.Forms.Label();
            this.tb_registration = new System.Windows.Forms.TextBox();
            this.btn_register = new System.Windows.Forms.Button();
            this.btn_useTrial = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_authentication
            // 
            this.lb_authentication.AutoSize = true;
            this.lb_authentication.Location = new System.Drawing.Point(12, 9);
            this.lb_authentication.Name = "lb_authentication";
            this.lb_authentication.Text = "Machine code:";
            // 
            // tb_authentication
            // 
            this.tb_authentication.Location = new System.Drawing.Point(12, 25);
            this.tb_authentication.Multiline = true;
            this.tb_authentication.Name = "tb_authentication";
            this.tb_authentication.ReadOnly = true;
            this.tb_authentication.Size = new System.Drawing.Size(400, 60);
            this.tb_authentication.TabIndex = 3;
            // 
            // lb_registration
            // 
            this.lb_registration.AutoSize = true;
            this.lb_registration.Location = new System.Drawing.Point(12, 93);
            this.lb_registration.Name = "lb_registration";
            this.lb_registration.Text = "Registration key:";
            // 
            // tb_registration
            // 
            this.tb_registration.Location = new System.Drawing.Point(12, 109);
            this.tb_registration.Multiline = true;
            this.tb_registration.Name = "tb_registration";
            this.tb_registration.Size = new System.Drawing.Size(400, 60);
            this.tb_registration.TabIndex = 0;
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(12, 180);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(120, 27);
            this.btn_register.TabIndex = 1;
            this.btn_register.Text = "&Register";
            this.btn_register.UseVisualStyleBackColor = true;
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // btn_useTrial
            // 
            this.btn_useTrial.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_useTrial.Location = new System.Drawing.Point(252, 180);
            this.btn_useTrial.Name = "btn_useTrial";
            this.btn_useTrial.Size = new System.Drawing.Size(160, 27);
            this.btn_useTrial.TabIndex = 2;
            this.btn_useTrial.Text = "Use &Trial";
            this.btn_useTrial.UseVisualStyleBackColor = true;
            // 
            // RegisterForm
            // 
            this.AcceptButton = this.btn_register;
            this.CancelButton = this.btn_useTrial;
            this.ClientSize = new System.Drawing.Size(424, 219);
            this.Controls.Add(this.lb_authentication);
            this.Controls.Add(this.tb_authentication);
            this.Controls.Add(this.lb_registration);
            this.Controls.Add(this.tb_registration);
            this.Controls.Add(this.btn_register);
            this.Controls.Add(this.btn_useTrial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register Folder Compare";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_authentication;
        public System.Windows.Forms.TextBox tb_authentication;
        private System.Windows.Forms.Label lb_registration;
        public System.Windows.Forms.TextBox tb_registration;
        private System.Windows.Forms.Button btn_register;
        public System.Windows.Forms.Button btn_useTrial;
    }
}
