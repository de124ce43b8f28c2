/*
 * Runs SQL text, with or without provider-independent parameters, as a row count, a scalar or a
 * DataTable, and turns every outcome, including a thrown exception, into a DBRetVal instead of
 * letting it escape. Connections, parameters, adapters and error results all come from DBMS,
 * chosen by the DBType of the IConnectDb, whose command timeout is applied to each command when it
 * supports timeouts. StartTransaction opens one connection, puts it on a second DB and passes that
 * DB to every step, so SQL a step issues through it runs on that connection inside the
 * transaction.
 */
using System;
using System.Data.Common;
using System.Data;

namespace Valnotia
{
    /// <summary>
    /// Runs SQL against the system named by an IConnectDb; every call opens its own connection and
    /// disposes it before returning, except the steps of StartTransaction, which share the one it
    /// opens.
    /// </summary>
    public class DB
    {
        /// <summary>
        /// Holds the DB type, connection string and timeouts; the public constructor rejects null
        /// or invalid objects, so the methods below read it without checks.
        /// </summary>
        private IConnectDb _ConnectionStrObj;
        /// <summary>
        /// Null on a DB made by Create or the public constructor; set only by StartTransaction on
        /// the DB it hands to steps, and then used as is, already open and never disposed by the
        /// Execute and Fill methods.
        /// </summary>
        private System.Data.Common.DbConnection _DbConnection;

        /// <summary>
        /// Same as the public constructor, so it throws on a null or invalid connection object
        /// rather than returning an error DBRetVal.
        /// </summary>
        public static DB Create(IConnectDb ConnectionStrObj)
        {
            return new DB(ConnectionStrObj);
        }

        public DB(IConnectDb ConnectionStrObj)
        {
            // This is the one place in DB that throws; every later failure is reported through a
            // DBRetVal.
            if (ConnectionStrObj == null || !ConnectionStrObj.IsValid)
            {
                throw new System.Exception("Invalid Connection Object Passed in.");
            }
            _ConnectionStrObj = ConnectionStrObj;
        }

        private DB(DbConnection dbConnection)
        {
            if (dbConnection == null)
            {
                throw new System.Exception("Invalid Connection Passed in.");
            }
        }

        /// <summary>
        /// The row count goes through SetNonQueryRetVal, so 3 rows gives NQ_MULTIPLE_ROWS_AFFECTED
        /// and 0 or a negative count gives NQ_NO_ROWS_AFFECTED, which leaves IsValid false without
        /// an error.
        /// </summary>
        public DBRetVal ExecuteNonQuery(string SqlCommandText)
        {
            DBRetVal RetVal = new DBRetVal();
            try
            {
                // The connection is created per call from the DBType and connection string; only
                // the DB that StartTransaction hands its steps uses that call's open connection.
                using (System.Data.Common.DbConnection DbConnection = (_DbConnection == null) ? DBMS.CreateDbConnection(_ConnectionStrObj.DBType, _ConnectionStrObj.ConnectionString) : null)
                {
                    // Only a connection created here is opened; the shared one is already open,
                    // and a null in the using block is simply not disposed.
                    DbConnection?.Open();
                    // Exactly one of the two is non-null, depending on whether this DB belongs to
                    // a transaction.
                    using (System.Data.Common.DbCommand DbCommand = (DbConnection ?? _DbConnection).CreateCommand())
                    {
                        DbCommand.CommandText = SqlCommandText;
                        if (_ConnectionStrObj.SupportsTimeouts)
                        {
                            // The uint is cast in the default unchecked context, so a timeout
                            // above int.MaxValue becomes negative before the provider sees it.
                            DbCommand.CommandTimeout = (int)_ConnectionStrObj.Timeouts.CommandTimeout;
                        }
                        int nRowsAffected = DbCommand.ExecuteNonQuery();
                        RetVal.SetNonQueryRetVal(nRowsAffected);
                    }
                }
            }
            catch (System.Exception e)
            {
                // Catches failures from creating or opening the connection as well as from the
                // command, so callers check ErrorOccured instead of handling exceptions.
                RetVal = DBMS.CreateErrorDBRetVal(_ConnectionStrObj.DBType, e);
            }
            return RetVal;
        }

