/*
 * Lists stored procedure kinds, with NotSet as the default zero value.
 */
namespace DataAccessComponent.StoredProcedureManager
{
    public enum StoredProcedureTypeEnum
    {
        NotSet,
        Fetch,
        Insert,
        Update
    }
}
