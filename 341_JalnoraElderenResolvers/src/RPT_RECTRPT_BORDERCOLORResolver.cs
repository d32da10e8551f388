/*
 * Resolves the border colour, which defaults to Black as a parsed Color. It is read-only in text
 * mode. It is hidden in text mode or when every one of the four side styles is rptBorder.None.
 */
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_BORDERCOLORResolver :RPT_RECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver 
	{
#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Parsed the same way as the background default, giving a boxed Color.
			value = new ColorConverter().ConvertFromInvariantString("Black");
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
		/// Hidden if RPT_TEXT_MODE compares equal to true, or if all four sides compare equal to
		/// rptBorder.None. The &amp;&amp; chain stops at the first side that differs. Example: with
		/// text mode off, TOP and RIGHT None and BOTTOM set to another style, the third compare is
		/// non-zero, the group is false, and the colour is shown.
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
		/// Lists all five names because IsVisible reads the four side styles as well as
		/// RPT_TEXT_MODE.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "RPT_TEXT_MODE", "RPT_STYLE_TOP", "RPT_STYLE_RIGHT", "RPT_STYLE_BOTTOM", "RPT_STYLE_LEFT" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

#endregion
	}
}
