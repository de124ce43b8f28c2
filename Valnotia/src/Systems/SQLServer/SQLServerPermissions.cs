/*
 * Lists the SQL Server versions, table and database permissions, permission actions, server and
 * database roles and default database names that the library works with. SQLServerTable writes the
 * table permission and action member names straight into SQL text, so their spelling is part of
 * the statements sent.
 */
namespace Valnotia.Systems.SQLServer
{
    public enum SQLServerVersion
    {
        SQL_SERVER_2000 = 80,
        SQL_SERVER_2005 = 90,
        SQL_SERVER_2008 = 100
    }

    public enum SQLServerTablePermission { SELECT, UPDATE, INSERT, DELETE, REFERENCES };
    public enum SQLServerDatabasePermission { CREATE_DATABASE, CONNECT, CREATE_TABLE, CREATE_DEFAULT, CREATE_FUNCTION, CREATE_PROCEDURE, CREATE_RULE, CREATE_VIEW, BACKUP_DATABASE, BACKUP_LOG};
    public enum SQLServerPermissionAction { GRANT, REVOKE, DENY };
    public enum SQLServerRole { sysadmin, securityadmin, serveradmin, setupadmin, processadmin, diskadmin, dbcreator, bulkadmin };
    public enum SQLServerUserRole { db_accessadmin, db_backupoperator, db_datareader, db_datawriter, db_ddladmin, db_denydatareader, db_denydatawriter, db_owner, db_securityadmin};
    /// <summary>
    /// Internal to the assembly, unlike the public enums above.
    /// </summary>
    enum SQLServerDefaultDatabase { master, model, msdb, tempdb, Northwind, pubs };
}
