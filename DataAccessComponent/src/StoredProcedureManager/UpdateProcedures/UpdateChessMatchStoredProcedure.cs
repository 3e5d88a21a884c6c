
/*
 * Describes the ChessMatch_Update stored procedure, tied to the ChessMatch table.
 */
namespace DataAccessComponent.StoredProcedureManager.UpdateProcedures
{
    public class UpdateChessMatchStoredProcedure : StoredProcedure
    {
        public UpdateChessMatchStoredProcedure()
        {
            Init();
        }

        /// <summary>
        /// Runs during construction, so the procedure and table names are always set beforehand.
        /// </summary>
        private void Init()
        {
            ProcedureName = "ChessMatch_Update";
            TableName = "ChessMatch";
        }
    }
}
