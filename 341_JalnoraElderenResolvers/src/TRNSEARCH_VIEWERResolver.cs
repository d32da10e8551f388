/*
 * Hides this setting when idISBUSINESSCOMPONENT is false or SEARCHABLE is "0", and shows it for
 * any other SEARCHABLE value, such as "1" or "UMPV". It supplies no default or value list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNSEARCH_VIEWERResolver: TRNResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "SEARCHABLE", "0") == 0)
				return false;
			return true;
		}

		#endregion

		#region IDependsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

        #endregion

		private static string[] m_dependencies = new string[] { "idISBUSINESSCOMPONENT", "SEARCHABLE" };
	}
}
