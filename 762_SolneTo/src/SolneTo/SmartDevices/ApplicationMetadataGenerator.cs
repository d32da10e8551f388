/*
 * Generates the JSON metadata that smart-device applications read, into an "appdata" folder under
 * the model's web target path. Generate is the entry point. It writes per-object environment spec
 * files and applications.json, then runs four workers in parallel for application.json,
 * themes.json, domains.json and settings.json, and waits for all of them. It then writes pattern
 * metadata for each object and platform, skipping files whose timestamps show they are up to date,
 * and finally saves the image reference cache and refreshes lastmodified.log. The Serialize
 * helpers emit nested JSON objects and arrays through a JsonWriter obtained from CreateWriter,
 * which callers must dispose.
 */
namespace SolneTo.SmartDevices
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using Jayrock.Json;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Udm.Framework;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Packages.Patterns.Definition;
	using Jalnora.Elderen.Common.Commands;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Elderen.Common.Parts.SDT;
	using static Jalnora.Elderen.Common.Parts.SourceHelper;
	using Jalnora.Elderen.Common.Parser;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Common.Properties;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Common.Exceptions;
	using Jalnora.Architecture.Common.Cache;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Packages.Patterns.Engine;
	using Jalnora.Packages.Patterns.Custom;
	using static Jalnora.Generators.GeneratorEngine;
	using SolneTo.SmartDevices.Helpers;
	using SolneTo.SmartDevices.CustomGenerators;
	using Jalnora.Specifier.Helper;

	/// <summary>
	/// Holds the model, the translation language, the image reference cache and the owning
	/// generator for one metadata generation run.
	/// </summary>
	public class ApplicationMetadataGenerator : ICustomGenerator
	{
		/// <summary>
		/// Environment generator number that GetSDGen looks for among the model's environments;
		/// when none matches, the callers in this class treat both Android and iOS as enabled.
		/// </summary>
		private const int SmartDevicesGeneratorId = 26;

		private readonly KBModel _kbModel;
		/// <summary>
		/// Stays 0 unless the model's code language is C# and a language reference with a key is
		/// set; 0 makes GetCaptionFor return every reference untranslated.
		/// </summary>
		private readonly int _languageId;
		private readonly ImageReferences _imgRef;
		private readonly SmartDevicesGenerator _generator;
		/// <summary>
		/// Exception recorded by WorkerDelegate when a parallel worker fails;
		/// GenerateAllPatternsMetadata clears it before the run, rethrows it after all workers
		/// finish and clears it again in its finally block.
		/// </summary>
		private Exception _curException;

		[MethodImpl(MethodImplOptions.NoInlining)] public ApplicationMetadataGenerator(KBModel model, ImageReferences imageRefs, SmartDevicesGenerator generator)
		{
			_kbModel = model;
			_imgRef = imageRefs;
			_generator = generator;

			// Only C# models look up a language; for any other code language _languageId keeps its
			// default of 0.
			if (model.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.General.CodeLanguage) == Jalnora.Elderen.Common.Properties.General.CodeLanguageValue.Csharp)
			{
				var language = model.GetPropertyValue<LanguageReference>(Jalnora.Elderen.Common.Properties.General.Language);
				if (language != null && language.ObjKey != null)
					_languageId = language.ObjKey.Id;
			}
		}

		/// <summary>
		/// Returns the appdata folder itself; the empty subdirectory makes the overload skip the
		/// extra path segment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static string MetadataLocation(KBModel model)
		{
			return MetadataLocation(model, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public static string MetadataLocation(KBModel model, string subDirectory)
		{
			// With subDirectory "img" the result is <web target>/appdata/img; with null or empty
			// it is <web target>/appdata.
			string metadataDir = Path.Combine(model.GetAs<BeldeLia>().WebTargetFullPath, "appdata");
			if (!string.IsNullOrEmpty(subDirectory))
				metadataDir = Path.Combine(metadataDir, subDirectory);

			// The folder is created on demand, so every caller can write straight into the
			// returned path without checking for it first.
			if (!Directory.Exists(metadataDir))
				Directory.CreateDirectory(metadataDir);

			return metadataDir;
		}

        /// <summary>
        /// JSON writer that also closes the TextWriter it wraps when disposed, so a single using
        /// block around it finishes both the JSON output and the underlying file writer.
        /// </summary>
        private class MyTextWriter : JsonTextWriter
        {
            readonly System.IO.TextWriter _fStream;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public MyTextWriter(System.IO.TextWriter fStream) : base(fStream)
            {
                _fStream = fStream;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void Dispose(bool disposing)
            {
                // The base disposal runs first, so the stream is still open for anything the JSON
                // writer does while disposing; the stream is closed only afterwards.
                base.Dispose(disposing);
                _fStream.Close();
            }
        }

		/// <summary>
		/// The returned writer owns the file writer; callers wrap it in using so disposal closes
		/// the file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] internal static JsonWriter CreateWriter(string filename)
		{
			return new MyTextWriter(new MemoryFirstFileWriter(filename));
		}

		/// <summary>
		/// Runs as one of the parallel workers. When the director's GenerateSettings flag is off it
		/// writes nothing, adds no file and still reports success. Otherwise it serializes the
		/// work-with-devices settings into settings.json through InstanceToJson rather than token
		/// by token.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private bool GenerateSettings(KBModel mdl, List<string> files)
		{
			if (!SmartDevicesGenerator.Director.GenerateSettings)
				return true;

			var fileName = Path.Combine(MetadataLocation(mdl), "settings.json");

			using (var jWriter = new MemoryFirstFileWriter(fileName))
			{
				var settings = SDHelper.GetWorkWithDevicesSettings(mdl);
				jWriter.Write(InstanceToJson.ToJson(settings, new SettingsCustomSerializer(mdl)));
			}

			// The list is shared with the other workers running at the same time, so additions are
			// serialized with a lock.
			lock (files)
			{
				files.Add(fileName);
			}
			return true;
		}
		
		/// <summary>
		/// Writes {"patterns":[{"name":...,"basictype":...},...]}; every item must be a KBObject or
		/// the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public void SerializePatterns(JsonWriter writer, IEnumerable<IMultiSourceObject> patterns)
		{
			writer.WriteStartObject();
			writer.WriteMember("patterns");
			writer.WriteStartArray();
			foreach (IMultiSourceObject pattern in patterns)
			{
				KBObject kbObj = (KBObject)pattern;

				writer.WriteStartObject();
				writer.WriteMember("name");
				writer.WriteString(KBObjectHelper.QualifiedNameForJson(kbObj));
				writer.WriteMember("basictype");
				writer.WriteString(kbObj.Type.ToString());
				writer.WriteEndObject();
			}
			writer.WriteEndArray();
			writer.WriteEndObject();
		}

		/// <summary>
		/// Writes application.json as {"id": &lt;KB name&gt;, "generator": &lt;number of the
		/// model's environment generator&gt;}. Like the other workers it returns true without
		/// writing anything when its director flag (GenerateIdFiles) is off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public bool GenerateApplicationId(KBModel model, List<string> files)
		{
			if (!SmartDevicesGenerator.Director.GenerateIdFiles)
				return true;

			var fileName = Path.Combine(MetadataLocation(model), "application.json");
			using (var jWriter = CreateWriter(fileName))
			{
				jWriter.WriteStartObject();
				jWriter.WriteMember("id");
				jWriter.WriteString(model.KB.Name);
				jWriter.WriteMember("generator");
				jWriter.WriteNumber(model.GetAs<BeldeLia>().Environment.Generator);
				jWriter.WriteEndObject();
			}

			lock (files)
			{
				files.Add(fileName);
			}

			return true;
		}

		/// <summary>
		/// Writes one spec file per main object for one mobile platform. The file is named
		/// &lt;qualified name&gt;.spec_&lt;platform property name&gt;, both lowercased, and holds
		/// platform, module and library values. The filter property is split on dots: the first
		/// segment becomes the module and the second the platform. For "Mod.Plat.Extra" the module
		/// is "Mod" and the platform is "Plat", and the third segment is ignored. For a value
		/// without a dot the platform falls back to the fixed Android name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static void SerializeEnvironmentProperties(KBModel model, string pattern, List<string> files, string propNameFilter, string propNameReturn)
		{
			pattern = pattern.ToLower();

			IEnumerable<IMultiSourceObject> mains = ModelHelper.GetMains(model, null);
			foreach (IMultiSourceObject ims in mains)
			{
				var obj = (KBObject)ims;

				string[] apply = obj.GetPropertyValue<string>(propNameFilter).Split('.');
				string platform = apply.Length > 1 ? apply[1] : "Jalnora.Mobile.Platform.Native.Android";
				string module = apply[0];

				// The lowercased platform property name passed in as pattern becomes the file
				// suffix, so Android and iOS runs produce separate files for the same object.
				string fileName = Path.Combine(ApplicationMetadataGenerator.MetadataLocation(model), string.Format("{0}.spec_{1}", KBObjectHelper.QualifiedNameForJson(obj).ToLower(), pattern));

				using (JsonWriter jWriter = CreateWriter(fileName))
				{
					jWriter.WriteStartObject();
					jWriter.WriteMember("platform");
					jWriter.WriteString(platform);
					jWriter.WriteMember("module");
					jWriter.WriteString(module);
					jWriter.WriteMember("library");
					jWriter.WriteString(obj.GetPropertyValue<string>(propNameReturn));
					jWriter.WriteEndObject();
				}

				files.Add(fileName);
			}
		}

		/// <summary>
		/// Android and iOS are checked independently, so a model with both enabled gets two spec
		/// files per main object. With no matching environment both are written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private bool GenerateEnvironment(KBModel model, List<string> files)
		{
			GxEnvironment genEnv = GetSDGen(model);
			if (genEnv == null || genEnv.Properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationPlatform))
				SerializeEnvironmentProperties(model, Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationPlatform, files, Jalnora.Elderen.Common.Properties.SDPlaform.AndroidPlatform, Jalnora.Elderen.Common.Properties.SDPlaform.AndroidModule);

			if (genEnv == null || genEnv.Properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationPlatform))
				SerializeEnvironmentProperties(model, Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationPlatform, files, Jalnora.Elderen.Common.Properties.SDPlaform.iOSPlatform, Jalnora.Elderen.Common.Properties.SDPlaform.iOSModule);

			return true;
		}

		/// <summary>
		/// Returns the first environment whose generator equals SmartDevicesGeneratorId, or null
		/// when the model has none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static GxEnvironment GetSDGen(KBModel model)
		{
			return model.GetAs<BeldeLia>().Environments.FirstOrDefault(env => env.Generator == SmartDevicesGeneratorId);
		}

		/// <summary>
		/// Writes applications.json as {"objects":[...]} listing the main objects chosen by
		/// listCommand, each with its pattern metadata. Unlike the parallel workers, no director
		/// flag gates this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public bool GenerateApplicationsFile(KBModel model, List<string> files, IObjectListCommand listCommand)
		{
			var fileName = Path.Combine(MetadataLocation(model), "applications.json");

			using (JsonWriter jWriter = CreateWriter(fileName))
			{
				jWriter.WriteStartObject();
				jWriter.WriteMember("objects");
				jWriter.WriteStartArray();
				WriteObjects(jWriter, ModelHelper.GetMains(model, listCommand));
				jWriter.WriteEndArray();
				jWriter.WriteEndObject();
			}

			lock (files)
			{
				files.Add(fileName);
			}
			return true;
		}

		/// <summary>
		/// Adds a "metadata" member holding the instance's properties; the caller must already have
		/// an object open on the writer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] static void WriteMetadata(JsonWriter writer, IMultiSourceObject pattern)
		{
			writer.WriteMember("metadata");
			writer.WriteStartObject();
			WritePatternInstanceMetadata(writer, pattern);
			writer.WriteEndObject();
		}

		/// <summary>
		/// Writes the properties metadata file for an object only when the file is missing or older
		/// than the object's LastUpdate. For example, a file written at 10:00 is rewritten after a
		/// 10:05 edit but left alone after a 9:50 one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] static void GeneratePatternsMetadataFiles(IMultiSourceObject ims)
		{
			string patternMetadataFilename = ModelHelper.GetPropertiesMetadataFileName(((IKBObject)ims).QualifiedName.ToString());
			var patternMetadataPath = Path.Combine(MetadataLocation(((IKBObject)ims).Model), patternMetadataFilename);

			var fileInfo = new FileInfo(patternMetadataPath);
			if (!fileInfo.Exists || ((IKBObject)ims).LastUpdate > fileInfo.LastWriteTimeUtc)
			{
				using (var jWriter = CreateWriter(patternMetadataPath))
				{
					jWriter.WriteStartObject();
					WriteMetadata(jWriter, ims);
					jWriter.WriteEndObject();
				}
			}
		}

		/// <summary>
		/// Must be called between the caller's array start and end; each entry carries name, type
		/// and a nested metadata object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void WriteObjects(JsonWriter writer, IEnumerable<IMultiSourceObject> objects)
		{
			foreach (IMultiSourceObject ims in objects)
			{
				writer.WriteStartObject();

				KBObject kbObj = (KBObject)ims;

				writer.WriteMember("name");
				writer.WriteString(KBObjectHelper.QualifiedNameForJson(kbObj));
				writer.WriteMember("type");
				writer.WriteString(kbObj.Type.ToString());
				writer.WriteMember("metadata");
				writer.WriteStartObject();
				WritePatternInstanceMetadata(writer, ims);
				writer.WriteEndObject();

				writer.WriteEndObject();
			}
		}

		/// <summary>
		/// Emits the instance's pattern properties as trimmed strings, then the model's
		/// NormalizeNames flag, then the four icon references, all as string members.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static void WritePatternInstanceMetadata(JsonWriter writer, IMultiSourceObject ims)
		{
			KBModel model = ((IKBObject)ims).Model;

			// A PropertiesObject is used directly; any other object contributes the properties of
			// its pattern instance.
			PropertiesObject pobj = ims is PropertiesObject ? (PropertiesObject)ims : ims.GetPatternInstance();
			PropertiesObject[] holders = new PropertiesObject[] { pobj };

			foreach (StringProperty sp in InstanceToJson.PropertiesOf(model, ims.GetPatternDefinition() as PatternDefinition, holders))
			{
				writer.WriteMember(sp.Name);
				writer.WriteString(sp.Value.Trim());
			}

			bool shouldNormalizeCase = model.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.General.NormalizeNames);
			writer.WriteMember(Jalnora.Elderen.Common.Properties.General.NormalizeNames);
			// bool.ToString produces "True" or "False", so the flag reaches the JSON as a string
			// rather than a JSON boolean.
			writer.WriteString(shouldNormalizeCase.ToString());

			WriteModelReferenceAsString(writer, model, Jalnora.Elderen.Common.Properties.General.InternetIconReference, "internetIconReference");
			WriteModelReferenceAsString(writer, model, Jalnora.Elderen.Common.Properties.General.InternetIconReferenceRetina, "internetIconReferenceRetina");
			WriteModelReferenceAsString(writer, model, Jalnora.Elderen.Common.Properties.General.InternetSmallIconReference, "internetSmallIconReference");
			WriteModelReferenceAsString(writer, model, Jalnora.Elderen.Common.Properties.General.InternetSmallIconReferenceRetina, "internetSmallIconReferenceRetina");
		}

		/// <summary>
		/// Always writes the member: the referenced object's name when the model property is set,
		/// otherwise an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static void WriteModelReferenceAsString(JsonWriter writer, KBModel model, string objRefPropName, string jsonPropName)
		{
			Jalnora.Architecture.Common.Objects.KBObjectReference objRef = model.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(objRefPropName);
			string strRef = "";
			if (objRef != null)
			{
				strRef = objRef.GetName(model);
			}

			writer.WriteMember(jsonPropName);
			writer.WriteString(strRef);
		}

		/// <summary>
		/// Writes themes.json, which lists every theme applicable to an enabled platform. Each
		/// theme's .theme_spec source file is refreshed along the way when it is stale.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public bool GenerateThemesFile(KBModel model, List<string> files)
		{
			var metadataFolder = MetadataLocation(model);
			var themesFile = Path.Combine(metadataFolder, "themes.json");
			GxEnvironment gen = GetSDGen(model);
			using (var jWriter = CreateWriter(themesFile))
			{
				jWriter.WriteStartObject();
				jWriter.WriteMember("objects");
				jWriter.WriteStartArray();

				// Tracks themes already listed so a theme applicable to both Android and iOS
				// appears once in the array and its source file is written once.
				List<Theme> serializedThemes = new List<Theme>();

				if (gen == null || gen.Properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationPlatform))
				{
					foreach (KeyValuePair<string, Theme> pair in SDHelper.GetApplicableThemes(model, Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationPlatform, null, null))
					{
						if (!serializedThemes.Contains(pair.Value))
						{
							var theme = pair.Value;
							GenerateThemeFiles(metadataFolder, jWriter, theme);
							serializedThemes.Add(theme);
						}
					}
				}

				if (gen == null || gen.Properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationPlatform))
				{
					foreach (KeyValuePair<string, Theme> pair in SDHelper.GetApplicableThemes(model, Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationPlatform, null, null))
					{
						if (!serializedThemes.Contains(pair.Value))
						{
							var theme = pair.Value;
							GenerateThemeFiles(metadataFolder, jWriter, theme);
							serializedThemes.Add(theme);
						}
					}
				}

				jWriter.WriteEndArray();
				jWriter.WriteEndObject();
			}

			lock (files)
			{
				files.Add(themesFile);
			}
			return true;
		}

		/// <summary>
		/// The source file is rewritten only when missing or older than the theme's LastUpdate, but
		/// the name entry is added to themes.json every time this is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static void GenerateThemeFiles(string metadataFolder, JsonWriter jWriter, Theme theme)
		{
			var themeFile = Path.Combine(metadataFolder, string.Format("{0}.theme_spec", ((KBObject)theme).QualifiedName.ToString().ToLower()));

			var themeFileInfo = new FileInfo(themeFile);
			if (!themeFileInfo.Exists || ((KBObject)theme).LastUpdate > themeFileInfo.LastWriteTimeUtc)
				theme.WriteSourceToFile(themeFile);

			jWriter.WriteStartObject();
			jWriter.WriteMember("name");
			jWriter.WriteString(((KBObject)theme).QualifiedName.ToString());
			jWriter.WriteEndObject();
		}

		/// <summary>
		/// Wraps whatever action writes in {"&lt;name&gt;":[...]}; for example SerializeDomains
		/// produces {"domains":[{...},{...}]}. The action is expected to write only array elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public void Serialize<T>(string name, JsonWriter writer, IEnumerable<T> objs, Action<JsonWriter, IEnumerable<T>> action) where T : KBObject
		{
			writer.WriteStartObject();

			writer.WriteMember(name);
			writer.WriteStartArray();

			action( writer, objs );

			writer.WriteEndArray();

			writer.WriteEndObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public void SerializeBCs(JsonWriter writer, IEnumerable<Transaction> trns)
		{
			Serialize("bcs", writer, trns, SerializeBCList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public void SerializeDomains(JsonWriter writer, IEnumerable<Domain> domains)
		{
			Serialize("domains", writer, domains, SerializeDomainList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public void SerializeAttributes(JsonWriter writer, IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> atts)
		{
			Serialize("attributes", writer, atts, SerializeAttributeList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public void SerializeSDTs(JsonWriter writer, IEnumerable<SDT> sdts)
		{
			Serialize("sdts", writer, sdts, SerializeSDTList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public void SerializeObjects(JsonWriter writer, IEnumerable<KBObject> objs)
		{
			Serialize("objs", writer, objs, SerializeObjectList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public void SerializeEO(JsonWriter writer, IEnumerable<KBObject> objs)
		{
			Serialize("extobjs", writer, objs, SerializeEOList);
		}

		/// <summary>
		/// Writes domains.json from the model's domains; it is a parallel worker and is skipped,
		/// still returning true, when the director's GenerateDomains flag is off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public bool GenerateDomainsFile(KBModel model, List<string> files)
		{
			if (!SmartDevicesGenerator.Director.GenerateDomains)
				return true;

			var fileName = Path.Combine(MetadataLocation(model), "domains.json");
			using (var jWriter = CreateWriter(fileName))
			{
				SerializeDomains(jWriter, ModelHelper.GetDomains(model));
			}

			lock (files)
			{
				files.Add(fileName);
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private void SerializeAttributeList(JsonWriter writer, IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> atts)
		{
			foreach (Jalnora.Elderen.Common.Objects.Attribute att in atts)
			{
				WriteAttribute(writer, att);
			}
		}

		/// <summary>
		/// Writes one attribute object. It starts with the basic type members, then adds title (the
		/// translated description), column title, control type and id (both lowercased), picture,
		/// and the control properties from WriteAttributeProperties.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void WriteAttribute(JsonWriter writer, Jalnora.Elderen.Common.Objects.Attribute att)
		{
			writer.WriteStartObject();
			WriteBasicType(writer, att);
			writer.WriteMember("title");
			writer.WriteString(GetCaptionFor(((PropertiesObject)att).GetPropertyValueString("description")));
			writer.WriteMember("columnTitle");
			writer.WriteString(((PropertiesObject)att).GetPropertyValueString("ColumnTitle"));
			writer.WriteMember("description");
			writer.WriteString(GetCaptionFor(((PropertiesObject)att).GetPropertyValueString("description")));
			writer.WriteMember("controlType");
			writer.WriteString(((PropertiesObject)att).GetPropertyValueString("ControlType").ToLower());
			writer.WriteMember("description");
			writer.WriteString(((PropertiesObject)att).GetPropertyValueString("description"));
			writer.WriteMember("id");
			writer.WriteString(((PropertiesObject)att).GetPropertyValueString("id").ToLower());
			writer.WriteMember("picture");
			writer.WriteString(((PropertiesObject)att).GetPropertyValueString("Picture"));
			WriteAttributeProperties(writer, att);
			writer.WriteEndObject();
		}

		/// <summary>
		/// ControlValues are written as a name/value array only when the property differs from its
		/// default and resolves to a non-null value. After that, the string properties accepted by
		/// AttributePropertiesFilter are appended as plain members.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void WriteAttributeProperties(JsonWriter writer, PropertiesObject obj)
		{
			if (!obj.IsPropertyDefault("ControlValues"))
			{
				CT_GXTXVAL_type controlValues = obj.GetPropertyValue<CT_GXTXVAL_type>("ControlValues");
				if (controlValues != null)
				{
					writer.WriteMember("ControlValues");
					writer.WriteStartArray();
					foreach (KeyValuePair<string, string> pair in controlValues.Data)
					{
						writer.WriteStartObject();
						writer.WriteMember("name");
						writer.WriteString(pair.Key);
						writer.WriteMember("value");
						writer.WriteString(pair.Value);
						writer.WriteEndObject();
					}
					writer.WriteEndArray();
				}
			}

			foreach (StringProperty sp in obj.SerializedProperties<KMString>(new AttributePropertiesFilter()))
			{
				writer.WriteMember(sp.Name);
				writer.WriteString(sp.Value);
			}
		}

		/// <summary>
		/// Writes each callable object with name, type, id and a flat "signatures" array. The array
		/// holds one entry per parameter across all of the object's signatures, so parameters of
		/// different signatures end up side by side.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void SerializeObjectList(JsonWriter writer, IEnumerable<KBObject> objs)
		{
			foreach (KBObject obj in objs)
			{
				writer.WriteStartObject();
				writer.WriteMember("name");
				writer.WriteString(KBObjectHelper.QualifiedNameForJson(obj));
				writer.WriteMember("type");

				if (obj is Procedure)
				{
					writer.WriteString("Procedure");
				}
				else if (obj is DataProvider)
				{
					writer.WriteString("DataProvider");
				}
				writer.WriteMember("id");
				writer.WriteString(((PropertiesObject)obj).GetPropertyValue<string>("id"));

				writer.WriteMember("signatures");
				writer.WriteStartArray();
				ICallableInfo methodInfo = obj as ICallableInfo;
				foreach (Signature signature in methodInfo.GetSignatures())
				{
					foreach (Parameter parameter in signature.Parameters)
					{
						writer.WriteStartObject();
						writer.WriteMember("accessor");
						// The accessor's string form loses any "Model.Signature." prefix and is
						// lowercased; a value rendered as "Model.Signature.InOut" is written as
						// "inout".
						writer.WriteString(parameter.Accessor.ToString().Replace("Model.Signature.", "").ToLower());

						writer.WriteMember("name");
						// Data provider parameter names are case-normalized, matching the
						// normalizeCase flag passed to WriteBasicType below for the same objects.
						if (obj is DataProvider)
							writer.WriteString(Jalnora.Common.Helpers.Strings.Format.NormalizeCase(parameter.Name));
						else
							writer.WriteString(parameter.Name);

						ITypedObject type = parameter.Object;

						// A data provider's implicit return parameter has no typed object, so one
						// is built from the data provider to give it a type.
						if (parameter.Name == "DataProviderReturnValue" && parameter.Object == null && obj is DataProvider)
							type = DataProviderSignature.CreateReturnValueVariable((DataProvider)obj);

						// When no type can be found, the entry carries only accessor, name and
						// isAttribute.
						if (type != null)
						{
							WriteBasicType(writer, type, obj is DataProvider);
							writer.WriteMember("type");
							writer.WriteString(type.Type.ToString().ToLower());
							IDomainTypedObject dom = type as IDomainTypedObject;
							if (dom != null && dom.DomainBasedOn != null)
							{
								writer.WriteMember("domainBasedOn");
								writer.WriteString(dom.DomainBasedOn.QualifiedName.ToString());
							}
							writer.WriteMember("isCollection");
							writer.WriteBoolean(type.IsCollection);

							// The subtype is looked up only for long varchar parameters.
							if (type.Type == eDBType.GX_LONGVARCHAR)
								WriteSubTypeIfNeeded(writer, type);
						}

						writer.WriteMember("isAttribute");
						writer.WriteBoolean(parameter.IsAttribute);
						writer.WriteEndObject();
					}
				}

				writer.WriteEndArray();
				writer.WriteEndObject();
			}
		}

		/// <summary>
		/// Business component entries carry only the qualified name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void SerializeBCList(JsonWriter writer, IEnumerable<Transaction> trns)
		{
			foreach (Transaction obj in trns)
			{
				writer.WriteStartObject();
				writer.WriteMember("name");
				writer.WriteString(KBObjectHelper.QualifiedNameForJson(obj));

				writer.WriteEndObject();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private static void WriteBasicType(JsonWriter writer, ITypedObject type)
		{
			WriteBasicType(writer, type, false);
		}

		/// <summary>
		/// Writes name and a lowercased basictype. Structured types then get only a "structure"
		/// member naming their associated object. Other types get length, decimals and sign as
		/// applicable, plus a referenceSource pointing to their base attribute or domain.
		/// isCollection is written only when true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static void WriteBasicType(JsonWriter writer, ITypedObject type, bool normalizeCase)
		{
			writer.WriteMember("name");
			string name = ((INamedObject)type).Name;

			// KBObjects use their qualified name instead of the plain name.
			if (type is KBObject)
				name = ((KBObject)type).QualifiedName.ToString();

			if (normalizeCase)
				name = Jalnora.Common.Helpers.Strings.Format.NormalizeCase(name);

			writer.WriteString(name);

			writer.WriteMember("basictype");
			writer.WriteString(type.Type.ToString().ToLower());

			if (StructureHelper.IsStructuredType(type.Type, null))
			{
				KBObject obj = StructureHelper.GetAssociatedObject(type);

				if (obj != null)
				{
					writer.WriteMember("structure");
					writer.WriteString(obj.QualifiedName.ToString());
				}
			}
			else
			{
				// DECIMAL writes neither length nor decimals. DATE, DATETIME and VARCHAR write
				// only length. Any other type with length 10, decimals 2 and Signed set writes
				// length 10, decimals 2 and sign true; sign is omitted entirely when false.
				if (type.Type != eDBType.DECIMAL)
				{
					writer.WriteMember("length");
					writer.WriteNumber(type.Length);

					if (type.Type != eDBType.DATE && type.Type != eDBType.DATETIME && type.Type != eDBType.VARCHAR)
					{
						writer.WriteMember("decimals");
						writer.WriteNumber(type.Decimals);

						if (type.Signed)
						{
							writer.WriteMember("sign");
							writer.WriteBoolean(true);
						}
					}
				}

				// An attribute base takes precedence: its reference is written as
				// ObjClass.Attribute's string form, a colon and the qualified name, and the domain
				// check below is skipped. A domain reference is written as just the domain's
				// qualified name.
				bool isDomain = false;
				if (type is IAttributeTypedObject)
				{
					Jalnora.Elderen.Common.Objects.Attribute att = ((IAttributeTypedObject)type).AttributeBasedOn;
					if (att != null)
					{
						writer.WriteMember("referenceSource");
						writer.WriteString(String.Format("{0}:{1}", ObjClass.Attribute.ToString(), att.QualifiedName.ToString()));
						isDomain = true;
					}
				}

				if (!isDomain)
				{
					if (type is IDomainTypedObject)
					{
						Domain dom = ((IDomainTypedObject)type).DomainBasedOn;
						if (dom != null)
						{
							writer.WriteMember("referenceSource");
							writer.WriteString(dom.QualifiedName.ToString());
						}
					}
				}
			}

			if (type.IsCollection)
			{
				writer.WriteMember("isCollection");
				writer.WriteBoolean(type.IsCollection);
			}
		}

		/// <summary>
		/// Each domain object holds the basic type members, a lowercased id, its description and,
		/// for enumerated domains, an enums array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void SerializeDomainList(JsonWriter writer, IEnumerable<Domain> domains)
		{
			foreach (Domain dom in domains)
			{
				writer.WriteStartObject();
				WriteBasicType(writer, dom);
				writer.WriteMember("id");
				writer.WriteString(((PropertiesObject)dom).GetPropertyValueString("id").ToLower());
				writer.WriteMember("description");
				writer.WriteString(((PropertiesObject)dom).GetPropertyValueString("description"));

				WriteEnums(writer, dom);

				writer.WriteEndObject();
			}
		}

		/// <summary>
		/// Non-enumerated domains get no "enums" member. Each valid value is written with its
		/// value, its name and a translated description.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void WriteEnums(JsonWriter writer, Domain dom)
		{
			//write out the enums
			if (dom.IsEnumerated)
			{
				var enumValues = ((PropertiesObject)dom).GetPropertyValue<EnumValues>(Jalnora.Elderen.Common.Properties.Domain.ValidValues);

				writer.WriteMember("enums");

				writer.WriteStartArray();
				foreach (Genexus.Common.CustomTypes.EnumValue ev in enumValues.Values)
				{
					{
						writer.WriteStartObject();
						writer.WriteMember("value");
						writer.WriteString(ev.Value);
						writer.WriteMember("name");
						writer.WriteString(ev.Name);
						writer.WriteMember("description");
						writer.WriteString(GetCaptionFor(ev.Description));
						writer.WriteEndObject();
					}
				}
				writer.WriteEndArray();
			}
		}

		/// <summary>
		/// The subtype member appears only when the object exposes a Subtype property definition;
		/// anything else writes nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private static void WriteSubTypeIfNeeded(JsonWriter writer, object type)
		{
			PropertiesObject prototype = PropertiesObject.GetFrom(type);
			if (prototype != null && prototype.ContainsPropertyDefinition(Jalnora.Elderen.Common.Properties.SD.Subtype))
			{
				writer.WriteMember("subtype");
				writer.WriteString(prototype.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.SD.Subtype));
			}
		}

		/// <summary>
		/// Each SDT is written from its root level, which WriteSDTSStructure expands recursively.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void SerializeSDTList(JsonWriter writer, IEnumerable<SDT> sdts)
		{
			foreach (SDT sdt in sdts)
			{
				WriteSDTSStructure(writer, sdt, sdt.SDTStructure.Root);
			}
		}

		/// <summary>
		/// Each external object is written with its Guid as id and its qualified name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void SerializeEOList(JsonWriter writer, IEnumerable<KBObject> objs)
		{
			writer.WriteStartArray();
			foreach (KBObject obj in objs)
			{
				writer.WriteStartObject();
				writer.WriteMember("id");
				writer.WriteString(obj.Guid.ToString());
				writer.WriteMember("fullyQualifiedName");
				writer.WriteString(obj.QualifiedName.ToString());
				writer.WriteEndObject();
			}
			writer.WriteEndArray();
		}

		/// <summary>
		/// Writes one SDT level and recurses into nested levels, so "fields" mixes item objects
		/// with nested level objects. The root uses the SDT's qualified name and deeper levels
		/// their own name. For example, an SDT Customer with item Name and a collection level
		/// Phones writes
		/// {"name":"Customer","fields":[{"name":"Name",...},{"name":"Phones","isCollection":true,...,"fields":[...]}]}.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void WriteSDTSStructure(JsonWriter writer, SDT sdt, SDTLevel item)
		{
			writer.WriteStartObject();
			string sdname = item == sdt.SDTStructure.Root ? sdt.QualifiedName.ToString() : item.Name;
			writer.WriteStringMember("name", sdname);

			// Collection details, including an optional collectionItemId, are written only for
			// collection levels.
			if (item.IsCollection)
			{
				writer.WriteMember("isCollection");
				writer.WriteBoolean(item.IsCollection);

				writer.WriteMember("collectionItemName");
				writer.WriteString(item.CollectionItemName);

				string collectionItemId = item.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.SDT.CollectionItemId);
				if (!string.IsNullOrEmpty(collectionItemId))
				{
					writer.WriteMember("collectionItemId");
					writer.WriteString(collectionItemId);
				}
			}

			writer.WriteMember("fields");
			writer.WriteStartArray();

			foreach (IStructureItem itm in item.Items)
			{
				if (itm is SDTLevel)
				{
					WriteSDTSStructure(writer, sdt, (SDTLevel)itm);
				}
				else
				{
					// Any structure item that is not a level is treated as an SDTItem.
					SDTItem s = itm as SDTItem;
					writer.WriteStartObject();
					WriteBasicType(writer, s);

					if (s.IsCollection)
					{
						writer.WriteMember("collectionItemName");
						writer.WriteString(s.CollectionItemName);
					}

					string itemDescription = s.GetPropertyValue<string>("description");
					if (!string.IsNullOrEmpty(itemDescription))
					{
						writer.WriteMember("description");
						writer.WriteString(itemDescription);
					}

					// collectionItemId is written only when the property has a non-empty value.
					string itemId = s.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.SDT.CollectionItemId);
					if (!string.IsNullOrEmpty(itemId))
					{
						writer.WriteMember("collectionItemId");
						writer.WriteString(itemId);
					}

					if (s.Type == eDBType.GX_LONGVARCHAR)
						WriteSubTypeIfNeeded(writer, s);

					writer.WriteEndObject();
				}
			}
			writer.WriteEndArray();
			writer.WriteEndObject();
		}

		/// <summary>
		/// Builds &lt;KB user directory&gt;/SpecificationList_&lt;model id&gt;/&lt;qualified name
		/// for path&gt;.xml.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static string GetSpecListFileName(KBObject kbObj)
		{
			return Path.Combine(Path.Combine(kbObj.KB.UserDirectory, string.Format("SpecificationList_{0}", kbObj.Model.Id)), KBObjectHelper.QualifiedNameForPath(kbObj) + ".xml");
		}

		/// <summary>
		/// True when the specification list reports at least one generator for the object; Generate
		/// writes no pattern metadata for objects where this is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] bool EnvironmentHasObjectGenerator(SpecificationListHelper specHelper, IMultiSourceObject ims)
		{
			return specHelper.GetObjectGenerators(((IKBObject)ims).Key).Any();
		}

		/// <summary>
		/// Generates an object's pattern metadata for each requested platform and returns false if
		/// any platform's custom writer fails or if an exception is thrown. It first refreshes the
		/// properties metadata file. It then works out the effective last update time, and for each
		/// platform either skips an up-to-date file or rewrites it. Rewriting goes through the
		/// pattern's custom build process when there is one, otherwise through the default JSON
		/// serialization. An empty platform sequence writes no per-platform file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] static bool GenerateMetadataForObject(IMultiSourceObject ims, ImageReferences imgRef, List<string> generatedMetadataFiles, IEnumerable<string> platforms)
		{
			try
			{
				KBObject kbObj = (KBObject)ims;

				GeneratePatternsMetadataFiles(ims);

				KBModel model = kbObj.Model;
				string objname = KBObjectHelper.QualifiedNameForJson(kbObj).ToLower();

				IDictionary<string, HashSet<EntityKey>> objectReference = null;
				// Reference checking, and with it the up-to-date skip, is used when there is no
				// image reference cache or the object is found in it. An object missing from the
				// cache is therefore always regenerated, and objectReference receives the cached
				// per-platform references.
				bool computeReference = imgRef == null || imgRef.GetObjRef(kbObj.Key, out objectReference);

				IPatternCustomBuildProcess customBuildProcess = ((PatternDefinition)ims.GetPatternDefinition()).PatternImplementation.GetBuildProcess() as IPatternCustomBuildProcess;

				// Dependencies declared by a custom build process count as updates of the object.
				// If the object changed at 10:00 and a dependency at 10:30, a metadata file
				// written at 10:15 is stale.
				DateTime objLastUpdate = kbObj.LastUpdate;
				if (customBuildProcess != null)
				{
					IEnumerable<KBObject> dependencies = customBuildProcess.GetMetadataDependencies(kbObj);
					foreach (KBObject dependency in dependencies)
					{
						if (dependency.LastUpdate > objLastUpdate)
							objLastUpdate = dependency.LastUpdate;
					}
				}

				var result = true;
				//Generate a metadata file per platform variant
				foreach (string platform in platforms)
				{
					// The file name depends on object type, lowercased name and platform, so each
					// platform variant has its own file.
					string patternMetadataFilename = ModelHelper.GetPatterMetadataFileName(((IKBObject)ims).Type, objname, platform);
					string patternMetadataPath = Path.Combine(MetadataLocation(model), patternMetadataFilename);

					// Only named platforms are recorded; the null platform used for dashboards
					// still writes a file but does not add it to the list.
					if (generatedMetadataFiles != null && platform != null)
						generatedMetadataFiles.Add(patternMetadataPath);

					// A file is skipped only when it exists, reference checking applies and it was
					// written no earlier than the effective last update.
					if (computeReference && File.Exists(patternMetadataPath))
					{
						FileInfo fiMetadata = new FileInfo(patternMetadataPath);
						if (fiMetadata.LastWriteTimeUtc >= objLastUpdate)
						{
							// Types other than WorkWithDevices and SDPanel are skipped as soon as
							// their metadata is current.
							if (!IsSpecListFile(kbObj))
								continue;

							// Regenerate only when the SpecList file is newer than the metadata
							FileInfo specListInfo = new FileInfo(GetSpecListFileName(kbObj));
							// A missing spec list file also counts as current, so the metadata is
							// kept.
							if (!specListInfo.Exists || (specListInfo.Exists && fiMetadata.LastWriteTime >= specListInfo.LastWriteTime))
								continue;
						}
					}

					CommonServices.Output.AddLine(Strings.FormatWritingMetadata(objname, platform));

					PatternInstance pattern = (PatternInstance)ims.GetPatternInstance();

					//If there is a custom implementation, call it
					if (customBuildProcess != null)
					{
						// The custom build process fills this set with the references it finds for
						// this one platform.
						HashSet<EntityKey> refs = new HashSet<EntityKey>(); //Refs by platform
						Dictionary<string, object> customBuildParams = new Dictionary<string, object>();
						customBuildParams["Platform"] = platform;
						customBuildParams["References"] = refs;
						// Results are combined with &=, so one failing platform makes the method
						// return false while the remaining platforms are still processed.
						result &= customBuildProcess.WriteMetadata(pattern, patternMetadataPath, customBuildParams);
						if (objectReference != null)
						{
							// References are cached under the platform name, with null
							// (dashboards) mapped to an empty string. Only images and callable
							// objects other than the object itself are kept.
							if (platform != null || kbObj.Type == ObjClass.Dashboard)
							{
								HashSet<EntityKey> filteredRefs = new HashSet<EntityKey>();
								foreach (EntityKey key in refs)
									if (key.Type == ObjClass.Image || (KBObjectHelper.IsCallable(key.Type) && !key.Equals(((IKBObject)ims).Key)))
										filteredRefs.Add(key);

								objectReference[platform ?? String.Empty] = filteredRefs;
							}
						}
					}
					else
					{
						//use default metadata generation when no custom implementation is found
						File.WriteAllText(patternMetadataPath, InstanceToJson.ToJson(pattern, null));
					}
				}
				return result;
			}
			catch (Exception e)
			{
				// Failures are reported, logged and turned into false, so one broken object does
				// not stop Generate from processing the rest.
				CommonServices.Output.AddErrorLine(Strings.FormatMetadataGenerationFailed(((KBObject)ims).QualifiedName));
				((IOutputTargetPlus)CommonServices.Output).AddErrorLine(e);
				ExceptionManager.LogException(e);
				return false;
			}
		}

		/// <summary>
		/// These two types also depend on their specification list file when deciding whether
		/// metadata is current.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )] private static bool IsSpecListFile( KBObject kbObj )
		{
			return (kbObj.Type == ObjClass.WorkWithDevices || kbObj.Type == ObjClass.SDPanel);
		}


		/// <summary>
		/// Selects platforms by the per-environment rebuild flags instead of the platform-enabled
		/// flags; Generate uses it only during a forced rebuild.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static IEnumerable<string> GetPatternPlatformsForRebuild(KBObject kbObj)
		{
			return GetPatternPlatforms(kbObj, Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationRebuild, Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationRebuild);
		}

		/// <summary>
		/// False when the model has no smart-device environment; otherwise true if either rebuild
		/// flag is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public bool HasPlatformForRebuild(KBModel model)
		{
			GxEnvironment genEnv = GetSDGen(model);
			return genEnv != null && ((bool)genEnv.Properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationRebuild) || (bool)genEnv.Properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationRebuild));
		}

		/// <summary>
		/// Clears both rebuild flags after the rebuild pass so the next Generate run does not
		/// rebuild everything again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public void ResetFlagPlatformForRebuild(KBModel model)
		{
			var genEnv = GetSDGen(model);
			if (genEnv != null)
			{
				genEnv.Properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationRebuild, false);
				genEnv.Properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationRebuild, false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public static IEnumerable<string> GetPatternPlatforms(KBObject kbObj)
		{
			return GetPatternPlatforms(kbObj, Jalnora.Elderen.Common.Properties.SDPlaform.iOSMobileApplicationPlatform, Jalnora.Elderen.Common.Properties.SDPlaform.AndroidMobileApplicationPlatform);
		}

		/// <summary>
		/// Lazy iterator. WorkWithDevices and SDPanel objects yield the offline Android and iOS
		/// platforms whose property is on, or both when there is no smart-device environment.
		/// Dashboards yield a single null platform. Any other object, including null, yields
		/// nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static IEnumerable<string> GetPatternPlatforms(KBObject kbObj, string androidProperty, string iOSProperty)
		{
			if (kbObj != null && (kbObj.Type == ObjClass.WorkWithDevices || kbObj.Type == ObjClass.SDPanel))
			{
				GxEnvironment genEnv = GetSDGen(kbObj.Model);

				foreach (var platform in SDHelper.GetPlatforms())
				{
					if (platform == Jalnora.Elderen.Common.Properties.SDPlaform.PlatformOfflineAndroid && (genEnv == null || genEnv.Properties.GetPropertyValue<bool>(androidProperty)))
						yield return platform;

					if (platform == Jalnora.Elderen.Common.Properties.SDPlaform.PlatformOfflineIOS && (genEnv == null || genEnv.Properties.GetPropertyValue<bool>(iOSProperty)))
						yield return platform;
				}
			}
			else if (kbObj != null && kbObj.Type == ObjClass.Dashboard)
			{
				yield return null;
			}
		}

		/// <summary>
		/// Runs the four file workers concurrently and blocks until every one has finished. If any
		/// worker stored an exception, it is rethrown here; otherwise the method returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private bool GenerateAllPatternsMetadata(List<string> generatedMetadataFiles)
		{
			_curException = null;
			try
			{
				//Generate patterns in parallel
				Func<KBModel, List<string>, bool>[] workers = new Func<KBModel, List<string>, bool>[]
			    {
					GenerateApplicationId,
	                GenerateThemesFile,
	                GenerateDomainsFile,
	                GenerateSettings
				};

				object joinLock = new object();
				// Countdown of workers still running; it is read and changed only under joinLock.
				int pendingWorkers = workers.Length;
				AsyncCallback callback = (iasync) =>
				{
					lock (joinLock)
					{
						// Only the last worker to finish pulses, waking the thread waiting below.
						if (--pendingWorkers == 0)
						{
							Monitor.Pulse(joinLock);
						}
					}
				};
				Action<KBModel, List<string>, Func<KBModel, List<string>, bool>> runWorker = WorkerDelegate;

				foreach (Func<KBModel, List<string>, bool> worker in workers)
				{
					// Each worker runs asynchronously through the delegate's BeginInvoke, and the
					// callback fires when it completes; all of them share the same file list.
					runWorker.BeginInvoke(_kbModel, generatedMetadataFiles, worker, callback, null);
				}

				lock (joinLock)
				{
					// Checking the count under the lock avoids waiting forever when every worker
					// has already finished before this point, since a pulse sent earlier would be
					// lost. Monitor.Wait releases the lock so callbacks can decrement the count.
					if (pendingWorkers > 0)
					{
						Monitor.Wait(joinLock);
					}
				}

				// The exception stored by a failed worker is rethrown on the calling thread once
				// all workers are done.
				if (_curException != null)
					throw _curException;

				return true;
			}
			finally
			{
				_curException = null;
			}
		}

		/// <summary>
		/// Catching here lets the failure reach GenerateAllPatternsMetadata through _curException,
		/// since nothing calls EndInvoke. The worker always receives _kbModel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void WorkerDelegate(KBModel model, List<string> files, Func<KBModel, List<string>, bool> worker)
		{
			try
			{
				worker(_kbModel, files);
			}
			catch (Exception e)
			{
				_curException = e;
			}
		}

		/// <summary>
		/// Generates one project for each main key, in the order given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public void GenerateProjectFiles(KBModel model, IEnumerable<EntityKey> mains, SpecificationListHelper specHelper, List<string> files)
		{
			foreach (var main in mains)
			{
				GenerateProject(model, main, specHelper, files);
			}
		}

		/// <summary>
		/// Serialization must come first, because the zip and the generated list are built from
		/// what it produced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public void GenerateProject(KBModel model, EntityKey mainKey, SpecificationListHelper specHelper, List<string> files)
		{
			SmartDevicesProject project = new SmartDevicesProject(model, mainKey);
			project.Serialize(this, specHelper);

			project.CreateZipProject();

			project.CreateGeneratedList();
		}

		/// <summary>
		/// Runs the whole metadata build and returns false if any object's metadata or any custom
		/// writer failed. An exception from a parallel worker propagates out of this method
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public bool Generate(object _unused, IDictionary<string, object> context)
		{
			CommonServices.Output.AddLine(Strings.GeneratingMetadata);

			bool result = true;
			// Model objects are cached, up to 500 entries, only for the duration of this run.
			using (var scoped = new ScopedModelObjectCache(CacheOptions.LimitSize(500)))
			{
				List<string> objMetadataFiles = new List<string>();
				// Writes the per-object platform spec files before anything else.
				result &= GenerateEnvironment(_kbModel, objMetadataFiles);

				List<string> auxMetadataFiles = new List<string>();
				// applications.json is written before the parallel workers start; its return value
				// is not part of the result.
				GenerateApplicationsFile(_kbModel, auxMetadataFiles, _generator.ObjectList);//applications.json
				result &= GenerateAllPatternsMetadata(auxMetadataFiles);

				// The image reference cache must be loaded before per-object generation reads and
				// updates it, and is saved only after both passes below.
				_imgRef.LoadCache();
				SpecificationListHelper specHelper = new SpecificationListHelper(_kbModel);

				// Check for flags and performs a complete rebuild if any environment has the flag on 
				if (HasPlatformForRebuild(_kbModel))
				{
					// Forced rebuild pass over every object (no object list filter), using the
					// rebuild flags to choose platforms; the flags are reset afterwards.
					foreach (IMultiSourceObject ims in ModelHelper.GetAll(_kbModel, null))
					{
						if (EnvironmentHasObjectGenerator(specHelper, ims))
						{
							result &= GenerateMetadataForObject(ims, _imgRef, auxMetadataFiles, GetPatternPlatformsForRebuild(ims as KBObject));
						}
					}
					ResetFlagPlatformForRebuild(_kbModel);
				}

				// Automatic built of the model
				foreach (IMultiSourceObject ims in ModelHelper.GetAll(_kbModel, _generator.ObjectList))
				{
					if (EnvironmentHasObjectGenerator(specHelper, ims))
					{
						result &= GenerateMetadataForObject(ims, _imgRef, auxMetadataFiles, GetPatternPlatforms(ims as KBObject));
					}
				}

				_imgRef.SaveCache();
				UpdateLastModifiedLog(_kbModel);

				// Project files are built last, from the generator's main objects, and only when
				// the director asks for them.
				if (SmartDevicesGenerator.Director.GenerateProjects)
					GenerateProjectFiles(_kbModel, _generator.ObjectList.SDMains, _generator.ObjectList.SpecHelper, auxMetadataFiles);

			}

			return result;
		}

		/// <summary>
		/// Rewrites lastmodified.log with the current local time when the log is missing or older
		/// than the newest file in appdata. If the log itself is the newest file, nothing is
		/// written. For example, a metadata file written at 10:05 and a log from 09:00 trigger a
		/// rewrite.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void UpdateLastModifiedLog(KBModel model)
		{
			DirectoryInfo metadataDir = new DirectoryInfo(MetadataLocation(model));
			if (metadataDir.Exists)
			{
				FileInfo[] mfiles = metadataDir.GetFiles();
				if (mfiles.Length != 0)
				{
					FileInfo lastModifiedInfo = mfiles.OrderByDescending(f => f.LastWriteTime).First();

					FileInfo lastModifiedLogInfo = new FileInfo(Path.Combine(metadataDir.FullName, "lastmodified.log"));

					if (!lastModifiedLogInfo.Exists || (lastModifiedLogInfo.Exists && lastModifiedInfo.LastWriteTime > lastModifiedLogInfo.LastWriteTime))
					{
						string txt = "Last Modified File \r\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
						File.WriteAllText(lastModifiedLogInfo.FullName, txt);
					}

				}
			}
		}

		/// <summary>
		/// Returns the translation for the current language when _languageId is non-zero, the
		/// reference is non-empty and a non-empty translation exists. In every other case the
		/// reference comes back unchanged, including null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private string GetCaptionFor(string reference)
		{
			if (_languageId != 0 && !string.IsNullOrEmpty(reference))
			{
				string caption = Jalnora.Elderen.Common.Objects.Translations.TranslationCache.GetTranslationFor(_kbModel.KB, _languageId, reference);

				if (!string.IsNullOrEmpty(caption))
				{
					return caption;
				}
			}

			return reference;
		}

		/// <summary>
		/// Keeps only Control-category properties for WriteAttributeProperties. It drops Name, and
		/// it drops ControlType and ControlValues, which WriteAttribute and
		/// WriteAttributeProperties write themselves. Property-spec descriptors must also be
		/// browsable.
		/// </summary>
		private class AttributePropertiesFilter : ISerializerFilter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool ShouldSerialize(PropertyDescriptor descriptor, IPropertyBag bag)
			{
				if (descriptor.Name == "Name")
					return false;

				if (descriptor.Name == "ControlType" || descriptor.Name == "ControlValues")
					return false;

				// A descriptor with no category, or a category not containing "Control", is never
				// serialized.
				if (descriptor.Category == null || !descriptor.Category.Contains("Control"))
					return false;

				return !(descriptor is PropertyManager.PropertySpecDescriptor) || descriptor.IsBrowsable;
			}
		}

		/// <summary>
		/// Pairs a worker function with the file list it appends to.
		/// </summary>
		internal class GenericArgs
		{
			public Func<KBModel, List<string>, bool> Function;
			public List<string> Files;
		}
	}
}
