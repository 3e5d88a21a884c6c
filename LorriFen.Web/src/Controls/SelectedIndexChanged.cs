#region using statements


#endregion

namespace LorriFen.Web.Controls
{
    /// <summary>
    /// A delegate for a Method to callback to change the selected index item
    /// </summary>
    public delegate void SelectedIndexChanged(object selectedItem);

}
