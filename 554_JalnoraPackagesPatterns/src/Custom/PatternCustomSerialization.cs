/*
 * Default serialization hooks for pattern instance elements, plus a variant that swaps in
 * translated text. The base class counts each element once and leaves begin, end and attribute
 * visits untouched. It passes custom property values through unchanged and yields the instance's
 * owner object as the single properties object. The translating subclass keeps a language id that
 * is fixed at construction. When that id is nonzero, translatable attributes and properties
 * flagged TranslatableString are replaced with the result of PatternLocalization.GetTranslation.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using System.Collections.Generic;
using System.Xml;

namespace Jalnora.Packages.Patterns.Custom
{
	public class PatternCustomSerialization : IPatternCustomSerialization
	{
		public virtual int GetElementCount(PatternInstanceElement element)
		{
			return 1;
		}
		public virtual void BeginElement(PatternInstanceElement element, XmlElement xmlElement)
		{
		}

		public virtual void VisitAttribute(PatternInstanceElement element, SpecificationAttribute attribute, ref string serializedValue)
		{
		}

		public virtual string VisitCustomProperty(PatternInstanceElement element, PropDefinition definition, string serializedValue)
		{
			return serializedValue;
		}

		public virtual void EndElement(PatternInstanceElement element, XmlElement xmlElement)
		{
		}

		public virtual PropertiesObject GetPropertiesObject(PatternBase instance)
		{
			return instance.OwnerObject;
		}

		public virtual IEnumerable<PropertiesObject> GetPropertiesObjects(PatternBase instance)
		{
			// Yields exactly one item, whatever GetPropertiesObject returns, so overriding only
			// the single-object method changes both.
			yield return GetPropertiesObject(instance);
		}

		public virtual bool Success
		{
			get { return true; }
		}
	}

	public class PatternCustomSerializationWithTranslation : PatternCustomSerialization
	{
		/// <summary>
		/// Zero means no translation, and both visit overrides check it before doing anything else.
		/// </summary>
		protected readonly int m_LanguageId;

		public PatternCustomSerializationWithTranslation(KBModel model)
		{
			// The language is read only when the model's TranslationType is Static. Otherwise, or
			// when the reference or its key is null, the id stays 0 and translation is off.
			if (model.GetPropertyValue<string>("TranslationType") == "Static")
			{
				LanguageReference lang = model.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
				if (lang != null && lang.ObjKey != null)
					m_LanguageId = lang.ObjKey.Id;
			}
		}

		public PatternCustomSerializationWithTranslation(int languageId)
		{
			m_LanguageId = languageId;
		}

		public override void VisitAttribute(PatternInstanceElement element, SpecificationAttribute attribute, ref string serializedValue)
		{
			if (m_LanguageId != 0 && SpecTypeMapper.IsTranslatable(attribute))
			{
				string translation = PatternLocalization.GetTranslation(element, attribute, m_LanguageId, serializedValue);
				// A null or empty translation keeps the original serialized value.
				if (!string.IsNullOrEmpty(translation))
					serializedValue = translation;
			}
		}

		public override string VisitCustomProperty(PatternInstanceElement element, PropDefinition definition, string serializedValue)
		{
			if (m_LanguageId != 0 && definition.HasFlag("TranslatableString"))
			{
				// Passes null for the attribute and returns the translation result directly.
				return PatternLocalization.GetTranslation(element, null, m_LanguageId, serializedValue);
			}
			return base.VisitCustomProperty(element, definition, serializedValue);
		}
	}
}
