/*
 * Keeps workflow support in a knowledge base up to date by reacting to knowledge-base and build
 * events through a single shared instance. Opening a KB runs version migrations. An import is
 * preceded by importing workflow translations for its language. Saving a business process diagram
 * registers its texts as translation messages and marks the applications it references as callable
 * from workflow. Building a KB imports workflow objects when the language package is newer, or
 * clears mak data. Specifying an object injects workflow code and writes .cmp build descriptions
 * for procedures on .NET generators. Imports into a model are serialized by locking
 * ConversionManager.Instance, and the m_ImportingWFObjects flag keeps the import handler from
 * starting a nested import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts.Translation;
using Jalnora.Aldanix.BL.KBConversion;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Aldanix.Common.Events;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Utils;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Framework.References;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Aldanix.BL.CodeGen
{
	/// <summary>
	/// The public handlers are bound by their EventSubscription attributes, and callers reach the
	/// class only through Instance because the constructor is private.
	/// </summary>
	internal class GenerationManager
	{
		private const string JAVA_DEPLOY_DESCRIPTOR_NAME = "WFObjects.txt";

		private readonly Guid SNavigatorService = new Guid("F9AADF09-10AF-4DB7-A549-1B84231D592B");

		/// <summary>
		/// Created on the first read of Instance and reused after that.
		/// </summary>
		private static GenerationManager s_Instance;

		/// <summary>
		/// Set while this class runs its own imports, so that OnBeforeImport does not start a
		/// second language import for the import it triggered. Every place that sets it clears it
		/// again in a finally block.
		/// </summary>
		private bool m_ImportingWFObjects;

		private static string s_XpzWFApiPath = Path.Combine(AldanixInfoHelper.PackagePath, "WFApi\\WFApi.xpz");

		/// <summary>
		/// The package holding workflow languages. ImportWorkflowObjects compares its last write
		/// time with the timestamp stored in AldanixInfo.
		/// </summary>
		private static string s_XpzWFLangsPath = Path.Combine(AldanixInfoHelper.PackagePath, "Languages\\WFLanguages.xpz");

		/// <summary>
		/// Signature of the work that ExecuteBatchRefresh runs between acquiring and releasing the
		/// saving state.
		/// </summary>
		private delegate void BatchRefreshDelegate();

		/// <summary>
		/// GetWorkflowAppType returns one of these values from an object's workflow signature, and
		/// InjectWorkflowCode uses it to choose the updater.
		/// </summary>
		private enum WorkflowAppType
		{
			Task = 0,
			RuntimeEventHanlder = 1,
			Custom = 2
		}

		public static GenerationManager Instance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new GenerationManager();
				}
				return s_Instance;
			}
		}

		private GenerationManager()
		{
		}

		[EventSubscription("event://KnowledgeBase/KBOpened")]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			e.KB.Events.Participate(this);
			if (!e.KB.Properties.IsHostedKB())
			{
				PerformMigrations(e.KB);
			}
			else
			{
				AldanixInfo.DelenteIfPresent(e.KB.DesignModel);
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterCreateKB")]
		public virtual void OnAfterCreateKB(object sender, KBEventArgs e)
		{
			if (!e.KB.IsHostedKB())
			{
				AldanixInfo instance = AldanixInfo.GetInstance(e.KB.DesignModel);
				instance.AldanixVersion = AldanixInfoHelper.CurrentVersion;
				instance.Save();
			}
		}

		[EventSubscription("event://KnowledgeBase/BeforeImport")]
		public void OnBeforeImport(object sender, KMImportEventArgs args)
		{
			if (!m_ImportingWFObjects && args.Model.IsWorkflowEnabled())
			{
				// Set before ImportWorkflowLanguages runs because that call performs an import of
				// its own. The finally block clears it even on the early return.
				m_ImportingWFObjects = true;
				try
				{
					IExportItem languageItem = args.Import.Items.FirstOrDefault((IExportItem i) => i.Type == ObjClass.Language);
					if (languageItem == null)
					{
						return;
					}
					if (Jalnora.Elderen.Common.Objects.Language.Get(args.Model, languageItem.ObjectName) == null)
					{
						// A non-null output makes ImportWorkflowLanguages report errors instead of
						// rethrowing them, so a failure here does not abort the user's import.
						ImportWorkflowLanguages(args.Model, new string[1] { languageItem.ObjectName }, CommonServices.Output);
					}
				}
				finally
				{
					m_ImportingWFObjects = false;
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (args.KB.IsHostedKB())
			{
				return;
			}
			if (args.Key.Type == typeof(BusinessProcessDiagramObject).GUID)
			{
				KBModel designModel = args.Model.GetDesignModel();
				bool propertyValue = ((PropertiesObject)designModel).GetPropertyValue<bool>("EnableWorkflowRuntime");
				// The question is asked only outside imports, while the runtime is off, and while
				// the user configuration still asks for the warning. It is published as an event,
				// and a subscriber fills in Confirm.
				if (!BLServices.KnowledgeManager.GetIsImporting(args.KB) && !propertyValue && WorkflowUserConfiguration.Instance.GetEnableWorkflowWarningOnSave(args.KB))
				{
					AldanixAskEnableRuntime aldanixAskEnableRuntime = new AldanixAskEnableRuntime();
					AldanixEventPublisher.Instance.OnBeforeEnableWorkflowOnBpmnObjectSave(aldanixAskEnableRuntime);
					if (aldanixAskEnableRuntime.Confirm == AldanixAskEnableRuntime.ConfirmationState.Ok)
					{
						((PropertiesObject)designModel).SilentSetPropertyValue("EnableWorkflowRuntime", true);
						designModel.Save();
					}
				}
				BusinessProcessDiagramObject diagram = (BusinessProcessDiagramObject)args.KBObject;
				// Saves that leave the diagram part unchanged skip localization and the
				// workflow-object update.
				if (diagram != null && ((Entity)diagram.DiagramPart).Dirty)
				{
					// The filter is built at Error level and then raised to Info.
					// UpdateWorkflowObjects writes its error lines to it.
					AldanixOutputFilter aldanixOutputFilter = new AldanixOutputFilter(System.Diagnostics.TraceLevel.Error);
					IAldanixOutputService aldanixOutput = AldanixUIServices.AldanixOutput;
					aldanixOutputFilter.OutputLevel = System.Diagnostics.TraceLevel.Info;
					// Raises output priority around localization and the workflow update, then
					// lowers it again afterwards.
					if (aldanixOutput != null)
					{
						aldanixOutput.SetOutputPriority(high: true);
					}
					LocalizeBusinessProcessDiagram(diagram);
					UpdateWorkflowObjects(args.Model, diagram, aldanixOutputFilter);
					if (aldanixOutput != null)
					{
						aldanixOutput.SetOutputPriority(high: false);
					}
				}
			}
		}

		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, BuildEventArgs args)
		{
			KBModel designModel = args.DesignModel;
			KBModel targetModel = args.TargetModel;
			if (designModel.IsWorkflowEnabled() && !args.Cancel)
			{
				if (AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(targetModel) != null)
				{
					ImportWorkflowObjects(targetModel, forceImport: false, CommonServices.Output);
				}
				else
				{
					ClearWorkflowMak(targetModel);
				}
				// Relocalizes every diagram only for a reorg batch build that names no objects.
				// For example, ReorgBatch with BuildObjKeys null or empty qualifies; ReorgBatch
				// with two keys does not.
				if (args.BuildArgs != null && (args.BuildArgs.Options & BuildOptions.ReorgBatch) == BuildOptions.ReorgBatch && (args.BuildArgs.BuildObjKeys == null || args.BuildArgs.BuildObjKeys.Count() == 0))
				{
					using (new ScopedModelObjectCache())
					{
						LocalizeBusinessProcessDiagrams(args.DesignModel, BusinessProcessDiagramObject.GetAll(args.DesignModel), CommonServices.Output);
					}
				}
			}
		}

		[EventSubscription("event://Genexus/BeforeSpecifyObject")]
		public void OnBeforeSpecifyObject(object sender, KBObjectEventArgs args)
		{
			if (args.Model.GetDesignModel().IsWorkflowEnabled())
			{
				PlatformDescriptor platformDescriptor = AldanixBLServices.Platforms.GetCompatiblePlatformDescriptor(args.Model);
				if (platformDescriptor != null)
				{
					// Read once and used by both branches. Only GXNetTraditional,
					// GXNetTraditionalWithMvc and GXNetObj get past the switches below.
					GeneratorType workflowEnvironmentType = args.Model.GetWorkflowEnvironmentType();
					if (CallableFromWorkflow(args.KBObject))
					{
						if (platformDescriptor != null)
						{
							InjectWorkflowCode(args.KBObject);
							if (!IsWinEntity(args.KBObject.Key))
							{
								return;
							}
							switch (workflowEnvironmentType)
							{
								default:
									return;
								case GeneratorType.GXNetTraditional:
								case GeneratorType.GXNetTraditionalWithMvc:
								case GeneratorType.GXNetObj:
									break;
							}
							GenerateNetMak(args.Model, args.KBObject);
						}
					}
					else
					{
						if (!IsWinEntity(args.KBObject.Key))
						{
							return;
						}
						switch (workflowEnvironmentType)
						{
							default:
								return;
							case GeneratorType.GXNetTraditional:
							case GeneratorType.GXNetTraditionalWithMvc:
							case GeneratorType.GXNetObj:
								{
									// Walks the references backwards from this procedure, so a
									// change to a helper procedure regenerates the descriptions of
									// the callable procedures that use it.
									foreach (KBObject callerWinWorkflowApp in GetCallerWinWorkflowApps(args.KBObject))
									{
										GenerateNetMak(args.Model, callerWinWorkflowApp);
									}
									break;
								}
						}
					}
				}
			}
		}

		public bool ImportWorkflowObjects(KBModel targetModel, bool forceImport, IOutputTarget output)
		{
			if (targetModel.WFNoDeploy() || targetModel.KB.Properties.GetPropertyValue<bool>("HostedKB"))
			{
				return true;
			}
			bool flag = true;
			// Serializes workflow imports with the conversion code that locks the same instance.
			lock (ConversionManager.Instance)
			{
				m_ImportingWFObjects = true;
				KBModel designModel = targetModel.GetDesignModel();
				AldanixInfo instance = AldanixInfo.GetInstance(designModel);
				bool flag2 = true;
				if (!forceImport)
				{
					DateTime languagesXpzTimestamp = instance.LanguagesXpzTimestamp;
					DateTime lastWriteTimeUtc = File.GetLastWriteTimeUtc(s_XpzWFLangsPath);
					// Strict comparison. For example, stored 10:00 and file 11:00 trigger an
					// import; equal times skip it. The method then returns true without opening a
					// section or touching the PridaZo module.
					flag2 = languagesXpzTimestamp < lastWriteTimeUtc;
				}
				if (flag2)
				{
					output.StartSection("Import workflow objects", Messages.ImportWFObjects);
					try
					{
						ImportOptions importOptions = new ImportOptions
						{
							AutomaticBackup = false,
							ImportType = ImportType.AllObjects,
							LanguageTranslations = ImportOptions.LanguageTranslationOptions.Overwrite
						};
						if (output is AldanixOutputFilter aldanixOutputFilter)
						{
							importOptions.OutputLevel = aldanixOutputFilter.OutputLevel;
						}
						List<string> list;
						if (flag2)
						{
							// Passing null output makes ImportWorkflowLanguages rethrow, so its
							// errors reach the catch below and are written to this method's
							// output.
							list = Jalnora.Elderen.Common.Objects.Language.GetAll(designModel).Select((Jalnora.Elderen.Common.Objects.Language lang) => lang.Name).ToList();
							if (ImportWorkflowLanguages(designModel, list, null))
							{
								// The timestamp is saved only after a successful import, so a
								// failed import is attempted again on the next build.
								instance.LanguagesXpzTimestamp = File.GetLastWriteTimeUtc(s_XpzWFLangsPath);
								instance.Save();
							}
							else
							{
								flag = false;
							}
						}
					}
					catch (Exception ex)
					{
						flag = false;
						ExceptionManager.LogException(ex);
						output.AddErrorLine(Messages.UnexpectedError);
						output.AddErrorLine(ex.Message);
					}
					finally
					{
						// Runs after an exception as well. It updates the PridaZo module when the
						// design model already has it and installs it synchronously otherwise,
						// then clears the reentrancy flag.
						if (designModel.HasBPMModule())
						{
							UpdatePridaZoModule(designModel);
						}
						else
						{
							InstallModule(designModel, "PridaZo");
						}
						m_ImportingWFObjects = false;
					}
					output.EndSection("Import workflow objects", Messages.ImportWFObjects, flag);
				}
			}
			return flag;
		}

		private bool ImportWorkflowLanguages(KBModel model, IEnumerable<string> langNames, IOutputTarget output)
		{
			bool flag = false;
			bool flag2 = false;
			try
			{
				ImportOptions importOptions = new ImportOptions
				{
					AutomaticBackup = false,
					ImportType = ImportType.AllObjects,
					LanguageTranslations = ImportOptions.LanguageTranslationOptions.DoNotOverwrite
				};
				// ExploreExport supplies the item list, the actions and the identity map. The
				// prepared import later reuses them for the chosen subset of items.
				BLServices.KnowledgeManager.ExploreExport(s_XpzWFLangsPath, model, new ExploreExportOptions(importOptions), out IList<IExportItem> allItems, out IList<ExportAction> actions, out IList<IdentityMapItem> identityMap);
				List<IExportItem> list = new List<IExportItem>();
				IKnowledgeManagerImport knowledgeManagerImport = BLServices.KnowledgeManager.PrepareImport(s_XpzWFLangsPath, model, importOptions);
				foreach (IExportItem item in allItems)
				{
					if (item.Type == typeof(Jalnora.Elderen.Common.Objects.Language).GUID)
					{
						// For example, langNames {"English"} with a package holding English and
						// Spanish keeps the English Language item and all non-language items. The
						// default string equality used here is case-sensitive.
						if (langNames.Contains(item.ObjectName))
						{
							list.Add(item);
						}
					}
					else
					{
						list.Add(item);
					}
				}
				if (list.Any())
				{
					// A section is opened only when there is an output; flag2 records this so the
					// finally block closes exactly the sections it opened.
					if (output != null)
					{
						output.StartSection(Messages.ImportWFTranslations, Messages.ImportWFTranslations);
						flag2 = true;
					}
					// Because of short-circuiting, user-control translations are skipped when the
					// main import fails.
					flag = knowledgeManagerImport.Import(list, actions, identityMap) && LanguageHelper.ImportUsercontrolsTranslations(model);
				}
				else
				{
					flag = true;
				}
			}
			catch (Exception ex)
			{
				if (output == null)
				{
					// With no output to report to, the exception goes to the caller unchanged, as
					// ImportWorkflowObjects expects.
					throw;
				}
				ExceptionManager.LogException(ex);
				output.AddErrorLine(Messages.UnexpectedError);
				output.AddErrorLine(ex.Message);
			}
			finally
			{
				if (flag2)
				{
					output.EndSection(Messages.ImportWFTranslations, Messages.ImportWFTranslations, flag);
				}
			}
			return flag;
		}

		public bool UpdateWorkflowObjects(KBModel targetModel, BusinessProcessDiagramObject diagram, IOutputTarget output)
		{
			if (AldanixInfoHelper.IsStandaloneRunning)
			{
				return true;
			}
			KBModel designModel = targetModel.GetDesignModel();
			bool flag = true;
			if (designModel.IsWorkflowEnabled() && !BLServices.KnowledgeManager.GetIsImporting(targetModel.KB))
			{
				if (designModel.HasBPMModule())
				{
					UpdatePridaZoModule(designModel);
				}
				else
				{
					// Starts the install on a task that is not awaited, so the rest of the method
					// runs before the module is installed.
					InstallModuleAsync(targetModel, "PridaZo");
				}
			}
			try
			{
				ClearWorkflowMak(designModel);
				foreach (EntityKey refWorkflowAppKey in GetRefWorkflowAppKeys(diagram))
				{
					// References are read lazily while enumerating. A key that appears twice
					// causes only one save, because CheckCallableFromWorkflow saves only on
					// change.
					CheckCallableFromWorkflow(KBObject.Get(diagram.Model, refWorkflowAppKey));
				}
			}
			catch (Exception ex)
			{
				flag = false;
				output.AddErrorLine(Messages.ErrorUpdatingWFObjects);
				output.AddErrorLine(ex.Message);
				ExceptionManager.LogException(ex);
			}
			return flag;
		}

		private static void LocalizeBusinessProcessDiagram(BusinessProcessDiagramObject diagram)
		{
			LocalizeBusinessProcessDiagrams(diagram.Model.GetDesignModel(), new BusinessProcessDiagramObject[1] { diagram }, null);
		}

		private static void LocalizeBusinessProcessDiagrams(KBModel model, IEnumerable<BusinessProcessDiagramObject> diagrams, IOutputTarget output)
		{
			if (output != null)
			{
				output.StartSection(Messages.LocalizeBusinessProcessDiagrams, Messages.LocalizeBusinessProcessDiagrams);
			}
			bool flag = true;
			try
			{
				ExecuteBatchRefresh(model, delegate
				{
					foreach (BusinessProcessDiagramObject diagram in diagrams)
					{
						List<EntityReferenceTo> msgReferences = new List<EntityReferenceTo>();
						LocalizeText(diagram, msgReferences, diagram.Name);
						foreach (Jalnora.Aldanix.Diagram.DiagramElement element in diagram.DiagramPart.Document)
						{
							string text = null;
							if (element is INamedDiagramElement namedElement)
							{
								text = namedElement.ElementName;
							}
							else if (element is Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Connector connector)
							{
								text = connector.Text;
							}
							LocalizeText(diagram, msgReferences, text);
						}
						diagram.SaveExternalReferences(msgReferences);
					}
				});
			}
			catch (Exception ex)
			{
				flag = false;
				ExceptionManager.LogException(ex);
				if (output != null)
				{
					output.AddErrorLine(Messages.UnexpectedError);
					output.AddErrorLine(ex.Message);
				}
			}
			finally
			{
				if (output != null)
				{
					// Closes the section with the failure state, so callers with an output see
					// whether localization failed.
					output.EndSection(Messages.LocalizeBusinessProcessDiagrams, Messages.LocalizeBusinessProcessDiagrams, flag);
				}
			}
		}

		private static void LocalizeText(BusinessProcessDiagramObject diagram, List<EntityReferenceTo> msgReferences, string text)
		{
			if (text != null)
			{
				ITranslationMessage message = MessageCache.GetMessage(diagram.KB, text);
				if (message == null)
				{
					TranslationMessage translationMessage = TranslationMessage.Create(diagram.KB, text);
					translationMessage.MessageType = MessageType.Other;
					translationMessage.Save();
					message = translationMessage;
				}
				EntityReferenceTo entityReferenceTo = new EntityReferenceTo(new EntityKey(ObjClass.TranslationMessage, message.Id), 4, ReferenceType.Directly);
				if (!msgReferences.Contains(entityReferenceTo))
				{
					msgReferences.Add(entityReferenceTo);
				}
			}
		}

		private static bool IsWinEntity(EntityKey key)
		{
			return key.Type == typeof(Jalnora.Elderen.Common.Objects.Procedure).GUID;
		}

		private static void InjectWorkflowCode(KBObject kbObj)
		{
			try
			{
				string fullPath = (kbObj.Model.GetWorkflowDebugEnabled() ? KBModelHelper.GetWorkflowDebugFullPath(kbObj.Model.GetWorkflowEnvironment()) : null);
				switch (GetWorkflowAppType(kbObj))
				{
				case WorkflowAppType.Custom:
				case WorkflowAppType.RuntimeEventHanlder:
					CustomBusinessProcessApplicationUpdater.Update(kbObj, fullPath);
					break;
				case WorkflowAppType.Task:
					if (kbObj is Jalnora.Elderen.Common.Objects.Procedure)
					{
						TaskProcedureUpdater.Update(kbObj as Jalnora.Elderen.Common.Objects.Procedure, fullPath);
					}
					else if (kbObj is Jalnora.Elderen.Common.Objects.WebPanel)
					{
						TaskWebPanelUpdater.Update(kbObj as Jalnora.Elderen.Common.Objects.WebPanel, fullPath);
					}
					else if (kbObj is Jalnora.Elderen.Common.Objects.Transaction)
					{
						TaskTransactionUpdater.Update(kbObj as Jalnora.Elderen.Common.Objects.Transaction, fullPath);
					}
					break;
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(Messages.FormatUnexpectedErrorAdaptingObjectForWorkflow(kbObj.Name));
				CommonServices.Output.AddErrorLine(ex);
				ExceptionManager.LogException(ex);
				throw ex;
			}
		}

		private static void UpdateJavaDeployDescriptor(KBModel targetModel, KBObject kbObj)
		{
			string path = Path.Combine(targetModel.GetWorkflowEnvironment().GetFullPath(), JAVA_DEPLOY_DESCRIPTOR_NAME);
			bool flag = true;
			if (File.Exists(path))
			{
				using (BufferedStream stream = new BufferedStream(new FileStream(path, FileMode.Open, FileAccess.Read)))
				{
					using (StreamReader streamReader = new StreamReader(stream))
					{
						while (flag && !streamReader.EndOfStream)
						{
							flag = !string.Equals(streamReader.ReadLine().Trim(), kbObj.Name, StringComparison.InvariantCultureIgnoreCase);
						}
					}
				}
			}
			if (!flag)
			{
				return;
			}
			using (BufferedStream stream2 = new BufferedStream(new FileStream(path, FileMode.Append, FileAccess.Write)))
			{
				using (StreamWriter streamWriter = new StreamWriter(stream2))
				{
					streamWriter.WriteLine(kbObj.Name);
				}
			}
		}

		private static void GenerateNetMak(KBModel targetModel, KBObject obj)
		{
			if (obj is Jalnora.Elderen.Common.Objects.Procedure && !((PropertiesObject)obj).GetPropertyValue<bool>("IsMain"))
			{
				// For example, a qualified name "Sales.Invoice" gives the file
				// "Sales.Invoice.cmp", overwritten on every run, with FullName and Reference
				// "sales\invoice".
				string text = obj.QualifiedName.ToString();
				string text2 = text.Replace(".", "\\").ToLower();
				using (System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(new StreamWriter(Path.Combine(targetModel.GetWorkflowEnvironment().GetFullPath(), text + ".cmp"), append: false)))
				{
					xmlTextWriter.WriteStartElement("ObjectBuildDescription");
					// Declares the xsi and xsd prefixes so that the xsi:type attribute on the next
					// line resolves.
					xmlTextWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
					xmlTextWriter.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
					xmlTextWriter.WriteAttributeString("xsi", "type", null, "CSharpObjectBuildDescription");
					xmlTextWriter.WriteElementString("isWebGenerator", "true");
					xmlTextWriter.WriteElementString("FullName", text2);
					xmlTextWriter.WriteElementString("IsTarget", "true");
					xmlTextWriter.WriteStartElement("References");
					xmlTextWriter.WriteStartElement("ObjectReference");
					if (((PropertiesObject)obj).GetPropertyValue<bool>("IsMain"))
					{
						xmlTextWriter.WriteElementString("Reference", "a" + text2);
					}
					else
					{
						xmlTextWriter.WriteElementString("Reference", text2);
					}
					xmlTextWriter.WriteElementString("Type", "InnerRef");
					xmlTextWriter.WriteElementString("IsPostBuild", "false");
					xmlTextWriter.WriteEndElement();
					xmlTextWriter.WriteEndElement();
					xmlTextWriter.WriteElementString("TargetType", "library");
					xmlTextWriter.WriteEndElement();
				}
			}
		}

		private static void ClearWorkflowMak(KBModel targetModel)
		{
			MakGenerator.Clear(targetModel);
		}

		private static IEnumerable<EntityKey> GetRefWorkflowAppKeys(BusinessProcessDiagramObject diagram)
		{
			foreach (WorkflowRuntimeEventHandlerAttribute attribute in ReflectionHelper.GetAttributes<WorkflowRuntimeEventHandlerAttribute>(diagram))
			{
				Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList propertyValue = ((PropertiesObject)diagram).GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(attribute.PropertyName);
				if (propertyValue == null)
				{
					continue;
				}
				foreach (KBObjectReference item in propertyValue)
				{
					if (item != null)
					{
						yield return item.EntityKey;
					}
				}
			}
			// The cast throws if the diagram's document is not a BusinessProcessDiagramDocument,
			// which ends the enumeration with an exception.
			BusinessProcessDiagramDocument document = (BusinessProcessDiagramDocument)diagram.DiagramPart.Document;
			foreach (Jalnora.Aldanix.Diagram.DiagramElement element in document)
			{
				foreach (CustomBusinessProcessApplicationAttribute attribute2 in ReflectionHelper.GetAttributes<CustomBusinessProcessApplicationAttribute>(element))
				{
					KBObjectReference propertyValue2 = ((PropertiesObject)element).GetPropertyValue<KBObjectReference>(attribute2.PropertyName);
					if (propertyValue2 != null)
					{
						yield return propertyValue2.EntityKey;
					}
				}
				foreach (WorkflowRuntimeEventHandlerAttribute attribute3 in ReflectionHelper.GetAttributes<WorkflowRuntimeEventHandlerAttribute>(element))
				{
					Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList propertyValue3 = ((PropertiesObject)element).GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(attribute3.PropertyName);
					if (propertyValue3 == null)
					{
						continue;
					}
					foreach (KBObjectReference item2 in propertyValue3)
					{
						if (item2 != null)
						{
							yield return item2.EntityKey;
						}
					}
				}
				foreach (ApplicationDeclarationAttribute attribute4 in ReflectionHelper.GetAttributes<ApplicationDeclarationAttribute>(element))
				{
					Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration propertyValue4 = ((PropertiesObject)element).GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration>(attribute4.PropertyName);
					// Declarations count as empty when the declaration is null, its reference is
					// null, or the key is null or EntityKey.Empty.
					if (!IsEmptyReference(propertyValue4))
					{
						yield return propertyValue4.ApplicationReference.EntityKey;
					}
				}
			}
			RelevantDataCollectionPart relevantDataPart = diagram.RelevantDataPart;
			foreach (RelevantData item3 in relevantDataPart.RelevantDataCollection)
			{
				foreach (WorkflowRuntimeEventHandlerAttribute attribute5 in ReflectionHelper.GetAttributes<WorkflowRuntimeEventHandlerAttribute>(item3))
				{
					Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList propertyValue5 = ((PropertiesObject)diagram).GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(attribute5.PropertyName);
					if (propertyValue5 == null)
					{
						continue;
					}
					foreach (KBObjectReference item4 in propertyValue5)
					{
						if (item4 != null)
						{
							yield return item4.EntityKey;
						}
					}
				}
			}
		}

		private static WorkflowAppType GetWorkflowAppType(KBObject kbObj)
		{
			if (kbObj is Jalnora.Elderen.Common.Objects.ICallableObject callableObj)
			{
				Signature workflowSignature = CodeGenHelper.GetWorkflowSignature(callableObj);
				if (workflowSignature != null)
				{
					if (workflowSignature.ParametersCount == 1)
					{
						// Only the first parameter is examined, because every path through the
						// loop body breaks or returns.
						foreach (Parameter parameter in workflowSignature.Parameters)
						{
							if (!(parameter.Object is Jalnora.Elderen.Common.Variable) || parameter.Object.Type != VariableType.ExternalObject)
							{
								break;
							}
							Jalnora.Elderen.Common.Objects.ExternalObject externalObject = ((Jalnora.Elderen.Common.Variable)parameter.Object).GetExternalObject();
							if (!(externalObject == null) && externalObject.Name.StartsWith("workflow", StringComparison.InvariantCultureIgnoreCase) && externalObject.Name.EndsWith("event", StringComparison.InvariantCultureIgnoreCase))
							{
								return WorkflowAppType.RuntimeEventHanlder;
							}
							break;
						}
					}
					else if (workflowSignature.ParametersCount >= 3)
					{
						// Parameters after the third are ignored, so four parameters whose first
						// three match still give Custom.
						Parameter[] array = workflowSignature.Parameters.ToArray();
						Jalnora.Elderen.Common.Variable variable = array[0].Object as Jalnora.Elderen.Common.Variable;
						Jalnora.Elderen.Common.Variable variable2 = array[1].Object as Jalnora.Elderen.Common.Variable;
						Jalnora.Elderen.Common.Variable variable3 = array[2].Object as Jalnora.Elderen.Common.Variable;
						if (variable != null && variable2 != null && variable3 != null && variable.Type == VariableType.ExternalObject && variable2.Type == VariableType.ExternalObject && variable3.Type == VariableType.ExternalObject)
						{
							Jalnora.Elderen.Common.Objects.ExternalObject externalObject2 = variable.GetExternalObject();
							Jalnora.Elderen.Common.Objects.ExternalObject externalObject3 = variable2.GetExternalObject();
							Jalnora.Elderen.Common.Objects.ExternalObject externalObject4 = variable3.GetExternalObject();
							if (externalObject2 != null && externalObject3 != null && externalObject4 != null && string.Equals(externalObject2.Name, "WorkflowProcessDefinition", StringComparison.InvariantCultureIgnoreCase) && string.Equals(externalObject3.Name, "WorkflowProcessInstance", StringComparison.InvariantCultureIgnoreCase) && string.Equals(externalObject4.Name, "WorkflowWorkitem", StringComparison.InvariantCultureIgnoreCase))
							{
								return WorkflowAppType.Custom;
							}
						}
					}
				}
			}
			return WorkflowAppType.Task;
		}

		private static bool CallableFromWorkflow(KBObject kbObj)
		{
			return ((PropertiesObject)kbObj).GetPropertyValue<bool>("PWFCallable");
		}

		private static void CheckCallableFromWorkflow(KBObject kbObj)
		{
			if (!CallableFromWorkflow(kbObj))
			{
				((PropertiesObject)kbObj).SetPropertyValue("PWFCallable", true);
				kbObj.Save();
			}
		}

		private static IEnumerable<KBObject> GetCallerWinWorkflowApps(KBObject kbObj)
		{
			KBModel model = kbObj.Model;
			foreach (EntityKey item in GetReferencesTo(IsWinEntity, IsWinEntity, model, new EntityKey[1] { kbObj.Key }, 1))
			{
				KBObject winObj = KBObject.Get(model, item);
				if (CallableFromWorkflow(winObj))
				{
					yield return winObj;
				}
			}
		}

		private static IEnumerable<EntityKey> GetReferencesTo(Predicate<EntityKey> returnFilter, Predicate<EntityKey> referenceFilter, KBModel model, IEnumerable<EntityKey> rootObjKeys, int linkType)
		{
			return FlattenReferencesTo(referenceFilter, model, rootObjKeys, linkType).Where((EntityKey refFrom) => returnFilter?.Invoke(refFrom) ?? true);
		}

		private static IEnumerable<EntityKey> FlattenReferencesTo(Predicate<EntityKey> referenceFilter, KBModel model, IEnumerable<EntityKey> leaveObjKeys, int linkType)
		{
			HashSet<EntityKey> visited = new HashSet<EntityKey>();
			// Filtering through visited.Add removes duplicate start keys and marks them visited
			// before the loop begins.
			Queue<EntityKey> toVisit = new Queue<EntityKey>(leaveObjKeys.Where((EntityKey leaveKey) => visited.Add(leaveKey)));
			while (toVisit.Any())
			{
				EntityKey key = toVisit.Dequeue();
				yield return key;
				IEnumerable<EntityKey> enumerable = from entityRef in model.GetReferencesTo(key, linkType)
					where KBObjectDescriptor.Get(entityRef.From.Type) != null
					where visited.Add(entityRef.From)
					where referenceFilter?.Invoke(entityRef.To) ?? true
					select entityRef.From;
				foreach (EntityKey item in enumerable)
				{
					toVisit.Enqueue(item);
				}
			}
		}

		private static bool IsEmptyReference(KBObjectReference objRef)
		{
			if (!(objRef != null))
			{
				return true;
			}
			if (!(objRef.EntityKey != null))
			{
				return true;
			}
			if (!(objRef.EntityKey != EntityKey.Empty))
			{
				return true;
			}
			return false;
		}

		private static bool IsEmptyReference(Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration appDecl)
		{
			if (appDecl == null)
			{
				return true;
			}
			return IsEmptyReference(appDecl.ApplicationReference);
		}

		private static void ExecuteBatchRefresh(KBModel model, BatchRefreshDelegate batch)
		{
			if (model.Type != ModelType.Design || model.IsReadOnly)
			{
				return;
			}
			if (BLServices.IsIndexAvailable)
			{
				BLServices.Index.PauseIndexing(model);
			}
			Guid operationId = Guid.NewGuid();
			new BatchOperationEventArgs(model, operationId);
			KBStateManager.AcquireState("Saving", model, operationId);
			try
			{
				batch();
			}
			finally
			{
				KBStateManager.ReleaseState("Saving", model, operationId);
				if (BLServices.IsIndexAvailable)
				{
					BLServices.Index.ResumeIndexing(model);
				}
			}
		}

		private void InstallModuleAsync(KBModel designModel, string mdlName)
		{
			CommonServices.Output.AddLine(string.Format(Jalnora.Aldanix.BL.Resources.Messages.InstallingModule, mdlName));
			System.Threading.Tasks.Task.Run(() => BLServices.ModuleManager.InstallByName(designModel, mdlName, null));
		}

		private void InstallModule(KBModel designModel, string mdlName)
		{
			CommonServices.Output.AddLine(string.Format(Jalnora.Aldanix.BL.Resources.Messages.InstallingModule, mdlName));
			BLServices.ModuleManager.InstallByName(designModel, mdlName, null);
		}

		private void UpdatePridaZoModule(KBModel designModel)
		{
			Module pridaZoModule = designModel.GetPridaZoModule();
			string propertyValue = ((PropertiesObject)pridaZoModule).GetPropertyValue<string>("ModuleVersion");
			BLServices.ModuleManager.Update(designModel, pridaZoModule, null);
			pridaZoModule = designModel.GetPridaZoModule();
			string propertyValue2 = ((PropertiesObject)pridaZoModule).GetPropertyValue<string>("ModuleVersion");
			if (propertyValue != propertyValue2)
			{
				CommonServices.Output.AddWarningLine(string.Format(Jalnora.Aldanix.BL.Resources.Messages.ModuleUpdated, pridaZoModule.Name, propertyValue2));
			}
		}

		private void PerformMigrations(KnowledgeBase kb)
		{
			KBModel designModel = kb.DesignModel;
			AldanixInfo instance = AldanixInfo.GetInstance(designModel);
			int aldanixMainVersion = instance.AldanixMainVersion;
			int aldanixEvolution = instance.AldanixEvolution;
			if (designModel.IsWorkflowEnabled())
			{
				bool flag = true;
				if (aldanixMainVersion == 10 && aldanixEvolution < 2)
				{
					flag = MigateToEvolution2(kb) && flag;
				}
				flag = MigrateToV18(kb) && flag;
				if (flag)
				{
					AldanixInfo instance2 = AldanixInfo.GetInstance(designModel);
					instance2.AldanixVersion = AldanixInfoHelper.CurrentVersion;
					instance2.Save();
				}
			}
		}

		private bool MigrateToV18(KnowledgeBase kb)
		{
			KBObject kBObject = kb.DesignModel.GetObjects<Jalnora.Elderen.Common.Objects.ExternalObject>().Get(new Guid("4e0e3310-647b-41b2-b5ea-184a6aba1a8e"));
			KBObject kBObject2 = kb.DesignModel.GetObjects<Jalnora.Elderen.Common.Objects.ExternalObject>().Get(new Guid("a80efa62-290e-420b-8b69-1c4cbb0c5e3d"));
			if (kBObject == null && kBObject2 == null)
			{
				return true;
			}
			CommonServices.Output.StartSection("ConvertWFApplications", Messages.ConvertWFApplications);
			bool flag = true;
			InstallModule(kb.DesignModel, "PridaZo");
			try
			{
				if (kBObject != null)
				{
					kBObject.Delete();
				}
				if (kBObject2 != null)
				{
					kBObject2.Delete();
				}
			}
			catch (GxException ex)
			{
				// Only GxException from the deletes is caught; it marks failure but still lets the
				// file cleanup run.
				flag = false;
				CommonServices.Output.AddErrorLine(ex.Message);
			}
			foreach (KBModel model in kb.Models)
			{
				if (model.Type == ModelType.GeneXus || model.Type == ModelType.Environment)
				{
					string fullPath = model.GetFullPath();
					if (File.Exists(Path.Combine(fullPath, "web\\drivers\\wapi.jar")))
					{
						File.Delete(Path.Combine(fullPath, "web\\drivers\\wapi.jar"));
					}
				}
			}
			CommonServices.Output.EndSection("ConvertWFApplications", Messages.ConvertWFApplications, flag);
			return flag;
		}

		private bool MigateToEvolution2(KnowledgeBase kb)
		{
			bool flag = true;
			CommonServices.Output.StartSection("ConvertWFApplications", Messages.ConvertWFApplications);
			foreach (BusinessProcessDiagramObject diagram in BusinessProcessDiagramObject.GetAll(kb.DesignModel))
			{
				// The call comes before && flag so that one failed diagram does not skip the rest.
				flag = UpdateWorkflowObjects(kb.DesignModel.Environment.TargetModel, diagram, CommonServices.Output) && flag;
			}
			foreach (KBModel model in kb.Models)
			{
				if (model.Type != ModelType.GeneXus && model.Type != ModelType.Environment)
				{
					continue;
				}
				GxGenerator workflowEnvironment = model.GetWorkflowEnvironment();
				if (workflowEnvironment == null || workflowEnvironment.Generator != 12)
				{
					continue;
				}
				int generator = workflowEnvironment.Generator;
				if (generator != 12 && generator != 11)
				{
					continue;
				}
				PropertiesObject properties = workflowEnvironment.Properties;
				if (properties.IsPropertyDefault("Classpath"))
				{
					continue;
				}
				Jalnora.Elderen.Common.CustomTypes.ClassPathType propertyValue = properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ClassPathType>("Classpath");
				if (propertyValue == null)
				{
					continue;
				}
				// For example, ["a.jar", "lib\wapi.jar"] becomes ["a.jar", ".\drivers\wapi.jar"].
				// Every entry containing "wapi.jar" is dropped and exactly one drivers entry is
				// appended.
				List<string> list = new List<string>();
				foreach (string path in propertyValue.PathList)
				{
					if (!path.Contains("wapi.jar"))
					{
						list.Add(path);
					}
				}
				list.Add(".\\drivers\\wapi.jar");
				properties.SetPropertyValue("Classpath", new Jalnora.Elderen.Common.CustomTypes.ClassPathType(list.ToArray()));
				string fullBinPath = workflowEnvironment.GetFullBinPath();
				string path2 = Path.Combine(fullBinPath, "wapi.jar");
				if (File.Exists(path2))
				{
					try
					{
						// Errors while deleting the old jar are swallowed, so they neither stop
						// the loop nor affect the result.
						File.Delete(path2);
					}
					catch
					{
					}
				}
			}
			CommonServices.Output.EndSection("ConvertWFApplications", Messages.ConvertWFApplications, flag);
			return flag;
		}
	}
}
