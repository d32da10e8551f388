/*
 * Orders domains by Name using string.CompareTo, which is culture-sensitive.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
    public sealed class DomainNameComparer : IComparer<Domain>
    {
        public int Compare(Domain x, Domain y)
        {
            return x.Name.CompareTo(y.Name);
        }
    }
}
