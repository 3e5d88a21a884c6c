/*
 * Holds the description of one stored-procedure call: its name, table, procedure kind, target
 * database kind and SQL parameter array. All of these are set through plain properties with no
 * validation.
 */
using System.Data.SqlClient;

using ObjectLibrary.Enumerations;
using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.StoredProcedureManager
{
	public class StoredProcedure
	{
		#region Private Members

			private SqlParameter[] parameters;
           
			private string procedureName;
			private StoredProcedureTypeEnum storedProcedureType;
			private string tableName;
			private DatabaseTypeEnum databaseType;

		#endregion

		#region Constructor

		public StoredProcedure()
		{
			Init();
		}

		#endregion

		#region Private Methods

		private void Init()
		{

		}

		#endregion

		#region Override Methods

		/// <summary>
		/// Returns ProcedureName as is, so an instance with no name set yields null.
		/// </summary>
		public override string  ToString()
		{
            return this.ProcedureName;
		}

		#endregion

		#region Public Properties

		public DatabaseTypeEnum DatabaseType
		{
			get { return databaseType; }
			set { databaseType = value; }
		}		

		/// <summary>
		/// Stores the array reference as given, so a writer factory's array, null slots included,
		/// is kept unchanged.
		/// </summary>
		public SqlParameter[] Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public string ProcedureName
		{
			get { return procedureName; }
			set { procedureName = value; }
		}

		public StoredProcedureTypeEnum StoredProcedureType
		{
			get { return storedProcedureType; }
			set { storedProcedureType = value; }
		}

		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}
		#endregion
	}
}
