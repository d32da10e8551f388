using System;

namespace GXflow.Protection.Common
{
    static class RandomHelper
    {
        public static long NextLong(this Random random, long min, long max)
        {
            if (max <= min) throw new ArgumentOutOfRangeException("max", "max must be > min!");

            //Working with ulong so that modulo works correctly with values > long.MaxValue
            ulong uRange = (ulong)(max - min);

            //Prevent a modolo bias.
            //In the worst case, the expected number of calls is 2 (though usually it's
            //better than that).
            ulong ulongRand;
            do
            {
                byte[] buf = new byte[8];
                random.NextBytes(buf);
                ulongRand = (ulong)BitConverter.ToInt64(buf, 0);
            } while (ulongRand > ulong.MaxValue - ((ulong.MaxValue % uRange) + 1) % uRange);

            return (long)(ulongRand % uRange) + min;
        }

        /// <summary>
        /// Returns a nonnegative random number less than the specified maximum
        /// </summary>
        /// <param name="max">The exclusive upper bound of the random number to be generated. max must be greater than or equal to 0.</param>
        /// <returns></returns>
        public static long NextLong(this Random random, long max)
        {
            return random.NextLong(0, max);
        }

         /// <summary>
        /// Returns a random number
        /// </summary>
        /// <returns></returns>
        public static long NextLong(this Random random)
        {
            return random.NextLong(long.MinValue, long.MaxValue);
        }
    }
}
