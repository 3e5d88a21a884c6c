namespace ObjectLibrary.Enumerations
{
    /// <summary>
    /// SuddenDeath is zero, so any ClockType field left unset holds it.
    /// </summary>
    public enum ClockTypeEnum
    {
        SuddenDeath,
        TimedMoves
    }
}
