/*
 * Builds Lobby objects from stored-procedure rows by reading ten columns at fixed positions,
 * either for one row or for every row of a table into a LobbyCollection. Exceptions in either
 * method are caught, and whatever has been built so far is returned.
 */
using System.Data;
using DataAccessComponent.DataManager;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
    public class LobbyReader
    {
        #region Methods

        /// <summary>
        /// The indexes below must match the column order of the procedure's result. For example,
        /// column 6 holds the identity rather than column 0, and max rating comes before min rating
        /// at 7 and 8. Boolean reads pass false and integer reads pass 0 as the second argument to
        /// the parse helpers.
        /// </summary>
        public static Lobby Load(DataRow dataRow)
        {
            Lobby result = new Lobby();
            int active = 0;
            int description = 1;
            int enginesAllowed = 2;
            int humansAllowed = 3;
            int isDefault = 4;
            int isPrivate = 5;
            int identity = 6;
            int maxRating = 7;
            int minRating = 8;
            int name = 9;

            try
            {
				result.Active = DataHelper.ParseBoolean(dataRow.ItemArray[active], false);
				result.Description = DataHelper.ParseString(dataRow.ItemArray[description]);
				result.EnginesAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[enginesAllowed], false);
				result.HumansAllowed = DataHelper.ParseBoolean(dataRow.ItemArray[humansAllowed], false);
				result.IsDefault = DataHelper.ParseBoolean(dataRow.ItemArray[isDefault], false);
				result.IsPrivate = DataHelper.ParseBoolean(dataRow.ItemArray[isPrivate], false);
				result.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[identity], 0));
				result.MaxRating = DataHelper.ParseInteger(dataRow.ItemArray[maxRating], 0);
				result.MinRating = DataHelper.ParseInteger(dataRow.ItemArray[minRating], 0);
				result.Name = DataHelper.ParseString(dataRow.ItemArray[name]);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Each row goes through Load, which catches its own errors, so a faulty row still adds a
        /// partly filled Lobby rather than stopping the loop.
        /// </summary>
        public static LobbyCollection LoadCollection(DataTable dataTable)
        {
            LobbyCollection result = new LobbyCollection();
            try
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    Lobby obj = Load(dr);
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
