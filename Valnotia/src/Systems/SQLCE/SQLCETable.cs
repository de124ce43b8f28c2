/*
 * Reads the table list of a SQL Server Compact database and renames its tables through static
 * helpers that share one pattern. Each checks the credential against SQL_CE, validates any table
 * names, builds a SQL string, runs it through a DB created from the credential, and returns that
 * result as the DBError. A failed validation returns at once and leaves the out value at its
 * default. Table names placed in SQL have single quotes doubled so they stay inside the string
 * literal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Valnotia.Systems.SQLCE
{
    public class SQLCETable
    {
        public static DBError Tables(IConnectDb credential, out string[] Tables)
        {
            // Tables stays null on any validation or query failure, so callers must check the
            // returned error before using it.
            Tables = null;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_CE);
            if (err.ErrorOccured)
            {
                return err;
            }
                        
            // The query sorts the names, and the loop below keeps that order in the array.
            string sql = "Select [TABLE_NAME] From INFORMATION_SCHEMA.TABLES Order By [TABLE_NAME]";
            DB db = DB.Create(credential);
            DBRetVal res = db.FillDataTable(sql);
            if (res.IsValid)
            {
                List<string> lstTables = new List<string>();
                foreach (DataRow dr in res.GetDataTableRetVal().Rows)
                {
                    lstTables.Add(dr["TABLE_NAME"].ToString());
                }
                Tables = lstTables.ToArray();
            }

            return res;
        }

        public static DBError TableExists(IConnectDb credential, string TableName, out bool bExists)
        {
            bExists = false;

            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_CE);
            if (err.ErrorOccured)
            {
                return err;
            }
            err = Validation.IsValidTableName(TableName);
            if (err.ErrorOccured)
            {
                return err;
            }
                        
            // Doubling quotes turns a name such as a'b into a''b, so it stays one literal.
            string sql = string.Format(
                "Select [TABLE_NAME] From INFORMATION_SCHEMA.TABLES Where [TABLE_NAME] = '{0}' Order By [TABLE_NAME]",
                (TableName ?? string.Empty).Replace("'", "''"));
            
            DB db = DB.Create(credential);
            DBRetVal res = db.ExecuteScalar(sql);

            bExists = res.IsValid;

            return res;
        }

        public static DBError TableRename(IConnectDb credential, string TableName, string TableNameNew)
        {
            DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_CE);
            if (err.ErrorOccured)
            {
                return err;
            }
            err = Validation.IsValidTableName(TableName);
            if (err.ErrorOccured)
            {
                return err;
            }
            err = Validation.IsValidTableName(TableNameNew);
            if (err.ErrorOccured)
            {
                return err;
            }
                                    
            // Both names are quoted the same way, and the new name is validated before any SQL is
            // sent, so an invalid second name stops the rename without touching the database.
            string sql = string.Format("sp_rename @objname = '{0}', @newname = '{1}', @objtype = 'OBJECT'",
                (TableName ?? string.Empty).Replace("'", "''"), (TableNameNew ?? string.Empty).Replace("'", "''"));
            
            DB db = DB.Create(credential);
            DBRetVal res = db.ExecuteNonQuery(sql);

            return res;
        }

    }
}
