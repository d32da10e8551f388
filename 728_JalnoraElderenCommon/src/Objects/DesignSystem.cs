/*
 * Defines the design system object, built from tokens, styles, elements and documentation parts.
 * CSS generation, image saving and related output are handed to GenerateDesignSystemCommand. The
 * generated file name is the qualified name plus ".css". GenerateJson writes the tokens and styles
 * parts into one JSON object. CreateForStartup creates and saves a design system named after the
 * KB, importing the model's theme when that theme is a design system. Signature queries go to an
 * ObjectInterfaceHelper created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Commands.DesignSystems;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jayrock.Json;


namespace Jalnora.Elderen.Common.Objects
{
	[Guid("78b3fa0e-174c-4b2b-8716-718167a428b5")]
#pragma warning disable CS0618 // Type or member is obsolete
	[KBObjectComposition(true, new Type[] { typeof(DesignTokensPart), typeof(DesignStylesPart), typeof(DesignElementsPart), typeof(DocumentationPart) })]
#pragma warning restore CS0618 // Type or member is obsolete
	[ObjectPropertyDefinition("DesignSystem", DefinitionLoader = "Jalnora.Elderen.Resolvers.DesignSystemDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class DesignSystem : KBObject, ICallableInfo
	{
		#region Variables

		// Created in Initialize; both ICallableInfo members delegate to it.
		private ObjectInterfaceHelper m_InterfaceHelper;
		#endregion

		#region Properties

		public List<string> Classes { get; set; }

		// The "new" modifier hides the inherited member of the same name. A null or empty
		// "BaseStyle" gives null; otherwise the trimmed name goes to the base library manager. A
		// whitespace-only value passes the check and reaches the manager as an empty string.
		public new BaseLibrary GetBaseLibrary()
		{
			string baseLibraryName = GetPropertyValue<string>("BaseStyle");
			return string.IsNullOrEmpty(baseLibraryName) ? null : CalroRaServices.BaseLibraryManager.GetBaseLibrary(Model, baseLibraryName.Trim());
		}

		#endregion

		public void Generate(Boolean rebuild, string customPath = "", Boolean silent = false)
		{
			GenerateDesignSystemCommand.Generate(this, rebuild, false, customPath, silent);
		}

		public void GenerateTokens(bool rebuild, string customPath = "", Boolean silent = false)
		{
			GenerateDesignSystemCommand.GenerateTokens(this, rebuild, customPath, silent);
		}

		public void GenerateStyles(bool rebuild, bool generateChildren, string customPath = "", Boolean silent = false)
		{
			GenerateDesignSystemCommand.GenerateStyles(this, rebuild, generateChildren, customPath, silent);
		}

		public void GenerateFiles(string customPath = "")
		{
			GenerateDesignSystemCommand.GenerateFiles(this, customPath);
		}

		// For example, location "out" and qualified name "Mod.DS" give "out" combined with
		// "Mod.DS.css", using the platform's path separator.
		public string GetGeneratedFileLocation(string location)
		{
			return Path.Combine(location, GetGeneratedFileName());
		}


		public string GetGeneratedFileName()
		{			
			return $"{QualifiedNameString}.css";
		}

		public string GenerateCss()
		{
			return GenerateDesignSystemCommand.GenerateCssNoImport(this);
		}

		// FileMode.Create overwrites an existing file. The text is UTF-8 without a byte order
		// mark. Tokens are written before styles, inside a single top-level object opened and
		// closed here. The writers are disposed in reverse order, so the JSON is flushed before
		// the file closes.
		public void GenerateJson(string filePath, Boolean isWeb, OutputMessages output)
		{
			UTF8Encoding Utf8EncodingNoBom = new UTF8Encoding(false);
			using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
			using (TextWriter streamWriter = new StreamWriter(fileStream, Utf8EncodingNoBom))
			using (JsonTextWriter jsonWriter = new JsonTextWriter(streamWriter)
			{ PrettyPrint = true })
			{
				jsonWriter.WriteStartObject();
				Parts.Get<DesignTokensPart>().WriteJson(jsonWriter, isWeb, output);
				Parts.Get<DesignStylesPart>().WriteJson(jsonWriter, isWeb, output);
				jsonWriter.WriteEndObject();
			}
		}

		public void SaveImagesTo(string customPath)
		{
			GenerateDesignSystemCommand.SaveImagesTo(this, customPath);
		}

		// Any exception is logged and gives null, so startup continues without a design system.
		// The KB name is used only when it is a valid standard name; otherwise the type's default
		// name is used.
		internal static DesignSystem CreateForStartup(KBModel model)
		{
			DesignSystem result;
			try
			{
				string kbName = model.KB.Name;
				result = DesignSystem.Create(model);
				result.Name = Entity.ValidateStandardName(kbName) ? kbName : result.TypeDescriptor.DefaultName;
				KBObjectReference themeReference = model.GetPropertyValue<KBObjectReference>("Theme");
				// The import is added only when the model's "Theme" property references a design
				// system and the new object has a styles part.
				if (themeReference != null && themeReference.Type == ObjClass.DesignSystem)
				{
					DesignStylesPart designStyles = result.Parts[PartType.DesignStyles] as DesignStylesPart;
					if (designStyles != null)
					{
						var designStyleHelper = new DesignSystemHelper(result);
						designStyleHelper.InsertImport(themeReference.GetFullQualifiedName(model), EldeRen.Design.Grammars.DesignStyles.DesignStylesModifier.ImportTypes.DSO);
					}
				}
				// Save runs after the import, so the saved object already contains it.
				result.Save();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Cannot create default Design System", ex);
				result = null;
			}
			return result;
		}

		#region ICallableInfo Members

		// Both members pass the request to the helper created in Initialize.
		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		public IEnumerable<EntityKey> GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		#endregion

		#region Constructors

		// Initialize runs in the constructor, so m_InterfaceHelper is set before any signature
		// query.
		public DesignSystem(KBModel model) : base(model, typeof(DesignSystem).GUID) { Initialize(); }

		private void Initialize()
		{
			m_InterfaceHelper = new ObjectInterfaceHelper(this);
		}
		#endregion

		#region Create, Get from Model

		public static DesignSystem Create(KBModel model)
		{
			return Create<DesignSystem>(model);
		}

		public static DesignSystem Get(KBModel model, Int32 id)
		{
			return model.GetObjects<DesignSystem>().Get(id);
		}

		public static DesignSystem Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DesignSystem>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DesignSystem>().GetKey(name);
		}

		// Returns null when resolution fails or when the match is not a DesignSystem.
		public static DesignSystem ResolveName(Module fromModule, String name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<DesignSystem>().ResolveName(fromModule, name, out result))
				return result.Match as DesignSystem;
			return null;
		}

		public static EntityKey ResolveNameKey(Module fromModule, String name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<DesignSystem>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static DesignSystem Get(KBModel model, Guid guid)
		{
			return model.GetObjects<DesignSystem>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<DesignSystem>().GetKeys();
		}

		public static IEnumerable<DesignSystem> GetAll(KBModel model)
		{
			return model.GetObjects<DesignSystem>();
		}

		public static IEnumerable<DesignSystem> GetAll(Module module)
		{
			return module.Model.GetObjects<DesignSystem>().GetAll(module);
		}

		#endregion

		#region Parts

		// Each part getter returns null when its part is absent or of another type.
		public DesignTokensPart DesignTokens
		{
			get { return Parts[PartType.DesignTokens] as DesignTokensPart; }
		}

		public DesignStylesPart DesignStyles
		{
			get { return Parts[PartType.DesignStyles] as DesignStylesPart; }
		}

		public DesignElementsPart DesignElements
		{
			get { return Parts[PartType.DesignElements] as DesignElementsPart; }
		}

		public DocumentationPart Documentation
		{
			get { return Parts[PartType.Documentation] as DocumentationPart; }
		}

		#endregion
	}
}
