using System.IO;

namespace Valnotia.Systems
{
	/// <summary>
	/// Checks shared by all engines; the engine-specific name checks are in each engine's
	/// Validation class.
	/// </summary>
	public static class ValidationConsts
	{
		/// <summary>
		/// An error unless the credential is set, is for the expected engine and is valid.
		/// </summary>
		public static DBError IsCredentialValid(IConnectDb credential, DBSystem dbSystem)
		{
			if (credential == null)
			{
				return DBError.Create("No Credential Passed In");
			}
			if (credential.DBType != dbSystem)
			{
				return DBError.Create(string.Format("Credential is for {0}, not {1}", credential.DBType, dbSystem));
			}
			if (!credential.IsValid)
			{
				return DBError.Create("Invalid Credential Passed In");
			}
			return new DBError();
		}

		/// <summary>
		/// A path without invalid path characters that ends in a file name.
		/// </summary>
		public static bool IsValidFileNameNPath(string FileNameNPath)
		{
			if (string.IsNullOrEmpty(FileNameNPath) || FileNameNPath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
			{
				return false;
			}
			string FileName = Path.GetFileName(FileNameNPath);
			return FileName.Length > 0 && FileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
		}

		/// <summary>
		/// Returns true only if every character appears in the allowed set.
		/// </summary>
		internal static bool ContainsOnlyLegalChars(string TextToEvaluate, string TextToEvaluateWith)
		{
			foreach (char CurrentChar in TextToEvaluate)
			{
				if (TextToEvaluateWith.IndexOf(CurrentChar) < 0)
				{
					return false;
				}
			}
			return true;
		}

		public static class Generic
		{
			private const string CharSet_AllowedCharsUserName = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789\ _-.@#$";

			/// <summary>
			/// 1 to 128 characters (a SQL Server login name); DOMAIN\user and user@domain pass.
			/// </summary>
			public static bool IsValidUserName(string strUserName)
			{
				return !string.IsNullOrEmpty(strUserName) && strUserName.Length <= 128 &&
					   ContainsOnlyLegalChars(strUserName, CharSet_AllowedCharsUserName);
			}
		}
	}
}
