namespace LorriFen.Web.Enumerations
{
    /// <summary>
    /// This Enumeration represents a Alignment of items on the ChecklistItemControl
    /// </summary>
    public enum AlignmentEnum
    {
        /// <summary>
        /// The items are horizontal
        /// </summary>
        Horizontal = 1,
        
        /// <summary>
        /// The items are vertical
        /// </summary>
        Vertical = 2
    }
}
