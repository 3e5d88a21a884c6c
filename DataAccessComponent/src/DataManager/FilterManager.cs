using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using DataAccessComponent;
using DataAccessComponent.DataManager.Readers;
using ObjectLibrary.BusinessObjects;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;

namespace DataAccessComponent.DataManager
{
    /// <summary>
    /// This class Provides Insert, Update, Delete and Data Access methods for Filter class
    /// </summary>
    public class FilterManager
    {
        private DataManager	dataManager;
        private DataHelper dataHelper;

        /// <summary>
        /// Init must run after the DataManager is assigned so that the DataHelper exists before any
        /// method uses it.
        /// </summary>
        public FilterManager(DataManager dataManagerArg)
        {
            this.DataManager = dataManagerArg;	

            Init();
        }

        /// <summary>
        /// Execute a delete procedure for deleting a row of Filter data in the database
        /// </summary>
        /// <param name="deleteFilterProc">DeleteFilterStoredProcedure object</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true if the Filter object is sucessfully deleted</returns>
        public bool DeleteFilter (DeleteFilterStoredProcedure deleteFilterProc, 
            DataConnector databaseConnector)
        {
            // Every method returns a default unless the connector is non-null and Connected is
            // true.
            bool result = false;
            if (null != databaseConnector && databaseConnector.Connected == true)
            {
                // Connection state is checked here, but the procedure argument is passed through
                // to DataHelper without a null check.
                result = DataHelper.DeleteRecord(deleteFilterProc, databaseConnector);
            }

            return result;
        }

        /// <summary>
        /// Execute a Procedure for fetching all rows of Filter data in the database
        /// </summary>
        /// <param name="fetchAllFiltersProc">FetchAllFiltersStoredProcedure object</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>FilterCollection containing the rows retrieved from the database</returns>
        public FilterCollection FetchAllFilters (FetchAllFiltersStoredProcedure fetchAllFiltersProc, 
            DataConnector databaseConnector)
        {
            // Returns null when not connected, or when there is no data set or no first table. An
            // empty table instead yields an empty collection.
            FilterCollection filterCollection = null;
            if (null != databaseConnector && databaseConnector.Connected == true)
            {
                DataSet dataSet = DataHelper.LoadDataSet(fetchAllFiltersProc, databaseConnector);
                if (null != dataSet)
                {
                    DataTable dataTable = DataHelper.ReturnFirstTable(dataSet);
                    if (null != dataTable)
                    {
                        filterCollection = FilterReader.LoadCollection(dataTable);
                    }
                }
            }

            return (filterCollection);
        }

        ///	<summary>
        /// This method executes a procedure to find a match to the FindFilter_byPrimaryKey criteria.
        /// </summary>
        /// <param name="findFilterProc">FindFilterStoredProcedure object</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>
        ///	Filter object, containing the requested data
        ///	</returns>
        public Filter FindFilter(FindFilterStoredProcedure findFilterProc, 
            DataConnector databaseConnector)
        {
            // Returns null when not connected or when no row is found. Only the first row is read.
            Filter	filter	=	null;
            if (null != databaseConnector && databaseConnector.Connected == true)
            {
                DataSet dataSet = DataHelper.LoadDataSet(findFilterProc, databaseConnector);
                if (null != dataSet)
                {
                    DataRow dataRow = DataHelper.ReturnFirstRow(dataSet);
                    if (null != dataRow)
                    {
                        filter = FilterReader.Load(dataRow);
                    }
                }
            }

            return (filter);
        }
        private void Init()
        {
            this.DataHelper = new DataHelper();
        }

        /// <summary>
        /// Execute a procedure for inserting a row of Filter data in the database
        /// </summary>
        /// <param name="insertFilterProc">InsertFilterStoredProcedure object</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>Identity value of the last row inserted</returns>
        public int InsertFilter (InsertFilterStoredProcedure insertFilterProc, 
            DataConnector databaseConnector)
        {
            // Returns -1 when not connected. Otherwise the return value is the result of
            // InsertRecord.
            int	result	=	-1;
            if (null != databaseConnector && databaseConnector.Connected == true)
            {
                result = DataHelper.InsertRecord(insertFilterProc, databaseConnector);
            }
			
            return result;
        }

        /// <summary>
        /// Execute a procedure for updating a row of Filter data in the database
        /// </summary>
        /// <param name="updateFilterProc">UpdateFilterStoredProcedure object</param>
        /// <param name="databaseConnector">DataConnector object</param>
        /// <returns>true if the Filter object is sucessfully updated</returns>
        public bool UpdateFilter (UpdateFilterStoredProcedure updateFilterProc, 
            DataConnector databaseConnector)
        {
            // Returns false when not connected, without any attempt to run the update.
            bool result = false;
            if (null != databaseConnector && databaseConnector.Connected == true)
            {
                result = DataHelper.UpdateRecord(updateFilterProc, databaseConnector);
            }
			
            return result;
        }

        internal DataHelper DataHelper
        {
            get
            {
                return dataHelper;
            }
            set
            {
                dataHelper = value;
            }
        }

        internal DataManager DataManager
        {
            get
            {
                return dataManager;
            }
            set
            {
                dataManager = value;
            }
        }
    }
}
