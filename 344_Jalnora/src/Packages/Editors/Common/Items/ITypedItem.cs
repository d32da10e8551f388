/*
 * Interfaces for editor items that expose a typed object or a module.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.Common.Items
{
	public interface ITypedItem
	{
		ITypedObject TypedObject { get; }
	}

	public interface IGetObjectModule
	{
		Module Module { get; }
	}
}
