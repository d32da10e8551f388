/*
 * Supplies a default of 1 and a visibility check for a property that depends on
 * PWFTaskDimDiscriminant and PWFTaskDim.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskCntResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "PWFTaskDimDiscriminant", "PWFTaskDim" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed int 1, while the sibling choice resolvers default to string
			// codes such as "0".
			value = 1;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A discriminant other than "0" returns false straight away.
			if (TypedCompare(propertyBag, "PWFTaskDimDiscriminant", "0") != 0)
			{
				return false;
			}
			TypedCompare(propertyBag, "PWFTaskDim", "1");
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
