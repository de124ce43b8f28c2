using System;

namespace Valnotia.Systems.Advantage
{
	/// <summary>
	/// Advantage connection details from a data file path or a connection string, plus a password.
	/// </summary>
	public class UDL : ICloneable, IComparable<UDL>
	{
		private string _FileNameNPath;
		private string _Password;

		public UDL(string FileNameNPath, string strPassword)
		{
			_FileNameNPath = FileNameNPath ?? string.Empty;
			_Password = strPassword ?? string.Empty;
		}

		/// <summary>
		/// The Data Source of a connection string, or the path itself.
		/// </summary>
		public string DataSource { get { return ConnStr.GetDataSource(_FileNameNPath); } }

		public string Username { get { return ConnStr.RetrieveValue("User ID", _FileNameNPath); } }

		public string ConnectionString { get { return string.Format("Data Source={0};User ID={1};Password={2}", DataSource, Username, _Password); } }

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		/// <summary>
		/// Orders by connection string, ignoring case.
		/// </summary>
		public int CompareTo(UDL other)
		{
			return string.Compare(ConnectionString, (other != null) ? other.ConnectionString : null, true);
		}
	}
}
