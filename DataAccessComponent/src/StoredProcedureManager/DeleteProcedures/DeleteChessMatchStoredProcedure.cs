/*
 * Names the ChessMatch_Delete procedure and the ChessMatch table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.DeleteProcedures
{
    public class DeleteChessMatchStoredProcedure : StoredProcedure
    {
        public DeleteChessMatchStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "ChessMatch_Delete";
            TableName = "ChessMatch";
        }
    }
}
