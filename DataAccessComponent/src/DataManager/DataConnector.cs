using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DataAccessComponent.DataManager
{
    /// <summary>
    /// The MariaDB connection that the managers run their procedures on. Open reads the plain
    /// appSettings DatabaseServer, DatabaseName, DatabaseUserName and DatabasePassword of the running
    /// program (the keys RADStudioConfigurationManager's ConnectionInfo writes). Connected is true
    /// from Open until Close.
    /// </summary>
    public class DataConnector
    {
        private MySqlConnection connection;

        public void Open()
        {
            MySqlConnectionStringBuilder settings = new MySqlConnectionStringBuilder();
            settings.Server = ConfigurationManager.AppSettings["DatabaseServer"];
            settings.Database = ConfigurationManager.AppSettings["DatabaseName"];
            settings.UserID = ConfigurationManager.AppSettings["DatabaseUserName"];
            settings.Password = ConfigurationManager.AppSettings["DatabasePassword"];

            this.Connection = new MySqlConnection(settings.ConnectionString);
            this.Connection.Open();
        }

        public void Close()
        {
            if (this.Connection != null)
            {
                this.Connection.Close();
            }
        }

        public bool Connected
        {
            get { return (this.Connection != null) && (this.Connection.State == ConnectionState.Open); }
        }

        internal MySqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }
    }
}
