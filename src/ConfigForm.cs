/*
 * Edits the add-in's Configuration in a modal dialog: the constructor copies its values into the
 * controls, and each button writes some of them back and persists them through SaveConfig or
 * SaveServer.
 */
using System;
using System.Windows.Forms;
using CalmeVia.Properties;

namespace CalmeVia
{
    public partial class ConfigForm : Form
    {
        private Configuration Config;

        public ConfigForm(Configuration Config)
        {
            InitializeComponent();
            this.Config = Config;

            this.txtLogin.Text = Config.login;
            this.txtPassword.Text = Config.password;
            this.chkRemember.Checked = Config.behavior == "1";

            this.cmbServer.Items.Add(Resources.DefaultServer);
            // The default server is always the first item; the stored one is added only when set
            // and different, so it never appears twice.
            if (!string.IsNullOrEmpty(Config.server) && Config.server != Resources.DefaultServer)
                this.cmbServer.Items.Add(Config.server);
            this.cmbServer.Text = Config.server;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.txtLogin.Text = "";
            this.txtPassword.Text = "";
            // Persisted at once, whether or not the dialog is later saved, and the stored server
            // is left as it was.
            this.Config.login = "";
            this.Config.password = "";
            this.Config.SaveConfig();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            this.cmbServer.Text = Resources.DefaultServer;
        }

        private void btnSaveServer_Click(object sender, EventArgs e)
        {
            this.Config.server = this.cmbServer.Text;
            this.Config.SaveServer();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Config.login = this.txtLogin.Text;
            this.Config.password = this.txtPassword.Text;
            this.Config.server = this.cmbServer.Text;
            this.Config.SetBehavior(this.chkRemember.Checked ? 1 : 0);
            // Server and remember choice are saved every time; login and password reach storage
            // only when remember is checked, though Config keeps them in memory either way.
            this.Config.SaveServer();
            if (this.chkRemember.Checked)
                this.Config.SaveConfig();

            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
