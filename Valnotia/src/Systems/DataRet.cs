using System;

namespace Valnotia.Systems
{
	/// <summary>
	/// Reads cell values from a DataRow; null, DBNull or a value that does not convert gives the
	/// default.
	/// </summary>
	public static class DataRet
	{
		public static string Retrieve(object cell)
		{
			return Retrieve(cell, string.Empty);
		}

		public static string Retrieve(object cell, string DefaultValue)
		{
			return (cell == null || cell is DBNull) ? DefaultValue : cell.ToString();
		}

		/// <summary>
		/// Converts numbers and other IConvertible values, e.g. an int column read as uint.
		/// </summary>
		public static T Retrieve<T>(object cell, T DefaultValue)
		{
			if (cell == null || cell is DBNull)
			{
				return DefaultValue;
			}
			try
			{
				return (T)Convert.ChangeType(cell, typeof(T));
			}
			catch (Exception)
			{
				return DefaultValue;
			}
		}
	}
}
