/*
 * At startup loads the stored settings, adds a hidden translation task pane and a button on the
 * document's right-click menu; the button shows the pane and queries the trimmed selection with
 * direction "pl-en". AddToDocument types text at the cursor, and ShowConfigForm edits the same
 * Configuration the add-in holds.
 */
using System;
using System.Windows.Forms;
using CalmeVia.Properties;
using Office = Microsoft.Office.Core;

namespace CalmeVia
{
    public partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        public Configuration myConfig;
        private TranslateControl translateControl;
        private Microsoft.Office.Tools.CustomTaskPane translateTaskPane;
        private Office.CommandBarButton prinolioButton;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            myConfig = new Configuration();
            // A failed load is only reported; startup goes on with whatever the Configuration
            // holds.
            if (!myConfig.ImportConfig())
                MessageBox.Show(Resources.ConfigLoadErrorText, Resources.ConfigLoadErrorTitle);

            translateControl = new TranslateControl();
            translateTaskPane = this.CustomTaskPanes.Add(translateControl, Resources.TranslateControlTitle);
            translateTaskPane.Visible = false;

            // The "Text" command bar is the document's right-click menu; the final true asks for a
            // temporary control.
            prinolioButton = (Office.CommandBarButton)Application.CommandBars["Text"].Controls.Add(Office.MsoControlType.msoControlButton, Type.Missing, Type.Missing, Type.Missing, true);
            prinolioButton.Caption = Resources.PrinolioButton;
            try
            {
                prinolioButton.Picture = ConvertImage.Convert(Resources.Prinolio.ToBitmap());
                prinolioButton.Mask = ConvertImage.Convert(Resources.Mask.ToBitmap());
            }
            catch (NotImplementedException)
            {
                // Mono has no COM to make a picture for Office, so the button keeps its caption only.
            }
            prinolioButton.Click += new Office._CommandBarButtonEvents_ClickEventHandler(prinolioButton_Click);
        }

        private void prinolioButton_Click(Office.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            translateTaskPane.Visible = true;
            translateControl.ExecuteQuery(this, Application.Selection.Text.Trim(), "pl-en");
        }

        public void AddToDocument(string Text)
        {
            Application.Selection.TypeText(Text);
        }

        public void ShowConfigForm()
        {
            // ShowDialog blocks until the dialog closes, then using disposes it.
            using (ConfigForm configForm = new ConfigForm(myConfig))
                configForm.ShowDialog();
        }

        private void InternalStartup()
        {
            // AddInBase.Start finds this method by name through reflection and calls it before
            // raising Startup, so the startup handler only runs if it is hooked here.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }
    }
}