        /// <summary>
        /// Like the overload above, but the parameters are first converted by DBMS into provider
        /// parameters for the DBType and added in the order returned.
        /// </summary>
        public DBRetVal ExecuteNonQuery(string SqlCommandText, DBMSIndParameter[] parameters)
        {
            DBRetVal RetVal = new DBRetVal();
            try
            {
                using (System.Data.Common.DbConnection DbConnection = (_DbConnection == null) ? DBMS.CreateDbConnection(_ConnectionStrObj.DBType, _ConnectionStrObj.ConnectionString) : null)
                {
                    DbConnection?.Open();
                    using (System.Data.Common.DbCommand DbCommand = (DbConnection ?? _DbConnection).CreateCommand())
                    {
                        DbCommand.CommandText = SqlCommandText;
                        if (_ConnectionStrObj.SupportsTimeouts)
                        {
                            DbCommand.CommandTimeout = (int)_ConnectionStrObj.Timeouts.CommandTimeout;
                        }
                        //Add all the indpendent parameters
                        System.Data.Common.DbParameter[] dbParams = DBMS.CreateDbParameter(_ConnectionStrObj.DBType, parameters);
                        foreach (System.Data.Common.DbParameter param in dbParams)
                        {
                            DbCommand.Parameters.Add(param);
                        }
                        int nRowsAffected = DbCommand.ExecuteNonQuery();
                        RetVal.SetNonQueryRetVal(nRowsAffected);
                    }
                }
            }
            catch (System.Exception e)
            {
                RetVal = DBMS.CreateErrorDBRetVal(_ConnectionStrObj.DBType, e);
            }
            return RetVal;
        }

        /// <summary>
        /// Returns the first column of the first row; a null or DBNull result sets
        /// VALUE_NOTFETCHED, so IsValid is false while ErrorOccured stays false.
        /// </summary>
        public DBRetVal ExecuteScalar(string SqlText)
        {
            DBRetVal RetVal = new DBRetVal();
            try
            {
                using (System.Data.Common.DbConnection DbConnection = (_DbConnection == null) ? DBMS.CreateDbConnection(_ConnectionStrObj.DBType, _ConnectionStrObj.ConnectionString) : null)
                {
                    DbConnection?.Open();
                    using (System.Data.Common.DbCommand DbCommand = (DbConnection ?? _DbConnection).CreateCommand())
                    {
                        DbCommand.CommandText = SqlText;
                        if (_ConnectionStrObj.SupportsTimeouts)
                        {
                            DbCommand.CommandTimeout = (int)_ConnectionStrObj.Timeouts.CommandTimeout;
                        }
                        object obj = DbCommand.ExecuteScalar();
                        // The raw object is kept; GetScalarRetVal later turns it into text.
                        RetVal.SetScalarRetVal(obj);
                    }
                }
            }
            catch (System.Exception e)
            {
                RetVal = DBMS.CreateErrorDBRetVal(_ConnectionStrObj.DBType, e);
            }
            return RetVal;
        }

        /// <summary>
        /// Parameterised form of ExecuteScalar, adding the converted parameters before the query
        /// runs.
        /// </summary>
        public DBRetVal ExecuteScalar(string SqlText, DBMSIndParameter[] parameters)
        {
            DBRetVal RetVal = new DBRetVal();
            try
            {
                using (System.Data.Common.DbConnection DbConnection = (_DbConnection == null) ? DBMS.CreateDbConnection(_ConnectionStrObj.DBType, _ConnectionStrObj.ConnectionString) : null)
                {
                    DbConnection?.Open();
                    using (System.Data.Common.DbCommand DbCommand = (DbConnection ?? _DbConnection).CreateCommand())
                    {
                        DbCommand.CommandText = SqlText;
                        if (_ConnectionStrObj.SupportsTimeouts)
                        {
                            DbCommand.CommandTimeout = (int)_ConnectionStrObj.Timeouts.CommandTimeout;
                        }
                        //Add all the indpendent parameters
                        System.Data.Common.DbParameter[] dbParams = DBMS.CreateDbParameter(_ConnectionStrObj.DBType, parameters);
                        foreach (System.Data.Common.DbParameter param in dbParams)
                        {
                            DbCommand.Parameters.Add(param);
                        }

                        object obj = DbCommand.ExecuteScalar();
                        RetVal.SetScalarRetVal(obj);
                    }
                }
            }
            catch (System.Exception e)
            {
                RetVal = DBMS.CreateErrorDBRetVal(_ConnectionStrObj.DBType, e);
            }
            return RetVal;
        }

