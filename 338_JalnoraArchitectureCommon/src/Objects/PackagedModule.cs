using System;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The packaged module object kind: a module as shipped in a package, the other kind of parent
	/// besides Module.
	/// </summary>
	public static class PackagedModule
	{
		/// <summary>
		/// The object type of packaged modules; made for this build, nothing in the tree gives it.
		/// </summary>
		public static readonly Guid PACKAGEDMODULE_GUID = new Guid("48329a81-3011-4d5a-b254-cfa0cf044c40");
	}
}
