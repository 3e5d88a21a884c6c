/*
 * Names the ChessMatch_Find procedure and the ChessMatch table on the base StoredProcedure as soon
 * as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindChessMatchStoredProcedure : StoredProcedure
    {
        public FindChessMatchStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "ChessMatch_Find";
            TableName = "ChessMatch";
        }
    }
}
