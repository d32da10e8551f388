/*
 * Resolves a boolean property that defaults to false and is hidden when ObjIsStyle is true.
 * ObjIsStyle is declared as its dependency because IsVisible reads it.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNIsDWResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the boolean false, while TRNDWTypeResolver reads IsDW through Compare
			// against the strings false and true.
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0) //Style
				return false;
			return true;
		}
		#endregion

		#region IResolver members
		private static string[] m_dependencies = new string[] { 
			"ObjIsStyle"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}

}
