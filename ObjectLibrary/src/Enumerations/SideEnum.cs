namespace ObjectLibrary.Enumerations
{
    /// <summary>
    /// Values match the client's own SideEnum; NotSet is the default value zero.
    /// </summary>
    public enum SideEnum
    {
        NotSet,
        White,
        Black
    }
}
