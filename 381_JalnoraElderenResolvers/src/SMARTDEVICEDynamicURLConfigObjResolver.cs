/*
 * Hides its setting whenever the DynamicURL property compares to false and shows it otherwise,
 * with DynamicURL as its single dependency.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEDynamicURLConfigObjResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "DynamicURL", false) == 0)
				return false;
			return true;
		}
		#endregion
		/// <summary>
		/// Must name each property IsVisible reads; here that is only DynamicURL.
		/// </summary>
		private static String[] m_dependencies = new String[] {"DynamicURL"};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
