#region using statements


#endregion

namespace LorriFen.Web.Controls
{
    #region Delegates

    #region ButtonClickHandler
    /// <summary>
    /// This delegate is called back when a button is clicked.
    /// </summary>
    public delegate bool ButtonClickHandler(int buttonNumber, string buttonText, System.Web.UI.WebControls.WebControl button);
    #endregion

    #endregion
}
