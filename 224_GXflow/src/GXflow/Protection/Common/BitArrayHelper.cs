/*
 * Reads and writes numbers in BitArray bit fields for license and key blocks. A field is an
 * inclusive index range whose lowest index holds the most significant bit. getValue and setValue,
 * with their BigInteger twins, convert between numbers and such ranges, and moveLeft/moveRight
 * shift 32-bit registers. calculateCRC uses all of these to run a polynomial division over a copy
 * of a block and store the remainder back into the block. encrypt mixes a field with a hex key
 * using arithmetic modulo 2^56, and decrypt64, decodeBase64 and decodeXor turn key text into the
 * raw bytes that LicenseKeyDecypherHelper lays into its BitArray.
 */
using System;
using System.Collections;
using System.Numerics;
using System.Text;
using GeneXus.Utils;

namespace GXflow.Protection.Common
{
    static class BitArrayHelper
    {
        /// <summary>
        /// Walks from endPos down to initPos, giving endPos the weight 2^0, so initPos is the most
        /// significant bit. Example: if bits 0..3 are 1,0,1,1, the sum is 1 + 2 + 0 + 8 = 11.
        /// </summary>
        internal static long getValue(BitArray bitSet, int initPos, int endPos)
        {
            int i;
            int j;
            long val =  0;
            j = 0;
            
            for(i = endPos; i >= initPos; i--)
            {
                if(bitSet.Get(i))
                {
                    val = val + (long)Math.Pow(2,j);
                }
                j++;
            }
            
            return val;
        }
        
        /// <summary>
        /// Inverse of getValue. Writes the binary digits of value right-aligned into
        /// initPos..endPos, with the most significant digit at the lowest index, and clears the
        /// positions to their left. Example: 5 is "101", so in field 0..7 positions 5, 6 and 7 get
        /// 1, 0, 1 and positions 0..4 are cleared. If value has more digits than the field is wide,
        /// the substring offsets start past the leading digits, so only the low-order bits are
        /// kept.
        /// </summary>
        internal static void setValue(BitArray bitSet, long value, int initPos, int endPos)
        {
            String bits = Convert.ToString(value, 2);
            int lbits = bits.Length;
            
            int i = 0;
            
            for(i = initPos; i <= endPos; i++)
            {
                if(i >= endPos - lbits + 1)
                {
                    if(bits.Substring(i - (endPos - lbits + 1), 1).Equals("1"))
                    {
                        bitSet.Set(i, true);
                    }
                    else
                    {
                        bitSet.Set(i, false);
                    }
                }
                else
                {
                    bitSet.Set(i, false);
                }
            }
            
        }

        /// <summary>
        /// Same walk as getValue, but the sum is kept in a BigInteger; each power of two is still
        /// produced through a long before it is added.
        /// </summary>
        internal static BigInteger getBigInteger(BitArray bitSet, int initPos, int endPos) {
            int i;
            int j;
            BigInteger val = BigInteger.Parse("0");
            j = 0;
            
            for(i = endPos; i >= initPos; i--)
            {
                if(bitSet.Get(i))
                {
                    BigInteger comp = new BigInteger((long)Math.Pow(2, j));

                    val = val + comp;
                    
                }
                j++;
            }
            
            return val;
        }

        /// <summary>
        /// Same layout as setValue. The explicit conversion to long throws OverflowException when
        /// value is outside the long range, so encrypt reduces modulo 2^56 before calling it.
        /// </summary>
        internal static void setBigInteger(BitArray bitSet, BigInteger value, int initPos, int endPos)
        {
            String bits = Convert.ToString((long) value, 2);
            int lbits = bits.Length;

            int i = 0;
            
            for(i = initPos; i <= endPos; i++)
            {
                if(i >= endPos - lbits + 1)
                {
                    if(bits.Substring(i - (endPos - lbits + 1), 1).Equals("1"))
                    {
                        bitSet.Set(i, true);
                    }
                    else
                    {
                        bitSet.Set(i, false);
                    }
                }
                else
                {
                    bitSet.Set(i, false);
                }
            }
            
        }
        /// <summary>
        /// Each bit moves one index lower (index i takes bit i+1), and index 31 is cleared; 31 is
        /// the last position of the 32-bit registers the CRC routines pass in. Under getValue's
        /// ordering this doubles the value and drops its top bit.
        /// </summary>
        internal static void moveLeft(BitArray bitSet)
        {
            for (int i = 0; i < bitSet.Count - 1; i++)
            {
                if(bitSet.Get(i + 1))
                {
                    bitSet.Set(i, true);
                }
                else
                {
                    bitSet.Set(i, false);
                }
                
            }
            bitSet.Set(31, false);
        }
        
