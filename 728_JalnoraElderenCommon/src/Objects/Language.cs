/*
 * Models a language object in the knowledge base. It rejects a fixed set of reserved language
 * names, takes its significant name length from the model's OBJNAME_LEN property, and builds an
 * IETF-style tag from two of its properties. Static helpers look languages up in the model by id,
 * name, GUID or key, and typed accessors return its structure, theme-dependent images and
 * documentation parts.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Elderen.Common.Resources;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Common.Helpers.Strings;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("88313f43-5eb2-0000-0028-e8d9f5bf9588")]
	[KBObjectDescriptor("{E3107CF3-3729-4885-9CA8-6F7877697DD0}", "Language", "Language", "Jalnora.Elderen.Common.Resources.Images, Language"
		, Flags = ObjectTypeFlags.None
		, ModuleAssociation = ModuleAssociation.EldeRen
		)]
	[KBObjectComposition(true, typeof(LNGStructurePart), typeof(ThemeDependantImagesVirtualPart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("LNG", DefinitionLoader = "Jalnora.Elderen.Resolvers.LNGDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class Language : KBObject
	{
		public override int SignificantNameLength { get { return ((PropertiesObject)Model).GetPropertyValue<int>("OBJNAME_LEN"); } }

		[SuppressMessage("Infusion", "WW001:Do not use type test", Justification = "polymorphic")]
		protected override bool ValidateUniqueName(string name, string nmspc, int significantLength, out Entity conflictingEntity)
		{
			// Lower-cases the name so that reserved codes match in any case; "ENG" is rejected
			// too.
			string langName = name.ToLower();
			if (langName == "eng" || langName == "spa" || langName == "por" || langName == "ita" || langName == "chs" || langName == "cht" || langName == "jap")
				throw new EntityInvalidNameException(Messages.FormatReservedLanguageName(name), name, EntityInvalidNameException.Reason.ReservedName);
			return base.ValidateUniqueName(name, nmspc, significantLength, out conflictingEntity);
		}

		/// <summary>
		/// The language code is lower-cased and the country code upper-cased. For example, "PT" and
		/// "br" give "pt-BR".
		/// </summary>
		public string IETFLanguageTag => GetPropertyValue<string>("ISOLangCode").ToLowerInvariant() + "-" + GetPropertyValue<string>("ISOCountryCode").ToUpperInvariant();

		public Language(KBModel model)
			: base(model, typeof(Language).GUID)
		{
		}

		public static Language Create(KBModel model)
		{
			return Create<Language>(model);
		}

		public static Language Get(KBModel model, int id)
		{
			return model.GetObjects<Language>().Get(id);
		}

		public static Language Get(KBModel model, string name)
		{
			return model.GetObjects<Language>().Get(new QualifiedName(ObjClass.Language, name));
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<Language>().GetKey(new QualifiedName(ObjClass.Language, name));
		}

		public static Language Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Language>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Language>().GetKeys();
		}

		public static IEnumerable<Language> GetAll(KBModel model)
		{
			return model.GetObjects<Language>();
		}

		public LNGStructurePart LNGStructure
		{
			get
			{
				// The "as" cast yields null when the part is missing or has another type; the same
				// holds for the two accessors below.
				return Parts[PartType.LNGStructure] as LNGStructurePart;
			}
		}

		public ThemeDependantImagesVirtualPart ThemeDependantImagesVirtualPart
		{
			get
			{
				return Parts[PartType.ThemeDependantImagesVirtualPart] as ThemeDependantImagesVirtualPart;
			}
		}

		public DocumentationPart Documentation
		{
			get
			{
				return Parts[PartType.Documentation] as DocumentationPart;
			}
		}
	}

}
