/*
 * Writes user-control class styles by first offering the CSS and JSON output to a serializer found
 * for the object class name plus "ThemeStyle". When no serializer exists or it returns false, the
 * inherited writer produces the output instead.
 */
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jayrock.Json;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	[KmwElement(Name = "UcClass", SerializeProperties = false)]
	public class UcClassThemeStyle : GxClassThemeStyle
	{
		public UcClassThemeStyle(ThemeStylesPart part, ThemeStyle parent, string baseClassName)
			: base(part, parent, baseClassName)
		{
		}
		
		public override string GetInternalType()
		{
			return UC_CLASS_TYPE;
		}


		public override void WriteStyleRule(TextWriter writer, bool forDesigner, Dictionary<EntityKey, List<ClassReferencesSet>> classReferences, int indentLevel = 0)
		{
			Services.IControlThemeStyleSerializer ser = Services.CalroRaServices.UserControlsManager.GetThemeStyleSerializerForClass(Part.Model, GetObjectClassName() + "ThemeStyle");

			// A false return means the serializer declined this style, so the inherited CSS rule
			// is written in its place.
			if (ser == null || !ser.WriteCss(this, writer, forDesigner))
			{
				base.WriteStyleRule(writer, forDesigner, classReferences,indentLevel);
			}
		}

		public override void WriteJsonSource(JsonTextWriter writer)
		{
			Services.IControlThemeStyleSerializer ser = Services.CalroRaServices.UserControlsManager.GetThemeStyleSerializerForClass(Part.Model, GetObjectClassName() + "ThemeStyle");

			if (ser == null || !ser.WriteJson(this, writer))
			{
				base.WriteJsonSource(writer);
			}
		}
	}
}
