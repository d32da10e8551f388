/*
 * Resolves the rectangle's foreground colour, which defaults to Black parsed into a boxed Color.
 * It becomes read-only whenever RPT_TEXT_MODE compares equal to true.
 */
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_FORECOLORResolver :RPT_RECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver 
	{
#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = new ColorConverter().ConvertFromInvariantString("Black");
			return true;
		}

#endregion
		
#region IReadOnlyResolver Members

		/// <summary>
		/// The editable state depends only on RPT_TEXT_MODE: a compare result of 0 locks the value,
		/// and any other result leaves it editable.
		/// </summary>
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

		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "RPT_TEXT_MODE", true);
			return false;
		}

#endregion

#region IResolver Members

		/// <summary>
		/// RPT_TEXT_MODE is declared because IsReadOnly reads it.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

#endregion
	}
}
