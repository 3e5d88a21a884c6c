/*
 * Maps each row of a room-table query to a RoomTable by fixed column positions 0 to 21, one
 * property per column. LoadCollection gathers a DataTable's rows into a RoomTableCollection.
 * Booleans, integers and the name pass through DataHelper's ParseBoolean, ParseInteger and
 * ParseString, and the calls run in column order inside one try block.
 */
namespace DataAccessComponent.DataManager.Readers
{
    using System.Data;
    using DataAccessComponent;
    using ObjectLibrary;


    public class RoomTableReader
    {
        #region Public Methods

        /// <summary>
        /// Returns a RoomTable for any row, including a null row or one that fails partway through
        /// reading.
        /// </summary>
        public static ObjectLibrary.BusinessObjects.RoomTable Load(DataRow dataRow)
        {
            ObjectLibrary.BusinessObjects.RoomTable roomTable = new ObjectLibrary.BusinessObjects.RoomTable();

            // These positions must match the column order the stored procedure returns.
            // RoomTableID sits at 16, between RoomID and SeatOpen. Moving a column on either side
            // shifts every later field.
            int ActiveIndex = 0;
            int AutoGenerateIndex = 1;
            int BlackPlayerIDIndex = 2;
            int BlackPlayerStartIndex = 3;
            int CurrentPositionIDIndex = 4;
            int EnginesAllowedIndex = 5;
            int HumansAllowedIndex = 6;
            int IsCustomTableIndex = 7;
            int IsRatedIndex = 8;
            int MatchInProgressIndex = 9;
            int MaxRatingIndex = 10;
            int MinRatingIndex = 11;
            int NameIndex = 12;
            int NumberIndex = 13;
            int PlayerWaitingIndex = 14;
            int RoomIDIndex = 15;
            int RoomTableIDIndex = 16;
            int SeatOpenIndex = 17;
            int TimeControlIDIndex = 18;
            int WhiteOnTopIndex = 19;
            int WhitePlayerIDIndex = 20;
            int WhitePlayerStartIndex = 21;

            // The empty catch stops at the first cell that throws and keeps the assignments made
            // before it. A row of 17 columns (0 to 16) still sets the identity at 16, while
            // SeatOpen through WhitePlayerStart keep the values the new RoomTable gave them. A
            // null row leaves every field that way.
            try
            {
                roomTable.Active = DataHelper.ParseBoolean(dataRow.ItemArray[ActiveIndex], false);
                roomTable.AutoGenerate = DataHelper.ParseBoolean(dataRow.ItemArray[AutoGenerateIndex], false);
                roomTable.BlackPlayerID = DataHelper.ParseInteger(dataRow.ItemArray[BlackPlayerIDIndex], 0);
                roomTable.BlackPlayerStart = DataHelper.ParseBoolean(dataRow.ItemArray[BlackPlayerStartIndex], false);
                roomTable.CurrentPositionID = DataHelper.ParseInteger(dataRow.ItemArray[CurrentPositionIDIndex], 0);
                roomTable.EnginesAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[EnginesAllowedIndex], false);
                roomTable.HumansAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[HumansAllowedIndex], false);
                roomTable.IsCustomTable = DataHelper.ParseBoolean(dataRow.ItemArray[IsCustomTableIndex], false);
                roomTable.IsRated = DataHelper.ParseBoolean(dataRow.ItemArray[IsRatedIndex], false);
                roomTable.MatchInProgress = DataHelper.ParseBoolean(dataRow.ItemArray[MatchInProgressIndex], false);
                roomTable.MaxRating = DataHelper.ParseInteger(dataRow.ItemArray[MaxRatingIndex], 0);
                roomTable.MinRating = DataHelper.ParseInteger(dataRow.ItemArray[MinRatingIndex], 0);
                roomTable.Name = DataHelper.ParseString(dataRow.ItemArray[NameIndex]);
                roomTable.Number = DataHelper.ParseInteger(dataRow.ItemArray[NumberIndex], 0);
                roomTable.PlayerWaiting = DataHelper.ParseBoolean(dataRow.ItemArray[PlayerWaitingIndex], false);
                // RoomID is assigned as a plain property here. The RoomTableID at 16 goes through
                // UpdateIdentity instead, the same call RoomReader uses for a room's RoomID.
                roomTable.RoomID = DataHelper.ParseInteger(dataRow.ItemArray[RoomIDIndex], 0);
                roomTable.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[RoomTableIDIndex], 0));
                roomTable.SeatOpen = DataHelper.ParseBoolean(dataRow.ItemArray[SeatOpenIndex], false);
                roomTable.TimeControlID = DataHelper.ParseInteger(dataRow.ItemArray[TimeControlIDIndex], 0);
                roomTable.WhiteOnTop = DataHelper.ParseBoolean(dataRow.ItemArray[WhiteOnTopIndex], false);
                roomTable.WhitePlayerID = DataHelper.ParseInteger(dataRow.ItemArray[WhitePlayerIDIndex], 0);
                roomTable.WhitePlayerStart = DataHelper.ParseBoolean(dataRow.ItemArray[WhitePlayerStartIndex], false);
            }
            catch {}

            return roomTable;
        }


        /// <summary>
        /// Builds one RoomTable per row, in table order. A null table is caught on Rows and yields
        /// an empty collection, and an exception during the loop keeps the tables added before it.
        /// </summary>
        public static ObjectLibrary.BusinessObjects.RoomTableCollection LoadCollection(DataTable dataTable)
        {
            ObjectLibrary.BusinessObjects.RoomTableCollection roomTables = new ObjectLibrary.BusinessObjects.RoomTableCollection();

            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    ObjectLibrary.BusinessObjects.RoomTable roomTable = Load(dataRow);
                    roomTables.Add(roomTable);
                }
            }
            catch {}

            return roomTables;
        }

        #endregion
    }
}
