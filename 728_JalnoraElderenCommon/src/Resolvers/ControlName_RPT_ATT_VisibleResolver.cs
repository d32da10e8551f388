/*
 * Narrows the inherited control-name visibility check by also requiring the knowledge manager to
 * be available.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlName_RPT_ATT_VisibleResolver : ControlNameVisibleResolver
	{
		public override bool IsVisible(IPropertyBag properties)
		{
			return BLServices.IsKnowledgeManagerAvailable && base.IsVisible(properties);
		}
	}
}
