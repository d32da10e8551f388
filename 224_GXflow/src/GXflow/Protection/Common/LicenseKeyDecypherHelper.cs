/*
 * Turns a license site key into a DecryptedLicenseKey, choosing a layout by product version.
 * Versions up to 15 use a 300-character, 2400-bit layout, and later versions a 580-character,
 * 4640-bit layout. Both paths decrypt the text when needed, Base64-decode it, check the control
 * byte, and pass the bytes through decodeXor. The bytes are then laid into a BitArray with byte 0
 * at the highest indices and each later byte in the eight bits below. Each path verifies a 32-bit
 * CRC over the bytes after the control byte, then copies fixed bit ranges into the result; a
 * failed check returns with Error set to 1.
 */
using System;
using System.Collections;
using System.Numerics;
using System.Text;

namespace GXflow.Protection.Common
{
    class LicenseKeyDecypherHelper
    {
        /// <summary>
        /// Length of the decrypted key text for the first layout; decrypt1's 2400-bit array is 300
        /// * 8 bits.
        /// </summary>
        private const int NUM_POSITIONS = 300;
        /// <summary>
        /// Product versions up to and including this value use decrypt1.
        /// </summary>
        private const int VERSION_1 = 15;
        /// <summary>
        /// Key text length for the second layout; an input already this long skips decrypt64.
        /// </summary>
        private const int SITEKEY_LEGTH = 580;
        /// <summary>
        /// Exceptions from decrypt64 and Base64 decoding are not caught here, so malformed text can
        /// throw instead of setting Error.
        /// </summary>
        internal static DecryptedLicenseKey decrypt(int productVersion, String siteKey)
        {
            if (productVersion <= VERSION_1)
            {
                return decrypt1(siteKey);
                
            }
            else
            {
                return decrypt2(siteKey);
            }
        }
        
        private static DecryptedLicenseKey decrypt1(String value)
        {
            DecryptedLicenseKey license;
            BitArray bits;
            String valueDecrypted;
            byte[] decodedBase64;
            long controlByte;
            long crc;
            int j;

            license = new DecryptedLicenseKey();
            bits = new BitArray(2400);

            license.Error = 0;

            // Unlike decrypt2, this path always runs decrypt64 on the input.
            valueDecrypted = BitArrayHelper.decrypt64(value);
            if (valueDecrypted.Length != NUM_POSITIONS)
            {
                license.Error = 1;
                return license;
            }
            // 300 unpadded Base64 characters decode to 225 bytes. These fill bits 2399 down to
            // 600, and the lower 600 bits stay zero.
            decodedBase64 = BitArrayHelper.decodeBase64(valueDecrypted);
            // Byte 0 is a format marker: 1 for this layout, 2 or 3 for decrypt2.
            controlByte = decodedBase64[0];
            if (controlByte != 1)
            {
                license.Error = 1;
                return license;
            }
            
            decodedBase64 = BitArrayHelper.decodeXor(decodedBase64, 160);

            for (j = 0; j < decodedBase64.Length; j++)
            {
                // Byte j goes to bits 2392-8j..2399-8j, with its most significant bit at the lower
                // index. So getValue over a multi-byte range treats the later byte as more
                // significant.
                BitArrayHelper.setValue(bits, decodedBase64[j], 2399 - j * 8 - 7, 2399 - j * 8);
            }
            //*****************TOMO EL CRC
            crc = calculateCRC(bits);
            // The stored CRC occupies bytes 157..160 (bits 1112..1143) and must equal calculateCRC
            // over bytes 1..156.
            if (BitArrayHelper.getValue(bits, 1112, 1143) != crc)
            {
                license.Error = 1;
                return license;
            }

            // Bits 2376..2391 are bytes 2 and 1, so RandX_1 = byte2 * 256 + byte1; the other
            // fields follow the same reversed byte order.
            license.RandX_1 = BitArrayHelper.getValue(bits, 2376, 2391);

            license.Copies = BitArrayHelper.getValue(bits, 2328, 2359);

            license.Flags = BitArrayHelper.getValue(bits, 2320, 2327);

            license.RunLevel = BitArrayHelper.getValue(bits, 2312, 2319);

            license.Days = BitArrayHelper.getValue(bits, 2264, 2295);

            license.Runs = BitArrayHelper.getValue(bits, 2232, 2263);

            // The site code spans 10 bytes, read as five 16-bit groups.
            license.SiteCode = getSiteCode(bits, 2152, 2231);


            license.RandX_2 = BitArrayHelper.getValue(bits, 2136, 2151);

            license.LicenseId = BitArrayHelper.getBigInteger(bits, 2104, 2135);

            // Bits 1144..2103 hold 120 bytes, read as characters from byte 156 back to byte 37.
            license.LicensedTo = getLicensedTo(bits, 1144, 2103);

            license.Crc = BitArrayHelper.getValue(bits, 1112, 1143);
            return license;
        }
        
