namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Specifies that a type or method that this attribute is applied to is embedded directly into the compilation target.
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute
    {
        public EmbeddedAttribute()
        { }
    }
}
