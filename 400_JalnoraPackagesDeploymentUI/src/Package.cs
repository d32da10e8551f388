using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Deployment.UI.Managers;

namespace Jalnora.Packages.Deployment.UI
{
	/// <summary>
	/// The GUID attribute is the value Package.Guid reads, and CommandManager builds its command
	/// key from it.
	/// </summary>
	[System.Runtime.InteropServices.Guid("893F4A2D-E530-4225-9E29-EDFC98167D4A")]
	public class Package : AbstractPackageUI
	{
		public static readonly Guid Guid;
		public override string Name { get { return "Deployment UI"; } }

		static Package()
		{
			// Read from the type's GuidAttribute once, when the type is first used.
			Guid = typeof(Package).GUID;
		}

		public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
		{
			base.Initialize(services);
			// Registered after the base initialization, so the Azure command becomes available
			// once the package is loaded.
			base.AddCommandTarget(new CommandManager());
		}
	}
}
