/*
 * Resolves the border width, which defaults to integer 1 and is read-only in text mode. It is
 * shown only when text mode is off and at least one side style differs from rptBorder.None. The
 * factory pairs it with a separate custom validity resolver under the same key.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_BORDERWIDTHResolver :RPT_RECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver 
	{
#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed int, not a string or a double.
			value = 1;
			return true;
		}

#endregion
		
#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

#endregion

#region IVisibleResolver Members

		/// <summary>
		/// Same rule as the border colour: text mode hides the width, and so do four None sides. If
		/// one side has any other style, the chain fails and the width stays visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (
					(TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) ||
					(
						TypedCompare(propertyBag, "RPT_STYLE_TOP", (int)Jalnora.Elderen.Common.rptBorder.None) == 0&& 
						TypedCompare(propertyBag, "RPT_STYLE_RIGHT", (int)Jalnora.Elderen.Common.rptBorder.None) == 0&& 
						TypedCompare(propertyBag, "RPT_STYLE_BOTTOM", (int)Jalnora.Elderen.Common.rptBorder.None) == 0&& 
						TypedCompare(propertyBag, "RPT_STYLE_LEFT", (int)Jalnora.Elderen.Common.rptBorder.None) == 0
					)
				)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

#endregion

#region IResolver Members

		/// <summary>
		/// Lists the four side styles and RPT_TEXT_MODE, matching every value IsVisible reads.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "RPT_TEXT_MODE", "RPT_STYLE_TOP", "RPT_STYLE_RIGHT", "RPT_STYLE_BOTTOM", "RPT_STYLE_LEFT" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

#endregion
	}
}
