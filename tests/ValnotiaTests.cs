/*
 * Checks Valnotia's result and credential types without any server. It covers DBRetVal validity
 * for non-query counts, scalars and tables, DataRet conversions, connection-string building, and
 * the name and credential checks that report errors on their own. Cred supplies a SQL Server
 * credential whose defaults each test overrides only where its case needs it.
 */
using System;
using System.Data;
using Valnotia;
using Valnotia.Systems;
using Valnotia.Systems.SQLServer;
using Xunit;

namespace Dalledex.Tests
{
	public class ValnotiaTests
	{
		/// <summary>
		/// The password is fixed; the theories vary server, instance, database and user.
		/// </summary>
		static SQLServerCredential Cred(string server = "db1", string instance = "", string database = "Dalledex", string user = "sa") =>
			new SQLServerCredential(server, instance, database, user, "pw");

		/// <summary>
		/// Only a positive row count is valid; 0 and -1 are not, and none of the counts is an
		/// error.
		/// </summary>
		[Theory]
		[InlineData(-1, false)]
		[InlineData(0, false)]
		[InlineData(1, true)]
		[InlineData(7, true)]
		public void NonQuery_IsValidWhenRowsAffected(int rows, bool valid)
		{
			DBRetVal r = new DBRetVal();
			r.SetNonQueryRetVal(rows);
			Assert.Equal(valid, r.IsValid);
			Assert.False(r.ErrorOccured);
		}

		[Fact]
		public void Scalar_IsValidOnlyForAValue()
		{
			DBRetVal r = new DBRetVal();
			// null and DBNull both count as no value and read back as ""; 0 is still a value and
			// reads back as "0".
			foreach (object none in new object[] { null, DBNull.Value })
			{
				r.SetScalarRetVal(none);
				Assert.False(r.IsValid);
				Assert.Equal("", r.GetScalarRetVal());
			}
			r.SetScalarRetVal(0);
			Assert.True(r.IsValid);
			Assert.Equal("0", r.GetScalarRetVal());
		}

		[Fact]
		public void Table_IsValidWithRows()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("name");
			DBRetVal r = new DBRetVal();
			r.SetDataTableRetVal(dt);
			// A table with a column but no rows is not valid and has no first row.
			Assert.False(r.IsValid);
			Assert.Null(r.GetDataTableFirstRow());
			dt.Rows.Add("a");
			dt.Rows.Add("b");
			// Setting the same table again after adding rows makes the result valid, and the first
			// row is the first one added.
			r.SetDataTableRetVal(dt);
			Assert.True(r.IsValid);
			Assert.Same(dt, r.GetDataTableRetVal());
			Assert.Equal("a", r.GetDataTableFirstRow()["name"]);
		}

		[Fact]
		public void Error_IsErrorAndNotValid()
		{
			// The three-argument constructor makes an error result whose number, 1801, must appear
			// in GetAllErrorNumbers.
			DBError e = new DBRetVal(1801, "exists", null);
			Assert.True(e.ErrorOccured);
			Assert.Equal("exists", e.ErrorMsg);
			Assert.False(((DBRetVal)e).IsValid);
			Assert.Contains(1801, ((DBRetVal)e).GetAllErrorNumbers);
			// DBError.Create with only a message is an error, while a default DBRetVal is not.
			Assert.True(DBError.Create("x").ErrorOccured);
			Assert.False(new DBRetVal().ErrorOccured);
		}

		[Fact]
		public void DataRet_GivesDefaultsForDBNullAndConvertsValues()
		{
			// Retrieve returns a value of the default's type: DBNull or null gives the default,
			// numbers convert across types (int 1433 becomes uint, long 8080 becomes int), and
			// text that cannot convert gives the default, so "abc" yields 0.
			Assert.Equal("", DataRet.Retrieve(DBNull.Value));
			Assert.Equal("d", DataRet.Retrieve(null, "d"));
			Assert.Equal(5, DataRet.Retrieve(DBNull.Value, 5));
			Assert.Equal(0U, DataRet.Retrieve(DBNull.Value, 0U));
			Assert.Equal(1433U, DataRet.Retrieve(1433, 0U));
			Assert.Equal(8080, DataRet.Retrieve(8080L, 0));
			Assert.Equal(0, DataRet.Retrieve("abc", 0));
			Guid g = Guid.NewGuid();
			// With no default, a Guid comes back in its ToString form.
			Assert.Equal(g.ToString(), DataRet.Retrieve(g));
		}