        /// <summary>
        /// Mirror of moveLeft: index i takes bit i-1 and index 0 is cleared, which under getValue's
        /// ordering halves the value.
        /// </summary>
        internal static void moveRight(BitArray bitSet)
        {
            for (int i = bitSet.Count - 1; i > 0; i--)
            {
                if(bitSet.Get(i - 1))
                {
                    bitSet.Set(i, true);
                }
                else
                {
                    bitSet.Set(i, false);
                }
                
            }
            bitSet.Set(0, false);
        }
        
        /// <summary>
        /// Writes a value from 0 to 255, rounded from NextDouble() * 255, into the field through
        /// setValue. A new Random is created on every call.
        /// </summary>
        internal static void setRandom(BitArray bitSet, int initPos, int endPos) {
            Random random = new Random();
            
            long rand = 0;
            
            rand =  Convert.ToInt64(Math.Round(random.NextDouble() * 255));
            setValue(bitSet, rand, initPos, endPos);
        }
        
        /// <summary>
        /// Renders the block as space-separated five-digit decimal numbers of 16 bits each. It
        /// starts with bytes numPositions-2 and numPositions-1 and ends with bytes 0 and 1; for
        /// example, numPositions 4 reads bits 16..31 and then bits 0..15.
        /// </summary>
        internal static string keyToString(BitArray bitSet, int numPositions)
        {
            StringBuilder ret = new StringBuilder();
            int i;
            for (i = numPositions - 2; i >= 0; i -= 2)
                ret.AppendFormat("{0:00000} ", getValue(bitSet, i * 8, (i + 1) * 8 + 7)); 
            return ret.ToString().Trim();
        }
       
        internal static void calculateCRC(BitArray bitSet, int numPositions, int randomInit, int randomEnd, int crcInit, int crcEnd)
        {
            // Works on a clone, so bitSet changes only at the end, when the result is copied into
            // crcInit..crcEnd.
            BitArray bits = (BitArray)bitSet.Clone();
            BitArray divisor;
            BitArray polynomial;
            BitArray current;
            BitArray secuence;
            BitArray tested;
            divisor = new BitArray(32);
            polynomial = new BitArray(32);
            current = new BitArray(32);
            secuence = new BitArray(32);
            tested = new BitArray(32);
            // divisor marks the bit being cleared and starts at index 0; polynomial holds the
            // 9-bit pattern 110101011 aligned under it.
            divisor.Set(0, true);
            polynomial.Set(0, true);
            polynomial.Set(1, true);
            polynomial.Set(3, true);
            polynomial.Set(5, true);
            polynomial.Set(7, true);
            polynomial.Set(8, true);
            
            // The division stops once divisor has moved right to index 24. So in each 32-bit
            // window the top 24 bits are reduced and an 8-bit remainder is left.
            secuence.Set(8 * 3, true);
            int i;
            // Moves each byte from index 2 onwards down one slot. Byte 1 is overwritten, byte 0 is
            // kept, and the last byte ends up duplicated.
            for (i = 2; i <= numPositions - 1; i++)
            {
                setValue(bits, getValue(bits, i * 8, i * 8 + 7), (i - 1) * 8, (i - 1) * 8 + 7);
            }
            
            // Clears the randomInit..randomEnd range in the copy; whatever the division leaves in
            // that range is what gets copied to the CRC field.
            setValue(bits, 0, randomInit, randomEnd);
            
            
            
            // Steps two bytes at a time over four-byte windows. The remainder left in byte i+3
            // becomes part of the next window, which starts at byte i+2.
            for (i = 0; i <= numPositions - 4; i += 2)
            {
                setValue(current, getValue(bits, i * 8, (i + 3) * 8 + 7), 0, 31);
                // Each pass tests the bit under divisor. When it is set, XOR with the aligned
                // polynomial clears it, since both share that bit, and the window is written back
                // to the copy.
                while (!divisor.Equals2(secuence))
                {
                    tested = (BitArray)current.Clone();
                    tested.And(divisor);
                    if (getValue(tested, 0, 31) != 0)
                    {
                        current.Xor(polynomial);
                        setValue(bits, getValue(current, 0, 31), i * 8, (i + 3) * 8 + 7);
                    }
                    
                    moveRight(divisor);
                    moveRight(polynomial);
                }
                // divisor and polynomial were shifted in place, so they are rebuilt at their
                // starting alignment for the next window.
                divisor = new BitArray(32);
                polynomial = new BitArray(32);
                divisor.Set(0, true);
                polynomial.Set(0, true);
                polynomial.Set(1, true);
                polynomial.Set(3, true);
                polynomial.Set(5, true);
                polynomial.Set(7, true);
                polynomial.Set(8, true);
                
            }
            setValue(bitSet, getValue(bits, randomInit, randomEnd), crcInit, crcEnd);
        }
       
