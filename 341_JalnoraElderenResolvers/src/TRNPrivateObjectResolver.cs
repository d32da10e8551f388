/*
 * Resolves a hidden boolean property that defaults to false and becomes read-only when
 * ObjAlreadyPrivate or ObjIsStyle is true. Both flags are listed as dependencies because
 * IsReadOnly reads them.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNPrivateObjectResolver : TRNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Either flag alone locks the property: ObjAlreadyPrivate true or ObjIsStyle true
			// makes it read-only, and only both being false leaves it editable.
			if (TypedCompare(propertyBag, "ObjAlreadyPrivate", true) == 0) //Already Private
				return true;

			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0) //Style
				return true;

			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "ObjIsStyle", true); //Style
			
			return false;
		}

		#endregion

		#region IResolver Members
		/// <summary>
		/// These are the two properties IsReadOnly compares against true.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
			"ObjAlreadyPrivate",
			"ObjIsStyle"
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

}
