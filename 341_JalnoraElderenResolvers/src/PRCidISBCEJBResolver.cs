/*
 * Controls the idISBCEJB flag from CALL_PROTOCOL. When the protocol is "EJB", the flag defaults to
 * true, is read-only, and rejects false as a value. Visibility depends only on the context
 * Generator being "-1", "11" or "12". Several other resolvers hide their properties when this flag
 * compares equal to false, so its value decides whether those EJB-related settings appear.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCidISBCEJB_Resolver.
	/// </summary>
	internal sealed class PRCidISBCEJBResolver : PRCResourceResolverBase,
	IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
			{
				value = true;
				return true;
			}

			// Without "EJB", the method returns false and sets value to false.
			value = false;
			return false;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
				return true;

			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if 
			(
				CompareFromContext(propertyBag, "Generator", "-1") != 0 &&
				CompareFromContext(propertyBag, "Generator", "11") != 0 &&
				CompareFromContext(propertyBag, "Generator", "12") != 0
			)
				return false;

			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects the candidate value false only under CALL_PROTOCOL "EJB". For example, false
			// under "SOAP" passes.
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
