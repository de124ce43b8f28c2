namespace Valnotia.Systems
{
	/// <summary>
	/// Tells whether the ADO.NET provider of an engine can be used. Only SQL Server's provider
	/// (System.Data.SqlClient) comes with the framework; the other engines' providers are not
	/// referenced by this library.
	/// </summary>
	public static class SystemAvailable
	{
		public static bool Check(DBSystem sys)
		{
			return sys == DBSystem.SQL_SERVER;
		}
	}
}
