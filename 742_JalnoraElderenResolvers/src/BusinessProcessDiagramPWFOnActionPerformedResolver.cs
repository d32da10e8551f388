/*
 * Adds nothing beyond base behaviour for PWFOnActionPerformed; GetDependencies returns null, so no
 * other property is named.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFOnActionPerformedResolver : BusinessProcessDiagramResourceResolverBase
	{
		public string[] GetDependencies()
		{ 
			return null; 
		}
	}
}
