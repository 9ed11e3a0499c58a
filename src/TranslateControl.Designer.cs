namespace CalmeVia
{
    partial class TranslateControl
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
            this.components = new System.ComponentModel.Container();
            this.txtTranslate = new System.Windows.Forms.TextBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wstawDoDokumentuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlOrange = new System.Windows.Forms.Panel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.btnTranslate = new System.Windows.Forms.Button();
            this.picPLEN = new System.Windows.Forms.PictureBox();
            this.picENPL = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip.SuspendLayout();
            this.pnlOrange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPLEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picENPL)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTranslate
            // 
            this.txtTranslate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtTranslate.Location = new System.Drawing.Point(4, 79);
            this.txtTranslate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTranslate.Name = "txtTranslate";
            this.txtTranslate.Size = new System.Drawing.Size(266, 29);
            this.txtTranslate.TabIndex = 0;
            this.txtTranslate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTranslate_KeyDown);
            // 
            // webBrowser
            // 
            this.webBrowser.ContextMenuStrip = this.contextMenuStrip;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(4, 116);
            this.webBrowser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.webBrowser.MinimumSize = new System.Drawing.Size(25, 25);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(368, 259);
            this.webBrowser.TabIndex = 2;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wstawDoDokumentuToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(167, 48);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // wstawDoDokumentuToolStripMenuItem
            // 
            this.wstawDoDokumentuToolStripMenuItem.Image = global::CalmeVia.Properties.Resources.Add;
            this.wstawDoDokumentuToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.wstawDoDokumentuToolStripMenuItem.Name = "wstawDoDokumentuToolStripMenuItem";
            this.wstawDoDokumentuToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.wstawDoDokumentuToolStripMenuItem.Text = "AddToDocument";
            this.wstawDoDokumentuToolStripMenuItem.Click += new System.EventHandler(this.wstawDoDokumentuToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Image = global::CalmeVia.Properties.Resources.Settings;
            this.settingsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // pnlOrange
            // 
            this.pnlOrange.BackgroundImage = global::CalmeVia.Properties.Resources.Orange;
            this.pnlOrange.Controls.Add(this.picHeader);
            this.pnlOrange.Location = new System.Drawing.Point(0, 0);
            this.pnlOrange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlOrange.Name = "pnlOrange";
            this.pnlOrange.Size = new System.Drawing.Size(375, 69);
            this.pnlOrange.TabIndex = 3;
            // 
            // picHeader
            // 
            this.picHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHeader.Image = global::CalmeVia.Properties.Resources.Header;
            this.picHeader.Location = new System.Drawing.Point(0, 0);
            this.picHeader.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(194, 52);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeader.TabIndex = 0;
            this.picHeader.TabStop = false;
            this.picHeader.Click += new System.EventHandler(this.picHeader_Click);
            // 
            // btnTranslate
            // 
            this.btnTranslate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnTranslate.Location = new System.Drawing.Point(279, 79);
            this.btnTranslate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(92, 30);
            this.btnTranslate.TabIndex = 4;
            this.btnTranslate.Text = "Button";
            this.btnTranslate.UseVisualStyleBackColor = true;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
            // 
            // picPLEN
            // 
            this.picPLEN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPLEN.Image = global::CalmeVia.Properties.Resources.pl_en_on;
            this.picPLEN.Location = new System.Drawing.Point(4, 54);
            this.picPLEN.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picPLEN.Name = "picPLEN";
            this.picPLEN.Size = new System.Drawing.Size(75, 25);
            this.picPLEN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPLEN.TabIndex = 1;
            this.picPLEN.TabStop = false;
            this.picPLEN.Click += new System.EventHandler(this.picPLEN_Click);
            // 
            // picENPL
            // 
            this.picENPL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picENPL.Image = global::CalmeVia.Properties.Resources.en_pl_off;
            this.picENPL.Location = new System.Drawing.Point(80, 54);
            this.picENPL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picENPL.Name = "picENPL";
            this.picENPL.Size = new System.Drawing.Size(75, 25);
            this.picENPL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picENPL.TabIndex = 5;
            this.picENPL.TabStop = false;
            this.picENPL.Click += new System.EventHandler(this.picENPL_Click);
            // 
            // TranslateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.picENPL);
            this.Controls.Add(this.picPLEN);
            this.Controls.Add(this.pnlOrange);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.txtTranslate);
            this.Controls.Add(this.webBrowser);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "TranslateControl";
            this.Size = new System.Drawing.Size(375, 379);
            this.Resize += new System.EventHandler(this.TranslateControl_Resize);
            this.contextMenuStrip.ResumeLayout(false);
            this.pnlOrange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPLEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picENPL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtTranslate;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Panel pnlOrange;
        private System.Windows.Forms.PictureBox picHeader;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem wstawDoDokumentuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.PictureBox picPLEN;
        private System.Windows.Forms.PictureBox picENPL;
    }
}
