using System;
using System.Collections.Generic;
using System.Text;

namespace LicenseKeys
{
    /// <summary>
    /// This is the class responsible for validating and generating the registration keys for license.
    /// </summary>
    internal class LicenseKey
    {
        #region Variables
        /// <summary>
        /// Constant for define the total length for RegistrationSID
        /// </summary>
        private const int kTotalLength = 22;

        /// <summary>
        /// Constant for define the length for part 1 of RegistrationSID
        /// </summary>
        private const int kPart1Length = 20;

        /// <summary>
        /// Constant for define the length for part 2 of RegistrationSID
        /// </summary>
        private const int kPart2Length = 6;

        /// <summary>
        /// Constant for define the component prefix for RegistrationSID
        /// </summary>
        private const string kComponentPrefix = "$";

        /// <summary>
        /// Constant for define the customer prefix for RegistrationSID
        /// </summary>
        private const string kCustomerPrefix = "#";

        /// <summary>
        /// This variable contains all characters using for generate the RegistrationSID.
        /// </summary>
        internal static readonly String Alphabet;

        /// <summary>
        /// This variable is the RegistrationSID.
        /// </summary>
        private String iRegistrationSID;

        /// <summary>
        /// This variable is the HashMachineSID.
        /// </summary>
        private String iHashMachineSID;

        /// <summary>
        /// This variable is the MachineSID.
        /// </summary>
        private String iMachineSID;

        /// <summary>
        /// This variable is the checksum value for the RegistrationId.
        /// </summary>
        private char iRegistrationChecksum;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the number of characters in the alphabet.
        /// </summary>
        internal static int AlphabetLength()
        {
            return Alphabet.Length;
        }

        /// <summary>
        /// This is the RegistrationSID getter which returns RegistrationSID.
        /// </summary>
        internal String GetKey()
        {
            return iRegistrationSID;
        }

        /// <summary>
        /// Sets the RegistrationSID when the given value is a valid RegistrationSID.
        /// </summary>
        internal void SetKey(String value)
        {
            // The value is validated after trimming, so surrounding spaces are accepted. An
            // invalid value leaves the current key unchanged.
            if (isRegistrationSIDValid(value))
            {
                iRegistrationSID = value.ToUpper().Trim();
            }
        }

        /// <summary>
        /// This is the HashMachineSID getter which returns HashMachineSID.
        /// </summary>
        internal String GetValidatedKey()
        {
            return iHashMachineSID;
        }

        /// <summary>
        /// Sets the HashMachineSID when the given value is a valid HashMachineSID.
        /// </summary>
        internal void SetValidatedKey(String value)
        {
            if (isHashMachineSIDValid(value))
            {
                iHashMachineSID = value.ToUpper().Trim();
            }
        }

        /// <summary>
        /// This is the MachineSID getter which returns MachineSID.
        /// </summary>
        internal String GetActivationCode()
        {
            return iMachineSID;
        }

        /// <summary>
        /// Check if MachineSID is not empty;
        /// </summary>
        internal Boolean HasActivationCode()
        {
            // The constructors start this field at String.Empty, so empty means no activation code
            // was produced.
            return iMachineSID != String.Empty;
        }

        /// <summary>
        /// Get the RegistrationChecksum;
        /// </summary>
        internal char GetSuffix()
        {
            return Char.ToUpper(iRegistrationChecksum);
        }

        /// <summary>
        /// Check if the RegistrationChecksum is set;
        /// </summary>
        internal Boolean HasSuffix()
        {
            // Char.MinValue is what ExtractSuffix returns for an invalid key, so it marks the
            // absence of a suffix.
            return iRegistrationChecksum != Char.MinValue;
        }
        #endregion

