/*
 * Stores and looks up registration records for practices and their hubs in SQL Server, building
 * each statement as a text query with values inlined. A static constructor builds one credential
 * from the registration configuration and one database handle from it, and every method shares
 * them. Callers check a host or practice with HostExists or PracticeExists, register it with
 * RegisterHost, and later change it with UpdateHostAddress, RenamePractice or UpdateApiKey, or
 * list it through GetClients. Values go through InputSanitize before they are placed in quoted
 * literals, and timestamps go through FormatTimestamp. Failures are written to the registration
 * logger and reported as false, null or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Valnotia;
using Valnotia.Systems.SQLServer;
using RemObjects.SDK.Server;
using Yaulw.File;
using System.Net;
using Valnotia.Systems;
using Yaulw.Net;

namespace Registration2
    {
    /// <summary>
    /// Holds the shared database handle and every query helper, so none of its members can be used
    /// before the static constructor has run.
    /// </summary>
    static class RegistrationData
        {
        /// <summary>
        /// Bit position for the masked flag in is_masked; with 0, the shift 1 &lt;&lt; 0 gives the
        /// stored value 1.
        /// </summary>
        const Int32 MaskednameMask = 0;
        /// <summary>
        /// Practice names that end with this suffix are inserted with the masked flag set.
        /// </summary>
        public const String CRMOriginName = " (Mck)";

        /// <summary>
        /// Used directly only by CheckServerVersion; the queries go through db, which is built from
        /// it.
        /// </summary>
        private static SQLServerCredential credSQLServer;
        /// <summary>
        /// Single handle shared by every query in the class.
        /// </summary>
        private static Valnotia.DB db;

        /// <summary>
        /// Runs once, before the first member is used, so both fields are ready for all later
        /// calls.
        /// </summary>
        static RegistrationData()
            {
            credSQLServer = new SQLServerCredential( Dalledex.Registration.Configuration.SQLServer, Dalledex.Registration.Configuration.SQLInstance, Dalledex.Registration.Configuration.SQLDatabaseName,
                                                        Dalledex.Registration.Configuration.SQLUsername, Dalledex.Registration.Configuration.SQLPassword );
            db = new Valnotia.DB( credSQLServer );
            }   // static RegistrationData

        /// <summary>Removes characters that can be malicious.</summary>
        internal static String InputSanitize( String str )
            {
            // A null or empty input returns String.Empty, so callers always get a non-null value
            // to place between quotes.
            if( !String.IsNullOrEmpty(str) )
                {
                // Doubling each quote keeps the value inside its T-SQL string literal; for
                // example, O'Neil becomes O''Neil.
                str = str.Replace( "'", "''" ); // Replace a single quote

                return str;
                }

            // Null and empty input both end here.
            return String.Empty;
            }   // InputSanitize

        /// <summary>
        /// Turns a DateTime into the text placed in INSERT and UPDATE statements.
        /// </summary>
        internal static String FormatTimestamp( DateTime dt )
            {
            // MSSQL DATETIME type only allows as early as 1/1/1753.
            if( dt.Year < 1753 )
                return "NULL";

            // Both parts follow the current thread culture, so the text SQL Server must parse
            // changes with the locale of the process.
            String str = dt.ToShortDateString() + " " + dt.ToLongTimeString();
            return str;
            }   // FormatTimestamp

        #region SQL Server
        /// <summary>
        /// Used as a connectivity test: the version that is read is thrown away and only the error
        /// flag counts.
        /// </summary>
        internal static Boolean CheckServerVersion()
            {
            SQLServerVersion version;
            // Uses the stored credential rather than db.
            DBError err = Valnotia.Systems.SQLServer.SQLServerGeneral.GetSQLServerVersion( credSQLServer, out version );
            return !err.ErrorOccured;
            }   // CheckServerVersion

        /// <summary>Checks to see if the GUID already exists.</summary>
        internal static Boolean HostExists( Guid guid )
            {
            if( String.IsNullOrEmpty(guid.ToString()) )
                return false;

            // The GUID is formatted into the literal as its standard hyphenated text.
            DBRetVal ret = db.ExecuteScalar( String.Format(@"SELECT [uuid]
                                                            FROM clients
                                                            WHERE [uuid] = '{0}'", guid) );
            // A query error is logged, but the method still returns whatever IsValid reports.
            if( ret.ErrorOccured )
                Dalledex.Registration.Registration.Logger.Error( "Possible SQL query error when checking clients for a given UUID.", ret.ErrorMsg );

            // The answer depends only on the IsValid flag of the scalar result.
            return ret.IsValid;
            }   // HostExists

        /// <summary>Checks to see if the practice exists.</summary>
        internal static Boolean PracticeExists( String systemApiKey )
            {
            // A null or empty key skips the query and counts as not existing.
            if( !String.IsNullOrEmpty(systemApiKey) )
                {
                // Because we're checking the @Practice variable, we need to use double '..
                DBRetVal ret = db.ExecuteScalar( String.Format(@"SELECT COUNT([HostID])
                                                                FROM hosts
                                                                WHERE [Practice] = '{0}'", InputSanitize(systemApiKey)) );
                // Errors are logged and then fall through to the IsValid test below.
                if( ret.ErrorOccured )
                    Dalledex.Registration.Registration.Logger.Error( "Possible SQL query error when checking hosts for a given practice name.", ret.ErrorMsg );

                // The count comes back as text, so the test is against "0"; a count of 2 gives "2"
                // and returns true.
                return ret.IsValid && ret.GetScalarRetVal() != "0";
                }

            // Reached only for a null or empty key.
            return false;
            }   // PracticeExists

        /// <summary>
        /// Reads the inside address, port and APIKey column of the first hosts row matching the
        /// practice; the out values stay empty or 0 whenever false is returned.
        /// </summary>
        internal static Boolean TryGetHostInfo( String systemApiKey, out String url, out Int32 port, out String practiceName )
            {
            // The out parameters must be assigned before any return, so defaults are set first.
            url = String.Empty;
            port = 0;
            practiceName = String.Empty;

            if( !String.IsNullOrEmpty(systemApiKey) )
                {
                // Because we're checking the @Practice variable, we need to use double '..
                DBRetVal ret = db.FillDataTable( String.Format(@"SELECT [Inside], [Port], [APIKey]
                                                                FROM hosts
                                                                WHERE [Practice] = '{0}'", InputSanitize(systemApiKey)) );
                if( ret.IsValid )
                    {
                    // Only the first matching row is read, even if the practice matches several
                    // rows.
                    DataRow r = ret.GetDataTableFirstRow();
                    url     = DataRet.Retrieve( r[0] );
                    // A default of 0 is passed for the port column.
                    port    = DataRet.Retrieve( r[1], 0 );
                    // The practiceName out value is filled from the APIKey column, not from
                    // Practice.
                    practiceName = DataRet.Retrieve( r[2] );
                    return true;
                    }
                else if( ret.ErrorOccured )
                    Dalledex.Registration.Registration.Logger.Error( "Possible SQL query error when converting a practice name to an API key.", ret.ErrorMsg );
                }   // If okay

            // Reached for an empty key, a failed query or an invalid result.
            return false;
            }   // TryGetHostInfo - Inside

        /// <summary>
        /// Same lookup as TryGetHostInfo, but the address comes from the Outside column.
        /// </summary>
        internal static Boolean TryGetSystemInfo( String systemApiKey, out String url, out Int32 port, out String practiceName )
            {
            // Defaults to return when the lookup does not succeed.
            url = String.Empty;
            port = 0;
            practiceName = String.Empty;

            if( !String.IsNullOrEmpty(systemApiKey) )
                {
                // Because we're checking the @Practice variable, we need to use double '..
                DBRetVal ret = db.FillDataTable( String.Format(@"SELECT [Outside], [Port], [APIKey]
                                                                FROM hosts
                                                                WHERE [Practice] = '{0}'", InputSanitize(systemApiKey)) );
                if( ret.IsValid )
                    {
                    // Only the first matching row is used.
                    DataRow r = ret.GetDataTableFirstRow();
                    url = DataRet.Retrieve( r[0] );
                    port = DataRet.Retrieve( r[1], 0 );
                    // The third out value is also taken from the APIKey column here.
                    practiceName = DataRet.Retrieve( r[2] );
                    return true;
                    }
                else if( ret.ErrorOccured )
                    Dalledex.Registration.Registration.Logger.Error( "Possible SQL query error when converting a practice name to Outside API key.", ret.ErrorMsg );
                }   // If okay

            // Reached for an empty key, a failed query or an invalid result.
            return false;
            }   // TryGetSystemInfo

        /// <summary>
        /// Validates the inputs in order and inserts one row into clients; each check that fails
        /// logs its own message and returns false before anything is written.
        /// </summary>
        internal static Boolean RegisterHost( String systemApiKey, Guid guid, String url, String url_outside, UInt32 port, String practiceName )
            {
            if( String.IsNullOrEmpty(guid.ToString()) )
                {
                Dalledex.Registration.Registration.Logger.Error( "No GUID was specified." );
                return false;
                }    // If blank uuid

            // The address checks below run only for non-empty values, so an empty address is
            // accepted and stored as an empty string.
            IPAddress ip;
            if( !String.IsNullOrEmpty(url) && !System.Net.IPAddress.TryParse(url, out ip) )
                {
                if( !IPHostHelper.IsValidIPv4Address(ip, false) )
                    {
                    Dalledex.Registration.Registration.Logger.Error( "The internal address is not valid." );
                    return false;
                    }
                }   // If we have an IP and it's an invalid IP

            if( !String.IsNullOrEmpty(url_outside) && !System.Net.IPAddress.TryParse(url_outside, out ip) )
                {
                if( !IPHostHelper.IsValidIPv4Address(ip, false) )
                    {
                    Dalledex.Registration.Registration.Logger.Error( "The external address is not valid." );
                    return false;
                    }
                }   // If we have an external IP and it's an invalid IP or FQDN name

            // With an unsigned port this test rejects only 0.
            if( port <= 0 )
                {
                Dalledex.Registration.Registration.Logger.Error( "No port was specified for the Hub." );
                return false;
                }   // If invalid port

            // An empty practice name is refused before any database access.
            if( String.IsNullOrEmpty(practiceName) )
                {
                Dalledex.Registration.Registration.Logger.Error( "No Delphi version found." );
                return false;
                }   // If no practice name

            // The practice must not be registered already.
            if( PracticeExists(systemApiKey) )
                {
                Dalledex.Registration.Registration.Logger.Error( "The practice is already registered." );
                return false;
                }   // If the practice already exists

            // Sanitized before the suffix test; the suffix has no quote, so doubling quotes does
            // not change the result of EndsWith.
            practiceName = InputSanitize(practiceName);

            // For example, a name ending in " (Mck)" sets is_masked to 1, and any other name sets
            // it to 0.
            Boolean isCRMOrigin = practiceName.EndsWith(CRMOriginName);

            // Perform the insert and possibly mask the name.
            String sqlQuery = String.Format(
@"INSERT INTO clients
([practice], [uuid], [host], [host_outside], [port], [delphi_version], [created], [updated], [is_masked])
VALUES ('{0}', '{1}', '{2}', '{3}', {4}, '{5}', '{7}', '{7}', {6})
", InputSanitize(systemApiKey), guid, InputSanitize(url), InputSanitize(url_outside), port, practiceName, ((isCRMOrigin == true) ? (1 << MaskednameMask) : (0)), FormatTimestamp(DateTime.Now));

            // The statement text is kept in sqlQuery so it can be logged if the insert is not
            // valid.
            DBRetVal ret = db.ExecuteNonQuery( sqlQuery );
            // Errors are logged with the driver message, and an invalid result is logged with the
            // full statement; both can appear for one call.
            if( ret.ErrorOccured )
                Dalledex.Registration.Registration.Logger.Error( "Problem inserting client resource.", ret.ErrorMsg );
            if( !ret.IsValid )
                Dalledex.Registration.Registration.Logger.Error( "SQL Server query failed.", sqlQuery );

            // True only when the insert reports a valid result.
            return ret.IsValid;
            }   // RegisterHost

        /// <summary>
        /// Changes the stored addresses and port of an existing clients row found by GUID, and
        /// stamps its updated time.
        /// </summary>
        internal static Boolean UpdateHostAddress( Guid guid, String url, String url_outside, UInt32 port )
            {
            if( String.IsNullOrEmpty(guid.ToString()) )
                {
                Dalledex.Registration.Registration.Logger.Error( "Missing guid field." );
                return false;
                }   // If blank

            // Costs one extra query, but a GUID that is not found is refused before the UPDATE
            // runs.
            if( HostExists( guid ) == false )
                {
                Dalledex.Registration.Registration.Logger.Error( "Couldn't update - Client resource by GUID not found." );
                return false;
                }   // If GUID lookup fails

            // As in RegisterHost, only non-empty addresses are checked.
            IPAddress ip;
            if( !String.IsNullOrEmpty(url) && !System.Net.IPAddress.TryParse(url, out ip) )
                {
                if( !IPHostHelper.IsValidIPv4Address(ip, false) )
                    {
                    Dalledex.Registration.Registration.Logger.Error( "The internal address is not valid." );
                    return false;
                    }
                }   // If we have an internal IP and it's an invalid IP

            if( !String.IsNullOrEmpty(url_outside) && !System.Net.IPAddress.TryParse(url_outside, out ip)  )
                {
                if( !IPHostHelper.IsValidIPv4Address(ip, false) )
                    {
                    Dalledex.Registration.Registration.Logger.Error( "The address for UpdateClient is not valid." );
                    return false;
                    }
                }   // If we have an external IP and it's an invalid IP

            // Rejects port 0.
            if( port <= 0 )
                {
                Dalledex.Registration.Registration.Logger.Error( "The port for UpdateClient was not specified." );
                return false;
                }   // If invalid port

            // Created time is left untouched; only the updated column gets the current timestamp.
            DBRetVal ret = db.ExecuteNonQuery( String.Format( @"UPDATE clients SET [host] = '{0}', [host_outside] = '{1}', [port] = {2}, [updated] = '{3}' WHERE (uuid = '{4}')", 
                                                                InputSanitize(url), InputSanitize(url_outside), port, FormatTimestamp(DateTime.Now), guid) );
            // Logged here, while the return value still comes from IsValid.
            if( ret.ErrorOccured )
                Dalledex.Registration.Registration.Logger.Error( "Couldn't properly update database for UpdateClient.", ret.ErrorMsg );

            return ret.IsValid;
            }   // UpdateHostAddress - Inside & Outside

        /// <summary>
        /// Replaces the Practice value on every hosts row that matches the given key, after
        /// checking that at least one such row exists.
        /// </summary>
        internal static Boolean RenamePractice( string systemApiKey, string newPracticeName )
            {
            // A blank name is refused before the existence query runs.
            if( String.IsNullOrEmpty(newPracticeName) )
                {
                Dalledex.Registration.Registration.Logger.Error( "The new practice name was blank." );
                return false;
                }   // If no new name

            // PracticeExists also returns false for an empty key, so an empty key ends here.
            if( PracticeExists( systemApiKey ) == false )
                {
                Dalledex.Registration.Registration.Logger.Error( "The practice was not found." );
                return false;
                }   // If the practice isn't registered

            newPracticeName = InputSanitize(newPracticeName);

            // All rows with the old value are renamed by one statement.
            DBRetVal ret = db.ExecuteNonQuery( String.Format( @"UPDATE hosts SET [Practice] = '{0}'
                                                WHERE [Practice] = '{1}'", newPracticeName, InputSanitize(systemApiKey)) );

            if( ret.ErrorOccured )
                Dalledex.Registration.Registration.Logger.Error( "Couldn't properly rename the practice.", ret.ErrorMsg );
            // True when the UPDATE reports a valid result, even if it changed no rows.
            return ret.IsValid;
            }   // RenamePractice

        /// <summary>
        /// Lists clients whose bit 0 of params matches the requested side, and returns null when
        /// the query is not valid.
        /// </summary>
        internal static Dalledex.Registration.Client[] GetClients( Boolean isInside )
            {
            // POWER(2, 0) is 1, so inside clients have bit 0 of params set and outside clients
            // have it clear.
            String sqlQuery = String.Format( @"SELECT [practice], [host], [host_outside], [port], [uuid]
                                               FROM clients
                                               WHERE params & (CONVERT( sql_variant, POWER( 2, 0 ) ) ) = {0}", (isInside == true) ? (1) : (0) );
            DBRetVal ret = db.FillDataTable( sqlQuery );
            if( ret.IsValid )
                {
                // A valid result with no rows gives an empty array, not null.
                List<Dalledex.Registration.Client> listClients = new List<Dalledex.Registration.Client>();
                Dalledex.Registration.Client c;
                foreach( DataRow r in ret.GetDataTableRetVal().Rows )
                    {
                    c = new Dalledex.Registration.Client();
                    c.host = new Dalledex.Registration.Host();
                    c.host.practiceName = DataRet.Retrieve( r["practice"] );

                    // Picks the internal or external address to match the side asked for, so each
                    // Client carries a single address.
                    if( isInside == true )  c.host.host = DataRet.Retrieve( r["host"] );
                    else                    c.host.host = DataRet.Retrieve( r["host_outside"] );

                    // A default of 0 is passed for the port column.
                    c.host.port = DataRet.Retrieve( r["port"], 0 );
                    // The client's systemApiKey field is filled from the uuid column.
                    c.systemApiKey = DataRet.Retrieve( r["uuid"] );

                    listClients.Add( c );
                    }

                return listClients.ToArray();
                }   // If valid

            // Callers must handle null, which stands for a failed query.
            return null;
            }   // GetClients

        /// <summary>
        /// Writes an API key to the clients row for a GUID; it returns nothing, so a caller cannot
        /// tell a refusal or failure from success except through the log.
        /// </summary>
        internal static void UpdateApiKey( Guid guid, String apiKey )
            {
            if( String.IsNullOrEmpty(guid.ToString()) )
                {
                Dalledex.Registration.Registration.Logger.Error( "Invalid GUID in UpdateApiKey." );
                return;
                }   // If no guid to check

            // Check that the guid is valid first
            if( HostExists( guid ) == false )
                {
                Dalledex.Registration.Registration.Logger.Error( "The GUID wasn't found, but used in UpdateApiKey." );
                return;
                }   // If the guid isn't valid

            // An empty key is refused rather than clearing the stored value.
            if( String.IsNullOrEmpty(apiKey) )
                {
                Dalledex.Registration.Registration.Logger.Error( "No API key was specified." );
                return;
                }   // If no API key

            // The GUID is written with ToString(), which gives the same hyphenated text as the
            // other queries.
            DBRetVal ret = db.ExecuteNonQuery( String.Format(@"UPDATE clients
                                                             SET [api_key] = '{0}'
                                                             WHERE ([uuid] = '{1}')", InputSanitize(apiKey), guid.ToString()) );

            // Failure is only logged; nothing is returned to the caller.
            if( ret.ErrorOccured )
                Dalledex.Registration.Registration.Logger.Error( "Couldn't properly update the API key.", ret.ErrorMsg );
            }   // UpdateApiKey
        #endregion
        }   // RegistrationData
    }
