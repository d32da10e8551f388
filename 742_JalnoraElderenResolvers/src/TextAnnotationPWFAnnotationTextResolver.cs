/*
 * Resolver for the annotation text property: it inherits resource lookup and returns null
 * dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
				
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class TextAnnotationPWFAnnotationTextResolver : TextAnnotationResourceResolverBase
	{
    	public string[] GetDependencies() { return null; }

    }
}
