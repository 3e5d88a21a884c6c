/*
 * Runs block-list stored procedures against a database connection and turns their results into
 * BlockList objects. Each public method first checks that the supplied connector is non-null and
 * connected. It then hands the procedure object to a DataHelper created once in the constructor.
 * For fetches, the first returned table or row goes to BlockListReader. When the connector check
 * fails, no database call is made and a fixed fallback value is returned instead.
 */
using System.Data;

using ObjectLibrary;
using ObjectLibrary.BusinessObjects;

using DataAccessComponent.DataManager;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.DataManager.Readers;
using DataAccessComponent.DataManager.Writers;
  
namespace DataAccessComponent.DataManager
{
    /// <summary>
    /// Holds no connection of its own: the caller passes a DataConnector on every call, so one
    /// instance can serve different connections.
    /// </summary>
    public class BlockListManager
    {

        #region Fields
        private DataManager dataManager;
        private DataHelper dataHelper;
        #endregion

        #region Constructors
        /// <summary>
        /// Init must run here because every method uses DataHelper without checking it for null.
        /// </summary>
        public BlockListManager(DataManager dataManagerArg)
        {
            this.DataManager = dataManagerArg;
            Init();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns false when the connector is null or not connected; otherwise the result comes
        /// straight from DataHelper.DeleteRecord.
        /// </summary>
        public bool DeleteBlockList(DeleteBlockListStoredProcedure deleteBlockListProc, DataConnector databaseConnector)
        {
            bool result = false;
            if (!(databaseConnector == null) && databaseConnector.Connected)
            {
                result = this.DataHelper.DeleteRecord(deleteBlockListProc, databaseConnector);
            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty collection, when the connector is unusable or when no data
        /// set or first table comes back, so callers must test for null before iterating.
        /// </summary>
        public BlockListCollection FetchAllBlockLists(FetchAllBlockListsStoredProcedure fetchAllBlockListsProc, DataConnector databaseConnector)
        {
            BlockListCollection collection = null;
            
            if ((databaseConnector != null) && (databaseConnector.Connected))
            {
                DataSet ds = this.DataHelper.LoadDataSet(fetchAllBlockListsProc, databaseConnector);
                if (ds != null)
                {
                    DataTable dt = this.DataHelper.ReturnFirstTable(ds);
                    if (dt != null)
                    {
                        collection = DataAccessComponent.DataManager.Readers.BlockListReader.LoadCollection(dt);
                    }
                }
            }

            return collection;
        }
       
        /// <summary>
        /// Reads only the first row of the first result, and any further rows are ignored. Null is
        /// returned when there is no row or the connector is unusable.
        /// </summary>
        public BlockList FindBlockList(FindBlockListStoredProcedure findBlockListProc, DataConnector databaseConnector)
        {
            BlockList blockList = null;
            
            if ((databaseConnector != null) && (databaseConnector.Connected))
            {
                DataSet ds = this.DataHelper.LoadDataSet(findBlockListProc, databaseConnector);
                if (ds != null)
                {
                    DataRow dr = this.DataHelper.ReturnFirstRow(ds);
                    if (dr != null)
                    {
                        blockList = DataAccessComponent.DataManager.Readers.BlockListReader.Load(dr);
                    }

                }
            }


            return blockList;
        }

        private void Init()
        {
            this.DataHelper = new DataHelper();
        }

        /// <summary>
        /// The fallback of -1 means nothing was attempted; any other value is what
        /// DataHelper.InsertRecord reported.
        /// </summary>
        public int InsertBlockList(InsertBlockListStoredProcedure insertBlockListProc, DataConnector databaseConnector)
        {
            int result = -1;

            if (!(databaseConnector == null) && databaseConnector.Connected)
            {
                result = this.DataHelper.InsertRecord(insertBlockListProc, databaseConnector);
            }

            return result;
        }
        
        /// <summary>
        /// Same guard as the delete path, so false means either the connector check failed or
        /// UpdateRecord itself returned false.
        /// </summary>
        public bool UpdateBlockList(UpdateBlockListStoredProcedure updateBlockListProc, DataConnector databaseConnector)
        {
            bool result = false;

            if (!(databaseConnector == null) && databaseConnector.Connected)
            {
                result = this.DataHelper.UpdateRecord(updateBlockListProc, databaseConnector);
            }

            return result;
        }
        #endregion
        
        #region Properties
        internal DataHelper DataHelper
        {
            get { return dataHelper; }
            set { dataHelper = value; }
        }

        internal DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }
        #endregion
    }
}
