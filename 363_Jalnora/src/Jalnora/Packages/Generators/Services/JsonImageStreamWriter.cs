/*
 * Writes one JSON image list for a single language and theme or design system. Callers pass every
 * combination: IsApplicable matches the combination against Key, and Filter screens the image. The
 * first accepted image writes a header (ResourcesLocation, Language, Theme and an open "Images"
 * array). Each image then adds one entry for its default item and one for each other density.
 * Close must run once, after all writes, to end the array and the root.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jayrock.Json;

namespace Jalnora.Packages.Generators.Services
{
	internal class JsonImageStreamWriter : ImageFilteredStreamWriter
	{
		private string Key { get; set; }
		private EntityKey ImageDSKey { get; set; }
		private string ResourcePath { get; set; }
		private bool Use9Patch { get; set; }
		private bool UseRenderingMode { get; set; }
		private JsonTextWriter JsonWriter { get; set; }
		private bool IsInitialized { get; set; }

		public JsonImageStreamWriter(string path, string resourcePath, string lngName, string thmName, EntityKey imgDSKey, IImageFilter filter, bool use9patch, bool useRenderingMode)
			: base(path, filter)
		{
			// Key is a plain concatenation: language "English" and theme "Base" give
			// "EnglishBase". IsApplicable rebuilds the same string from the objects.
			Key = lngName + thmName;
			ImageDSKey = imgDSKey;
			ResourcePath = resourcePath;
			Use9Patch = use9patch;
			UseRenderingMode = useRenderingMode;
			JsonWriter = new JsonTextWriter(this) { PrettyPrint = true };
			JsonWriter.WriteStartObject();
		}

		protected virtual bool IsApplicable(Language languageObj, Theme themeObj)
		{
			// Both arguments must be non-null here, and a match also requires a light theme; any
			// other theme type is skipped.
			return languageObj.Name + themeObj.QualifiedNameString == Key && themeObj.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.LightTheme;
		}

		protected virtual bool IsApplicable(Language languageObj, DesignSystem dsObj, DesignSystem imageDS)
		{
			if (languageObj.Name + dsObj.QualifiedNameString != Key)
			{
				return false;
			}
			// When a design-system key was given, images from a different design system are
			// rejected; a null imageDS still passes.
			if (ImageDSKey != null && imageDS != null && imageDS.Key != ImageDSKey)
			{
				return false;
			}
			return true;
		}

		public override void WriteLocation(Language languageObj, Theme themeObj, Image image, ImageItemDescriptor item, string relativePath)
		{
			if (!IsApplicable(languageObj, themeObj) || !Filter.IsValid(image))
			{
				return;
			}
			// The header is written only once, on the first accepted image, so a writer that
			// accepts nothing produces just an empty object.
			if (!IsInitialized)
			{
				JsonWriter.WriteMember("ResourcesLocation");
				JsonWriter.WriteString(ResourcePath);
				if (languageObj != null)
				{
					JsonWriter.WriteMember("Language");
					JsonWriter.WriteString(languageObj.Name);
				}
				if (themeObj != null)
				{
					JsonWriter.WriteMember("Theme");
					JsonWriter.WriteString(themeObj.Name);
				}
				JsonWriter.WriteMember("Images");
				JsonWriter.WriteStartArray();
				IsInitialized = true;
			}
			WriteLocation(image, item, relativePath);
		}

		public override void WriteLocation(Language languageObj, DesignSystem dsObj, DesignSystem imageDS, Image image, ImageItemDescriptor item, string relativePath)
		{
			if (!IsApplicable(languageObj, dsObj, imageDS) || !Filter.IsValid(image))
			{
				return;
			}
			if (!IsInitialized)
			{
				JsonWriter.WriteMember("ResourcesLocation");
				JsonWriter.WriteString(ResourcePath);
				if (languageObj != null)
				{
					JsonWriter.WriteMember("Language");
					JsonWriter.WriteString(languageObj.Name);
				}
				if (dsObj != null)
				{
					// Unlike the theme overload, the Theme member holds the design system's
					// qualified name rather than a plain name.
					JsonWriter.WriteMember("Theme");
					JsonWriter.WriteString(dsObj.QualifiedNameString);
				}
				JsonWriter.WriteMember("Images");
				JsonWriter.WriteStartArray();
				IsInitialized = true;
			}
			WriteLocation(image, item, relativePath);
		}

		private void WriteLocation(Image image, ImageItemDescriptor defaultItem, string relativePath)
		{
			// Writes one Images entry. addDensity appends the item's density to the internal file
			// name so that each density gets a distinct path.
			void writeLocationForItem(ImageItemDescriptor item, bool addDensity)
			{
				JsonWriter.WriteStartObject();
				JsonWriter.WriteMember("Name");
				JsonWriter.WriteString(image.QualifiedNameString);
				JsonWriter.WriteMember("Type");
				JsonWriter.WriteString(item.IsExternal ? "E" : "I");
				JsonWriter.WriteMember("Guid");
				JsonWriter.WriteString(image.Guid.ToString());
				JsonWriter.WriteMember("Location");
				if (item.IsExternal)
				{
					JsonWriter.WriteString(item.SourceFile);
				}
				else
				{
					// An internal location is built from the qualified name, an optional ".9"
					// marker, an optional density suffix, relativePath and the extension of
					// item.Name. For example, a density "a_b.c" becomes the suffix "a-b_c".
					string name = image.QualifiedNameString;
					if (Use9Patch && item.Scalable)
					{
						name += ".9";
					}
					if (addDensity)
					{
						name += item.Density.Replace('_', '-').Replace('.', '_');
					}
					name = Path.Combine(relativePath, name);
					// Backslashes from relativePath or Path.Combine are turned into forward
					// slashes.
					name = name.Replace("\\", "/");
					name += FileHelper.GetExtension(item.Name);
					JsonWriter.WriteString(name);
				}
				IEnumerable<KeyValuePair<string, string>> optionsPairs = ImageItemDescriptor.GetOptionsPairs(item.Options, isJsonFormat: true);
				if (optionsPairs.Any())
				{
					JsonWriter.WriteMember("Options");
					JsonWriter.WriteStartObject();
					foreach (KeyValuePair<string, string> option in optionsPairs)
					{
						JsonWriter.WriteMember(option.Key);
						JsonWriter.WriteString(option.Value);
					}
					JsonWriter.WriteEndObject();
				}
				JsonWriter.WriteMember("Density");
				JsonWriter.WriteNumber(item.DensityFactor);
				// A Style member is written only when the item names a theme and the model
				// resolves that key to a name; otherwise it is left out.
				if (item.Theme.Id != 0)
				{
					EntityKey entityKey = new EntityKey(new System.Guid(item.ThemeType), item.Theme.Id);
					KBObjectNameKey name2 = image.Model.Objects.GetName(entityKey);
					if (name2 != null)
					{
						JsonWriter.WriteMember("Style");
						JsonWriter.WriteString(name2.QualifiedName.ToString());
					}
				}
				if (UseRenderingMode)
				{
					JsonWriter.WriteMember("RenderingMode");
					JsonWriter.WriteString(item.RenderingMode);
				}
				JsonWriter.WriteMember("FlipsForRTL");
				JsonWriter.WriteBoolean(item.FlipsForRTL);
				// Without 9-patch files, the stretch and content insets are written as numbers.
				// Each is divided by the density factor and rounded with decimal banker's
				// rounding: a top of 30 at factor 1.5 gives 20, and 2.5 rounds to 2. A factor of
				// zero throws.
				if (!Use9Patch && item.Scalable)
				{
					decimal densityFactor = item.DensityFactor;
					int value = (int)System.Math.Round((decimal)item.ScalableAreaTop / densityFactor);
					int value2 = (int)System.Math.Round((decimal)item.ScalableAreaLeft / densityFactor);
					int value3 = (int)System.Math.Round((decimal)item.ScalableAreaBottom / densityFactor);
					int value4 = (int)System.Math.Round((decimal)item.ScalableAreaRight / densityFactor);
					JsonWriter.WriteMember("ScalableTop");
					JsonWriter.WriteNumber(value);
					JsonWriter.WriteMember("ScalableLeft");
					JsonWriter.WriteNumber(value2);
					JsonWriter.WriteMember("ScalableBottom");
					JsonWriter.WriteNumber(value3);
					JsonWriter.WriteMember("ScalableRight");
					JsonWriter.WriteNumber(value4);
					int value5 = (int)System.Math.Round((decimal)item.FillAreaTop / densityFactor);
					int value6 = (int)System.Math.Round((decimal)item.FillAreaLeft / densityFactor);
					int value7 = (int)System.Math.Round((decimal)item.FillAreaBottom / densityFactor);
					int value8 = (int)System.Math.Round((decimal)item.FillAreaRight / densityFactor);
					JsonWriter.WriteMember("FillTop");
					JsonWriter.WriteNumber(value5);
					JsonWriter.WriteMember("FillLeft");
					JsonWriter.WriteNumber(value6);
					JsonWriter.WriteMember("FillBottom");
					JsonWriter.WriteNumber(value7);
					JsonWriter.WriteMember("FillRight");
					JsonWriter.WriteNumber(value8);
				}
				JsonWriter.WriteEndObject();
			}
			// The default item is written first, then each other density returned for the image.
			writeLocationForItem(defaultItem, addDensity: false);
			foreach (ImageItemDescriptor otherDensity in GeneratorsService.GetOtherDensityList(image, defaultItem))
			{
				writeLocationForItem(otherDensity, addDensity: true);
			}
		}

		/// <summary>
		/// The array is ended only if a header opened it; the root object is always closed before
		/// the base writer.
		/// </summary>
		public override void Close()
		{
			if (IsInitialized)
			{
				JsonWriter.WriteEndArray();
			}
			JsonWriter.WriteEndObject();
			JsonWriter.Close();
			base.Close();
		}
	}
}
