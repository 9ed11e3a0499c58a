// Stand-in for Word loading a VSTO add-in: loads the add-in assembly named on the command line,
// creates its add-in class, hands it this window's Application and task panes, raises its startup
// and runs the window.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Tools;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var word = new Microsoft.Office.Interop.Word.Application();
        Type addIn = Assembly.LoadFrom(args[0]).GetTypes().First(t => t.IsSubclassOf(typeof(AddInBase)));
        ((AddInBase)Activator.CreateInstance(addIn)).Start(word);
        System.Windows.Forms.Application.Run(word.Window);
    }
}
