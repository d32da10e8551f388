using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.Comparer.BL
{
	/// <summary>
	/// Package that encompasses the Comparer component.
	/// </summary>
	[Guid("78e06d0a-d23b-4ab5-a201-53883dc4ffac")]
	public class Package : AbstractPackage, IGxPackageBL
	{
		/// <summary>
		/// The package GUID.
		/// </summary>
		public static readonly Guid Guid;

		/// <summary>
		/// Initializes the Package class. 
		/// </summary>
		static Package()
		{
			// Read from the Guid attribute so this field always matches it; edit the attribute to
			// change it.
			Guid = typeof(Package).GUID;
		}

		/// <summary>
		/// See <see cref="AbstractPackage.Name"/>.
		/// </summary>
		public override string Name
		{
			// Every instance reports this same fixed name.
			get { return "Comparer BL"; }
		}
	}
}
