/*
 * Converts between two license key forms and derives a six-character PIN from the user form, using
 * the current UTC date. A system key is '$', a 19-character body of letters or digits, '#', and a
 * product letter; GenerateNewSystemApiKey builds one from a new GUID. The first constructor takes
 * a system key, reads its product letter, scrambles the key into a dashed 20-character user key
 * and computes that key's PIN. The second constructor takes a user key and a PIN. Only when the
 * PIN matches the one computed for today does it store both and rebuild the system key and product
 * letter. Until a value is accepted, the keys and PIN stay empty strings and the product type
 * stays '\0', and the IsValid properties report this.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dalledex.Registration
{
    internal class SystemAccessVerifier
    {
        #region Constants

        /// <summary>
        /// Lookup table of 26 letters, indexed by a character code modulo its length.
        /// ValidateUserKey, ConvertSystemToUserApiKey and RetrieveUserApkiKeyPin all use it to tie
        /// position 4 of a user key to the key's last character.
        /// </summary>
        internal static readonly string LETTER_CHARS = "AZXVGLTCIRKPNOMQJSHUFWDEYB";
        /// <summary>
        /// Ten-character table indexed by a decimal digit 0 to 9, turning each computed PIN digit
        /// into its output character.
        /// </summary>
        private const string PIN_CHARS = "2645309718";
        /// <summary>
        /// One '$', a 19-character body, one '#' and the product letter.
        /// </summary>
        private const int SYSTEM_API_KEY_LENGTH = 22;
        /// <summary>
        /// ValidateSystemKey also uses this value as the index of the '#' marker in a system key,
        /// since both are 20.
        /// </summary>
        private const int USER_API_KEY_LENGTH = 20;
        private const int PIN_LENGTH = 6;
        private const string SYSTEM_API_KEY_BEGIN_MARKER = "$";
        private const string SYSTEM_API_KEY_END_MARKER = "#";
        /// <summary>
        /// Modulus for indexing LETTER_CHARS: any character code taken modulo this lands in 0..25.
        /// </summary>
        internal static int GET_LETTER_CHARS_COUNT
        {
            get
            {
                return (LETTER_CHARS.Length);
            }
        }

        #endregion // Constants

        #region Properties

        private string _systemApiKey = string.Empty;                        // backing store for SystemAPIKey;
        /// <summary>
        /// Invalid values, including null and empty, are ignored and leave the previous value in
        /// place; accepted values are stored upper-cased.
        /// </summary>
        internal string SystemApiKey
        {
            get
            {
                return (_systemApiKey);
            }
            set
            {
                if (ValidateSystemKey(value))
                    _systemApiKey = value.ToUpper();
            }
        }

        /// <summary>
        /// Body positions 1 through 19 must all be letters or digits, so a system key holds no
        /// dashes, and position 21 must be a letter; for example "$012304567189AB2CDEF#P" passes.
        /// </summary>
        private static bool ValidateSystemKey(string key)
        {
            if (!String.IsNullOrEmpty(key))
                key = key.ToUpper();
            if (!String.IsNullOrEmpty(key) &&
                (key.Length == SYSTEM_API_KEY_LENGTH) &&
                (key[0] == '$') &&
                (key[USER_API_KEY_LENGTH] == '#') &&
                (Char.IsLetter(key[21])))
            {
                for (int i = 1; i < USER_API_KEY_LENGTH; i++)
                {
                    if (!Char.IsLetterOrDigit(key[i]))
                        return false;
                }
                return true;

            }   // if
            else
                return false;
        }

        /// <summary>
        /// True only after the setter has accepted a key, since the backing field starts empty and
        /// the setter rejects anything that fails ValidateSystemKey.
        /// </summary>
        internal bool IsValidSystemApiKey
        {
            get
            {
                return (!String.IsNullOrEmpty(SystemApiKey));
            }
        }

        private string _UserApiKey = string.Empty;                        // backing store for UserAPIKey;
        /// <summary>
        /// Same rule as SystemApiKey: a rejected value leaves the field unchanged.
        /// </summary>
        internal string UserApiKey
        {
            get
            {
                return (_UserApiKey);
            }
            set
            {
                if (ValidateUserKey(value))
                    _UserApiKey = value.ToUpper();
            }
        }

        /// <summary>
        /// A user key is 20 characters, with dashes at 9 and 14 and letters at 4 and 19, and
        /// position 4 must equal LETTER_CHARS at the code of position 19 mod 26. For example, a
        /// last character 'P' (80) gives 80 % 26 = 2, so position 4 must be LETTER_CHARS[2].
        /// </summary>
        private static bool ValidateUserKey(string key)
        {
            if (!String.IsNullOrEmpty(key))
                key = key.ToUpper();

            if (!String.IsNullOrEmpty(key) &&
                (key.Length == USER_API_KEY_LENGTH) &&
                (Char.IsLetter(key[19])) &&
                (Char.IsLetter(key[4])) &&
                (key[9] == '-') &&
                (key[14] == '-'))
            {
                char lastKeyChar = key[19];
                int remainder = (int)lastKeyChar % GET_LETTER_CHARS_COUNT;

                if (key[4] == LETTER_CHARS[remainder])
                    return (true);
            }   // if
            return (false);
        }

        internal bool IsValidUserApiKey
        {
            get
            {
                return (!String.IsNullOrEmpty(UserApiKey));
            }
        }

        private string _Pin = string.Empty;                        // backing store for _Pin;
        internal string Pin
        {
            get
            {
                return (_Pin);
            }
        }

        /// <summary>
        /// Set only by the first constructor, from a valid derived user key, or by the second, on a
        /// matching PIN.
        /// </summary>
        internal bool IsValidPin
        {
            get
            {
                return (_Pin != String.Empty);
            }
        }

        private char _productType = '\0';                        // backing store for ProductType;
        /// <summary>
        /// Read from position 21 of the accepted system key; stays '\0' when no key was accepted.
        /// </summary>
        internal char ProductType
        {
            get
            {
                return (Char.ToUpper(_productType));
            }
        }

        internal bool IsValidProductType
        {
            get
            {
                return (_productType != '\0');
            }
        }

        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Order matters here. The product type must be read before ConvertSystemToUserApiKey,
        /// which does nothing unless both the key and the product type are valid. The PIN can only
        /// be computed once UserApiKey exists. An invalid key leaves every property empty or '\0'.
        /// </summary>
        internal SystemAccessVerifier(string systemApiKey)
        {
            if (!String.IsNullOrEmpty(systemApiKey))
                systemApiKey = systemApiKey.ToUpper();

            SystemApiKey = systemApiKey;
            _productType = GetProductTypeFromSystemApiKey(SystemApiKey);

            ConvertSystemToUserApiKey();
            _Pin = RetrieveUserApkiKeyPin(UserApiKey);
        }

        /// <summary>
        /// userApiKey must not be null, since ToUpper is called on it directly. Nothing is stored
        /// unless the key validates and pin equals the PIN computed for the current UTC day.
        /// UserApiKey and _Pin are set first because ConvertUserToSystemApiKey checks both, and the
        /// product type is then read from the rebuilt system key.
        /// </summary>
        internal SystemAccessVerifier(string userApiKey, string pin)
        {
            string calculatedPin;
            if (ValidateUserKey(userApiKey.ToUpper()) == true)
            {
                calculatedPin = RetrieveUserApkiKeyPin(userApiKey.ToUpper());
                if (!String.IsNullOrEmpty(calculatedPin) && !String.IsNullOrEmpty(pin))
                {
                    if (calculatedPin == pin)
                    {
                        UserApiKey = userApiKey.ToUpper();
                        _Pin = pin;
                        ConvertUserToSystemApiKey();
                        _productType = GetProductTypeFromSystemApiKey(SystemApiKey);
                    }
                  
                }   // if
            }   // if
        }

        /// <summary>
        /// Dropping the markers and the product letter leaves the 19-character body. The removals
        /// run from index 14 down to 4 so that earlier indices are not shifted. A generated body
        /// repeats positions 0, 1 and 2 at 4, 9 and 14, so removing those three loses nothing.
        /// Re-dashing every 4 and reversing gives 19 characters with dashes again at 4, 9 and 14.
        /// </summary>
        private void ConvertSystemToUserApiKey()
        {
            if (IsValidSystemApiKey && IsValidProductType)
            {
                string SystemApiKeyTempHolder = SystemApiKey;

                SystemApiKeyTempHolder = SystemApiKeyTempHolder.Replace("$", "");
                SystemApiKeyTempHolder = SystemApiKeyTempHolder.Replace("#", "");

                char productType = SystemApiKey[21];

                SystemApiKeyTempHolder = SystemApiKeyTempHolder.Substring(0, SystemApiKeyTempHolder.Length - 1);

                StringBuilder sb = new StringBuilder(SystemApiKeyTempHolder);

                sb.Remove(14, 1);                                    // remove trailing hypen

                sb.Remove(9, 1);                                    // remove leading hypen

                sb.Remove(4, 1);                                    // remove constant location hypen

                SystemApiKeyTempHolder = sb.ToString();

                SystemApiKeyTempHolder = MakeIntoDashSeperatedString(SystemApiKeyTempHolder, 4);

                SystemApiKeyTempHolder = ReverseString(SystemApiKeyTempHolder);

                sb = new StringBuilder(SystemApiKeyTempHolder);

                // Replaces the dash at position 4 with the check letter that ValidateUserKey
                // expects for the product letter appended below, so the finished key passes the
                // UserApiKey setter.
                int remainder = (int)productType % GET_LETTER_CHARS_COUNT;
                sb[4] = LETTER_CHARS[remainder];

                // swap 3 and 10

                char tempSwap = sb[10];

                sb[10] = sb[3];
                sb[3] = tempSwap;

                // swap 5 and 16

                tempSwap = sb[16];

                sb[16] = sb[5];
                sb[5] = tempSwap;

                int minCharValManipulate = (int)'A';
                int maxCharValManipulate = (int)'Z';

                // A letter is shifted only if the new value stays within 'A'..'Z'; digits, and
                // letters near the end of the alphabet such as 'Y' at index 2, are left unchanged.
                int b = (int)sb[2];

                if((b >= minCharValManipulate) && ((b+2) <= maxCharValManipulate))
                    sb[2] = (char)(b + 2);                      // bump position three by 2
                
                b = (int)sb[12];

                if((b >= minCharValManipulate) && ((b + 4) <= maxCharValManipulate))
                    sb[12] = (char)(b + 4);                     // bump position 13 by 4

                // Appending the product letter makes the key 20 characters long, with the product
                // at index 19.
                SystemApiKeyTempHolder = sb.ToString() + productType;
                UserApiKey = SystemApiKeyTempHolder;

            }   // if
        }

        /// <summary>
        /// Applies ConvertSystemToUserApiKey's steps in reverse order: strip the product letter,
        /// shift indices 2 and 12 back down, swap 3↔10 and 5↔16 again, restore the dash at 4, and
        /// reverse the string.
        /// </summary>
        private void ConvertUserToSystemApiKey()
        {
            if (IsValidUserApiKey && IsValidPin)
            {
                StringBuilder sb = new StringBuilder(UserApiKey);

                char productType = sb[19];
                sb.Remove(19, 1);

                int minCharValManipulate = (int)'A';
                int maxCharValManipulate = (int)'Z';

                int b = (int)sb[2];

                // The downward shift applies whenever the lowered value stays at or above 'A'.
                if((b-2 >= minCharValManipulate) && (b <= maxCharValManipulate))
                    sb[2] = (char)(b - 2);                      // bump position three by 2

                b = (int)sb[12];

                if((b - 4 >= minCharValManipulate) && (b <= maxCharValManipulate))
                    sb[12] = (char)(b - 4);                     // bump position 13 by 4

                char tempSwap = sb[3];

                sb[3] = sb[10];
                sb[10] = tempSwap;

                tempSwap = sb[5];

                sb[5] = sb[16];
                sb[16] = tempSwap;

                sb[4] = '-';                                    // put hypen in constant location

                string userApiKeyTempHolder = ReverseString(sb.ToString());

                // The dashes, met at 4, 9 and 14 in turn, are filled with the characters at
                // indices 0, 1 and 2, the same fill GenerateNewSystemApiKey uses for its body.
                int index = 0;

                sb = new StringBuilder(userApiKeyTempHolder);

                for(int i = 0; i < userApiKeyTempHolder.Length;i++)
                {
                    if(userApiKeyTempHolder[i] == '-')
                    {
                        sb[i] = userApiKeyTempHolder[index];
                        index++;
                    }   // if
                    else
                    {
                        sb[i] = userApiKeyTempHolder[i];
                    }   // else
                }   // for

                userApiKeyTempHolder = SYSTEM_API_KEY_BEGIN_MARKER + sb.ToString() + SYSTEM_API_KEY_END_MARKER + Char.ToUpper(productType);
                SystemApiKey = userApiKeyTempHolder;
            }
        }

        #endregion // Constructors


        #region Public/Private Static Methods

        /// <summary>
        /// Returns an empty string for a non-letter product type. The first 16 hex digits of a new
        /// GUID are split into four groups of four, and each dash is then replaced by the character
        /// at index 0, 1 or 2 in turn. For example, "0123-4567-89AB-CDEF" becomes
        /// "012304567189AB2CDEF", and with product 'p' the key is "$012304567189AB2CDEF#P".
        /// </summary>
        internal static string GenerateNewSystemApiKey(char productType)
        {
            if (Char.IsLetter(productType))
            {
                Guid guid = Guid.NewGuid();
                string guidAsString = guid.ToString().ToUpper();

                string systemApiKey = MakeIntoDashUnseperatedString(guidAsString);
                systemApiKey = systemApiKey.Substring(0, 16);
                systemApiKey = MakeIntoDashSeperatedString(systemApiKey, 4);

                int index = 0;
                StringBuilder sb = new StringBuilder();
                for(int i = 0; i < systemApiKey.Length; i++)
                {
                    if(systemApiKey[i] == '-')
                    {
                        sb.Append(systemApiKey[index]);
                        index++;
                    }
                    else
                    {
                        sb.Append(systemApiKey[i]);
                    }
                }

                systemApiKey = SYSTEM_API_KEY_BEGIN_MARKER + sb.ToString() + SYSTEM_API_KEY_END_MARKER + Char.ToUpper(productType);

                return (systemApiKey);
            }
            else
                return (string.Empty);
        }

        /// <summary>
        /// Returns '\0' for a null, empty or invalid key, the same value IsValidProductType treats
        /// as absent.
        /// </summary>
        internal static char GetProductTypeFromSystemApiKey(string systemApiKey)
        {
            if (!String.IsNullOrEmpty(systemApiKey))
            {
                if (ValidateSystemKey(systemApiKey))
                {
                    return (Char.ToUpper(systemApiKey[21]));
                }
            }
            return ('\0');
        }

        /// <summary>
        /// Returns an empty string for an invalid key. The PIN mixes three two-digit values: the
        /// sum of the key's digits, the sum of the digits in today's UTC date string, and a
        /// security number built from key position 4 and today's UTC day. The same key can
        /// therefore give a different PIN on a different UTC day.
        /// </summary>
        internal static string RetrieveUserApkiKeyPin(string userApiKey)
        {
            if (ValidateUserKey(userApiKey))
            {
                // A one-digit sum is padded with '7', so a key with no digits gives "07"; for a
                // sum of 100 or more, only its first two digits are used below.
                string licenseNumberChecksum = PerformChecksum(userApiKey).ToString();
                if (licenseNumberChecksum.Length == 1)
                    licenseNumberChecksum += "7";

                string datestampChecksum = String.Empty;

                // The short date text follows the current culture's pattern, with the last two
                // digits of the year appended, so the digits summed, and therefore the PIN, depend
                // on culture as well as on the date.
                string todaysDateStamp = DateTime.Now.ToUniversalTime().ToShortDateString() + DateTime.Now.ToUniversalTime().Year.ToString().Substring(2);
                datestampChecksum = PerformChecksum(todaysDateStamp).ToString();
                if (datestampChecksum.Length == 1)
                    datestampChecksum += "5";

                bool carryOn = false;

                string calculatedSecurityCharacters = string.Empty;

                char dayOfWeekChar = userApiKey[19];
                char securityChar = userApiKey[4];

                // ValidateUserKey has already enforced this match, so carryOn is set whenever the
                // method gets past its first check.
                int remainder = (int)dayOfWeekChar % GET_LETTER_CHARS_COUNT;

                if (securityChar == LETTER_CHARS[remainder])
                {
                    carryOn = true;
                    // Both terms contain the same letter code, so result is twice that code plus
                    // the day of the month minus DayOfWeek (Sunday is 0). For 'A' (65) on day 15,
                    // a Wednesday (3): 80 + 62 = 142, whose last two digits are "42". Result
                    // ranges from 125 to 211, so it always has the two trailing digits taken
                    // below.
                    int dayOfMonthSum = securityChar + DateTime.Now.ToUniversalTime().Day;
                    int securityCodeSum = LETTER_CHARS[remainder] - (int)DateTime.Now.ToUniversalTime().DayOfWeek;

                    int result = dayOfMonthSum + securityCodeSum;
                    calculatedSecurityCharacters = result.ToString();

                    calculatedSecurityCharacters = calculatedSecurityCharacters.Substring(calculatedSecurityCharacters.Length - 2, 2);
                }

                string calculatedPin = String.Empty;

                if (carryOn)
                {
                    int firstSecurityDigit, secondSecurityDigit, firstLicenseNumberCheckSum, secondLicenseNumberCheckSum,
                        firstDatestampCheckSum, secondDatestampCheckSum;

                    int.TryParse(calculatedSecurityCharacters[0].ToString(), out firstSecurityDigit);
                    int.TryParse(calculatedSecurityCharacters[1].ToString(), out secondSecurityDigit);

                    int.TryParse(licenseNumberChecksum[0].ToString(), out firstLicenseNumberCheckSum);
                    int.TryParse(licenseNumberChecksum[1].ToString(), out secondLicenseNumberCheckSum);

                    int.TryParse(datestampChecksum[0].ToString(), out firstDatestampCheckSum);
                    int.TryParse(datestampChecksum[1].ToString(), out secondDatestampCheckSum);

                    // Each of the six digits indexes PIN_CHARS, in this order: second security
                    // digit, first security digit, second date digit, second license digit, first
                    // date digit, first license digit.
                    calculatedPin = PIN_CHARS[secondSecurityDigit].ToString() +
                                    PIN_CHARS[firstSecurityDigit].ToString() +
                                    PIN_CHARS[secondDatestampCheckSum] +
                                    PIN_CHARS[secondLicenseNumberCheckSum] +
                                    PIN_CHARS[firstDatestampCheckSum] +
                                    PIN_CHARS[firstLicenseNumberCheckSum];

                    return (calculatedPin);
                }

            }   // if

            return (string.Empty);
        }

        /// <summary>
        /// Pushing every character onto a stack and popping them all yields the reversed string;
        /// null or empty input gives an empty string.
        /// </summary>
        private static string ReverseString(string str)
        {
            if (!String.IsNullOrEmpty(str))
            {
                Stack<char> reverse = new Stack<char>();
                foreach (char c in str)
                {
                    reverse.Push(c);
                }

                StringBuilder sb = new StringBuilder();
                while (reverse.Count > 0)
                {
                    sb.Append(reverse.Pop());
                }

                return (sb.ToString());
            }
            else
                return (string.Empty);
        }

        /// <summary>
        /// Adds the value of every digit and ignores all other characters; "A1-9B" gives 10, and
        /// null or empty gives 0.
        /// </summary>
        private static int PerformChecksum(string strAboutToBeChecksummed)
        {
            if (!String.IsNullOrEmpty(strAboutToBeChecksummed))
            {
                int checksum = 0;
                for (int i = 0; i < strAboutToBeChecksummed.Length; i++)
                {
                    if (Char.IsDigit(strAboutToBeChecksummed[i]))
                        checksum += Int32.Parse(strAboutToBeChecksummed[i].ToString());
                }   // for

                return (checksum);
            }
            else
                return (0);
        }

        /// <summary>
        /// Inserts a dash before each index that is a non-zero multiple of the step, so no dash
        /// appears at the start or end; "ABCDEFGH" with a step of 4 gives "ABCD-EFGH".
        /// </summary>
        private static string MakeIntoDashSeperatedString(string strAboutToBeDashed, int DashEveryNthCharacter)
        {
            if (!String.IsNullOrEmpty(strAboutToBeDashed))
            {
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < strAboutToBeDashed.Length; i++)
                {
                    if ((i != 0) && ((i % DashEveryNthCharacter) == 0))
                        sb.Append("-");

                    sb.Append(strAboutToBeDashed[i]);

                }   // for


                return (sb.ToString());
            }
            else
                return (string.Empty);
        }

        private static string MakeIntoDashUnseperatedString(string strAboutToBeUndashed)
        {
            if (!String.IsNullOrEmpty(strAboutToBeUndashed))
                return (strAboutToBeUndashed.Replace("-", ""));
            else
                return (string.Empty);
        }

        /// <summary>
        /// True only for a non-empty string made entirely of digits; null or empty gives false.
        /// </summary>
        private static bool ContainsOnlyDigits(string strToCheckForDigits)
        {
            if (!String.IsNullOrEmpty(strToCheckForDigits))
            {
                for (int i = 0; i < strToCheckForDigits.Length; i++)
                {
                    if (!Char.IsDigit(strToCheckForDigits[i]))
                        return (false);
                }   // for
                return (true);
            }   // if
            else
                return (false);
        }

        #endregion // Public/Private Static Methods

    }
}
