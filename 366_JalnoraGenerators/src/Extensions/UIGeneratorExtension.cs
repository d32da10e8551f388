using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Jalnora.Packages.Generators;
using static Jalnora.Packages.Generators.GeneratorExtension;
using Jalnora.Architecture.Interfaces;
namespace Jalnora.Generators.Extensions
{
    /// <summary>
    /// Base for generators driven by an extension definition; runs its operations over the model
    /// and records timestamps or signatures so later runs skip items that have not changed.
    /// </summary>
    public abstract class UIGeneratorExtension : IExtensionGenerator
    {
        private GeneratorInstructions instructionsProcessor;
        private MetadataSignature metadataSignatures;
        public abstract ICollection<Assembly> Assemblies { get; }
        public IGeneratorMetadataManager MetadataManager { get; set; }

        public virtual object GetFunctionObject() { return null; }

        public virtual IEnumerable<IMetadataTransformDefinition> GetTransformsDefinitions() { yield break; }
        /// <summary>
        /// Maps a pattern object type to the token used in its metadata file name, e.g. a panel
        /// reads "&lt;qname&gt;.panel.&lt;generator&gt;.json". Any other type throws, so callers
        /// must only pass these three types.
        /// </summary>
        public static string GetPatternExtension(Guid type)
        {
            if (type == ObjClass.Dashboard)
                return "menu";
            if (type == ObjClass.SDPanel)
                return "panel";
            if (type == ObjClass.WorkWithDevices)
                return "ww";
            throw new Exception("SD Object is not supported");
        }

        /// <summary>
        /// Returns the instruction processor's success flag, or false when the model has no
        /// extension. When CanGenerate refuses, no operation runs and no signatures are saved.
        /// </summary>
        public bool Generate(IModelData modelData, object mainData, ITemplateRunner templateRunner, IDictionary<string, object> context)
        {
            GeneratorExtension ext = modelData.GetExtension(context);
            if (ext == null)
                return false;
            // Registering by name lets a subclass transform replace a built-in one with the same
            // name.
            foreach (IMetadataTransformDefinition transformDefinition in GetTransformsDefinitions())
            {
                ext.BuiltInTransforms[transformDefinition.Name] = transformDefinition;
            }
            ext.Functions = GetFunctionObject();
            IGeneratorExtensionStatus generatorStatus;
            // A fresh processor per run, so Success reflects only this run's instructions.
            instructionsProcessor = new GeneratorInstructions(ext, templateRunner);
            // The casts give null when the inputs are not the expected interfaces; the calls below
            // dereference the main and smart devices data, so both must be supplied.
            if (MetadataManager.CanGenerate(modelData as ISmartDevicesData, mainData as IMainData, context, out generatorStatus))
            {
                MetadataManager.Initialize(modelData as ISmartDevicesData, mainData as IMainData, context);
                dumpMonitorData(ext, (mainData as IMainData).FullName, (modelData as ISmartDevicesData).AppName);
                // Signatures are created after Initialize and saved once after all operations, so
                // a run that throws midway records nothing.
                metadataSignatures = new MetadataSignature(modelData as ISmartDevicesData, mainData as IMainData, context);
                // Requires a "BuildOptions" entry in the context; the indexer throws when the key
                // is absent. A null value becomes an empty string.
                string buildOptions = Convert.ToString(context["BuildOptions"]);
                // Operations run in declared order; an operation of both kinds would run both
                // branches.
                foreach (var operation in ext.GeneratorOperations)
                {
                    if (operation is ForEachObjectOperation)
                    {
                        ForEachObjectOperation foreachOp = (ForEachObjectOperation)operation;
                        generateObjects(modelData, mainData as IMainData, foreachOp.FilterByType, foreachOp.GeneratorInstructions, ext, context, buildOptions);
                    }

                    if (operation is ForModelOperation)
                    {
                        ForModelOperation modelOp = operation as ForModelOperation;
                        generateModel(modelOp.GeneratorInstructions, modelOp.OnCondition, buildOptions);
                    }
                }
                metadataSignatures.Save();
            }
            return instructionsProcessor.Success;
        }

