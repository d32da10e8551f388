/*
 * Registers the help generator package under the name "HelpGenerator" and, after base
 * initialization, registers its output type with the identifier in CHM_COMPILER_OUTPUT. The
 * constructor stores the instance in a static field so other code in the package reaches it
 * through Package.My.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.HelpGenerator.Resources;

namespace Jalnora.Packages.HelpGenerator
{
	#region Class Package

	/// <summary>
	/// The help generator package, for chm or html help format.
	/// </summary>
	[Guid("92B17A77-4D40-4e2a-A12B-0A8815F9DD2C")]
	public class Package : AbstractPackage, IGxPackageBL
	{
		#region Fields

		const int CHM_COMPILER_OUTPUT = 500;

		static Package _MyPackage;

		#endregion

		#region Constructor
		public Package()
		{
			// Package.My returns the most recently constructed instance and is null until a
			// Package is created.
			_MyPackage = this;
		}
		#endregion

		#region Properties

		internal static Package My
		{
			get{return _MyPackage;}
		}

		public override String Name
		{
			get{ return "HelpGenerator";}
		}

		#endregion

		#region Instance Methods

		public override void PostInitialize()
		{
			base.PostInitialize();
			base.RegisterOutputType(CHM_COMPILER_OUTPUT, false, false);
		}

		#endregion
	}
	#endregion
}
