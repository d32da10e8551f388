/*
 * Declares the business-layer package with a fixed COM GUID and reports its display name as
 * "Security Scanner".
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace GeneXus.Packages.SecurityScanner.BL
{
	[Guid("D6DC014D-AA0F-4A1C-BB21-A4A9D8740397")]
	public class Package : AbstractPackage, IGxPackageBL
	{
		/// <summary>
		/// Returns the same constant string on every call.
		/// </summary>
		public override string Name
		{
			get { return "Security Scanner"; }
		}
	}
}
