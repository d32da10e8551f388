/*
 * Declares an empty, sealed, internal attribute class with only a parameterless constructor.
 */
namespace Microsoft.CodeAnalysis
{
    sealed internal class EmbeddedAttribute : System.Attribute
    {
        public EmbeddedAttribute()
        {
        }
    }
}
