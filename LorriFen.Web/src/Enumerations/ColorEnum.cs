#region using statements


#endregion

namespace LorriFen.Web.Enumerations
{
    /// <summary>
    /// This Enumeration represents a Color of a CheckListItem
    /// </summary>
    public enum ColorEnum
    {

        /// <summary>
        /// The CheckListItem is Blue
        /// </summary>
        Blue = 1,

        /// <summary>
        /// The CheckListItem is Brown
        /// </summary>
        Brown = 2

    }

}
