/*
 * Builds Player objects from rows of a query result by reading columns at fixed positions. It
 * builds a PlayerCollection by running that per-row load over every row of a DataTable. Both
 * methods catch and discard every exception, so a bad row yields a partly filled player, and a
 * failing table yields the players read up to the failure.
 */
#region Using Directives

using System.Data;
using ObjectLibrary.BusinessObjects;

#endregion

namespace DataAccessComponent.DataManager.Readers
{
    /// <summary>
    /// Load PlayerCollection and Player objects from a DataTable object.
    /// </summary>
    public class PlayerReader
    {
        #region Methods

        #region Load

        public static ObjectLibrary.BusinessObjects.Player Load(System.Data.DataRow dataRow)
        {
            ObjectLibrary.BusinessObjects.Player player = new Player();
            // Positions 0 to 15 must match the column order of the result set exactly. Columns are
            // read by index from ItemArray, not by name, so adding or reordering a column in the
            // procedure shifts every later field.
            const int emailAddressOrdinal = 0;
            const int engineIDOrdinal = 1;
            const int humanPlayerOrdinal = 2;
            const int lastMatchOrdinal = 3;
            const int nameOrdinal = 4;
            const int onlineOrdinal = 5;
            const int passwordOrdinal = 6;
            const int playerIDOrdinal = 7;
            const int preferredClubIDOrdinal = 8;
            const int preferredIncrementMoveOrdinal = 9;
            const int preferredLobbyIDOrdinal = 10;
            const int preferredMinuteGameOrdinal = 11;
            const int preferredMinutesOrdinal = 12;
            const int preferredMovesOrdinal = 13;
            const int preferredRoomIDOrdinal = 14;
            const int ratingOrdinal = 15;

            // Fields are assigned in column order, and the empty catch stops at the first failure,
            // so later fields keep whatever the Player constructor set. For example, a row with
            // only five columns fills EmailAddress through Name; index 5 then throws
            // IndexOutOfRangeException, and Online through Rating stay unset.
            try
            {
                player.EmailAddress = DataHelper.ParseString(dataRow.ItemArray[emailAddressOrdinal]);
                player.EngineID = DataHelper.ParseInteger(dataRow.ItemArray[engineIDOrdinal], 0);
                player.HumanPlayer = DataHelper.ParseBoolean(dataRow.ItemArray[humanPlayerOrdinal], false);
                player.LastMatch = DataHelper.ParseDate(dataRow.ItemArray[lastMatchOrdinal]);
                player.Name = DataHelper.ParseString(dataRow.ItemArray[nameOrdinal]);
                player.Online = DataHelper.ParseBoolean(dataRow.ItemArray[onlineOrdinal], false);
                player.Password = DataHelper.ParseString(dataRow.ItemArray[passwordOrdinal]);
                // The id at position 7 is applied through UpdateIdentity rather than a property
                // setter.
                player.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[playerIDOrdinal], 0));
                player.PreferredClubID = DataHelper.ParseInteger(dataRow.ItemArray[preferredClubIDOrdinal], 0);
                player.PreferredIncrementMove = DataHelper.ParseInteger(dataRow.ItemArray[preferredIncrementMoveOrdinal], 0);
                player.PreferredLobbyID = DataHelper.ParseInteger(dataRow.ItemArray[preferredLobbyIDOrdinal], 0);
                player.PreferredMinuteGame = DataHelper.ParseInteger(dataRow.ItemArray[preferredMinuteGameOrdinal], 0);
                player.PreferredMinutes = DataHelper.ParseInteger(dataRow.ItemArray[preferredMinutesOrdinal], 0);
                player.PreferredMoves = DataHelper.ParseInteger(dataRow.ItemArray[preferredMovesOrdinal], 0);
                player.PreferredRoomID = DataHelper.ParseInteger(dataRow.ItemArray[preferredRoomIDOrdinal], 0);
                player.Rating = DataHelper.ParseInteger(dataRow.ItemArray[ratingOrdinal], 0);
            }
            catch
            {
            }

            return player;
        }

        #endregion Load

        #region LoadCollection
        
        public static PlayerCollection LoadCollection(DataTable dataTable)
        {
            PlayerCollection playerCollection = new PlayerCollection();

            try
            {
                // A null dataTable throws when Rows is read, and the catch returns the empty
                // collection. A throw partway through keeps the players already added.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    ObjectLibrary.BusinessObjects.Player player = PlayerReader.Load(dataRow);

                    playerCollection.Add(player);
                }
            }
            catch
            {
            }

            return playerCollection;
        }

        #endregion LoadCollection
        
        #endregion Methods
    }
}
