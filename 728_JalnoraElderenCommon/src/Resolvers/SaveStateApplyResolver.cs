/*
 * Applies only to bags managed by a PropertyManager whose owner is recognised as a root grid by
 * any handler in MultiForm.All.
 */
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SaveStateApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag properties)
		{
			var manager = properties as PropertyManager;
			return manager != null && Parts.WebForm.MultiForm.All.Any(handler => handler.IsRootGrid(manager.Owner));
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
