/*
 * Converts between bytes and hexadecimal text using two tables built once by the static
 * constructor. Encoding uses sixteen uppercase digits. Decoding uses a 256-entry table that maps
 * '0'–'9', 'a'–'f' and 'A'–'F' to 0–15 and every other code to -1. Strings pass through UTF-8, and
 * GUIDs through the GuidExtensions byte order. Output is therefore always uppercase, while input
 * may use either case.
 */
using System.Text;

namespace SOLRITRA.SimpleLib
{
    public class HexConvert
    {
        private static int[] decodeLookup;
        private static char[] encodeLookup;

        static HexConvert()
        {
            encodeLookup = new char[] { 
                '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' 
            };

            decodeLookup = new int[256];
            for (int i = 0; i < 256; i++)
            {
                decodeLookup[i] = -1;
            }
            for (int j = 0; j < 10; j++)
            {
                decodeLookup[0x30 + j] = j;
            }
            for (int k = 0; k < 6; k++)
            {
                decodeLookup[0x61 + k] = (ushort)(10 + k); // 'a'-'f'
                decodeLookup[0x41 + k] = (ushort)(10 + k); // 'A'-'F'
            }
        }

        private static int FromHex(char c)
        {
            // The table is indexed directly by character code, so codes above 255 fall outside it;
            // codes that map to -1 go to StandardExceptionHandler.Crash.
            int ret = decodeLookup[(int)c];
            if (ret < 0)
            {
                StandardExceptionHandler.Crash("Error in HexConvert.FromHex()");
            }
            return ret;
        }

        private static char ToHex(int nibble)
        {
            return encodeLookup[nibble];
        }

        public static string ToHex(string data)
        {
            return ToHex(Encoding.UTF8.GetBytes(data));
        }

        public static string ToHex(System.Guid g)
        {
            return ToHex(g.GuidToNormalByteArray());
        }

        public static string ToHex(byte[] data)
        {
            if (data == null)
            {
                return "";
            }

            int i, l = data.Length;
            // Each byte becomes two characters, high nibble first: 0x3C gives '3' then 'C', so the
            // output is twice the input length.
            char[] outChars = new char[l << 1];

            i = 0;
            int j = 0;
            for (; i < l; i++)
            {
                int v = data[i];
                outChars[j] = ToHex(v >> 4);
                outChars[j + 1] = ToHex(v & 0x0F);
                j += 2;
            }

            return new string(outChars);
        }

        public static byte[] FromHex(string hex)
        {
            char[] hexChars = hex.ToCharArray();

            // The shift halves the length and drops an odd trailing character, so "ABC" decodes to
            // the single byte 0xAB.
            int nBytes = (int)((uint)hexChars.Length >> 1);

            byte[] bytes = new byte[nBytes];

            int i = 0;
            int j = 0;
            for (; i < nBytes; i++)
            {
                bytes[i] = (byte)(
                        (FromHex(hexChars[j]) << 4) |
                        (FromHex(hexChars[j + 1]) << 0));

                j += 2;
            }

            return bytes;
        }
        
        public static string FromHexToString(string hex)
        {
            byte[] bytes = HexConvert.FromHex(hex);
            return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
        }

        public static System.Guid FromHexToGuid(string hex)
        {
            // Hex shorter than 16 characters yields fewer than 8 bytes and so returns Guid.Empty.
            return HexConvert.FromHex(hex).NormalByteArrayToGuid();
        }
    }
}
