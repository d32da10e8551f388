/*
 * Orders strings longest first by returning y's length minus x's length.
 */
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.GxBot
{
    class DescLengthOrdering : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return y.Length - x.Length;
        }
    }
}