        private static DecryptedLicenseKey decrypt2(String value)
        {
            DecryptedLicenseKey license;
            BitArray bits ;
            String valueDecrypted;
            byte[] decodedBase64;
            long controlByte;
            long crc;
            int j ;
            
            license = new DecryptedLicenseKey();
            bits = new BitArray(4640);

            license.Error = 0;

            // A 580-character input is taken as already decrypted. Anything else goes through
            // decrypt64 and must come out at 580 characters.
            if (value.Length == SITEKEY_LEGTH)
            {
                valueDecrypted = value;
            }
            else
            {
                valueDecrypted = BitArrayHelper.decrypt64(value);
            }
            if (valueDecrypted.Length != SITEKEY_LEGTH)
            {
                license.Error = 1;
                return license;
            }
            // 580 unpadded Base64 characters decode to 435 bytes.
            decodedBase64 = BitArrayHelper.decodeBase64(valueDecrypted);
            controlByte = decodedBase64[0];
            
            if (controlByte != 2 && controlByte != 3)
            {
                license.Error = 1;
                return license;
            }
            
            // Bytes 1..176 are XORed here, against bytes 1..160 in decrypt1.
            decodedBase64 = BitArrayHelper.decodeXor(decodedBase64, 176);

            for (j = 0; j < decodedBase64.Length; j++)
            {
                // Same placement as decrypt1: byte j lands in bits 4632-8j..4639-8j.
                BitArrayHelper.setValue(bits, decodedBase64[j], 4639 - j * 8 - 7, 4639 - j * 8);
            }
            
            //*****************TOMO EL CRC
            crc = calculateCRC2(bits);
            // The stored CRC sits in bytes 173..176 and must equal calculateCRC2 over bytes
            // 1..172.
            if (BitArrayHelper.getValue(bits, 3224, 3255) != crc)
            {
                license.Error = 1;
                return license;
            }

            license.RandX_1 = BitArrayHelper.getValue(bits, 4616, 4631);
            license.Copies = BitArrayHelper.getValue(bits, 4568, 4599);
            license.Flags = BitArrayHelper.getValue(bits, 4560, 4567);
            license.RunLevel = BitArrayHelper.getValue(bits, 4552, 4559);
            license.Days = BitArrayHelper.getValue(bits, 4504, 4535);
            license.Runs = BitArrayHelper.getValue(bits, 4472, 4503);
            license.SiteCode = getSiteCode(bits, 4392, 4471);
            license.RandX_2 = BitArrayHelper.getValue(bits, 4376, 4391);
            // The start date is a 32-bit day count added to the base date below.
            int daysFromStart = (int)BitArrayHelper.getValue(bits, 4344, 4375);
            license.StartDate = new DateTime(2000 , 1 , 1).AddDays(daysFromStart);
            // The license id widens to 128 bits in this layout.
            license.LicenseId = BitArrayHelper.getBigInteger(bits, 4216, 4343);
            license.LicensedTo= getLicensedTo(bits, 3256, 4215);

            license.Crc = BitArrayHelper.getValue(bits, 3224, 3255);

            return license;
        }

