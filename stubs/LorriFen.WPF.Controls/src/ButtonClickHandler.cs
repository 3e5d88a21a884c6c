// Stand-in for LorriFen.WPF.Controls (not in this repository): written from the WPF client's
// callers, holding only the members they use.
namespace LorriFen.WPF.Controls
{
    /// <summary>
    /// This delegate is called back when a button is clicked, with the button's number and text.
    /// </summary>
    public delegate void ButtonClickHandler(int buttonNumber, string buttonText);
}
