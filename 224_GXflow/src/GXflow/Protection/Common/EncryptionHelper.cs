/*
 * Encrypts and decrypts strings with a 32-hex-digit key. The key text becomes 16 bytes,
 * TwoFishAlgorithm.makeKey turns them into a key object, and data goes through
 * TwoFishAlgorithm.blockEncrypt/blockDecrypt in 16-byte blocks. encrypt64 pads with spaces and
 * Base64-encodes the resulting bytes through Codecs; decrypt64 reverses this and trims trailing
 * spaces. Failures are printed to standard error and rethrown as a plain Exception carrying only
 * the message.
 */
using System;
using GeneXus.Utils;

namespace GXflow.Protection.Common
{
    sealed class EncryptionHelper
    {
        internal static string encrypt64(string s, string s1)
        {
            // Exactly 32 characters are required, which convertKey turns into 16 bytes.
            if (s1.Length != 32)
            {
                throw new System.Exception("Invalid key");
            }
            try
            {
                
                return StringHelper.NewString(Codecs.base64Encode(encrypt(StringHelper.GetBytes(s), TwoFishAlgorithm.makeKey(convertKey(s1)))));
            }
            catch (System.Exception exception)
            {
                System.Console.Error.WriteLine(exception);
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Each pair of hex digits becomes one byte: "1F" gives 1 * 16 + 15 = 31. An odd length
        /// reads past the end and throws.
        /// </summary>
        private static byte[] convertKey(string s)
        {
            byte[] abyte0 = new byte[s.Length / 2];
            int i = 0;
            for (int j = 0; i < s.Length; j++)
            {
                abyte0[j] = (byte)(toHexa(s[i]) * 16 + toHexa(s[i + 1]));
                i += 2;
            }

            return abyte0;
        }

        private static byte toHexa(char c)
        {
            byte result;
            if (c >= '0' && c <= '9')
            {
                result = (byte)(c - '0');
            }
            else if (c >= 'a' && c <= 'f')
            {
                result = (byte)(c - 'a' + 10);
            }
            else if (c >= 'A' && c <= 'F')
            {
                result = (byte)(c - 'A' + 10);
            }
            else
            {
                throw new System.InvalidOperationException("invalid key " + c);
            }
            return result;
        }

        /// <summary>
        /// Recursive uppercase conversion without padding: 255 gives "FF", 16 gives "10" and 0
        /// gives "0". A negative value indexes the table with a negative number and throws.
        /// </summary>
        internal static string toHexa(long val)
        {
            string[] aHxa = { "0", "1", "2", "3", "4", "5",
          "6", "7", "8", "9", "A", "B",
          "C", "D", "E", "F"};
            if (val < 16)
                return aHxa[val];
            return toHexa(val / 16) + toHexa(val % 16);
        }

        internal static string decrypt64(string s, string s1)
        {
            if (s1.Length != 32)
            {
                throw new System.Exception("Invalid key");
            }
            // Trailing spaces are removed from the input before Base64 decoding.
            s = rtrim(s);
            try
            {
                // The outer rtrim removes the space padding added by encrypt, along with any
                // trailing spaces that belonged to the original text.
                return rtrim(StringHelper.NewString(decrypt(Codecs.base64Decode(StringHelper.GetBytes(s)), TwoFishAlgorithm.makeKey(convertKey(s1)))));
            }
            catch (System.Exception exception)
            {
                System.Console.Error.WriteLine(exception);
                throw new System.Exception(exception.Message);
            }
        }

        /// <summary>
        /// Pads with spaces (byte 32) up to a multiple of 16: 20 bytes get 12 spaces and become two
        /// blocks. Input whose length is already a multiple of 16, including empty input, gets no
        /// padding.
        /// </summary>
        internal static byte[] encrypt(byte[] abyte0, object obj)
        {
            int padding = 0;
            if (abyte0.Length % 16 != 0)
            {
                padding = 16 - abyte0.Length % 16;
            }
            byte[] abyte1 = new byte[abyte0.Length + padding];
            byte[] abyte2 = new byte[abyte1.Length];
            Array.Copy(abyte0, 0, abyte1, 0, abyte0.Length);
            for (int i = 0; i < padding; i++)
                abyte1[(abyte0.Length + i)] = (byte)32;

            int times = abyte1.Length / 16;
            for (uint i = 0; i < times; i++)
            {
                Array.Copy(TwoFishAlgorithm.blockEncrypt(abyte1, i * 16, obj), 0, abyte2, i * 16, 16);
            }
            return abyte2;
        }

        /// <summary>
        /// Only whole 16-byte blocks are decrypted. The output keeps the input length, so bytes
        /// past the last full block come out as zero.
        /// </summary>
        internal static byte[] decrypt(byte[] abyte0, object obj)
        {
            byte[] abyte1 = new byte[abyte0.Length];
            int times = abyte0.Length / 16;
            for (uint i = 0; i < times; i++)
            {
                Array.Copy(TwoFishAlgorithm.blockDecrypt(abyte0, i * 16, obj), 0, abyte1, i * 16, 16);
            }
            return abyte1;
        }

        /// <summary>
        /// Removes only ' ' characters from the end; a string of spaces or an empty string gives
        /// "".
        /// </summary>
        private static string rtrim(string s)
        {
            int j = 0;
            int i = s.Length - 1;
            while (i >= 0)
            {
                if (s[i] != ' ')
                {
                    j = i;
                    break;
                }
                i--;
            }
            if (i < 0)
            {
                return "";
            }
            else
            {
                return s.Substring(0, j + 1);
            }
        }

        internal static System.Random random = new System.Random();
    }
}
