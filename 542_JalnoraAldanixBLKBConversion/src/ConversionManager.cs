/*
 * Converts workflow-related objects of a knowledge base in two situations: when a backup from an
 * earlier major version is imported, and when the KB conversion service runs its registered
 * converters. The singleton registers itself as a converter at Startup and joins the events of
 * each opened KB. Initialize asks BeforeWFConversion subscribers for an optional project path, and
 * Run later uses it. Run imports the packaged workflow API, converts callable objects through
 * Gx90ObjectConverter, deletes the workflow runtime objects and then removes generated files from
 * the model output folders. Progress goes to the listener as steps whose IDs match the two tasks
 * listed in Tasks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Aldanix.Common.Events;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Interop.Aldanix90;
using Jalnora.Aldanix.BL.KBConversion.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;


namespace Jalnora.Aldanix.BL.KBConversion
{
    using Jalnora.Architecture.Common.Helpers;
	

    /// <summary>
    /// Only one instance is meant to exist: the constructor is private and Instance creates the
    /// object on first access.
    /// </summary>
    public class ConversionManager : IKBConverter
    {
        #region Constants

        /// <summary>
        /// These task IDs are shared between Tasks and the steps sent to the listener, so each
        /// reported step maps to its task; 10001 covers object conversion.
        /// </summary>
        private const int CONVERT_WF_OBJECTS_TASK_ID = 10001;
        /// <summary>
        /// Identifies the runtime-object deletion task and every step that
        /// DeleteWorkflowRuntimeObjects reports.
        /// </summary>
        private const int DELETE_WF_RUNTIME_TASK_ID = 10002;

        #endregion

        #region Fields

        private static ConversionManager s_Instance;

        /// <summary>
        /// Project path returned by BeforeWFConversion subscribers in Initialize; when it is null,
        /// ConvertKBObjects skips the project import and leaves out that share of progress.
        /// </summary>
        private string m_AldanixPrjPath;

        private bool m_IsImportingAldanixPrj;

        #endregion

        #region Events

        /// <summary>
        /// Published through the event broker once Startup has registered this instance; Initialize
        /// raises it with empty args and reads back AldanixProjectPath.
        /// </summary>
        [EventPublication("event://Aldanix/BeforeKbConversion")]
        public event EventHandler<AldanixKbConversionEventArgs> BeforeWFConversion;

        #endregion

        #region Constructor

        private ConversionManager()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Creates the instance lazily on the first read and returns that same object on every
        /// later read.
        /// </summary>
        public static ConversionManager Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new ConversionManager();
                }

                return s_Instance;
            }
        }

        public bool IsImportingAldanixPrj
        {
            get
            {
                return m_IsImportingAldanixPrj;
            }
            set
            {
                m_IsImportingAldanixPrj = value;
            }
        }

        #endregion

        #region Startup/Shutdown

        public void Startup()
        {
            // Joins the application event broker so the attributed publication and subscriptions
            // of this instance become active; ShutDown undoes this with Revoke.
            EventsService.Events.Participate(this);

            // Register ourselves as a converter.
            Services.GetService<IKBConversionService>().AddConverter(this);
        }

        public void ShutDown()
        {
            EventsService.Events.Revoke(this);
        }

        #endregion

        #region Event subscription

        [EventSubscription("event://KnowledgeBase/KBOpened")]
        public void OnAfterOpenKB(object sender, KBEventArgs e)
        {
            // Joins the opened KB's own event set, so subscriptions of this instance also receive
            // events published on that KB.
            e.KB.Events.Participate(this);
        }

        [EventSubscription("event://KnowledgeBase/AfterImport")]
        public void OnAfterImport(object sender, KMImportEventArgs args)
        {
            // Major version of the imported file; only 1 and 2 pass the check below, so 0
            // (standard object installation) and 3 or higher do nothing.
            int backupFileVersion = args.Import.ImportFileInfo.MajorVersion;

            // Only try to convert if it comes from a backup of a previous version.
            // It will not be true if it is an installation of standard objects.
            if (backupFileVersion > 0 && backupFileVersion < 3)
            {
                // Check if we were instructed to ignore WF objects.
                string wfIgnoreFilePath = Path.Combine(args.KB.Location, "wfignore.conversion");
                // Conversion is skipped when a wfignore.conversion file sits in the KB folder, or
                // when the import settings set ConvertingFrom90 to true.
                if (!File.Exists(wfIgnoreFilePath) && !args.Import.Options.Settings.GetPropertyValue<bool>("ConvertingFrom90"))
                {
                    // Verify if there are KB objects that read/write variables that become SD data type after the conversion.
                    Gx90WapiInfo wapiInfo = LoadWapiInfo();
                    // Filled by TryGetValue for each callable item in turn.
                    KBObjectPart variablesPart;
                    List<KBObject> objects = new List<KBObject>();

                    foreach (IExportItem item in args.Import.Items)
                    {
                        // Only items that this import added or changed are checked, and callable
                        // objects without a VariablesPart are skipped.
                        if (item.Status == KBObjectStatus.Imported || item.Status == KBObjectStatus.Modified)
                        {
                            if (item.Object is ICallableObject)
                            {
                                if (item.Object.Parts.TryGetValue(typeof(VariablesPart).GUID, out variablesPart))
                                {
                                    // The data type list from LoadWapiInfo decides whether the
                                    // object's variables are ones that turn into SD types.
                                    if (Gx90ObjectConverter.HasWorkflow90Variables(wapiInfo, (VariablesPart)variablesPart))
                                    {
                                        // This object has parts that use variables that will become SD data types.
                                        objects.Add(item.Object);
                                    }
                                }
                            }
                        }
                    }

                    // Convert objects if there were any found.
                    if (objects.Count > 0)
                    {
                        // The workflow API is imported before any object is converted;
                        // ImportWorkflowApi does nothing when the packaged xpz is not newer than
                        // the stored timestamp.
                        ImportWorkflowApi(args.Model.GetDesignModel());

                        CommonServices.Output.StartSection("Convert workflow objects", Messages.ConvertWorkflowObjects);
                        bool success = true;

                        // Temporarily make sure that after each object conversion, it will not be saved...
                        string globalFuncSaving = args.KB.Properties.GetPropertyValue<string>("STD_FUNC_SAVING");
                        // STD_FUNC_SAVING is forced to No during conversion and the earlier value
                        // is written back afterwards, even when it was already No.
                        if (globalFuncSaving != "No") {
                            args.KB.Properties.SetPropertyValue("STD_FUNC_SAVING", "No");
                        }

                        // One runtime set is built from the design model and shared by every
                        // Convert call below.
                        Gx90WorkflowRuntimeObjectsSet workflowRuntimeSet = new Gx90WorkflowRuntimeObjectsSet(args.Model.GetDesignModel());

                        foreach (KBObject kbObject in objects)
                        {
                            // Convert is placed before && so it still runs for every object after
                            // an earlier failure; success ends false if any call returned false.
                            success = Gx90ObjectConverter.Convert(workflowRuntimeSet, wapiInfo, kbObject) && success;
                        }

                        // Restore global function calls backup.
                        args.KB.Properties.SetPropertyValue("STD_FUNC_SAVING", globalFuncSaving);

                        // The section result is the combined outcome of all object conversions.
                        CommonServices.Output.EndSection("Convert workflow objects", Messages.ConvertWorkflowObjects, success);
                    }
                }
            }
        }

        #endregion

        #region IKBConverter Members

        public IEnumerable<IKBConversionTask> Tasks
        {
            get
            {
                // Builds a new list on each read with two tasks, conversion (10001) then runtime
                // deletion (10002), in the order Run executes them.
                List<IKBConversionTask> tasks = new List<IKBConversionTask>();

                WorkflowConversionTask task = new WorkflowConversionTask();
                task.ID = CONVERT_WF_OBJECTS_TASK_ID;
                task.Description = Messages.ConvertWorkflowObjects;
                tasks.Add(task);

                task = new WorkflowConversionTask();
                task.ID = DELETE_WF_RUNTIME_TASK_ID;
                task.Description = Messages.DeleteWorkflowRuntimeObjects;
                tasks.Add(task);

                return tasks;
            }
        }

        public void Initialize()
        {
            // Reset on each call so that a path from an earlier conversion is not reused when no
            // subscriber answers this time.
            m_AldanixPrjPath = null;

            // With no subscriber, m_AldanixPrjPath stays null and the project import step is skipped.
            if (this.BeforeWFConversion != null)
            {
                AldanixKbConversionEventArgs args = new AldanixKbConversionEventArgs();
                // Subscribers run synchronously on the same args object, so the value left in
                // AldanixProjectPath after the last one is the value kept.
                this.BeforeWFConversion(this, args);

                m_AldanixPrjPath = args.AldanixProjectPath;
            }
        }

        public void Run(KnowledgeBase kb, IKBConversionProgressListener listener)
        {
            // Nothing is converted, deleted or removed when the KB has no design model.
            KBModel m = kb.DesignModel;
            if (m != null)
            {
                // Object conversion runs to completion before the runtime objects are deleted, and
                // each method reports its own task through the listener.
                ConvertKBObjects(m, listener);
                DeleteWorkflowRuntimeObjects(m, listener);

                // Remove generated files of the workflow API modules from the output folders.

                foreach (KBModel subModel in kb.DesignModel.Environment.Models)
                {
                    // Only local and environment models are scanned for generated files.
                    if (subModel.Type == ModelType.Local || subModel.Type == ModelType.Environment)
                    {
                        // In the pattern, ? matches exactly one character; the search covers the
                        // model's target folder and all of its subfolders.
                        string[] generatedNetFiles = Directory.GetFiles(Path.Combine(subModel.KB.Location, subModel.TargetPath), "GX?PR*.*", SearchOption.AllDirectories);

                        for (int i = 0; i < generatedNetFiles.Length; i++)
                        {
                            // Each file is deleted on its own and any error is swallowed, so one
                            // file that cannot be removed does not stop the others.
                            try
                            {
                                File.Delete(generatedNetFiles[i]);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Convertion methods

        /// <summary>
        /// Returns true when nothing needed importing or the import succeeded; an exception is
        /// rethrown after the section has been closed as failed.
        /// </summary>
        private bool ImportWorkflowApi(KBModel designModel)
        {
            bool result = true;

            // Path of the packaged workflow API export under the package folder.
            string apiPath = Path.Combine(AldanixInfoHelper.PackagePath, "WFApi\\WFApi.xpz");
            DateTime apiXpzTimestamp = File.GetLastWriteTimeUtc(apiPath);
            AldanixInfo aldanixInfo = AldanixInfo.GetInstance(designModel);

            // The API xpz is imported only when its last write time (UTC) is newer than the one
            // saved in AldanixInfo, so an import that already succeeded is not repeated until the
            // package file changes.
            if (aldanixInfo.ApiXpzTimestamp < apiXpzTimestamp)
            {
                CommonServices.Output.StartSection("Import workflow objects", Messages.ImportWorkflowObjects);
                try
                {
                    // Rename domains XXX to WorkflowXXX.
                    if (designModel.GetPropertyValue<int>("ATTNAME_LEN") == 10)
                    {
                        // Renaming happens only when ATTNAME_LEN is 10: existing domains named
                        // without the Workflow prefix are renamed to the prefixed names found in
                        // the xpz.
                        CommonServices.Output.AddLine(Messages.RenamingWorkflowDomains);

                        // Throwaway imp because we just need the list of objs to import.
                        IList<IExportItem> impObjs;
                        IList<ExportAction> impActions;
                        IList<Jalnora.Architecture.Common.Services.KMW.IdentityMapItem> impMaps;

                        // ExploreExport lists the xpz contents without importing them, with
                        // tracing turned off; only impObjs is used afterwards.
                        ExploreExportOptions options = new ExploreExportOptions();
                        options.OutputLevel = TraceLevel.Off;
                        BLServices.KnowledgeManager.ExploreExport(apiPath, designModel, options, out impObjs, out impActions, out impMaps);

                        foreach (IExportItem item in impObjs)
                        {
                            // Domain items whose names start with Workflow, in any letter case,
                            // are candidates for renaming.
                            if (item.Type == typeof(Domain).GUID && item.QualifiedName.ObjectName.StartsWith("Workflow", StringComparison.InvariantCultureIgnoreCase))
                            {
                                try
                                {
                                    // Substring(8) drops the eight-character Workflow prefix, so
                                    // for WorkflowPriority the KB is searched for a domain named
                                    // Priority.
                                    Domain domain = Domain.Get(designModel, new QualifiedName(item.QualifiedName.ObjectName.Substring(8)));

                                    if (domain != null)
                                    {
                                        // Check that there is no other WorkflowXXX object in the KB.
                                        if (Domain.Get(designModel, item.QualifiedName) == null)
                                        {
                                            CommonServices.Output.AddLine(string.Format(Messages.RenamingWorkflowDomainTo, domain.Name, item.QualifiedName.ObjectName));
                                            domain.Name = item.QualifiedName.ObjectName;
                                            domain.Save();
                                        }
                                    }
                                    else if (item.QualifiedName.ObjectName.Equals("WorkflowOrder", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        // When no Order domain exists, a domain named OrderWF is
                                        // renamed to WorkflowOrder instead, again only if
                                        // WorkflowOrder is not already present.
                                        domain = Domain.Get(designModel, new QualifiedName("OrderWF"));
                                        if (domain != null)
                                        {
                                            if (Domain.Get(designModel, new QualifiedName("WorkflowOrder")) == null)
                                            {
                                                CommonServices.Output.AddLine(string.Format(Messages.RenamingWorkflowDomainTo, domain.Name, item.QualifiedName.ObjectName));
                                                domain.Name = item.QualifiedName.ObjectName;
                                                domain.Save();
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one domain is logged, and the loop goes on with
                                    // the next item.
                                    ExceptionManager.LogException(ex);
                                }
                            }
                        }
                    }

                    // Every object in the xpz is imported, with automatic backup turned off.
                    ImportOptions opts = new ImportOptions();
                    opts.ImportType = ImportType.AllObjects;
                    opts.AutomaticBackup = false;

                    result = BLServices.KnowledgeManager.ImportFile(apiPath, designModel, opts);
                    if (result)
                    {
                        // The timestamp is read again from the file and stored only after a
                        // successful import, so a failed import is tried again on the next call.
                        aldanixInfo.ApiXpzTimestamp = File.GetLastWriteTimeUtc(apiPath);
                        aldanixInfo.Save();
                    }
                }
                catch (Exception ex)
                {
                    result = false;
                    throw ex;
                }
                finally
                {
                    // The section is closed on success, failure and exception alike, with the
                    // current result.
                    CommonServices.Output.EndSection("Import workflow objects", Messages.ImportWorkflowObjects, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs task 10001 and reports progress through one step object that is updated and sent
        /// again; Initialize must have run first for the project import to happen.
        /// </summary>
        public void ConvertKBObjects(KBModel designModel, IKBConversionProgressListener listener)
        {
            WorkflowConversionStep step = new WorkflowConversionStep();
            step.ID = CONVERT_WF_OBJECTS_TASK_ID;
            step.Current = 0;
            step.Total = 0;
            step.State = KBConversionTaskState.Running;

            // The first notification is sent with Total 0, before the counting query runs.
            listener.NotifyStep(step);

            // Count the number of objects (e.g.: Transaction, Procedure, WebPanel and WorkPanel) objects in the kb.
            int callableEntitiesCount = GetCallableEntitiesCount(designModel.KB);

            // Calculate the total number of steps needed:
            // - one step per callable object
            // - (1/5 of that count) import workflow api
            // - (1/5 of that count) import the project, when there is one
            step.Total = callableEntitiesCount + callableEntitiesCount/5;

            // Example: with 23 callable objects, Total is 23 + 23/5 = 27, or 31 when a project
            // path is set; integer division makes both import shares 0 when there are fewer than
            // five objects.
            if (m_AldanixPrjPath != null)
            {
                step.Total += callableEntitiesCount/5;
            }

            bool result = true;

            listener.NotifyStep(step);
            // The API import counts as one fifth of the object count whether or not anything was
            // actually imported.
            ImportWorkflowApi(designModel);
            step.Current += callableEntitiesCount/5;
            listener.NotifyStep(step);

            if (m_AldanixPrjPath != null)
            {
                try
                {
                    ImportOptions importOptions = new ImportOptions();
                    // Backup and rollback on cancel are both turned off for the project import.
                    importOptions.AutomaticBackup = false;
                    importOptions.AutomaticRollbackOnCancel = false;

                    Aldanix90ProjectImportManager aldanixPrjImportManager = new Aldanix90ProjectImportManager();
                    // Import errors are caught below; they set result to false, but conversion
                    // still continues.
                    aldanixPrjImportManager.Import(m_AldanixPrjPath, designModel, importOptions, CommonServices.Output);
                }
                catch
                {
                    // If it fails we are still going to be able to re-render the workflow based on wfruntime
                    result = false;
                }

                // The project share is added to Current even when the import failed.
                step.Current += callableEntitiesCount/5;
                listener.NotifyStep(step);
            }

            CommonServices.Output.StartSection("Convert workflow objects", Messages.ConvertWorkflowObjects);
            Gx90WapiInfo wapiInfo = LoadWapiInfo();
            // The type list and the runtime set are loaded once here and shared by all four
            // conversion passes.
            Gx90WorkflowRuntimeObjectsSet workflowRuntimeSet = new Gx90WorkflowRuntimeObjectsSet(designModel);

            // Temporarily make sure that after each object conversion, it will not be saved...
            string globalFuncSaving = designModel.KB.Properties.GetPropertyValue<string>("STD_FUNC_SAVING");
            if (globalFuncSaving != "No") {
                designModel.KB.Properties.SetPropertyValue("STD_FUNC_SAVING", "No");
            }
            // Start with the objects that could read a sample.
            // Someone that has an "old style" sample was forced to have at least a transaction for the variable structure.
            bool success = ConvertKBObjects(designModel, wapiInfo, workflowRuntimeSet,
                                            typeof(Transaction).GUID, listener, step);

            // Add parts to work with their variables...
            success = ConvertKBObjects(designModel, wapiInfo, workflowRuntimeSet,
                               typeof(WebPanel).GUID, listener, step) && success;

            // Passes run in the order Transaction, WebPanel, WorkPanel, Procedure, the same four
            // types counted by GetCallableEntitiesCount, so Current ends close to Total.
            success = ConvertKBObjects(designModel, wapiInfo, workflowRuntimeSet,
                               typeof(WorkPanel).GUID, listener, step) && success;

            success = ConvertKBObjects(designModel, wapiInfo, workflowRuntimeSet,
                               typeof(Procedure).GUID, listener, step) && success;

            // result also carries a failed project import, while the section below reports only
            // the conversion outcome.
            result &= success;

            // Restore global function calls backup.
            designModel.KB.Properties.SetPropertyValue("STD_FUNC_SAVING", globalFuncSaving);

            CommonServices.Output.EndSection("Convert workflow objects", Messages.ConvertWorkflowObjects, success);

            // Current is forced to Total so the final notification shows completion whatever the
            // counts were.
            step.Current = step.Total;
            step.State = result ? KBConversionTaskState.Complete : KBConversionTaskState.Error;

            listener.NotifyStep(step);
        }

        /// <summary>
        /// Returns false if any Convert call in this pass returned false; the shared step object
        /// keeps counting across all passes.
        /// </summary>
        private bool ConvertKBObjects(KBModel designModel, Gx90WapiInfo wapiInfo,
                                  Gx90WorkflowRuntimeObjectsSet workflowRuntimeSet,
                                  Guid type, IKBConversionProgressListener listener, WorkflowConversionStep step)
        {
            bool result = true;

            foreach (KBObject kbObject in designModel.Objects.GetAll(type))
            {
                // Current advances for each object of the type, including non-callable and skipped
                // ones, so progress follows the count from GetCallableEntitiesCount.
                step.Current++;
                listener.NotifyStep(step);

                if (kbObject is ICallableObject)
                {
                    // Objects named in the workflow runtime set are not converted;
                    // DeleteWorkflowRuntimeObjects removes them later.
                    if (!workflowRuntimeSet.ContainsObject(kbObject.Name))
                    {
                        result = Gx90ObjectConverter.Convert(workflowRuntimeSet, wapiInfo, kbObject) && result;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs task 10002 in two progress steps: first loading the runtime objects, then deleting
        /// them.
        /// </summary>
        private void DeleteWorkflowRuntimeObjects(KBModel designModel, IKBConversionProgressListener listener)
        {
            WorkflowConversionStep step = new WorkflowConversionStep();
            step.ID = DELETE_WF_RUNTIME_TASK_ID;
            step.Current = 0;
            step.Total = 2;

            listener.NotifyStep(step);

            bool result = true;

            CommonServices.Output.StartSection("Delete workflow runtime objects", Messages.DeleteWorkflowRuntimeObjects);

            // Builds a fresh runtime set from the model after conversion has finished.
            Gx90WorkflowRuntimeObjectsSet workflowRuntimeSet = new Gx90WorkflowRuntimeObjectsSet(designModel);

            CommonServices.Output.AddText(Messages.LoadingWorkflowRuntimeObjects);

            List<KBObject> kbObjects = new List<KBObject>();
            // Each name list of the runtime set is resolved against the given object type; names
            // not found in the model are skipped by GetKBObjects.
            kbObjects.AddRange(GetKBObjects(designModel, typeof(Domain).GUID, workflowRuntimeSet.Domains.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(Domain).GUID, workflowRuntimeSet.Sdts.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID, workflowRuntimeSet.Attributes.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(Group).GUID, workflowRuntimeSet.Groups.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(SDT).GUID, workflowRuntimeSet.Sdts.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(WebPanel).GUID, workflowRuntimeSet.WebPanels.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(Theme).GUID, workflowRuntimeSet.Themes.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(WorkPanel).GUID, workflowRuntimeSet.WorkPanels.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(Procedure).GUID, workflowRuntimeSet.Procedures.Keys));
            kbObjects.AddRange(GetKBObjects(designModel, typeof(Folder).GUID, workflowRuntimeSet.Folders.Keys));

            CommonServices.Output.AddLine(Messages.Success);
            step.Current += 1;
            listener.NotifyStep(step);
            CommonServices.Output.AddText(Messages.DeletingWorkflowRuntimeObjects);

            try
            {
                // All objects are first deleted in one call, and the catch handles a batch that
                // cannot be deleted that way.
                KBObject.Delete(kbObjects);
            }
            catch(Exception ex)
            {
                // Try to clean callers that are also WF runtime objects
                result = false;
                ExceptionManager.LogException(ex);

                List<KBObject> kbObjectsNotDeleted = new List<KBObject>();
                foreach (KBObject toDelete in kbObjects)
                {
                    // Objects already in Mode.Delete are left out of the retry.
                    if (toDelete.Mode != Mode.Delete)
                        kbObjectsNotDeleted.Add(toDelete);
                }

                try
                {
                    // Callers that are themselves runtime objects are emptied and saved before the
                    // remaining objects are deleted again.
                    CleanWFCallers(designModel, workflowRuntimeSet, kbObjectsNotDeleted);
                    KBObject.Delete(kbObjectsNotDeleted);
                }
                catch(Exception ex2)
                {
                    // Even this procedure would fail. Log exception and reports what object could not be deleted
                    ExceptionManager.LogException(ex2);

                    // For each object still not deleted, a warning names it together with the
                    // first object referencing it that can be loaded; break stops after that one
                    // warning.
                    foreach (KBObject notDeleted in kbObjectsNotDeleted)
                    {
                        if (notDeleted.Mode != Mode.Delete)
                        {
                            // Find the WF runtime reference
                            foreach (EntityReference er in notDeleted.GetReferencesTo())
                            {
                                try
                                {
                                    KBObject riDesigner = KBObject.Get(designModel, er.From);

                                    // Falls back to the CLR type name when no type descriptor is
                                    // available; the same applies to the referencing object below.
                                    string oTypeDesc = notDeleted.GetType().Name;
                                    if (notDeleted.TypeDescriptor != null)
                                        oTypeDesc = notDeleted.TypeDescriptor.Description;

                                    string rTypeDesc = riDesigner.GetType().Name;
                                    if (riDesigner.TypeDescriptor != null)
                                        rTypeDesc = riDesigner.TypeDescriptor.Description;

                                    CommonServices.Output.AddWarningLine(String.Format(Messages.ObjectCouldNotBeDeleted,
                                        oTypeDesc, notDeleted.Name,
                                        rTypeDesc, riDesigner.Name));
                                    break;
                                }
                                catch
                                { 
                                    // Can fail if it is a reference to model or folder
                                }
                            }
                        }
                    }
                }
            }

            // The section is always closed with true, so a failed deletion shows only in the step
            // state.
            CommonServices.Output.EndSection("Delete workflow runtime objects", Messages.DeleteWorkflowRuntimeObjects, true);

            step.Current = step.Total;
            step.State = result ? KBConversionTaskState.Complete : KBConversionTaskState.Error;

            listener.NotifyStep(step);
        }

        /// <summary>
        /// Walks references breadth-first from the given objects, collects every referencing object
        /// that is itself in the runtime set, and then empties those callers according to their
        /// type.
        /// </summary>
        private void CleanWFCallers(KBModel model, Gx90WorkflowRuntimeObjectsSet wfSet, IEnumerable<KBObject> kbObjs)
        {
            Queue<KBObject> initialWFRICallers = new Queue<KBObject>(kbObjs);
            // Serves as a set of visited callers whose values are always null; checking it before
            // Add keeps a caller from being queued twice, which also ends reference cycles.
            Dictionary<KBObject, object> objCleaned = new Dictionary<KBObject, object>();

            while (initialWFRICallers.Count > 0)
            {
                // Callers found later are queued too, so runtime objects that reach the start
                // objects only through other runtime objects are collected as well.
                KBObject wfRI = initialWFRICallers.Dequeue();
                foreach (EntityReference refer in wfRI.GetReferencesTo())
                {
                    // A reference source that cannot be loaded gives null and is ignored.
                    KBObject callerObj = KBObject.Get(model, refer.From);
                    if (callerObj != null 
                        && wfSet.ContainsObject(callerObj.Name)
                        && !objCleaned.ContainsKey(callerObj))
                    {
                        initialWFRICallers.Enqueue(callerObj);
                        objCleaned.Add(callerObj, null);
                    }
                }
            }

            // Now clean every caller collected above
            foreach (KBObject obj in objCleaned.Keys)
            {
                // Only WebPanel, Procedure and WorkPanel callers are changed; a collected object
                // of any other type is left as it is.
                if (obj is WebPanel)
                {
                    WebPanel wp = (WebPanel)obj;
                    // Leave empty HTML
                    wp.WebForm.EditableContent = @"<HTML><HEAD></HEAD><BODY></BODY></HTML>";

                    // No Rules, Events, Variables
                    wp.Rules.Source = string.Empty;
                    wp.Events.Source = string.Empty;
                    wp.Conditions.Source = string.Empty;
                    // Each emptied caller is saved at once, so the changes are already stored when
                    // the retried delete runs.
                    wp.Variables.Clear();
                    obj.Save();
                }
                else if (obj is Procedure)
                {
                    Procedure proc = (Procedure)obj;
                    // Clear procedure
                    proc.ProcedurePart.Source = string.Empty;
                    // Layout bands are cleared in addition to the procedure source, rules and
                    // variables.
                    proc.Layout.Layout.ClearBands();

                    proc.Rules.Source = string.Empty;
                    proc.Variables.Clear();
                    obj.Save();
                }
                else if (obj is WorkPanel)
                {
                    WorkPanel wp = (WorkPanel)obj;
                    // Clean Events, Rules & Variables
                    wp.Events.Source = string.Empty;
                    wp.Rules.Source = string.Empty;
                    wp.Variables.Clear();
                    obj.Save();
                }
            }
        }

        /// <summary>
        /// Lazy iterator: names are resolved from the root module only while the caller enumerates,
        /// so AddRange performs the lookups at the moment it is called.
        /// </summary>
        private IEnumerable<KBObject> GetKBObjects(KBModel model, Guid type, IEnumerable<string> objNames)
        {
            foreach (string name in objNames)
            {
                KBObject obj = KBObject.ResolveName(model.RootModule, type, name);
                if (obj != null)
                {
                    yield return obj;
                }
            }
        }

        /// <summary>
        /// True only when both the PWFStateMachine procedure and the WFProcess table resolve from
        /// the root module.
        /// </summary>
        private bool HasWorkflow(KBModel designModel)
        {
            return KBObject.ResolveName(designModel.RootModule, typeof(Procedure).GUID, "PWFStateMachine") != null &&
                   KBObject.ResolveName(designModel.RootModule, typeof(Table).GUID, "WFProcess") != null;
        }

        /// <summary>
        /// Reads the embedded resource named after the assembly plus .Gx90WapiDataTypes.xml and
        /// parses it into a new Gx90WapiInfo on each call.
        /// </summary>
        private Gx90WapiInfo LoadWapiInfo()
        {
            Assembly assembly = GetType().Assembly;
            Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".Gx90WapiDataTypes.xml");
            Gx90WapiInfo wapiInfo = new Gx90WapiInfo();
            wapiInfo.LoadFromXml(stream);

            return wapiInfo;
        }

        /// <summary>
        /// Sums the per-type counts for WebPanel, WorkPanel, Procedure and Transaction in the
        /// design model; this total sizes the conversion progress.
        /// </summary>
        private int GetCallableEntitiesCount(KnowledgeBase kb)
        {
            List<Guid> entityTypes = new List<Guid>();

            entityTypes.Add(typeof(WebPanel).GUID);
            entityTypes.Add(typeof(WorkPanel).GUID);
            entityTypes.Add(typeof(Procedure).GUID);
            entityTypes.Add(typeof(Transaction).GUID);

            int totalCount = 0;
            KBModel model = kb.DesignModel;
            
            foreach (KeyValuePair<Guid, int> pair in kb.GetEntitiesTypeCount(model, entityTypes))
            {
                totalCount += pair.Value;
            }

            return totalCount;
        }

        #endregion
    }

    /// <summary>
    /// Plain holder for the ID and description of one task returned by ConversionManager.Tasks.
    /// </summary>
    internal class WorkflowConversionTask : IKBConversionTask
    {
        #region Fields

        int m_ID;
        string m_Description;

        #endregion

        #region Properties

        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        #endregion
    }
}
