/*
 * Declares an internal, sealed attribute class with no members of its own.
 */
namespace Microsoft.CodeAnalysis {
	internal sealed class EmbeddedAttribute : System.Attribute {}
}
