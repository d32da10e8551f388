/*
 * Resolves RPT_BORDERS with the string default "All". It is read-only in every case and hidden
 * only when RPT_TEXT_MODE compares equal to true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_BORDERSResolver :RPT_RECTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver 
	{
#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "All";
			return true;
		}

#endregion
		
#region IReadOnlyResolver Members

		/// <summary>
		/// Always read-only, unlike the colour and width resolvers, which lock only in text mode.
		/// The value can still be shown.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

#endregion

#region IVisibleResolver Members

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
