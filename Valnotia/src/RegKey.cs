using System;
using Microsoft.Win32;

namespace Valnotia
{
	/// <summary>
	/// Reads registry values below a root's SOFTWARE key. A multi-string value is joined with
	/// spaces.
	/// </summary>
	internal static class RegKey
	{
		/// <summary>
		/// Returns DefaultValue when the key or the value is missing.
		/// </summary>
		internal static T GetKey<T>(HKEYRoot root, string SubKey, string ValueName, T DefaultValue)
		{
			RegistryKey rootKey = (root == HKEYRoot.ClassesRoot) ? Registry.ClassesRoot :
								  (root == HKEYRoot.CurrentUser) ? Registry.CurrentUser : Registry.LocalMachine;
			using (RegistryKey key = rootKey.OpenSubKey(@"SOFTWARE\" + SubKey))
			{
				object value = (key != null) ? key.GetValue(ValueName) : null;
				if (value is string[])
				{
					value = string.Join(" ", (string[])value);
				}
				return (value != null) ? (T)Convert.ChangeType(value, typeof(T)) : DefaultValue;
			}
		}
	}
}
