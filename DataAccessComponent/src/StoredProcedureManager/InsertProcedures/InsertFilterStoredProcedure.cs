/*
 * Describes the Filter_Insert stored procedure, tied to the Filter table.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertFilterStoredProcedure : StoredProcedure
    {
        public InsertFilterStoredProcedure()
        {
            Init();
        }

        /// <summary>
        /// Called only by the constructor, so names are set before any caller.
        /// </summary>
        private void Init()
        {
            ProcedureName = "Filter_Insert";
            TableName = "Filter";
        }
    }
}
