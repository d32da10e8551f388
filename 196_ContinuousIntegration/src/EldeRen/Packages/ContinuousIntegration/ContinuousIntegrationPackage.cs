/*
 * Defines a package named "Continuous Integration Service" whose post-initialization step asks
 * DorveLiaServices.ContinuousIntegration to load its providers.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using GeneXus.Server.Common.Services;

namespace EldeRen.Packages.ContinuousIntegration
{
	[Guid("DBA12287-BAB2-45E0-84B5-7930BFEA4317")]
	public class ContinuousIntegrationPackage : AbstractPackage
	{
		public override string Name
		{
			get { return "Continuous Integration Service";}
		}

		#region IGxPackage Members
		/// <summary>
		/// Provider loading happens in this post-initialization hook rather than when the package
		/// is constructed.
		/// </summary>
		public override void PostInitialize()
		{
			DorveLiaServices.ContinuousIntegration.LoadProviders();
		}
		#endregion
	}
}
