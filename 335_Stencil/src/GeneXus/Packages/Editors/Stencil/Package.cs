/*
 * Registers the stencil editor package. After base initialization it adds the virtual stencil
 * variables part, then binds a layout editor and a variables editor to their part types by each
 * type's GUID.
 */
#region

using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns;
using Jalnora.Elderen.Common;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Elderen.Common.Parts.Stencil;
#endregion

namespace GeneXus.Packages.Editors.Stencil
{
	[Guid("0D8DA221-51D6-436F-946F-6A5A687772DF")]
	public class Package : AbstractPackageUI
	{
		public override string Name
		{
			get { return "Stencil Editor"; }
		}

		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);
			AddPart<VirtualStencilVariablesPart>();
			// The editor is keyed by the part class's GUID, so it applies to every part of that
			// class.
			AddEditor<StencilLayoutEditor>(typeof(StencilLayoutPart).GUID);
			AddEditor<StencilVariablesEditor>(typeof(VirtualStencilVariablesPart).GUID);
		}
	}
}
