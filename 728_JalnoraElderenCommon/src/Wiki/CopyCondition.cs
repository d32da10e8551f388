using System.ComponentModel;

namespace Jalnora.Elderen.Common.Wiki
{
    /// <summary>
    /// Converted for property display through CopyConditionConverter.
    /// </summary>
    [TypeConverter(typeof(CopyConditionConverter))]
    public enum CopyCondition
    {
        No,
        Always,
        Newer,
        // Copies whatever is there, the same as Always.
        Overwrite = Always
    }

    /// <summary>
    /// No explicit values are given, so Any is 0, CSharp is 1 and Java is 2.
    /// </summary>
    public enum CopyFor
    {
        Any,
        CSharp,
        Java

    }
}
