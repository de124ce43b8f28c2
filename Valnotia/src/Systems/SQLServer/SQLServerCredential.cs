using System;
using System.Data.SqlClient;

namespace Valnotia.Systems.SQLServer
{
	/// <summary>
	/// SQL Server login credential. It supports DBMS details and timeouts; every With... call
	/// returns a changed copy.
	/// </summary>
	public class SQLServerCredential : IConnectDb, IamDBMS, IsupportTimeouts
	{
		private string _Server;
		private string _Instance;
		private string _Database;
		private string _User;
		private string _Password;
		private UInt32 _CommandTimeout = 30;
		private UInt32 _ConnectionTimeout = 15;

		/// <summary>
		/// Server may carry a port as server,port. An empty instance means the default instance.
		/// </summary>
		public SQLServerCredential(string strServer, string strInstance, string strDatabase, string strUser, string strPassword)
		{
			_Server = strServer ?? string.Empty;
			_Instance = strInstance ?? string.Empty;
			_Database = strDatabase ?? string.Empty;
			_User = strUser ?? string.Empty;
			_Password = strPassword ?? string.Empty;
		}

		#region IConnectDb Members

		public DBSystem DBType { get { return DBSystem.SQL_SERVER; } }

		/// <summary>
		/// Valid when server and instance pass the name checks and the user name is valid.
		/// </summary>
		public bool IsValid { get { return Validation.IsValidServerNameAndInstanceName(_Server + (_Instance.Length > 0 ? "\\" + _Instance : string.Empty)) && ValidationConsts.Generic.IsValidUserName(_User); } }

		/// <summary>
		/// Initial Catalog is left out when no database is set.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
				builder.DataSource = this.DataSource;
				if (this.IsDatabaseSet)
				{
					builder.InitialCatalog = _Database;
				}
				builder.UserID = _User;
				builder.Password = _Password;
				builder.ConnectTimeout = (int)_ConnectionTimeout;
				return builder.ConnectionString;
			}
		}

		/// <summary>
		/// As SQL Server writes it: server, server\instance, server,port or server\instance,port.
		/// </summary>
		public string DataSource
		{
			get
			{
				int nPort = _Server.IndexOf(',');
				string strHost = (nPort >= 0) ? _Server.Substring(0, nPort) : _Server;
				return strHost + (_Instance.Length > 0 ? "\\" + _Instance : string.Empty) + ((nPort >= 0) ? _Server.Substring(nPort) : string.Empty);
			}
		}

		public string User { get { return _User; } }

		public bool SupportsDBMS { get { return true; } }

		public IamDBMS DBMS { get { return this; } }

		public bool SupportsTimeouts { get { return true; } }

		public IsupportTimeouts Timeouts { get { return this; } }

		#endregion

		#region IamDBMS Members

		public string Server { get { return _Server; } }

		public string Instance { get { return _Instance; } }

		public string Database { get { return _Database; } }

		public bool IsDatabaseSet { get { return _Database.Length > 0; } }

		/// <summary>
		/// Not master, model, msdb or tempdb.
		/// </summary>
		public bool IsDatabaseSetAndNonSystem { get { return IsDatabaseSet && !SQLServerUtilities.IsSystemDatabaseName(_Database); } }

		/// <summary>
		/// None of the names in SQLServerDefaultDatabase.
		/// </summary>
		public bool IsDatabaseSetAndNonDefault { get { return IsDatabaseSet && !SQLServerUtilities.IsDefaultDatabaseName(_Database); } }

		public IConnectDb WithDatabase(string strDatabaseName)
		{
			SQLServerCredential newObj = (SQLServerCredential)this.MemberwiseClone();
			newObj._Database = strDatabaseName ?? string.Empty;
			return newObj;
		}

		public IConnectDb WithoutDatabase()
		{
			return WithDatabase(string.Empty);
		}

		#endregion

		#region IsupportTimeouts Members

		public UInt32 CommandTimeout { get { return _CommandTimeout; } set { _CommandTimeout = value; } }

		public UInt32 ConnectionTimeout { get { return _ConnectionTimeout; } set { _ConnectionTimeout = value; } }

		public IConnectDb WithConnectionTimeout(UInt32 nConnectionTimeout)
		{
			return WithTimeouts(nConnectionTimeout, _CommandTimeout);
		}

		public IConnectDb WithCommandTimeout(UInt32 nCommandTimeout)
		{
			return WithTimeouts(_ConnectionTimeout, nCommandTimeout);
		}

		public IConnectDb WithTimeouts(UInt32 nConnectionTimeout, UInt32 nCommandTimeout)
		{
			SQLServerCredential newObj = (SQLServerCredential)this.MemberwiseClone();
			newObj._ConnectionTimeout = nConnectionTimeout;
			newObj._CommandTimeout = nCommandTimeout;
			return newObj;
		}

		#endregion
	}
}
