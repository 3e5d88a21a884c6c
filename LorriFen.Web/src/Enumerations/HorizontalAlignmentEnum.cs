namespace LorriFen.Web.Enumerations
{
    /// <summary>
    /// This Enumeration represents a Alignment of items on the ChecklistItemControl
    /// </summary>
    public enum HorizontalAlignmentEnum
    {
        /// <summary>
        /// The items are aligned left
        /// </summary>
        Left = 1,
        
        /// <summary>
        /// The items are aligned right
        /// </summary>
        Right = 2
    }
}
