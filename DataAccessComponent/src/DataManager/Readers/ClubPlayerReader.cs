/*
 * Turns result rows into ClubPlayer objects by fixed column position, and fills a
 * ClubPlayerCollection by loading each row of a table in turn. Both methods swallow any exception,
 * so callers get a partly filled object or a shorter collection instead of an error.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using DataAccessComponent;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.DataManager;

namespace DataAccessComponent.DataManager.Readers
{
    /// <summary>
    /// This class loads a ClubPlayer object from a DataRow object.
    /// </summary>
    public class ClubPlayerReader
    {
        public static ClubPlayer Load(DataRow dataRow)
        {
            ClubPlayer clubPlayer = new ClubPlayer();
            // Positions 0 to 3 must match the result set's column order: ClubAdmin, ClubID,
            // identity, then PlayerID.
            int _clubAdminOrdinal = 0;
            int _clubIDOrdinal = 1;
            int _objectIdentityOrdinal = 2;
            int _playerIDOrdinal = 3;

            // A missing column or a null row stops the remaining assignments; a three-column row,
            // for example, leaves PlayerID as the new ClubPlayer had it.
            try
            {
                clubPlayer.ClubAdmin = DataHelper.ParseBoolean(dataRow.ItemArray[_clubAdminOrdinal], false);
                clubPlayer.ClubID = DataHelper.ParseInteger(dataRow.ItemArray[_clubIDOrdinal], 0);
                clubPlayer.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[_objectIdentityOrdinal], 0));
                clubPlayer.PlayerID = DataHelper.ParseInteger(dataRow.ItemArray[_playerIDOrdinal], 0);
            }
            catch
            {}

            return clubPlayer;
        }

        public static ClubPlayerCollection LoadCollection(DataTable dataTable)
        {
            ClubPlayerCollection clubPlayerCollection = new ClubPlayerCollection();

            // A null table fails at Rows and the empty collection is returned; Load catches its
            // own errors, so each row is still added even when it reads badly.
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    ClubPlayer clubPlayer = Load(dataRow);
                    clubPlayerCollection.Add(clubPlayer);
                }
            }
            catch
            {}

            return clubPlayerCollection;
        }
    }
}
