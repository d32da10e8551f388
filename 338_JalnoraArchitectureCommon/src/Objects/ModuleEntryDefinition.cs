using System;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The entries a module offers to the models that use it.
	/// </summary>
	public static class ModuleEntryDefinition
	{
		/// <summary>
		/// The entity type of a module entry. Made for this build; nothing in the tree gives it.
		/// </summary>
		public static readonly Guid ENTRY_TYPE_NAME = new Guid("e539d6e2-679d-4f57-8472-e61233594676");
	}
}
