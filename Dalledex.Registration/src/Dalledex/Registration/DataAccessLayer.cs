/*
 * Reads and writes the Hosts_Guids table in SQL Server, where each row links a system API key and
 * a host Guid to internal and external IP addresses, a port and a practice name. A static
 * constructor builds one credential from Configuration values and one DB object from it, and every
 * method shares these two fields. Lookups by API key return values from the first matching row.
 * Writes insert a new row, or update a row by host Guid or by API key. Each call builds its SQL as
 * a formatted string, doubles single quotes in the API key and practice name, and reports success
 * as a bool.
 */
using System;
using System.Net;
using System.Data;

using Valnotia;
using Valnotia.Systems;
using Valnotia.Systems.SQLServer;

namespace Dalledex.Registration
{
	/// <summary>
	/// DataAccessLayer - Shared by all modules
	/// </summary>
	static class DataAccessLayer
	{
		/// <summary>
		/// The connection db_credential for SQL DB
		/// </summary>
		static SQLServerCredential credential = null;
		/// <summary>
		/// The SQL DB obj
		/// </summary>
		static DB db = null;

		/// <summary>
		/// construct the SQL connection
		/// </summary>
		static DataAccessLayer()
		{
			credential = new SQLServerCredential(
				Configuration.SQLServer,
				Configuration.SQLInstance,
				Configuration.SQLDatabaseName,
				Configuration.SQLUsername,
				Configuration.SQLPassword);

			db = new DB(credential);
		}

		/// <summary>
		/// Verify SQL Connection
		/// </summary>
		/// <returns>bool</returns>
		internal static bool VerifyConnectivity()
		{
			SQLServerVersion version;

			// Asks the server for its version with the shared credential. The version is thrown
			// away, and only the error flag decides the result.
			DBError error = SQLServerGeneral.GetSQLServerVersion(credential, out version);
			return !error.ErrorOccured;
		}

		#region Host Subs

		/// <summary>
		/// Does a Host_Guid exist
		/// </summary>
		/// <param name="Host_Guid">Guid</param>
		/// <returns>bool</returns>
		internal static bool Host_Guid_Exist(Guid Host_Guid)
		{
			if (string.IsNullOrEmpty(Host_Guid.ToString()))
				return false;

			string strGet = string.Format("Select [ID] From [Hosts_Guids] Where [Host_Guid] = '{0}'", Host_Guid);
			DBRetVal retVal = db.ExecuteScalar(strGet);

			// The answer comes only from the result's IsValid flag. The selected ID itself is
			// never read.
			return retVal.IsValid;
		}

		/// <summary>
		/// Does a System_Api_Key exist
		/// </summary>
		/// <param name="SystemApiKey">System Api Key</param>
		/// <returns>bool</returns>
		internal static bool System_Api_Key_Exist(string SystemApiKey)
		{
			if (!string.IsNullOrEmpty(SystemApiKey))
			{
				string strGet = string.Format("Select [ID] From [Hosts_Guids] Where [SystemApiKey] = '{0}'", SystemApiKey.Replace("'", "''"));
				DBRetVal retVal = db.ExecuteScalar(strGet);

				return retVal.IsValid;
			}
			else
				return false;
		}

		internal static bool RetrieveIPWifiAndPort(string systemApiKey, out string ip, out int port, out string practiceName)
		{
			// The out values are reset first, so a false return leaves an empty IP, port 0 and an
			// empty name.
			ip = string.Empty;
			port = 0;
			practiceName = string.Empty;

			if (!string.IsNullOrEmpty(systemApiKey))
			{
				// Reads Internal_IP. RetrieveIPMobileAndPort is the same except that it reads
				// External_IP.
				DBRetVal retVal = db.FillDataTable(string.Format("Select [Internal_IP],[Port],[Practice_Name] From [Hosts_Guids] Where [SystemApiKey] = '{0}'", systemApiKey.Replace("'", "''")));
				if (retVal.IsValid)
				{
					// If several rows share the key, only the first row is used.
					DataRow dr = retVal.GetDataTableFirstRow();
					ip = Valnotia.Systems.DataRet.Retrieve(dr[0], "");
					// The unsigned default 0U matches the uint port that RegisterNewServerPractice
					// and UpdateServer store. The value is cast to int for the out parameter.
					port = (int)Valnotia.Systems.DataRet.Retrieve(dr[1], 0U);
					practiceName = Valnotia.Systems.DataRet.Retrieve(dr[2], "");
					return true;
				}

			}

			return false;
		}

