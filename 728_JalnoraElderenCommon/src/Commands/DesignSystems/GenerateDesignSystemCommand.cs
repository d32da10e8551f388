/*
 * Produces the CSS and metadata files for a design system. Every entry point resolves its output
 * folders through GetPaths, which picks the language and then either builds Resources and themes
 * folders under the KB's target path or uses a caller-given base path for both. Generate writes
 * the image tokens CSS, the tokens CSS, the validated styles CSS and a themes JSON that lists the
 * base library files. GenerateTokens and GenerateStyles each write one file and skip it when it is
 * newer than its part, while GenerateCssNoImport assembles the combined CSS as a string. The
 * file-writing methods log any exception and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.ServiceModel;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Services;
using StandardClassesGenerator;
using System.Reflection;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects.Themes.Generation;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Cache;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Commands.DesignSystems
{
    public static class GenerateDesignSystemCommand
	{
		/// <summary>
		/// Serialized by DataContractJsonSerializer into the themes JSON file; only the two
		/// DataMember fields are written, each under its own field name.
		/// </summary>
		[DataContract]
		class ThemeData
		{
			[DataMember]
			internal string name;
			[DataMember]
			internal string[] baseLibraryCssReferences;
		};

		/// <summary>
		/// A Theme reads its base style and any other object reads its base CSS. The two bootstrap
		/// ids are answered from a fixed list without any library lookup: idBootstrapRTL, for
		/// example, gives bootstrap.min.css, bootstrap.min.js and bootstrap-rtl.min.css in that
		/// order. Any other name goes to the base library manager, and a name it does not know
		/// falls back to the no-lib stylesheet plus the navbar script.
		/// </summary>
		public static string[] GetBaseLibraryCssReferences(KBObject obj)
        {
			string baseLibraryName =  (obj.Type == ObjClass.Theme) ?  Properties.Theme.GetBaseStyle(obj) :  Properties.DesignSystem.GetBaseCss(obj);
			if (baseLibraryName == "idBootstrap" || baseLibraryName == "idBootstrapRTL")
			{
				List<string> bootstrapFiles;
				bootstrapFiles = new List<string>() { "bootstrap/css/bootstrap.min.css", "bootstrap/js/bootstrap.min.js" };
                if (baseLibraryName == "idBootstrapRTL" ) 
                {
					bootstrapFiles.Add("bootstrap/css/bootstrap-rtl.min.css");
				}
				return bootstrapFiles.ToArray();
			}
			BaseLibrary baseLibrary = CalroRaServices.BaseLibraryManager.GetBaseLibrary(obj.Model, baseLibraryName);
			if (baseLibrary != null)
			{
				return baseLibrary.Files.ToArray();
			}else
            {
				return new string[] { "bootstrap/css/no-lib.min.css", "bootstrap/js/bootstrap-navbar.min.js" };
            }
        }

		/// <summary>
		/// Writes the image tokens CSS and then &lt;qualified name&gt;_Tokens.css into the design
		/// system folder. Both are skipped when GetPaths declines, or when not rebuilding and the
		/// existing tokens file was written after the tokens part's Timestamp. A skip still returns
		/// true.
		/// </summary>
		internal static bool GenerateTokens(DesignSystem obj, bool rebuild, string basePath = "", bool silent = false)
		{
			DesignTokensPart tokens = (DesignTokensPart)obj.Parts[PartType.DesignTokens];
			bool skipGeneration, isError;
			skipGeneration = !GetPaths(obj, basePath, out string dsPath, out string baseLibrariesPath, out string languageName);
			string tokenFileName = Path.Combine(dsPath, string.Format("{0}_Tokens.css", obj.QualifiedName));
			// For example, with rebuild false, a file written at 10:05 and a Timestamp of 10:00,
			// nothing is regenerated. With rebuild true, only GetPaths can cause a skip.
			skipGeneration |= !rebuild && File.Exists(tokenFileName) && File.GetLastWriteTimeUtc(tokenFileName) > tokens.Timestamp;
			try
			{
				if (!skipGeneration)
				{
					if (!Directory.Exists(dsPath))
						Directory.CreateDirectory(dsPath);
					string generatedTokens = tokens.Generate(tokens.Source, obj.QualifiedName.ToString(), languageName, dsPath);
					GenerateAnyImagesCSSTokensContent(obj, dsPath, languageName, true);
					File.WriteAllText(tokenFileName, generatedTokens);
					
				}
				isError = false;
			}
			catch (Exception exc)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(string.Format("Error generating Tokens {0}", obj.QualifiedName), exc);
				isError = true;
			}
			return !isError;
		}

		/// <summary>
		/// Removes the language folder so the image tokens are computed against the shared
		/// Resources folder: for example, ...\Web\Resources\English becomes ...\Web\Resources. The
		/// file is written only when generateFile is true and a file name comes back, and the
		/// content is returned in either case.
		/// </summary>
		private static string GenerateAnyImagesCSSTokensContent(DesignSystem obj, string dsPath, string languageName, bool generateFile)
		{
			string tokensPath = dsPath;
			if (tokensPath.EndsWith(languageName))
				tokensPath = tokensPath.Replace("\\" + languageName, "");
			var tuple = Image.GenerateAnyStylesImagesTokensCSS(obj.Model, tokensPath, false);
			string fileName = tuple.Item1;
			string fileContent = tuple.Item2;
			if (generateFile && fileName != null)
			{
				File.WriteAllText(fileName, fileContent);
			}
			return fileContent;
		}

		/// <summary>
		/// Follows the same skip-and-log pattern as GenerateTokens for &lt;qualified name&gt;.css.
		/// It passes generateChildren to the styles part and, unlike Generate, does not call
		/// ValidateData first.
		/// </summary>
		internal static bool GenerateStyles(DesignSystem obj, bool rebuild, bool generateChildren = true, string basePath = "", bool silent = false)
		{
			DesignStylesPart styles = (DesignStylesPart)obj.Parts[PartType.DesignStyles];
			bool skipGeneration, isError;
			skipGeneration = !GetPaths(obj, basePath, out string dsPath, out _, out string languageName);
			string stylesFileName = Path.Combine(dsPath, string.Format("{0}.css", obj.QualifiedName));
			skipGeneration |= !rebuild && File.Exists(stylesFileName) && File.GetLastWriteTimeUtc(stylesFileName) > styles.Timestamp ;
			try
			{
				if (!skipGeneration)
				{
					if (!Directory.Exists(dsPath))
						Directory.CreateDirectory(dsPath);
					string generatedStyles = styles.Generate(styles.Source, obj.QualifiedName.ToString(), dsPath, generateChildren, true);
					File.WriteAllText(stylesFileName, generatedStyles);
				}
				isError = false;
			}
			catch (Exception exc)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(string.Format("Error generating Styles {0}", obj.QualifiedName), exc);
				isError = true;
			}
			return !isError;
		}

		/// <summary>
		/// Delegates to the tokens part and always returns true. There is no catch here, so any
		/// exception reaches the caller.
		/// </summary>
		internal static bool SaveImagesTo(DesignSystem obj, string basePath)
		{
			DesignTokensPart tokens = (DesignTokensPart)obj.Parts[PartType.DesignTokens];
			tokens.SaveImagesTo(basePath);
			return true;
		}

		/// <summary>
		/// Has no timestamp check: whenever the paths resolve, it has the styles part write its
		/// files into the design system folder. Errors are logged and returned as false.
		/// </summary>
		internal static bool GenerateFiles(DesignSystem obj, string basePath = "")
		{
			DesignStylesPart styles = (DesignStylesPart)obj.Parts[PartType.DesignStyles];
			bool isError, skipGeneration;
			skipGeneration = !GetPaths(obj, basePath, out string dsPath, out _, out string languageName);
			try
			{
				if (!skipGeneration)
				{
					if (!Directory.Exists(dsPath))
						Directory.CreateDirectory(dsPath);
					styles.GenerateFiles(null, dsPath);
				}
				isError = false;
			}
			catch (Exception exc)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(string.Format("Error generating files {0}", obj.QualifiedName), exc);
				isError = true;
			}
			return !isError;
		}

		/// <summary>
		/// This overload passes false for generateChildren.
		/// </summary>
		internal static bool Generate(DesignSystem obj, bool rebuild, string basePath = "", bool silent = false)
		{
			return Generate(obj, rebuild, false, basePath, silent);
		}

		/// <summary>
		/// The order of steps is: announce the design system unless silent, resolve the paths,
		/// create both folders, then write the image tokens, the tokens file, the styles file and
		/// the themes JSON. Unlike GenerateTokens and GenerateStyles, it has no up-to-date check,
		/// so every call rewrites all four outputs.
		/// </summary>
		public static bool Generate(DesignSystem obj, bool rebuild, bool generateChildren, string basePath = "", bool silent = false)
        {
			if (!silent)
			{
                CommonServices.Output.AddLine(Resources.Messages.FormatGeneratingDesignSystem(obj.QualifiedName));
            }

            DesignTokensPart tokens = (DesignTokensPart)obj.Parts[PartType.DesignTokens];
            DesignStylesPart styles = (DesignStylesPart)obj.Parts[PartType.DesignStyles];
			// GetPaths declines only while the KB is being created with no language, and in that
			// case nothing is written and the result still counts as success.
			bool hasToBeGenerated = GetPaths(obj, basePath, out string dsPath, out string baseLibrariesPath, out string languageName);
			if (!hasToBeGenerated)
			{
				return true;
			}
			string tokenFileName = Path.Combine(dsPath, string.Format("{0}_Tokens.css", obj.QualifiedName));
			string stylesFileName = Path.Combine(dsPath, string.Format("{0}.css", obj.QualifiedName));
			string themeFileName = Path.Combine(baseLibrariesPath, string.Format("{0}.json", obj.QualifiedName));
            try
            {
                if (!Directory.Exists(dsPath))
                    Directory.CreateDirectory(dsPath);

				if (!Directory.Exists(baseLibrariesPath))
					Directory.CreateDirectory(baseLibrariesPath);

				GenerateAnyImagesCSSTokensContent(obj, dsPath, languageName, true);
				string generatedTokens = tokens.Generate(tokens.Source, obj.QualifiedName.ToString(), languageName, dsPath);
                File.WriteAllText(tokenFileName, generatedTokens);
				OutputMessages errors = new OutputMessages();
				// When validation fails, the error text goes to the output and is thrown so that
				// the catch logs it and returns false. The tokens file written just before stays
				// on disk.
				if (styles.ValidateData(errors)) {
					String generatedStyles = styles.Generate(styles.Source, obj.QualifiedName.ToString(), dsPath, generateChildren, true);
					File.WriteAllText(stylesFileName, generatedStyles);
				} else {
					CommonServices.Output.AddErrorLine(errors.ErrorText);
					throw new Exception(errors.ErrorText);
				}

				ThemeData data = new ThemeData { name = obj.QualifiedName.ToString(),
												 baseLibraryCssReferences = GetBaseLibraryCssReferences(obj) };
				WriteThemeFile(themeFileName, data);
            }
            catch (Exception exc)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(string.Format("Error generating Design System {0}", obj.QualifiedName), exc);
				return false;
			}

			// A Base model's design system is checked against the environment's target model.
			KBModel targetModel = obj.Model;
			if (obj.Model.Type == ModelType.Base)
				targetModel = obj.Model.Environment.TargetModel;
			// Uses Helper.GetSpecFolder, which creates the folder if it is missing. For a
			// qualified name of Corporate, the file is Corporate.ari.
			string deploymentFilePath = Path.Combine(Helper.GetSpecFolder(targetModel), string.Format("{0}.{1}", obj.QualifiedName, Helper.SPEC_EXTENSION));
			DesignSystem builtObj = obj;
			// When not rebuilding and the spec file is newer than the object's LastUpdate, the
			// base library is deployed to the target model. The result is true in both branches.
			if (!rebuild && File.Exists(deploymentFilePath) && File.GetLastWriteTimeUtc(deploymentFilePath) > builtObj.LastUpdate)
			{
				BaseLibrary baseLibrary = builtObj.GetBaseLibrary();
				if (baseLibrary != null)
				{
					baseLibrary.DeployTo(targetModel);
				}
				return true;
			}
			return true;
		}

		/// <summary>
		/// Builds the whole CSS text in memory, in this order: the image tokens content if there is
		/// any, the CSS of each imported design system, the tokens, and finally the styles without
		/// children. GetPaths is given a null base path, so the folders are derived from the KB,
		/// and its return value is not checked.
		/// </summary>
		internal static string GenerateCssNoImport(DesignSystem ds)
		{
			string dsPath, baseLibrariesPath, languageName;
			using (ScopedModelObjectCache cache = new ScopedModelObjectCache())
			{
				GetPaths(ds, null, out dsPath, out baseLibrariesPath, out languageName);
				string dsName = ds.QualifiedName.ToString();
				StringBuilder builder = new StringBuilder();
				string genAnyImgCSSToken = GenerateAnyImagesCSSTokensContent(ds, dsPath, languageName, false);
				if (genAnyImgCSSToken != null)
					builder.AppendLine(genAnyImgCSSToken);
				foreach (DesignSystem imp in ds.DesignStyles.ImportedDesignSystems)
					builder.AppendLine(imp.GenerateCss());
				builder.AppendLine(ds.DesignTokens.Generate(ds.DesignTokens.Source, dsName, languageName, dsPath));
				builder.AppendLine(ds.DesignStyles.Generate(ds.DesignStyles.Source, dsName, dsPath, false, false));
				// The baseLibrariesPath variable is reused to carry the built text out of the
				// cache scope.
				baseLibrariesPath = builder.ToString();
			}
			return baseLibrariesPath;
		}

		/// <summary>
		/// FileMode.Create truncates an existing themes file before the new JSON is written.
		/// </summary>
		private static void WriteThemeFile(string path, ThemeData data)
		{
			DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(ThemeData));
			// Create a FileStream with path and write mode.
			using (var stream = new FileStream(path, FileMode.Create))
			{
				// Write the object data to the file stream.
				serializer.WriteObject(stream, data);
			}
		}

		/// <summary>
		/// The language comes from the LanguageFor property, or else from the name in the KB's
		/// TranslateToLanguageId reference. With no language while CREATING_KB is set, it returns
		/// false and null paths. Otherwise, for a KB at C:\KBs\Shop with target path CSharpModel,
		/// an empty ImagesPrefix and English, the folders are
		/// C:\KBs\Shop\CSharpModel\Web\Resources\English and C:\KBs\Shop\CSharpModel\Web\themes.
		/// </summary>
		private static bool GetPaths(DesignSystem obj, string basePath, out string dsPath, out string baseLibrariesPath, out string languageName)
		{
			var env = obj.Model.Environment;
			languageName = ((Objects.Language)obj.GetPropertyValue("LanguageFor"))?.Name;
			if (languageName == null)
			{
				LanguageReference langReference = obj.KB.Properties.GetPropertyValue("TranslateToLanguageId") as LanguageReference;
				if (langReference != null)
				{
					languageName = langReference.ObjName;
				}
				if (string.IsNullOrEmpty(languageName) && env.KB.Properties.GetPropertyValue<bool>("CREATING_KB"))
				{
					dsPath = null;
					baseLibrariesPath = null;
					return false;
				}
			}
			if (string.IsNullOrEmpty(basePath))
			{
				
				string webPath = Path.Combine(env.KB.Location, env.TargetModel.TargetPath, "Web");
				string imagesPrefix = Common.ConfigGx.ConfigGx.GetValue(env.KB, "ImagesPrefix");
				dsPath = Path.Combine(webPath, imagesPrefix + "Resources", languageName);
				baseLibrariesPath = Path.Combine(webPath, "themes");
			}
			else
			{
				// A caller-given base path is used for both folders, though the language is still
				// resolved above.
				dsPath = basePath;
				baseLibrariesPath = basePath;
			}
			return true;
		}
		/// <summary>
		/// Combines the same parts as Helper.GetSpecFolder but does not create the directory.
		/// </summary>
		public static string GetSpecFolder(KBModel model)
		{
			string specPath = Path.Combine(model.KB.Location, model.SpecPath);
			return specPath;
		}
	}

    /// <summary>
    /// Runs template generation from an XML specification embedded in this assembly, generating
    /// each UIComponents template from this assembly's DesignSystems namespace into the given
    /// output directory.
    /// </summary>
    class DesignSystemGeneratorImpl : Generator
    {
		public void GenerateDesignSystem(string modelName, Dictionary<string, object> parameters, string outputDirectory)
		{
			// Sets the static sCurrentGenerator on the base class, which all Generator instances
			// share, before generation runs.
			Generator.sCurrentGenerator = modelName;
			Generate("Jalnora.Elderen.Common.Commands.DesignSystems.DesignSystemStandards.xml", parameters, outputDirectory);
		}

        void Generate(string definition, Dictionary<string, object> parameters, string outputDirectory)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Generation));
            // The definition string must match the full manifest name of the embedded resource.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(definition))
            {
                Generation genSpec;
                genSpec = (Generation)serializer.Deserialize(new XmlTextReader(stream));
                m_TemplatesPath = "Templates";
                OutputPath = outputDirectory;
                GenerateUIComponents(parameters, genSpec);
            }
        }

        protected void GenerateUIComponents(Dictionary<string, object> model, Generation genSpec)
        {
            foreach (GenerationTemplate template in genSpec.UIComponents)
            {
                Generate(Assembly.GetExecutingAssembly(), "Jalnora.Elderen.Common.Commands.DesignSystems", model, template);
            }
        }
    }
}
