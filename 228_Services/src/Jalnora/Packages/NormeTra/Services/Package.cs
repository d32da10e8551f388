/*
 * Declares the NormeTra common services package. The package is identified by its Guid attribute
 * and reports a fixed display name through Name.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Packages;

using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Packages.NormeTra.Services
{
	[Guid("3B0C9776-49F4-4D8D-BD93-0765428DB6DF")]
	public class Package : AbstractPackage, IGxPackageBL
	{
		public override string Name
		{
			get { return "NormeTra Common Services"; }
		}
	}
}
