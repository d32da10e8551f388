/*
 * Registers a package named GenexusCompatibility and marks it obsolete. As a dependency analyzer
 * it reports no dependencies for any object and passes every dependency check with an empty
 * message.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.GenexusCompatibility
{
	[System.Runtime.InteropServices.Guid("75E7A885-9FA6-4fa5-88C7-30BB5195CA6F")]
	[Obsolete("Deprecated package; cannot be removed because compatibility with XPZ generated with previous version that contains a reference to it.", ProductObsoleteConstants.OBSOLETE_FROM_18)]
	public class Package : AbstractPackage, IDependencyAnalyzer
	{
		public override string Name
		{
			get { return "GenexusCompatibility"; }
		}

		#region IDependencyAnalyzer Members

		IEnumerable<KBObjectDependency> IDependencyAnalyzer.GetDependencies(KBObject obj)
		{
			// With only a yield break, callers get an empty sequence rather than null.
			yield break;
		}

		public bool Check(KBModel model, KBObjectDependency dep, out string message)
		{
			// An out parameter must be assigned on every path, so it is set even on success.
			message = string.Empty;
			return true;
		}

		#endregion

	}
}
