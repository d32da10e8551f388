/*
 * Registers the query object type, its parts, a reporting category, comparer and merge helpers and
 * two hidden per-control version properties, then reacts to environment events to keep query data
 * and two viewer user controls in step with the knowledge base. The before-build handler sets the
 * static rebuild flag that the before-compile handler later reads to clear every query's stored
 * SQL. Language files for each control are imported when the model's stored control version or a
 * file's write time shows them stale. Save events record an object's old name so that a rename can
 * be copied into related web panels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Xml.XPath;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.FileSystem;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.GXplorer.BL.Comparer;
using Jalnora.GXplorer.Common.Handlers;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Query;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.GXplorer.Common.Parts;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.GXplorer.BL.Resources;

namespace Jalnora.GXplorer.BL
{   
    [Guid("6818d053-bcb6-46c3-beb9-41a2bd901d88")]
	public class GXplorerPackage: AbstractPackage, IGxPackageBL
	{
		#region Constants
		/// <summary>
		/// Section id shared by the StartSection and EndSection calls in BeforeBuildKB, so both
		/// calls address the same output section.
		/// </summary>
		public const string PROCESS_LANGUAGES_SECTION_ID = "Business Intelligence Language Process";
		#endregion

		public override string Name
		{
            get { return "Jalnora.GXplorer.BL"; }
		}

		public override bool IsPublic()
		{
			return true;
		}

		/// <summary>
		/// Base initialization runs first; the types and parts are then registered before the
		/// helpers that compare and merge them.
		/// </summary>
		public override void Initialize(IGxServiceProvider provider)
		{
			base.Initialize(provider);

            LoadGxplorerPackage();

 			// One helper instance serves as the object comparer, the part comparer and the part
 			// merger.
 			QueryDiffHelper queryDiffHelper = new QueryDiffHelper();

			BLServices.Comparer.RegisterObjectHelper<QueryObject>(queryDiffHelper);
			BLServices.Comparer.RegisterPartHelper<QueryStructurePart>(queryDiffHelper);

			BLServices.Merge.RegisterPartHelper<QueryStructurePart>(queryDiffHelper);
			
			// Adds a hidden string model property for each control, named QueryViewerVersion and
			// DashboardViewerVersion, where the imported control version is stored.
			AddUserControlModelProperties("QueryViewer");
			AddUserControlModelProperties("DashboardViewer");
		}
		/// <summary>
		/// Only the query structure and preview parts are read here, and the type test is an exact
		/// match, so subclasses and every other part type are ignored.
		/// </summary>
		public override void ReadPart(KBObjectPart part, XPathNavigator partNavigator, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
			if (part.GetType() == typeof(QueryStructurePart))
			{
				// After a structure import, the owning query's SQL sentence part has its prolog
				// structure reset so that it matches the new structure.
				try
				{
					(part as QueryStructurePart).KmwImport(partNavigator,resolver);
					(part.KBObject as QueryObject).QuerySQLSentencePart.ResetCurrentPrologStructure();
				}
				catch (Exception e)
				{
 					// Import errors are written to the output as error messages instead of being
 					// thrown, so one failing part does not stop the import.
 					output.Add(new OutputError(e.Message,  MessageLevel.Error));
				}
			}
			else
			{
				if (part.GetType() == typeof(QueryPreViewPart))
				{
					try
					{
						(part as QueryPreViewPart).KmwImport(partNavigator, resolver);
					}
					catch(Exception e)
					{
						output.Add(new OutputError(e.Message,  MessageLevel.Error));
					}
				}
			}
		}

        /// <summary>
        /// Registers the reference converter and four output type ids; the two per-control ids are
        /// the keys under which language import dates are loaded and saved.
        /// </summary>
        public override void PostInitialize()
		{
			KBObjectReferenceConverter.AddConverter(new QueryObjectConverter());
			RegisterOutputType(UserControlVersionIndependentDateOutputTypeId("QueryViewer"), true, true);
			RegisterOutputType(UserControlVersionIndependentDateOutputTypeId("DashboardViewer"), true, true);
			// The query's sentence and cache info output types are registered with a false second
			// flag, unlike the two control date types.
			RegisterOutputType(QueryObject.Sentence_OutputTypeId, true, false);
			RegisterOutputType(QueryObject.CacheInfo_OutputTypeId, true, false);
		}

        /// <summary>
        /// Categories, object types and parts are loaded in that order.
        /// </summary>
        void LoadGxplorerPackage()
        {
            LoadCategories();
            LoadObjectTypes();
            LoadPartTypes();
        }
        
        void LoadCategories()
        {	
			// The category id is fixed, so every load registers the same category.
			KBObjectCategoryDescriptor cat = new KBObjectCategoryDescriptor( new Guid( "B0CCCE75-6300-4b5d-8AFD-38B40DE2E832" ), "Reporting");
			AddCategory(cat.Id, cat.Name, cat.Icon );
        }

        void LoadObjectTypes()
        {
			AddObjectType<QueryObject>();
        }
        void LoadPartTypes()
        {
			AddPart<QueryStructurePart>();
			AddPart<QuerySQLSentencePart>();
			AddPart<QueryPreViewPart>();
			AddPart<QueryCacheInfoPart>();
        }

		[EventSubscription("event://Genexus/AfterReorganize")]
		public void AfterReorganize(object sender, KBModelEventArgs args)
		{
			// Skipped when the event carries no knowledge base.
			if (args.KB == null)
				return;

		    foreach (QueryObject queryObject in args.KBModel.GetDesignModel().GetObjects<QueryObject>())
            {
                // Virtual parts are loaded before the SQL sentence is deleted and the prolog
                // reset, then saved, so each change is persisted per query.
                queryObject.LoadVirtualParts();
			    
				queryObject.QuerySQLSentencePart.DeleteSQLSentence();
                queryObject.QuerySQLSentencePart.ResetCurrentPrologStructure();

                queryObject.SaveVirtualParts();
            }
		}

		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, BuildEventArgs args)
		{

			BuildOptions options = args.Options;

			// Example: options Rebuild|BuildSelection with no build objects gives true; Rebuild
			// alone gives false at the next check; any listed build object gives false. The flag
			// is static, so it stays set until the next build event.
			isRebuildAll = ((options & BuildOptions.Rebuild) != 0) && Jalnora.Common.Collections.Enumerable.IsEmpty(args.BuildObjects);
			if (isRebuildAll && (options & BuildOptions.BuildSelection) == 0)
				isRebuildAll = false;

			// Security info is deleted only for a full rebuild, using the target model of the
			// design model's environment.
			if (isRebuildAll)
			{
				BuildEventHandler beh = new BuildEventHandler(args.DesignModel.Environment.TargetModel);
				beh.DeleteSecurityInfo();
			}		
		}

		/// <summary>
		/// After a web panel or transaction is specified, its security info is updated, but only
		/// when reporting-related objects exist and the model has EnableIntegratedSecurity set.
		/// </summary>
		[EventSubscription("event://Genexus/AfterSpecifyObject")]
		public void AfterSpecifyObject(object sender, KBObjectSpecifyEventArgs args)
		{
			if (args.Model == null)
				return;

			// Si no existen objetos relacionados con Reporting no hacer nada.
			if (!GenericHelper.ExistAnyReportingRelatedObject(args.Model.KB.DesignModel))
				return;

			KBObject kbo = args.KBObject;
			if (kbo is WebPanel || kbo is Transaction)
			{

				if (args.Model.GetPropertyValue<bool>("EnableIntegratedSecurity"))
				{
					BuildEventHandler beh = new BuildEventHandler(args.Model.Environment.TargetModel);
					beh.UpdateSecurityInfoInXml(kbo);
				}
			}
		}

		/// <summary>
		/// Runs only when reporting-related objects exist. On a full rebuild every query's prolog
		/// is reset and its SQL sentence deleted; the handler's Handle and JoinSecurityFiles steps
		/// then run on every compile, in that order.
		/// </summary>
		[EventSubscription("event://Genexus/BeforeCompile")]
		public void OnBeforeCompileAll(object sender, KBObjectCollectionCancelEventArgs args)
		{
			if (args.Model == null)
				return;

			// Si no existen objetos relacionados con Reporting no hacer nada.
			if (!GenericHelper.ExistAnyReportingRelatedObject(args.Model.KB.DesignModel))
				return;

			// Reads the flag set by OnBeforeBuild, so that handler must have run earlier in the
			// same build.
			if (isRebuildAll)
			{
			    foreach (QueryObject queryObject in args.Model.GetDesignModel().GetObjects<QueryObject>())
                {
                    {
                        queryObject.LoadVirtualParts();
					    
                        queryObject.QuerySQLSentencePart.ResetCurrentPrologStructure();
						queryObject.QuerySQLSentencePart.DeleteSQLSentence();

                        queryObject.SaveVirtualParts();
                    }
                }
			}
			BuildEventHandler beh = new BuildEventHandler(args.Model);
			beh.Handle();
			beh.JoinSecurityFiles();
		}

		/// <summary>
		/// After compile, the build handler runs its two post-compile steps, again only when
		/// reporting-related objects exist.
		/// </summary>
		[EventSubscription("event://Genexus/AfterCompile")]
		public void OnAfterCompileAll(object sender, KBObjectCollectionEventArgs args)
		{
			if (args.Model == null)
				return;

			// Si no existen objetos relacionados con Reporting no hacer nada.
			if(!GenericHelper.ExistAnyReportingRelatedObject(args.Model.KB.DesignModel))
				return;

			BuildEventHandler beh = new BuildEventHandler(args.Model);
			beh.UpdateWebConfigHttpHandlerFactory();
            beh.DeployJavaApplicationinwWebServer();
		}

		/// <summary>
		/// Imports viewer language files before a build and wraps the work in one output section
		/// that is opened only when some control needs it.
		/// </summary>
		[EventSubscription("event://Genexus/BeforeBuild")]
		public void BeforeBuildKB(object sender, BuildEventArgs args)
		{
			KBModel designModel = args.TargetModel.GetDesignModel();

			bool needToProcessLanguagesQV = NeedToExecuteLanguageProcess(designModel, "QueryViewer");
			bool needToProcessLanguagesDV = NeedToExecuteLanguageProcess(designModel, "DashboardViewer");
			
			if (needToProcessLanguagesQV || needToProcessLanguagesDV)
				CommonServices.Output.StartSection(PROCESS_LANGUAGES_SECTION_ID,Messages.ProcessLanguageStart);

			bool succes1 = true, succes2 = true;
			if (needToProcessLanguagesQV || needToProcessLanguagesDV)
			{
				// When the dashboard viewer needs processing, query viewer languages are
				// force-imported for every language. Example: QueryViewer fresh and
				// DashboardViewer stale gives a forced QueryViewer import followed by a selective
				// DashboardViewer import.
				succes1 = ImportAllLanguages(args.TargetModel.GetDesignModel(), "QueryViewer", needToProcessLanguagesDV);
			
			}
			if (needToProcessLanguagesDV)
			{
				// Dashboard viewer languages are imported only where NeedImportLanguage reports
				// them stale.
				succes2 = ImportAllLanguages(args.TargetModel.GetDesignModel(), "DashboardViewer", false);				
			}
			
			// The section ends successful only when both imports succeeded.
			if (needToProcessLanguagesQV || needToProcessLanguagesDV)
				CommonServices.Output.EndSection(PROCESS_LANGUAGES_SECTION_ID, Messages.ProcessLanguageStart, succes1 && succes2);
		}

		/// <summary>
		/// Reimports each control when the active version changes, except for hosted knowledge
		/// bases and read-only versions.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
		public void AfterSetActiveVersion(object sender, KBVersionEventArgs args)
		{
			if (args.KB.Properties.GetPropertyValue<bool>("HostedKB"))
			{
				// Si esta Hosteada no hay que reimportar la UserControl.
				return;
			}

			if (args.ModelVersion.Environment.IsReadOnly)
			{
				// Si la nueva version es Read Only no hay que reimportar la UserControl.
				return;
			}

			ImportNewUserControlVersion(args.KB,"QueryViewer");
			ImportNewUserControlVersion(args.KB,"DashboardViewer");
		}

		/// <summary>
		/// Records the object's previous Name before saving, keyed by its entity key, so that
		/// OnAfterSaveKBObject can detect a rename.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeSaveKBObject")]
		public void OnBeforeSaveKBObject(object sender, KBObjectEventArgs args)
		{
			// Objects with id 0, and saves during batch operations or imports, are not tracked.
			if (args.Key.Id == 0 || m_inBatchOperation || IsImporting(args.KB))
				return;

			string previousValue = GetKBObjectOldName(args.KBObject);

			if (previousValue != null)
				m_oldNames[args.KBObject.Key] = previousValue;
		}

		/// <summary>
		/// Acts only on updates whose recorded old name differs from the current name; the entry is
		/// removed before the related panels are changed.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectSaveEventArgs args)
		{
			if (args.SaveType != KBObject.SaveType.Update || m_inBatchOperation || IsImporting(args.KB))
				return;

			if (m_oldNames.ContainsKey(args.Key) && m_oldNames[args.Key] != args.KBObject.Name)
			{
				m_oldNames.Remove(args.Key);

				if (args.KBObject is QueryObject || args.KBObject is DataProvider)
				{
					// The object is fetched again by model and key before its related viewers are
					// updated.
					KBObject currentKBObject = KBObject.Get(args.KBObject.Model, args.KBObject.Key);

					ChangeObjectNameInRelatedQueryViewers(currentKBObject);
				}
			}
		}

		/// <summary>
		/// Each opened knowledge base starts with an empty rename map.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/KBOpened")]
		public override void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			base.OnAfterOpenKB(sender, e);
			m_oldNames = new Dictionary<EntityKey, string>();
		}

		/// <summary>
		/// While this flag is set, both save handlers return early.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		public void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_inBatchOperation = true;
		}

		[EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		public void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
		{
			m_inBatchOperation = false;
		}

		#region Private Methods

        
		/// <summary>
		/// Runs only when the definition exists and the model's stored version differs from the
		/// definition's version. Because that mismatch also makes NeedImportLanguage return true,
		/// every language with an existing file is imported; the new version is then stored and the
		/// model saved.
		/// </summary>
		private void ImportNewUserControlVersion(KnowledgeBase KB, string ucName)
		{
			ControlDefinition ucDef = CalroRaServices.UserControlsManager.GetDefinition(ucName);
			if (ucDef is MissingControlDefinition)
				return;

			string ucVersion = ucDef.Version;
			if (KB.DesignModel.GetPropertyValueString(UserControlVersionPropertyName(ucName)) != ucVersion)
			{
				// Si no existen objetos relacionados con Reporting no hacer nada.
				if(!GenericHelper.ExistAnyUserControlRelatedObject(KB.DesignModel,ucName))
					return;

				// The resources file is imported first, from the definition directory, without a
				// backup.
				if(ucDef.GxResources != null)
				{
					string gxrFile = Path.Combine(ucDef.DefinitionDirectory,ucDef.GxResources);
					BLServices.KnowledgeManager.ImportFile(gxrFile, KB.DesignModel, ImportOptions.NoBackup);
				}

				ImportAllLanguages(KB.DesignModel, ucName, false);

				KB.DesignModel.SetPropertyValue(UserControlVersionPropertyName(ucName), ucVersion);
				KB.DesignModel.Save();
			}

		}

		/// <summary>
		/// Returns the Name property's previous value, or null when that value is not a string.
		/// </summary>
		private string GetKBObjectOldName(KBObject kbObject)
		{
			return kbObject.GetPropertyDescriptor("Name").PreviousValue as string;
		}

		/// <summary>
		/// Gives each control its own output type id, and 0 for any other control name.
		/// </summary>
		private int UserControlVersionIndependentDateOutputTypeId(string ucName)
		{
			switch (ucName)
			{
				case "QueryViewer": return 4623;
				case "DashboardViewer": return 4624;
				default: return 0;
			}
		}

		/// <summary>
		/// A missing definition counts as out of date.
		/// </summary>
		private bool UserControlUpToDate(KBModel designModel, string ucName)
		{
			ControlDefinition ucDef = CalroRaServices.UserControlsManager.GetDefinition(ucName);
			if (ucDef is MissingControlDefinition)
				return false;

			string ucVersion = ucDef.Version;
			return designModel.GetPropertyValueString(UserControlVersionPropertyName(ucName)) == ucVersion;
		}

		/// <summary>
		/// Returns true as soon as any language needs an import, and false when no object uses the
		/// control.
		/// </summary>
		private bool NeedToExecuteLanguageProcess(KBModel designModel, string ucName)
		{
			bool result = false;

			// Si no existen objetos relacionados con Reporting no hacer nada.
			if(!GenericHelper.ExistAnyUserControlRelatedObject(designModel,ucName))
				return result;

			foreach (Language lng in Language.GetAll(designModel))
			{
				if (NeedImportLanguage(lng, designModel, ucName))
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private bool NeedImportLanguage(Language lng, KBModel designModel, string ucName)
		{
			// Si no existen objetos relacionados con Reporting no hacer nada.
			if(!GenericHelper.ExistAnyUserControlRelatedObject(designModel,ucName))
				return false;

			// A changed control version makes every language need an import, whatever the dates
			// are.
			if (!UserControlUpToDate(designModel, ucName))
				return true;

			DateTime langXPZLastImport;
            // With no stored import date the minimum date is used, so any existing file is newer.
            if (!lng.LoadVersionIndependentDate(UserControlVersionIndependentDateOutputTypeId(ucName), DateImportType.WriteDateImport, out langXPZLastImport))
                langXPZLastImport = DateTime.MinValue;

			string languageXmlPath = GetLanguageXpzFilePath(lng, ucName);
			// A missing file gives the minimum date, which is never later than the stored date, so
			// no import is reported.
			DateTime xmlLastWrite = File.Exists(languageXmlPath) ? File.GetLastWriteTimeUtc(languageXmlPath) : DateTime.MinValue.ToUniversalTime();

			return langXPZLastImport < xmlLastWrite;
		}

		/// <summary>
		/// Because of the short-circuit &amp;&amp;, once one language fails the remaining languages
		/// are skipped and the result stays false.
		/// </summary>
		private bool ImportAllLanguages(KBModel designModel, string ucName, bool forceImport)
		{
			bool success = true;

			foreach (Language lng in Language.GetAll(designModel))
			{
				success = success && ImportLanguage(lng, designModel, ucName, forceImport);
			}
			return success;

		}

		private bool ImportLanguage(Language lng, KBModel designModel, string ucName, bool forceImport)
		{
			bool success = true;

			// A forced import skips the staleness check, but still needs the language file to
			// exist.
			if (forceImport || NeedImportLanguage(lng, designModel, ucName))
			{
				string languageXmlPath = GetLanguageXpzFilePath(lng, ucName);

				if (File.Exists(languageXmlPath))
				{
					ImportOptions importOptions = new ImportOptions();
					importOptions.AutomaticBackup = false;
					importOptions.LanguageTranslations = ImportOptions.LanguageTranslationOptions.None;
					importOptions.ImportType = ImportType.AllObjects;

					if (BLServices.KnowledgeManager.ImportFile(languageXmlPath, designModel, importOptions))
					{
						// The stored date is one second past now, in UTC, so a file whose write
						// time falls within that second still compares as not newer.
						DateTime newTimeStamp = DateTime.Now.AddSeconds(1);
                        lng.SaveVersionIndependentDate(UserControlVersionIndependentDateOutputTypeId(ucName),  DateImportType.WriteDateImport, newTimeStamp.ToUniversalTime());
					}
					else
						success = false;
				}
			}
			return success;
		}

		/// <summary>
		/// Example: a language named English gives DefinitionDirectory\Localization\LEnglish.xml. A
		/// missing definition gives an empty path, which File.Exists reports as absent.
		/// </summary>
		private string GetLanguageXpzFilePath(Language lng, string ucName)
		{
			ControlDefinition ucDef = CalroRaServices.UserControlsManager.GetDefinition(ucName);
			if (ucDef is MissingControlDefinition)
				return "";

			string languageXmlFileName = string.Format(@"Localization\L{0}.xml", lng.Name);
			return Path.Combine(ucDef.DefinitionDirectory, languageXmlFileName);
		}

		/// <summary>
		/// True when the knowledge manager reports an import or the stored state of the design
		/// model is "Importing".
		/// </summary>
		private bool IsImporting(KnowledgeBase kb)
		{
			return BLServices.KnowledgeManager.GetIsImporting(kb) || KBStateManager.GetCurrentState(kb.Location, kb.DesignModel.Id) == "Importing";
		}

		/// <summary>
		/// Follows references pointing at the renamed object and rewrites the object name held by
		/// query viewer controls in the referring web panels.
		/// </summary>
		private void ChangeObjectNameInRelatedQueryViewers(KBObject kbo)
		{
			foreach (EntityReference reference in kbo.GetReferencesTo())
			{
				// Only references with link type 1 are followed, and only when the referring
				// object is a web panel.
				if (reference.LinkType == 1)
				{
					EntityKey relatedKey = reference.From;
					KBObject relatedObject = kbo.Model.Objects.Get(relatedKey);

					if (relatedObject is WebPanel)
					{
						WebPanel panel = (WebPanel)relatedObject;
						WebFormPart webFormPart = panel.WebForm;
						bool found = false;
						foreach (IWebTag ucTag in WebFormHelper.EnumerateWebTag(webFormPart))
						{
							if (ucTag.Type == WebTagType.UserControl)
							{
								// Dashboard viewer tags are not changed here; only tags whose
								// control type is QueryViewer are.
								if (ucTag.Properties.GetProperties()["UserControlType"].GetValue(panel).ToString() == "QueryViewer")
								{
									ucTag.Properties.GetProperties()["ObjectName"].SetValue(panel, kbo.Name);
									ucTag.SaveProperties();
									webFormPart.Dirty = true;
									found = true;
								}
							}
						}
						// A panel is saved once, and only when at least one tag in it was changed.
						if (found)
							panel.Save();
					}
				}
			}
		}

		private void AddUserControlModelProperties(string ucName)
		{
			string key = DefinitionsHelper.GetPropertiesDefinitionKey<KBModel>();
			PropertiesDefinition propDefs = new PropertiesDefinition(key);

			// BrowsableAttribute.No hides the property from the property grid.
			System.Attribute[] attr = new System.Attribute[] { BrowsableAttribute.No };

			string propName = UserControlVersionPropertyName(ucName);

			// The property is a string filed under Model\Reporting, with an empty default.
			PropDefinition propDef = new PropDefinition(propName, typeof(string), "Model\\Reporting", propName, ucName + " version", "");
			propDef.Attributes = attr;

			propDefs.Add(propDef);

			AddPropertiesDefinition(key, propDefs);
		}

		private string UserControlVersionPropertyName(string ucName)
		{
			return ucName + "Version";
		}

		#endregion

		#region Attributes
		/// <summary>
		/// Taken from the class's Guid attribute.
		/// </summary>
		public static Guid guid = typeof(GXplorerPackage).GUID;

		/// <summary>
		/// Static and written by OnBeforeBuild, so its value is shared across instances and carries
		/// from one build event to the next.
		/// </summary>
		private static bool isRebuildAll = false;
		#endregion
		#region Private Members
		private bool m_inBatchOperation;
		/// <summary>
		/// Filled before a save and drained after it; replaced with an empty map whenever a
		/// knowledge base is opened.
		/// </summary>
		private Dictionary<EntityKey, string> m_oldNames = new Dictionary<EntityKey, string>();
		#endregion

	}
}
