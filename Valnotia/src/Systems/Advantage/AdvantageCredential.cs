/*
 * Wraps a UDL object as an IConnectDb credential for the ADVANTAGE engine and forwards its
 * connection string, data source and user name to it. IsValid means only that the data source
 * passes a file-name-and-path check. The credential reports no DBMS or timeout support and returns
 * null for both objects. Clone copies the wrapped UDL, and ordering is delegated to UDL.CompareTo.
 */
using System;
using System.Data.Common;

namespace Valnotia.Systems.Advantage
{
	public class AdvantageCredential : ICloneable, IComparable, IConnectDb
	{
		private UDL _UDL;

		#region IConnectDb Members

		public DBSystem DBType { get { return DBSystem.ADVANTAGE; } }

		/// <summary>
		/// DataSource reads through _UDL, so this throws if the internal constructor was given
		/// null.
		/// </summary>
		public bool IsValid { get { if (!ValidationConsts.IsValidFileNameNPath(this.DataSource)) { return false; } return true; } }

		public string ConnectionString { get { return this._UDL.ConnectionString; } }

		public string DataSource { get { return this._UDL.DataSource; } }

		public string User { get { return this._UDL.Username; } }

		public bool SupportsDBMS { get { return false; } }

		public IamDBMS DBMS { get { return null; } }

		public bool SupportsTimeouts { get { return false; } }

		public IsupportTimeouts Timeouts { get { return null; } }

		#endregion

		/// <summary>
		/// A null udl leaves _UDL null, and every member that reads _UDL will then throw
		/// NullReferenceException. Callers are expected to pass a real UDL.
		/// </summary>
		internal AdvantageCredential(UDL udl)
		{
			if (udl != null)
			{
				this._UDL = udl;
			}
		}

		public AdvantageCredential(string FileNameNPath)
		{
			// A credential without a password is stored with an empty-string password rather than
			// null.
			this._UDL = new UDL(FileNameNPath, string.Empty);
		}

		public AdvantageCredential(string FileNameNPath, string strPassword)
		{
			this._UDL = new UDL(FileNameNPath, strPassword);
		}

		#region ICloneable Members

		public object Clone()
		{
			// The wrapped UDL is cloned, so later changes to the clone's UDL do not reach this
			// instance.
			AdvantageCredential newObj = new AdvantageCredential((UDL)this._UDL.Clone());
			return newObj;
		}

		#endregion

		#region IComparable Members

		public int CompareTo(object obj)
		{
			AdvantageCredential castObj = obj as AdvantageCredential;
			if (castObj != null)
			{
				int nCompare = this._UDL.CompareTo(castObj._UDL);
				return nCompare;
			}
			// A null argument also ends up here and throws, rather than sorting first.
			throw new ArgumentException("Object is not a AdvantageCredential");
		}

		#endregion
	}
}