        /// <summary>
        /// The adapter is built around the fully prepared command; a query returning no rows fills
        /// an empty table, which counts as not fetched and leaves IsValid false without an error.
        /// </summary>
        public DBRetVal FillDataTable(string SqlText)
        {
            DBRetVal RetVal = new DBRetVal();
            try
            {
                using (System.Data.Common.DbConnection DbConnection = (_DbConnection == null) ? DBMS.CreateDbConnection(_ConnectionStrObj.DBType, _ConnectionStrObj.ConnectionString) : null)
                {
                    DbConnection?.Open();
                    using (System.Data.Common.DbCommand DbCommand = (DbConnection ?? _DbConnection).CreateCommand())
                    {
                        DbCommand.CommandText = SqlText;
                        if (_ConnectionStrObj.SupportsTimeouts)
                        {
                            DbCommand.CommandTimeout = (int)_ConnectionStrObj.Timeouts.CommandTimeout;
                        }
                        using (System.Data.Common.DbDataAdapter DbDataAdapter = DBMS.CreateDbDataAdapter(_ConnectionStrObj.DBType, DbCommand))
                        {
                            System.Data.DataTable DataTable = new System.Data.DataTable();
                            // The connection is already open here, so Fill leaves it open and the
                            // using blocks above close it.
                            DbDataAdapter.Fill(DataTable);
                            RetVal.SetDataTableRetVal(DataTable);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                RetVal = DBMS.CreateErrorDBRetVal(_ConnectionStrObj.DBType, e);
            }
            return RetVal;
        }

        /// <summary>
        /// Parameterised form of FillDataTable, adding the converted parameters before the adapter
        /// fills the table.
        /// </summary>
        public DBRetVal FillDataTable(string SqlText, DBMSIndParameter[] parameters)
        {
            DBRetVal RetVal = new DBRetVal();
            try
            {
                using (System.Data.Common.DbConnection DbConnection = (_DbConnection == null) ? DBMS.CreateDbConnection(_ConnectionStrObj.DBType, _ConnectionStrObj.ConnectionString) : null)
                {
                    DbConnection?.Open();
                    using (System.Data.Common.DbCommand DbCommand = (DbConnection ?? _DbConnection).CreateCommand())
                    {
                        DbCommand.CommandText = SqlText;
                        if (_ConnectionStrObj.SupportsTimeouts)
                        {
                            DbCommand.CommandTimeout = (int)_ConnectionStrObj.Timeouts.CommandTimeout;
                        }
                        //Add all the indpendent parameters
                        System.Data.Common.DbParameter[] dbParams = DBMS.CreateDbParameter(_ConnectionStrObj.DBType, parameters);
                        foreach (System.Data.Common.DbParameter param in dbParams)
                        {
                            DbCommand.Parameters.Add(param);
                        }

                        using (System.Data.Common.DbDataAdapter DbDataAdapter = DBMS.CreateDbDataAdapter(_ConnectionStrObj.DBType, DbCommand))
                        {
                            System.Data.DataTable DataTable = new System.Data.DataTable();
                            DbDataAdapter.Fill(DataTable);
                            RetVal.SetDataTableRetVal(DataTable);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                RetVal = DBMS.CreateErrorDBRetVal(_ConnectionStrObj.DBType, e);
            }
            return RetVal;
        }

        /// <summary>
        /// Runs the steps in order, handing each the previous step's result; the first step gets an
        /// empty DBRetVal. The steps share one connection and one database transaction, committed
        /// when no step reports an error and rolled back otherwise.
        /// </summary>
        public DBRetVal StartTransaction(TransactionStep[] transactionSteps)
        {
            // Starts as an empty result, so with an empty step array the loop does nothing and
            // COMMIT is sent.
            DBRetVal RetVal = new DBRetVal();
            // Each step gets a new DB on the same connection object that runs on the connection
            // opened here, inside the transaction begun here.
            DB db = new DB(this._ConnectionStrObj);
            try
            {
                // The connection is set on the step DB, not on this one, so this DB's own calls
                // keep opening their own connections.
                db._DbConnection = DBMS.CreateDbConnection(_ConnectionStrObj.DBType, _ConnectionStrObj.ConnectionString);
                db._DbConnection.Open();
                // The transaction is begun as SQL text on the shared connection, so every later
                // command on that connection runs inside it without any provider transaction
                // object.
                DBRetVal TransactionRetVal = db.ExecuteNonQuery("BEGIN TRANSACTION");
                if (TransactionRetVal.ErrorOccured)
                {
                    // Returning here still runs the finally block, which disposes the connection;
                    // no rollback is sent because no transaction began.
                    return TransactionRetVal;
                }
                // A null step array throws here and is handled by the catch block, which rolls
                // back and reports the error.
                foreach (TransactionStep TransactionStep in transactionSteps)
                {
                    // A step that creates its own DB through Create runs on a separate connection
                    // and so outside this transaction.
                    RetVal = TransactionStep(RetVal, db);
                    // Only ErrorOccured stops the loop; a step result with IsValid false, such as
                    // zero rows affected, lets the next step run.
                    if (RetVal.ErrorOccured)
                    {
                        break;
                    }
                }
                // A failed commit is returned in place of the last step's result.
                TransactionRetVal = db.ExecuteNonQuery(RetVal.ErrorOccured ? "ROLLBACK TRANSACTION" : "COMMIT TRANSACTION");
                // After a failed step the rollback's own result is dropped, so the step's error is
                // what the caller sees.
                if (TransactionRetVal.ErrorOccured && !RetVal.ErrorOccured)
                {
                    RetVal = TransactionRetVal;
                }
            }
            catch (Exception e)
            {
                // An exception thrown by a step replaces the result with an error DBRetVal, the
                // remaining steps are skipped and the transaction is rolled back.
                db.ExecuteNonQuery("ROLLBACK TRANSACTION");
                // The rollback's result is discarded, and the exception becomes the returned
                // error.
                RetVal = DBMS.CreateErrorDBRetVal(_ConnectionStrObj.DBType, e);
            }
            finally
            {
                // The null check covers CreateDbConnection throwing before the connection was
                // assigned.
                db._DbConnection?.Dispose();
            }
            return RetVal;
        }
    }
}
