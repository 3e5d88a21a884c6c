/*
 * Builds Club objects from database rows. Load copies one DataRow into a new Club by column
 * position, and LoadCollection applies Load to each row of a DataTable and adds the results to a
 * ClubCollection. Exceptions in either method are caught, so both always return an object.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
    public class ClubReader
    {
        /// <summary>
        /// Reads ItemArray by position, so the result set must list its columns in the order of the
        /// indexes below.
        /// </summary>
        public static Club Load(DataRow dataRow)
        {
            Club club = new Club();

            // Define col index
            int activeColIndex = 0;
            int clubIDColIndex = 1;
            int clubNameColIndex = 2;
            int enginesAllowedColIndex = 3;
            int humansAllowedColIndex = 4;
            int isPrivateColIndex = 5;
            int lobbyIDColIndex = 6;
            int maxRatingColIndex = 7;
            int minRatingColIndex = 8;

            // A row with only five columns makes index 5 throw. Active through HumansAllowed are
            // already set by then, and the rest keep whatever the Club constructor gave them.
            try
            {
                // Load object properties
                club.Active = DataHelper.ParseBoolean(dataRow.ItemArray[activeColIndex], false);
                club.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[clubIDColIndex], 0));
                club.ClubName = DataHelper.ParseString(dataRow.ItemArray[clubNameColIndex]);
                club.EnginesAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[enginesAllowedColIndex], false);
                club.HumansAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[humansAllowedColIndex], false);
                club.IsPrivate = DataHelper.ParseBoolean(dataRow.ItemArray[isPrivateColIndex], false);
                club.LobbyID = DataHelper.ParseInteger(dataRow.ItemArray[lobbyIDColIndex], 0);
                club.MaxRating = DataHelper.ParseInteger(dataRow.ItemArray[maxRatingColIndex], 0);
                club.MinRating = DataHelper.ParseInteger(dataRow.ItemArray[minRatingColIndex], 0);
            }
            catch { } // Poor mans error handling

            return club;
        }

        /// <summary>
        /// A null table throws on Rows, which is caught and gives an empty collection. An empty
        /// table also gives an empty collection.
        /// </summary>
        public static ClubCollection LoadCollection(DataTable dataTable)
        {
            ClubCollection clubCollection = new ClubCollection();
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    Club club = Load(dataRow);
                    clubCollection.Add(club);
                }
            }
            catch { } // Poor mans error handling
            return clubCollection;
        }
    }
}
