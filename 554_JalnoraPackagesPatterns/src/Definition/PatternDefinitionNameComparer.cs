/*
 * Orders pattern definitions by Name using string.CompareTo, which is culture-sensitive.
 */
using System.Collections.Generic;

namespace Jalnora.Packages.Patterns.Definition
{
    internal class PatternDefinitionNameComparer : IComparer<PatternDefinition>
    {
        public int Compare(PatternDefinition x, PatternDefinition y)
        {
            return x.Name.CompareTo(y.Name);
        }
    }
}
