#region using statements

using System;

#endregion

namespace LorriFen.Web.Controls
{

    /// <summary>
    /// This delegate is called back when an expand button is clicked.
    /// </summary>
    public delegate void ExpandButtonClickHandler(object sender, Boolean expanded);

}
