/*
 * Reads and writes room tables through RoomTableManager. Each method builds its procedure with
 * RoomTableWriter inside Call, so the connector is open for just that one procedure. Save picks
 * update or insert by the object's IsNew state.
 */
using DataAccessComponent.DataManager;
using DataAccessComponent.DataManager.Writers;
using ObjectLibrary.BusinessObjects;

namespace ApplicationLogicComponent.Controllers
{
    public class RoomTableController : ControllerBase
    {
        public RoomTableController(DataManager dataManager) : base(dataManager)
        {
        }

        public RoomTable Find(RoomTable roomTable)
        {
            return Call(connector => DataManager.RoomTableManager.FindRoomTable(RoomTableWriter.CreateFindRoomTableStoredProcedure(roomTable), connector));
        }

        public RoomTableCollection FetchAll(RoomTable roomTable)
        {
            return Call(connector => DataManager.RoomTableManager.FetchAllRoomTables(RoomTableWriter.CreateFetchAllRoomTablesStoredProcedure(roomTable), connector));
        }

        /// <summary>
        /// Inserts a new roomTable or updates a stored one. A new one gets its id on the caller's own
        /// object, which stays the saved one.
        /// </summary>
        public bool Save(ref RoomTable roomTable)
        {
            // A lambda cannot capture a ref parameter, so the reference is copied into a local.
            // Both point at the same object, so the identity set inside still reaches the caller.
            RoomTable saved = roomTable;
            return Call(connector =>
            {
                // A stored table is updated in place, and the result is the manager's success
                // flag.
                if (!saved.IsNew)
                {
                    return DataManager.RoomTableManager.UpdateRoomTable(RoomTableWriter.CreateUpdateRoomTableStoredProcedure(saved), connector);
                }
                int newID = DataManager.RoomTableManager.InsertRoomTable(RoomTableWriter.CreateInsertRoomTableStoredProcedure(saved), connector);
                // An id of zero or below counts as a failed insert, so the object stays new and is
                // not given an identity.
                if (newID > 0)
                {
                    saved.UpdateIdentity(newID);
                }
                // The result is read back from IsNew instead of newID. It is true only when
                // UpdateIdentity has left the object no longer new.
                return !saved.IsNew;
            });
        }
    }
}
