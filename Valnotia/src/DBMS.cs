/*
 * Turns a DBSystem value into the matching ADO.NET connection, data adapter, parameter array and
 * error result. Each method switches on the engine and runs the engine's branch only when
 * Systems.SystemAvailable.Check accepts it. Callers create a connection from a connection string,
 * then an adapter around a command, and build parameters from engine-neutral DBMSIndParameter
 * values. CreateErrorDBRetVal converts a caught exception into a DBRetVal. No state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using Valnotia.Systems.SQLServer;

namespace Valnotia
{
	/// <summary>
	/// Factory for engine-specific ADO.NET objects. Only SQL_SERVER produces objects. Every other
	/// engine, or an engine that SystemAvailable reports missing, yields null or nothing, but
	/// still an error result.
	/// </summary>
	internal static class DBMS
	{
		/// <summary>
		/// A null or empty connection string returns null without consulting SystemAvailable.
		/// Otherwise the result is non-null only when the SQL_SERVER branch builds a connection, so
		/// callers must treat null as "no connection".
		/// </summary>
		internal static DbConnection CreateDbConnection(DBSystem dbsystem, string ConnectionStr)
		{
			DbConnection dbConnection = null;

			if (!string.IsNullOrEmpty(ConnectionStr))
			{
				switch (dbsystem)
				{
					case DBSystem.SQL_SERVER:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
							// The connection is only constructed, not opened; the caller owns it
							// and must open and dispose it.
							dbConnection = new SqlConnection(ConnectionStr);
						}
						break;

					case DBSystem.SQL_CE:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;

					case DBSystem.ADVANTAGE:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;

					case DBSystem.CTREE:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;

					case DBSystem.MYSQL:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;

					case DBSystem.POSTGRES:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;
				}
			}
			return dbConnection;
		}

		/// <summary>
		/// Unlike CreateDbConnection this does no null check on its input. Null comes back when no
		/// branch assigns an adapter.
		/// </summary>
		internal static DbDataAdapter CreateDbDataAdapter(DBSystem dbsystem, DbCommand dbcommand)
		{
			DbDataAdapter dbADP = null;
			switch (dbsystem)
			{
				case DBSystem.SQL_SERVER:
					if (Systems.SystemAvailable.Check(dbsystem))
					{
						// The cast throws InvalidCastException if the command belongs to another
						// provider. A null command passes the cast as null.
						dbADP = new SqlDataAdapter((SqlCommand)dbcommand);
					}
					break;

				case DBSystem.SQL_CE:
					if (Systems.SystemAvailable.Check(dbsystem))
					{
					}
					break;

				case DBSystem.ADVANTAGE:
					if (Systems.SystemAvailable.Check(dbsystem))
					{
					}
					break;

				case DBSystem.CTREE:
					if (Systems.SystemAvailable.Check(dbsystem))
					{
					}
					break;

				case DBSystem.MYSQL:
					if (Systems.SystemAvailable.Check(dbsystem))
					{
					}
					break;

				case DBSystem.POSTGRES:
					if (Systems.SystemAvailable.Check(dbsystem))
					{
					}
					break;
			}
			return dbADP;
		}

		/// <summary>
		/// A SqlException on SQL_SERVER keeps its error numbers; any other exception, or another
		/// engine, gives an error with the exception's message and HResult as its number.
		/// </summary>
		internal static DBRetVal CreateErrorDBRetVal(DBSystem dbsystem, Exception e)
		{
			DBRetVal dbRetVal = null;

			switch (dbsystem)
			{
				case DBSystem.SQL_SERVER:
					{
						if (Systems.SystemAvailable.Check(dbsystem))
						{
							// Using "as" instead of a cast lets an exception of another type (for
							// example a TimeoutException) fall through to the generic result
							// instead of throwing here.
							SqlException sqlex = e as SqlException;
							if (sqlex != null)
							{
								// The first error number is kept, and sqlex.Errors carries every
								// individual server error.
								dbRetVal = new DBRetVal(sqlex.Number, sqlex.Message, sqlex.Errors);
							}
						}
					}
					break;

				case DBSystem.SQL_CE:
					{
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
					}
					break;

				case DBSystem.ADVANTAGE:
					{
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
					}
					break;

				case DBSystem.CTREE:
					{
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
					}
					break;

				case DBSystem.MYSQL:
					{
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
					}
					break;
				case DBSystem.POSTGRES:
					{
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
					}
					break;
			}
			// The fallback covers both a non-SqlException and any engine whose branch leaves
			// dbRetVal null. e must not be null, because e.HResult is read unconditionally.
			return dbRetVal ?? new DBRetVal(e.HResult, e.Message, null);
		}

		/// <summary>
		/// A null parameters array makes the foreach throw. Each input yields at most one output,
		/// and SystemAvailable is checked again for every element. The array therefore matches the
		/// input length only when the SQL_SERVER branch runs; otherwise it can be empty.
		/// </summary>
		internal static DbParameter[] CreateDbParameter(DBSystem dbsystem, DBMSIndParameter[] parameters)
		{
			List<DbParameter> dbParams = new List<DbParameter>();
			foreach (DBMSIndParameter param in parameters)
			{
				switch (dbsystem)
				{
					case DBSystem.SQL_SERVER:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
							// The parameter is built from name and value only, so SqlClient infers
							// the SQL type from the runtime type of Value.
							dbParams.Add(new SqlParameter(param.parameterName, param.Value));
						}
						break;

					case DBSystem.SQL_CE:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;

					case DBSystem.ADVANTAGE:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;

					case DBSystem.CTREE:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;

					case DBSystem.MYSQL:
						if (Systems.SystemAvailable.Check(dbsystem))
						{
						}
						break;
				}
			}

			return dbParams.ToArray();
		}
	}
}