        #region Methods
        /// <summary>
        /// This is the constructor of the Registration class.
        /// </summary>
        /// <param name="registrationSID">This is the RegistrationSID.</param>
        internal LicenseKey(String registrationSID)
        {
            iRegistrationSID = String.Empty;
            iHashMachineSID = String.Empty;
            iMachineSID = String.Empty;
            if (!String.IsNullOrEmpty(registrationSID))
            {
                registrationSID = registrationSID.ToUpper().Trim();
            }
            SetKey(registrationSID);
            // Order matters here. The suffix must be set before generateHashMachineSID, which
            // requires HasSuffix, and the hash must exist before the activation code. An invalid
            // registrationSID leaves all three strings empty and the suffix Char.MinValue.
            iRegistrationChecksum = ExtractSuffix(GetKey());
            generateHashMachineSID();
            iMachineSID = ComputeActivationCode(GetValidatedKey());
        }


        /// <summary>
        /// This is the constructor of the Registration class.
        /// </summary>
        /// <param name="registrationSID">This is the HashMachineSID.</param>
        /// <param name="machineSID">This is the MachineSID.</param>
        internal LicenseKey(String registrationSID, String machineSID)
        {
            iRegistrationSID = String.Empty;
            iHashMachineSID = String.Empty;
            iMachineSID = String.Empty;
            if (!String.IsNullOrEmpty(registrationSID))
            {
                registrationSID = registrationSID.ToUpper().Trim();
            }

            // Nothing is set unless both checks pass; otherwise the keys stay empty and the suffix
            // stays Char.MinValue. iMachineSID is assigned before generateRegistrationId because
            // that method requires HasActivationCode.
            if (isHashMachineSIDValid(registrationSID))
            {
                //generate the machine SID from the hash machine SID
                String customerHashMachineSid = ComputeActivationCode(registrationSID);
                // The activation code depends on the current UTC date and culture, so a machineSID
                // matches only if it was computed under the same date and format. The comparison
                // is case-sensitive, and machineSID is not trimmed.
                if (!String.IsNullOrEmpty(customerHashMachineSid) && !String.IsNullOrEmpty(machineSID) && customerHashMachineSid == machineSID)
                {
                    //set the HashMachineSID
                    SetValidatedKey(registrationSID);
                    //set the MachineSID
                    iMachineSID = machineSID;
                    //generate the RegistrationSID from the hash machine SID
                    generateRegistrationId();
                    iRegistrationChecksum = ExtractSuffix(GetKey());
                }
            }
        }

