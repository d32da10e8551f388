/*
 * Finds primes by trial division; BigDictionary uses GetNextPrime to round a bucket capacity up to
 * a prime.
 */
using System;

namespace Jalnora.Common.Collections
{
    internal static class HashHelpers
    {
        private static bool IsPrime(int candidate)
        {
            // The only even prime is 2, so any other even number is rejected at once.
            if ((candidate & 1) == 0)
            {
                return (candidate == 2);
            }

            // Only odd divisors up to the square root need testing, because any factor pair has
            // one member at or below it.
            int num = (int)Math.Sqrt(candidate);

            for (int i = 3; i <= num; i += 2)
            {
                if ((candidate % i) == 0)
                {
                    return false;
                }
            }

            return true;
        }

        public static int GetNextPrime(int min)
        {
            // OR-ing in 1 gives the next odd start: 10 starts at 11, and 14 starts at 15, which
            // fails, so the result is 17.
            for (int i = min | 1; i < int.MaxValue; i += 2)
            {
                if (IsPrime(i))
                {
                    return i;
                }
            }

            return min;
        }

        public static int GetPrevPrime(int max)
        {
            // An even max starts one lower: 10 starts at 9, which fails, so the result is 7. If no
            // prime above 1 is found, max itself is returned.
            int start = ((max & 1) == 0) ? (max - 1) : max;

            for (int i = start; i > 1; i -= 2)
            {
                if (IsPrime(i))
                {
                    return i;
                }
            }

            return max;
        }
    }
}
