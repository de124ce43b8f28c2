/*
 * Reads information from a SQL Server instance and controls its service: version, data file
 * folder, drive and directory listings on the server machine, connection and sysadmin checks,
 * instance discovery, and start and stop. Each query method first validates the credential for
 * SQL_SERVER and then connects through credential.DBMS.WithoutDatabase(). It returns the DB result
 * as its DBError and reads its out value from rows only when that result is valid. The enum
 * version overload builds on the int overload, and the connection checks chain into the database
 * listing and then the sysadmin lookup. The service methods send no SQL: they derive a Windows
 * service name from the server or server\instance text and report success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceProcess;

using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Valnotia.Systems.SQLServer
{
    public class SQLServerGeneral
    {
        public static DBError GetSQLServerVersion(IConnectDb credential, out SQLServerVersion version)
        {
            // This default is what callers get with any error, so the returned error must be
            // checked before trusting the value.
            version = SQLServerVersion.SQL_SERVER_2000;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }

            int verNumeric;
            err = SQLServerGeneral.GetSQLServerVersion(credential, out verNumeric);
            if (err.ErrorOccured)
            {
                return err;
            }
            // Scales the major version to the enum's numbering; for example, a ProductVersion of
            // 10.50.x gives 10 from the int overload and 100 here.
            verNumeric *= 10;

            try
            {
                // Enum.Parse throws only for text that is neither a member name nor a number; a
                // scaled number with no member (e.g. 110) is returned as that number.
                version = (SQLServerVersion)Enum.Parse(typeof(SQLServerVersion), verNumeric.ToString());
            }
            catch (Exception ex)
            {
                err = DBError.Create(ex.Message);
            }
                        
            return err;
        }

        public static DBError GetSQLServerVersion(IConnectDb credential, out string strVersion)
        {
            strVersion = string.Empty;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }

            // sp_server_info attribute 2 is DBMS_VER, a descriptive version string read from the
            // attribute_value column of the first row.
            string sql = "EXEC sp_server_info @attribute_id = 2";
            DB db = DB.Create(credential.DBMS.WithoutDatabase());
            DBRetVal res = db.FillDataTable(sql);
            if (res.IsValid)
            {
                strVersion = res.GetDataTableRetVal().Rows[0]["attribute_value"].ToString();
                // Tab characters are stripped from the text, while other whitespace is kept.
                strVersion = strVersion.Replace("\t", "");
            }

            return res;
        }
        
        public static DBError GetSQLServerVersion(IConnectDb credential, out int nVersion)
        {
            nVersion = 0;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }

            // CONVERT to char(20) pads the text with trailing spaces, but only the part before the
            // first dot is parsed, so 15.0.2000.5 yields 15.
            string sql = "SELECT CONVERT(char(20), SERVERPROPERTY('ProductVersion'))";
            DB db = DB.Create(credential.DBMS.WithoutDatabase());
            DBRetVal res = db.ExecuteScalar(sql);
            if (res.IsValid)
            {
                string strValue = res.GetScalarRetVal();
                string[] parts = strValue.Split(new char[] { '.' });
                // If the first part is not an integer, TryParse leaves nVersion at 0 while the
                // returned result still reports success.
                int.TryParse(parts[0], out nVersion);
            }

            return res;
        }
        
        public static DBError SQLServerDefaultPath(IConnectDb credential, out string DefaultPath)
        {
            DefaultPath = string.Empty;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }
            
            string sql = string.Empty;
            // With a user database chosen, that database's file list is read; otherwise the path
            // comes from master's own data file.
            if (credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                // Closing brackets are doubled so a name containing ] stays inside the bracketed
                // identifier.
                sql = string.Format("SELECT filename FROM [{0}]..sysfiles", (credential.DBMS.Database ?? string.Empty).Replace("]", "]]"));
            }
            else
            {
                sql = "SELECT filename FROM master..sysfiles where [name]='master'";
            }

            DB db = DB.Create(credential.DBMS.WithoutDatabase());
            // ExecuteScalar yields only the first row's value, so for a database with several
            // files only the first listed file is used.
            DBRetVal res = db.ExecuteScalar(sql);
            if (res.IsValid)
            {
                if (!string.IsNullOrEmpty(res.GetScalarRetVal()))
                {
                    string strPath = res.GetScalarRetVal();
                    // Cuts off the file name, so C:\Data\app.mdf becomes C:\Data; a value with no
                    // backslash is kept whole.
                    int pos = strPath.LastIndexOf('\\');
                    if (pos >= 0)
                    {
                        strPath = strPath.Remove(pos);
                    }

                    DefaultPath = strPath;
                }
            }

            return res;
        }

        public static DBError SQLServerFixedDisks(IConnectDb credential, out string[] fixedDisks)
        {
            fixedDisks = null;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }

            // xp_fixeddrives returns one row per fixed drive of the server machine, with the
            // letter in the drive column.
            string sql = "EXEC master..xp_fixeddrives";
            DB db = DB.Create(credential.DBMS.WithoutDatabase());
            DBRetVal res = db.FillDataTable(sql);
            List<string> drives = new List<string>();

            if (res.IsValid)
            {
                foreach (DataRow dr in res.GetDataTableRetVal().Rows)
                {
                    drives.Add(dr["drive"].ToString());
                }
            }
            // A failed query still yields an empty array here, whereas a credential failure leaves
            // null.
            fixedDisks = drives.ToArray();

            return res;
        }

        public static DBError SQLServerGetDirectoriesInPath(IConnectDb credential, string Path, out string[] Directories)
        {
            Directories = null;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }

            // With depth 1 and the file flag 1, xp_dirtree lists only the direct entries of Path,
            // files included. Its file column is 0 for folders and 1 for files, and this method
            // and SQLServerGetFilesInPath split that same listing on it.
            string sql = string.Format("EXEC master..xp_dirtree '{0}', 1, 1", (Path ?? string.Empty).Replace("'", "''"));
            DB db = DB.Create(credential.DBMS.WithoutDatabase());
            DBRetVal res = db.FillDataTable(sql);
            List<string> folders = new List<string>();

            if (res.IsValid)
            {
                foreach (DataRow dr in res.GetDataTableRetVal().Rows)
                {
                    bool isFolder = dr["file"].ToString() == "0";
                    if (isFolder)
                    {
                        folders.Add(dr["subdirectory"].ToString());
                    }
                }
            }
            Directories = folders.ToArray();

            return res;
        }

        public static DBError SQLServerGetFilesInPath(IConnectDb credential, string Path, out string[] Files)
        {
            Files = null;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }


            // This is the same listing as in SQLServerGetDirectoriesInPath, keeping only the rows
            // whose file column is 1.
            string sql = string.Format("EXEC master..xp_dirtree '{0}', 1, 1", (Path ?? string.Empty).Replace("'", "''"));
            DB db = DB.Create(credential.DBMS.WithoutDatabase());
            DBRetVal res = db.FillDataTable(sql);
            List<string> fileNames = new List<string>();

            if (res.IsValid)
            {
                foreach (DataRow dr in res.GetDataTableRetVal().Rows)
                {
                    bool isFile = dr["file"].ToString() == "1";
                    if (isFile)
                    {
                        fileNames.Add(dr["subdirectory"].ToString());
                    }
                }
            }
            Files = fileNames.ToArray();

            return res;
        }

        /// <summary>
        /// Connects without a database and lists all databases, using the given connection timeout.
        /// The connection counts only if that list is not empty and, when a valid database name is
        /// chosen, contains it, compared without regard to case.
        /// </summary>
        public static DBError SQLServerCheckConnection(IConnectDb credential, uint nConnectionTimeout, out bool CanConnect)
        {
            CanConnect = false;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }
            
            // The listing connects without the chosen database and uses the caller's connection
            // timeout in place of the credential's own.
            string[] Databases = null;
            DBError dbErr = SQLServerDatabase.DatabasesListAll(
                credential.DBMS.WithoutDatabase().Timeouts.WithConnectionTimeout(nConnectionTimeout), out Databases);
            if (dbErr.ErrorOccured || Databases == null || Databases.Length == 0)
            {
                CanConnect = false;
            }
            else
            {
                CanConnect = true;
            }

            if (CanConnect)
            {
                // If no valid database name is set, the name check is skipped, and a non-empty
                // listing alone counts as a connection.
                err = Validation.IsValidDatabaseName(credential.DBMS.Database);
                if (!err.ErrorOccured)
                {
                    bool found = false;
                    foreach (string strDatabase in Databases)
                    {
                        // Upper-casing both sides makes the match ignore case, so Sales matches
                        // SALES.
                        if (strDatabase.ToUpper() == credential.DBMS.Database.ToUpper())
                        {
                            found = true;
                            break;
                        }
                    }
                    CanConnect = found;
                }
            }

            // Returns the listing's error, not the name-validation result, so an invalid or absent
            // database name is never reported as an error.
            return dbErr;
        }

        public static DBError SQLServerCheckConnectionNCredential(IConnectDb credential, uint nConnectionTimeout, out bool IsValid)
        {
            IsValid = false;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (err.ErrorOccured)
            {
                return err;
            }

            // If the connection check fails, IsValid is false and its error is returned without
            // the sysadmin check running.
            DBError conErr = SQLServerCheckConnection(credential, nConnectionTimeout, out IsValid);
            if (conErr.ErrorOccured || !IsValid)
            {
                return conErr;
            }

            // IsValid is overwritten with whether the credential's own user is a sysadmin login,
            // so true means both checks passed.
            conErr = SQLServerSecurity.LoginIsSysAdmin(credential, credential.User, out IsValid);

            return conErr;
        }

        public static string[] SQLServerNamesAndInstances()
        {
            List<string> servers = new List<string>();

            // Network enumeration results are kept only if they pass the server and instance name
            // validation.
            string[] items = SQLInfoEnumerator.EnumerateSQLServers();

            foreach (string inst in items)
            {
                if (Validation.IsValidServerNameAndInstanceName(inst))
                {
                    servers.Add(inst);
                }
            }

            // The local registry is consulted only when enumeration finds nothing;
            // InstalledInstances is read as one string and split on spaces.
            if (servers.Count == 0)
            {
                string installedInst = RegKey.GetKey<string>(HKEYRoot.LocalMachine, @"Microsoft\Microsoft SQL Server",
                    "InstalledInstances", string.Empty);
                if (!string.IsNullOrEmpty(installedInst))
                {
                    string hostName = Dns.GetHostName();

                    string[] insts = installedInst.Split(new char[] { ' ' });
                    foreach (string inst in insts)
                    {
                        // Each instance is prefixed with the local host name, so A B on host H
                        // gives H\A and H\B.
                        servers.Add(hostName + "\\" + inst);
                    }
                }
            }

            return servers.ToArray();
        }

        public static bool SQLServerServiceStart(string ServerOrServerNInstance, int WaitTimeoutInSeconds)
        {
            string strServer = string.Empty;
            string strInstance = string.Empty;

            if (string.IsNullOrEmpty(ServerOrServerNInstance))
            {
                return false;
            }

            // The method gives up when the text cannot be split; an empty instance part is treated
            // as the default instance below.
            if (!SQLServerUtilities.SplitServerOrServerNInstance(ServerOrServerNInstance, out strServer, out strInstance))
            {
                return false;
            }

            string serviceName = string.Empty;
            if (!string.IsNullOrEmpty(strInstance))
            {
                // Named instances run as the Windows service MSSQL$ followed by the instance name,
                // and the default instance runs as MSSQLSERVER.
                serviceName = string.Format("MSSQL${0}", strInstance);
            }
            else
            {
                serviceName = "MSSQLSERVER";
            }
            
            string strHostName = Dns.GetHostName();
            // Host names are compared ignoring case; a match uses the local service manager, and
            // anything else opens the service on the named machine.
            bool local = strHostName.ToLower() == strServer.ToLower();

            try
            {
                System.ServiceProcess.ServiceController sc = null;
                if (local)
                {
                    sc = new System.ServiceProcess.ServiceController(serviceName);
                }
                else
                {
                    sc = new System.ServiceProcess.ServiceController(serviceName, strServer);
                }

                // The using disposes the controller on every return path inside the try.
                using (sc)
                if (sc.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    sc.Start();
                    // With no positive timeout, the method returns true once Start is requested,
                    // before the service is running; an already running service also returns true.
                    if (WaitTimeoutInSeconds > 0)
                    {
                        TimeSpan ts = TimeSpan.FromSeconds(WaitTimeoutInSeconds);
                        // WaitForStatus throws if Running is not reached in time, and the catch
                        // below turns that into false.
                        sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, ts);
                        return (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running);
                    }
                }

                return true;
            }
            catch (Exception)
            {
            }

            // Any exception ends here as false, including a missing service, denied access or a
            // wait timeout.
            return false;
        }

        public static bool SQLServerServiceStop(string ServerOrServerNInstance, int WaitTimeoutInSeconds)
        {
            string strServer = string.Empty;
            string strInstance = string.Empty;

            if (string.IsNullOrEmpty(ServerOrServerNInstance))
            {
                return false;
            }

            if (!SQLServerUtilities.SplitServerOrServerNInstance(ServerOrServerNInstance, out strServer, out strInstance))
            {
                return false;
            }

            string serviceName = string.Empty;
            if (!string.IsNullOrEmpty(strInstance))
            {
                serviceName = string.Format("MSSQL${0}", strInstance);
            }
            else
            {
                serviceName = "MSSQLSERVER";
            }
            
            string strHostName = Dns.GetHostName();
            bool local = strHostName.ToLower() == strServer.ToLower();

            try
            {
                System.ServiceProcess.ServiceController sc = null;
                if (local)
                {
                    sc = new System.ServiceProcess.ServiceController(serviceName);
                }
                else
                {
                    sc = new System.ServiceProcess.ServiceController(serviceName, strServer);
                }

                // Mirrors SQLServerServiceStart with Stopped as the target state, so a service
                // that is already stopped returns true at once.
                using (sc)
                if (sc.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
                {
                    sc.Stop();
                    if (WaitTimeoutInSeconds > 0)
                    {
                        TimeSpan ts = TimeSpan.FromSeconds(WaitTimeoutInSeconds);
                        sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, ts);
                        return (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped);
                    }
                }

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        public static bool SQLServerServiceRestart(string ServerOrServerNInstance, int WaitTimeoutInSeconds)
        {
            // Start is attempted only if the stop returned true, and each step gets the full
            // timeout, so a restart can wait up to twice WaitTimeoutInSeconds.
            return SQLServerServiceStop(ServerOrServerNInstance, WaitTimeoutInSeconds) &&
                   SQLServerServiceStart(ServerOrServerNInstance, WaitTimeoutInSeconds);
        }

    }
}
