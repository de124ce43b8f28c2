using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;

namespace Valnotia.Systems.SQLServer
{
	/// <summary>
	/// Lists SQL Server instances that answer on the network.
	/// </summary>
	public static class SQLInfoEnumerator
	{
		/// <summary>
		/// Each entry is server or server\instance. Empty when the enumeration fails (Mono does not
		/// implement it).
		/// </summary>
		public static string[] EnumerateSQLServers()
		{
			List<string> servers = new List<string>();
			try
			{
				foreach (DataRow dr in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
				{
					string strInstance = dr["InstanceName"].ToString();
					servers.Add(dr["ServerName"].ToString() + (string.IsNullOrEmpty(strInstance) ? string.Empty : "\\" + strInstance));
				}
			}
			catch (Exception)
			{
			}
			return servers.ToArray();
		}
	}
}
