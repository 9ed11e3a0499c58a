// Stand-in for Office's command bars (Microsoft.Office.Core): the "Text" bar is the document's
// right-click menu, and each button added to it is an item of that menu.
using System.Collections.Generic;
using System.Windows.Forms;
using stdole;

namespace Microsoft.Office.Core
{
    public enum MsoControlType
    {
        msoControlButton = 1
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars
    {
        private readonly Dictionary<string, CommandBar> bars = new Dictionary<string, CommandBar> { { "Text", new CommandBar() } };

        public CommandBar this[object Index] => bars[(string)Index];
    }

    public class CommandBar
    {
        public readonly ContextMenuStrip Menu = new ContextMenuStrip();
        public CommandBarControls Controls { get; }

        public CommandBar()
        {
            Controls = new CommandBarControls(Menu);
        }
    }

    public class CommandBarControls
    {
        private readonly ContextMenuStrip menu;

        public CommandBarControls(ContextMenuStrip menu)
        {
            this.menu = menu;
        }

        // Only buttons are added here, and none outlives the window, so Type and Temporary change nothing.
        public CommandBarButton Add(object Type, object Id, object Parameter, object Before, object Temporary)
        {
            var button = new CommandBarButton();
            menu.Items.Add(button.Item);
            return button;
        }
    }

    public class CommandBarButton
    {
        internal readonly ToolStripMenuItem Item = new ToolStripMenuItem();

        public CommandBarButton()
        {
            Item.Click += (sender, e) =>
            {
                bool cancelDefault = false;
                Click?.Invoke(this, ref cancelDefault);
            };
        }

        public string Caption { get => Item.Text; set => Item.Text = value; }
        public IPictureDisp Picture { get; set; }
        public IPictureDisp Mask { get; set; }
        public event _CommandBarButtonEvents_ClickEventHandler Click;
    }
}
