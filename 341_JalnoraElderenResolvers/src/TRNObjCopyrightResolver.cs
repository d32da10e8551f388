/*
 * Keeps a property read-only and hides it while PrivateObject compares equal to false, showing it
 * for any other value. No default or choice list is provided.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNObjCopyrightResolver : TRNResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Example: PrivateObject false hides the property, and true shows it.
			if (Compare(propertyBag, "PrivateObject", "false") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// PrivateObject is declared because IsVisible depends on it.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
			"PrivateObject"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
