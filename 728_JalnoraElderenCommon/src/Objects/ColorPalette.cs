/*
 * Declares the color-palette knowledge-base object type, built from a theme-colors part and a
 * documentation part. Its static members all work through the typed collection returned by
 * model.GetObjects<ColorPalette>(). The type is identified by the Guid attribute on the class, and
 * the constructor passes that same GUID to the base. The part properties look each part up in
 * Parts by its PartType key and cast it with as, so a stored part of another type comes back as
 * null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using System.Runtime.InteropServices;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("3AFFC0B3-494B-4D84-9EC1-3A6AB8349CDA")]
	[KBObjectDescriptor("{E3107CF3-3729-4885-9CA8-6F7877697DD0}", "ColorPalette", "ColorPalette", 
		"Jalnora.Elderen.Common.Resources.Images, ColorPalette",
		Namespace ="Colors",
		Flags=ObjectTypeFlags.NON_CREATABLE, ModuleAssociation = ModuleAssociation.MODULE
	)]
	[KBObjectComposition(true,
		typeof(ThemeColorsPart),
		typeof(DocumentationPart)
		)]
	[Jalnora.Common.Properties.ObjectPropertyDefinitionAttribute("PALETTE",
		DefinitionLoader="Jalnora.Elderen.Resolvers.PALETTEDefinitionLoader, Jalnora.Elderen.Resolvers")]
	
	public class ColorPalette : KBObject		
	{		
		
		/// <summary>
		/// typeof(ColorPalette).GUID is read from the Guid attribute above, so editing that
		/// attribute changes the type identity handed to KBObject.
		/// </summary>
		public ColorPalette(KBModel model) : base(model, typeof(ColorPalette).GUID) { }
		#region Kbobject static methods
		
		public static ColorPalette Create(KBModel model)
		{
			return KBObject.Create<ColorPalette>(model);
		}
		
		public static ColorPalette Get(KBModel model, int id)
		{
			return model.GetObjects<ColorPalette>().Get(id);
		}
		
		/// <summary>
		/// The plain name is wrapped in a QualifiedName tagged ObjClass.ColorPalette, so callers
		/// supply only the name and the lookup stays within this class.
		/// </summary>
		public static ColorPalette Get(KBModel model, string name)
		{
			return model.GetObjects<ColorPalette>().Get(new QualifiedName(ObjClass.ColorPalette, name));
		}
		
		/// <summary>
		/// Uses the same qualified name as Get but returns only the EntityKey, not the object.
		/// </summary>
		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<ColorPalette>().GetKey(new QualifiedName(ObjClass.ColorPalette, name));
		}
		
		public static ColorPalette Get(KBModel model, Guid guid)
		{
			return model.GetObjects<ColorPalette>().Get(guid);
		}
		
		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<ColorPalette>().GetKeys();
		}
		
		public static IEnumerable<ColorPalette> GetAll(KBModel model)
		{
			return model.GetObjects<ColorPalette>();
		}
		#endregion
		#region Parts
		
		public ThemeColorsPart ThemeColors
		{
			get
			{
                return Parts[PartType.ThemeColors] as ThemeColorsPart;
            }
		}
		public DocumentationPart Documentation
		{
			get
			{
                return Parts[PartType.Documentation] as DocumentationPart;
            }
		}
		#endregion
	}
}
