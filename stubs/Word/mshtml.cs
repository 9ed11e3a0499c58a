// Stand-in for mshtml's interop interfaces (IE's HTML DOM): only the members the add-in reads.
// Mono's WebBrowser has no DOM, so nothing here implements them.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        string text { get; }
    }
}
