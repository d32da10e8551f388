/*
 * Generates help pages for one or more knowledge base languages, and imports help for one language
 * from a file. Generate works out the target languages from the options, runs a HelpGenerator for
 * each one inside its own output section, and stamps each language that succeeds with a shared UTC
 * time. While each generator runs, its KBObjectRequest events are passed on to this service's own
 * subscribers. Import checks the file and the language, then hands the work to ImportHelp.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.HelpGenerator.Resources;
using Jalnora.Packages.HelpGenerator.Options;
using Jalnora.Packages.HelpGenerator.Options.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.HelpGenerator
{
	[Guid("B2795245-EDC0-4066-8468-0C2BEEE852E8")]
	public class GeneratorService : AbstractService, IHelpGeneratorService
	{
		public event EventHandler<KBObjectStatusArgs> KBObjectRequest;

		/// <summary>
		/// Convenience overload that reports progress to a new ProgressListener.
		/// </summary>
		public bool Generate(ApplicationHelpGeneratorOptions options)
		{
			return this.Generate(options, new ProgressListener());
		}

		public bool Generate(ApplicationHelpGeneratorOptions options, IProgressListener listener)
		{
			bool result = true;

			CommonServices.Output.AddLine(Messages.GenerationInitialization);

			KBModel model = options.KB.DesignModel;

			HelpGeneratorLanguageType generatorLanguageType = options.GetPropertyValue<HelpGeneratorLanguageType>("HelpGeneratorLanguage");

			// Throws if the setting is missing, or if it names no language and is not the
			// all-languages value.
			if (generatorLanguageType == null || (generatorLanguageType.Language == null && generatorLanguageType != HelpGeneratorLanguageType.AllLanguages))
				throw new Exception(Messages.GenerationInvalidLanguage);

			// BatchLanguageReference is read only while HelpGeneratorLanguage is still at its
			// default. "*All" matches in any letter case and selects every language. A name that
			// resolves to no language leaves the earlier choice unchanged.
			if (options.IsPropertyDefault("HelpGeneratorLanguage"))
			{
				string languageName = options.GetPropertyValue<string>("BatchLanguageReference");

				if (!string.IsNullOrEmpty(languageName))
				{
					if (string.Compare(languageName, "*All", true) == 0)
					{
						generatorLanguageType = HelpGeneratorLanguageType.AllLanguages;
					}
					else
					{
						Language language = Language.Get(model, languageName);
						if (language != null)
							generatorLanguageType = new HelpGeneratorLanguageType(new Genexus.Common.CustomTypes.LanguageReference(language.Key, language.Name));
					}
				}
			}

			// If the chosen language key resolves to nothing, this list stays empty, the loop
			// never runs, and Generate returns true.
			List<Language> languagesToGenerate = new List<Language>();
			
			if (generatorLanguageType == HelpGeneratorLanguageType.AllLanguages)
			{
				languagesToGenerate.AddRange(Language.GetAll(model));
			}
			else
			{
				Language language = KBObject.Get(model, generatorLanguageType.Language.ObjKey) as Language;
				if (language != null)
					languagesToGenerate.Add(language);
			}

			// Taken once before the loop, so every language saved in this run gets the same
			// timestamp.
			DateTime currentTime = DateTime.Now.ToUniversalTime();

			string help_version = ProductVersionHelper.Info.VersionNumber;
			foreach (Language item in languagesToGenerate)
			{
				listener.NotifyMessageEx(ProgressListenerMessageType.MESSAGE, Messages.FormatHelpForLanguage(item.Name));
				// A failed language does not stop the remaining ones; the overall result becomes
				// false if any of them fails.
				if (this.GenerateHelpForLanguage(model, item, options, listener, help_version))
					item.SaveModelEntityDate(500, 0, currentTime);
				else
					result = false;
			}
			return result;
		}

		public bool Import(string gxlFileName, ApplicationHelpImportOptions options)
		{
			return this.Import(gxlFileName,options, new ProgressListener());
		}

		public bool Import(string gxlFileName, ApplicationHelpImportOptions options, IProgressListener listener)
		{
			bool result = true;

			// A missing or empty file name returns false, while an invalid language further down
			// throws instead.
			if (string.IsNullOrEmpty(gxlFileName) || !File.Exists(gxlFileName))
			{
				CommonServices.Output.AddErrorLine(Messages.FormatGxlFileDoesNotExist(gxlFileName));
				return false;
			}

			KBModel model = options.KB.DesignModel;
			
            Genexus.Common.CustomTypes.LanguageReference languageReference  = options.GetPropertyValue<Genexus.Common.CustomTypes.LanguageReference>("HelpImportLanguage");

			if (languageReference == null || languageReference.ObjKey == null)
				throw new Exception(Messages.GenerationInvalidLanguage);

			Language language = KBObject.Get(model, languageReference.ObjKey) as Language;
			if (language == null)
				throw new Exception(Messages.GenerationInvalidLanguage);

			CommonServices.Output.AddLine(Messages.FormatImportingHelpForLanguage(language.Name));

			// The using block disposes the importer even if Import throws.
			using (ImportHelp importHelp = new ImportHelp(language, gxlFileName))
				result = importHelp.Import(listener);

			return result;
		}

		private bool GenerateHelpForLanguage(KBModel model, Language kbLanguage, ApplicationHelpGeneratorOptions options, IProgressListener listener, string revision)
		{
			bool result = true;

			// The section ID is a fixed, unlocalized string; StartSection and EndSection both
			// receive it so the two calls match up.
			string sectionID = string.Format("Help Generation for language '{0}'", kbLanguage.Name);
			string sectionTitle = Messages.FormatOutputSectionHelpGenerationForLanguage(kbLanguage.Name);

			CommonServices.Output.StartSection(sectionID, sectionTitle);

			using (HelpGenerator generator = new HelpGenerator(model, kbLanguage, options, listener))
			{
				// The handler is attached only for this generator's run and detached before
				// disposal. Removing a newly built delegate still works because delegates compare
				// equal by target and method.
				generator.KBObjectRequest += new EventHandler<KBObjectStatusArgs>(Generator_KBObjectRequest);
				result = generator.Generate(revision);
				generator.KBObjectRequest -= new EventHandler<KBObjectStatusArgs>(Generator_KBObjectRequest);
			}

			CommonServices.Output.EndSection(sectionID, sectionTitle, result);

			return result;
		}

		private void Generator_KBObjectRequest(object sender, KBObjectStatusArgs e)
		{
			OnKBObjectRequest(e);
		}

		/// <summary>
		/// The null check skips raising the event when nothing is subscribed. Subscribers receive
		/// this service as sender, not the generator.
		/// </summary>
		private void OnKBObjectRequest(KBObjectStatusArgs arg)
		{
			if (KBObjectRequest != null)
				KBObjectRequest(this, arg);
		}
	}
}
