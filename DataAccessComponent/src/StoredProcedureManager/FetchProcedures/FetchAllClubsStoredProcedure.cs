/*
 * Describes the Club_FetchAll stored procedure, tied to the Club table.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllClubsStoredProcedure : StoredProcedure
    {
        public FetchAllClubsStoredProcedure()
        {
            Init();
        }

        /// <summary>
        /// Sets the inherited names once, during construction, with no parameters.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Club_FetchAll";
            TableName = "Club";
        }
    }
}
