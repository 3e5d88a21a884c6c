/*
 * Builds TimeControl objects from database rows. Load copies one DataRow into a new TimeControl by
 * column position, and LoadCollection does this for each row of a DataTable, collecting the
 * results in a TimeControlCollection. Exceptions are caught in both methods.
 */
using System.Data;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Readers
{
    public class TimeControlReader
    {
        public static TimeControl Load(DataRow dataRow)
        {
            TimeControl timeControl = new TimeControl();

            // Define col index
            int clockTypeColIndex = 0;
            int incrementColIndex = 1;
            int minuteColIndex = 2;
            int movesColIndex = 3;
            int timeControlIDColIndex = 4;
            int timeControlsColIndex = 5;

            try
            {
                // Load object properties
                timeControl.ClockType = (ObjectLibrary.Enumerations.ClockTypeEnum)DataHelper.ParseInteger(dataRow.ItemArray[clockTypeColIndex], 0);
                timeControl.Increment = DataHelper.ParseInteger(dataRow.ItemArray[incrementColIndex], 0);
                timeControl.Minute = DataHelper.ParseInteger(dataRow.ItemArray[minuteColIndex], 0);
                timeControl.Moves = DataHelper.ParseInteger(dataRow.ItemArray[movesColIndex], 0);
                // The identity goes through UpdateIdentity rather than a property setter, read
                // from column 4 between Moves and TimeControls.
                timeControl.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[timeControlIDColIndex], 0));
                timeControl.TimeControls = DataHelper.ParseString(dataRow.ItemArray[timeControlsColIndex]);
            }
            catch { } // Poor mans error handling

            return timeControl;
        }

        /// <summary>
        /// A null table or an empty one gives an empty collection.
        /// </summary>
        public static TimeControlCollection LoadCollection(DataTable dataTable)
        {
            TimeControlCollection timeControlCollection = new TimeControlCollection();
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    TimeControl timeControl = Load(dataRow);
                    timeControlCollection.Add(timeControl);
                }
            }
            catch { } // Poor mans error handling
            return timeControlCollection;
        }
    }
}
