#region using statements


#endregion

namespace LorriFen.Web.Controls
{
    /// <summary>
    /// A delegate for a Method to callback when the text changes in a TextBox
    /// </summary>
    public delegate void OnTextChangedCallBack(object sender, string text);

}
