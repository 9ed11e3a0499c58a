// Stand-in for Word's object model (Microsoft.Office.Interop.Word): a real window holding one
// document text box, whose right-click menu is Office's CommandBars["Text"].
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public readonly Form Window = new Form { Text = "Word", Width = 900, Height = 600 };
        public Selection Selection { get; }
        public CommandBars CommandBars { get; } = new CommandBars();

        public Application()
        {
            var document = new TextBox { Multiline = true, Dock = DockStyle.Fill, Name = "document" };
            // Mono's TextBox keeps its own menu in ContextMenu, which would hide the "Text" bar.
            document.ContextMenu = null;
            document.ContextMenuStrip = CommandBars["Text"].Menu;
            Window.Controls.Add(document);
            Selection = new Selection(document);
        }
    }

    public class Selection
    {
        private readonly TextBox document;

        public Selection(TextBox document)
        {
            this.document = document;
        }

        public string Text => document.SelectedText;

        // Replaces the selection, leaving the cursor after the typed text, as Word does.
        public void TypeText(string Text)
        {
            document.SelectedText = Text;
        }
    }
}
