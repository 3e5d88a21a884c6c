using System;
using DataAccessComponent.DataManager;

namespace ApplicationLogicComponent.Controllers
{
    /// <summary>
    /// A controller runs each call on its DataManager's connector, opened for the call and closed
    /// after it. The controllers build their procedures with the derived writers (PlayerWriter,
    /// not PlayerWriterBase), which hold the filtered versions.
    /// </summary>
    public abstract class ControllerBase
    {
        private DataManager dataManager;

        protected ControllerBase(DataManager dataManager)
        {
            this.DataManager = dataManager;
        }

        protected T Call<T>(Func<DataConnector, T> call)
        {
            DataConnector connector = this.DataManager.DataConnector;
            connector.Open();
            try
            {
                return call(connector);
            }
            finally
            {
                connector.Close();
            }
        }

        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }
    }
}