        /// <summary>
        /// Objects are checked in order: business component first, then by type GUID. An object
        /// matching none is skipped. Pattern-based kinds compare the metadata file time; SDTs,
        /// domains and themes compare signatures.
        /// </summary>
        private void generateObjects(IModelData model, IMainData main, string filterByType, List<IGeneratorInstruction> instructions, GeneratorExtension ext, IDictionary<string, object> context, string buildOptions)
        {
            ISmartDevicesData sdata = model as ISmartDevicesData;

            foreach (IMetadataKBObject obj in sdata.GetMainObjects(main, filterByType))
            {
                if (model.IsBusinessComponent(obj))
                {
                    // Business component metadata is read from "<qname>.json" in the metadata
                    // location.
                    string metaFile = Path.Combine(sdata.MetadataLocation, string.Format("{0}.json", obj.QualifiedNameString));
                    DateTime ts;
                    if (metadataHasChanged(obj.QualifiedNameString, metaFile, out ts))
                    {
                        ITransformable meta = MetadataManager.LoadBusinessComponent(obj, main);

                        string modulesDir = Helper.GetModulesDirectory(obj, false);

                        instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, modulesDir, meta.TargetName, obj.Name, buildOptions);

                        setMetadataTimestamp(obj.QualifiedNameString, ts);
                    }
                }
                else if (obj.Type == ObjClass.WorkWithDevices || obj.Type == ObjClass.SDPanel)
                {
                    // Requires "CurrentGenerator" in the context; lower-cased so the file name
                    // does not depend on how the generator name is cased.
                    string currentGenerator = context["CurrentGenerator"].ToString();
                    string wwMetaQName = obj.QualifiedNameString;
                    string wwMetaFile = Path.Combine(sdata.MetadataLocation, string.Format("{0}.{1}.{2}.json", wwMetaQName, GetPatternExtension(obj.Type), currentGenerator.ToLower()));
                    string modulesDir = Helper.GetModulesDirectory(obj, false);
                    DateTime ts;
                    // The timestamp is recorded only after every panel is generated, so a failure
                    // part way leaves the object marked as changed.
                    if (metadataHasChanged(obj.QualifiedNameString, wwMetaFile, out ts))
                    {
                        IEnumerable<ITransformable> panels = MetadataManager.GetPanels(wwMetaFile, obj.Name, wwMetaQName);
                        foreach (ITransformable panel in panels)
                        {
                            instructionsProcessor.ExecuteGeneratorIntructions(instructions, panel, modulesDir, panel.TargetName, obj.Name, buildOptions);
                        }
                        setMetadataTimestamp(obj.QualifiedNameString, ts);
                    }
                }
                else if (obj.Type == ObjClass.SDT)
                {
                    // Signature-based kinds always load the metadata, because the signature comes
                    // from the loaded data.
                    ITransformable meta = MetadataManager.LoadSDT(obj, main);
                    if (signatureHasChanged(obj.Name, meta, buildOptions))
                    {
                        string modulesDir = Helper.GetModulesDirectory(obj, false);
                        instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, modulesDir, meta.TargetName, obj.Name, buildOptions);
                        setSignature(obj.Name, meta);
                    }
                }
                else if (obj.Type == ObjClass.Dashboard)
                {
                    string currentGenerator = context["CurrentGenerator"].ToString();
                    string menuMetaFile = Path.Combine(sdata.MetadataLocation, string.Format("{0}.{1}.{2}.json", obj.QualifiedNameString, GetPatternExtension(obj.Type), currentGenerator.ToLower()));
                    DateTime ts;
                    if (metadataHasChanged(obj.QualifiedNameString, menuMetaFile, out ts))
                    {
                        ITransformable meta = MetadataManager.LoadMenu(obj, main);
                        string modulesDir = Helper.GetModulesDirectory(obj, false);

                        instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, modulesDir, meta.TargetName, obj.Name, buildOptions);

                        setMetadataTimestamp(obj.QualifiedNameString, ts);
                    }
                }
                else if (obj.Type == ObjClass.Domain)
                {
                    ITransformable meta = MetadataManager.LoadDomain(obj, main);
                    if (signatureHasChanged(obj.Name, meta, buildOptions))
                    {
                        string modulesDir = Helper.GetModulesDirectory(obj, false);
                        instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, modulesDir, meta.TargetName, obj.Name, buildOptions);
                        setSignature(obj.Name, meta);
                    }
                }
            }

            // Plain substring tests: a filter containing several of these words runs each matching
            // block.
            if (filterByType.Contains("translation"))
            {
                foreach (IMetadataKBObject language in model.GetLanguages())
                {
                    string metaFile = Path.Combine(sdata.MetadataLocation, string.Format("{0}.language.json", language.QualifiedNameString));
                    // The "_lang." prefix keeps language timestamps apart from object names in the
                    // same signature store.
                    string metaQName = string.Format("_lang.{0}", language.Name);
                    DateTime ts;
                    if (metadataHasChanged(metaQName, metaFile, out ts))
                    {
                        ITransformable meta = MetadataManager.LoadLanguageTranslations(language);
                        instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, string.Empty, meta.TargetName, language.Name, buildOptions);
                        setMetadataTimestamp(metaQName, ts);
                    }
                }
            }

            if (filterByType.Contains("theme"))
            {
                // Keyed by qualified name, so a data source returned twice is generated once and
                // the last one wins.
                Dictionary<string, IMetadataKBObject> themeDS = new Dictionary<string, IMetadataKBObject>();
                foreach (IMetadataKBObject themeDSObj in main.GetThemeDSs())
                {
                    themeDS[themeDSObj.QualifiedNameString] = themeDSObj;
                }

                foreach (KeyValuePair<string, IMetadataKBObject> entry in themeDS)
                {
                    IMetadataKBObject obj = entry.Value;
                    ITransformable meta = MetadataManager.LoadTheme(obj);
                    // ShouldRebuild forces generation even when the signature matches.
                    if (signatureHasChanged(obj.Name, meta, buildOptions) || MetadataManager.ShouldRebuild(obj, main))
                    {
                        string modulesDir = Helper.GetModulesDirectory(obj, false);

                        instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, modulesDir, meta.TargetName, obj.Name, buildOptions);
                        setSignature(obj.Name, meta);
                    }
                }
            }
            if (filterByType.Contains("uc"))
            {
                foreach (IMetadataKBObject obj in main.GetUserControls())
                {
                    string metaFile = Path.Combine(sdata.MetadataLocation, string.Format("{0}.uc.json", obj.QualifiedNameString));
                    DateTime ts;
                    // A missing user control file is skipped without touching its stored
                    // timestamp.
                    if (File.Exists(metaFile) && metadataHasChanged(obj.QualifiedNameString, metaFile, out ts))
                    {
                        ITransformable meta = MetadataManager.LoadUserControl(obj, main);
                        string modulesDir = Helper.GetModulesDirectory(obj, false);

                        instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, modulesDir, meta.TargetName, obj.Name, buildOptions);
                        setMetadataTimestamp(obj.QualifiedNameString, ts);
                    }

                }
            }
        }

        /// <summary>
        /// Model-wide generation. A conditional operation always regenerates once its condition
        /// passes; otherwise it regenerates only when the model signature changed or a rebuild is
        /// requested.
        /// </summary>
        private void generateModel(List<IGeneratorInstruction> instructions, string onCondition, string buildOptions)
        {
            if (!checkGenerateModelConditions(onCondition, buildOptions))
            {
                return;
            }
            ITransformable meta = MetadataManager.GetKBModelData();

            if (onCondition != null || signatureHasChanged(meta.Name, meta, buildOptions))
            {
                instructionsProcessor.ExecuteGeneratorIntructions(instructions, meta, string.Empty, string.Empty, string.Empty, buildOptions);
                setSignature(meta.Name, meta);
            }
        }

        /// <summary>
        /// Only a non-null condition restricts. "rebuildall" needs "rebuild" in the options and
        /// "execute" needs "execute"; all checks ignore case.
        /// </summary>
        private bool checkGenerateModelConditions(string onCondition, string buildOptions)
        {
            if (onCondition != null)
            {
                buildOptions = buildOptions.ToLower();
                if ((onCondition.ToLower().Contains("rebuildall") && !(buildOptions.Contains("rebuild"))) ||
                    (onCondition.ToLower().Contains("execute") && !(buildOptions.Contains("execute"))))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A rebuild option forces true for every item, skipping the stored signature comparison.
        /// </summary>
        private bool signatureHasChanged(string name, ITransformable meta, string buildOptions)
        {
            bool rebuildAll = buildOptions.ToLower().Contains("rebuild");

            if (rebuildAll)
                return true;
            return !metadataSignatures.Match(name, meta.Signature);
        }

        private void setSignature(string name, ITransformable meta)
        {
            // DateTime.MinValue is passed in the timestamp slot, since only the signature matters
            // for these items.
            metadataSignatures.ReccordSignature(name, meta.Signature, DateTime.MinValue);

        }

        private void setMetadataTimestamp(string name, DateTime ts)
        {
            // A null signature is passed in the signature slot, since only the timestamp matters
            // for these items.
            metadataSignatures.ReccordSignature(name, null, ts);
        }
        /// <summary>
        /// True only when the file's write time is later than the stored one. When reading fails,
        /// it yields MinValue and returns false, so the item is skipped.
        /// </summary>
        private bool metadataHasChanged(string name, string path, out DateTime current)
        {
            try
            {
                current = File.GetLastWriteTime(path);
                if (current > metadataSignatures.GetTimestamp(name))
                    return true;
            }
            catch
            {
                current = DateTime.MinValue;
            }
            return false;
        }
        /// <summary>
        /// Writes the main and model metadata as JSON when the monitor config selects them. A null
        /// monitor means nothing is written.
        /// </summary>
        private void dumpMonitorData(GeneratorExtension ext, string mainQN, string appName)
        {
            TransformMonitor monitorMain = TransformMonitor.GetMonitor(ext.MonitorConfig, "", mainQN);
            if (monitorMain != null)
                monitorMain.SaveJson(MetadataManager.GetMainData().GetMetadata(), string.Format("{0}-MainApplicationData.json", mainQN));

            TransformMonitor monitorApp = TransformMonitor.GetMonitor(ext.MonitorConfig, "", appName);
            if (monitorApp != null)
                monitorApp.SaveJson(MetadataManager.GetKBModelData().GetMetadata(), string.Format("{0}-kbModelData.json", appName));
        }

        /// <summary>
        /// Type identifiers compared with each object's Type to choose its generation branch.
        /// </summary>
        internal class ObjClass
        {
            public static readonly Guid WorkWithDevices = new Guid("15CF49B5-FC38-4899-91B5-395D02D79889");
            public static readonly Guid Dashboard = new Guid("9BDCC055-174E-4af6-96CB-A2CEEF6C5F09");
            public static readonly Guid SDPanel = new Guid("d82625fd-5892-40b0-99c9-5c8559c197fc");
            public static readonly Guid SDT = new Guid("447527B5-9210-4523-898B-5DCCB17BE60A");
            public static readonly Guid Domain = new Guid("00972A17-9975-449e-AAB1-D26165D51393");
        }
    }
}
