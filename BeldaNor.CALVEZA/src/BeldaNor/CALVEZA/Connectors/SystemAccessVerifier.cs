/*
 * Checks a 22-character system key of the form '$', then 19 letters or digits, then '#', then a
 * letter, and when it passes derives a product letter and a 20-character dashed user key from it.
 * The constructor runs the steps in order: the SystemApiKey setter validates and stores the key,
 * the product letter is read from its last character, and ConvertSystemToUserApiKey scrambles the
 * body and stores the result through the UserApiKey setter, which validates again. A key that
 * fails any step leaves the later values empty or '\0', and the IsValid properties report that.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BeldaNor.CALVEZA.Connectors
{
    /// <summary>
    /// The purpose of this class is to test a system access key to see if it is valid for system
    /// use, and if it is valid, it can then turn the key into a user key, and a product type.
    /// </summary>
    internal class SystemAccessVerifier
    {
        #region Fields

        /// <summary>
        /// Lookup table of 26 letters, indexed by a character code mod 26, to get the letter
        /// expected at user-key index 4.
        /// </summary>
        internal static readonly string LETTER_CHARS = "AZXVGLTCIRKPNOMQJSHUFWDEYB";
        /// <summary>
        /// 22 = '$' + 19-character body + '#' + product letter. USER_API_KEY_LENGTH (20) doubles as
        /// the index of '#' in ValidateSystemKey.
        /// </summary>
        private const int SYSTEM_API_KEY_LENGTH = 22;
        private const int USER_API_KEY_LENGTH = 20;

        private const string SYSTEM_API_KEY_BEGIN_MARKER = "$";
        private const string SYSTEM_API_KEY_END_MARKER = "#";

        private string _systemApiKey = string.Empty;
        internal string SystemApiKey
        {
            get { return _systemApiKey; }
            // An invalid value is ignored without error, so the field keeps its previous value
            // (string.Empty on first use).
            set { if (ValidateSystemKey(value)) _systemApiKey = value.ToUpper(); }
        }

        private string _UserApiKey = string.Empty;
        internal string UserApiKey
        {
            get { return _UserApiKey; }
            set { if (ValidateUserKey(value)) _UserApiKey = value.ToUpper(); }
        }

        /// <summary>
        /// '\0' means no product type was found; IsValidProductType tests for exactly this value.
        /// </summary>
        private char _productType = '\0';
        internal char ProductType
        {
            get { return char.ToUpper(_productType); }
        }

        #endregion

        #region Properties

        internal static int GET_LETTER_CHARS_COUNT { get { return SystemAccessVerifier.LETTER_CHARS.Length; } }

        internal bool IsValidSystemApiKey { get { return (!string.IsNullOrEmpty(SystemApiKey)); } }
        internal bool IsValidUserApiKey { get { return (!string.IsNullOrEmpty(UserApiKey)); } }

        internal bool IsValidProductType { get { return (_productType != '\0'); } }

        #endregion

        #region Contructor

        /// <summary>
        /// Null, empty or malformed input does not throw; it leaves SystemApiKey and UserApiKey
        /// empty and ProductType '\0'.
        /// </summary>
        internal SystemAccessVerifier(string systemApiKey)
        {
            if (!string.IsNullOrEmpty(systemApiKey)) systemApiKey = systemApiKey.ToUpper();
            this.SystemApiKey = systemApiKey;
            this._productType = GetProductTypeFromSystemApiKey(this.SystemApiKey);
            ConvertSystemToUserApiKey();
        }

        #endregion

        #region Conversion

        private void ConvertSystemToUserApiKey()
        {
            //Strip down the system key to just the raw user api key:
            if (IsValidSystemApiKey && IsValidProductType)
            {
                string tempKey = SystemApiKey;
                tempKey = tempKey.Replace(SYSTEM_API_KEY_BEGIN_MARKER, "");
                tempKey = tempKey.Replace(SYSTEM_API_KEY_END_MARKER, "");
                // Index 21 is the product letter, taken from the stored key, which is already
                // upper case.
                char productChar = SystemApiKey[21];
                // Drops the trailing product letter, so the 19-character body remains.
                tempKey = tempKey.Substring(0, tempKey.Length - 1);

                StringBuilder userKeysb = new StringBuilder(tempKey);
                // Removes body positions 14, 9 and 4 from highest to lowest, so each removal
                // leaves the lower indices unshifted. The characters at those positions never
                // reach the user key. Example: body "ABCD1EFGH2IJKL3MNOP" becomes
                // "ABCDEFGHIJKLMNOP".
                userKeysb.Remove(14, 1);
                userKeysb.Remove(9, 1);
                userKeysb.Remove(4, 1);
                tempKey = userKeysb.ToString();

                //Add the Seperators to get to the user key
                tempKey = MakeIntoDashSeperatedString(tempKey, 4);

                //Reverse the String:
                tempKey = ReverseString(tempKey);

                //Shuffle:
                userKeysb = new StringBuilder(tempKey);

                //replace the user key character with the product key character
                int letterIndex = productChar % GET_LETTER_CHARS_COUNT;
                // After reversing, index 4 holds a dash, and this overwrites it with the product
                // check letter that ValidateUserKey tests. Example: 'Q' is 81, 81 % 26 = 3, and
                // LETTER_CHARS[3] = 'V'.
                userKeysb[4] = LETTER_CHARS[letterIndex];

                //Migrate the letters        
                char temp = userKeysb[10];
                userKeysb[10] = userKeysb[3];
                userKeysb[3] = temp;

                temp = userKeysb[16];
                userKeysb[16] = userKeysb[5];
                userKeysb[5] = temp;

                //Keep w/in A-Z	
                int a = 65;
                int z = 90;		//Ascii values for A and Z, used to test boundary conditions.

                // Only characters at or above 'A' whose shifted value stays within 'Z' move, so
                // digits stay as they are, and so do 'Y' and 'Z' at index 2 (or 'W' through 'Z' at
                // index 12). Example: 'N' becomes 'P' here and 'F' becomes 'J' at index 12.
                if (userKeysb[2] >= a
                    && (userKeysb[2] + 2) <= z)
                    userKeysb[2] = (char)(userKeysb[2] + 2);

                if (userKeysb[12] >= a
                    && (userKeysb[12] + 4) <= z)
                    userKeysb[12] = (char)(userKeysb[12] + 4);

                //append the product type
                tempKey = userKeysb.ToString() + productChar;

                // The setter validates again. This passes because the swaps touch only indices 3,
                // 5, 10 and 16, leaving the dashes at 9 and 14. Full example:
                // "$ABCD1EFGH2IJKL3MNOP#Q" gives "POPHVCKJI-MGJE-DLBAQ".
                this.UserApiKey = tempKey;
            }
        }

        private void ConvertUserToSystemApiKey()
        {
            if (IsValidUserApiKey)
            {
                //Add the $ and # $ <user api key> #<product type>
                StringBuilder keysb = new StringBuilder(UserApiKey);

                // Index 19 is the product letter appended last; it is saved and then removed so
                // the remaining indices line up with the 19-character scrambled form.
                char TempChar = keysb[19];

                //remove the product type from the end of the key
                keysb.Remove(19, 1);

                int a = 65;
                int z = 90;		//Ascii values for A and Z, used to test boundary conditions.

                // Subtracts 2 only when the result stays at or above 'A' and the character is not
                // beyond 'Z'; index 12 is handled the same way with 4.
                if (keysb[2] - 2 >= a
                    && keysb[2] <= z)
                    keysb[2] = (char)(keysb[2] - 2);

                if (keysb[12] - 4 >= a
                    && keysb[12] <= z)
                    keysb[12] = (char)(keysb[12] - 4);

                char characterToSwitch;
                //put the letters back in order:
                characterToSwitch = keysb[3];
                keysb[3] = keysb[10];
                keysb[10] = characterToSwitch;

                characterToSwitch = keysb[5];
                keysb[5] = keysb[16];
                keysb[16] = characterToSwitch;

                // Index 4 carries the product check letter, and it is set back to the dash that
                // the dashed form had there before reversing.
                keysb[4] = '-';

                //reverse the string:
                string tempStr = ReverseString(keysb.ToString());

                int seperatorless = 0;
                keysb = new StringBuilder(tempStr);
                for (int i = 0; i < tempStr.Length; i++)
                {
                    if (tempStr[i] == '-')
                    {
                        keysb[i] = tempStr[seperatorless];
                        seperatorless++;
                    }
                    else
                        keysb[i] = tempStr[i];
                }

                tempStr = SystemAccessVerifier.SYSTEM_API_KEY_BEGIN_MARKER
                    + keysb.ToString()
                    + SystemAccessVerifier.SYSTEM_API_KEY_END_MARKER
                    + char.ToUpper(TempChar);

                this.SystemApiKey = tempStr;
            }
        }

        #endregion

        #region Accessors
        /// <summary>
        /// Validates the whole key before reading its last character, so any malformed key yields
        /// '\0' rather than an index error.
        /// </summary>
        internal static char GetProductTypeFromSystemApiKey(string systemApiKey)
        {
            if (!string.IsNullOrEmpty(systemApiKey) && ValidateSystemKey(systemApiKey))
                return char.ToUpper(systemApiKey[SYSTEM_API_KEY_LENGTH - 1]);
            else
                return '\0';
        }
        #endregion


        #region Validation

        private static bool ValidateSystemKey(string key)
        {
            if (!string.IsNullOrEmpty(key)) key = key.ToUpper();

            // Checks the length first so that the indexed reads below cannot go out of range; the
            // loop then requires letters or digits at indices 1 through 19.
            if (!string.IsNullOrEmpty(key)
                && key.Length == SYSTEM_API_KEY_LENGTH
                && key[0] == char.Parse(SYSTEM_API_KEY_BEGIN_MARKER)
                && key[USER_API_KEY_LENGTH] == char.Parse(SYSTEM_API_KEY_END_MARKER)
                && char.IsLetter(key[SYSTEM_API_KEY_LENGTH - 1]))
            {
                for (int i = 1; i < USER_API_KEY_LENGTH; i++)
                {
                    if (!char.IsLetterOrDigit(key[i])) return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        private static bool ValidateUserKey(string key)
        {
            if (!string.IsNullOrEmpty(key)) key = key.ToUpper();

            // Besides the layout (length 20, letters at 4 and 19, dashes at 9 and 14), index 4
            // must equal LETTER_CHARS[key[19] % 26]. This ties the embedded check letter to the
            // product letter at the end.
            if (!string.IsNullOrEmpty(key)
                && key.Length == USER_API_KEY_LENGTH
                && char.IsLetter(key[19])
                && char.IsLetter(key[4])
                && key[9] == '-'
                && key[14] == '-')
            {
                char characterCheck = key[19];
                int letterIndex = characterCheck % GET_LETTER_CHARS_COUNT;

                if (key[4] == SystemAccessVerifier.LETTER_CHARS[letterIndex]) return true;


            }
            return false;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Pushes every character onto a stack and pops them off, giving the reverse; null or empty
        /// input gives string.Empty.
        /// </summary>
        private static string ReverseString(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                Stack<char> reverser = new Stack<char>();

                foreach (char c in str) reverser.Push(c);

                StringBuilder sb = new StringBuilder();

                while (reverser.Count > 0) sb.Append(reverser.Pop());

                return sb.ToString();
            }
            else
                return (string.Empty);
        }

        /// <summary>
        /// Sums only the digit characters and ignores everything else. Example: "A1B9" gives 10,
        /// and null or empty input gives 0.
        /// </summary>
        private static int PerformChecksum(string strAboutToBeChecksummed)
        {
            if (!string.IsNullOrEmpty(strAboutToBeChecksummed))
            {
                int checksum = 0;

                for (int i = 0; i < strAboutToBeChecksummed.Length; i++)
                {
                    if (char.IsDigit(strAboutToBeChecksummed[i]))
                        checksum += int.Parse(strAboutToBeChecksummed[i].ToString());
                }

                return checksum;
            }
            else
                return (0);
        }

        /// <summary>
        /// Inserts a dash before every index that is a nonzero multiple of the step. Example: 16
        /// characters with step 4 give "ABCD-EFGH-IJKL-MNOP". A step of 0 throws
        /// DivideByZeroException from the modulo.
        /// </summary>
        private static string MakeIntoDashSeperatedString(string strAboutToBeDashed, int DashEveryNthCharacter)
        {
            if (!string.IsNullOrEmpty(strAboutToBeDashed))
            {
                StringBuilder retStrSB = new StringBuilder();

                for (int i = 0; i < strAboutToBeDashed.Length; i++)
                {
                    if (i != 0 && i % DashEveryNthCharacter == 0) retStrSB.Append("-");
                    retStrSB.Append(strAboutToBeDashed[i]);
                }

                return retStrSB.ToString();
            }
            else
                return (string.Empty);
        }

        private static string MakeIntoDashUnseperatedString(string strAboutToBeUndashed)
        {
            if (!string.IsNullOrEmpty(strAboutToBeUndashed))
                return (strAboutToBeUndashed.Replace("-", ""));
            else
                return (string.Empty);
        }

        /// <summary>
        /// Empty or null input returns false rather than true.
        /// </summary>
        private static bool ContainsOnlyDigits(string strToCheckForDigits)
        {
            if (!string.IsNullOrEmpty(strToCheckForDigits))
            {
                for (int i = 0; i < strToCheckForDigits.Length; i++)
                {
                    if (!char.IsDigit(strToCheckForDigits[i])) return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

    }
}