    /// <summary>
    /// Replaces bits initPos..endPos, read as a number with their first byte zeroed, by (number *
    /// 89 + save) mod 2^56. save comes from the hex key; for one specific key it is also multiplied
    /// by bits 0..7, and it is raised by 1 when divisible by 8. The first byte is restored
    /// afterwards, so it passes through unchanged. Example: number 2 with save 16 becomes save 17,
    /// giving 2 * 89 + 17 = 195.
    /// </summary>
    internal static void encrypt(BitArray bitSet, int initPos, int endPos,string key)
        {
            BigInteger big;
            // fa is 2^56, the modulus that keeps the result within setBigInteger's conversion to
            // long.
            BigInteger fa = new BigInteger(Convert.ToUInt64("0x0100000000000000", 16));
            // Convert.ToUInt64 with base 16 accepts an optional 0x prefix; a key that is not hex
            // throws FormatException.
            BigInteger fb = new BigInteger(Convert.ToUInt64(key, 16));
            BigInteger fc = new BigInteger(Convert.ToUInt64("0x00FFFFFFFFFFFFFF", 16));
            BigInteger mult = BigInteger.Parse("89");
            BigInteger save ;
            BigInteger check = BigInteger.Parse("8");
            BigInteger compare = BigInteger.Parse("1");
            if(key.Equals("0x000100F2E3D4C5B6")) {
                long tmp = getValue(bitSet, 0, 7);
                save = new BigInteger(tmp);
                save = save * fb;
            }
            else
                save = fb;
                
            long saveByte1 = getValue(bitSet, initPos, initPos + 7);
            
            setValue(bitSet, 0, initPos, initPos + 7);
            
            if(save % check == 0)
            {
                save = save + compare;
            }
            big = getBigInteger(bitSet, initPos, endPos);

            big = big * mult;
            
            big = big + save;
            
            big = big % fa;
            
            setBigInteger(bitSet, big, initPos, endPos);

            setValue(bitSet, saveByte1, initPos, initPos + 7);


        }
        
        /// <summary>
        /// Decrypts key text with EncryptionHelper.decrypt64. The key is the concatenated uppercase
        /// hex forms of the five constants; decrypt64 throws unless that string is 32 characters
        /// long.
        /// </summary>
        internal static String decrypt64(String value)
        {
            long fa, fb, fc, fd, fe;
            fa = 0x712A30; 
            fb = 0x31071E;
            fc = 0x47DCBB;
            fd = 0xBD461906;
            fe = 0x8C6F2B;
            return (EncryptionHelper.decrypt64(value, EncryptionHelper.toHexa(fa) + EncryptionHelper.toHexa(fb) + EncryptionHelper.toHexa(fc) + 
                EncryptionHelper.toHexa(fd) + EncryptionHelper.toHexa(fe)));
        }

        internal static byte[] decodeBase64(String value)
        {
            return Codecs.base64Decode(value);
        }
        
        /// <summary>
        /// XORs bytes 1..size in place with table entries taken in order, wrapping after 50, and
        /// returns the same array. Byte 0, the control byte the callers check, is left untouched.
        /// value must hold at least size+1 bytes.
        /// </summary>
        internal static byte[] decodeXor(byte[] value, int size)
        {
            int i;
            int p;
            int[] table = new int[50];
            i = 1;
            p = 0;
            for (; i<=size; i++){
            value[i] = (byte)((int)value[i] ^ (int)table[p]);
             p = p + 1;
             if (p == 50)
                 p = 0;

            }
            return value;
        }
        
        /// <summary>
        /// A length mismatch returns false. Otherwise a copy of self is XORed with bArray, and any
        /// set bit means the arrays differ; self itself is not modified.
        /// </summary>
        internal static bool Equals2(this BitArray self, BitArray bArray)
        {
            if (self.Length != bArray.Length)
            {
                return false;
            }
            BitArray bitArray = new BitArray(self);
            bitArray = bitArray.Xor(bArray);
            for (int i = 0; i < bitArray.Length; i++)
            {
                if ((bitArray[i]))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Index 0 comes first in the string, which under getValue's ordering is the most
        /// significant bit.
        /// </summary>
        public static string ToDigitString(this BitArray array)
        {
            var sb = new StringBuilder();
            for(var i=0;i<array.Length;i++)
                sb.Append(array[i] ? "1" : "0");
            return sb.ToString();
        }
        
    }
}
