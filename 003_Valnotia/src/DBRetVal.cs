using System;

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

}
