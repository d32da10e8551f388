/*
 * Standard Base64 on byte arrays, using the A-Z, a-z, 0-9, '+', '/' alphabet and '=' padding. The
 * static constructor builds the encode table and its 128-entry reverse table before either
 * direction runs. base64Encode maps each 3 input bytes to 4 characters. base64Decode reverses
 * that, and its string overload first takes the string's ISO-8859-1 bytes.
 */
using System;
using GeneXus.Utils;

namespace GXflow.Protection.Common
{
    internal class Codecs
    {

        private static byte[] Base64EncMap;
        private static byte[] Base64DecMap;

        static Codecs()
        {
            byte[] base64EncMap = new byte[] {
            (byte)'A', (byte)'B', (byte)'C', (byte)'D', (byte)'E', (byte)'F', (byte)'G', (byte)'H', (byte)'I', (byte)'J', 
            (byte)'K', (byte)'L', (byte)'M', (byte)'N', (byte)'O', (byte)'P', (byte)'Q', (byte)'R', (byte)'S', (byte)'T', 
            (byte)'U', (byte)'V', (byte)'W', (byte)'X', (byte)'Y', (byte)'Z', (byte)'a', (byte)'b', (byte)'c', (byte)'d', 
            (byte)'e', (byte)'f', (byte)'g', (byte)'h', (byte)'i', (byte)'j', (byte)'k', (byte)'l', (byte)'m', (byte)'n', 
            (byte)'o', (byte)'p', (byte)'q', (byte)'r', (byte)'s', (byte)'t', (byte)'u', (byte)'v', (byte)'w', (byte)'x', 
            (byte)'y', (byte)'z', (byte)'0', (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', (byte)'6', (byte)'7', 
            (byte)'8', (byte)'9', (byte)'+', (byte)'/'};

            Base64EncMap = base64EncMap;
            // The 128 entries cover every ASCII code; characters outside the alphabet stay 0 and
            // therefore decode like 'A'.
            Base64DecMap = new byte[128];
            for (int index = 0; index < Base64EncMap.Length; index++)
            {
                Base64DecMap[Base64EncMap[index]] = (byte)index;
            }
        }

        internal static byte[] base64Encode(byte[] abyte0)
        {
            if (abyte0 == null)
            {
                return null;
            }
            else
            {
                // Output length is ceil(n/3) * 4; for example, 5 input bytes give 8 characters.
                byte[] abyte1 = new byte[((abyte0.Length + 2) / 3) * 4];
                int i = 0;
                int j = 0;
                while (i < (abyte0.Length - 2))
                {
                    abyte1[j++] = Base64EncMap[((int)(abyte0[i] >> 2) & 0x3f)];
                    abyte1[j++] = Base64EncMap[(int)((abyte0[(i + 1)] >> 4) & 0xf | (abyte0[i] << 4) & 0x3f)];
                    abyte1[j++] = Base64EncMap[(int)((abyte0[(i + 2)] >> 6) & 0x3 | (abyte0[(i + 1)] << 2) & 0x3f)];
                    abyte1[j++] = Base64EncMap[(int)(abyte0[(i + 2)] & 0x3f)];
                    i += 3;
                }
                // One or two leftover bytes produce two or three characters, and the rest of the
                // output is filled with '=' below. Example: 1 leftover byte gives two characters
                // followed by "==".
                if (i < abyte0.Length)
                {
                    abyte1[j++] = Base64EncMap[(int)((abyte0[i] >> 2) & 0x3f)];
                    if (i < (abyte0.Length - 1))
                    {
                        abyte1[j++] = Base64EncMap[(int)((abyte0[(i + 1)] >> 4) & 0xf | (abyte0[i] << 4) & 0x3f)];
                        abyte1[j++] = Base64EncMap[(int)((abyte0[(i + 1)] << 2) & 0x3f)];
                    }
                    else
                    {
                        abyte1[j++] = Base64EncMap[(int)((abyte0[i] << 4) & 0x3f)];
                    }
                }
                while (j < abyte1.Length)
                {
                    abyte1[j] = (byte)'=';
                    j++;
                }
                return abyte1;
            }
        }

        internal static byte[] base64Decode(String s)
        {
            if (s == null)
            {
                return null;
            } else {
            return Codecs.base64Decode(StringHelper.GetBytes(s, "iso-8859-1"));
            }
        }

        /// <summary>
        /// Strips trailing '=' to get i, then allocates i - length/4 bytes: "QUJD" gives 4 - 1 = 3
        /// bytes, and "QQ==" gives 2 - 1 = 1. At least one byte is expected, because the padding
        /// scan reads the last byte first.
        /// </summary>
        internal static byte[] base64Decode(byte[] abyte0)
        {
            if (abyte0 == null)
            {
                return null;
            }
            int i = abyte0.Length;
            while (abyte0[i - 1] == (byte)'=')
            {
                i--;
            }
            byte[] abyte1 = new byte[i - abyte0.Length / 4];
            // Replaces each character with its 6-bit value in the caller's array, so the input is
            // overwritten. A byte of 128 or more is outside the reverse table and throws
            // IndexOutOfRangeException.
            for (int j = 0; j < abyte0.Length; j++)
                abyte0[j] = Base64DecMap[abyte0[j]];
            int k = 0;
            int l = 0;
            // Each full group of four 6-bit values yields 3 bytes; the two checks after the loop
            // fill the one or two bytes left by a padded final group.
            while (l < (abyte1.Length - 2))
            {
                abyte1[l] = (byte)(((abyte0[k] << 2) & 0xff) | ((abyte0[(k + 1)] >> 4) & 0x3));
                abyte1[(l + 1)] = (byte)(((abyte0[(k + 1)] << 4) & 0xff) | ((abyte0[(k + 2)] >> 2) & 0xf));
                abyte1[(l + 2)] = (byte)(((abyte0[(k + 2)] << 6) & 0xff) | (abyte0[(k + 3)] & 0x3f));
                k += 4;
                l += 3;
            }
            if (l < abyte1.Length)
            {
                abyte1[l] = (byte)(((abyte0[k] << 2) & 0xff) | ((abyte0[(k + 1)] >> 4) & 0x3));
            }
            if (++l < abyte1.Length)
            {
                abyte1[l] = (byte)(((abyte0[(k + 1)] << 4) & 0xff) | ((abyte0[(k + 2)] >> 2) & 0xf));
            }
            return abyte1;
        }

    }
}