		[Theory]
		[InlineData("db1", "", "db1")]
		[InlineData("db1", "SQLEXPRESS", @"db1\SQLEXPRESS")]
		[InlineData("127.0.0.1,1433", "", "127.0.0.1,1433")]
		[InlineData("127.0.0.1,1433", "INST", @"127.0.0.1\INST,1433")]
		public void Credential_ConnectionString(string server, string instance, string dataSource)
		{
			SQLServerCredential c = Cred(server, instance);
			Assert.True(c.IsValid);
			Assert.Equal(dataSource, ConnStr.GetDataSource(c.ConnectionString));
			Assert.Equal("Dalledex", ConnStr.RetrieveValue("Initial Catalog", c.ConnectionString));
			Assert.Equal("sa", ConnStr.RetrieveValue("User ID", c.ConnectionString));
			// WithoutDatabase gives a connection string with no Initial Catalog key.
			Assert.False(ConnStr.ContainsKey("Initial Catalog", c.DBMS.WithoutDatabase().ConnectionString));
		}

		/// <summary>
		/// Each row breaks one rule: an empty server, angle brackets in the server, an empty user,
		/// or a quote followed by a comment marker in the user.
		/// </summary>
		[Theory]
		[InlineData("", "sa")]
		[InlineData("db<1>", "sa")]
		[InlineData("db1", "")]
		[InlineData("db1", "sa'--")]
		public void IsCredentialValid_RejectsBadServerOrUser(string server, string user)
		{
			Assert.True(ValidationConsts.IsCredentialValid(Cred(server, user: user), DBSystem.SQL_SERVER).ErrorOccured);
		}

		[Fact]
		public void IsCredentialValid_RejectsNullAndOtherEngine_AndTablesRefuseSystemDatabase()
		{
			Assert.True(ValidationConsts.IsCredentialValid(null, DBSystem.SQL_SERVER).ErrorOccured);
			// A credential that is valid for SQL_SERVER still fails when checked for SQL_CE.
			Assert.True(ValidationConsts.IsCredentialValid(Cred(), DBSystem.SQL_CE).ErrorOccured);
			Assert.False(ValidationConsts.IsCredentialValid(Cred(), DBSystem.SQL_SERVER).ErrorOccured);
			string[] tables;
			// Tables refuses the master database and reports this exact message.
			Assert.Equal("Invalid Database Passed In via Credential", SQLServerTable.Tables(Cred(database: "master"), out tables).ErrorMsg);
		}

		/// <summary>
		/// An empty name, a statement separator and a closing bracket are each refused with an
		/// error by both TableExists and DatabaseCopy.
		/// </summary>
		[Theory]
		[InlineData("")]
		[InlineData("t;DROP TABLE x")]
		[InlineData("a]b")]
		public void BadTableAndDatabaseNames_AreRejectedBeforeTheServer(string name)
		{
			bool exists;
			Assert.True(SQLServerTable.TableExists(Cred(), name, out exists).ErrorOccured);
			Assert.True(SQLServerDatabase.DatabaseCopy(Cred(), name).ErrorOccured);
		}

		/// <summary>
		/// A leading backslash leaves the server empty and fails while still returning the
		/// instance; an empty input fails with both parts empty.
		/// </summary>
		[Theory]
		[InlineData("host", true, "host", "")]
		[InlineData(@"host\SQLEXPRESS", true, "host", "SQLEXPRESS")]
		[InlineData(@"\SQLEXPRESS", false, "", "SQLEXPRESS")]
		[InlineData("", false, "", "")]
		public void SplitServerOrServerNInstance(string input, bool ok, string server, string instance)
		{
			string s, i;
			Assert.Equal(ok, SQLServerUtilities.SplitServerOrServerNInstance(input, out s, out i));
			Assert.Equal(server, s);
			Assert.Equal(instance, i);
		}
	}
}
