namespace LorriFen.Web.Interfaces
{

    #region Interface IPrimaryKey
    /// <summary>
    /// Classes that require a primary key can implement this interface.
    /// </summary>
    public interface IPrimaryKey
    {
        /// <summary>
        /// This property gets the PrimaryKeyValue
        /// key for the implementing object.
        /// </summary>
        int PrimaryKeyValue { get; }
    }
    #endregion

}
