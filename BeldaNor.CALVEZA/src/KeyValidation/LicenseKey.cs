using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;

namespace KeyValidation
{
	/// <summary>
	/// Class which validates bulk serial codes and derives the final key 
	/// and its check letter from them.
	/// </summary>
	internal class LicenseKey
	{
		#region Fields (4) 

		// Constant integer that represents the string length of a normal and semi-automatic serial code
		private const int _stringSize_NormalSemiAutomatic = 22;
		/// <summary>
		/// Bulk codes are 20 characters long. The same value is also the index of the '#' in a
		/// final key, right after its 19 converted characters.
		/// </summary>
		private const int _stringSize_Bulk = 20;

		private const int _group1Size = 6;

		// Constant strings representing the prefix and suffix characters accordingly
		private const string _codePrefix = "$";
		private const string _codeSufix = "#";

		string _generatedCode;
		string _scannedCode;
		char _lastChar;

		/// <summary>
		/// The bulk check takes the last character's code modulo this length (8), so changing the
		/// alphabet changes which bulk codes are accepted.
		/// </summary>
		internal static readonly String  Alphabet = "ABCFLXYZ";

		#endregion Fields 

		#region Properties (4) 

		/// <summary>
		/// Gets the number of characters of the alphabet
		/// </summary>
		internal static int AlphabetLength
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Alphabet.Length;
			}
		}

		/// <summary>
		/// Gets the generated serial code for a normal or semi-automatic product
		/// </summary>
		internal string FinalKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _generatedCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Invalid values are ignored, and the previous key (empty by default) is kept.
				if (isNormalSemiAutoCode(value))
				{
					_generatedCode = value.ToUpper().Trim();
				}
			}
		}

		/// <summary>
		/// Validates whether a string is a valid serial code for a normal or semi-automatic product
		/// </summary>
		/// <param name="value">The code to be validated</param>
		/// <returns>A boolean indicating whether the input code is valid or not</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isNormalSemiAutoCode(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				value = value.ToUpper().Trim();
			}

			// Validate that the scanned string is of the expected size of a normal serial code
			if (!string.IsNullOrEmpty(value) && value.Length == _stringSize_NormalSemiAutomatic)
			{
				// Validate the prefix character is as expected
				if (value[0] == char.Parse(_codePrefix))
				{
					// Validate the suffix character is as expected
					if (value[_stringSize_Bulk] == char.Parse(_codeSufix))
					{
						// Validate the last character is a letter
						if (char.IsLetter(value[_stringSize_NormalSemiAutomatic - 1]))
						{
							// Validate the characters between prefix and suffix are letters or digits
							for (int i = 1; i < _stringSize_Bulk; i++)
							{
								if (!char.IsLetterOrDigit(value[i]))
								{
									return false;
								}
							}
							// Validate that the scanned string is a valid normal serial code
							return true;
						}
					}
				}
			}
			// Return false when the validation(s) fail
			return false;
		}


		/// <summary>
		/// Gets the scanned serial code for a bulk license product
		/// </summary>
		internal string InputKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _scannedCode;

			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Invalid values are ignored, and the previous code (empty by default) is kept.
				if (isBulkCode(value))
				{
					_scannedCode = value.ToUpper().Trim();
				}
			}
		}

		/// <summary>
		/// Validates whether a string is a valid serial code for a bulk license product
		/// </summary>
		/// <param name="value">The code to be validated</param>
		/// <returns>A boolean indicating whether the input code is valid or not</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isBulkCode(string value)
		{
			if (!string.IsNullOrEmpty(value))
			{
				value = value.ToUpper().Trim();
			}

			// Validate that the scanned string is of the expected size of a serial code
			if (!string.IsNullOrEmpty(value) && value.Length == _stringSize_Bulk)
			{
				// Validate that the last character is a letter
				if (char.IsLetter(value[_stringSize_Bulk - 1]))
				{
					// Validate that the fifth character is a letter
					if (char.IsLetter(value[4]))
					{
						// 10th char has to be a dash
						if (value[9] == '-')
						{
							// 15th char has to be a dash
							if (value[14] == '-')
							{
								// The fifth character must equal the alphabet entry chosen by the
								// last character. For example, 'A' is 65 and 65 % 8 = 1, so the
								// fifth character must be 'B'.
								var lastChar = value[_stringSize_Bulk - 1];
								var pos = lastChar % AlphabetLength;
								if (value[4] == LicenseKey.Alphabet[pos])
								{
									return true;
								}
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// This is '\0' when no final key could be built.
		/// </summary>
		internal char CheckLetter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return char.ToUpper(this._lastChar);
			}
		}

		internal bool HasCheckLetter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._lastChar != '\0';
			}
		}

		#endregion Properties 

		#region Constructors (1)

		/// <summary>
		/// Initializes a new instance of the LicenseKey class.
		/// Accepts a scanned serial code; only bulk serial codes are converted
		/// </summary>
		/// <param name="code">The scanned serial code</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LicenseKey(string code)
		{
			this._generatedCode = string.Empty;
			this._scannedCode = string.Empty;

			if (!string.IsNullOrEmpty(code))
			{
				// Convert the serial code to upper case and removes and remaining spaces
				code = code.ToUpper().Trim();
			}
			// Only a bulk serial code is converted into a final key
			if (isBulkCode(code))
			{
				// Convert the serial code to the final key and extract its check letter
				this.InputKey = code;
				// The final key must exist before its check letter is read. If the built key fails
				// validation, FinalKey stays empty and HasCheckLetter is false.
				this.ValidateBulkLicenseCode();
				this._lastChar = ExtractCheckLetter(FinalKey);
			}
		}

		#endregion Constructors 

		#region Methods (3)

		/// <summary>
		/// This method converts a bulk product code into the final key
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void ValidateBulkLicenseCode()
		{
			if (isBulkCode(InputKey))
			{
				StringBuilder code = new StringBuilder(InputKey);

				char lastChar = code[19];
				// The check letter is dropped so that only 19 characters are scrambled. It is
				// appended again after the '#'.
				code.Remove(19, 1);

				int lowerAZCode = 65, upperAZCode = 90;
				int char3Val = code[2];
				// Only the letters C to Z move back by two ('E' becomes 'C'). Digits, 'A' and 'B'
				// stay the same, so the result stays within A to Z.
				if (char3Val - 2 >= lowerAZCode && char3Val <= upperAZCode)
				{
					code[2] = (char)(char3Val - 2);
				}
				int char13Val = code[12];
				// Only the letters E to Z move back by four ('Z' becomes 'V').
				if (char13Val - 4 >= lowerAZCode && char13Val <= upperAZCode)
				{
					code[12] = (char)(char13Val - 4);
				}

				// switch 4th char with 11th char
				char _4th = code[3];
				// The swaps never touch positions 4, 9 or 14, so the input dashes at 9 and 14 stay
				// in place.
				code[3] = code[10];
				code[10] = _4th;

				// switch 6th char with 17th char
				char _11th = code[5];
				code[5] = code[16];
				code[16] = _11th;

				// 5th char becomes a dash
				code[4] = '-';

				// With dashes at 4, 9 and 14 of 19 characters, reversing puts them at 14, 9 and 4
				// again.
				string reversedString = Reverse(code.ToString());

				int count = 0;
				code = new StringBuilder(reversedString);
				// The dashes are replaced, in order, by the first, second and third reversed
				// characters. The result has no dashes and still has 19 characters.
				for (int x = 0; x < reversedString.Length; x++)
				{
					if (reversedString[x] == '-')
					{
						code[x] = reversedString[count];
						count++;
						continue;
					}
					code[x] = reversedString[x];
				}
				// The final key is '$' + 19 characters + '#' + check letter, which is 22
				// characters.
				var normalSerialCode = $"${code.ToString()}#{char.ToUpper(lastChar)}";
				// Pass the generated code to the FinalKey property to validate the generated code
				this.FinalKey = normalSerialCode;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal static char ExtractCheckLetter(String _generatedCode)
		{
			if (isNormalSemiAutoCode(_generatedCode))
			{
				// Index 21 is the last character of a 22-character final key.
				return char.ToUpper(_generatedCode[21]);
			}
			// '\0' is returned for a null, empty or invalid key.
			return '\0';
		}

		/// <summary>
		/// Static helper method that reverses the code ("abc" becomes "cba")
		/// </summary>
		/// <param name="str">string to be reversed</param>
		/// <returns>the reversed string</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string Reverse(string str)
		{
			if (!string.IsNullOrEmpty(str))
			{
				// Instantiate the stack and the string builder and push the characters into the stack
				var stack = new Stack<Char>();
				foreach (char c in str)
				{
					stack.Push(c);
				}
				var reverse = new StringBuilder();
				// Pops each character from the stack to the string builder and returns it to the calling portion
				while (stack.Count > 0)
				{
					reverse.Append(stack.Pop());
				}
				return reverse.ToString();
			}
			return string.Empty;
		}

		/// <summary>
		/// Static helper method that sums up all the numeric digits in a string
		/// </summary>
		/// <param name="serialCode">serial code for which to calculate the sum of the digits</param>
		/// <returns>the calculated sum of the digits</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int SumCodeNumericDigits(string serialCode)
		{
			if (!string.IsNullOrEmpty(serialCode))
			{
				// For example, "A1-23" sums to 1 + 2 + 3 = 6.
				int sum = 0;
				for (int i = 0; i < serialCode.Length; i++)
				{
					if (Char.IsDigit(serialCode[i]))
					{
						// Convert the digit character to its numeric value by way of a string
						sum += Int32.Parse(serialCode[i].ToString());
					}
				}
				return sum;
			}
			return 0;
		}

		/// <summary>
		/// Static helper method that accepts a string and inserts a dash char after a specific number of chars
		/// </summary>
		/// <param name="serialCode">a string for which to insert the dash</param>
		/// <param name="insertPosition">after how manu chars to insert the dash</param>
		/// <returns>the result string containing the necessary dash chars</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string InsertStrokes(string serialCode, int insertPosition)
		{
			if (!string.IsNullOrEmpty(serialCode))
			{
				StringBuilder serialBuilder = new StringBuilder();
				for (int i = 0; i < serialCode.Length; ++i)
				{
					// A dash is added before every insertPosition-th character, never at the end.
					// For example, "ABCDEF" with 3 gives "ABC-DEF". insertPosition must be
					// positive, because 0 makes the modulo throw DivideByZeroException at the
					// second character.
					if (i != 0 && i % insertPosition == 0)
					{
						serialBuilder.Append("-");
					}
					serialBuilder.Append(serialCode[i]);
				}
				return serialBuilder.ToString();
			}
			return string.Empty;
		}

		/// <summary>
		/// Static helper method that removes all the dasesh in a string
		/// </summary>
		/// <param name="input">input string</param>
		/// <returns>cleaned string without any dashes</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string RemoveDashes(string input)
		{
			if (!string.IsNullOrEmpty(input))
			{
				return input.Replace("-", "");
			}

			return string.Empty;
		}

		/// <summary>
		/// Static helper method for checking if a string contains numbers only
		/// </summary>
		/// <param name="input">input string</param>
		/// <returns>a boolean indicating if the method succeeded or not</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsNumericOnly(string input)
		{
			if (!string.IsNullOrEmpty(input))
			{
				for (int i = 0; i < input.Length; ++i)
				{
					if (!char.IsDigit(input[i])) return false;
				}
				return true;
			}

			// A null or empty string does not count as numeric.
			return false;
		}

		#endregion Methods 
	}
}