        /// <summary>
        /// This member function checks whether the given string is a valid RegistrationSID.
        /// </summary>
        /// <param name="registrationSID">a given string</param>
        /// <returns>true if valid otherwise false</returns>
        private static Boolean isRegistrationSIDValid(String registrationSID)
        {
            if (!String.IsNullOrEmpty(registrationSID))
            {
                registrationSID = registrationSID.ToUpper().Trim();
            }
            // The expected layout, after uppercasing and trimming, is '$' at 0, letters or digits
            // at 1 to 19, '#' at 20 and a letter at 21.
            if (!String.IsNullOrEmpty(registrationSID) && registrationSID.Length == kTotalLength
                && registrationSID[0] == Char.Parse(kComponentPrefix)
                && registrationSID[20] == Char.Parse(kCustomerPrefix)
                && Char.IsLetter(registrationSID[21]))
            {
                for (int i = 1; i < 20; i++)
                {
                    if (!Char.IsLetterOrDigit(registrationSID[i]))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// This member function checks whether the given string is a valid HashMachineSID.
        /// </summary>
        /// <param name="hashMachineSID">a given string</param>
        /// <returns>true if valid otherwise false</returns>
        private static Boolean isHashMachineSIDValid(String hashMachineSID)
        {
            if (!String.IsNullOrEmpty(hashMachineSID))
            {
                hashMachineSID = hashMachineSID.ToUpper().Trim();
            }
            // The expected layout is 20 characters with dashes at 9 and 14 and a letter at 19.
            // That letter's code modulo the alphabet length selects the character that must sit at
            // index 4.
            if (!String.IsNullOrEmpty(hashMachineSID) && hashMachineSID.Length == 20
                && Char.IsLetter(hashMachineSID[19]) && Char.IsLetter(hashMachineSID[4])
                && hashMachineSID[9] == '-' && hashMachineSID[14] == '-')
            {
                char checksum = hashMachineSID[19];
                int checksumIndex = checksum % AlphabetLength();
                if (hashMachineSID[4] == Alphabet[checksumIndex])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This member function generates the HashMachineSID from the RegistrationSID.
        /// </summary>
        private void generateHashMachineSID()
        {
            if (isRegistrationSIDValid(GetKey()) && HasSuffix())
            {
                // Only the '$' at index 0 and the '#' at index 20 can match, because validation
                // allows only letters or digits between them. What remains is the 19-character
                // body plus the checksum letter.
                string part1 = GetKey();
                //remove the '$' character from our ID
                part1 = part1.Replace(kComponentPrefix, "");
                //remove the '#' character from our ID
                part1 = part1.Replace(kCustomerPrefix, "");
                char component_checksum = GetKey()[21];
                part1 = part1.Substring(0, part1.Length - 1);
                StringBuilder b = new StringBuilder(part1);
                // Removing the highest index first keeps the lower indices in place. Body
                // positions 14, 9 and 4 are where GenerateKey put copies of its first three
                // characters, so keys that differ only there give the same HashMachineSID.
                b.Remove(14, 1);
                b.Remove(9, 1);
                b.Remove(4, 1);
                part1 = b.ToString();
                // The 16 characters become 19, with dashes at 4, 9 and 14. Reversing keeps the
                // dashes at those same indices, since 18 minus 4 is 14.
                part1 = MakeStringWithSegment(part1, 4);
                part1 = ReverseString(part1);
                b = new StringBuilder(part1);
                int checksumIndex = (component_checksum % AlphabetLength());
                // The dash at index 4 is replaced by the alphabet character chosen by the
                // checksum, which isHashMachineSIDValid later compares against index 19.
                b[4] = Alphabet[checksumIndex];
                char ch = b[10];
                b[10] = b[3];
                b[3] = ch;

                ch = b[16];
                b[16] = b[5];
                b[5] = ch;

                // Only uppercase A to Z is shifted, and only when the result stays within Z, so
                // b[2] moves only from 'A' to 'X' and b[12] only from 'A' to 'V'. Digits are left
                // as they are.
                int minValue = 65;
                int maxValue = 90;

                int num1 = b[2];
                if (num1 >= minValue && num1 + 2 <= maxValue)
                {
                    b[2] = (char)(num1 + 2);
                }

                num1 = b[12];
                if (num1 >= minValue && num1 + 4 <= maxValue)
                {
                    b[12] = (char)(num1 + 4);
                }

                //add back the checksum back to the ID
                part1 = b.ToString() + component_checksum;
                SetValidatedKey(part1);
            }
        }

        /// <summary>
        /// This function is responsible for generate the RegistrationSID from the HashMachineSID.
        /// </summary>
        private void generateRegistrationId()
        {
            if (isHashMachineSIDValid(GetValidatedKey()) && HasActivationCode())
            {
                StringBuilder b = new StringBuilder(GetValidatedKey());
                // remove the component checksum
                char registrationChecksum = b[19];
                b.Remove(19, 1);

                int minValue = 65;
                int maxValue = 90;

                // These steps undo the shifts made in generateHashMachineSID. A character is moved
                // back only if it lands within 'A' to 'Z'.
                int num1 = b[2];
                if (num1 - 2 >= minValue && num1 <= maxValue)
                {
                    b[2] = (char)(num1 - 2);
                }

                num1 = b[12];
                if (num1 - 4 >= minValue && num1 <= maxValue)
                {
                    b[12] = (char)(num1 - 4);
                }

                // The swaps and the shifts touch different positions, so their order relative to
                // each other does not change the result.
                char ch = b[3];
                b[3] = b[10];
                b[10] = ch;

                ch = b[5];
                b[5] = b[16];
                b[16] = ch;

                // Restoring the dash gives the reversed string dashes at 4, 9 and 14 again, and
                // the loop below fills them.
                b[4] = '-';

                string part1 = ReverseString((b.ToString()));
                int dashIndex = 0;
                b = new StringBuilder(part1);
                // As in GenerateKey, each dash is filled with the next of the first three
                // characters, so the rebuilt body has positions 4, 9 and 14 copied from 0, 1 and
                // 2.
                for (int i = 0; i < part1.Length; i++)
                {
                    if (part1[i] != '-')
                    {
                        b[i] = part1[i];
                    }
                    else
                    {
                        b[i] = part1[dashIndex];
                        dashIndex++;
                    }
                }
                part1 = kComponentPrefix + b.ToString() + kCustomerPrefix + Char.ToUpper(registrationChecksum);

                SetKey(part1);
            }
        }

        /// <summary>
        /// Convert a char to be 22 char RegistrationSID. 
        /// </summary>
        /// <param name="componentChecksum">a character</param>
        /// <returns>Return a 22 character RegistrationSID with the character at the end</returns>
        internal static String GenerateKey(char componentChecksum)
        {
            if (Char.IsLetter(componentChecksum))
            {
                Guid uuid = Guid.NewGuid();
                // The 32 hex digits are cut to 16 and segmented to 19, with dashes at 4, 9 and 14.
                // Those dashes are filled with characters 0, 1 and 2, giving '$', 19 letters or
                // digits, '#', and the uppercased letter.
                String part1 = removeDashSign(uuid.ToString().ToUpper());
                part1 = part1.Substring(0, 16);
                part1 = MakeStringWithSegment(part1, 4);
                int dashIndex = 0;
                StringBuilder b = new StringBuilder();
                for (int i = 0; i < part1.Length; i++)
                {
                    if (part1[i] != '-')
                    {
                        b.Append(part1[i]);
                    }
                    else
                    {
                        b.Append(part1[dashIndex]);
                        dashIndex++;
                    }
                }
                part1 = kComponentPrefix + b.ToString() + kCustomerPrefix + Char.ToUpper(componentChecksum);
                return part1;

            }
            // A non-letter yields an empty string, which isRegistrationSIDValid rejects.
            return String.Empty;
        }

        /// <summary>
        /// This is a member function to get the checksum character of a RegistrationSID.
        /// </summary>
        /// <param name="registrationSID">a given RegistrationSID</param>
        /// <returns>the checksum character, or Char.MinValue if the RegistrationSID is not valid</returns>
        internal static char ExtractSuffix(String registrationSID)
        {
            if (isRegistrationSIDValid(registrationSID))
            {
                return Char.ToUpper(registrationSID[21]);
            }
            return Char.MinValue;
        }


        /// <summary>
        /// This is a member function to generate the MachineSID.
        /// </summary>
        /// <param name="hashMachineSID">This is the hash of the MachineSID.</param>
        /// <returns>Return the generated serial number else return a empty string.</returns>
        internal static String ComputeActivationCode(String hashMachineSID)
        {
            if (!String.IsNullOrEmpty(hashMachineSID))
            {
                hashMachineSID = hashMachineSID.ToUpper().Trim();
            }
            if (isHashMachineSIDValid(hashMachineSID))
            {

                int length = getCheckSumOfMachineSID(hashMachineSID);
                String part1 = length.ToString();
                //make sure the string contain two digits
                if (part1.Length == 1)
                {
                    part1 += "0";
                }

                //make the current date time to universal time
                DateTime t = DateTime.Now;
                t = t.ToUniversalTime();
                // ToShortDateString follows the current culture, so the same day can give a
                // different digit sum under another date format. The last two digits of the UTC
                // year are appended.
                String date = t.ToShortDateString() + DateTime.Now.ToUniversalTime().Year.ToString().Substring(2);
                date = getCheckSumOfMachineSID(date).ToString();
                //check sure the string contain two digits
                if (date.Length == 1)
                {
                    date += "0";
                }

                Boolean foundChecksumMatched = false;
                String testString = String.Empty;
                Char checksum = hashMachineSID[19];
                Char checksum1 = hashMachineSID[4];
                int i = checksum % AlphabetLength();
                if (checksum1 == Alphabet[i])
                {
                    foundChecksumMatched = true;
                    // Because checksum1 equals Alphabet[i] here, tempC is twice its character code
                    // plus the UTC day minus the weekday number. For 'K' (75) on day 15, a Monday
                    // (1), that is 90 + 74 = 164, so testString is "64".
                    int tempA = checksum1 + DateTime.Now.ToUniversalTime().Day;
                    int tempB = Alphabet[i] - (int)DateTime.Now.ToUniversalTime().DayOfWeek;
                    int tempC = tempA + tempB;
                    testString = tempC.ToString();
                    testString = testString.Substring(testString.Length - 2, 2);
                }
                String serialNumber = String.Empty;

                if (foundChecksumMatched)
                {
                    int i1;
                    int i2;
                    int i3;
                    int i4;
                    int i5;
                    int i6;

                    Int32.TryParse((testString[0]).ToString(), out i1);
                    Int32.TryParse((testString[1]).ToString(), out i2);
                    Int32.TryParse((part1[0]).ToString(), out i3);
                    Int32.TryParse((part1[1]).ToString(), out i4);
                    Int32.TryParse((date[0]).ToString(), out i5);
                    Int32.TryParse((date[1]).ToString(), out i6);
                    // The digits are taken crosswise: the day pair reversed, then the second
                    // digits of the date and hash sums, then their first digits. Each digit from 0
                    // to 9 indexes Alphabet, so it must hold at least ten characters.
                    serialNumber = new StringBuilder(63).
                        Append(Alphabet[i2]).
                        Append(Alphabet[i1].ToString()).
                        Append(Alphabet[i6]).
                        Append(Alphabet[i4]).
                        Append(Alphabet[i5]).
                        Append(Alphabet[i3]).ToString();
                    return serialNumber;
                }
            }
            return String.Empty;
        }




        #region Utility method that does not depends on class state
        /// <summary>
        /// This member function reverses the given string.
        /// </summary>
        /// <param name="str">a string input</param>
        /// <returns>a reversed string</returns>
        private static String ReverseString(String str)
        {
            if (!String.IsNullOrEmpty(str))
            {
                Stack<Char> st = new Stack<Char>();
                char[] charArray = str.ToCharArray();
                foreach (char c in charArray)
                {
                    st.Push(c);
                }
                var sb = new StringBuilder();
                while (st.Count > 0)
                {
                    sb.Append(st.Pop());
                }
                return sb.ToString();
            }
            return String.Empty;
        }

        /// <summary>
        /// This member function gets the summation of the each individual digit of a given input string.
        /// </summary>
        /// <param name="str">a string input</param>
        /// <returns>the summation of the each individual digit of a given input string</returns>
        private static int getCheckSumOfMachineSID(String str)
        {
            if (!String.IsNullOrEmpty(str))
            {
                int sum = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsDigit(str[i]))
                    {
                        // For example, "12-3A" gives 6, since non-digits are skipped. A null or
                        // empty string gives 0.
                        sum += Int32.Parse(str[i].ToString());
                    }
                }
                return sum;
            }
            return 0;
        }

        /// <summary>
        /// This member function inserts a '-' character to the given String every given int characters.
        /// </summary>
        /// <param name="str">a string input</param>
        /// <param name="every">integer number of characters</param>
        /// <returns>a segmented string.</returns>
        private static String MakeStringWithSegment(String str, int every)
        {
            if (!String.IsNullOrEmpty(str))
            {
                StringBuilder s = new StringBuilder();
                for (int i = 0; i < str.Length; i++)
                {
                    // For example, "ABCDEFGH" with every = 4 gives "ABCD-EFGH".
                    if (i != 0 && i % every == 0)
                    {
                        s.Append("-");
                    }
                    s.Append(str[i]);
                }
                return s.ToString();
            }
            return String.Empty;
        }

        /// <summary>
        /// This member function removes the '-' character from a given string.
        /// </summary>
        /// <param name="str">a given string</param>
        /// <returns>a string without any '-' character</returns>
        private static String removeDashSign(String str)
        {
            if (!String.IsNullOrEmpty(str))
            {
                return str.Replace("-", "");
            }
            return String.Empty;
        }

        /// <summary>
        /// This is a member function to check whether the given string consists of digits only.
        /// </summary>
        /// <param name="str">a given string</param>
        /// <returns>true if all characters are digits otherwise false</returns>
        private static Boolean isStringNumber(String str)
        {
            if (!String.IsNullOrEmpty(str))
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (!Char.IsDigit(str[i]))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #endregion
    }
}
