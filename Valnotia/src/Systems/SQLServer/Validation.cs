namespace Valnotia.Systems.SQLServer
{
	/// <summary>
	/// Name checks for SQL Server. Server, instance and table names follow the same length and
	/// character rules as the Postgres checks; a failed check comes back as a DBError.
	/// </summary>
	internal class Validation
	{
		private const string CharSet_AllowedCharsDatabaseName = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789 -_";

		internal static DBError IsValidTableName(string strTableName)
		{
			if (!Postgres.Internal.Validation.IsValidTableName(strTableName))
			{
				return DBError.Create("Invalid Table Name Passed In");
			}
			return new DBError();
		}

		/// <summary>
		/// 1 to 128 characters (sysname) from the table name set.
		/// </summary>
		internal static DBError IsValidDatabaseName(string strDatabaseName)
		{
			if (string.IsNullOrEmpty(strDatabaseName) || strDatabaseName.Length > 128 ||
				!ValidationConsts.ContainsOnlyLegalChars(strDatabaseName, CharSet_AllowedCharsDatabaseName))
			{
				return DBError.Create("Invalid Database Name Passed In");
			}
			return new DBError();
		}

		/// <summary>
		/// Takes server or server\instance; a default instance has no instance part.
		/// </summary>
		internal static bool IsValidServerNameAndInstanceName(string strServerNameNInstance)
		{
			string strServer, strInstance;
			if (!SQLServerUtilities.SplitServerOrServerNInstance(strServerNameNInstance, out strServer, out strInstance))
			{
				return false;
			}
			return Postgres.Internal.Validation.IsValidServerName(strServer) &&
				   (strInstance.Length == 0 || Postgres.Internal.Validation.IsValidInstanceName(strInstance));
		}
	}
}