        /// <summary>
        /// Reads five 16-bit groups at offsets 64, 48, 32, 16 and 0 from initPos, highest offset
        /// first. Each is printed as a zero-padded decimal and the groups are joined by spaces.
        /// Since 16 bits never exceed 65535, every group is exactly five digits.
        /// </summary>
        private static String getSiteCode(BitArray bitSet, int initPos, int endPos)
        {
            StringBuilder ret = new StringBuilder();
            int i;
            for (i = 8; i >= 0; i -= 2)
                ret.AppendFormat("{0:00000} ", BitArrayHelper.getValue(bitSet, i * 8 + initPos, (i + 1) * 8 + 7 + initPos)); 
            return ret.ToString().Trim();
        }
        
        /// <summary>
        /// Takes one character per 8 bits, from the lowest index upward, using the 8-bit value as
        /// the character code. Leading and trailing whitespace is then removed.
        /// </summary>
        private static String getLicensedTo(BitArray bitSet, int initPos, int endPos)
        {
            StringBuilder ret = new StringBuilder();
            int i;
            for (i = initPos; i <= endPos; i += 8)
                ret.Append((char)(BitArrayHelper.getValue(bitSet, i, i + 7))); 
            return ret.ToString().Trim();
        }
        /// <summary>
        /// Copies bits 1144..2391 (bytes 1..156 in decrypt1's layout) into bits 32..1279 of a
        /// 1280-bit buffer whose first 32 bits stay zero. It then divides one byte at a time and
        /// returns the 32 bits left at the bottom of the buffer.
        /// </summary>
        internal static long calculateCRC(BitArray bitSet)
        {
            BitArray bits;
            BitArray divisor;
            BitArray polynomial;
            BitArray current;
            BitArray secuence;
            BitArray tested;
            long ret;
            int i;
            bits = new BitArray(8 * 160);
            divisor = new BitArray(32);
            polynomial = new BitArray(32);
            current = new BitArray(32);
            secuence = new BitArray(32);
            tested = new BitArray(32);

            // Subtracting 8 * 139 = 1112 maps bit 1144 to 32 and bit 2391 to 1279.
            for (i = (8 * 299) - 1; i >= (8 * 143); i--)
            {
                if (bitSet.Get(i))
                {
                    bits.Set(i - (8 * 139), true);
                }
                else
                {
                    bits.Set(i - (8 * 139), false);
                }
            }

            // divisor starts at index 31, the least significant bit of the window under getValue,
            // and moves toward index 0. polynomial has bit 31 set, so the XOR clears the bit under
            // divisor.
            divisor.Set(31, true);
            polynomial.Set(7, true);
            polynomial.Set(8, true);
            polynomial.Set(10, true);
            polynomial.Set(13, true);
            polynomial.Set(17, true);
            polynomial.Set(19, true);
            polynomial.Set(21, true);
            polynomial.Set(25, true);
            polynomial.Set(28, true);
            polynomial.Set(30, true);
            polynomial.Set(31, true);
            
            // Stopping when divisor reaches index 23 gives eight steps per window, over indices 31
            // down to 24.
            secuence.Set(23, true);

            // Window i covers bits 1248-8i..1279-8i. The first window is the top four bytes, and
            // each step moves down one byte, so the 156 windows consume one byte each.
            for (i = 0; i <= 155; i++)
            {
                BitArrayHelper.setValue(current, BitArrayHelper.getValue(bits, (8 * 160) - 1 - ((i + 3) * 8) - 7, (8 * 160) - 1 - i * 8), 0, 31);
                while (!(divisor.Equals2(secuence)))
                {
                    tested = (BitArray)current.Clone();
                    tested.And(divisor);
                    if (BitArrayHelper.getValue(tested, 0, 31) != 0)
                    {
                        current.Xor(polynomial);
                        BitArrayHelper.setValue(bits, BitArrayHelper.getValue(current, 0, 31), (8 * 160) - 1 - ((i + 3) * 8) - 7, (8 * 160) - 1 - i * 8);
                    }

                    // Both shift together so polynomial stays aligned with divisor. After seven
                    // shifts its lowest set bit, 7, has reached index 0, just as divisor reaches
                    // 24, the last index tested.
                    BitArrayHelper.moveLeft(divisor);
                    BitArrayHelper.moveLeft(polynomial);
                }
                // Rebuilt because the shifts changed both arrays in place.
                divisor = new BitArray(32);
                polynomial = new BitArray(32);

                divisor.Set(31, true);
                polynomial.Set(7, true);
                polynomial.Set(8, true);
                polynomial.Set(10, true);
                polynomial.Set(13, true);
                polynomial.Set(17, true);
                polynomial.Set(19, true);
                polynomial.Set(21, true);
                polynomial.Set(25, true);
                polynomial.Set(28, true);
                polynomial.Set(30, true);
                polynomial.Set(31, true);

            }
            // The remainder is read from bits 0..31, the part of the buffer below the data, which
            // started as zero.
            ret = BitArrayHelper.getValue(bits, 0, 31);
            return (ret);
        }
        /// <summary>
        /// Same procedure as calculateCRC, sized for decrypt2's layout. Bits 3256..4631 (bytes
        /// 1..172) go to bits 32..1407 of a 1408-bit buffer, and 172 windows are reduced.
        /// </summary>
        internal static long calculateCRC2(BitArray bitSet)
        {
            BitArray bits;
            BitArray divisor;
            BitArray polynomial;
            BitArray current;
            BitArray secuence;
            BitArray tested;
            long ret;
            int i;
            bits = new BitArray(8 * 176);
            divisor = new BitArray(32);
            polynomial = new BitArray(32);
            current = new BitArray(32);
            secuence = new BitArray(32);
            tested = new BitArray(32);

            // Subtracting 8 * 403 = 3224 maps bit 3256 to 32 and bit 4631 to 1407.
            for (i = (8 * 579) - 1; i >= (8 * 407); i--)
            {
                if (bitSet.Get(i))
                {
                    bits.Set(i - (8 * 403), true);
                }
                else
                {
                    bits.Set(i - (8 * 403), false);
                }
            }
            divisor.Set(31, true);
            polynomial.Set(7, true);
            polynomial.Set(8, true);
            polynomial.Set(10, true);
            polynomial.Set(13, true);
            polynomial.Set(17, true);
            polynomial.Set(19, true);
            polynomial.Set(21, true);
            polynomial.Set(25, true);
            polynomial.Set(28, true);
            polynomial.Set(30, true);
            polynomial.Set(31, true);

            secuence.Set(23, true);

            // Window i covers bits 1376-8i..1407-8i, moving down one byte per step.
            for (i = 0; i <= 171; i++)
            {
                BitArrayHelper.setValue(current, BitArrayHelper.getValue(bits, (8 * 176) - 1 - ((i + 3) * 8) - 7, (8 * 176) - 1 - i * 8), 0, 31);
                while (!(divisor.Equals2(secuence)))
                {
                    tested = (BitArray)current.Clone();
                    tested.And(divisor);
                    if (BitArrayHelper.getValue(tested, 0, 31) != 0)
                    {
                        current.Xor(polynomial);
                        BitArrayHelper.setValue(bits, BitArrayHelper.getValue(current, 0, 31), (8 * 176) - 1 - ((i + 3) * 8) - 7, (8 * 176) - 1 - i * 8);
                    }

                    BitArrayHelper.moveLeft(divisor);
                    BitArrayHelper.moveLeft(polynomial);
                }
                divisor = new BitArray(32);
                polynomial = new BitArray(32);
                divisor.Set(31, true);
                polynomial.Set(7, true);
                polynomial.Set(8, true);
                polynomial.Set(10, true);
                polynomial.Set(13, true);
                polynomial.Set(17, true);
                polynomial.Set(19, true);
                polynomial.Set(21, true);
                polynomial.Set(25, true);
                polynomial.Set(28, true);
                polynomial.Set(30, true);
                polynomial.Set(31, true);

            }
            // As in calculateCRC, the remainder is read from bits 0..31, which started as zero.
            ret = BitArrayHelper.getValue(bits, 0, 31);
            return (ret);
        }
    }
}
