using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class PlayerController : ControllerBase
    {
        public PlayerController(DataManager dataManager) : base(dataManager)
        {
        }

        public Player Find(Player player)
        {
            return Call(connector => DataManager.PlayerManager.FindPlayer(PlayerWriter.CreateFindPlayerStoredProcedure(player), connector));
        }

        /// <summary>
        /// Inserts a new player or updates a stored one. A new one gets its id on the caller's own
        /// object, which stays the saved one.
        /// </summary>
        public bool Save(ref Player player)
        {
            Player saved = player;
            return Call(connector =>
            {
                if (!saved.IsNew)
                {
                    return DataManager.PlayerManager.UpdatePlayer(PlayerWriter.CreateUpdatePlayerStoredProcedure(saved), connector);
                }
                int newID = DataManager.PlayerManager.InsertPlayer(PlayerWriter.CreateInsertPlayerStoredProcedure(saved), connector);
                if (newID > 0)
                {
                    saved.UpdateIdentity(newID);
                }
                return !saved.IsNew;
            });
        }
    }
}
