namespace ObjectLibrary.Enumerations
{
    /// <summary>
    /// NotStarted is the default value zero.
    /// </summary>
    public enum GameStatusEnum
    {
        NotStarted,
        InProgress
    }
}
