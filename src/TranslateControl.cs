/*
 * Shows a translation panel that loads results from a configured server into an embedded browser,
 * using a text box, a button and two direction images. ExecuteQuery must run first: it stores the
 * ThisAddIn that later handlers read for the server, login and password, and every search builds
 * the same szukaj-word.html URL. SelectedDirection is shared state that the direction images, the
 * resize handler and each query read. Text the user selects in the browser is captured when its
 * context menu is about to show and is then used by the menu items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalmeVia.Properties;
using mshtml;

namespace CalmeVia
{
    public partial class TranslateControl : UserControl
    {
        /// <summary>
        /// Null until ExecuteQuery runs, so the Enter key, button, direction images and menu items
        /// all depend on that call having come first.
        /// </summary>
        private ThisAddIn AddIn;
        /// <summary>
        /// Holds "pl-en" or "en-pl"; the image choices treat any value other than "pl-en" as
        /// "en-pl".
        /// </summary>
        private string SelectedDirection;

        public TranslateControl()
        {
            InitializeComponent();
            this.SelectedDirection = "pl-en";
        }

        /// <summary>
        /// Also refreshes the direction images and the localized button text, so both stay in step
        /// whenever the size changes.
        /// </summary>
        private void TranslateControl_Resize(object sender, EventArgs e)
        {
            if (this.SelectedDirection == "pl-en")
            {
                this.picPLEN.Image = Resources.pl_en_on;
                this.picENPL.Image = Resources.en_pl_off;
            }
            else
            {
                this.picPLEN.Image = Resources.pl_en_off;
                this.picENPL.Image = Resources.en_pl_on;
            }

            this.pnlOrange.Width = this.Width;
            this.pnlOrange.Height = Resources.Orange.Height;
            this.pnlOrange.Left = 0;

            this.btnTranslate.Text = Resources.TranslateControlButton;

            // The text box and button share one row with equal gaps: at width 375 with Left 4 and
            // a button 92 wide, the text box is 375 - 12 - 92 = 271 wide and the button starts at
            // 8 + 271 = 279.
            this.txtTranslate.Width = this.Width - 3 * this.txtTranslate.Left - this.btnTranslate.Width;
            this.btnTranslate.Left = 2 * this.txtTranslate.Left + this.txtTranslate.Width;
            this.webBrowser.Width = this.Width - 2 * this.webBrowser.Left;
            // The browser's Left offset doubles as the bottom margin: 379 - 116 - 4 gives 259.
            this.webBrowser.Height = this.Height - this.webBrowser.Top - this.webBrowser.Left;
        }

        // Spacja przechodzi w '+', a pozostałe znaki (wielkie litery polskie, &, #, + itd.)
        // koduję w UTF-8 przez Uri.EscapeDataString; pary zastępcze zostawiam przeglądarce
        private string EncodeQuery(string Query)
        {
            // Builds the string one character at a time. For example, "żółw kot" becomes
            // "%C5%BC%C3%B3%C5%82w+kot".
            string Out = "";

            for (int i = 0; i < Query.Length; i ++)
            {
                switch (Query[i])
                {
                    case 'ą':
                        Out += "%C4%85";
                        break;
                    case 'ć':
                        Out += "%C4%87";
                        break;
                    case 'ę':
                        Out += "%C4%99";
                        break;
                    case 'ł':
                        Out += "%C5%82";
                        break;
                    case 'ń':
                        Out += "%C5%84";
                        break;
                    case 'ó':
                        Out += "%C3%B3";
                        break;
                    case 'ś':
                        Out += "%C5%9B";
                        break;
                    case 'ż':
                        Out += "%C5%BC";
                        break;
                    case 'ź':
                        Out += "%C5%BA";
                        break;
                    case ' ':
                        Out += "+";
                        break;
                    default:
                        Out += char.IsSurrogate(Query[i]) ? Query[i].ToString() : Uri.EscapeDataString(Query[i].ToString());
                        break;
                }
            }

            return Out;
        }

        /// <summary>
        /// Entry point for a lookup: it remembers the sender for later handlers, shows the query,
        /// syncs the direction images, and then navigates the browser.
        /// </summary>
        public void ExecuteQuery(ThisAddIn Sender, string Query, string Direction)
        {
                this.AddIn = Sender;
                this.txtTranslate.Text = Query;

                this.SelectedDirection = Direction;
                if (Direction == "pl-en")
                {
                    this.picPLEN.Image = Resources.pl_en_on;
                    this.picENPL.Image = Resources.en_pl_off;
                }
                else
                {
                    this.picPLEN.Image = Resources.pl_en_off;
                    this.picENPL.Image = Resources.en_pl_on;
                }

                // Adds the direction, login and password unencoded, and only the query goes
                // through EncodeQuery.
                this.webBrowser.Navigate(this.AddIn.myConfig.server + "szukaj-word.html?query=" + this.EncodeQuery(Query) + "&dir=" + Direction + "&login=" + Sender.myConfig.login + "&code=" + Sender.myConfig.password);
        }

        private void txtTranslate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Repeats the lookup with the current text box contents and the current direction.
                this.webBrowser.Navigate(this.AddIn.myConfig.server + "szukaj-word.html?query=" + this.EncodeQuery(this.txtTranslate.Text) + "&dir=" + this.SelectedDirection + "&login=" + this.AddIn.myConfig.login + "&code=" + this.AddIn.myConfig.password);
            }
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Reads the items by position, so this relies on the add-to-document item being added
            // first and the settings item second.
            this.contextMenuStrip.Items[0].Text = Resources.TranslateControlAddToDocument;
            this.contextMenuStrip.Items[1].Text = Resources.TranslateControlSettings;

            // The insert item is enabled only when the last browser context menu captured
            // non-empty selected text.
            if (!string.IsNullOrEmpty(SelectedText))
                this.contextMenuStrip.Items[0].Enabled = true;
            else
                this.contextMenuStrip.Items[0].Enabled = false;
        }

        private void wstawDoDokumentuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the text captured by Document_ContextMenuShowing to the add-in.
            AddIn.AddToDocument(SelectedText);
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Each finished page gets the handler attached to its document, so the selection can
            // be captured whichever page is loaded.
            this.webBrowser.Document.ContextMenuShowing += new
            HtmlElementEventHandler(Document_ContextMenuShowing);
        }

        /// <summary>
        /// Shared between the browser context-menu handler that fills it and the menu handlers that
        /// read it.
        /// </summary>
        private string SelectedText;
        private void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            //MSHTML.IHTMLDocument2() odwołanie stworzone dzięki 
            //temu, że w referencjach projektu dołączone zostało 
            //odniesienie do Microsoft.mshtml
            IHTMLDocument2 doc = webBrowser.Document.DomDocument as IHTMLDocument2;
            //Pobranie obszaru zaznaczonego przez użytkownika
            IHTMLSelectionObject currentSelection = doc.selection;
            // If the range or its text cannot be read, the catch leaves the stored selection
            // empty, which keeps the insert item disabled.
            try
            {
                //MSHTML.IHTMLTxtRange() tworzony jest z właściwości 
                //obiektu "currentSelection.createRange()"
                IHTMLTxtRange range = currentSelection.createRange()
                as IHTMLTxtRange;
                //Jeżeli zaznaczony obszar ma jakikolwiek tekst
                //tekst zaznaczonego obszaru będzie znajdował się w polu
                //"textRange.text"
                if (range.text.Length > 0)
                {
                    SelectedText = range.text;
                    //SelectedText odnosi się do tekstu zaznaczonego przez 
                    //użytkownika.
                }
                else
                    SelectedText = "";
            }
            catch (Exception)
            {
                // Clearing the value here keeps the text from an earlier selection from being
                // inserted.
                SelectedText = "";
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lets the add-in show its configuration form.
            AddIn.ShowConfigForm();
        }

        private void btnTranslate_Click(object sender, EventArgs e)
        {
            // Same URL as the Enter key path, built from the text box and SelectedDirection.
            this.webBrowser.Navigate(this.AddIn.myConfig.server + "szukaj-word.html?query=" + this.EncodeQuery(this.txtTranslate.Text) + "&dir=" + this.SelectedDirection + "&login=" + this.AddIn.myConfig.login + "&code=" + this.AddIn.myConfig.password);
        }

        private void picPLEN_Click(object sender, EventArgs e)
        {
            // Clicking the direction that is already active does nothing, so it does not reload
            // the page.
            if (this.SelectedDirection == "pl-en")
                return;

            this.picPLEN.Image = Resources.pl_en_on;
            this.picENPL.Image = Resources.en_pl_off;
            this.SelectedDirection = "pl-en";

            // Switching direction repeats the current query at once in the new direction.
            this.webBrowser.Navigate(this.AddIn.myConfig.server + "szukaj-word.html?query=" + this.EncodeQuery(this.txtTranslate.Text) + "&dir=" + this.SelectedDirection + "&login=" + this.AddIn.myConfig.login + "&code=" + this.AddIn.myConfig.password);
        }

        private void picENPL_Click(object sender, EventArgs e)
        {
            // Mirrors picPLEN_Click with the states swapped.
            if (this.SelectedDirection == "en-pl")
                return;

            this.picPLEN.Image = Resources.pl_en_off;
            this.picENPL.Image = Resources.en_pl_on;
            this.SelectedDirection = "en-pl";

            this.webBrowser.Navigate(this.AddIn.myConfig.server + "szukaj-word.html?query=" + this.EncodeQuery(this.txtTranslate.Text) + "&dir=" + this.SelectedDirection + "&login=" + this.AddIn.myConfig.login + "&code=" + this.AddIn.myConfig.password);
        }

        private void picHeader_Click(object sender, EventArgs e)
        {
            // Opens a fixed site in Internet Explorer, separate from the embedded browser.
            System.Diagnostics.Process.Start("IExplore.exe", "http://dictionary.example");
        }
    }
}
