/*
 * NotSet is zero, the value a field of this type holds before assignment.
 */
namespace ObjectLibrary.Enumerations
{
    public enum DatabaseTypeEnum
    {
        NotSet,
        Access,
        SQLServer
    }
}
