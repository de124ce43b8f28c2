namespace Valnotia.Systems.SQLServer
{
	/// <summary>
	/// Server-role checks for logins.
	/// </summary>
	public static class SQLServerSecurity
	{
		/// <summary>
		/// Asks IS_SRVROLEMEMBER whether the login is in the sysadmin role; isSysAdmin stays false
		/// when the query fails.
		/// </summary>
		public static DBError LoginIsSysAdmin(IConnectDb credential, string loginName, out bool isSysAdmin)
		{
			isSysAdmin = false;

			DBError err = ValidationConsts.IsCredentialValid(credential, DBSystem.SQL_SERVER);
			if (err.ErrorOccured)
			{
				return err;
			}

			DB db = DB.Create(credential.DBMS.WithoutDatabase());
			DBRetVal res = db.ExecuteScalar("SELECT IS_SRVROLEMEMBER(@role, @login)", new DBMSIndParameter[] {
				new DBMSIndParameter("@role", SQLServerRole.sysadmin.ToString()), new DBMSIndParameter("@login", loginName ?? string.Empty) });
			if (res.IsValid)
			{
				isSysAdmin = res.GetScalarRetVal() == "1";
			}

			return res;
		}
	}
}
