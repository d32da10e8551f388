/*
 * Static helpers for slicing, joining, comparing, printing and converting arrays, mostly thin
 * wrappers over Array and LINQ calls. The methods share no state, and the shorter overloads
 * forward to a fuller one with the missing start or length filled in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jalnora.Common.Collections
{
    public static class ArrayUtils
    {
        /// <summary>
        /// Array.Copy throws when from or length is negative or the range runs past the end of
        /// data.
        /// </summary>
        public static T[] Slice<T>(T[] data, int from, int length)
        {
            T[] slicedData = new T[length];
            Array.Copy(data, from, slicedData, 0, length);
            return slicedData;
        }

        /// <summary>
        /// Copies from from to the end, e.g. length 5 and from 2 copies indices 2 through 4.
        /// </summary>
        public static T[] Slice<T>(T[] data, int from)
        {
            return Slice(data, from, data.Length - from);
        }

        /// <summary>
        /// When one side is null or empty the other argument itself is returned, not a copy, so
        /// writes to the result reach the caller's array; two nulls give null.
        /// </summary>
        public static T[] Concat<T>(this T[] array1, T[] array2)
        {
            if ((array1 == null) || (array1.Length == 0))
            {
                return array2;
            }

            if ((array2 == null) || (array2.Length == 0))
            {
                return array1;
            }

            T[] concatData = new T[array1.Length + array2.Length];
            array1.CopyTo(concatData, 0);
            array2.CopyTo(concatData, array1.Length);
            return concatData;
        }

        public static byte[] Concat(byte[] array, byte item)
        {
            return Concat(array, new byte[] { item });
        }

        public static bool StartsWith<T>(IEnumerable<T> data, T[] prefix)
        {
            // Take stops early on short input, so data {1,2} against prefix {1,2,3} yields two
            // items, the lengths differ and the result is false.
            return data.Take(prefix.Length).SequenceEqual(prefix);
        }

        public static string ContentToString<T>(T[] data)
        {
            return ContentToString(data, 0, data.Length);
        }

        public static string ContentToString<T>(T[] data, int from)
        {
            return ContentToString(data, from, data.Length - from);
        }

        /// <summary>
        /// Every value is followed by a comma, so {1,2} becomes "1,2,", and an empty range gives an
        /// empty string; Skip and Take clamp over-long ranges instead of throwing.
        /// </summary>
        public static string ContentToString<T>(T[] data, int from, int length)
        {
            StringBuilder builder = new StringBuilder();

            foreach (T val in data.Skip(from).Take(length))
            {
                builder.Append(val).Append(',');
            }

            return builder.ToString();
        }

        public static bool StartWith<T>(T[] source, T[] startWith)
        {
            // Besides ruling out a match, the length guard keeps source[i] below in range.
            if (source == null || startWith == null || startWith.Length > source.Length)
            {
                return false;
            }

            return startWith
                .Select((s, i) => source[i].Equals(s))
                .TrueForAll(t => t);
        }

        public static TItem[] Intersect<TItem>(TItem[] array1, TItem[] array2)
        {
            // LINQ Intersect yields distinct values in array1 order, so {1,1,2} and {2,1} give
            // {1,2}.
            return array1.Intersect(array2).ToArray<TItem>();
        }

        public static TOutput[] SafeConvertAll<TInput, TOutput>(TInput[] array, Converter<TInput, TOutput> converter)
        {
            return SafeConvertAll(array, converter, default(TOutput));
        }

        /// <summary>
        /// Any exception from the converter is swallowed and that slot gets defaultOutput, so the
        /// output always has the input's length.
        /// </summary>
        public static TOutput[] SafeConvertAll<TInput, TOutput>(TInput[] array, Converter<TInput, TOutput> converter, TOutput defaultOutput)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            if (converter == null)
            {
                throw new ArgumentNullException("converter");
            }

            TOutput[] output = new TOutput[array.Length];

            for (int i = 0; i < array.Length; i++)
            {
                try
                {
                    output[i] = converter(array[i]);
                }
                catch (Exception)
                {
                    output[i] = defaultOutput;
                }
            }

            return output;
        }

        public static void ForEach<TItem>(this TItem[] array, Action<TItem> action)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            foreach (TItem item in array)
            {
                action(item);
            }
        }
    }
}
