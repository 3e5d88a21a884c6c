/*
 * Describes a StoredProcedure whose only settings are the procedure name RoomPlayer_Find and the
 * table RoomPlayer.
 */
namespace DataAccessComponent.StoredProcedureManager.FetchProcedures
{
    public class FindRoomPlayerStoredProcedure : StoredProcedure
    {
        public FindRoomPlayerStoredProcedure()
            : base()
        {
            // Runs after base() has finished, so these names take precedence over any base
            // defaults.
            Init();
        }

        private void Init()
        {
            this.ProcedureName = "RoomPlayer_Find";
            this.TableName = "RoomPlayer";
        }
    }
}
