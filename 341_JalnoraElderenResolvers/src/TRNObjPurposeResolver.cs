using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNObjPurposeResolver : TRNResourceResolverBase, IReadOnlyResolver, IVisibleResolver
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
			// A zero result from Compare means a match, so only an exact false hides the property.
			if (Compare(propertyBag, "PrivateObject", "false") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// This must list PrivateObject because the visibility check reads it.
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
