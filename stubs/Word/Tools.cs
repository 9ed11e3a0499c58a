// Stand-in for the VSTO runtime (Microsoft.Office.Tools): the add-in base that the host starts,
// and custom task panes docked at the right of the Word window.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    public class AddInBase
    {
        public Microsoft.Office.Interop.Word.Application Application;
        public CustomTaskPaneCollection CustomTaskPanes;
        public event EventHandler Startup;

        // The host's part: hands in Word's Application and its task panes, runs the add-in's
        // InternalStartup, as VSTO's generated code does, and raises Startup.
        public void Start(Microsoft.Office.Interop.Word.Application application)
        {
            Application = application;
            CustomTaskPanes = new CustomTaskPaneCollection(application.Window);
            GetType().GetMethod("InternalStartup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            Startup?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CustomTaskPaneCollection
    {
        private readonly Form window;

        public CustomTaskPaneCollection(Form window)
        {
            this.window = window;
        }

        public CustomTaskPane Add(UserControl control, string Title)
        {
            var frame = new GroupBox { Text = Title, Dock = DockStyle.Right, Width = control.Width, Visible = false };
            control.Dock = DockStyle.Fill;
            frame.Controls.Add(control);
            window.Controls.Add(frame);
            return new CustomTaskPane(frame);
        }
    }

    public class CustomTaskPane
    {
        private readonly GroupBox frame;

        public CustomTaskPane(GroupBox frame)
        {
            this.frame = frame;
        }

        public bool Visible { get => frame.Visible; set => frame.Visible = value; }
    }
}
