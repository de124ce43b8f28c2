/*
 * Builds and returns the settings folder next to the module assembly, creating it if needed. The
 * database id's check letter picks SQL Server or Advantage, and that credential names a
 * per-database subfolder. A newly created subfolder is seeded with copies of the top-level XML
 * files in Settings. With no usable name, the Settings folder itself is returned.
 */
using System.IO;

using Yaulw.Tools;

using Valnotia.Systems.SQLServer;
using Valnotia.Systems.Advantage;

namespace DatabaseCacheLayout {
	internal static class DatabaseCacheHelper {

		internal const string BillsFolderName = "SuperBills";
		internal const string MsbMarker = "msb";

		/// <summary>
		/// Only 'L' means SQL Server and only 'M' means Advantage; any other letter matches
		/// neither.
		/// </summary>
		internal static bool IsSqlServerConnection (string dbId) {
			return KeyValidation.LicenseKey.ExtractCheckLetter(dbId) == 'L';
		}
		internal static bool IsAdvantageConnection (string dbId) {
			return KeyValidation.LicenseKey.ExtractCheckLetter(dbId) == 'M';
		}
		internal static string GetSubfolderName (bool isDB) {
			if ( isDB )
				return BillsFolderName;
			return MsbMarker;
		}
		internal static string PrepareCacheDirectory (string dbId) {
			string thisAssemblyPath = Yaulw.Assembly.AssemblyW.SpecializedAssemblyInfo.GetAssemblyPath(Yaulw.Assembly.AssemblyW.AssemblyST.ModuleAssembly);
			string workingPath = thisAssemblyPath + "\\Settings";
			if ( !Directory.Exists(workingPath) )
				Directory.CreateDirectory(workingPath);

			string dbLocationFolderName = "";
			if ( IsSqlServerConnection(dbId) ) {
				SQLServerCredential cred = BeldaNor.CALVEZA.Connectors.DBCache.GetSQLServerCredential(dbId);
				if ( cred != null ) {
					// SQL Server folders use the database name made valid as a path; Advantage
					// folders use the last directory name of the data source.
					dbLocationFolderName = PathNaming.MakeDirectoryPathValid(cred.Database);
				}
			}
			else if (IsAdvantageConnection(dbId) ) {
				AdvantageCredential cred = BeldaNor.CALVEZA.Connectors.DBCache.GetAdvantageCredential(dbId);
				if ( cred != null ) {
					dbLocationFolderName = PathNaming.RetrieveLastDirectoryNameInPath(cred.DataSource);
				}

			}


			// The name stays empty for other check letters or a null credential.
			if ( !string.IsNullOrEmpty(dbLocationFolderName) ) {
				if ( !Directory.Exists(workingPath + "\\" + dbLocationFolderName) ) {
					Directory.CreateDirectory(workingPath + "\\" + dbLocationFolderName);

					//if it wasn't created before, generally that means it wasn't populated, so let's pre-populate it with default resource files
					string[] xmlFilePaths = Directory.GetFiles(workingPath, "*.xml", SearchOption.TopDirectoryOnly);					
					foreach ( string path in xmlFilePaths ) {
						string filename = Path.GetFileName(path);
						string sourcePath = workingPath + "\\" + filename;
						File.Copy(sourcePath, workingPath + "\\" + dbLocationFolderName + "\\" + filename, false);
					}
				}
				// The returned path never has a trailing slash.
				return PathNaming.PathEndsWithNoSlash(workingPath + "\\" + dbLocationFolderName);
			}
			else {
				return PathNaming.PathEndsWithNoSlash(workingPath);
			}
		}
	}
}
