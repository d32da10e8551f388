/*
 * Reports the property as applicable for every bag and declares ATTCUSTOMTYPE as its only
 * dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class EnterIsUserEventApplyResolver : IApplyResolver
	{
		static string[] s_Dependencies = new string[] { "ATTCUSTOMTYPE" };

		public bool IsApplicable(IPropertyBag properties)
		{
			AttCustomType attCustomType = properties.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
			return true;
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
