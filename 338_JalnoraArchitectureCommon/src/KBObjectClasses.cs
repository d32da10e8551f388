/*
 * Exposes the type ids of four knowledge-base object classes as static Guid properties, each read
 * once from its type's GUID (the GuidAttribute value when one is declared) when the class
 * initializes.
 */
using System;

namespace Jalnora.Architecture.Common
{
	public class KBObjectClasses
	{
		private static readonly Guid CategoryGuid = typeof(Jalnora.Architecture.Common.Objects.KBCategory).GUID;
		private static readonly Guid ModuleGuid = typeof(Jalnora.Architecture.Common.Objects.Module).GUID;
		private static readonly Guid FolderGuid = typeof(Jalnora.Architecture.Common.Objects.Folder).GUID;
		private static readonly Guid MissingKBObjectGuid = typeof(Jalnora.Architecture.Common.Objects.MissingKBObject).GUID;

		public static Guid Category { get { return KBObjectClasses.CategoryGuid; } }
		public static Guid Module { get { return KBObjectClasses.ModuleGuid; } }
		public static Guid Folder { get { return KBObjectClasses.FolderGuid; } }
		public static Guid MissingKBObject { get { return KBObjectClasses.MissingKBObjectGuid; } }
	}
}
