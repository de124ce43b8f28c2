namespace Valnotia
{
	/// <summary>
	/// Error state of a call: whether an error occured and its message. A new DBError carries no
	/// error.
	/// </summary>
	public class DBError
	{
		private bool _ErrorOccured = false;
		private string _ErrorMsg = string.Empty;

		public DBError()
		{
		}

		protected DBError(string strErrorMsg)
		{
			_ErrorOccured = true;
			_ErrorMsg = strErrorMsg ?? string.Empty;
		}

		public static DBError Create(string strErrorMsg)
		{
			return new DBError(strErrorMsg);
		}

		public bool ErrorOccured { get { return _ErrorOccured; } }

		public string ErrorMsg { get { return _ErrorMsg; } }
	}
}
