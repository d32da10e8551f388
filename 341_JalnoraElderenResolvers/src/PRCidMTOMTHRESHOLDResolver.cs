/*
 * Gives the MTOM threshold a default of 0. It is shown only when idENABLEMTOM is something other
 * than false. Since that flag's resolver defaults it to false, the threshold stays hidden until
 * MTOM is turned on.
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
	/// Summary description for PRCidMTOMTHRESHOLD_Resolver.
	/// </summary>
	internal sealed class PRCidMTOMTHRESHOLDResolver : PRCResourceResolverBase,
		IVisibleResolver, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// A boxed int zero; the type matters wherever this default is compared or converted.
			value = 0;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idENABLEMTOM", false) == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "idENABLEMTOM" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
