/*
 * Decides whether the foreground-colour property is shown and when it applies. It hides the
 * property for certain AttType codes or for context UserMode 1, and applies it only outside a
 * "Text" FormType.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSFLCOLForeColorResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		//IsVisible
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// AttType 7 or 14 hides the property at once.
			if ((this.TypedCompare(propertyBag, "AttType", 7) == 0) || (this.TypedCompare(propertyBag, "AttType", 14) == 0))
			{
				return false;
			}
			// A context UserMode of 1 hides it regardless of AttType.
			if ((this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
			{
				return false;
			}
			// AttType 93, 92 and 102 through 105 each hide it as well. Any other AttType leaves it
			// visible.
			if ((this.TypedCompare(propertyBag, "AttType", 93) == 0))
			{
				return false;
			}
			if ((this.TypedCompare(propertyBag, "AttType", 92) == 0))
			{
				return false;
			}
			if ((this.TypedCompare(propertyBag, "AttType", 102) == 0))
			{
				return false;
			}
			if ((this.TypedCompare(propertyBag, "AttType", 103) == 0))
			{
				return false;
			}
			if ((this.TypedCompare(propertyBag, "AttType", 104) == 0))
			{
				return false;
			}
			if ((this.TypedCompare(propertyBag, "AttType", 105) == 0))
			{
				return false;
			}
			return true;
		}


		//Isapplicable
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool values0;
			// Applicable only when the context FormType does not match "Text".
			values0 = this.CompareFromContext(propertyBag, "FormType", "Text") != 0;
			if (values0)
			{
				return true;
			}
			return false;
		}


		//GetDependencies
		private static string[] m_dependencies = new string[]
						   {
							   "AttID",
							   "AttType"
						   };
		/// <summary>
		/// Every call returns the same static two-name array.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
