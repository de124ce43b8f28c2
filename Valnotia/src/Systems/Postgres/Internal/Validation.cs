/*
 * Checks server, instance, password and table names against a length range and a per-kind
 * whitelist of characters. Each check rejects input in the same order: null or empty first, then
 * an out-of-range length, then any character missing from its allowed set.
 * IsValidServerNameAndInstanceName splits a "server\instance" string at its last backslash, and
 * both halves must pass their own checks.
 */
using System;


namespace Valnotia.Systems.Postgres.Internal
{
	internal class Validation
	{
		private const string CharSet_AllowedCharsAlphaNum = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
		/// <summary>
		/// The server and instance sets allow space, colon and backslash, but the password set
		/// allows none of these. The table-name set allows only letters, digits, space, hyphen and
		/// underscore.
		/// </summary>
		private const string CharSet_AllowedCharsServerName = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789:\ _!@#$%^&()-+{}[],.;`~";
		private const string CharSet_AllowedCharsInstanceName = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789:\ _!@#$%^&()-+{}[],.;`~";
		private const string CharSet_AllowedCharsPassword = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789_!@#$%^&()-+{}[],.;`~";
		private const string CharSet_AllowedCharsTableName = @"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789 -_";



		/// <summary>
		/// Each character is looked up in the allowed set by ordinal, case-sensitive IndexOf. The
		/// first miss returns false. An empty string returns true and a null one throws, so callers
		/// check for empty input first.
		/// </summary>
		static bool ContainsOnlyLegalChars(string TextToEvaluate, string TextToEvaluateWith)
		{
			foreach (char CurrentChar in TextToEvaluate.ToCharArray())
			{
				bool bValid = TextToEvaluateWith.IndexOf(CurrentChar) >= 0;
				if (!bValid)
				{
					return false;
				}
			}
			return true;
		}

		internal static bool IsValidServerName(string strServerName)
		{
			if (string.IsNullOrEmpty(strServerName))
			{
				return false;
			}
			// Accepted lengths are 1 to 248 inclusive, so a 249-character name fails before its
			// characters are scanned.
			if (strServerName.Length < 1 || strServerName.Length > 248)
			{
				return false;
			}

			if (!ContainsOnlyLegalChars(strServerName, CharSet_AllowedCharsServerName))
			{
				return false;
			}

			return true;
		}

		internal static bool IsValidInstanceName(string strInstanceName)
		{
			if (string.IsNullOrEmpty(strInstanceName))
			{
				return false;
			}
			// Instance names are limited to 1 to 18 characters.
			if (strInstanceName.Length < 1 || strInstanceName.Length > 18)
			{
				return false;
			}

			if (!ContainsOnlyLegalChars(strInstanceName, CharSet_AllowedCharsInstanceName))
			{
				return false;
			}

			return true;
		}

		internal static bool IsValidPassword(string strPassword)
		{
			if (string.IsNullOrEmpty(strPassword))
			{
				return false;
			}
			// Passwords must be 1 to 40 characters long.
			if (strPassword.Length < 1 || strPassword.Length > 40)
			{
				return false;
			}

			if (!ContainsOnlyLegalChars(strPassword, CharSet_AllowedCharsPassword))
			{
				return false;
			}
			return true;
		}

		internal static bool IsValidTableName(string strTableName)
		{
			if (string.IsNullOrEmpty(strTableName))
			{
				return false;
			}
			// Table names must be 1 to 52 characters long.
			if (strTableName.Length < 1 || strTableName.Length > 52)
			{
				return false;
			}

			if (!ContainsOnlyLegalChars(strTableName, CharSet_AllowedCharsTableName))
			{
				return false;
			}
			return true;
		}

		internal static bool IsValidServerNameAndInstanceName(string strServerNameNInstance)
		{
			if (!string.IsNullOrEmpty(strServerNameNInstance))
			{
				if (strServerNameNInstance.IndexOf('\\') >= 0)
				{
					// The split uses the last backslash, so "a\b\c" gives server "a\b" and
					// instance "c". The server half may itself contain a backslash because the
					// server set allows one. "srv\" leaves an empty instance and fails.
					int nIndex = strServerNameNInstance.LastIndexOf('\\');
					string[] strSplitted = new string[2] { strServerNameNInstance.Substring(0, nIndex), strServerNameNInstance.Substring(nIndex + 1) };
					if (strSplitted.Length == 2)
					{
						return (Validation.IsValidServerName(strSplitted[0]) && Validation.IsValidInstanceName(strSplitted[1]));
					}
				}
			}
			return false;
		}
	}
}
