/*
 * Defines a named theme transformation as a property bag tied to a styles part's knowledge-base
 * object, along with an event-args type and a collection for it. A transform can be linked to a
 * ThemeTransformation entity. Setting that link silently copies the entity's name in, and the link
 * is dropped when it is read after the entity is marked deleted. WriteJsonSource emits the name
 * and then the remaining properties as one JSON object.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers;
using Jayrock.Json;
using System.Runtime.Serialization.Json;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemeTransformEventArgs : EventArgs
	{
		public ThemeTransform Transform { get; set; }
		public ThemeStylesPart Part { get; set; }
	}

	[ObjectPropertyDefinition("GXThemeTransform", DefinitionLoader = "Jalnora.Elderen.Resolvers.GXThemeTransformDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KmwElement(SerializeProperties = true)]
	public class ThemeTransform : PropertiesObject, IDescriptive
	{
		private ThemeTransformation m_entity;

		public ThemeTransform(ThemeStylesPart part)
		{
			PropertyContextHelper.SetKBObjectProperty(this, part.KBObject);
		}

		[KmwElement(Type = KmwElementType.String)]
		public string Name
		{
			get { return GetPropertyValue<string>("gxtransform_name"); }
			set
			{
				// Null or empty values are ignored and the previous name is kept; other values are
				// trimmed, so " Fade " is stored as "Fade".
				if (!string.IsNullOrEmpty(value))
				{
					SetPropertyValue("gxtransform_name", value.Trim());
				}
			}
		}

		[KmwElement(Type = KmwElementType.String, Name = "Guid")]
		public Guid EntityGuid
		{
			get
			{
				// Without a live entity, the Guid is derived from the transform's name instead.
				ThemeTransformation entity = this.Entity;
				if (entity != null)
					return entity.Guid;
				else
					return GuidHelper.Create(ObjClass.ThemeTransformation, this.Name, false);
			}
		}

		public ThemeTransformation Entity
		{
			get
			{
				// A deleted entity is forgotten here, so Entity, EntityGuid and
				// UpdatePropertiesFromEntity all fall back to the name-only behavior.
				if (m_entity != null && m_entity.Mode == Jalnora.Common.Mode.Deleted)
				{
					m_entity = null;
				}
				return m_entity;
			}
			set { m_entity = value; UpdatePropertiesFromEntity(); }
		}

		public void ResetProperties()
		{
			foreach (PropDefinition pd in PropDefinitionCollection)
			{
				// The name is left alone, so a reset transform keeps its identity.
				if (pd.Name != "gxtransform_name" && !pd.IsDefaultValue(this))
				{
					pd.ResetValue(this);
				}
			}
		}

		internal bool HasAllPropertiesDefault()
		{
			foreach (PropDefinition pd in PropDefinitionCollection)
			{
				if (pd.Name != "gxtransform_name" && !pd.IsDefaultValue(this))
				{
					return false;
				}
			}
			return true;
		}

		internal void UpdatePropertiesFromEntity()
		{
			if (this.Entity != null)
			{
				// Copies the entity's name through the silent setter rather than the Name
				// property, so no trimming or empty check applies.
				this.SilentSetPropertyValue("gxtransform_name", this.Entity.Name);
			}
		}

		#region IDescriptive Members

		public string Type
		{
			get { return "Transformation"; }
		}

		public string Description
		{
			get { return this.Name; }
		}

		#endregion

		public bool IsReadOnly
		{
			get { return false; }
		}

		public void WriteJsonSource(JsonTextWriter writer)
		{
			writer.WriteStartObject();
			writer.WriteMember("Name");
			writer.WriteString(this.Name);

			StylesContainerHelper.WriteJsonProperties(this, writer);

			writer.WriteEndObject();
		}
	}

	public class ThemeTransformCollection : BaseCollection<ThemeTransform>
	{

        public ThemeTransformCollection() : base() { }
    }
}
