/*
 * Names the ChessMatch_Insert procedure and the ChessMatch table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.InsertProcedures
{
    public class InsertChessMatchStoredProcedure : StoredProcedure
    {
        public InsertChessMatchStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "ChessMatch_Insert";
            TableName = "ChessMatch";
        }
    }
}
