using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using System.Security.Cryptography;

namespace BelriBex.Core
{
	public class Utils
	{
		//  ***********************************************
		//  DO NOT MODIFY
		//
		//  *** Required for license info ***
		// MUST MATCH ACROSS ALL PROJECTS!!!!!
		// 256 bits
		//  ***********************************************
		static byte[] Key = new byte[32]; // placeholder: set the licence key bytes

		// 128 bits
		static byte[] IV = new byte[16]; // placeholder: set the licence IV bytes

		public Utils()
		{
		}

		public static byte[] GetProductVersion()
		{
			return Key;
		}

		public static byte[] GetProductSerial()
		{
			return IV;
		}

		public static bool IsAlphaNumberic(string Input)
		{
			foreach(Char character in Input)
			{
				if(!char.IsDigit(character) && !char.IsLetter(character) && !Char.IsWhiteSpace(character)) 
					return false;
			}

			return true;
		}

		public static string LeftTrimString(string Input, int MaxLen)
		{
			int inLen = Input.Length;

			string Out = Input;

			if(inLen > MaxLen)
			{
				Out = Input.Remove(0, inLen-MaxLen);
			}

			return Out;
		}

		public static string EncryptKey(string sLicenseKey, byte[] Key, byte[] IV)
		{
			SymmetricAlgorithm mCSP = new RijndaelManaged();

			mCSP.Key = Key;
			mCSP.IV = IV;

			ICryptoTransform ct = mCSP.CreateEncryptor();

			byte[] byt = StringToByteArray( sLicenseKey );

			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);

			cs.Write(byt, 0, byt.Length);
			cs.FlushFinalBlock();

			byte[] arr=ms.GetBuffer();

			//  the buffer is larger than the data written; use the stream length
			int length = (int)ms.Length;

			string encodedprivkey = Convert.ToBase64String(arr, 0, length); 

			return encodedprivkey;
		}
		
		public static string MD5EncryptMsg(string sSource, int TrimLength)
		{
			string sMD5PrivKey = "";

			//  convert source string into byte array
			ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

			byte[] sourcebuffer = asciiEncoding.GetBytes(sSource);

			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

			byte[] outputbuffer = md5.ComputeHash(sourcebuffer);

			string encodedprivkey = Convert.ToBase64String(outputbuffer); 

			if(encodedprivkey.Length > TrimLength)
			{
				sMD5PrivKey = encodedprivkey.Substring(0, TrimLength);
			} 
			else 
			{
				sMD5PrivKey = encodedprivkey;
			}

			return sMD5PrivKey;
		}

		public static string DecryptKey(string Source, byte[] Key, byte[] IV)
		{

			try
			{
				SymmetricAlgorithm mCSP = new RijndaelManaged();

				mCSP.Key = Key;
				mCSP.IV = IV;

				ICryptoTransform ct = mCSP.CreateDecryptor();

				// take base64 back to binary
				byte[] bindata = Convert.FromBase64String(Source);

				MemoryStream msTest = new MemoryStream(bindata, 0, bindata.Length);
				CryptoStream stest = new CryptoStream(msTest, ct, CryptoStreamMode.Read);
				StreamReader readerTest = new StreamReader(stest);
				string outstr = readerTest.ReadToEnd();

				return outstr;
			}
			catch (Exception )
			{
				return "";
			}
		}

		public static byte[] StringToByteArray(string source)
		{
			// Convert a string to Byte Array
			ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

			byte[] byteArray = asciiEncoding.GetBytes(source);
			return byteArray;
		}

		public static string StringToBase64String(string source)
		{
			try
			{
				byte[] data = StringToByteArray(source);
				string base64 = Convert.ToBase64String(data);
				return base64;
			}
			catch (Exception e)
			{
				throw new Exception("Can not encode message.  Error = " + e.Message);
			}
		}
		
		public static string ByteArrayToString(byte[] source)
		{
			ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

			char[] chars = asciiEncoding.GetChars(source);
			string outstr = new string(chars);

			return outstr;
		}

		public static string CreateGUID()
		{
			Guid gid = Guid.NewGuid();
			string sGID = gid.ToString("N");

			return sGID;
		}

		/// <summary>
		/// Load a Text File in to a string.  Throws an ApplicationException 
		/// if it can not find the file; returns an Empty String if it can not read it.
		/// </summary>
		/// <param name="filePath">Complete file location to open.</param>
		/// <returns></returns>
		public static string LoadTextFileIntoString(string filePath)
		{			
			FileInfo fi = new FileInfo(filePath);

			// verify the file exists
			if (fi.Exists == false)
				throw new ApplicationException("File not found: " + filePath);

			FileStream fs = null;
			StreamReader reader = null;
			string outstr = "";

			try
			{
				fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);

				reader = new StreamReader(fs);

				reader.BaseStream.Seek(0,SeekOrigin.Begin);

				outstr = reader.ReadToEnd();	  
			}
			catch (Exception e)
			{
				string msg = e.Message;
			}
			finally
			{
				if (reader != null)
					reader.Close();
				if (fs != null)
					fs.Close();
			}		
			
