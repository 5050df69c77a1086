using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// This class has several Simple methods that can be used by Server and Client code
    /// in RMS modules.
    /// </summary>
    public static class Simple
    {
        /// <summary>
        /// Text form of ERROR_GUID: the same 32 characters, without hyphens.
        /// </summary>
        public const string ErrorGuidBytes = "EEEEEEEEEEEEEEEEEEEEEEEEEEEEEEEE";

        /// <summary>
        /// Support accounts are every GUID in RMSSupportGuidHashSet, which contains all developer
        /// GUIDs as well.
        /// </summary>
        public static bool IsVettedRMSSupportAccount(Guid syncUserGuid) => RMSSupportGuidHashSet.Contains(syncUserGuid);

        /// <summary>
        /// Vetted support accounts skip the login authentication code; every other account needs
        /// it.
        /// </summary>
        public static bool RequiresLoginAuthenticationCode(Guid syncUserGuid) =>
            !IsVettedRMSSupportAccount(syncUserGuid);

        /// <summary>
        /// A reset always needs a code, even for a support account.
        /// </summary>
        public static bool RequiresPasswordResetCode(Guid syncUserGuid, bool isReset) =>
            isReset || !IsVettedRMSSupportAccount(syncUserGuid);


        /// <summary>
        /// This method accepts a phone number string and returns only its phone digits (no special characters)
        /// </summary>
        public static string GetPhoneDigits(string value)
        {
            // The leading '+' is the only non-digit kept: "(212) 555-0100" becomes "2125550100"
            // and "+1 212 555 0100" becomes "+12125550100".
            string validLeadingChar = "";
            if (value[0] == '+')
            {
                validLeadingChar = "+";
            }

            return validLeadingChar + string.Join("", value.Where(c => Char.IsDigit(c)));
        }


        /// <summary>
        /// This method accepts a phone number string and returns it in E.164 format
        /// </summary>
        public static string NormalizePhoneNumberForSMS(string value)
        {
            var digitString = GetPhoneDigits(value);
            // A number written with its own '+' already carries its country code.
            if (digitString.StartsWith("+")) return digitString;
            var countryCode = LooksLikeNANPNumber(digitString) == PhoneNumberValidationResult.Pass ? "1" : "";
            return "+" + countryCode + digitString;
        }


        /// <summary>
        /// Phone Number Validation
        /// </summary>
        static readonly string ValidPhoneNumberChars = "0123456789-+()xX";

        public enum PhoneNumberValidationResult
        {
            // ReSharper disable once MemberHidesStaticFromOuterClass
            [Description("Number is not a valid phone number.")]
            Default,
            [Description("Number is a valid phone number.")]
            Pass,
            [Description("The phone number contains invalid characters.")]
            InvalidCharacters,
            [Description("This is a special Service number.")]
            ServiceNumber,
            [Description("This is an Emergency Services number.")]
            EmergencyNumber,
            [Description("This is a telecom system reserved number.")]
            ReservedNumber,
            [Description("The phone number has an incorrect number of characters and digits.")]
            InvalidLength,
            [Description("The phone number has an invalid US Area code.")]
            InvalidArea,
            [Description("The phone number has an invalid US Exchange Office code.")]
            InvalidExchange,
            [Description("The phone number starts with an invalid set of characters.")]
            InvalidPrefix,
            [Description("This is a fictional number.")]
            Fictional
        }

        /// <summary>
        /// This method accepts a phone number string, strips out any invalid characters
        /// and then determines whether or not the result is a valid phone number. 
        /// If it is not a valid phone number it returns a phone validation result indicating the problem.
        /// </summary>
        public static PhoneNumberValidationResult LooksLikeValidPhoneNumber(string value)
        {
            //remove all white spaces and proceed
            string trimmedNumberString = string.Join("", value.Where(c => !char.IsWhiteSpace(c)));

            //ok we have a value, let's look at its characters
            var phoneNumberCharacters = string.Join("", trimmedNumberString.Where(c => ValidPhoneNumberChars.Contains(c)));
            if (phoneNumberCharacters.CompareTo(trimmedNumberString) != 0)
            {
                return PhoneNumberValidationResult.InvalidCharacters;
            }

            //have valid characters.
            //Handle the special case of NANP - where (0) signifies an optional digit
            trimmedNumberString = trimmedNumberString.Replace("(0)", "");

            //check for a '+' - it must be the first character
            if (trimmedNumberString.Contains("+") && !trimmedNumberString.StartsWith("+"))
            {
                return PhoneNumberValidationResult.InvalidCharacters;
            }
            //check for a short number with a leading + sign
            if (trimmedNumberString.StartsWith("+") && trimmedNumberString.Length <= 5)
            {
                trimmedNumberString = trimmedNumberString.Substring(1);
            }

            //start with the assumption that we have a valid phone number
            // and try to invalidate it
            if (trimmedNumberString.Where(c => Char.IsDigit(c)).Count() < 7)
            {
                return LooksLikeNANPNumber(trimmedNumberString); //must be at least a local NANP system number
            }

            //check for '-' in first position (not valid)
            if (trimmedNumberString.StartsWith("-"))
                return PhoneNumberValidationResult.InvalidPrefix;
            //check for X in first position
            if (trimmedNumberString.ToUpper().StartsWith("X"))
                return PhoneNumberValidationResult.InvalidPrefix;

            //ok...so in our rule this number looks to be valid...but let's check for special case NANP
            PhoneNumberValidationResult NANPLikeResult = LooksLikeNANPNumber(trimmedNumberString);
            // Only numbers written with "+1" get the full NANP verdict on area code, exchange and
            // 555. A bare ten-digit number such as "2125550100" reaches the check below and
            // passes, even though LooksLikeNANPNumber calls it Fictional.
            if (trimmedNumberString.StartsWith("+1")) return NANPLikeResult;

            // Of the NANP results, only character and prefix failures reject a number without
            // "+1", so numbers with other country codes still pass.
            if (NANPLikeResult == PhoneNumberValidationResult.InvalidCharacters ||
                NANPLikeResult == PhoneNumberValidationResult.InvalidPrefix)
            {
                return NANPLikeResult;
            }

            return PhoneNumberValidationResult.Pass;
        }

        public static PhoneNumberValidationResult LooksLikeNANPNumber(string value)
        {

            //from https://www.allareacodes.com/canada-phone-number-codes.htm

            // Any 3-digit code ending in '11' is not valid, e.g. 211, 511, 711, 311, etc.
            // For each 811, 211, 511, 611,... codes are used for important services, including
            // short codes for dialing services like Directory Assistance (1-411).
            HashSet<string> weirdReservedCodesCantEndInEleven = new HashSet<string>()
            {
                "211", "311", "411", "511", "611", "711", "811"
            };

            //Emergency codes
            HashSet<string> weirdReservedCodesForEmergency = new HashSet<string>()
            {
                "911", "988"
            };

            //Reserved (from https://en.wikipedia.org/wiki/List_of_reserved_area_codes_in_Canada#1_1x1)
            HashSet<string> reservedNumbers = new HashSet<string>()
            {
                "1151", "1157", "1166", "1167", "1169", "1170", "1171", "1174", "1182"
            };

            //More reserved (from https://en.wikipedia.org/wiki/List_of_reserved_area_codes_in_Canada#1_xx9)
            HashSet<string> reservedLongFormCodes = new HashSet<string>()
            {
                "950"
            };

            // exchange codes that are not accepted
            HashSet<string> fourthFormatCodes = new HashSet<string>()
            {
                "222",
                "333",
                "444",
                "666",
                "777",
                "950",
                "958",
                "959",
                "999"
            };

            //first we are going to determine if this a NANP phone number and exit if it is not.
            var trimmedNumberString = string.Join("", value.Where(c => !char.IsWhiteSpace(c)));

            //let's do a little character validation
            var phoneNumberCharacters = string.Join("", trimmedNumberString.Where(c => ValidPhoneNumberChars.Contains(c)));
            if (phoneNumberCharacters.CompareTo(trimmedNumberString) != 0)
            {
                return PhoneNumberValidationResult.InvalidCharacters;
            }

            // Only an explicit "+1" is stripped. A bare leading 1 stays as the first digit and
            // then fails the area-code rule, so "1-212-..." yields InvalidArea.
            if (trimmedNumberString.StartsWith("+1"))
                trimmedNumberString = trimmedNumberString.Substring(2);
            // All non-digits are dropped after the character check, so extension digits stay
            // appended. A number of ten or more digits is judged only on its first six, the area
            // code and exchange.
            trimmedNumberString = string.Join("", trimmedNumberString.Where(c => Char.IsDigit(c)));

            //first look for special Area codes
            if (trimmedNumberString.Length >= 3)
            {
                // The first three digits are tested as special codes before any length check, so
                // "911", "9115550100" and "+1 911..." are all EmergencyNumber.
                var threeDigitPrefix = trimmedNumberString.Substring(0, 3);
                if (weirdReservedCodesForEmergency.Contains(threeDigitPrefix))
                {
                    return PhoneNumberValidationResult.EmergencyNumber;
                }

                //"service" codes ending in 11
                if (weirdReservedCodesCantEndInEleven.Contains(threeDigitPrefix))
                {
                    return PhoneNumberValidationResult.ServiceNumber; //any kind of Service number
                }

                if (reservedLongFormCodes.Contains(threeDigitPrefix))
                {
                    return PhoneNumberValidationResult.ReservedNumber; //long form reserved code
                }
            }

            // The reserved values are four digits long, so they only match when exactly four
            // digits remain.
            if (trimmedNumberString.Length == 4 && reservedNumbers.Contains(trimmedNumberString))
            {
                return PhoneNumberValidationResult.ReservedNumber;
            }

            if (trimmedNumberString.Length < 10)
            {
                return PhoneNumberValidationResult.InvalidLength;
            }

            //Rule - area code cannot start with 0 or 1
            if (trimmedNumberString[0] == '0' || trimmedNumberString[0] == '1')
            {
                return PhoneNumberValidationResult.InvalidArea;
            }

            // NXX is digits four to six, the exchange; at least ten digits remain here, so the
            // substring cannot fail. "+1 (212) 411-0000" gives "411", which ends in 11 and is
            // InvalidExchange.
            var NXX = trimmedNumberString.Substring(3, 3);
            //Rule - exchange cannot start with 0 or 1
            if (NXX[0] == '0' || NXX[0] == '1')
            {
                return PhoneNumberValidationResult.InvalidExchange;
            }

            // The listed exchanges are rejected before the 11 and 555 rules, so 555 is the only
            // exchange reported as Fictional.
            if (fourthFormatCodes.Contains(NXX))
            {
                return PhoneNumberValidationResult.InvalidExchange;
            }

            //Rule - exchange cannot end in 11
            if (NXX[1] == '1' && NXX[2] == '1')
            {
                return PhoneNumberValidationResult.InvalidExchange;
            }

            //Rule - 555 exchange numbers are fictional
            if(NXX.CompareTo("555") == 0)
            {
                return PhoneNumberValidationResult.Fictional;
            }
            return PhoneNumberValidationResult.Pass;
        }

        /// <summary>
        /// This is a client-side helper to produce a display message for a failure to validate a phone number.
        /// </summary>
        public static string GetPhoneValidationMessage(PhoneNumberValidationResult messageCode) => EnumHelper.GetEnumTitle(messageCode);

        /// <summary>
        /// Builds the PayrollDictionaryKey in the format "RECGUID-PAYROLLDATE"
        /// </summary>
        /// <param name="recGuid"></param>
        /// <param name="payrollDate"></param>
        /// <returns></returns>
        public static string BuildPayrollDictionaryKey(Guid recGuid, DateTime? payrollDate) => BuildPayrollDictionaryKeyPrefix(recGuid) + (payrollDate.HasValue ? payrollDate.Value.ToString("yyyyMMdd") : "NULL");

        /// <summary>
        /// Keys are this prefix followed by the payroll date as yyyyMMdd or the text NULL. Every
        /// key for one record therefore starts with the same 32 upper-case hex digits, with no
        /// hyphens.
        /// </summary>
        public static string BuildPayrollDictionaryKeyPrefix(Guid recGuid) => recGuid.ToString("N").ToUpper();

        public static Guid DefaultPublicGuid => HexConvert.FromHexToGuid("63566E44FD8A485EB95F325D3CEC7295");

        public static KeyRMS DefaultPublicKey => (KeyRMS)HexConvert.FromHex("0000000000000000000000000000000000000000000000000000000000000000");

        public static Guid DefaultPublicToken => HexConvert.FromHexToGuid("00000000000000000000000000000000");

        public static bool GuidNotNullOrEmpty(Guid guidValue) =>
            !guidValue.Equals(null) && !guidValue.Equals(Guid.Empty) && !guidValue.Equals(ERROR_GUID);

        public static void AddEntryToDictionaryOfList<KeyType, ListObjectType>(IDictionary<KeyType, List<ListObjectType>> dictionary, KeyType Key, ListObjectType value)
        {
            // The first value for a key creates its list; later values are appended, duplicates
            // included.
            if (dictionary.ContainsKey(Key))
            {
                dictionary[Key].Add(value);
                return;
            }

            dictionary.Add(Key, new List<ListObjectType> { value });
        }

        public static void AddEntryToDictionaryOfDictionary<KeyType, ChildDictionaryKeyType, ChildDictionaryValueType>(IDictionary<KeyType, Dictionary<ChildDictionaryKeyType, ChildDictionaryValueType>> dictionary, KeyType parentKey, ChildDictionaryKeyType childKey, ChildDictionaryValueType value)
        {
            if (dictionary.ContainsKey(parentKey))
            {
                var childDictionary = dictionary[parentKey];
                // An existing child key is overwritten, so the last value written wins.
                if (childDictionary.ContainsKey(childKey))
                {
                    childDictionary[childKey] = value;
                    return;
                }

                childDictionary.Add(childKey, value);
                return;
            }

            dictionary.Add(parentKey, new Dictionary<ChildDictionaryKeyType, ChildDictionaryValueType> { { childKey, value } });
        }

        public static string EROCFromCEFMSAlias(string CEFMSAlias)
        {
            string eroc = "";
            // With the "CEFMS_" prefix the symbol starts at index 6. The length tests below count
            // the whole alias, prefix included.
            int index = CEFMSAlias.StartsWith("CEFMS_") ? 6 : 0;
            // A 15-character alias carries a three-character district symbol that is looked up in
            // DistrictInfoList; a 14-character alias carries the two-character EROC itself. Any
            // other length, or a symbol with no district match, gives an empty result.
            if (CEFMSAlias.Length == 15)
            {
                eroc = DistrictInfoList.RMSDistricts.FirstOrDefault(d => d.Symbol == CEFMSAlias.Substring(index, 3))?.DatabaseEROCPair?.EROC ?? "";
            }
            else if (CEFMSAlias.Length == 14)
            {
                eroc = CEFMSAlias.Substring(index, 2);
            }

            return eroc;
        }

        public static string TruncatePossiblyMassiveString(string inputString, int maxLength = 16000)
        {
            if (inputString.Length <= maxLength)
                return inputString;
            // The marker adds 26 characters, so the result can be maxLength + 26 long. Input at or
            // under maxLength comes back unchanged.
            return inputString.Substring(0, maxLength) + " [TRUNCATED FOR LENGTH...]";
        }

        public static bool IsValidEmail(string email)
        {
            string DomainMapper(Match match)
            {
                var idn = new IdnMapping();
                string domainName = idn.GetAscii(match.Groups[2].Value);
                return match.Groups[1].Value + domainName;
            }

            if (string.IsNullOrWhiteSpace(email))
                return false;

            try
            {
                // The part after '@' is converted to its ASCII (punycode) form before matching. An
                // invalid international domain makes GetAscii throw, which, like a regex timeout,
                // reports false.
                email = Regex.Replace(email, @"(@)(.+)$", DomainMapper, RegexOptions.None, TimeSpan.FromMilliseconds(200));
            }
            catch
            {
                return false;
            }

            try
            {
                return Regex.IsMatch(email, @"^([\w\.\-+]+)@([\w\-]+)((\.(\w){2,})+)$", RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
            }
            catch
            {
                return false;
            }
        }

        public static DateTime GetDateFromLong(long time)
        {
            DateTime date = epoch;
            date = date.Add(TimeSpan.FromMilliseconds(time));
            return date.ToLocalTime();
        }

        public static long GetLongFromDate(DateTime date) => Convert.ToInt64((date.ToUniversalTime() - epoch).TotalMilliseconds);

        public static DateTime? GetDateFromMobileLong(long time)
        {
            // Mobile clients use a negative value for "no date", and GetMobileLongFromDate writes
            // -1 for null, so null round-trips.
            if (time <= -1)
                return null;
            return GetDateFromLong(time);
        }

        public static long GetMobileLongFromDate(DateTime? date)
        {
            if (!date.HasValue)
                return -1;
            return GetLongFromDate(date.Value);
        }

        public static Guid? GetGuidFromMobileString(string guidString)
        {
            // Only null or empty means no GUID. Any other malformed text, whitespace included,
            // makes the Guid constructor throw FormatException.
            if (!string.IsNullOrEmpty(guidString))
                return new Guid(guidString);
            return null;
        }

        /// <summary>
        /// A null GUID is sent as an empty string, which GetGuidFromMobileString reads back as
        /// null.
        /// </summary>
        public static string GetMobileStringFromGuid(Guid? guid) => guid?.ToString() ?? "";

        public static int StringToIntegerClean(string value)
        {
            int result = 0;
            string digits = "";
            string validDigits = "1234567890";
            // Signs, separators and decimal points are discarded, so "-12.5" gives 125 and "abc"
            // gives 0. More digits than Int32 holds makes Convert.ToInt32 throw OverflowException.
            foreach (char c in value)
            {
                foreach (char digit in validDigits)
                {
                    if (c == digit)
                        digits += c;
                }
            }

            if (digits.Length > 0)
                result = Convert.ToInt32(digits);

            return result;
        }

        public static HashSet<Guid> PresentationDeveloperGuids = new HashSet<Guid>()
        {
            new Guid("94588239B40A4B49B126088937B43AE8"),
            new Guid("26E50551C87E47F1BAB022807301214F"),
            new Guid("E9D483307B5048ECBB3E6DEFA145935A"),
            new Guid("60B06C5F938E42D4BE7D961D1C84D06D")
        };

        public static HashSet<Guid> DeveloperGuidHashSet = new HashSet<Guid>()
        {
            new Guid("94588239B40A4B49B126088937B43AE8"),
            new Guid("EB2597AEDAFA4C71AAE63899B88D5BE0"),
            new Guid("4FBFAF5B25A203D1E05400144FF9867F"),
            new Guid("DD34EA4B02AB468384F28B16EC2FE31C"),
            new Guid("8FD9CD9C2A4C468E867D00FB3CFC6974"),
            new Guid("1644CC5609CB4124B13305F2DD28F35D"),
            new Guid("186ACB5420744858A3FCF52216820DF6"),
            new Guid("FF52A649847647F8AAC0F9CC2998EAC4"),
            new Guid("E75BC5CA57484D44AEF36A4F1CFF0D3E"),
            new Guid("90AAB1C351884E91A07514593C287C15"),
            new Guid("B860D9473C2443B2A3D52ACB52BDDED0"),
            new Guid("B3A238E6243D4E0EAE3474392BF6AB5B"),
            new Guid("2B1B84CCE5C2403A83E290C300883D93"),
            new Guid("AA1B577300E549E18604C9CF8F84FC09"),
            new Guid("EEB57DA2EEDD435C999AF6CC82060C56"),
            new Guid("4555D7B1F31C440BA18FB897A40A2E8A"),
            new Guid("5C34DAB7118E4908A687A5CF665FEB41"),
            new Guid("26E50551C87E47F1BAB022807301214F"),
            new Guid("C5E44AE8908140419AF897E8840B0310"),
            new Guid("E9D483307B5048ECBB3E6DEFA145935A"),
            new Guid("379C92BF69F246EB80B9DCCB7894BE26"),
            new Guid("60B06C5F938E42D4BE7D961D1C84D06D"),
        };
        
        /// <summary>
        /// Static fields initialise in textual order, so DeveloperGuidHashSet, declared above, is
        /// already filled when this copy constructor reads it. This set is every developer GUID
        /// plus the support accounts listed below. Declaring it above DeveloperGuidHashSet would
        /// hand null to the constructor during type initialisation.
        /// </summary>
        public static HashSet<Guid> RMSSupportGuidHashSet = new HashSet<Guid>(DeveloperGuidHashSet)
        {
            // ProdQA RMS Support Personel
            new Guid("345940DD7CF34CA79D19497D1889A9DD"),
            new Guid("C8F5B8FCED5143C4823BCEA3489F5533"),
            new Guid("E0BE372901E44672BA936FB139B64744"),
            new Guid("44C7542B8A5F44F8BCFDD8DF89270B19"),
            new Guid("FD180C67FBD7467DA6E12468AA84516A"),
            new Guid("5713C5EC459C41B0BF1A0703577C364F"),
            new Guid("00E1E159D7104B848E0128E1D68D0A69"),
            new Guid("926DE673B6354DEB94FB9EA4C939ABC5"),
            new Guid("D77740B82FF542789DC87B16CE865A01"),
            new Guid("7CED1092C8A14F3B9E059D537EB50CA9"),
            new Guid("1A29FC22E85B44FE9690375FC2915F80"),
            new Guid("12690F85859C47879CFE89154E940B69"),
            new Guid("2DCD859A425A4666AAB198243FACD10A"),
            new Guid("8DB77AC5B2054FF2A51EF9A5F7A0BDE6"),
            new Guid("77048E94222A4511B853E06C19B4720C")
        };

        public static Guid ERROR_GUID = new Guid("EEEEEEEEEEEEEEEEEEEEEEEEEEEEEEEE");
        public static bool BreakOnUnhandledException = true;
        public static bool ThrowOnUnhandledException = true;
        // One builder per thread, so ToSQL can run inside ForEachRMS.
        [ThreadStatic] static System.Text.StringBuilder threadSb;
        static System.Text.StringBuilder sb => threadSb ??= new System.Text.StringBuilder();
        static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public enum DailyReportType
        {
            QA = 0,
            QC = 1,
            DREDGE = 2
        }

        // Unix epoch used to translate timestamps exchanged with mobile clients
        static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Client: This allows client code to tell a worker thread to invoke action on the
        /// main GUI thread in a type-independent way.
        /// </summary>
        public static Dispatcher GuiDispatcher = null; // set in App startup after WPF app is constructed

        public static readonly HashSet<char> InvalidChars = new HashSet<char>
        {
            ',', '?', '+', '=', ' ', '!', '@', '#', '$', '%', '^', '&', '*', '(', ')', '~', '`', '|', '_', '\\', '/', ':', ';', '>', '<', '[', ']', '{', '}', '"', '\'',
        };

        public static bool MultiTask = true; // default for WPF, set to false by WPF utilities runner

        //These methods are used for Client side only for GUI operations
        #region ClientMethods

        /// <summary>
        /// This simple class exists to give the client code a structural way to centralize its security screening and monitoring of RMS ChannelStatus objects.
        /// This is important because the Server Platform is sending messages to it with some regularity to update the client GUI as to the status of open connections
        /// and server programs in the RMS environment and the client GUI needs to process this information (and send back instructions) in a way that
        /// does not bog down itself or the server.  So we need to use these objects to pass data to lower levels and further serialize keystroke 
        /// or button operations such that they do not "step on" each other from an asynchronous standpoint.
        /// </summary>
        public class SRPChannelStatusObject
        {
            public Dictionary<string, List<string>> ChannelInfos { get; set; } = new Dictionary<string, List<string>>();

            public Dictionary<string, List<string>> BlackListedConnections { get; set; } = new Dictionary<string, List<string>>();

            public List<string> BlackListedSRPs { get; set; } = new List<string>();

            public Dictionary<string, int> SiteVersionAvailableChannelCount { get; set; } = new Dictionary<string, int>();

            public void AddChannelInfo(string srpGuidString, string channelInfoString)
            {
                // Duplicate channel strings are kept; a new GUID key starts a new list.
                if (ChannelInfos.ContainsKey(srpGuidString))
                {
                    ChannelInfos[srpGuidString].Add(channelInfoString);
                    return;
                }

                ChannelInfos.Add(srpGuidString, new List<string> { channelInfoString });
            }

            public void AddBlackListedConnection(string srpGuidString, string blacklistedConnectionString)
            {
                if (BlackListedConnections.ContainsKey(srpGuidString))
                {
                    BlackListedConnections[srpGuidString].Add(blacklistedConnectionString);
                    return;
                }

                BlackListedConnections.Add(srpGuidString, new List<string> { blacklistedConnectionString });
            }

            public string RecieverStatus { get; set; }
            

        }

        public enum ResourceStatus
        {
            RUNNING,
            DOWN,
            SELFUPDATE
        }

        #endregion

        /// <summary>
        /// Dispatcher.CurrentDispatcher creates a dispatcher for a thread that has none. This is
        /// therefore true only on the thread whose dispatcher was stored in GuiDispatcher, and
        /// always false while GuiDispatcher is null.
        /// </summary>
        public static bool IsGuiThread => (GuiDispatcher == Dispatcher.CurrentDispatcher);

        /// <summary>
        /// This Client-side method retrieves explicit Oracle Error codes from an exception 
        /// so that client code can convert them into friendlier messages.
        /// </summary>
        public static string ExtractOracleErrorCode(string text)
        {
            var startIndex = text.IndexOf("ORA-");
            if (startIndex == -1) return "";

            // Assumes a five-digit code follows "ORA-" and takes nine characters, e.g.
            // "ORA-00001". Text that ends sooner after "ORA-" makes Substring throw.
            return text.Substring(startIndex, 9);
        }

        public static decimal StringToDecimal(string str)
        {
            StringBuilder dbg = new StringBuilder();
            // Only digits and '.' are kept, so "$1,234.50" gives 1234.50 and a minus sign is lost.
            // Two dots make Convert.ToDecimal throw FormatException.
            foreach (var c in str.Where(c => (c == '.' || Char.IsDigit(c))))
            {
                dbg.Append(c);

            }

            string sNum = dbg.ToString();
            return (String.IsNullOrEmpty(sNum)) ? decimal.Zero : Convert.ToDecimal(sNum);
        }
        public static string GetNextIDFromBaseID(string baseID, NextIDParameters Parameters)
        {
            string Format = Parameters.Format;
            string FormattedIDdigits = "";
            string FormatHelper = "";
            int NextIDdigits;

            // One '0' per underscore gives a zero-padded format: four underscores build
            // "{0:0000}", so 42 prints as "0042".
            foreach (char c in Format)
            {
                if (c == '_')
                {
                    FormatHelper += "0";
                }
            }
            FormatHelper = "{0:" + FormatHelper + "}";

            // Digits are read from baseID wherever Format has '_', and a non-digit there counts as
            // 0. Format "PR-____" with baseID "PR-0041" reads 41, so the result is "PR-0042".
            // baseID must not be longer than Format.
            for (int x = 0; x < baseID.Count(); x++)
            {
                if (Format[x] == '_')
                {
                    if (Char.IsDigit(baseID[x]))
                        FormattedIDdigits += baseID[x];
                    else
                        FormattedIDdigits += '0';

                }
            }

            if (String.IsNullOrEmpty(FormattedIDdigits))
                NextIDdigits = 1;
            else
                NextIDdigits = Convert.ToInt32(FormattedIDdigits) + 1;

            // A number with more digits than underscores, e.g. 9999 + 1 = 10000 for four, makes
            // ReplaceSQLWildCardsWithID throw instead of spilling into the fixed characters.
            return ReplaceSQLWildCardsWithID(Format, String.Format(FormatHelper, NextIDdigits));
        }

        /// <summary>
        /// Only the exact text "KW" has no decimal places; any other type, including an unknown
        /// name, gets 2.
        /// </summary>
        public static int CurrencyPrecision(string currencyType)
        {
/*  These are from the 11/8/2010 Oracle Lookups within RMS Dev after being checked against 11i master
    General SALARY 0 & 2	0
    General BONUS 0 & 2	0
    Job Cost	0 & 2	0
    Job Cost EE Contributions	0 & 2	0
    Job Cost Ovts	0 & 2	0
    Job Cost Sub	0 & 2	0
    Job Cost Var	0 & 2	0
    KW	0	0
    KW EE Contributions	0	0
    KW ovts	0	0
    KW Sub	0	0
    KW Var	0	0
    */

            return (currencyType == "KW") ? 0 : 2;
        }

        public static string ObjectInfo(object obj)
        {
            StringBuilder sb = new StringBuilder();

            var descriptors = TypeDescriptor.GetProperties(obj);
            // Loop through the collection to display summary info about each property.
            foreach (PropertyDescriptor Desc in descriptors)
            {
                string strName = Desc.Name;
                // Get the current value of the property.
                object value = Desc.GetValue(obj);
                // One Name=value line per property; a null value leaves nothing after '='.
                sb.AppendLine(String.Format("{0}={1}", strName, value));
            }

            return sb.ToString();

        }

        public static string FullExceptionText(this Exception exception)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("EXCEPTION Error Message: " + exception.Message);
            sb.AppendLine(exception.StackTrace);

            // For an AggregateException every inner exception is written, plus one level beneath
            // each. Otherwise only the first InnerException is written and deeper ones are left
            // out.
            if (exception is AggregateException)
            {

                var agObject = exception as AggregateException;
                int exIndex = 1;
                foreach (Exception inner in agObject.InnerExceptions)
                {
                    sb.AppendLine("");
                    sb.AppendLine("===================================================================================");
                    sb.AppendLine("Inner Exception (" + exIndex + "): " + inner.Message);
                    sb.AppendLine("");
                    sb.AppendLine(inner.StackTrace);
                    if (inner.InnerException != null)
                    {
                        sb.AppendLine("===================================================================================");
                        sb.AppendLine("Inner Exception (" + exIndex + " - INNER): " + inner.InnerException.Message);
                        sb.AppendLine("");
                        sb.AppendLine(inner.InnerException.StackTrace);
                    }
                    exIndex++;
                }
            }
            else if (exception.InnerException != null)
            {
                sb.AppendLine("");
                sb.AppendLine("===================================================================================");
                sb.AppendLine("Inner Exception: " + exception.InnerException.Message);
                sb.AppendLine("");
                sb.AppendLine(exception.InnerException.StackTrace);
            }

            return sb.ToString();

        }

        public static int GetRMSIDMax(string max, string format)
        {
            string id = "";

            if (String.IsNullOrEmpty(max))
                return 0;
            // Same position rule as GetNextIDFromBaseID: max "PR-0041" with format "PR-____" gives
            // 41. A max shorter than format throws, and a non-digit under an underscore makes
            // Convert.ToInt32 throw FormatException.
            for (int x = 0; x < format.Length; x++)
            {
                if (format[x] == '_')
                    id += max[x];
            }
            return Convert.ToInt32(id);
        }

        public static bool MatchesNextIDFormat(string IDvalue, string format)
        {
            if (IDvalue.Length != format.Length)
                return false;
            for (int x = 0; x < IDvalue.Length; x++)
            {
                // '%' accepts any character, '_' any digit, and every other character must match
                // exactly. "PR-0042" matches "PR-____"; "PR-00A2" does not.
                if ((format[x] != '%') && (IDvalue[x] != format[x]))
                {
                    if (format[x] != '_')
                        return false;
                    if (!Char.IsDigit(IDvalue[x]))
                        return false;
                }
            }
            return true;
        }
        public static string ReplaceRMDIDNumber(int max, string Format)
        {
            int currentIdentityValue = max + 1;
            string retValue = "";
            int? firstInsertionPoint = null;
            int count = 0;

            for (var i = 0; i < Format.Length; i++)
            {
                if (Format[i] == '_')
                {
                    if (!firstInsertionPoint.HasValue)
                    {
                        firstInsertionPoint = i;
                    }
                    count++;
                }
            }

            // The next value is zero-padded to the number of underscores: max 41 with "PR-____"
            // gives "0042", then "PR-0042". A value with more digits than underscores throws.
            string identityValueString = currentIdentityValue.ToString(String.Format("D{0}", count));
            if (identityValueString.Length != count)
            {
                throw new Exception("The ID Generated does not match the expected Format.");
            }

            var j = 0;
            foreach (char c in Format)
            {
                if (c == '_')
                {
                    retValue += identityValueString[j];
                    j++;
                }
                else
                {
                    retValue += c;
                }
            }
            return retValue;
        }

        public static void GuiAction(Action action)
        {
            // On the GUI thread the action runs before this returns. From any other thread it is
            // queued with BeginInvoke and this returns at once, so its effects are not yet visible
            // to the caller. The queued path needs GuiDispatcher already set.
            if (GuiDispatcher == Dispatcher.CurrentDispatcher)
            {
                action();
            }
            else
            {
                GuiDispatcher.BeginInvoke(action);
            }
        }

        
        public static MemoryStream BuildStandardRequest(string MethodName, PropertyBag paramObject)
        {
            MemoryStream requestStream = MemoryStreamProvider.Instance.GetMemoryStream();
            Streamer.WriteString(requestStream, MethodName);
            Streamer.WriteExpandoObject(requestStream, paramObject.Properties);
            return requestStream;
        }

        public static void WaitForWPF()
        {
            // Returns at once when MultiTask is off or when called from any thread other than the
            // GUI thread.
            if (!MultiTask) return;
            if ((GuiDispatcher != null) && (GuiDispatcher == Dispatcher.CurrentDispatcher))
            {
                var uiStarted = Simple.TickCountRMS;
                try
                {
                    // Waiting from the GUI thread on an empty action queued at ApplicationIdle
                    // lets the dispatcher run its higher-priority queued work, such as input and
                    // rendering, before this returns. Any exception from the wait is ignored.
                    GuiDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(delegate { }))
                        .Wait(); // this blocks until wpf GUI is ready to process the loop.
                }
                catch (Exception)
                {
                }

                var elapsed = GetElapsedMS(uiStarted);

            }

        }

        /// <summary>
        /// A null FieldID and one whose ToInt() is 0 are both treated as empty.
        /// </summary>
        public static bool IsNullOrEmpty(FieldID fID) => (fID == null || fID.ToInt() == 0);

        /// <summary>  
        /// Determine milliseconds since system boot
        /// This MUST only be used in a case where the calling thread started the capture uiStarted, and then calls TickCount, and then GetElapsed
        /// because the TickCount can flip from positive to negative (they are not translatable as indices/timestamps, etc).
        /// </summary>
        public static uint TickCountRMS
        {
            get
            {
                if (Environment.TickCount >= 0)
                {
                    return Convert.ToUInt32(Environment.TickCount);
                }

                // After Environment.TickCount wraps negative, adding int.MaxValue + 1 maps
                // int.MinValue to 0 and -1 to int.MaxValue. The result therefore always stays in
                // 0..int.MaxValue and restarts at 0 about every 24.9 days instead of going
                // negative.
                return Convert.ToUInt32(Environment.TickCount + int.MaxValue + 1);
            }
        }

        public static int GetElapsedMS(uint uiStarted)
        {
            /*
            * This MUST be done only on the same thread that captured the uiStarted, and then the TickCount versus calling GetElapsedMS.
            * because the TickCount will flip from positive to negative. Its not possible to achieve translatable results 
            * All this does is prevent a negative overflow result
            * What it doesn't handle is if the clock rolls over while executing within one of these spans.
            * 
                * So:  capture a uiStart, call GetElapsedMS to get an elapsedms (...interval).
                * The client (or middle/server) CANNOT send a timestamp in the return/response message
                * over to the other party because if the ends aren't roughly syncronized the GetElapsedMS will have a meltdown
                * 
                 */
            uint uiElapsed;
            uint CurrentMS = TickCountRMS;
            // TickCountRMS restarts at 0 after the wrap, so a span that crosses it has CurrentMS
            // below uiStarted and throws, e.g. a start of 2147483000 and a current value of 500.
            // Within one span the difference fits an int, so the cast below cannot go negative.
            if (CurrentMS >= uiStarted) //subtract when there wasn't an overflow
            {
                uiElapsed = CurrentMS - uiStarted;
            }
            else
            {
                throw new Exception("Simple.GetElapsedMS() is NOT supposed to get uiStarted > uiNow");
            }

            return (int)uiElapsed;
        }


        public static byte[] ReadAllBytesFromFileShared(string FileName)
        {
            byte[] buffer = null;

            // A "using statement" is a block that defines a scope at the end of which an 
            // object will be disposed.  This code ensures that the stream is closed 
            // the instant we are completely done with it.
            int Loc = 0;
            // FileShare.Read lets other readers open the file during this read. Files over
            // Int32.MaxValue bytes make Convert.ToInt32 throw OverflowException.
            using (var fs = File.Open(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int length = Convert.ToInt32(fs.Length);
                buffer = new byte[length];

                // Loop until the whole file has been read.
                while (Loc < length)
                    Loc += fs.Read(buffer, Loc, length - Loc);

                //Simple: No need to close, its about to be disposed, plus this was problematic if 
                // Calling code was trying to use the file IMMEDIATELY afterward.

            }

            return buffer;
        }

        public static string GroupText(string prefix, string value)
        {
            if (String.IsNullOrEmpty(value))
                return prefix + " -  <Not Assigned>";
            return prefix + " - " + value;
        }

        public static void YieldAndSleep(int iSleepDuration = 20)
        {
            // Gives up the time slice, sleeps, then on the GUI thread lets queued dispatcher work
            // run through WaitForWPF.
            Thread.Yield();
            Thread.Sleep(iSleepDuration);
            WaitForWPF();
        }

        public static void ForceGarbageCollection()
        {
            StandardLogger.Info("Forcing GarbageCollection...");
            var iGarbageCollectionStarted = TickCountRMS;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The second Collect reclaims objects whose finalizers ran during
            // WaitForPendingFinalizers.
            GC.Collect();
            var iGarbageCollect = GetElapsedMS(iGarbageCollectionStarted);
            StandardLogger.Info("End GarbageCollection " + iGarbageCollect + "ms...");
        }

        /// <summary>
        /// Traverse Frames looking for a start of a Requester (until we hit the "topmost"), but skip anything starting with:
        /// "RMS.Client.Core.RMSRemoteCaller..."  
        /// Also excludes constructors.
        /// NOTE:  AssemblyQualified name is "Client.WPF.RMS.Core at this time.
        /// </summary>
        /// <param name="AssemblyQualifiedName"></param>
        /// <returns></returns>
        public static string ExtractRequesterFromStack(string AssemblyQualifiedName = "Client.WPF.RMS")
        {
            var requester = new StringBuilder();
            var trace = new StackTrace();
            var frames = trace.GetFrames();
            foreach (var frame in frames)
            {
                var method = frame.GetMethod();
                // Frames with no ReflectedType, such as dynamic methods, are skipped.
                if (method.ReflectedType == null) continue;
                var QualifiedName = method.ReflectedType.AssemblyQualifiedName;
                //Filter the fully qualified names to only the desired target (in this case Client code).
                if ((!method.Name.Contains("ExtractRequester")) && (!method.Name.Contains("ctor")) &&
                    (!method.Name.Contains("FileStreamRMS")) && (QualifiedName.Contains(AssemblyQualifiedName)))
                {
                    requester.Append(method.ReflectedType.Name);
                    requester.Append(".");
                    requester.Append(method.Name);
                    
                    //Obviously if we are going to excise certain methods and not others, jump out after the first method that isn't excised.
                    break;
                }
            }

            return requester.ToString();
        }

        /// <summary>
        /// Returns the type and method names of every frame on the current call stack.
        /// </summary>
        /// <returns></returns>
        public static StringList GetCallStack()
        {
            var requesters = new StringList();
            var trace = new StackTrace();
            var frames = trace.GetFrames();
            foreach (var frame in frames)
            {
                var method = frame.GetMethod();
                if (method.ReflectedType != null)
                    requesters.Add(method.ReflectedType.Name + "." + method.Name);
            }

            return requesters;
        }

        /// <summary>
        /// This is used for preserving Stack and Inner Exceptions when we re-throw them across
        /// thread boundaries that lock the destination stack...without this other techniques will result in inadequate
        /// bubbling of the stack trace for the exception.  Using this method means that 
        /// no information is lost on the stack across remote/async boundaries.
        /// Example of context/stack loss is Task.Result
        /// https://github.com/StephenCleary/AsyncEx/issues/56
        /// </summary>
        /// <param name="e"></param>
        public static void ThrowWithStack(Exception e)
        {
            // Flatten folds nested AggregateExceptions into a single level before rethrowing.
            // ExceptionDispatchInfo keeps the original stack trace and adds the rethrow site, so
            // this method never returns normally.
            if (e is AggregateException)
            {
                var ae = e as AggregateException;
                ae = ae.Flatten();
                ExceptionDispatchInfo.Capture(ae).Throw();
            }
            else
                ExceptionDispatchInfo.Capture(e).Throw();
        }

        /// <summary>
        /// This extension works on strings and enables transforming them into a title string with spaces between words.  
        /// If used with a variable name it translates the variable name to a title.
        /// 
        /// This is used to convert enum values into titles, and also used by the PropertiesView
        /// to translate property names such as SRPBackgroundSleepIntervalMS
        /// 
        /// Strings with lowercased characters do not have letters "camel cased" - there's upper case letters after every space.
        /// 
        /// Namely:
        /// "thisString".PropertyNameToTitle() -> will return - This String
        /// "ThisString".PropertyNameToTitle() -> will return - This String
        /// "thisStrinG".PropertyNameToTitle() -> will return - This Strin G
        /// "ThisStrinG".PropertyNameToTitle() -> will return - This Strin G
        /// "this_string".PropertyNameToTitle() -> will return - This String
        /// "THIS_STRING".PropertyNameToTitle() -> will return - THIS STRING
        /// "ThisString_IS_INTERESTING".PropertyNameToTitle() -> will return - This String IS INTERESTING
        /// </summary>
        public static string PropertyNameToTitle(this string input)
        {
            return new string(PropertyNameToTitle((IEnumerable<char>)input).ToArray());
        }

        private static IEnumerable<char> PropertyNameToTitle(IEnumerable<char> input)
        {
            char prev = ' ';
            foreach (var c in input)
            {
                // An underscore becomes a space and resets prev, so the next lower-case letter is
                // capitalised: "this_string" gives "This String".
                if (c == '_')
                {
                    yield return ' ';
                    prev = ' ';
                    continue;
                }
                else if (char.IsUpper(c))
                {
                    // A capital starts a word only after a lower-case letter or digit: "ThisString"
                    // gives "This String" and "THIS" stays "THIS".
                    if (prev != ' ' && !char.IsUpper(prev))
                        yield return ' ';
                    yield return char.ToUpper(c);
                }
                else if (prev == ' ')
                {
                    yield return char.ToUpper(c);
                }
                else
                {
                    yield return c;
                }
                prev = c;
            }
        }

        /// <summary>
        /// This extension works on strings and enables transforming them into a title string with spaces between words.  
        /// If used with a variable name it translates the variable name to a title.
        /// 
        /// A space is inserted before every upper case letter.
        /// </summary>
        public static string SpaceCamelCase(this string input)
        {
            return new string(InsertSpacesBeforeCaps(input).ToArray());
        }

        private static IEnumerable<char> InsertSpacesBeforeCaps(IEnumerable<char> input)
        {
            foreach (var c in input)
            { 
                // Every capital gets a space, a leading one too: "MyValue" gives " My Value".
                if (char.IsUpper(c))
                {
                    yield return ' ';
                }

                yield return c;
            }
        }

        /// <summary>
        /// This is actually useful ... It is used to eliminate stupid warnings we get from sloppy
        /// async keyworded methods.  There's an interesting and valid discussion of this in SO (4136154) 
        /// </summary>
        public static void Noop()
        {
        }


        /// <summary>
        /// See: https://stackoverflow.com/questions/671968/retrieving-property-name-from-lambda-expression/24618003#24618003
        /// Can utilize this to find various field metadata...like field name as a string...
        /// This is handy because can use refactoring to rename the field and it will still copacetic where this is called.
        /// EXAMPLE:  PropertyNameFromExpression(() => src.MyProperty) returns "MyProperty"
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="expr"></param>
        /// <returns></returns>
        public static string PropertyNameFromExpression<T>(Expression<Func<T>> expr)
        {
            // A value-type property read through a lambda returning object is wrapped in a Convert
            // node, so the operand is unwrapped to reach the member. Any other body shape makes
            // the cast throw InvalidCastException.
            var body = expr.Body as UnaryExpression;

            var member = (MemberExpression)(body != null ? body.Operand : expr.Body);

            return member.Member.Name;
        }

        /// <summary>
        /// See: https://stackoverflow.com/questions/671968/retrieving-property-name-from-lambda-expression
        /// Can utilize this to find various field metadata...like field name as a string...
        /// This is handy because can use refactoring to rename the field and it will still copacetic where this is called.
        /// EXAMPLE:  PropertyNameFromExpression((MyType src) => src.MyProperty) returns "MyProperty"
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <typeparam name="TField"></typeparam>
        /// <param name="expr"></param>
        /// <returns></returns>
        public static string PropertyNameFromExpression<TSource, TField>(Expression<Func<TSource, TField>> expr)
        {
            if (Equals(expr, null))
            {
                throw new NullReferenceException("Simple.PropertyNameFromExpression requires a passed in Expression that is not null");
            }

            MemberExpression me;
            // A Unary body is the Convert wrapper around a boxed value-type member. Method calls,
            // constants and other bodies reach the ArgumentException.
            if (expr.Body is MemberExpression)
            {
                me = (MemberExpression)expr.Body;
            }
            else if (expr.Body is UnaryExpression)
            {
                me = (MemberExpression)((UnaryExpression)expr.Body).Operand;
            }
            else
            {
                throw new ArgumentException(String.Format("Expression '{0}' not supported.", expr), "expr");
            }

            return me.Member.Name;
        }

        /// <summary>
        /// Strips only trailing '\0' padding, such as from a fixed-size buffer; embedded nulls
        /// stay.
        /// </summary>
        public static string TrimNulls(this string sInput) => sInput.TrimEnd('\0');

        public static bool CreateOrVerifyDirectory(string DirectoryPath)
        {
            var bSuccess = true;
            try
            {
                // Failures are logged and reported as false instead of being thrown.
                if (!Directory.Exists(DirectoryPath))
                    Directory.CreateDirectory(DirectoryPath);
            }
            catch (Exception e)
            {
                logger.Error("Error creating folder " + DirectoryPath + FullExceptionText(e));
                bSuccess = false;
            }

            return bSuccess;
        }

        public static void CreateDirectory(DirectoryInfo dir)
        {
            try
            {
                if (!dir.Exists)
                {
                    // Parents are created first by recursion. Any failure is swallowed after the
                    // log call, so callers only find out when they later use the directory.
                    CreateDirectory(dir.Parent);
                    dir.Create();
                }
            }
            catch (Exception)
            {
                StandardLogger.InfoBreak(""); //insert a breakpoint for developer review...
            }
        }

        //used to deploy RMS client machine apps to a temp directory
        public static string CreateRandomTempDirectory()
        {
            string RMSDirectory;
            var DirectoryNameBase = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);
            var tempDirectory = Path.Combine(Path.GetTempPath(), DirectoryNameBase);
            // A fresh GUID name gives each deployment its own folder under the per-executable temp
            // folder, the folder that ClearTempAppFiles prunes.
            var randomDirectoryName = Guid.NewGuid().ToString();
            RMSDirectory = Path.Combine(tempDirectory, randomDirectoryName);
            if (!Directory.Exists(RMSDirectory))
            {
                CreateDirectory(new DirectoryInfo(RMSDirectory));
            }
            return RMSDirectory;
        }

        /// <summary>
        /// Cleans old appdata tweenings from %temp%\AppDirectoryName (excepting if its already in use by another process).
        /// </summary>
        /// <param name="iHrsOld"></param>
        public static void ClearTempAppFiles(int iHrsOld = 24)
        {
            //%temp%\AppDirectoryName - used to hold files downloaded via operation deployment and status
            TimeSpan olderThan = new TimeSpan(iHrsOld, 0, 0); //valid for up to a day...
            // Entries still held open by another process fail to delete; EmptyOldEntries logs them
            // and leaves them for a later run.
            EmptyOldEntries(new DirectoryInfo(GetTempAppDirectory()), olderThan);
        }

        /// <summary>
        /// Returns Path.Combine(Path.GetTempPath(), ProcessName) -> %temp%\AppDirectoryName
        /// </summary>
        /// <returns></returns>
        public static string GetTempAppDirectory()
        {
            var DirectoryNameBase = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);
            var tempPath = Path.Combine(Path.GetTempPath(), DirectoryNameBase);
            if (!Directory.Exists(tempPath))
            {
                CreateDirectory(new DirectoryInfo(tempPath));
            }
            return tempPath;
        }

        /// <summary>
        /// Opens the file for writing at its end when it exists and appending is requested; otherwise
        /// creates its directory and (re)creates the file.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="appendIfExists"></param>
        /// <returns></returns>
        public static FileStream CreateFile(FileInfo file, bool appendIfExists = false)
        {
            if (file.Exists & appendIfExists)
                return file.Open(FileMode.Append, FileAccess.Write);
            // The directory is created first because FileInfo.Create fails when its folder is
            // missing. Create truncates an existing file.
            CreateDirectory(file.Directory);
            return file.Create();
        }

        public static byte[] GetByteArrayFromFile(string sFileName)
        {
            FileStream fileStream = new FileStream(sFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] file = new byte[fileStream.Length];
            fileStream.Read(file, 0, file.Length);
            fileStream.Close();
            fileStream.Dispose();
            return file;
        }

        public static bool SaveMemoryStreamToFile(MemoryStream sourceStream, string fileName)
        {
            try
            {
                using (var fileStream = new FileStream(fileName, FileMode.Create))
                {
                    // A MemoryStream that was just written sits at its end, so it is rewound
                    // first. Any failure, including an unwritable path, returns false instead of
                    // throwing.
                    sourceStream.Position = 0;
                    CopyStream(sourceStream, fileStream);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public static void SaveByteArrayToFile(byte[] baPassed, string sFileName)
        {
            // FileMode.Create replaces an existing file of the same name.
            FileStream sw = new FileStream(sFileName, FileMode.Create, FileAccess.Write);
            sw.Write(baPassed, 0, baPassed.Length);
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// Quick copying of streams via buffer.
        /// </summary>
        /// <param name="sSource"></param>
        /// <param name="sDest"></param>
        public static void CopyStream(Stream sSource, Stream sDest)
        {

            var buffer = new byte[0x8000];
            // Copies from the start of the source whatever its current position, then restores
            // that position, so the source must be seekable. 0x8000 is a 32 KB buffer.
            var pos = sSource.Position;
            if (pos != 0)
                sSource.Position = 0;
            var len = sSource.Length;
            int read;

            // Each read asks for no more than the bytes left of the starting Length, so data added
            // to the source during the copy is not copied.
            while ((read = sSource.Read(buffer, 0, (int)Math.Min(len, buffer.Length))) != 0)
            {
                sDest.Write(buffer, 0, read);
                len -= read;
            }

            sSource.Position = pos;
        }

        //used by SQL table, proc & trigger generators
        public static void AddToDelimitedString(this StringBuilder sb, string sAdding)
        {
            // Commas go only between items: adding "a" then "b" to an empty builder gives "a,b". A
            // builder that already holds text gets a leading comma before the first addition.
            if (sb.Length > 0)
            {
                sb.Append("," + sAdding);
            }
            else
            {
                sb.Append(sAdding);
            }
        }

        public static string StripQuotes(string sSource)
        {
            // Trailing quotes are stripped before leading ones, double before single. A
            // single-quoted value inside double quotes is fully unwrapped; the reverse nesting
            // loses only the outer single quotes, leaving the double-quoted text.
            return sSource.TrimEnd('"').TrimEnd('\'').TrimStart('"').TrimStart('\'');
        }

        public static bool ByteArraysEqual(byte[] b1, byte[] b2)
        {
            // The same reference, including both null, counts as equal.
            if (b1 == b2) return true;
            if (b1 == null || b2 == null) return false;
            if (b1.Length != b2.Length) return false;
            for (int i = 0; i < b1.Length; i++)
            {
                if (b1[i] != b2[i]) return false;
            }
            return true;
        }

        public static int GetByteArrayHashCode(byte[] bytes)
        {
            // Null and empty arrays both hash to 0.
            if (bytes == null || bytes.Length == 0) return 0;
            unchecked
            {
                // These are the 32-bit FNV offset basis and prime, and XOR before multiply makes
                // this FNV-1a. unchecked lets the multiply wrap.
                const int p = 16777619;
                int hash = (int)2166136261;

                foreach (byte b in bytes)
                    hash = (hash ^ b) * p;

                return hash;
            }
        }

        #region Word Wrapping Methods

        /// <summary>
        /// Word wraps the given text to fit within the specified width.
        /// https://codereview.stackexchange.com/questions/36028/word-wrap-a-string-in-c
        /// </summary>
        /// <param name="inputString">Text to be word wrapped</param>
        /// <param name="maxLineLength">Width, in characters, to which the text
        /// should be word wrapped</param>
        /// <returns>The word-wrapped text</returns>
        public static List<string> StringToLines(string inputString, int maxLineLength)
        {
            List<string> lines = new List<string>();

            // Empty input returns no lines at all.
            if (inputString.Count() == 0)
            {
                return lines;
            }


            StringBuilder currentLine = new StringBuilder();
            for (int i = 0; i < inputString.Count(); i++)
            {
                char c = inputString[i];

                // "\r\n" counts as one break. A break that ends the input adds no trailing empty
                // line, so "a\n" gives just "a".
                if (c == '\r')
                {
                    lines.Add(currentLine.ToString());
                    if (i == inputString.Count() - 1)
                    {
                        currentLine = null;
                        break;
                    }
                    if (inputString[i + 1] == '\n')
                    {
                        i++;
                    }
                    currentLine.Clear();
                }
                else if (c == '\n')
                {
                    lines.Add(currentLine.ToString());
                    if (i == inputString.Count() - 1)
                    {
                        currentLine = null;
                        break;
                    }
                    currentLine.Clear();
                }
                else
                {
                    currentLine.Append(c); 
                }

                // At maxLineLength the line is split at its last space: the space is dropped and
                // the tail starts the next line. "hello world foo" at 8 gives "hello", "world",
                // "foo". A line with no space, or whose last space is its final character, is
                // emitted whole.
                if (currentLine.Length == maxLineLength)
                {
                    var strLine = currentLine.ToString();
                    var j = strLine.LastIndexOf(' ');
                    if (j == -1 || j == (strLine.Length - 1))
                    {
                        lines.Add(strLine);
                        if (i == inputString.Count() - 1)
                        {
                            currentLine = null;
                            break;
                        }
                        currentLine.Clear();
                    } else
                    {
                        var wordWrapLine1 = strLine.Substring(0, j);
                        var wordWrapLine2 = strLine.Substring(j + 1);
                        lines.Add(wordWrapLine1);
                        currentLine.Clear();
                        currentLine.Append(wordWrapLine2);
                    }
                }
            }
            
            if (currentLine != null)
            {
                lines.Add(currentLine.ToString());
            }

            return lines;
        }
        #endregion
        
        public static string StringToLiteral(string sInput)
        {
            // Null becomes a pair of double quotes. In other input only double quotes are escaped,
            // with a backslash.
            if (sInput == null) return "\"\"";
            StringBuilder sb = new StringBuilder("\"");
            sb.Append(sInput.Replace("\"", "\\\""));
            sb.Append("\"");
            return sb.ToString();
        }

        public static bool IsValidGuid(Guid gPassed)
        {
            // Both Guid.Empty and ERROR_GUID count as not valid.
            return (!gPassed.Equals(Guid.Empty) && (!gPassed.Equals(ERROR_GUID)));
        }

        //calculates division returning zero when the divisor is zero
        public static double SafeDivision(double d1, double d2)
        {
            // A zero divisor yields 0 instead of infinity or NaN, so callers cannot tell it from a
            // real zero quotient.
            if (d2 == 0) return 0.0;
            return d1 / d2;
        }

        public static decimal SafeDivision(decimal d1, decimal d2)
        {
            if (d2 == 0.0M) return 0.0M;
            return d1 / d2;
        }

        public static decimal SafeDivision( decimal d1, decimal d2, int precision)
        {
            if (d2 == 0) return 0.0M;
            // AwayFromZero moves midpoints outward: 1/8 at precision 2 is 0.125 and gives 0.13,
            // and -1/8 gives -0.13.
            return Math.Round(d1 / d2, precision, MidpointRounding.AwayFromZero);
        }

        public static double RoundedProgressPercent(decimal earnings, decimal value, int precision = 0)
        {
            if (value == decimal.Zero) return 0; //otherwise there would be division by zero error
            // Rounding can reach 100 before the value is fully earned, e.g. 99.6 of 100 at
            // precision 0. The cap below then reports 99, so 100 appears only once earnings reach
            // value.
            var percent = (double) Math.Round((earnings / value * 100), precision, MidpointRounding.AwayFromZero);
            
            //check if exceeding 100%
            if (percent > 999) percent = 999;

            //Cap to 99% when earnings are lesser than budget
            if (percent == 100 && earnings < value)
            {
                // Precision 2 or more always caps at 99.99. Ratios above 999 percent were already
                // limited to 999.
                if (precision == 0)
                    percent = 99;
                else if (precision == 1)
                    percent = 99.9;
                else
                    percent = 99.99;
            }

            return percent;
        }

        public static double RoundedPercent(decimal total, decimal value, int precision = 0, bool increment = false)
        {
            if (value == decimal.Zero || total == decimal.Zero) return 0; //otherwise it would be division by zero
            double percent;

            // With increment the remainder is returned: value 50 of total 200 is 25 percent, so
            // the result is 75.
            if (increment)
                percent = 100 - (double)Math.Round(value / total * 100, precision, MidpointRounding.AwayFromZero);
            else
                percent = (double)Math.Round(value / total * 100, precision, MidpointRounding.AwayFromZero);

            return percent;
        }


        #region More File & Directory Utilities

        public static void Empty(this DirectoryInfo directory)
        {
            if (directory.Exists)
            {
                // Files go first, then subdirectories with everything inside them. Each failure is
                // logged and skipped, and the directory itself is kept.
                foreach (FileInfo file in directory.GetFiles()) 
                {
                    try
                    {
                        file.Delete();
                    }
                    catch (Exception)
                    {
                        StandardLogger.Info("Exception trying to delete file:" + file.FullName);
                    }
                }

                foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    try
                    {
                        subDirectory.Delete(true);

                    }
                    catch (Exception)
                    {
                        StandardLogger.Info("Exception trying to delete subdir:" + subDirectory.FullName);
                    }
                }

            }
        }

        public static void EmptyOldEntries(this DirectoryInfo directory, TimeSpan tsHowOld)
        {
            if (directory.Exists)
            {
                foreach (FileInfo file in directory.GetFiles())
                {
                    try
                    {
                        // Age is judged by LastWriteTime in local time, against the current time
                        // minus tsHowOld.
                        if (file.LastWriteTime < (DateTime.Now - tsHowOld))
                        {
                            file.Delete();
                        }
                    }
                    catch (Exception)
                    {
                        StandardLogger.Info("Exception trying to delete file:" + file.FullName);
                    }
                }

                foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    try
                    {
                        // A subdirectory is removed with all its contents based on its own
                        // LastWriteTime, not the age of the files inside it.
                        if (subDirectory.LastWriteTime < (DateTime.Now - tsHowOld))
                        {
                            subDirectory.Delete(true);
                        }
                    }
                    catch (Exception)
                    {
                        StandardLogger.Info("Exception trying to delete subdir:" + subDirectory.FullName);
                    }
                }
            }
        }

        public static string GetParentFolder(int noOfLevels, string currentpath)
        {
            string maschefolder = currentpath;

            for (int x = 0; x < noOfLevels; x++)
            {
                // GetParent on a path ending in a separator returns that folder itself. With the
                // backslash appended, each later pass climbs one level: "C:\x\y\z\" with 2 gives
                // "C:\x\". Climbing past the root throws.
                maschefolder = Directory.GetParent(maschefolder).Parent.FullName + "\\";
            }

            return maschefolder;
        }

        #endregion

        //used by Status Bar item "Time Span"
        public static string ReplaceAtIndex(this string word, int i, char value)
        {
            var Chars = word.ToCharArray();
            // An index outside the string throws IndexOutOfRangeException.
            Chars[i] = value;
            return string.Join("", Chars);
        }

        public static string GetRandomString(int length)
        {
            byte[] randombytes;
            
            if (length <= 16)
            {
                randombytes = new byte[4];
            }
            else if (length <= 32)
            {
                randombytes = new byte[8];
            }else
            {
                randombytes = new byte[16];
            }
            
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randombytes);
            }

            const string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            var random = new Random(BitConverter.ToInt32(randombytes, 0));
            return new string(Enumerable.Repeat(chars, length).Select(s => s[random.Next(s.Length)]).ToArray());
        }

        public static string GetNewRMSEventID(SyncID syncID)
        {

            var numArr = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(numArr);
            }

            const string chars = "ACDEFGHJKMNPQRSTWXY34679"; // chars excluded: B I L O U V Z 0 1 2 5 8
            var randomizer = new Random(BitConverter.ToInt32(numArr, 0));


            string EROC = syncID.DistrictSyncID.EROC;

            // The ID is always 12 characters: the district EROC followed by random characters, so
            // a two-character EROC gets ten. An EROC over 12 characters makes Enumerable.Repeat
            // throw.
            return (EROC + new string(Enumerable.Repeat(chars, 12 - EROC.Length).Select(x => x[randomizer.Next(x.Length)]).ToArray()));
        }


        /// <summary>
        /// Appends a numeral (1) or (n) for RMS Event Name Duplication based upon what's in the environment.
        /// </summary>
        /// <param name="stringToTweak"></param>
        /// <param name="currentStrings"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static string TweakStringUntilUnique(string stringToTweak, IEnumerable<string> currentStrings, int maxLength)
        {
            int index = 1;
            string tweakedString = stringToTweak;

            // Suffixes are tried from (1) upward, and the base is shortened so base plus suffix
            // fits maxLength: "Report" with maxLength 8 becomes "Repor(1)". After 1000 taken
            // suffixes this throws. currentStrings is searched again on every attempt.
            while (currentStrings.Contains(tweakedString))
            {
                if (index <= 1000)
                {
                    string prefix = String.Format("({0})", index);
                    if (stringToTweak.Length > (maxLength - prefix.Length))
                    {
                        tweakedString = stringToTweak.Substring(0, Math.Max(0, maxLength - prefix.Length)) + prefix;
                    }
                    else
                    {
                        tweakedString = stringToTweak + prefix;
                    }
                }
                else
                {
                    throw new Exception(String.Format("Failed to create unique string after {0} attempts", index));
                }

                index++;
            }


            return tweakedString;
        }

        public static string GenerateRandomNumericString(int length = 6)
        {
            // Length 6 gives max 1,000,000, so a value from 0 to 999999 zero-padded to six digits,
            // e.g. "004217". Lengths above 9 do not fit in Int32.
            var max = (int)Math.Pow(10, (long)length);
            var randomBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }
            var value = max > 0 ? (int)(BitConverter.ToUInt32(randomBytes, 0) % (uint)max) : 0;
            return value.ToString(string.Format("D{0}", length));
        }

        public static Dictionary<int, string> GroupNamesByGroupNumber()
        {
            // A new dictionary is built on every call, so callers may change theirs.
            return new Dictionary<int, string>()
            {
                { 1, "GR_CONTRACTOR" },
                { 2, "GR_INSURANCE" },
                { 3, "GR_PAYROLL" },
                { 4, "GR_ACTIVITY" },
                { 5, "GR_PAY_REQUEST" },
                { 6, "GR_SUBMITTAL" },
                { 7, "GR_DAILY_REPORT" },
                { 8, "GR_FEATURE" },
                { 9, "GR_3PHASE_CHECK" },
                { 10, "GR_ACTIVITY_SCHEDULE" },
                { 11, "GR_CLOSEOUT" },
                { 12, "GR_RMS" },
                { 13, "GR_LIBRARY" },
                { 14, "GR_RFI" },
                { 15, "GR_CORRESPONDENCE_HOME" },
                { 16, "GR_CORRESPONDENCE_SITE" },
                { 17, "GR_TRANSMITTAL" },
                { 18, "GR_GLOBAL" },
                { 19, "GR_MAX" },

                // These two are highly unexpected and are used in a C# programming model
                // for trapping numeric data loads that are bounded between 1 and 19 and
                // therefore are invalid if found - they do allow us to treat the group number
                // literally when needed
                { -1, "GR_ERROR" },
                { -2, "GR_DYNAMIC" }
            };
        }

        public static bool IsValidDatabaseFormat(string Format)
        {
            // Counts runs of consecutive underscores. A format is valid only with exactly one run,
            // so "PR-____" passes and "A__B__" or "PR-" does not.
            int NumberOfGroups = 0;
            for (int x = 0; x < Format.Count(); x++)
            {
                if (Format[x] == '_')
                {
                    while ((x < Format.Count()) && (Format[x] == '_'))
                    {
                        x++;
                    }

                    NumberOfGroups++;
                }
            }
            if ((NumberOfGroups != 1) || (!Format.Contains('_')))
            {
                return false;
            }

            return true;
        }

        public static string ReplaceSQLWildCardsWithID(string Format, string ID)
        {
            if (IsValidDatabaseFormat(Format))
            {
                string tmpFormat = "";
                foreach (char c in Format)
                {
                    if (c == '_')
                    {
                        tmpFormat += "_";
                    }
                }
                // The ID must be exactly as long as the underscore run, because Replace swaps that
                // run for it: "PR-____" with "0042" gives "PR-0042".
                if (tmpFormat.Count() != ID.Count())
                {
                    throw new Exception("The ID Generated does not match the expected Format.");
                }
                return Format.Replace(tmpFormat, ID);
            }
            throw new Exception("The Format used to Generate a new ID is invalid.");
        }

        /// <summary>
        /// This method accepts common data currencies and creates a data type from them
        /// </summary>
        /// <param name="oracle_type"></param>
        /// <param name="field_size"></param>
        /// <param name="format_code"></param>
        public static DataTypeRMS GetDataTypeRMS(string oracle_type, int field_size, string format_code)
        {
            string fc = format_code.ToUpper();

            DataTypeRMS retValue;
            // Type names and format codes compare case-insensitively. An unknown Oracle type
            // throws ArgumentException; an unknown NUMBER format code throws FormatException.
            switch (oracle_type.ToUpper())
            {
                case "VARCHAR2":
                    // A one-character VARCHAR2 with format "L" maps to BOOL; ToSQL(bool) writes
                    // such values as 'Y' or 'N'.
                    if ((fc == "L") && (field_size == 1))
                    {
                        retValue = DataTypeRMS.BOOL;
                        break;
                    }
                    else
                    {
                        retValue = DataTypeRMS.STRING;
                        break;
                    }
                case "DATE":
                    // DATE with format "DT" maps to DATETIME; any other DATE format maps to DATE.
                    if (fc == "DT")
                    {
                        retValue = DataTypeRMS.DATETIME;
                    }
                    else
                    {
                        retValue = DataTypeRMS.DATE;
                    }
                    break;
                case "TIMESTAMP":
                    retValue = DataTypeRMS.DATETIME;
                    break;
                case "BLOB":
                    retValue = DataTypeRMS.BLOB;
                    break;
                case "RAW":
                    // RAW is typed by byte length: 16 is GUID, 32 KEY, 64 HASH, anything else
                    // plain RAW.
                    if (field_size == 16)
                    {
                        retValue = DataTypeRMS.GUID;
                    }
                    else if (field_size == 64)
                    {
                        retValue = DataTypeRMS.HASH;
                    }
                    else if (field_size == 32)
                    {
                        retValue = DataTypeRMS.KEY;
                    }
                    else
                    {
                        retValue = DataTypeRMS.RAW;
                    }
                    break;
                case "CLOB":
                    retValue = DataTypeRMS.MEMO;
                    break;
                case "NUMBER":
                    switch (fc)
                    {
                        //note: This is what client scripts look for to do Integer to Double conversions
                        case "L":
                            retValue = DataTypeRMS.LONG;
                            break;
                        case "I":
                            retValue = DataTypeRMS.INT;
                            break;
                        case "IL":
                            retValue = DataTypeRMS.LONG;
                            break;
                        case"IX":
                            retValue = DataTypeRMS.INT;
                            break;
                        case "UI":
                            retValue = DataTypeRMS.UINT;
                            break;
                        case "UL":
                            retValue = DataTypeRMS.ULONG;
                            break;
                        case "SV":
                            retValue = DataTypeRMS.SYNCVERSION;
                            break;
                        case "P":
                            retValue = DataTypeRMS.DOUBLE;
                            break;
                        case "LC":
                        case "UP":
                        case "US":
                        case "Q":
                        case "X":
                            retValue = DataTypeRMS.DECIMAL;
                            break;
                        default:
                            throw new FormatException("Indeterminate numeric data type due to invalid RMS data currency string.");
                    }
                    break;
                default:
                    throw new ArgumentException("Indeterminate data type due to invalid Oracle data type.");
            }

            return retValue;
        }

        public static bool IsOnlyDigits(this string source)
        {
            // An empty string counts as only digits. char.IsDigit also accepts non-ASCII decimal
            // digits.
            return !source.Any(c => !char.IsDigit(c));
        }

        public static double TruncateValue(double value, int decimalPlaces)
        {
            if (value.Equals(0.0D))
            {
                return 0.0D;
            }

            var power = Math.Pow(10, decimalPlaces);
            // Truncates toward zero: 1.239 to two places is 1.23, and -1.239 is -1.23.
            return Math.Truncate(value * power) / power;
        }

        public static decimal TruncateValue(decimal value, int decimalPlaces)
        {
            if (value.Equals(decimal.Zero))
            {
                return decimal.Zero;
            }

            var power = (decimal)Math.Pow(10, decimalPlaces);
            return Math.Truncate(value * power) / power;
        }


        /// <summary>
        /// This method counts the number of business days (not always the same as the number of
        /// contiguous days!  Uses Saturday/Sunday as weekend days.
        /// </summary>
        /// <param name="firstDay"></param>
        /// <param name="lastDay"></param>
        /// <param name="holidays"></param>
        /// <returns></returns>
        public static int BusinessDaysUntil(this DateTime firstDay, DateTime lastDay, DateTime[] holidays = null)
        {
            // The time of day is ignored on both ends, and holidays are compared by date only.
            firstDay = firstDay.Date;
            lastDay = lastDay.Date;
            TimeSpan span = lastDay - firstDay;
            // Both ends are counted, as the holidays below are.
            int businessDays = span.Days + 1;

            int fullWeekCount = businessDays / 7;
            // find out if there are weekends during the time exceedng the full weeks
            if (businessDays > (fullWeekCount * 7))
            {
                // we are here to find out if there is a 1-day or 2-days weekend
                // in the time interval remaining after subtracting the complete weeks
                // Monday is 1 and Sunday 7.
                var firstDayOfWeek = firstDay.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)firstDay.DayOfWeek;
                var lastDayOfWeek = lastDay.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)lastDay.DayOfWeek;
                if (lastDayOfWeek < firstDayOfWeek)
                    lastDayOfWeek += 7;
                if (firstDayOfWeek <= 6)
                {
                    if (lastDayOfWeek >= 7)//Both Saturday and Sunday are in the remaining time interval
                    {
                        businessDays -= 2;
                    }
                    else if (lastDayOfWeek >= 6)//Only Saturday is in the remaining time interval
                    {
                        businessDays -= 1;
                    }
                }
                else if (firstDayOfWeek <= 7 && lastDayOfWeek >= 7)//Only Sunday is in the remaining time interval
                {
                    businessDays -= 1;
                }
            }

            // subtract the weekends during the full weeks in the interval
            businessDays -= fullWeekCount * 2;

            if (holidays != null) // subtract the number of bank holidays during the time interval
            {
                foreach (DateTime bankHoliday in holidays)
                {
                    DateTime bh = bankHoliday.Date;
                    if (firstDay <= bh && bh <= lastDay)
                        --businessDays;
                }
            }
            return businessDays;
        }

        /// <summary>
        /// Checks to see is the passed array of bytes has a length of at least 1
        /// and does not represent a null array entry
        /// </summary>
        public static bool IsDataNullOrEmpty(byte[] data)
        {
            // Null and zero-length arrays both count as empty.
            if(data!=null)
            {
                return data.Length.Equals(0);
            }
            return true;
        }

        public static string ToUpperFirstLetter(this string input)
        {
            // Null input gives an empty result instead of throwing. Only the first character
            // changes.
            if (string.IsNullOrEmpty(input))
                return string.Empty;

            var characters = input.ToCharArray();
            characters[0] = char.ToUpper(characters[0]);
            return new string(characters);
        }

        /// <summary>
        /// Replacement for Parallel.ForEach: when MultiTask is off this runs sequentially and executes
        /// the body for each row in an enumerable source.
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="source"></param>
        /// <param name="body"></param>
        /// <returns></returns>
        public static ParallelLoopResult ForEachRMS<TSource>(IEnumerable<TSource> source, Action<TSource> body)
        {
            // With MultiTask off, the body runs in order on the calling thread and its first
            // exception propagates unchanged. Parallel.ForEach instead wraps body exceptions in an
            // AggregateException.
            if (MultiTask)
            {
                return Parallel.ForEach(source, body);
            }
            else
            {
                foreach (var row in source)
                {
                    body(row);
                }
                return new ParallelLoopResult();
            }
        }

        /// <summary>
        /// Formats a string as a quoted SQL literal.
        /// </summary>
        /// <param name="sPassed"></param>
        /// <returns></returns>
        public static string ToSQL(string sPassed)
        {
            // Every literal ends with a space so fragments can be concatenated directly into a
            // statement. Single quotes are doubled, so "O'Brien" becomes "'O''Brien' ", and null
            // becomes an empty quoted literal.
            sb.Clear();
            sb.Append("'");
            sb.Append(sPassed?.Replace("'", "''"));
            sb.Append("'");
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQL(int iPassed)
        {
            sb.Clear();
            sb.Append(iPassed.ToString());
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQL(long lPassed)
        {
            sb.Clear();
            sb.Append(lPassed.ToString());
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQL(ulong ulPassed)
        {
            sb.Clear();
            sb.Append(ulPassed.ToString());
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQL(DateTime dtPassed)
        {
            sb.Clear();
            sb.Append("'");
            // Only the date is written, month first with invariant digits; the time of day is
            // dropped.
            sb.Append(dtPassed.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture));
            sb.Append("'");
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQL(byte[] baPassed)
        {
            sb.Clear();
            sb.Append("'");
            sb.Append(HexConvert.ToHex(baPassed));
            sb.Append("'");
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQLDebug(byte[] baPassed)
        {
            // Arrays over 32 bytes print only their length, which keeps debug text short.
            if (baPassed.Length <= 32) return ToSQL(baPassed);
            sb.Clear();
            sb.Append("bytearray[" + baPassed.Length + "]");
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQL(bool bPassed)
        {
            sb.Clear();
            sb.Append("'");
            // true and false are written as 'Y' and 'N'.
            sb.Append((bPassed) ? 'Y' : 'N');
            sb.Append("'");
            sb.Append(" ");
            return sb.ToString();
        }

        public static string ToSQL(object oPassed)
        {
            string sRetval = "";

            if (oPassed is string)
            {
                sRetval = ToSQL((string)oPassed);
            }
            else if (oPassed is Int32)
            {
                sRetval = ToSQL((int)oPassed);
            }
            else if (oPassed is DateTime)
            {
                sRetval = ToSQL((DateTime)oPassed);
            }
            else if (oPassed is byte[])
            {
                sRetval = ToSQL((byte[])oPassed);
            }
            else if (oPassed is Boolean)
            {
                sRetval = ToSQL((bool)oPassed);
            }
            else if (oPassed is UInt16)
            {
                // A ushort is widened to ulong and written as a plain number.
                sRetval = ToSQL((ulong)(ushort)oPassed);
            }
            else if (oPassed is SyncVersion)
            {
                sRetval = ToSQL(((SyncVersion)oPassed).myVersion);
            }
            else if (oPassed is Int64)
            {
                sRetval = ToSQL((long)oPassed);
            }
            else
            {
                // Types not listed above, such as decimal or Guid, go to
                // StandardExceptionHandler.Crash; if that returns, the result is empty.
                StandardExceptionHandler.Crash("DO.ToSQL() is unable to handle type:" + oPassed.GetType()?.ToString());
            }

            return sRetval;
        }
    }
}
