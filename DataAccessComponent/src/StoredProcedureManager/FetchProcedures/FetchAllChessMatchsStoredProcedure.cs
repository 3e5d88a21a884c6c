/*
 * Names the ChessMatch_FetchAll procedure and the ChessMatch table on the base StoredProcedure as
 * soon as the object is constructed.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FetchAllChessMatchsStoredProcedure : StoredProcedure
    {
        public FetchAllChessMatchsStoredProcedure()
        {
            Init();
        }

        private void Init()
        {
            ProcedureName = "ChessMatch_FetchAll";
            TableName = "ChessMatch";
        }
    }
}
