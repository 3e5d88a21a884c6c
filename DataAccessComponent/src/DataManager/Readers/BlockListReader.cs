/*
 * Maps block-list rows from a stored-procedure result into BlockList objects by column position.
 * It handles either one row at a time or a whole table into a BlockListCollection.
 */
using System.Data;
using DataAccessComponent.DataManager;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
    public class BlockListReader
    {
        #region Methods

        /// <summary>
        /// Columns are read by index, so the procedure must return them in this order: date,
        /// identity, contact, email, phone, user. If a read throws, for example on a row with fewer
        /// than six columns, the exception is swallowed and the partly filled object is returned.
        /// </summary>
        public static BlockList Load(DataRow dataRow)
        {
            BlockList result = new BlockList();
            int blockDate = 0;
            int identity = 1;
            int contactID = 2;
            int emailAddress = 3;
            int phone = 4;
            int userID = 5;

            try
            {
				result.BlockDate = DataHelper.ParseDate(dataRow.ItemArray[blockDate]);
				result.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[identity], 0));
				result.ContactID = DataHelper.ParseInteger(dataRow.ItemArray[contactID], 0);
				result.EmailAddress = DataHelper.ParseString(dataRow.ItemArray[emailAddress]);
				result.Phone = DataHelper.ParseString(dataRow.ItemArray[phone]);
				result.UserID = DataHelper.ParseInteger(dataRow.ItemArray[userID], 0);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// A null table throws inside the try, which is caught, so an empty collection is returned
        /// rather than null.
        /// </summary>
        public static BlockListCollection LoadCollection(DataTable dataTable)
        {
            BlockListCollection result = new BlockListCollection();
            try
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    BlockList obj = Load(dr);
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
