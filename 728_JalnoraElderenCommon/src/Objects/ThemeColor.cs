/*
 * A theme color is a theme element knowledge-base object that adds nothing to its base but its own
 * type identity. Static helpers list all colors, look one up by name, id or guid, and create a
 * named color.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("5592DE59-D30A-499D-9100-A7006D3674F2")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000"
		, "ThemeColor"
		, "ThemeColor"
		, "Jalnora.Elderen.Common.Resources.Images, Theme"
		, Flags = ObjectTypeFlags.Model | ObjectTypeFlags.SupportsFolders
		, SupportDefault = false
		, ModuleAssociation = ModuleAssociation.TiedExclusive
		, CacheType = ObjectCacheType.Global
		, Namespace = "ThemeColors"
		, NamespaceDescription = "Theme colors"
		)]
	[KBObjectComposition(false)]
	public class ThemeColor : ThemeElementKBObject
	{
		public ThemeColor(KBModel model)
			: base(model, typeof(ThemeColor).GUID)
		{
		}

		#region Static

		public static IEnumerable<ThemeColor> GetAll(KBModel model)
		{
			return ThemeElementKBObject.GetAll<ThemeColor>(model);
		}

		public static ThemeColor Get(KBModel model, string name)
		{
			// Returns the first color with that name, or null when there is none.
			return ThemeElementKBObject.GetByName<ThemeColor>(model, name);
		}

		public static ThemeColor Get(KBModel model, int id)
		{
			return model.GetObjects<ThemeColor>().Get(id);
		}

		public static ThemeColor Get(KBModel model, Guid guid)
		{
			return model.GetObjects<ThemeColor>().Get(guid);
		}

		/// <summary>
		/// Built through the KBObject.Create factory, not the constructor; it sets only the name,
		/// adds no theme types and does not save the object.
		/// </summary>
		internal static ThemeColor Create(KBModel model, string name)
		{
			ThemeColor themeColor = KBObject.Create<ThemeColor>(model);
			themeColor.Name = name;
			return themeColor;
		}

		#endregion
	}
}
