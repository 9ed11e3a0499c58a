namespace CalmeVia
{
    partial class ConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpUser = new System.Windows.Forms.GroupBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkRemember = new System.Windows.Forms.CheckBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grpServer = new System.Windows.Forms.GroupBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.cmbServer = new System.Windows.Forms.ComboBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnSaveServer = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpUser.SuspendLayout();
            this.grpServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.lblLogin);
            this.grpUser.Controls.Add(this.txtLogin);
            this.grpUser.Controls.Add(this.lblPassword);
            this.grpUser.Controls.Add(this.txtPassword);
            this.grpUser.Controls.Add(this.chkRemember);
            this.grpUser.Controls.Add(this.btnDelete);
            this.grpUser.Location = new System.Drawing.Point(12, 12);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(325, 120);
            this.grpUser.TabIndex = 0;
            this.grpUser.Text = global::CalmeVia.Properties.Resources.ConfigFormUserGroup;
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new System.Drawing.Point(10, 28);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(85, 20);
            this.lblLogin.TabIndex = 0;
            this.lblLogin.Text = global::CalmeVia.Properties.Resources.ConfigFormLogin;
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(100, 25);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(215, 22);
            this.txtLogin.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(10, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(85, 20);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = global::CalmeVia.Properties.Resources.ConfigFormPassword;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(100, 55);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(215, 22);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // chkRemember
            // 
            this.chkRemember.Location = new System.Drawing.Point(100, 85);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Size = new System.Drawing.Size(120, 24);
            this.chkRemember.TabIndex = 4;
            this.chkRemember.Text = global::CalmeVia.Properties.Resources.ConfigFormRemember;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(225, 84);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 27);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = global::CalmeVia.Properties.Resources.ConfigFormDelete;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grpServer
            // 
            this.grpServer.Controls.Add(this.lblServer);
            this.grpServer.Controls.Add(this.cmbServer);
            this.grpServer.Controls.Add(this.btnDefault);
            this.grpServer.Controls.Add(this.btnSaveServer);
            this.grpServer.Location = new System.Drawing.Point(12, 140);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(325, 115);
            this.grpServer.TabIndex = 1;
            this.grpServer.Text = global::CalmeVia.Properties.Resources.ConfigFormServerGroup;
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(10, 25);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(305, 20);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = global::CalmeVia.Properties.Resources.ConfigFormServer;
            // 
            // cmbServer
            // 
            this.cmbServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbServer.Location = new System.Drawing.Point(10, 47);
            this.cmbServer.Name = "cmbServer";
            this.cmbServer.Size = new System.Drawing.Size(305, 24);
            this.cmbServer.TabIndex = 1;
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(10, 77);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(150, 27);
            this.btnDefault.TabIndex = 2;
            this.btnDefault.Text = global::CalmeVia.Properties.Resources.ConfigFormDefault;
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnSaveServer
            // 
            this.btnSaveServer.Location = new System.Drawing.Point(165, 77);
            this.btnSaveServer.Name = "btnSaveServer";
            this.btnSaveServer.Size = new System.Drawing.Size(150, 27);
            this.btnSaveServer.TabIndex = 3;
            this.btnSaveServer.Text = global::CalmeVia.Properties.Resources.ConfigFormSaveServer;
            this.btnSaveServer.UseVisualStyleBackColor = true;
            this.btnSaveServer.Click += new System.EventHandler(this.btnSaveServer_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 265);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = global::CalmeVia.Properties.Resources.ConfigFormSave;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(177, 265);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(160, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = global::CalmeVia.Properties.Resources.ConfigFormClose;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 307);
            this.Controls.Add(this.grpUser);
            this.Controls.Add(this.grpServer);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::CalmeVia.Properties.Resources.ConfigFormTitle;
            this.grpUser.ResumeLayout(false);
            this.grpUser.PerformLayout();
            this.grpServer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpUser;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkRemember;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.GroupBox grpServer;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.ComboBox cmbServer;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnSaveServer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
