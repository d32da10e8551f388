/*
 * Serializers and collection enumerators that choose which theme data reaches KMW output. One test
 * recurs throughout: the context asks for FullContent, the ThemeStylesPart is not new and its
 * TypeVersionId is below 4. When it holds, stored content is written as it is, under an older
 * schema number. Otherwise schema 3 is written and styles and transforms are filtered down. The
 * font and style property serializers each run twice: the first call wraps the object in a private
 * "Properties" holder, whose single property is marked to come back to the same serializer, which
 * then writes the property values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Objects.Themes.Serialization
{
	#region Jalnora.Elderen.Common.Objects.Theme.KmwSchemaVersionKmwSerializer

	/// <summary>
	/// Writes the schema version number of a ThemeStylesPart; any other container throws
	/// ArgumentNullException.
	/// </summary>
	internal class KmwSchemaVersionKmwSerializer : KmwElementSerializer
	{
		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			var part = container as Jalnora.Elderen.Common.Parts.ThemeStylesPart;
			if (part == null)
				throw new ArgumentNullException("container");
			
			// Schema 3 is used for new parts, for output that is not FullContent, and for parts
			// with TypeVersionId 4 or more.
			int schemaVersion = 3;
			if (KmwObjectSerialization.HasOption(context, SerializationMode.FullContent) &&
					part.Mode != Jalnora.Common.Mode.New && part.TypeVersionId < 4)
			{
				// Example: an existing part with TypeVersionId 3 under FullContent gets 2;
				// TypeVersionId 2 or below gets 1.
				if (part.TypeVersionId == 3) schemaVersion = 2;
				else schemaVersion = 1;
			}
			
			WriteSingleValue(writer, options.Type, property, schemaVersion.ToString());
			return true;
		}
	}

	#endregion

	#region Jalnora.Elderen.Common.Objects.Theme.ThemeFontPropertiesKmwSerializer

	/// <summary>
	/// Writes a ThemeFont's non-default property values as child elements of a "Properties"
	/// element.
	/// </summary>
	internal class ThemeFontPropertiesKmwSerializer : KmwElementSerializer
	{
		[KmwElement(Name="Properties")]
		private class ThemeFontProperties
		{
			private ThemeFont m_themeFont;

			internal ThemeFontProperties(ThemeFont themeFont)
			{
				m_themeFont = themeFont;
			}
		
			/// <summary>
			/// This attribute routes the wrapped font back into Serialize, where it arrives as the
			/// ThemeFontProperties container.
			/// </summary>
			[KmwElement(CustomSerializerType = typeof(ThemeFontPropertiesKmwSerializer))]
			public ThemeFont ThemeFont { get { return m_themeFont; } }
		}

		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			if (container is ThemeFont)
			{
				var properties = new ThemeFontProperties(container as ThemeFont);
				// The custom serializer is cleared only for the WriteObject call, so the wrapper
				// is written as an ordinary object; it is restored because the caller's options
				// instance is reused afterwards.
				Type oldCustomType = options.CustomSerializerType;
				options.CustomSerializerType = null;
				writer.WriteObject(properties, options, context);
				options.CustomSerializerType = oldCustomType;
			}
			else if (container is ThemeFontProperties)
			{
				var themeFont = (container as ThemeFontProperties).ThemeFont;
				// The property owner is cast directly, so an owner of another type throws
				// InvalidCastException.
				var propertyManager = (PropertyManager)themeFont.GetPropertyOwner(null);
				foreach (PropDefinition pDef in propertyManager.GetPropertiesDefinitions())
				{
					TypeDescriptorContext typeDescriptor = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(pDef.Name), themeFont);
					// Properties still at their default value are skipped, so a font with only
					// defaults writes no property elements.
					if (!pDef.IsDefaultValue(propertyManager))
					{
						Type typeToConvert = typeof(string);
						// Conversion to KMString is preferred when the converter supports it;
						// otherwise the value is converted to string.
						if (pDef.PropertyConverter.CanConvertTo(typeof(KMString)))
							typeToConvert = typeof(KMString);

						object propertyValue = pDef.PropertyConverter.ConvertTo(typeDescriptor, CultureInfo.InvariantCulture, themeFont.GetPropertyValue(pDef.Name), typeToConvert);
						// KMString results are written through their Data; any other result goes
						// through "as string", so a non-string result is written as null.
						writer.WriteValue(KmwElementType.Element, pDef.Name, propertyValue is KMString ? ((KMString) propertyValue).Data : propertyValue as string);
					}
				}
			}
			return true;
		}
	}

	#endregion

	#region Jalnora.Elderen.Common.Objects.Theme.ThemePaletteColorsKmwCollection

	/// <summary>
	/// Lists the palette colours to export, passing over named colours and keeping their order.
	/// </summary>
	public class ThemePaletteColorsKmwCollection : KmwCollectionEnumerator
	{
		public override IEnumerable<object> GetItems(object container,
				object collection, SerializationContext context)
		{
			var colors = collection as BaseCollection<PaletteColor>;
			if (colors == null)
				throw new ArgumentNullException("collection");

			// Palette entries holding a standard (named) colour are left out of the export.
			foreach(PaletteColor color in colors)
				if (color.Color.Type != CustomTypes.ColorType2Enum.Named)
					yield return color;
		}
	}

	#endregion

	#region Jalnora.Elderen.Common.Objects.Theme.ThemeStylePropertiesKmwSerializer

	/// <summary>
	/// Writes a ThemeStyle's exportable property values, using the same two-call wrapper scheme as
	/// the font serializer.
	/// </summary>
	internal class ThemeStylePropertiesKmwSerializer : KmwElementSerializer
	{
		[KmwElement(Name="Properties")]
		private class ThemeStyleProperties
		{
			private readonly ThemeStyle m_ThemeStyle;

			internal ThemeStyleProperties(ThemeStyle themeStyle)
			{
				m_ThemeStyle = themeStyle;
			}
		
			[KmwElement(CustomSerializerType = typeof(ThemeStylePropertiesKmwSerializer))]
			public ThemeStyle ThemeStyle { get { return m_ThemeStyle; } }
		}

		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			if (container is ThemeStyle)
			{
				var properties = new ThemeStyleProperties(container as ThemeStyle);
				Type oldCustomType = options.CustomSerializerType;
				options.CustomSerializerType = null;
				writer.WriteObject(properties, options, context);
				options.CustomSerializerType = oldCustomType;
			}
			else if (container is ThemeStyleProperties)
			{
				var themeStyle = (container as ThemeStyleProperties).ThemeStyle;
				var propertyManager = (PropertyManager)themeStyle.GetPropertyOwner(null);
				foreach (PropDefinition pDef in propertyManager.GetPropertiesDefinitions())
				{
					// A property is exported only when it has a FlagExport flag whose text parses
					// as true; a missing flag or text that does not parse leaves flagValue false.
					bool flagValue = false;
					string strFlagValue;
					if (pDef.HasFlag("FlagExport", out strFlagValue))
					{
						bool.TryParse(strFlagValue, out flagValue);
					}
					// Unlike fonts, the test here is whether the value is set on the style, not
					// whether it differs from the default.
					if (flagValue && themeStyle.IsPropertySet(pDef.Name))
					{
						TypeDescriptorContext typeDescriptor = new TypeDescriptorContext(propertyManager.GetPropertyDescriptor(pDef.Name), themeStyle);

						Type typeToConvert = typeof(string);
						if (pDef.PropertyConverter.CanConvertTo(typeof(KMString)))
							typeToConvert = typeof(KMString);

						object propertyValue = pDef.PropertyConverter.ConvertTo(typeDescriptor, CultureInfo.InvariantCulture, themeStyle.GetPropertyValue(pDef.Name), typeToConvert);
						writer.WriteValue(KmwElementType.Element, pDef.Name, propertyValue is KMString ? ((KMString) propertyValue).Data : propertyValue as string);
					}
				}
			}
			return true;
		}
	}

	#endregion

	#region Jalnora.Elderen.Common.Objects.Theme.ThemeStylesPartStylesKmwCollection

	/// <summary>
	/// Picks which styles of a ThemeStylesPart are written at the part level.
	/// </summary>
	public class ThemeStylesPartStylesKmwCollection : KmwCollectionEnumerator
	{
		public override IEnumerable<object> GetItems(object container,
				object collection, SerializationContext context)
		{
			var part = container as Jalnora.Elderen.Common.Parts.ThemeStylesPart;
			if (part == null)
				throw new ArgumentNullException("container");

			var styles = collection as BaseCollection<ThemeStyle>;
			if (styles == null)
				throw new ArgumentNullException("collection");

			// Legacy FullContent output yields the part's collection unchanged.
			if (KmwObjectSerialization.HasOption(context, SerializationMode.FullContent) &&
					part.Mode != Jalnora.Common.Mode.New && part.TypeVersionId < 4)
			{
				foreach(ThemeStyle style in styles)
					yield return style;
			}
			else 
			{
				// Otherwise the part's referenceable styles that have at least one non-default
				// property come first, followed by the collection's non-referenceable styles.
				foreach(ThemeStyle rootStyle in part.GetAllStyles())
				{
					if (rootStyle.IsReferenceable() &&  
							!rootStyle.HasAllPropertiesDefault())
						yield return rootStyle;
				}

				foreach(ThemeStyle style in styles)
					if (!style.IsReferenceable())
						yield return style;
			}
		}
	}

	#endregion

	#region Jalnora.Elderen.Common.Objects.Theme.ThemeStyleStylesKmwCollection

	/// <summary>
	/// Picks the child styles written under a single style; when no condition holds, the sequence
	/// is empty.
	/// </summary>
	public class ThemeStyleStylesKmwCollection : KmwCollectionEnumerator
	{
		public override IEnumerable<object> GetItems(object container,
			object collection, SerializationContext context)
		{
			var rootStyle = container as ThemeStyle;
			if (rootStyle == null)
				throw new ArgumentNullException("container");

			ThemeStyleCollection styles = collection as ThemeStyleCollection;
			if (styles == null)
				throw new ArgumentNullException("collection");

			bool includeChildren;
			// An IncludeChildren entry in the context forces the children to be written.
			context.TryGetValue("IncludeChildren", out includeChildren);

			// Children are written for non-referenceable roots, when IncludeChildren is set, or
			// under the legacy FullContent test; a root whose Part is null can only pass through
			// the first two.
			if (!rootStyle.IsReferenceable() || includeChildren ||
				(KmwObjectSerialization.HasOption(context, SerializationMode.FullContent) && rootStyle.Part != null &&
					rootStyle.Part.Mode != Jalnora.Common.Mode.New && rootStyle.Part.TypeVersionId < 4))
					
			{
				foreach (ThemeStyle style in styles)
					yield return style;
			}
		}
	}
	#endregion

	#region Jalnora.Elderen.Common.Objects.Theme.ThemeTransformationsKmwCollection

	/// <summary>
	/// Chooses which transforms of a ThemeStylesPart are written.
	/// </summary>
	public class ThemeTransformationsKmwCollection : KmwCollectionEnumerator
	{
		public override IEnumerable<object> GetItems(object container,
				object collection, SerializationContext context)
		{
			var part = container as Jalnora.Elderen.Common.Parts.ThemeStylesPart;
			if (part == null)
				throw new ArgumentNullException("container");

			var transforms = collection as ThemeTransformCollection;
			if (transforms == null)
				throw new ArgumentNullException("collection");
			
			// The legacy test is worked out once, before the loop; when it holds, every transform
			// is written.
			bool exportAll = KmwObjectSerialization.HasOption(context, 
									SerializationMode.FullContent) && part.Mode != 
									Jalnora.Common.Mode.New &&
									part.TypeVersionId < 4;
				
			// Otherwise transforms whose properties are all at default values are left out.
			foreach(ThemeTransform transform in transforms)
				if (exportAll || 
						!transform.HasAllPropertiesDefault())
					yield return transform;
		}
	}

	#endregion

}
