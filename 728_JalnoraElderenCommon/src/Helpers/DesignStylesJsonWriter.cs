/*
 * Turns design-styles source into JSON on a Jayrock JsonTextWriter. WriteJson parses the source
 * with DesignStylesListenerFactory, then writes, in this order, imports, the Styles array (plus
 * any JSON generated by the user control), a Media array, saved transformations and fonts.
 * Properties for which DesignSystemProperties returns resolvers are handed to those resolvers,
 * which call back into this class's public Write, Validate and Get members. Those callbacks read
 * resolverContext, which holds the selector that the latest four-argument WriteJsonProperties call
 * is writing. Members are written straight onto the writer, so the caller must already have it
 * positioned inside a JSON object.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;
using Elderen.Design.Grammars;
using HtmlAgilityPack;
using Jayrock.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DesignSystem = Jalnora.Elderen.Common.Objects.DesignSystem;

namespace Jalnora.Elderen.Common.Helpers
{
	public class DesignStylesJsonWriter : IWriterForResolver
	{
		/// <summary>
		/// Describes the selector being written right now. Each four-argument WriteJsonProperties
		/// call replaces it, and the resolver callbacks and SaveTransform read it.
		/// </summary>
		private struct ResolverContext
		{
			public IDesignSystemProperties.Type Type;
			public string ClassName;
			public string SelectorName;
			public List<DesignStylesListenerImpl.Property> Properties;
		}

		/// <summary>
		/// A transform value saved by SaveTransform, together with the class, selector and source
		/// position it came from. WriteTransformations later parses it with
		/// ParseTransformProperties.
		/// </summary>
		private struct TransformData
		{
			public string ClassName;
			public string SelectorName;
			public string Value;
			public string Token;
			public EldeRen.Design.Grammars.Utils.PositionRange Position;
		}

		private readonly JsonTextWriter writer;
		public readonly bool isWeb;
		private readonly DesignSystemProperties dsp;
		private readonly OutputMessages output;
		private readonly KBObjectPart kbObjectPart;
		private ResolverContext resolverContext;
		/// <summary>
		/// Stays null until the first SaveTransform call and is keyed by the generated
		/// transformation name.
		/// </summary>
		private IDictionary<string, TransformData> transformations;

		public DesignStylesJsonWriter(KBObjectPart part, JsonTextWriter writer, bool isWeb) : this(part, writer, isWeb, null)
		{
		}

		/// <summary>
		/// When output is null, property values that cannot be converted are dropped without any
		/// error message.
		/// </summary>
		public DesignStylesJsonWriter(KBObjectPart part, JsonTextWriter writer, bool isWeb, OutputMessages output)
		{
			this.writer = writer;
			this.isWeb = isWeb;
			this.output = output;
			kbObjectPart = part;
			dsp = new DesignSystemProperties(part.Model);
		}

		public static bool IsValid(DesignStylesPart designStyles, string source) => designStyles.ValidateNewSource(source);

		public void WriteJson(string source)
		{
			// Empty or whitespace-only source writes nothing at all, not even an empty Styles
			// array.
			if (string.IsNullOrWhiteSpace(source)) return;
			DesignStylesListenerImpl listener = DesignStylesListenerFactory.Get(dsp, source);

			WriteImports(listener.externalImports);

			string contentFromUserControl = null;

			if (kbObjectPart != null)
			{
				// The part's KBObject is cast to DesignSystem. Its grouped tokens are passed to
				// the user control, and the JSON it generates is spliced into the Styles array.
				DesignTokensPart designTokensPart = (kbObjectPart.KBObject as DesignSystem).DesignTokens;
				contentFromUserControl = DesignSystemUserControl.GetGeneratedJsonContent(listener.Selectors, dsp, designTokensPart.GroupedTokensDictionary);
			}

			if (!string.IsNullOrEmpty(contentFromUserControl))
			{
				// The generated text is read back as JSON and copied into the end of the Styles
				// array. It must therefore be values that are valid inside an array.
				using (StringReader generatedJsonReader = new StringReader(contentFromUserControl))
				using (JsonTextReader reader = new JsonTextReader(generatedJsonReader))
				{
					WriteClasses(listener.Selectors, reader);
				}
			}
			else
			{
				WriteClasses(listener.Selectors, null);
			}

			// This must run after WriteClasses, because resolvers fill the transformations
			// dictionary through SaveTransform while the classes are being written.
			WriteTransformations();
			WriteFonts(listener.FontFaces);
		}

		/// <summary>
		/// Writes a literal value under every JSON name of name, but only when the current selector
		/// does not declare a property with that name. A value the user set explicitly therefore
		/// wins over one supplied here.
		/// </summary>
		public void WriteCheck(string name, string value)
		{
			if (resolverContext.Properties.Find(pr => pr.Name == name) == null)
			{
				foreach (string jsonName in dsp.GetJsonNames(resolverContext.Type, name))
				{
					writer.WriteMember(jsonName);
					writer.WriteString(value);
				}
			}
		}

		/// <summary>
		/// Writes the name exactly as given, with no JSON-name lookup.
		/// </summary>
		public void WriteFinal(string name, string value)
		{
			writer.WriteMember(name);
			writer.WriteString(value);
		}

		/// <summary>
		/// Passes false for the web flag, so the value is looked up as for non-web output whatever
		/// isWeb is.
		/// </summary>
		public string GetValue(DesignStylesListenerImpl.Property property) => dsp.GetJsonValue(resolverContext.Type, property.Name, false, property);

		public IEnumerable<string> GetNames(DesignStylesListenerImpl.Property property) => dsp.GetJsonNames(resolverContext.Type, property.Name);

		public KBModel Model => dsp.Model;

		/// <summary>
		/// Valid when the property's value gives a JSON value under one of the JSON names of the
		/// property called name (resolvers pass another name, e.g. background-color for background).
		/// </summary>
		public bool Validate(string name, DesignStylesListenerImpl.Property property, out string validateMessage)
		{
			// isWeb is passed so that the check matches what WriteCheck would actually write.
			bool ok = dsp.GetJsonNames(resolverContext.Type, name).Any(jsonName => dsp.GetJsonValue(resolverContext.Type, jsonName, isWeb, property) != null);
			validateMessage = ok ? null : Messages.FormatMTD0002_InvalidClassPropertyValue(property.Value, property.Name, resolverContext.SelectorName);
			return ok;
		}

		public bool ValidateBase(DesignStylesListenerImpl.Property property, out string validateMessage) => Validate(property.Name, property, out validateMessage);

		/// <summary>
		/// Writes the property's value under the JSON names of the property called name, as a
		/// property without resolver is written, unless the user set that property explicitly.
		/// Returns whether a member was written.
		/// </summary>
		public bool WriteCheck(string name, DesignStylesListenerImpl.Property property)
		{
			// Skips the write when another property with this name was set explicitly on the
			// selector. When name is the property's own name the check is bypassed, since the
			// property always finds itself in the list.
			if (resolverContext.Properties.Find(pr => pr.Name == name) != null && name != property.Name)
				return false;
			bool ok = false;
			foreach (string jsonName in dsp.GetJsonNames(resolverContext.Type, name))
			{
				// Some JSON names may yield null. Only non-null values are written, and ok reports
				// whether at least one was.
				string value = dsp.GetJsonValue(resolverContext.Type, jsonName, isWeb, property);
				if (value != null)
				{
					ok = true;
					writer.WriteMember(jsonName);
					writer.WriteString(value);
				}
			}
			return ok;
		}

		public bool WriteBase(DesignStylesListenerImpl.Property property) => WriteCheck(property.Name, property);

		/// <summary>
		/// Writes value (lists, objects with their public properties) as the member name.
		/// </summary>
		public void WriteObject(string name, object value)
		{
			writer.WriteMember(name);
			// The object is exported to a JSON string by Jayrock's JsonConvert and read back, so
			// the written structure is exactly what ExportToString produces.
			using (JsonTextReader reader = new JsonTextReader(new StringReader(Jayrock.Json.Conversion.JsonConvert.ExportToString(value))))
				writer.WriteFromReader(reader);
		}

		/// <summary>
		/// Any type other than the three listed throws ArgumentException.
		/// </summary>
		private string ImportTypeToJsonString(DesignStylesListenerImpl.ExternalImportType type)
		{
			switch (type)
			{
				case DesignStylesListenerImpl.ExternalImportType.DSO:
					return "DSO";
				case DesignStylesListenerImpl.ExternalImportType.File:
					return "File";
				case DesignStylesListenerImpl.ExternalImportType.GxFile:
					return "GxFile";
				default:
					throw new ArgumentException();
			}
		}

		private string ImportPartToJsonString(DesignStylesListenerImpl.DSPart part)
		{
			switch (part)
			{
				case DesignStylesListenerImpl.DSPart.All:
					// All and Style both map to "all".
					return "all";
				case DesignStylesListenerImpl.DSPart.None:
					return "none";
				case DesignStylesListenerImpl.DSPart.Style:
					return "all";
				case DesignStylesListenerImpl.DSPart.Tokens:
					return "tokens";
				default:
					throw new ArgumentException();
			}
		}

		private void WriteImports(List<DesignStylesListenerImpl.ExternalImport> importList)
		{
			// With no imports, the Imports member is left out entirely.
			if (importList.Count > 0)
			{
				writer.WriteMember("Imports");
				writer.WriteStartArray();
				foreach (DesignStylesListenerImpl.ExternalImport import in importList)
				{
					writer.WriteStartObject();
					writer.WriteMember("Name");
					writer.WriteString(import.Name);
					writer.WriteMember("Type");
					writer.WriteString(ImportTypeToJsonString(import.Type));
					writer.WriteMember("Part");
					writer.WriteString(ImportPartToJsonString(import.DSPart));
					writer.WriteEndObject();
				}
				writer.WriteEndArray();
			}
		}

		/// <summary>
		/// Always writes Styles, even when it is empty. A null or empty key holds selectors outside
		/// any media query; every other key is the media query text. The first pass writes the base
		/// selectors and notes whether any query exists. The second pass writes Media, with one
		/// object per query holding that query's own Styles.
		/// </summary>
		private void WriteClasses(IDictionary<string, List<DesignStylesListenerImpl.Selector>> selectors, JsonReader userControlGeneratedContentReader)
		{
			bool hasMediaQuery = false;
			writer.WriteMember("Styles");
			writer.WriteStartArray();
			foreach (var pair in selectors)
			{
				if (string.IsNullOrEmpty(pair.Key))
				{
					WriteJsonProperties(pair.Value);
				}
				else
				{
					hasMediaQuery = true;
				}
			}

			// The user control content goes after the base selectors but still inside Styles.
			if (userControlGeneratedContentReader != null)
			{
				writer.WriteFromReader(userControlGeneratedContentReader);
			}
			writer.WriteEndArray();
			if (hasMediaQuery)
			{
				writer.WriteMember("Media");
				writer.WriteStartArray();
				foreach (var pair in selectors)
				{
					if (!string.IsNullOrEmpty(pair.Key))
					{
						writer.WriteStartObject();
						writer.WriteMember("Query");
						writer.WriteString(pair.Key);
						writer.WriteMember("Styles");
						writer.WriteStartArray();
						WriteJsonProperties(pair.Value);
						writer.WriteEndArray();
						writer.WriteEndObject();
					}
				}
				writer.WriteEndArray();
			}
		}

		private void WriteFonts(IEnumerable<DesignStylesListenerImpl.FontFace> fontFaces)
		{
			if (fontFaces.Any())
			{
				writer.WriteMember("Fonts");
				writer.WriteStartArray();
				foreach (DesignStylesListenerImpl.FontFace fontFace in fontFaces)
				{
					writer.WriteStartObject();
					// Fonts have no class or selector name, so any MTD0002 message for a font
					// property carries a null selector.
					WriteJsonProperties(IDesignSystemProperties.Type.Font, null, null, fontFace.Properties);
					writer.WriteEndObject();
				}
				writer.WriteEndArray();
			}
		}

		private void WriteTransformations()
		{
			if (transformations != null && transformations.Count > 0)
			{
				writer.WriteMember("Transformations");
				writer.WriteStartArray();
				foreach (KeyValuePair<string, TransformData> kvp in transformations)
				{
					writer.WriteStartObject();
					writer.WriteMember("Name");
					writer.WriteString(kvp.Key);
					TransformData data = kvp.Value;
					List<DesignStylesListenerImpl.Property> properties = ParseTransformProperties(data);
					WriteJsonProperties(IDesignSystemProperties.Type.Transform, data.ClassName, data.SelectorName, properties);
					writer.WriteEndObject();
				}
				writer.WriteEndArray();
			}
		}

		/// <summary>
		/// Splits the value on single spaces and keeps only the pieces shaped like name(args). For
		/// example, "rotate(45deg) scale(2)" gives the properties rotate=45deg and scale=2. Pieces
		/// without that shape are dropped.
		/// </summary>
		private static List<DesignStylesListenerImpl.Property> ParseTransformProperties(TransformData data)
		{
			List<DesignStylesListenerImpl.Property> properties = new List<DesignStylesListenerImpl.Property>();
			if (data.Value != null)
			{
				string[] transformProperties = data.Value.Split(' ');
				foreach (string transformProperty in transformProperties)
				{
					Match transformFunctionMatch = Regex.Match(transformProperty, @"(\w+)\((.*)\)");
					if (transformFunctionMatch.Success)
					{
						properties.Add(new DesignStylesListenerImpl.Property()
						{
							Name = transformFunctionMatch.Groups[1].Value,
							Value = transformFunctionMatch.Groups[2].Value,
							Position = data.Position
						});
					}
				}
			}
			// A token recorded by SaveTransform is added as an extra property named Token.
			if (data.Token != null)
			{
				properties.Add(new DesignStylesListenerImpl.Property()
				{
					Name = "Token",
					Value = data.Token,
					Position = data.Position
				});
			}
			return properties;
		}

		/// <summary>
		/// Each selector becomes one object holding Name, then Selector unless it is a plain
		/// element, then its properties and custom properties. Names are kept unique only within
		/// this list, so the base styles and each media query are deduplicated separately.
		/// </summary>
		private void WriteJsonProperties(List<DesignStylesListenerImpl.Selector> list)
		{
			Random random = new Random();
			HashSet<string> knownClasses = new HashSet<string>();
			// Reserving the empty string forces an empty class name to be renamed with a suffix
			// like any duplicate.
			knownClasses.Add(""); // to avoid the empty css class to be applied


			string normalizedClassName;
			bool isElement;
			foreach (DesignStylesListenerImpl.Selector selector in list)
			{
				// The Try method's return value is ignored; normalizedClassName and isElement are
				// used as it leaves them.
				DesignStylesGrammarHelper.TryGetClassName(selector.Name, out normalizedClassName, out isElement);

				writer.WriteStartObject();
				// A repeated name gets "-" and a random non-negative number, drawn again until the
				// result is unused. For example, a second "button" becomes something like
				// "button-18342".
				if (knownClasses.Contains(normalizedClassName))
				{
					string repeatedClass = normalizedClassName;
					do
					{
						normalizedClassName = string.Format("{0}-{1}", repeatedClass, random.Next());
					} while (knownClasses.Contains(normalizedClassName));
				}
				knownClasses.Add(normalizedClassName);
				writer.WriteMember("Name");
				writer.WriteString(normalizedClassName);
				if (!isElement)
				{
					writer.WriteMember("Selector");
					writer.WriteString(selector.Name);
				}
				WriteJsonProperties(IDesignSystemProperties.Type.Class, normalizedClassName, selector.Name, selector.Properties);
				WriteJsonProperties(IDesignSystemProperties.Type.Class, selector.CustomProperties);
				writer.WriteEndObject();
			}
		}

		/// <summary>
		/// Sets resolverContext first so that resolver callbacks and SaveTransform see this
		/// selector, then clears the property objects held in dsp.
		/// </summary>
		private void WriteJsonProperties(IDesignSystemProperties.Type type, string className, string selectorName, List<DesignStylesListenerImpl.Property> properties)
		{
			resolverContext = new ResolverContext
			{
				Type = type,
				ClassName = className,
				SelectorName = selectorName,
				Properties = properties
			};
			dsp.ClearPropertyObjects();

			// The first pass stores every property that has no resolver under each of its JSON
			// names before anything is written. The resolvers that run in the second pass
			// therefore run after all of them are stored, whatever order the properties appear in.
			foreach(DesignStylesListenerImpl.Property prop in properties)
			{
				var resolvers = dsp.GetJsonResolvers(type, prop);
				if (!(resolvers != null && resolvers.Any()))
				{
					foreach (var name in dsp.GetJsonNames(type, prop.Name))
					{
						dsp.SetValueToPropertyObject(type, name, prop);
					}
				}
			}
			foreach (DesignStylesListenerImpl.Property property in properties)
			{
				var resolvers = dsp.GetJsonResolvers(type, property);
				if (resolvers != null && resolvers.Any())
				{
					// On web, only resolvers flagged ApplyForWeb run. If none is flagged, the
					// property is written under its own name with its web value, which may be
					// null. Other platforms run every resolver.
					if (this.isWeb)
					{
						if (resolvers.Any(r => r.ApplyForWeb))
						{
							foreach (var resolver in resolvers.Where(r => r.ApplyForWeb))
							{
								resolver.WriteProperties(this, property);
							}
						}
						else
						{
							string value = dsp.GetJsonValue(type, property.Name, true, property);
							writer.WriteMember(property.Name);
							writer.WriteString(value);
						}
					}
					else
					{
						foreach (var resolver in resolvers)
						{
							resolver.WriteProperties(this, property);
						}
					}
				}
				else
				{
					// A property without resolvers is written under each JSON name that yields a
					// non-null value. If none does, an MTD0002 error is reported at the property's
					// start line and column, but only when output is set.
					bool ok = false;
					foreach (var name in dsp.GetJsonNames(type, property.Name))
					{
						string value = dsp.GetJsonValue(type, name, this.isWeb, property);// get value
						if (value != null)
						{
							ok = true;
							writer.WriteMember(name);
							writer.WriteString(value);
						}
					}

					if (!ok && output != null)
					{
						var position = new SourcePosition(kbObjectPart, property.Position.StartLine, property.Position.StartColumn);
						var message = Messages.FormatMTD0002_InvalidClassPropertyValue(property.Value, property.Name, selectorName);
						output.Add(new OutputError(MetadataErrorCode.MTD0002_InvalidClassPropertyValue, message, Jalnora.Common.Diagnostics.MessageLevel.Error, position));
					}
				}
			}
		}

		/// <summary>
		/// Each custom property writes its referenced class under every JSON name of its Id, with
		/// no value check.
		/// </summary>
		private void WriteJsonProperties(IDesignSystemProperties.Type type, List<DesignStylesListenerImpl.CustomProperty> properties)
		{
			foreach(DesignStylesListenerImpl.CustomProperty property in properties)
			{
				foreach (var name in dsp.GetJsonNames(type, property.Id))
				{
					writer.WriteMember(name);
					writer.WriteString(property.ReferencedClass);
				}
			}
		}

		/// <summary>
		/// If a saved transformation has the same value, its name is returned, so identical values
		/// share one entry. Otherwise the key is the lowercased class name, with 1, 2 and so on
		/// appended on a collision: class "Card" gives "card", then "card1", then "card2". This
		/// relies on resolverContext.ClassName being set.
		/// </summary>
		public string SaveTransform(DesignStylesListenerImpl.Property property)
		{
			if (transformations == null)
			{
				transformations = new Dictionary<string, TransformData>();
			}

			// check same value, if didnt find continue
			foreach (var item in transformations)
			{
				if (property.Value.Equals(item.Value.Value))
				{
					return item.Key;
				}
			}

			string newKey = resolverContext.ClassName.ToLower();
			int count = 1;
			while (transformations.ContainsKey(newKey))
			{
				newKey = resolverContext.ClassName.ToLower() + count.ToString();
				count += 1;
			}

			// The token, when present, is stored in its metadata string form, and the source
			// position is kept for later error reporting.
			var newTransform = new TransformData
			{
				ClassName = resolverContext.ClassName,
				SelectorName = resolverContext.SelectorName,
				Value = property.Value,
				Token = property.TokenValue?.ToMetadataString(),
				Position = property.Position
			};

			transformations.Add(newKey, newTransform);
			return newKey;


		}
	}
}
