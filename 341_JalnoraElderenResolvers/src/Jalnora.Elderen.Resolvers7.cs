/*
 * Ties the idISBCEJB flag to CALL_PROTOCOL: with protocol "EJB" the flag defaults to true, is
 * read-only, and may not be set to false. Visibility depends on idISBUSINESSCOMPONENT and on the
 * Generator value from the context.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNidISBCEJBResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
			{
				value = true;
				return true;
			}
			value = false;
			// For any other protocol no default is reported; value must still be assigned because
			// it is an out parameter.
			return false;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
			{
				return false;
			}
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects false only under EJB: value false with protocol "EJB" gives two zero results
			// and returns false, while a value of true is always accepted.
			if (this.TypedCompare(propertyBag, value, false) == 0 && this.TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Generator is read from the context and is not listed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBUSINESSCOMPONENT", "CALL_PROTOCOL" };
	}
}
