/*
 * Resolves the rectangle's background colour. It defaults to Transparent. When RPT_TEXT_MODE
 * compares equal to true it is both read-only and hidden; otherwise it is editable and shown.
 */
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_BACKCOLORResolver :RPT_RECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver 
	{
#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ColorConverter parses the colour name with the invariant culture and returns a boxed
			// Color, so the default is a Color value, not a string.
			value = new ColorConverter().ConvertFromInvariantString("Transparent");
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
		/// Uses the same RPT_TEXT_MODE test as IsReadOnly, so whenever the colour is locked it is
		/// also hidden.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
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

		private static readonly string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

#endregion
	}
}
