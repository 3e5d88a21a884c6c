#region using statements

using System;

#endregion

namespace LorriFen.Web.Controls
{

    #region class OnCheckChangedHandler
    /// <summary>
    /// This delegate is called back when the CheckedChanged event fires on a checkbox used in one of the controls.
    /// </summary>
    public delegate void OnCheckChangedHandler(object sender, Boolean isChecked);
    #endregion

}
