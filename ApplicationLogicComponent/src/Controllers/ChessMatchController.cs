using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class ChessMatchController : ControllerBase
    {
        public ChessMatchController(DataManager dataManager) : base(dataManager)
        {
        }

        public ChessMatch Find(ChessMatch chessMatch)
        {
            return Call(connector => DataManager.ChessMatchManager.FindChessMatch(ChessMatchWriter.CreateFindChessMatchStoredProcedure(chessMatch), connector));
        }

        /// <summary>
        /// Inserts a new chessMatch or updates a stored one. A new one gets its id on the caller's own
        /// object, which stays the saved one.
        /// </summary>
        public bool Save(ref ChessMatch chessMatch)
        {
            ChessMatch saved = chessMatch;
            return Call(connector =>
            {
                if (!saved.IsNew)
                {
                    return DataManager.ChessMatchManager.UpdateChessMatch(ChessMatchWriter.CreateUpdateChessMatchStoredProcedure(saved), connector);
                }
                int newID = DataManager.ChessMatchManager.InsertChessMatch(ChessMatchWriter.CreateInsertChessMatchStoredProcedure(saved), connector);
                if (newID > 0)
                {
                    saved.UpdateIdentity(newID);
                }
                return !saved.IsNew;
            });
        }
    }
}
