/*
 * Registers a package under the Guid on the class and gives it a property provider that wraps the
 * one the base package supplies. The Fiori attribute and transaction properties are layered over
 * the inherited definitions this way.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using System.Runtime.InteropServices;
using System;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;

namespace GeneXus.Extensions.FioriPackagesCommon
{
    [Guid("F478BA25-E39F-4E41-BDF9-1E4DA7B86EF2")]
	public class FioriPackage : AbstractPackage, IGxPackageBL
	{
		/// <summary>
		/// Read from the Guid attribute on the class, so changing that attribute changes this
		/// value.
		/// </summary>
		public static Guid guid = typeof(FioriPackage).GUID;

        public override string Name
        {
            get { return "Fiori Common Package"; }
        }
		#region Overrides
		public override IPropertiesProvider GetPropertiesProvider()
		{
			// The inherited provider is passed in so object types this package does not handle are
			// still answered by it.
			return new FioriPropertiesProvider(base.GetPropertiesProvider());
		}
		#endregion
	}
}
