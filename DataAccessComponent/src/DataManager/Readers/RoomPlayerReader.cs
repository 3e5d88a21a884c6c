/*
 * Turns room-player result rows into RoomPlayer objects by column position, for one row or for a
 * whole table gathered into a RoomPlayerCollection.
 */
using System.Data;
using DataAccessComponent.DataManager;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
    public class RoomPlayerReader
    {
        #region Methods

        /// <summary>
        /// Expects five columns in this order: player, admin flag, room, identity, table. A shorter
        /// row throws at the first missing index, and the empty catch absorbs it, leaving later
        /// properties unset.
        /// </summary>
        public static RoomPlayer Load(DataRow dataRow)
        {
            RoomPlayer result = new RoomPlayer();
            int playerID = 0;
            int roomAdmin = 1;
            int roomID = 2;
            int identity = 3;
            int tableID = 4;

            try
            {
				result.PlayerID = DataHelper.ParseInteger(dataRow.ItemArray[playerID], 0);
				result.RoomAdmin = DataHelper.ParseBoolean(dataRow.ItemArray[roomAdmin], false);
				result.RoomID = DataHelper.ParseInteger(dataRow.ItemArray[roomID], 0);
				result.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[identity], 0));
				result.TableID = DataHelper.ParseInteger(dataRow.ItemArray[tableID], 0);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Returns an empty collection when the table is null, since the resulting exception is
        /// caught.
        /// </summary>
        public static RoomPlayerCollection LoadCollection(DataTable dataTable)
        {
            RoomPlayerCollection result = new RoomPlayerCollection();
            try
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    RoomPlayer obj = Load(dr);
                    result.Add(obj);
                }
            }
            catch
            {
            }

            return result;
        }
        #endregion
    }
}
