/*
 * Declares two built-in category names with fixed GUIDs and fetches the ToBeDefined category from
 * a model.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public static class BuiltInCategories
	{
		public const string TO_BE_DEFINED = "ToBeDefined";
		public static readonly Guid TO_BE_DEFINED_GUID = new Guid("8befc9c2-3d6d-46d6-891c-4502c842258e");
		public const string MAIN_PROGRAMS = "Main Programs";
		public static readonly Guid MAIN_PROGRAMS_GUID = new Guid("ec3a9456-0a8a-4ba5-8408-c2e4b1f1c5e9");

		public static string[] BuiltInNames = new string[] { TO_BE_DEFINED, MAIN_PROGRAMS };

		/// <summary>
		/// The key pairs KBCategory's type GUID with the fixed GUID; the cast throws if a different
		/// type is stored under that key.
		/// </summary>
		public static KBCategory TobeDefined(KBModel model)
		{
			return (KBCategory)model.Objects.Get(new EntityKey(typeof(KBCategory).GUID, BuiltInCategories.TO_BE_DEFINED_GUID));
		}
	}
}
