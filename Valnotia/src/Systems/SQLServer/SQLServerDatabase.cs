/*
 * Runs SQL Server administrative tasks: listing, creating, attaching, detaching and copying
 * databases, changing user mode and compatibility level, shrinking, and toggling triggers. Each
 * method builds T-SQL text and runs it through a DB object made from a credential. Every public
 * method first validates the credential for SQL_SERVER. Where a database is involved, it must also
 * be set and not a system database; otherwise a DBError is returned early. Most statements run on
 * a connection built without the database, so the target need not exist or be current.
 * DatabaseCreate can fall back to DatabaseAttach, which can retry itself once with .mdf file
 * names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Valnotia.Systems.SQLServer
{
	public class SQLServerDatabase
	{
		/// <summary>
		/// DatabaseList stays null on any failure. The DBRetVal itself is returned as the DBError.
		/// </summary>
		static public DBError DatabasesListAll(IConnectDb credential, out string[] DatabaseList)
		{
			DatabaseList = null;

			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}


			string strSQL = "SELECT [name] FROM sys.databases";
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.FillDataTable(strSQL);

			if (dbRetVal.IsValid)
			{
				List<string> pTemp = new List<string>();
				foreach (DataRow pRow in dbRetVal.GetDataTableRetVal().Rows)
				{
					// A DBNull name would appear as an empty string, because DBNull.ToString
					// returns "".
					pTemp.Add(pRow["name"].ToString());
				}
				DatabaseList = pTemp.ToArray();
			}

			return dbRetVal;
		}

		/// <summary>
		/// This validates the credential again through DatabasesListAll. A failure there is passed
		/// back unchanged, with DatabaseList left null.
		/// </summary>
		static public DBError DatabasesListNonDefault(IConnectDb credential, out string[] DatabaseList)
		{
			DatabaseList = null;

			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}


			string[] DatabaseListChk = null;
			DBError e = DatabasesListAll(credential, out DatabaseListChk);
			if (!e.ErrorOccured && DatabaseListChk != null)
			{
				List<string> pTemp = new List<string>();
				foreach (string strDBName in DatabaseListChk)
				{
					if (!SQLServerUtilities.IsDefaultDatabaseName(strDBName))
					{
						pTemp.Add(strDBName);
					}
				}
				DatabaseList = pTemp.ToArray();
			}
			return e;
		}

		/// <summary>
		/// The version is read from the server first. The compatibility level written into the
		/// statement is the integer value of the SQLServerVersion member.
		/// </summary>
		static public DBError DatabaseRaiseCompatibility(IConnectDb credential)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}


			string strSQL = string.Empty;

			SQLServerVersion sqlSrvVer;
			DBError dbError = SQLServerGeneral.GetSQLServerVersion(credential, out sqlSrvVer);
			if (dbError.ErrorOccured)
			{
				return dbError;
			}


			switch (sqlSrvVer)
			{
				case SQLServerVersion.SQL_SERVER_2008:
					// Only SQL_SERVER_2008 uses ALTER DATABASE SET COMPATIBILITY_LEVEL; every
					// other version goes through sp_dbcmptlevel.
					strSQL = string.Format("ALTER DATABASE [{0}] SET COMPATIBILITY_LEVEL = {1}", QuoteIdentifier(credential.DBMS.Database), (int)sqlSrvVer);
					break;

				default:
					strSQL = string.Format("EXEC sp_dbcmptlevel [{0}], {1}", QuoteIdentifier(credential.DBMS.Database), (int)sqlSrvVer);
					break;
			}

			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);

			return dbRetVal;
		}

		static public DBError DatabaseSetToSingleUserMode(IConnectDb credential)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}


			// The statement runs from a connection without the database, so this connection does
			// not itself count as a user of the target database.
			string strSQL = string.Format("ALTER DATABASE [{0}] SET SINGLE_USER", QuoteIdentifier(credential.DBMS.Database));
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);

			return dbRetVal;
		}

		static public DBError DatabaseSetToMultiUserMode(IConnectDb credential)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}


			string strSQL = string.Format("ALTER DATABASE [{0}] SET MULTI_USER", QuoteIdentifier(credential.DBMS.Database));
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);

			return dbRetVal;
		}

		static public DBError DatabaseShrink(IConnectDb credential)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}


			// UPDATEUSAGE runs only after the shrink succeeds, and its result replaces the
			// shrink's result.
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			string strSQL = string.Format("DBCC SHRINKDATABASE ([{0}])", QuoteIdentifier(credential.DBMS.Database));
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);
			if (!dbRetVal.ErrorOccured)
			{
				strSQL = string.Format("DBCC UPDATEUSAGE ([{0}])", QuoteIdentifier(credential.DBMS.Database));
				dbRetVal = dbObj.ExecuteNonQuery(strSQL);
			}
			return dbRetVal;
		}

		static public DBError EnableDisableAllTriggers(IConnectDb credential, bool bEnable)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}

			string[] tablesArray = null;
			// The table names are read before any trigger is touched, and an error there stops the
			// whole operation.
			DBError e = SQLServerTable.Tables(credential, out tablesArray);
			if (e.ErrorOccured)
			{
				return e;
			}

			// Unlike the other methods, this connection keeps the database, because ALTER TABLE
			// uses unqualified table names that resolve in the current database.
			DB dbObj = DB.Create(credential);
			// If there are no tables, the loop never runs and this freshly constructed DBRetVal is
			// returned.
			DBRetVal dbRetVal = new DBRetVal();

			foreach (string TableName in tablesArray)
			{
				string strSQLCmd = string.Format("ALTER TABLE [{0}] {1} TRIGGER ALL", QuoteIdentifier(TableName), (bEnable ? "ENABLE" : "DISABLE"));
				// The loop stops at the first failing table. Tables handled before it keep their
				// new trigger state.
				dbRetVal = dbObj.ExecuteNonQuery(strSQLCmd);
				if (dbRetVal.ErrorOccured)
				{
					break;
				}
			}

			return dbRetVal;
		}

		static public DBError DatabaseExists(IConnectDb credential, out bool bExists)
		{
			bExists = false;

			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}



			// Existence is inferred only from the absence of an error. A connection or permission
			// failure therefore also yields bExists = false.
			string strSQL = string.Format("EXEC sp_helpdb @dbname = [{0}]", QuoteIdentifier(credential.DBMS.Database));
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);
			bExists = !dbRetVal.ErrorOccured;


			return dbRetVal;

		}

		static public DBError DatabaseCreate(IConnectDb credential, string DataPath, bool TryAttachDBOnError)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}


			// An empty DataPath is replaced by the server's default path, and any error from that
			// lookup is ignored. If the path is still empty, the database is created without file
			// clauses and the attach fallback is skipped.
			if (string.IsNullOrEmpty(DataPath))
			{
				SQLServerGeneral.SQLServerDefaultPath(credential.DBMS.WithoutDatabase(), out DataPath);
			}

			string strSQL = string.Format("CREATE DATABASE [{0}] ", QuoteIdentifier(credential.DBMS.Database));
			if (!string.IsNullOrEmpty(DataPath))
			{
				// For database Sales and path D:\Data, this adds logical files Sales_dat and
				// Sales_log stored at D:\Data\Sales.dat and D:\Data\Sales_log.ldf.
				strSQL += string.Format("ON (NAME = [{0}_dat], FILENAME = '{1}\\{2}.dat') LOG ON (NAME = [{0}_log], FILENAME = '{1}\\{2}_log.ldf')",
											QuoteIdentifier(credential.DBMS.Database),
											QuoteLiteral(DataPath),
											QuoteLiteral(credential.DBMS.Database));
			}
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);



			bool bTryAttachDB = false;
			if (dbRetVal.ErrorOccured)
			{
				// A "database already exists" error never triggers an attach. Only leftover-file
				// or name-clash errors mark the files as candidates for attaching.
				if (!dbRetVal.GetAllErrorNumbers.Contains(ErrorConst.ERROR_DB_ALREADY_EXISTS))
				{
					if (dbRetVal.GetAllErrorNumbers.Contains(ErrorConst.ERROR_DB_SOME_FILE_NAMES_COULD_NOT_BE_CREATED) ||
						dbRetVal.GetAllErrorNumbers.Contains(ErrorConst.ERROR_DB_CAN_NOT_CREATE_FILE_BECAUSE_IT_ALREADY_EXISTS) ||
						dbRetVal.GetAllErrorNumbers.Contains(ErrorConst.ERROR_DB_THERE_ALREADY_IS_AN_OBJECT_IN_THE_DB_WITH_THIS_NAME))
					{
						bTryAttachDB = true;
					}
				}
			}

			if (dbRetVal.ErrorOccured)
			{
				if (TryAttachDBOnError)
				{
					if (bTryAttachDB && !string.IsNullOrEmpty(DataPath))
					{
						// These are the same paths that CREATE DATABASE tried to use. They are
						// left unescaped here because DatabaseAttach applies QuoteLiteral itself.
						string[] strFileNames = new string[] { string.Format(@"{1}\{0}.dat", credential.DBMS.Database, DataPath), string.Format(@"{1}\{0}_log.ldf", credential.DBMS.Database, DataPath) };
						DBError e = DatabaseAttach(credential, strFileNames);
						return e;
					}
				}
			}

			return dbRetVal;
		}

		static public DBError DatabaseAttach(IConnectDb credential, string[] strFileNames)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}
			if (strFileNames == null || strFileNames.Length == 0)
			{
				return DBError.Create("Invalid FileNames Passed In");
			}

			// With two files the statement becomes "EXEC sp_attach_db @dbname = [Sales],
			// @filename1 = '...', @filename2 = '...'". The {0:d1} format writes the 1-based index
			// with at least one digit.
			string strSQL = string.Format("EXEC sp_attach_db @dbname = [{0}]", QuoteIdentifier(credential.DBMS.Database));
			for (int i = 0; i < strFileNames.Length; i++)
			{
				strSQL += string.Format(", @filename{0:d1} = '{1}'", (i + 1), QuoteLiteral(strFileNames[i]));
			}
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);


			bool bTryMDF = false;
			if (dbRetVal.ErrorOccured)
			{
				if (dbRetVal.GetAllErrorNumbers.Contains(ErrorConst.ERROR_DB_THERE_ALREADY_IS_AN_OBJECT_IN_THE_DB_WITH_THIS_NAME) ||
					dbRetVal.GetAllErrorNumbers.Contains(ErrorConst.ERROR_DB_DEVICE_ACTIVATION_FAILED))
				{
					bTryMDF = true;
				}
			}

			if (dbRetVal.ErrorOccured)
			{
				if (bTryMDF)
				{
					bool bMDFExist = false;
					List<string> strFileNamesNew = new List<string>();
					foreach (string FileName in strFileNames)
					{
						string strFileName = FileName;
						// Replace is case-sensitive and changes every ".dat" in the path, not only
						// the extension. The new names no longer contain ".dat", so the recursive
						// call below cannot recurse again.
						if (strFileName.Contains(".dat"))
						{
							strFileName = strFileName.Replace(".dat", ".mdf");
							bMDFExist = true;
						}
						strFileNamesNew.Add(strFileName);
					}
					if (bMDFExist)
					{
						return DatabaseAttach(credential, strFileNamesNew.ToArray());
					}
				}
			}

			return dbRetVal;
		}

		static public DBError DatabaseDetach(IConnectDb credential)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}


			// The procedure is called without EXEC, which T-SQL accepts here because it is the
			// first statement of the batch.
			string strSQL = string.Format("sp_detach_db @dbname = [{0}]", QuoteIdentifier(credential.DBMS.Database));
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);

			return dbRetVal;
		}

		/// <summary>
		/// Copies a database within one instance. It backs up to "&lt;source&gt;.DB Backup" in the
		/// server's default path, reads the logical file names from that backup, then restores it
		/// under DatabaseNameDest with moved files. The backup file stays on disk afterwards.
		/// </summary>
		static public DBError DatabaseCopy(IConnectDb credential, string DatabaseNameDest)
		{
			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credential.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}

			// The destination name is checked before any backup is written.
			err = Validation.IsValidDatabaseName(DatabaseNameDest);
			if (err.ErrorOccured)
			{
				return err;
			}

			string strDefaultPath;
			DBError e = SQLServerGeneral.SQLServerDefaultPath(credential, out strDefaultPath);
			if (e.ErrorOccured)
			{
				return e;
			}

			// INIT and FORMAT make the backup overwrite any existing file of the same name instead
			// of appending to it.
			string strSQL = string.Format("BACKUP DATABASE [{0}] TO DISK = '{1}\\{2}.DB Backup' WITH INIT, NAME = '{2} Backup', PASSWORD = 'BACKUP_PASSWORD_PLACEHOLDER', MEDIAPASSWORD = 'MEDIA_PASSWORD_PLACEHOLDER', INIT , FORMAT", QuoteIdentifier(credential.DBMS.Database), QuoteLiteral(strDefaultPath), QuoteLiteral(credential.DBMS.Database));
			DB dbObj = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal dbRetVal = dbObj.ExecuteNonQuery(strSQL);
			if (dbRetVal.ErrorOccured)
			{
				return dbRetVal;
			}

			string strDataLogicalName = string.Empty;
			string strLogLogicalName = string.Empty;

			strSQL = string.Format("RESTORE FILELISTONLY FROM DISK = '{0}\\{1}.DB Backup' WITH FILE = 1, PASSWORD = 'BACKUP_PASSWORD_PLACEHOLDER', MEDIAPASSWORD = 'MEDIA_PASSWORD_PLACEHOLDER'", QuoteLiteral(strDefaultPath), QuoteLiteral(credential.DBMS.Database));
			dbRetVal = dbObj.FillDataTable(strSQL);
			if (!dbRetVal.IsValid)
			{
				return dbRetVal;
			}
			// Type "D" marks a data file and "L" a log file. If there are several of a type, the
			// last row wins, and only one data and one log file are moved.
			foreach (DataRow dtRow in dbRetVal.GetDataTableRetVal().Rows)
			{
				switch (dtRow["Type"].ToString())
				{
					case "D":
						strDataLogicalName = dtRow["LogicalName"].ToString();
						break;
					case "L":
						strLogLogicalName = dtRow["LogicalName"].ToString();
						break;
				}
			}

			if (string.IsNullOrEmpty(strDataLogicalName) || string.IsNullOrEmpty(strLogLogicalName))
			{
				return DBError.Create("DataLogical or LogLogical could not be found");
			}

			// For source Sales, destination SalesCopy and path D:\Data, this restores
			// D:\Data\Sales.DB Backup to D:\Data\SalesCopy.dat and D:\Data\SalesCopy_log.ldf.
			// REPLACE overwrites an existing SalesCopy.
			strSQL = string.Format("RESTORE DATABASE [{0}] FROM DISK = '{1}\\{2}.DB Backup' WITH FILE = 1, PASSWORD = 'BACKUP_PASSWORD_PLACEHOLDER', MEDIAPASSWORD = 'MEDIA_PASSWORD_PLACEHOLDER', MOVE '{3}' TO '{1}\\{5}.dat', MOVE '{4}' TO '{1}\\{5}_log.ldf', RECOVERY, REPLACE", QuoteIdentifier(DatabaseNameDest), QuoteLiteral(strDefaultPath), QuoteLiteral(credential.DBMS.Database), QuoteLiteral(strDataLogicalName), QuoteLiteral(strLogLogicalName), QuoteLiteral(DatabaseNameDest));
			dbRetVal = dbObj.ExecuteNonQuery(strSQL);
			if (dbRetVal.ErrorOccured)
			{
				// A failed restore is retried exactly once with the same statement, and the
				// retry's result is returned whether it succeeds or not.
				dbRetVal = dbObj.ExecuteNonQuery(strSQL);
				if (!dbRetVal.IsValid)
				{
					return dbRetVal;
				}
			}
			return dbRetVal;

		}

		/// <summary>
		/// Copies a database between two instances on the same server. The source instance writes
		/// the backup into its own default path, and the destination instance restores from that
		/// same path into its own default path. The paths are local to the host, so both instances
		/// must share it.
		/// </summary>
		static public DBError DatabaseCopySepInst(IConnectDb credentialSrc, IConnectDb credentialDst)
		{
			DBError err = ValidationConsts.IsCredentialValid(credentialSrc, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credentialSrc.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}

			err = ValidationConsts.IsCredentialValid(credentialDst, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			if (!credentialDst.DBMS.IsDatabaseSetAndNonSystem)
			{
				return DBError.Create("Invalid Database Passed In via Credential");
			}

			// The server names are compared case-insensitively, while the instance names must
			// differ.
			if (string.Compare(credentialSrc.DBMS.Server, credentialDst.DBMS.Server, true) != 0)
			{
				return DBError.Create("Must be on the Same Server");
			}

			if (string.Compare(credentialSrc.DBMS.Instance, credentialDst.DBMS.Instance, true) == 0)
			{
				return DBError.Create("Can not be the same Instance");
			}



			string strSrcDefaultPath;
			DBError e = SQLServerGeneral.SQLServerDefaultPath(credentialSrc, out strSrcDefaultPath);
			if (e.ErrorOccured)
			{
				return e;
			}

			string strDstDefaultPath;
			e = SQLServerGeneral.SQLServerDefaultPath(credentialDst, out strDstDefaultPath);
			if (e.ErrorOccured)
			{
				return e;
			}

			// The paths are compared after ToUpper, so "D:\Data" and "d:\data" count as identical
			// and are rejected.
			if (strSrcDefaultPath.ToUpper() == strDstDefaultPath.ToUpper())
			{
				return DBError.Create(string.Format("The File Path of the Source Database {0} and the Destination Database {1} on Server {2} are identical.", credentialSrc.DBMS.Database, credentialDst.DBMS.Database, credentialDst.DBMS.Server));
			}


			// Both connections get a command timeout of 0, which for SqlCommand means no limit, so
			// a long backup or restore is not cut off.
			DB dbObjSrc = DB.Create(credentialSrc.DBMS.WithoutDatabase().Timeouts.WithCommandTimeout(0));
			DB dbObjDst = DB.Create(credentialDst.DBMS.WithoutDatabase().Timeouts.WithCommandTimeout(0));

			string strSQL = string.Format("BACKUP DATABASE [{0}] TO DISK = '{1}\\{2}.DB Backup' WITH INIT, NAME = '{2} Backup', PASSWORD = 'BACKUP_PASSWORD_PLACEHOLDER', MEDIAPASSWORD = 'MEDIA_PASSWORD_PLACEHOLDER', INIT , FORMAT", QuoteIdentifier(credentialSrc.DBMS.Database), QuoteLiteral(strSrcDefaultPath), QuoteLiteral(credentialSrc.DBMS.Database));
			DBRetVal dbRetVal = dbObjSrc.ExecuteNonQuery(strSQL);
			if (dbRetVal.ErrorOccured)
			{
				return dbRetVal;
			}

			string strDataLogicalName = string.Empty;
			string strLogLogicalName = string.Empty;

			strSQL = string.Format("RESTORE FILELISTONLY FROM DISK = '{0}\\{1}.DB Backup' WITH FILE = 1, PASSWORD = 'BACKUP_PASSWORD_PLACEHOLDER', MEDIAPASSWORD = 'MEDIA_PASSWORD_PLACEHOLDER'", QuoteLiteral(strSrcDefaultPath), QuoteLiteral(credentialSrc.DBMS.Database));
			dbRetVal = dbObjSrc.FillDataTable(strSQL);
			if (!dbRetVal.IsValid)
			{
				return dbRetVal;
			}
			foreach (DataRow dtRow in dbRetVal.GetDataTableRetVal().Rows)
			{
				switch (dtRow["Type"].ToString())
				{
					case "D":
						strDataLogicalName = dtRow["LogicalName"].ToString();
						break;
					case "L":
						strLogLogicalName = dtRow["LogicalName"].ToString();
						break;
				}
			}

			if (string.IsNullOrEmpty(strDataLogicalName) || string.IsNullOrEmpty(strLogLogicalName))
			{
				return DBError.Create(string.Format("The retrieval of Logical Names for Database '{0}' failed for Server Instance '{1}' in Path '{2}'.", credentialSrc.DBMS.Database, credentialSrc.DataSource, strDstDefaultPath));
			}

			// The restore reads the backup from the source path ({1}) but places its files in the
			// destination path ({5}), named after the destination database.
			strSQL = string.Format("RESTORE DATABASE [{0}] FROM DISK = '{1}\\{2}.DB Backup' WITH FILE = 1, PASSWORD = 'BACKUP_PASSWORD_PLACEHOLDER', MEDIAPASSWORD = 'MEDIA_PASSWORD_PLACEHOLDER', MOVE '{3}' TO '{5}\\{6}.dat', MOVE '{4}' TO '{5}\\{6}_log.ldf', RECOVERY, REPLACE", QuoteIdentifier(credentialDst.DBMS.Database), QuoteLiteral(strSrcDefaultPath), QuoteLiteral(credentialSrc.DBMS.Database), QuoteLiteral(strDataLogicalName), QuoteLiteral(strLogLogicalName), QuoteLiteral(strDstDefaultPath), QuoteLiteral(credentialDst.DBMS.Database));
			dbRetVal = dbObjDst.ExecuteNonQuery(strSQL);
			if (dbRetVal.ErrorOccured)
			{
				dbRetVal = dbObjDst.ExecuteNonQuery(strSQL);
				if (!dbRetVal.IsValid)
				{
					return dbRetVal;
				}
			}
			return dbRetVal;
		}

		/// <summary>
		/// Doubles each "]" for use inside square brackets: "a]b" becomes "a]]b", which is embedded
		/// as [a]]b]. Null passes through unchanged.
		/// </summary>
		private static string QuoteIdentifier(string strName)
		{
			return (strName != null) ? strName.Replace("]", "]]") : strName;
		}

		/// <summary>
		/// Doubles each single quote for use inside a T-SQL string literal, so "it's" becomes
		/// "it''s". Null passes through unchanged.
		/// </summary>
		private static string QuoteLiteral(string strValue)
		{
			return (strValue != null) ? strValue.Replace("'", "''") : strValue;
		}
	}
}
