using System;

namespace Valnotia.Systems.SQLServer
{
	/// <summary>
	/// Helpers for SQL Server names.
	/// </summary>
	public static class SQLServerUtilities
	{
		/// <summary>
		/// True for the names in SQLServerDefaultDatabase, ignoring case.
		/// </summary>
		public static bool IsDefaultDatabaseName(string dbName)
		{
			return DefaultDatabaseIndex(dbName) >= 0;
		}

		/// <summary>
		/// True for master, model, msdb and tempdb, ignoring case.
		/// </summary>
		internal static bool IsSystemDatabaseName(string dbName)
		{
			int nIndex = DefaultDatabaseIndex(dbName);
			return nIndex >= 0 && nIndex <= (int)SQLServerDefaultDatabase.tempdb;
		}

		private static int DefaultDatabaseIndex(string dbName)
		{
			return Array.FindIndex(Enum.GetNames(typeof(SQLServerDefaultDatabase)), name => string.Compare(name, dbName, true) == 0);
		}

		/// <summary>
		/// Splits server\instance at the last backslash; for a default instance the instance is
		/// empty. False when there is no server part.
		/// </summary>
		public static bool SplitServerOrServerNInstance(string serverOrServerNInstance, out string server, out string instance)
		{
			server = serverOrServerNInstance ?? string.Empty;
			instance = string.Empty;
			int nIndex = server.LastIndexOf('\\');
			if (nIndex >= 0)
			{
				instance = server.Substring(nIndex + 1);
				server = server.Substring(0, nIndex);
			}
			return server.Length > 0;
		}
	}
}
