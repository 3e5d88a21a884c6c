/*
 * Turns result rows into Friend objects by fixed column position, and fills a FriendCollection
 * from every row of a table. Errors are swallowed, so callers get a partly filled object or a
 * short or empty collection rather than an exception.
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
    /// This class loads a Friend object from a DataRow object.
    /// </summary>
    public class FriendReader
    {
        public static Friend Load(DataRow dataRow)
        {
            Friend friend = new Friend();
            // Positions 0 to 2 must match the result set's column order: identity, then
            // FriendUserID, then UserID.
            int _objectIdentityOrdinal = 0;
            int _friendUserIDOrdinal = 1;
            int _userIDOrdinal = 2;

            try
            {
                friend.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[_objectIdentityOrdinal], 0));
                friend.FriendUserID = DataHelper.ParseInteger(dataRow.ItemArray[_friendUserIDOrdinal], 0);
                friend.UserID = DataHelper.ParseInteger(dataRow.ItemArray[_userIDOrdinal], 0);
            }
            catch
            {}

            return friend;
        }

        public static FriendCollection LoadCollection(DataTable dataTable)
        {
            FriendCollection friendCollection = new FriendCollection();

            // A null table throws at Rows and the empty collection is returned, so the result is
            // never null.
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    Friend friend = Load(dataRow);
                    friendCollection.Add(friend);
                }
            }
            catch
            {}

            return friendCollection;
        }
    }
}
