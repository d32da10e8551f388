/*
 * Registers nothing beyond the base resolver for PWFDefaultNotificationTemplate, and
 * GetDependencies returns null, so no other property is named.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFDefaultNotificationTemplateResolver : BusinessProcessDiagramResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
