/*
 * Plugs the comparer UI into the host package lifecycle: initialization adds a command target,
 * post-initialization registers a tools-options category, and closing disposes the shared
 * configuration options, each step running after the base class's own.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors.Model;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Comparer.UI.Configuration;
using Jalnora.Packages.Comparer.UI.Managers;

namespace Jalnora.Packages.Comparer.UI
{
	[Guid("bbb71e1c-f97e-4902-83ac-dbe707471007")]
	public class Package : AbstractPackageUI
	{
		public static readonly Guid Guid;

		public override string Name
		{
			get { return "Comparer UI"; }
		}

		static Package()
		{
			// Type.GUID returns the value of the Guid attribute above, so the static field always
			// matches it.
			Guid = typeof (Package).GUID;
		}

		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);
			this.AddCommandTarget(new CommandManager());
		}

		public override void Close()
		{
			base.Close();
			// The shared options are disposed only after the base close has finished.
			ConfigurationOptions.Options.Dispose();
		}

		public override void PostInitialize()
		{
			base.PostInitialize();
			UIServices.ToolsOptions.RegisterCategory(ConfigurationOptions.Category);
		}
	}
}
