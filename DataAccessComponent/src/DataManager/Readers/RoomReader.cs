/*
 * Turns rows of a room query into Room objects by column position. Load reads one DataRow through
 * the DataHelper parse methods, and LoadCollection calls Load for each row of a DataTable.
 */
namespace DataAccessComponent.DataManager.Readers
{
    using System.Data;
    using DataAccessComponent;
    using ObjectLibrary;


    public class RoomReader
    {
        #region Public Methods

        /// <summary>
        /// Positional mapping, as in RoomTableReader. Indexes 0–8 must follow the procedure's
        /// column order, with RoomID at 7 before RoomName at 8.
        /// </summary>
        public static ObjectLibrary.BusinessObjects.Room Load(DataRow dataRow)
        {
            ObjectLibrary.BusinessObjects.Room room = new ObjectLibrary.BusinessObjects.Room();

            int ActiveIndex = 0;
            int ClubIDIndex = 1;
            int EnginesAllowedIndex = 2;
            int HumansAllowedIndex = 3;
            int IsPrivateIndex = 4;
            int MaxRatingIndex = 5;
            int MinRatingIndex = 6;
            int RoomIDIndex = 7;
            int RoomNameIndex = 8;

            // A read that throws, such as an index past the row's last column, ends the block at
            // that field. The room is still returned, with the fields read so far and the rest as
            // the new Room left them; with only 8 columns, everything but RoomName is filled.
            try
            {
                room.Active = DataHelper.ParseBoolean(dataRow.ItemArray[ActiveIndex], false);
                room.ClubID = DataHelper.ParseInteger(dataRow.ItemArray[ClubIDIndex], 0);
                room.EnginesAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[EnginesAllowedIndex], false);
                room.HumansAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[HumansAllowedIndex], false);
                room.IsPrivate = DataHelper.ParseBoolean(dataRow.ItemArray[IsPrivateIndex], false);
                room.MaxRating = DataHelper.ParseInteger(dataRow.ItemArray[MaxRatingIndex], 0);
                room.MinRating = DataHelper.ParseInteger(dataRow.ItemArray[MinRatingIndex], 0);
                // The room's own key is set through UpdateIdentity rather than a property setter.
                room.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[RoomIDIndex], 0));
                room.RoomName = DataHelper.ParseString(dataRow.ItemArray[RoomNameIndex]);
            }
            catch {}

            return room;
        }


        public static ObjectLibrary.BusinessObjects.RoomCollection LoadCollection(DataTable dataTable)
        {
            ObjectLibrary.BusinessObjects.RoomCollection rooms = new ObjectLibrary.BusinessObjects.RoomCollection();

            // A null table throws on Rows and is caught, giving an empty collection; a failure
            // partway through keeps the rooms added before it.
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    ObjectLibrary.BusinessObjects.Room room = Load(dataRow);
                    rooms.Add(room);
                }
            }
            catch {}

            return rooms;
        }

        #endregion
    }
}
