/*
 * Converts enum arrays to arrays of integral types, and numeric arrays back to enum arrays. The
 * forward methods read each element through Convert, which uses the enum's underlying value and
 * throws OverflowException if it does not fit the target type. The reverse path goes through
 * Enum.Parse on each element's text.
 */
using System;

namespace Vallevan.Utils
{

	public class EnumUtil
	{
		public static byte[] GetByteArrayFromEnumArray(Array enumArray)
		{			
			byte[] enFields = new byte[enumArray.Length];

			for (int i=0; i<enumArray.Length; i++) 
			{
				enFields[i] = Convert.ToByte(enumArray.GetValue(i));
			}

			return enFields;
		}

		public static int[] GetIntArrayFromEnumArray(Array enumArray)
		{			
			int[] enFields = new int[enumArray.Length];
			
			for (int i=0; i<enumArray.Length; i++) 
			{
				enFields[i] = Convert.ToInt32(enumArray.GetValue(i));
			}
			
			return enFields;
		}

		public static short[] GetShortArrayFromEnumArray(Array enumArray)
		{			
			short[] enFields = new short[enumArray.Length];
			
			for (int i=0; i<enumArray.Length; i++) 
			{
				enFields[i] = Convert.ToInt16(enumArray.GetValue(i));
			}
			
			return enFields;
		}

		public static long[] GetLongArrayFromEnumArray(Array enumArray)
		{			
			long[] enFields = new long[enumArray.Length];
			
			for (int i=0; i<enumArray.Length; i++) 
			{
				enFields[i] = Convert.ToInt64(enumArray.GetValue(i));
			}
			
			return enFields;
		}

		public static TElement[] GetEnumArray<TElement, TInput>(TInput[] basicArray) 
		{
			TElement[]enFields = new TElement[basicArray.Length];

			for (int i=0; i<basicArray.Length; i++) 
			{
				// A numeric string parses even when no enum member has that value. Example: 7
				// becomes (TElement)7; text that is not a number and not a member name throws.
				enFields[i] = (TElement)Enum.Parse(typeof(TElement), basicArray[i].ToString());
			}

			return enFields;
		}

		public static TElement[] GetEnumArray<TElement>(long[] basicArray) 
		{
			return GetEnumArray<TElement, long>(basicArray);
		}

		public static TElement[] GetEnumArray<TElement>(int[] basicArray) 
		{
			return GetEnumArray<TElement, int>(basicArray);
		}
	}
}
