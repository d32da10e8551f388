/*
 * Makes the Tooltip property applicable on any form whose FormType is not "Text", and lists
 * FormType as its dependency so the answer can follow it.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNTooltipResolver : FORMBTNResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			int value = TypedCompare(propertyBag, "FormType", "Text");

			if (value != 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
