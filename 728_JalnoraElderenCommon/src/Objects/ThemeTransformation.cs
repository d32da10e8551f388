/*
 * A theme transformation is a theme element knowledge-base object with no properties of its own
 * beyond the base. Static helpers list all transformations of a model, look one up by name, id or
 * guid, and create a named transformation carrying one or more theme types. Lookups by name return
 * the first match, and creation returns an object that has not been saved.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("2258230E-D565-4b79-8103-CAFF9F453A1F")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000"
		, "ThemeTransformation"
		, "ThemeTransformation"
		, "Jalnora.Elderen.Common.Resources.Images, Theme"
		, Flags = ObjectTypeFlags.Model | ObjectTypeFlags.SupportsFolders
		, SupportDefault = false
		, ModuleAssociation = ModuleAssociation.TiedExclusive
		, CacheType = ObjectCacheType.Global
		, Namespace = "ThemeTransformations"
		, NamespaceDescription = "Theme transformations"
		)]
	[KBObjectComposition(false)]
	public class ThemeTransformation : ThemeElementKBObject
	{
		public ThemeTransformation(KBModel model)
			: base(model, typeof(ThemeTransformation).GUID)
		{
		}

		public static IEnumerable<ThemeTransformation> GetAll(KBModel model)
		{
			return ThemeElementKBObject.GetAll<ThemeTransformation>(model);
		}

		public static ThemeTransformation Get(KBModel model, string name)
		{
			// Returns null when no transformation has this name.
			return ThemeElementKBObject.GetByName<ThemeTransformation>(model, name);
		}

		public static ThemeTransformation Get(KBModel model, int id)
		{
			return model.GetObjects<ThemeTransformation>().Get(id);
		}

		public static ThemeTransformation Get(KBModel model, Guid guid)
		{
			return model.GetObjects<ThemeTransformation>().Get(guid);
		}

		internal static ThemeTransformation Create(KBModel model, string themeType, string name)
		{
			// Wraps the single theme type in an array and uses the overload below.
			return Create(model, new[] { themeType }, name);
		}

		internal static ThemeTransformation Create(KBModel model, IEnumerable<string> themeTypes, string name)
		{
			// Built with the constructor; each theme type goes through AddThemeType, so a repeated
			// type is stored once, and the object is returned without saving.
			ThemeTransformation themeTransformation = new ThemeTransformation(model);
			themeTransformation.Name = name;
			foreach (string themeType in themeTypes)
			{
				themeTransformation.AddThemeType(themeType);
			}
			return themeTransformation;
		}
	}
}
