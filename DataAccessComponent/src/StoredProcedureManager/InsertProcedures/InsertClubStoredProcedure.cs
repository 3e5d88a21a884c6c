/*
 * Describes the Club_Insert stored procedure, tied to the Club table.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertClubStoredProcedure : StoredProcedure
    {
        public InsertClubStoredProcedure()
        {
            Init();
        }

        /// <summary>
        /// Fills the inherited ProcedureName and TableName as soon as construction runs.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Club_Insert";
            TableName = "Club";
        }
    }
}
