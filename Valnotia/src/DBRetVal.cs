using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Valnotia
{
    /// <summary>
    /// Outcome codes: value-fetch results, row-count results for non-queries, and a failure code.
    /// </summary>
    public enum DBRetValEnum
    {
        VALUE_FETCHED, VALUE_NOTFETCHED,
        NQ_NO_ROWS_AFFECTED, NQ_ONE_ROW_AFFECTED, NQ_MULTIPLE_ROWS_AFFECTED,
        FAILED
    };

    public enum DBSystem { SQL_SERVER, SQL_CE, ADVANTAGE, CTREE, MYSQL, POSTGRES };

    /// <summary>
    /// One step of StartTransaction; it receives the previous step's result and a DB to run its own
    /// work.
    /// </summary>
    public delegate DBRetVal TransactionStep(DBRetVal prevStepRetVal, DB db);

    /// <summary>
    /// Server, instance and database details for a connection, plus ways to get a copy with another
    /// database.
    /// </summary>
    public interface IamDBMS
    {
        string Server { get ; }
        string Instance { get ; }
        string Database { get; }
        bool IsDatabaseSet { get; }
        bool IsDatabaseSetAndNonSystem { get; }
        bool IsDatabaseSetAndNonDefault { get; }
        IConnectDb WithDatabase(string strDatabaseName);
        IConnectDb WithoutDatabase();
    }

    /// <summary>
    /// Timeout settings as unsigned counts; DB copies CommandTimeout into each command.
    /// </summary>
    public interface IsupportTimeouts
    {
        UInt32 CommandTimeout { get; set; }
        UInt32 ConnectionTimeout { get; set; }

        IConnectDb WithConnectionTimeout(UInt32 nConnectionTimeout);
        IConnectDb WithCommandTimeout(UInt32 nCommandTimeout);
        IConnectDb WithTimeouts(UInt32 nConnectionTimeout, UInt32 nCommandTimeout);
    }

    public interface IConnectDb
    {
        DBSystem DBType { get; }
        bool IsValid { get; }
        string ConnectionString { get; }
        string DataSource { get; }
        string User { get; }
        bool SupportsDBMS { get; }
        IamDBMS DBMS { get; }
        
        bool SupportsTimeouts { get; }
        IsupportTimeouts Timeouts { get; }
        
    }

    /// <summary>
    /// Result of one DB call: a scalar, a table or a row count, or the error that stopped it.
    /// IsValid holds when a value was fetched or at least one row was affected.
    /// </summary>
    public class DBRetVal : DBError
    {
        private DBRetValEnum _RetVal = DBRetValEnum.VALUE_NOTFETCHED;
        private object _ScalarRetVal = null;
        private DataTable _DataTableRetVal = null;
        private List<int> _ErrorNumbers = new List<int>();

        public DBRetVal()
        {
        }

        /// <summary>
        /// An error result; the numbers of all errors in the collection are kept.
        /// </summary>
        public DBRetVal(int nErrorNumber, string strErrorMsg, SqlErrorCollection errors) : base(strErrorMsg)
        {
            _RetVal = DBRetValEnum.FAILED;
            if (errors != null)
            {
                foreach (SqlError error in errors)
                {
                    _ErrorNumbers.Add(error.Number);
                }
            }
            if (!_ErrorNumbers.Contains(nErrorNumber))
            {
                _ErrorNumbers.Add(nErrorNumber);
            }
        }

        public bool IsValid
        {
            get
            {
                return _RetVal == DBRetValEnum.VALUE_FETCHED || _RetVal == DBRetValEnum.NQ_ONE_ROW_AFFECTED ||
                       _RetVal == DBRetValEnum.NQ_MULTIPLE_ROWS_AFFECTED;
            }
        }

        public List<int> GetAllErrorNumbers { get { return _ErrorNumbers; } }

        /// <summary>
        /// A negative count (statements that report no rows) counts as no rows affected.
        /// </summary>
        public void SetNonQueryRetVal(int nRowsAffected)
        {
            _RetVal = (nRowsAffected > 1) ? DBRetValEnum.NQ_MULTIPLE_ROWS_AFFECTED :
                      (nRowsAffected == 1) ? DBRetValEnum.NQ_ONE_ROW_AFFECTED : DBRetValEnum.NQ_NO_ROWS_AFFECTED;
        }

        /// <summary>
        /// null or DBNull counts as not fetched.
        /// </summary>
        public void SetScalarRetVal(object obj)
        {
            _ScalarRetVal = obj;
            _RetVal = (obj != null && !(obj is DBNull)) ? DBRetValEnum.VALUE_FETCHED : DBRetValEnum.VALUE_NOTFETCHED;
        }

        /// <summary>
        /// A table counts as fetched only when it has at least one row.
        /// </summary>
        public void SetDataTableRetVal(DataTable dt)
        {
            _DataTableRetVal = dt;
            _RetVal = (dt != null && dt.Rows.Count > 0) ? DBRetValEnum.VALUE_FETCHED : DBRetValEnum.VALUE_NOTFETCHED;
        }

        /// <summary>
        /// The scalar as text; <see cref="string.Empty"/> for null or DBNull.
        /// </summary>
        public string GetScalarRetVal()
        {
            return Systems.DataRet.Retrieve(_ScalarRetVal);
        }

        public DataTable GetDataTableRetVal()
        {
            return _DataTableRetVal;
        }

        /// <summary>
        /// null when no table or no row was fetched.
        /// </summary>
        public DataRow GetDataTableFirstRow()
        {
            return (_DataTableRetVal != null && _DataTableRetVal.Rows.Count > 0) ? _DataTableRetVal.Rows[0] : null;
        }
    }

}