		internal static bool RetrieveIPMobileAndPort(string systemApiKey, out string ip, out int port, out string practiceName)
		{
			ip = string.Empty;
			port = 0;
			practiceName = string.Empty;

			if (!string.IsNullOrEmpty(systemApiKey))
			{
				DBRetVal retVal = db.FillDataTable(string.Format("Select [External_IP],[Port],[Practice_Name] From [Hosts_Guids] Where [SystemApiKey] = '{0}'", systemApiKey.Replace("'", "''")));
				if (retVal.IsValid)
				{
					DataRow dr = retVal.GetDataTableFirstRow();
					ip = Valnotia.Systems.DataRet.Retrieve(dr[0], "");
					port = (int)Valnotia.Systems.DataRet.Retrieve(dr[1], 0U);
					practiceName = Valnotia.Systems.DataRet.Retrieve(dr[2], "");
					return true;
				}

			}

			return false;
		}

		internal static bool RegisterNewServerPractice(string SystemApiKey, Guid Host_Guid, string Internal_IP, string External_IP, uint Port, string PracticeName)
		{
			if (string.IsNullOrEmpty(Host_Guid.ToString()))
				return false;
			// An empty IP passes and is stored as an empty string. A non-empty IP must parse as an
			// IPv4 or IPv6 address. The same rule applies to External_IP.
			if (!string.IsNullOrEmpty(Internal_IP) && !IPAddress.TryParse(Internal_IP, out IPAddress outIP))
				return false;
			if (!string.IsNullOrEmpty(External_IP) && !IPAddress.TryParse(External_IP, out outIP))
				return false;
			if (Port == 0)
				return false;
			if (string.IsNullOrEmpty(PracticeName))
				return false;

			PracticeName = PracticeName.Replace("'", "''");
			// A null SystemApiKey is stored as an empty string. Port is written unquoted as a
			// number.
			string strSql = string.Format("INSERT INTO [Hosts_Guids] ([SystemApiKey],[Host_Guid],[Internal_IP],[External_IP],[Port],[Practice_Name]) VALUES ('{0}','{1}','{2}','{3}',{4},'{5}')", (SystemApiKey ?? "").Replace("'", "''"), Host_Guid, Internal_IP, External_IP, Port, PracticeName);
			DBRetVal retVal = db.ExecuteNonQuery(strSql);
			return retVal.IsValid;
		}

		internal static bool UpdateServer(Guid Host_Guid, string Internal_IP, string External_IP, uint Port)
		{
			if (string.IsNullOrEmpty(Host_Guid.ToString()))
				return false;
			// This costs an extra query, and it returns false before any update when no row has
			// this Guid.
			if (!Host_Guid_Exist(Host_Guid))
				return false;
			if (!string.IsNullOrEmpty(Internal_IP) && !IPAddress.TryParse(Internal_IP, out IPAddress outIP))
				return false;
			if (!string.IsNullOrEmpty(External_IP) && !IPAddress.TryParse(External_IP, out outIP))
				return false;
			if (Port == 0)
				return false;


			DBRetVal retVal = db.ExecuteNonQuery(string.Format("UPDATE [Hosts_Guids] SET [Internal_IP]='{0}',[External_IP]='{1}',[Port]={2} WHERE [Host_Guid]='{3}'", Internal_IP, External_IP, Port, Host_Guid));
			return retVal.IsValid;
		}

		internal static bool UpdatePracticeName(string SystemApiKey, string PracticeName)
		{
			if (string.IsNullOrEmpty(PracticeName))
				return false;

			PracticeName = PracticeName.Replace("'", "''");

			// A null SystemApiKey becomes an empty string, so it targets rows whose key is empty.
			DBRetVal retVal = db.ExecuteNonQuery(string.Format("UPDATE [Hosts_Guids] SET [Practice_Name]='{0}' WHERE [SystemApiKey]='{1}'", PracticeName, (SystemApiKey ?? "").Replace("'", "''")));
			return retVal.IsValid;
		}
		#endregion

	}
}
