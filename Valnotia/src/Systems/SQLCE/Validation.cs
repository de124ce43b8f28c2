namespace Valnotia.Systems.SQLCE
{
	/// <summary>
	/// Name checks for SQL Server CE, which shares SQL Server's table name rules.
	/// </summary>
	internal class Validation
	{
		internal static DBError IsValidTableName(string strTableName)
		{
			return SQLServer.Validation.IsValidTableName(strTableName);
		}
	}
}
