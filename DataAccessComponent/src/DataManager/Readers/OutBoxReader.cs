/*
 * Turns result rows into OutBox message objects by reading twelve columns at fixed positions, and
 * fills an OutBoxCollection from each row of a table. Exceptions are swallowed in both steps, so a
 * short or null input yields a partly filled object or an empty collection.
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
    /// This class loads an OutBox object from a DataRow object.
    /// </summary>
    public class OutBoxReader
    {
        public static OutBox Load(DataRow dataRow)
        {
            OutBox outBox = new OutBox();
            // Positions 0 to 11 follow the result set's column order, with the identity at 4
            // between MessageBody and SendTime; any procedure whose rows are read here must return
            // its columns in exactly this order.
            int _fromEmailOrdinal = 0;
            int _fromNameOrdinal = 1;
            int _imagePathOrdinal = 2;
            int _messageBodyOrdinal = 3;
            int _objectIdentityOrdinal = 4;
            int _sendTimeOrdinal = 5;
            int _sentOrdinal = 6;
            int _sentTimeOrdinal = 7;
            int _subjectOrdinal = 8;
            int _toEmailOrdinal = 9;
            int _toNameOrdinal = 10;
            int _toPhoneNumberOrdinal = 11;

            // Assignments run in column order, so if column 7 is absent, SentTime and every field
            // after it stay as the new OutBox left them.
            try
            {
                outBox.FromEmail = DataHelper.ParseString(dataRow.ItemArray[_fromEmailOrdinal]);
                outBox.FromName = DataHelper.ParseString(dataRow.ItemArray[_fromNameOrdinal]);
                outBox.ImagePath = DataHelper.ParseString(dataRow.ItemArray[_imagePathOrdinal]);
                outBox.MessageBody = DataHelper.ParseString(dataRow.ItemArray[_messageBodyOrdinal]);
                outBox.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[_objectIdentityOrdinal], 0));
                // SendTime and SentTime go through the date parser, while Sent uses the boolean
                // parser with false passed as its fallback.
                outBox.SendTime = DataHelper.ParseDate(dataRow.ItemArray[_sendTimeOrdinal]);
                outBox.Sent = DataHelper.ParseBoolean(dataRow.ItemArray[_sentOrdinal], false);
                outBox.SentTime = DataHelper.ParseDate(dataRow.ItemArray[_sentTimeOrdinal]);
                outBox.Subject = DataHelper.ParseString(dataRow.ItemArray[_subjectOrdinal]);
                outBox.ToEmail = DataHelper.ParseString(dataRow.ItemArray[_toEmailOrdinal]);
                outBox.ToName = DataHelper.ParseString(dataRow.ItemArray[_toNameOrdinal]);
                outBox.ToPhoneNumber = DataHelper.ParseString(dataRow.ItemArray[_toPhoneNumberOrdinal]);
            }
            catch
            {}

            return outBox;
        }

        public static OutBoxCollection LoadCollection(DataTable dataTable)
        {
            OutBoxCollection outBoxCollection = new OutBoxCollection();

            try
            {
                // Each row is loaded on its own, so one bad row gives a partly filled OutBox
                // rather than ending the loop.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    OutBox outBox = Load(dataRow);
                    outBoxCollection.Add(outBox);
                }
            }
            catch
            {}

            return outBoxCollection;
        }
    }
}
