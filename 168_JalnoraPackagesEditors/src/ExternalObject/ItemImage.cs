/*
 * Exposes, as plain strings, the Id of each kind defined in ItemKind, read once when this class is
 * first used; reading them runs ItemKind's static constructor first, so the kinds always exist
 * here.
 */
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.ExternalObject
{
	static class ItemImage
	{
		public static readonly string Root = ItemKind.Root.Id;
		public static readonly string GenericTypes = ItemKind.GenericTypes.Id;
		public static readonly string GenericType = ItemKind.GenericType.Id;
		public static readonly string Properties = ItemKind.Properties.Id;
		public static readonly string Property = ItemKind.Property.Id;
		public static readonly string Methods = ItemKind.Methods.Id;
		public static readonly string Method = ItemKind.Methods.Id;
		public static readonly string Parameter = ItemKind.Parameter.Id;
		public static readonly string Event = ItemKind.Event.Id;
		public static readonly string Events = ItemKind.Events.Id;
	}
}
