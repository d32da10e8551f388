/*
 * Runs the package's knowledge base conversions in a fixed order. It records the ones that are
 * done in the KB property ConversionNumber as a list of ids joined by SEPARATOR. AfterOpen reads
 * that record, runs each applicable conversion that is not yet recorded, and writes back the ids
 * that succeeded, were already done or do not apply. After90Conversion runs the subset flagged
 * IsNeededFrom90 and neither reads nor updates the record. MarkConversionsAsCompleted stamps every
 * id as done. The SavePropertiesSameVersion overloads save objects and entities in place with
 * shared conversion preferences.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal static class ConversionManager
	{
		/// <summary>
		/// Ids must never contain this separator, or they would split into separate entries when
		/// the record is read back.
		/// </summary>
		const string SEPARATOR = ";";

		/// <summary>
		/// The yield order is the execution order. Each enumeration builds fresh instances, so
		/// conversions keep no state between passes. An id is only recorded if its conversion
		/// appears here.
		/// </summary>
		private static IEnumerable<BaseConversion> AllConversions
		{
			get
			{
				yield return new ConvertGxEnvironments();
				yield return new AddEnvironmentAndDataStoreReferences();
				yield return new AddRootModule();
				yield return new AddSyteRioModule();
				yield return new AddMissingParentReference();
				yield return new FixAttributesAndDomainsBasedOn();
				yield return new FixCheckoutHistoryTimestamp();
				yield return new FixTransactionStructure();
				yield return new FixSetVersionTheme();
				yield return new EnvironmentPropertyHtmlDocumentType();
				yield return new FixKBVersionRevisionCommitOperation();
				yield return new FixThemeFontsPart();
				yield return new VersionPropertyIISVersionDefaultUpdate();
				yield return new FixKBVersionRevisionsInfo();
				yield return new EnvironmentPropertyAjaxRequestsSecurity();
				yield return new EnvironmentPropertyDeployVirtualDirectory();
				yield return new VersionCompatibilityClientSideValidation();
				yield return new FixObjectCallprotocolProperty();
				yield return new AddFrontendGenerators();
				yield return new FixTimeZoneStorage();
				yield return new LinkTalkDocumentFromParent();
				yield return new ThemeClassesCrossReference();
				yield return new VersionPropertyWebUserExperience();
				yield return new MoveSecurityPropertiesToEnvironment();
				yield return new ThemeColorsCrossReference();
				yield return new RemoveModulesFromAttsTablesFiles();
				yield return new FixJavaPackageNameDefault();
				yield return new EnvironmentPropertyWebFormDefaults();
				yield return new GeneratorCategoryDefaultTypes();
				yield return new ChangeEv3DefaultTheme();
				yield return new FixModelVersionDates();
				yield return new CreateMirrorBranchVersions();
				yield return new DatastorePropertyADONet();
				yield return new EnvironmentPropertyUseAnnotation();
				yield return new RemoveUnusedOldBaseColors();
				yield return new CleanUpSDTOrphanItemsAndLevels();
				yield return new FixKBName();
				yield return new ChangeResponsiveDefault();
				yield return new ChangeDefaultThemeGX15();
				yield return new AddRootModuleToDomains();
				yield return new AddSwiftGenerator();
				yield return new SplitThemeColorPalette();
				yield return new CleanUpEldeRenModuleChanges();
				yield return new DatastorePropertyOracleVersion();
				yield return new DatastorePropertySQLServerVersion();
				yield return new FixKBVersionRevisionTimestamp();
				yield return new UpdateCallInterfaceCacheWithDynamicProperties();
				yield return new ColumnTitleDefaultConversion();
				yield return new KBObjectFilesExtractionByGenConversion();
				yield return new RemoveUnwantedOutputTypesInEnvironments();
				yield return new ImagesRedundancyPropertiesConversion();
				yield return new KBIsolationLevelCompatibilityFlag();
				yield return new EnvironmentPropertyBuildMode();
				yield return new TypeDescriptorReduncancyConversion();
				yield return new EnvironmentPropertyExposeDescriptiveMetadata();
				yield return new EnvironmentPropertyParametersStyle();
				yield return new EnvironmentPropertySamesiteCookie();
				yield return new EnvironmentPropertyOpenApiVersion();
				yield return new EnvironmentPropertyGenerateOpenApi();
				yield return new APIObjectPublicMethodsRedundancy();
				yield return new EnvironmentPropertyTomcat();
				yield return new SetRootModuleConversion();
				yield return new RenameAndroidGroupConversion();
				yield return new VersionPropertyStyleBasedOnUnanimo();
				yield return new GxsVersionPropertyStyleBasedOnUnanimo();
				yield return new VersionPropertyEnableWorkflow();
				yield return new EnvironmentPropertyPdfReportsLibrary();
				yield return new RootModuleObjectVisibilityProperty();
			}
		}

		public static void AfterOpen(KnowledgeBase kb)
		{
			// A missing or empty value gives an empty set, so every applicable conversion runs.
			HashSet<string> successfullConversions = ParseConversionsDone(kb.Properties.GetPropertyValue<string>("ConversionNumber"));
			List<string> conversionsToMark = new List<string>();

			foreach (BaseConversion conversion in AllConversions)
			{
				// Done and inapplicable conversions are still marked, because the property is
				// rewritten from conversionsToMark alone. Stored ids that no longer appear in
				// AllConversions are therefore not written back.
				if (successfullConversions.Contains(conversion.Id) || !conversion.IsApplicable)
				{
					conversionsToMark.Add(conversion.Id);
					continue;
				}
				// SC 77571
				bool conversionSucceded = false;
				// The finally block checks the same condition, so StartSection and EndSection
				// always come in pairs.
				if (!string.IsNullOrEmpty(conversion.Message))
					CommonServices.Output.StartSection(conversion.Message);
				TraceManager.DebugF($"About to run conversion: {conversion.Id}");
				try
				{
					// A false result or an exception leaves the id unmarked, so the conversion is
					// tried again on the next open.
					conversionSucceded = conversion.Execute(kb);
					if (conversionSucceded)
						conversionsToMark.Add(conversion.Id);
				}
				catch (Exception ex)
				{
					// A failure is reported and logged, but the remaining conversions still run.
					CommonServices.Output.AddErrorLine(ex);
					ExceptionManager.LogException(ex);
				}
				finally
				{
					TraceManager.DebugF($"Conversion {conversion.Id} ended ok:{conversionSucceded}");
					if (!string.IsNullOrEmpty(conversion.Message))
						CommonServices.Output.EndSection(conversion.Message, conversionSucceded);
				}
			}
			// The stored value is replaced by the marked ids in AllConversions order and then
			// saved.
			kb.Properties.SetPropertyValue("ConversionNumber", string.Join(SEPARATOR, conversionsToMark));
			kb.Properties.Save();
		}

		public static void After90Conversion(KnowledgeBase kb)
		{
			// Runs the flagged conversions whatever ConversionNumber or IsApplicable says and
			// ignores their results. Exceptions from Execute are not caught here.
			foreach (BaseConversion conversion in AllConversions.Where(c => c.IsNeededFrom90))
			{
				conversion.Execute(kb);
			}
		}

		/// <summary>
		/// Any failure while reading or parsing the property is traced and treated as not
		/// performed.
		/// </summary>
		internal static bool IsConversionPerformed(KnowledgeBase kb, string id)
		{
			try
			{
				return ParseConversionsDone(kb.Properties.GetPropertyValue<string>("ConversionNumber")).Contains(id);
			}
			catch (Exception ex)
			{
				TraceManager.Error("Something went wrong trying to read '" + Jalnora.Elderen.Common.Properties.KB.ConversionNumber_DisplayName + "' status property", ex);
				return false;
			}
		}

		/// <summary>
		/// Accepts two stored formats: a plain integer or a list of ids joined by SEPARATOR.
		/// </summary>
		private static HashSet<string> ParseConversionsDone(string kbData)
		{
			HashSet<string> conversionsAlreadyDone = new HashSet<string>();
			if (string.IsNullOrEmpty(kbData))
				return conversionsAlreadyDone;

			int conversionOrder;
			// An integer maps to the conversions whose threshold it reaches. For example, 8 yields
			// the seven ids with thresholds 1, 1, 3, 5, 6, 7 and 8, and 20 or more yields all
			// sixteen. Zero or a negative number yields none.
			if (int.TryParse(kbData, out conversionOrder))
			{
				// This is the first GXV15 KB format version to save. (Values set when GX15 RTM was released)
				if (conversionOrder >= 1) conversionsAlreadyDone.Add(new ConvertGxEnvironments().Id);
				if (conversionOrder >= 1) conversionsAlreadyDone.Add(new AddEnvironmentAndDataStoreReferences().Id);
				if (conversionOrder >= 3) conversionsAlreadyDone.Add(new RenameWrongPromptName().Id);
				if (conversionOrder >= 5) conversionsAlreadyDone.Add(new FixAttributesAndDomainsBasedOn().Id);
				if (conversionOrder >= 6) conversionsAlreadyDone.Add(new FixCheckoutHistoryTimestamp().Id);
				if (conversionOrder >= 7) conversionsAlreadyDone.Add(new FixTransactionStructure().Id);
				if (conversionOrder >= 8) conversionsAlreadyDone.Add(new FixSetVersionTheme().Id);
				if (conversionOrder >= 10) conversionsAlreadyDone.Add(new EnvironmentPropertyHtmlDocumentType().Id);
				if (conversionOrder >= 12) conversionsAlreadyDone.Add(new FixKBVersionRevisionCommitOperation().Id);
				if (conversionOrder >= 13) conversionsAlreadyDone.Add(new FixThemeFontsPart().Id);
				if (conversionOrder >= 14) conversionsAlreadyDone.Add(new VersionPropertyIISVersionDefaultUpdate().Id);
				if (conversionOrder >= 16) conversionsAlreadyDone.Add(new FixKBVersionRevisionsInfo().Id);
				if (conversionOrder >= 17) conversionsAlreadyDone.Add(new EnvironmentPropertyAjaxRequestsSecurity().Id);
				if (conversionOrder >= 18) conversionsAlreadyDone.Add(new EnvironmentPropertyDeployVirtualDirectory().Id);
				if (conversionOrder >= 19) conversionsAlreadyDone.Add(new VersionCompatibilityClientSideValidation().Id);
				if (conversionOrder >= 20) conversionsAlreadyDone.Add(new FixTimeZoneStorage().Id);
			}
			else
			{
				// RemoveEmptyEntries drops blanks left by doubled or trailing separators, and the
				// set collapses duplicates.
				conversionsAlreadyDone.UnionWith(kbData.Split(new string[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries));
				// In the list format this id always counts as done, whether or not it is stored.
				conversionsAlreadyDone.Add("ENVIRONMENT_PROPERTY_WEBUSEREXPERIENCE");
			}
			return conversionsAlreadyDone;
		}

		/// <summary>
		/// Writes every id from AllConversions, so no conversion runs on the next AfterOpen. The
		/// property is set but not saved here.
		/// </summary>
		public static void MarkConversionsAsCompleted(KnowledgeBase kb)
		{
			kb.Properties.SetPropertyValue("ConversionNumber", AllConversionsData);
		}

		/// <summary>
		/// Produces the same joined format that ParseConversionsDone splits.
		/// </summary>
		private static string AllConversionsData
		{
			get
			{
				List<string> conversions = new List<string>();
				foreach (BaseConversion conversion in AllConversions)
				{
					conversions.Add(conversion.Id);
				}
				return string.Join(SEPARATOR, conversions);
			}
		}

		/// <summary>
		/// Saves the object without a new version. forceSave is passed through unchanged.
		/// </summary>
		internal static void SavePropertiesSameVersion(KBObject obj, bool forceSave)
		{
			obj.Save(GetSavePreferences<KBObjectSavePreferences>(forceSave));						
		}

		/// <summary>
		/// This is the entity counterpart and goes through EntityManager with the same preferences.
		/// </summary>
		internal static void SavePropertiesSameVersion(Entity ent, bool forceSave)
		{
			EntityManager.Save(ent, GetSavePreferences<SavePreferences>(forceSave));
		}

		/// <summary>
		/// Both overloads use this so objects and entities get identical conversion settings. The
		/// new() constraint lets it build the requested preference subtype.
		/// </summary>
		private static TSavePreferences GetSavePreferences<TSavePreferences>(bool forceSave) where TSavePreferences : SavePreferences, new()
		{
			TSavePreferences savePreferences = new TSavePreferences();
			savePreferences.AllowSaveInNoDesign = true; // SC 73770
			savePreferences.CreateNewVersion = false; // don't create a new version when doing conversions.
			savePreferences.UpdateCrossReference = false; // cross reference is not going to be generated. It's just needed for things like go to definition.
			savePreferences.ForceSave = forceSave;
			return savePreferences;
		}
	}
}
