/*
 * Builds Filter objects from database rows. Load copies one DataRow into a new Filter by column
 * position, and LoadCollection runs Load on each row of a DataTable and collects the results in a
 * FilterCollection. Values pass through DataHelper with false or 0 as the second argument.
 * Exceptions are caught inside both methods, so an object is returned even when reading fails part
 * way.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
    public class FilterReader
    {
        /// <summary>
        /// The fourteen indexes below follow the alphabetical order of the column names, and the
        /// result set must deliver its columns in exactly that order because ItemArray is read by
        /// position.
        /// </summary>
        public static Filter Load(DataRow dataRow)
        {
            Filter filter = new Filter();

            // Define col index
            int allowEnginesColIndex = 0;
            int allowHumansColIndex = 1;
            int filterIDColIndex = 2;
            int maxGameSecondsColIndex = 3;
            int maxRatingColIndex = 4;
            int minGameSecondsColIndex = 5;
            int minRatingColIndex = 6;
            int saveFilterSettingsColIndex = 7;
            int showOnlineFriendsOnlyColIndex = 8;
            int showRatedGamesColIndex = 9;
            int showTimedGamesColIndex = 10;
            int showUnratedGamesColIndex = 11;
            int showUntimedGamesColIndex = 12;
            int userIDColIndex = 13;

            // Properties are set in index order. When one read throws, the properties before it
            // keep their loaded values, and UserID and any others after it stay as the Filter
            // constructor set them.
            try
            {
                // Load object properties
                filter.AllowEngines = DataHelper.ParseBoolean(dataRow.ItemArray[allowEnginesColIndex], false);
                filter.AllowHumans = DataHelper.ParseBoolean(dataRow.ItemArray[allowHumansColIndex], false);
                filter.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[filterIDColIndex], 0));
                filter.MaxGameSeconds = DataHelper.ParseInteger(dataRow.ItemArray[maxGameSecondsColIndex], 0);
                filter.MaxRating = DataHelper.ParseInteger(dataRow.ItemArray[maxRatingColIndex], 0);
                filter.MinGameSeconds = DataHelper.ParseInteger(dataRow.ItemArray[minGameSecondsColIndex], 0);
                filter.MinRating = DataHelper.ParseInteger(dataRow.ItemArray[minRatingColIndex], 0);
                filter.SaveFilterSettings = DataHelper.ParseBoolean(dataRow.ItemArray[saveFilterSettingsColIndex], false);
                filter.ShowOnlineFriendsOnly = DataHelper.ParseBoolean(dataRow.ItemArray[showOnlineFriendsOnlyColIndex], false);
                filter.ShowRatedGames = DataHelper.ParseBoolean(dataRow.ItemArray[showRatedGamesColIndex], false);
                filter.ShowTimedGames = DataHelper.ParseBoolean(dataRow.ItemArray[showTimedGamesColIndex], false);
                filter.ShowUnratedGames = DataHelper.ParseBoolean(dataRow.ItemArray[showUnratedGamesColIndex], false);
                filter.ShowUntimedGames = DataHelper.ParseBoolean(dataRow.ItemArray[showUntimedGamesColIndex], false);
                filter.UserID = DataHelper.ParseInteger(dataRow.ItemArray[userIDColIndex], 0);
            }
            catch { } // Poor mans error handling

            return filter;
        }

        /// <summary>
        /// Each row yields one Filter, in table order. A null table is caught and returns an empty
        /// collection.
        /// </summary>
        public static FilterCollection LoadCollection(DataTable dataTable)
        {
            FilterCollection filterCollection = new FilterCollection();
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    Filter filter = Load(dataRow);
                    filterCollection.Add(filter);
                }
            }
            catch { } // Poor mans error handling
            return filterCollection;
        }
    }
}
