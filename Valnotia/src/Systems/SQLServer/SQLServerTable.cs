/*
 * Builds and runs SQL Server statements for one table: granting, revoking or denying table
 * permissions, reindexing, defragmenting an index, listing tables, checking that a table exists
 * and renaming it. Each public method first checks that the credential is a valid SQL Server one
 * whose database is set and not a system database, then validates the names, and returns the first
 * failed check as a DBError before any SQL runs. Names go into the SQL text between brackets or
 * quotes through EscapeQuoted, and the statement runs on a new DB whose DBRetVal is returned as
 * the DBError.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valnotia.Systems.SQLServer
{
    public class SQLServerTable
    {
        /// <summary>
        /// Replaces _ with a space
        /// </summary>
        internal static string SQLTablePermission_ToString(SQLServerTablePermission TablePermission)
        {
            // None of the current table permissions contains an underscore, so the result is the
            // member name as is, for example REFERENCES.
            return TablePermission.ToString().Replace('_', ' ');
        }

        internal static SQLServerTablePermission[] SQLServerTablePermission_ToArray()
        {
            // Enum.GetValues orders by value, which here is declaration order: SELECT, UPDATE,
            // INSERT, DELETE, REFERENCES.
            return (SQLServerTablePermission[])Enum.GetValues(typeof(SQLServerTablePermission));
        }

        /// <summary>
        /// Doubles the closing quote character so the value stays inside its quotes
        /// </summary>
        private static string EscapeQuoted(string value, string closingQuote)
        {
            // For example a]b with closing quote ] becomes a]]b, so [a]]b] still names a]b; a null
            // value stays null.
            return (value == null) ? null : value.Replace(closingQuote, closingQuote + closingQuote);
        }

        /// <summary>
        /// Grant DELETE INSERT SELECT UPDATE ON [CurrentTable] TO [ns_admin]
        ///   -> GRANT {0} ON [{1}] TO [{2}]
        /// Revoke DELETE INSERT SELECT UPDATE ON [CurrentTable] FROM [ns_admin]
        ///   -> REVOKE {0} ON [{1}] FROM [{2}]
        /// Deny DELETE INSERT SELECT UPDATE ON [CurrentTable] TO [ns_admin]
        ///   -> DENY {0} ON [{1}] TO [{2}]
        /// </summary>
        internal static string BuildSQLServerTablePermissionsStr(string TableName, string Username, SQLServerPermissionAction Action, SQLServerTablePermission[] tablePermissions)
        {
            // An empty string reaches ExecuteNonQuery as the command text if callers skip their
            // own name checks.
            if (string.IsNullOrEmpty(TableName) || string.IsNullOrEmpty(Username) || tablePermissions == null)
            {
                return String.Empty;
            }

            string str = Action.ToString() + " ";
            for (int i = 0; i < tablePermissions.Length; i++)
            {
                // For GRANT with SELECT and INSERT this builds GRANT SELECT,INSERT, with no comma
                // after the last permission.
                str += SQLTablePermission_ToString(tablePermissions[i]);
                bool RemoveComma = (i == tablePermissions.Length - 1);
                if (!RemoveComma)
                {
                    str += ",";
                }
            }
            str += String.Format(" ON [{0}]", EscapeQuoted(TableName, "]"));
            // REVOKE takes FROM, while GRANT and DENY take TO, so REVOKE SELECT on table T for
            // user U reads REVOKE SELECT ON [T] FROM [U].
            if (Action == SQLServerPermissionAction.REVOKE)
            {
                str += " FROM ";
            }
            else //Grant or Deny
            {
                str += " TO ";
            }
            str += String.Format("[{0}]", EscapeQuoted(Username, "]"));

            return str;
        }

        /// <summary>
        /// Applies every member of SQLServerTablePermission; the same checks run again in
        /// TableUserPermissions.
        /// </summary>
        public static DBError TableUserPermissionsAll(IConnectDb credential, string Username, string TableName, SQLServerPermissionAction action)
        {
            DBError error = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (error.ErrorOccured) return error;

            //Validate Database
            if (!credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                return DBError.Create("Invalid Database Passed In via Credential");
            }

            //Validate Username
            if (!ValidationConsts.Generic.IsValidUserName(Username))
            {
                return DBError.Create("Invalid Username Passed In");
            }

            //Validate Table
            error = Validation.IsValidTableName(TableName);
            if (error.ErrorOccured) return error;

            SQLServerTablePermission[] tablePermissions = SQLServerTablePermission_ToArray();

            return TableUserPermissions(credential, Username, TableName, tablePermissions, action);
        }

        //GRANT {1} ON {2} TO {3}
        public static DBError TableUserPermissions(IConnectDb credential, string Username, string TableName, SQLServerTablePermission[] permissions, SQLServerPermissionAction action)
        {
            DBError error = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (error.ErrorOccured) return error;

            //Validate Database
            if (!credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                return DBError.Create("Invalid Database Passed In via Credential");
            }

            //Validate Username
            if (!ValidationConsts.Generic.IsValidUserName(Username))
            {
                return DBError.Create("Invalid Username Passed In");
            }

            //Validate Table
            error = Validation.IsValidTableName(TableName);
            if (error.ErrorOccured) return error;

            // Names were validated above, so an empty string from the builder here can only come
            // from a null permissions array.
            string SqlServerTablePermissionsStr = BuildSQLServerTablePermissionsStr(TableName, Username, action, permissions);
            DB db = DB.Create(credential);
            // A GRANT, REVOKE or DENY reports no affected rows, so success shows as ErrorOccured
            // false while IsValid stays false.
            DBRetVal RetVal = db.ExecuteNonQuery(SqlServerTablePermissionsStr);

            return RetVal;
        }

        public static DBError TableReindex(IConnectDb credential, string TableName)
        {
            DBError error = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (error.ErrorOccured) return error;

            //Validate Database
            if (!credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                return DBError.Create("Invalid Database Passed In via Credential");
            }

            //Validate Table
            error = Validation.IsValidTableName(TableName);
            if (error.ErrorOccured) return error;

            // The table name sits in double quotes here, so embedded double quotes are doubled
            // instead of closing brackets.
            string strCmd = String.Format("DBCC DBREINDEX(\"{0}\", \" \", 90);", EscapeQuoted(TableName, "\""));
            DB db = DB.Create(credential);
            DBRetVal RetVal = db.ExecuteNonQuery(strCmd);

            return RetVal;
        }

        public static DBError TableIndexDefrag(IConnectDb credential, string TableName, string IndexName)
        {
            DBError error = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (error.ErrorOccured) return error;

            //Validate Database
            if (!credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                return DBError.Create("Invalid Database Passed In via Credential");
            }

            //Validate Table
            error = Validation.IsValidTableName(TableName);
            if (error.ErrorOccured) return error;

            //Validate Index Name
            if (String.IsNullOrEmpty(IndexName))
            {
                return DBError.Create("Invalid IndexName Passed In");
            }

            // The database comes from the credential, so the command targets the database the
            // credential is set to.
            string strCmd = String.Format("DBCC INDEXDEFRAG ([{0}], [{1}], [{2}]) WITH NO_INFOMSGS", EscapeQuoted(credential.DBMS.Database, "]"), EscapeQuoted(TableName, "]"), EscapeQuoted(IndexName, "]"));
            DB db = DB.Create(credential);
            DBRetVal RetVal = db.ExecuteNonQuery(strCmd);

            return RetVal;
        }

        public static DBError Tables(IConnectDb credential, out string[] Tables)
        {
            // Stays null on every early return and whenever the query fetched no rows.
            Tables = null;
            DBError error = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (error.ErrorOccured) return error;

            //Validate Database
            if (!credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                return DBError.Create("Invalid Database Passed In via Credential");
            }

            string strCmd = "SELECT [name] FROM sys.Tables ORDER BY [name]";
            DB db = DB.Create(credential);
            DBRetVal RetVal = db.FillDataTable(strCmd);
            // A database with no tables fills zero rows, so IsValid is false and Tables stays null
            // although no error occurred.
            if(RetVal.IsValid)
            {
                List<string> TablesList = new List<string>();
                System.Data.DataTable DataTable = RetVal.GetDataTableRetVal();
                foreach(System.Data.DataRow DataRow in DataTable.Rows)
                {
                    string sName = DataRow["name"].ToString();
                    TablesList.Add(sName);
                }
                Tables = TablesList.ToArray();
            }
            return RetVal;
        }

        public static DBError TableExists(IConnectDb credential, string TableName, out bool bExists)
        {
            bExists = false;
            DBError error = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (error.ErrorOccured) return error;

            //Validate Database
            if (!credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                return DBError.Create("Invalid Database Passed In via Credential");
            }
            
            //Validate Table
            error = Validation.IsValidTableName(TableName);
            if (error.ErrorOccured) return error;

            // The name is a string literal here, so single quotes are doubled: a'b becomes 'a''b'.
            string strCmd = string.Format("SELECT [name] FROM sys.Tables WHERE [name]='{0}' ORDER BY [name]", EscapeQuoted(TableName, "'"));
            DB db = DB.Create(credential);
            DBRetVal RetVal = db.ExecuteScalar(strCmd);

            // The table exists when the scalar query fetched its name.
            bExists = RetVal.IsValid;
            return RetVal;
        }

        public static DBError TableRename(IConnectDb credential, string TableName, string TableNameNew)
        {
            DBError error = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
            if (error.ErrorOccured) return error;

            //Validate Database
            if (!credential.DBMS.IsDatabaseSetAndNonSystem)
            {
                return DBError.Create("Invalid Database Passed In via Credential");
            }

            //Validate Table
            error = Validation.IsValidTableName(TableName);
            if (error.ErrorOccured) return error;
            error = Validation.IsValidTableName(TableNameNew);
            if (error.ErrorOccured) return error;

            // Both names are bracketed with closing brackets doubled, and the rename is requested
            // as an OBJECT type.
            string strCmd = string.Format("EXEC sp_rename @objname = [{0}], @newname = [{1}], @objtype = 'OBJECT'", EscapeQuoted(TableName, "]"), EscapeQuoted(TableNameNew, "]"));
            DB db = DB.Create(credential);
            DBRetVal RetVal = db.ExecuteNonQuery(strCmd);
            return RetVal;
        }
    }
}