			return outstr;			
		}

		/// <summary>
		/// build a comma separated list of the columns which we can insert into a slq sp
		/// replace underscore character with a space.
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		public static string BuildColumnList(Array src)
		{
			StringBuilder sb = new StringBuilder();
			foreach(string s in src)
			{
				string buff = s.Replace("_0_", "#");
				string buff2 = buff.Replace("_1_", " - ");
				string buff3 = buff2.Replace('_', ' ');

				sb.AppendFormat("[{0}], ", buff3);
			}

			string buff4 = sb.ToString();

			RemoveTrailingComma(ref buff4);

			return buff4;
		}

		/// <summary>
		/// find last comma and removing it
		/// </summary>
		/// <param name="id"></param>
		public static void RemoveTrailingComma(ref string id)
		{
			if (id.LastIndexOf(",") != -1)
				id = id.Remove(id.LastIndexOf(","), 1);
		}

		/// <summary>
		/// pull the dt out in sql format (8 digits end year) datetime is a lameass
		/// because c# has an extra millisecond.
		/// </summary>
		/// <param name="dt"></param>
		public static string SqlDTString(DateTime dt)
		{
			if (dt.Year < 1753)
				return "01/01/1753 01:01:01 AM";

			string sqldt = dt.ToShortDateString() + " " + dt.ToLongTimeString();

			return sqldt;
		}

		public static string AdvDTStringJustDate(DateTime dt)
		{
			return dt.ToShortDateString()+ " 00:00:00";
		}

		public static string AdvTimeOnlyString(DateTime dt)
		{
			return dt.ToLongTimeString();
		}

		public static DateTime CreateDtFromStrings(string Date, string Time)
		{
			DateTime dtRetVal = DateTime.Now;

			try
			{
				dtRetVal = DateTime.Parse(Date);

				string sHour = Time.Substring(0, 2);
				int hour = Int32.Parse(sHour);

				string sMin = Time.Substring(2, 2);
				int min = Int32.Parse(sMin);

				dtRetVal = dtRetVal.AddHours(hour);
				dtRetVal = dtRetVal.AddMinutes(min);

				return dtRetVal;
			}
			catch (Exception)
			{
				return dtRetVal;
			}		
		}

		/// <summary>
		/// build a comma separated list of the columns which we can insert into a slq sp
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		public static string BuildValueList(StringCollection src)
		{
			StringBuilder sb = new StringBuilder();
			foreach(string s in src)
			{
				sb.AppendFormat("{0},", s);
			}

			string buff = sb.ToString();

			RemoveTrailingComma( ref buff);

			return buff;
		}

		/// <summary>
		/// this works much better when matching a datetime value for equality when
		/// doing something lame like appending to a file name (ie. concatenating parent and child
		/// files with the same date.
		/// </summary>
		/// <param name="dt"></param>
		public static string AdvDTString(DateTime dt)
		{
			// retarded rule:  subtract zeros so c# stops CONVERTING to nice descriptive divisions
			// ie.. 
			// 					DateTime d = new DateTime(2007, 1, 1, 8, 0, 0);
			//					d.ToLongTimeString() = "8:00:00 AM"
			//					d.TimeOfDay.ToString() = 8:00:00
			string withoutzeros = dt.TimeOfDay.ToString();

			// TS dates are short, zero min/sec = 2dig, 3dig, 4 dig 
			// ie. 2007-1-7-800.txt
			// ie. 2007-3-7-1030.txt
			// ie. 2007-8-6-1202.txt
			string advdt = dt.ToShortDateString() + " " + withoutzeros;

			return advdt;
		}

		/// <summary>
		/// strip time off of date
		/// </summary>
		/// <param name="dt"></param>
		public static string AdvDTStringDateOnly(DateTime dt)
		{
			if (dt == DateTime.MinValue)
				return new DateTime().ToShortDateString() + " 00:00:00";

			return new DateTime(dt.Year, dt.Month, dt.Day).ToShortDateString() + " 00:00:00";
		}

		public static DateTime FirstDayOfLastMonth(DateTime date)
		{			
			if (date.Month - 1 == 0)
				return new DateTime(date.Year - 1, 12, 1); // last month of prev year
			else
				return new DateTime(date.Year, date.Month - 1, 1);
		}

		public static DateTime LastDayOfLastMonth(DateTime date)
		{
			return FirstDayOfCurrentMonth(date).AddDays(-1);
		}

		public static DateTime FirstDayOfWeek(DateTime date)
		{
			int daynumber = (int)date.DayOfWeek;	// 0 index Sundays are 0, Mondays are 1

			return date.AddDays(0 - daynumber);
		}

		public static DateTime LastDayOfWeek(DateTime date)
		{
			int daynumber = (int)date.DayOfWeek;	// 0 index Sundays are 0, Mondays are 1

			return date.AddDays(6 - daynumber);
		}

		public static DateTime FirstDayOfNextMonth(DateTime date)
		{
			return FirstDayOfCurrentMonth(date).AddMonths(1);
		}

		public static DateTime LastDayOfNextMonth(DateTime date)
		{
			DateTime FirstOfNxtMonth = FirstDayOfNextMonth(date);

			return FirstOfNxtMonth.AddMonths(1).AddDays(-1);
		}

		public static DateTime FirstDayOfCurrentMonth(DateTime date)
		{
			return new DateTime(date.Year, date.Month, 1);
		}

		public static DateTime LastDayOfCurrentMonth(DateTime date)
		{
			DateTime FirstOfCurMonth = FirstDayOfCurrentMonth(date);

			return FirstOfCurMonth.AddMonths(1).AddDays(-1);
		}

	}


	enum ObreNixTextEncryptionTypes : int {Code, Filename, Text}
}
