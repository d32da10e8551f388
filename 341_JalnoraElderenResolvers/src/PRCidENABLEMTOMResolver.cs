/*
 * Gives the MTOM enable flag a default of false. The flag is hidden when idISPRCWEBSERVICE
 * compares equal to false. GetDependencies lists only that one property.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCidENABLEMTOM_Resolver.
	/// </summary>
	internal sealed class PRCidENABLEMTOMResolver : PRCResourceResolverBase, 
		IVisibleResolver, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// This is a boxed bool, not a string like the "Yes"/"No" settings elsewhere, so
			// comparisons against it need a bool.
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISPRCWEBSERVICE", false) == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
