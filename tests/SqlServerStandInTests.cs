/*
 * Starts the Python SQL Server stub as a shared class fixture and checks the Valnotia data layer
 * against it over a real connection. The stub gets port 0, an in-memory database and both schema
 * scripts. The constructor reads the port from the stub's first output line, so it blocks until
 * that line is written. All tests in the class share one fixture, so rows inserted by one test
 * stay visible to the others. The tests therefore use fresh GUIDs or keys of their own.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using Valnotia;
using Valnotia.Systems;
using Valnotia.Systems.SQLServer;
using Xunit;

namespace Dalledex.Tests
{
	/// <summary>
	/// Starts the SQL Server stand-in (stubs/SqlServer/sqlserver.py) on a free 127.0.0.1 port with both
	/// registration schemas in an in-memory database; stops it when the tests are done.
	/// </summary>
	public sealed class SqlServerStandIn : IDisposable
	{
		/// <summary>
		/// This is resolved once, on first use of the class; MobileApiServer and
		/// RegistrationServerProcess also build their paths from it.
		/// </summary>
		public static readonly string Root = FindRoot();
		readonly Process server;

		public int Port { get; }

		public SqlServerStandIn()
		{
			// Standard output is redirected only so the port line can be read below.
			server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" 0 :memory: \"{1}\" \"{2}\"",
				Path.Combine(Root, "stubs/SqlServer/sqlserver.py"), Path.Combine(Root, "Dalledex.Registration/sql/CurrentGateway.sql"),
				Path.Combine(Root, "Dalledex.Registration/sql/EarlierGateway.sql"))) { UseShellExecute = false, RedirectStandardOutput = true });
			string line = server.StandardOutput.ReadLine();   // "... listening on 127.0.0.1:<port>"
			Port = int.Parse(line.Substring(line.LastIndexOf(':') + 1));
		}

		/// <summary>
		/// The server is given as "host,port", the SqlClient form for a TCP port; Credential("")
		/// gives one with no database, which the connection check below uses.
		/// </summary>
		public SQLServerCredential Credential(string database = "Registration") =>
			new SQLServerCredential("127.0.0.1," + Port, "", database, "sa", "x");

		/// <summary>The repository root: the first folder above the test assembly that holds stubs/.</summary>
		static string FindRoot()
		{
			DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			// Walks upward from the test folder; if no ancestor holds the script, d eventually
			// becomes null and the loop throws.
			while (!File.Exists(Path.Combine(d.FullName, "stubs/SqlServer/sqlserver.py")))
				d = d.Parent;
			return d.FullName;
		}

		public void Dispose()
		{
			// Pooled connections are cleared before the kill, so none keeps a socket to the
			// stopped process.
			SqlConnection.ClearAllPools();
			server.Kill();
			server.Dispose();
		}
	}

	public class SqlServerStandInTests : IClassFixture<SqlServerStandIn>
	{
		readonly SqlServerStandIn sql;
		readonly DB db;

		public SqlServerStandInTests(SqlServerStandIn sql)
		{
			this.sql = sql;
			db = new DB(sql.Credential());
		}

		[Fact]
		public void VersionCheck_ReportsSqlServer2008()
		{
			DBError err = SQLServerGeneral.GetSQLServerVersion(sql.Credential(), out SQLServerVersion version);
			Assert.False(err.ErrorOccured, err.ErrorMsg);
			Assert.Equal(SQLServerVersion.SQL_SERVER_2008, version);
		}

		[Fact]
		public void RowsWrittenAreReadBack()
		{
			Guid g = Guid.NewGuid();
			// O'Hara is written with a doubled quote, the SQL string escape, and must read back as
			// O'Hara.
			Assert.True(db.ExecuteNonQuery(string.Format("INSERT INTO [Hosts_Guids] ([SystemApiKey],[Host_Guid],[Internal_IP],[External_IP],[Port],[Practice_Name]) VALUES ('{0}','{1}','10.0.0.5','127.0.0.1',49001,'O''Hara')", g.ToString("N"), g)).IsValid);

			Assert.True(db.ExecuteScalar(string.Format("Select [ID] From [Hosts_Guids] Where [Host_Guid] = '{0}'", g)).IsValid);
			// A lookup for a GUID that was never inserted returns no value, which ExecuteScalar
			// reports as not valid.
			Assert.False(db.ExecuteScalar(string.Format("Select [ID] From [Hosts_Guids] Where [Host_Guid] = '{0}'", Guid.NewGuid())).IsValid);

			DBRetVal ret = db.FillDataTable(string.Format("Select [Internal_IP],[Port],[Practice_Name] From [Hosts_Guids] Where [SystemApiKey] = '{0}'", g.ToString("N")));
			Assert.True(ret.IsValid);
			Assert.Equal("10.0.0.5", DataRet.Retrieve(ret.GetDataTableFirstRow()[0], ""));
			// With a uint default, DataRet converts the Port column to UInt32.
			Assert.Equal(49001u, DataRet.Retrieve(ret.GetDataTableFirstRow()[1], 0U));
			Assert.Equal("O'Hara", DataRet.Retrieve(ret.GetDataTableFirstRow()[2], ""));

			DBRetVal none = db.ExecuteNonQuery("UPDATE [Hosts_Guids] SET [Practice_Name]='x' WHERE [SystemApiKey]='no such key'");
			Assert.False(none.IsValid);
			// An UPDATE that matches no rows is neither valid nor an error, which tells "nothing
			// changed" apart from a failure.
			Assert.False(none.ErrorOccured);
		}

		[Fact]
		public void FailingStatement_GivesErrorNumberAndMessage()
		{
			DBRetVal ret = db.ExecuteScalar("SELECT [uuid] FROM no_table");
			Assert.True(ret.ErrorOccured);
			Assert.False(ret.IsValid);
			// The error number reported by the server is collected in GetAllErrorNumbers, and the
			// message names the missing table.
			Assert.Contains(208, ret.GetAllErrorNumbers);
			Assert.Contains("no_table", ret.ErrorMsg);
		}

		[Fact]
		public void Transaction_RollsBackEarlierStepsWhenALaterStepFails()
		{
			// Each TransactionStep receives the previous step's result and the DB to run on; here
			// the insert is followed by a failing select.
			TransactionStep insert = (prev, d) => d.ExecuteNonQuery("INSERT INTO [Hosts_Guids] ([SystemApiKey],[Host_Guid],[Port],[Practice_Name]) VALUES ('tx','tx',1,'tx')");
			DBRetVal ret = db.StartTransaction(new TransactionStep[] { insert, (prev, d) => d.ExecuteScalar("SELECT [uuid] FROM no_table") });
			Assert.Contains(208, ret.GetAllErrorNumbers);
			// The 'tx' row must be absent after the failed transaction, showing the insert was
			// rolled back; the same step run alone then commits and the row appears.
			Assert.False(db.ExecuteScalar("Select [ID] From [Hosts_Guids] Where [Host_Guid] = 'tx'").IsValid);
			Assert.False(db.StartTransaction(new TransactionStep[] { insert }).ErrorOccured);
			Assert.True(db.ExecuteScalar("Select [ID] From [Hosts_Guids] Where [Host_Guid] = 'tx'").IsValid);
		}

		[Fact]
		public void FailureOutsideSqlServer_GivesErrorWithItsCause_AlsoInATransaction()
		{
			DBMSIndParameter[] port = { new DBMSIndParameter("@port", 49001u) };   // SqlClient takes no UInt32
			// The value is refused before it reaches the server, and the message names UInt32 both
			// in a plain call and inside a transaction.
			Assert.Contains("UInt32", db.ExecuteScalar("SELECT @port", port).ErrorMsg);
			Assert.Contains("UInt32", db.StartTransaction(new TransactionStep[] { (prev, d) => d.ExecuteScalar("SELECT @port", port) }).ErrorMsg);
		}

		[Fact]
		public void TableExists_AndConnectionCheckWithoutDatabase()
		{
			Assert.False(SQLServerTable.TableExists(sql.Credential(), "Hosts_Guids", out bool exists).ErrorOccured);
			Assert.True(exists);
			SQLServerTable.TableExists(sql.Credential(), "No_Such_Table", out exists);
			Assert.False(exists);
			// The check connects with no database selected, using the credential built from an
			// empty database name.
			Assert.False(SQLServerGeneral.SQLServerCheckConnection(sql.Credential(""), 5, out bool canConnect).ErrorOccured);
			Assert.True(canConnect);
		}
	}
}
