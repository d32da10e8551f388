/*
 * Writes each qualifying SDT's structure as a JSON spec under the KB's SDTs/<version> folder and
 * records the spec time per generator. Builds call Specify, which either rewrites every SDT spec
 * after clearing old .json files or writes only the listed SDT keys. Between builds, the KB save
 * and delete events drive the same Serialize step. Saved SDTs go into a ProcessQueue whose Changed
 * event starts a BackgroundWorker that drains it, while deleted SDTs have their file removed. A
 * flag set by the batch-operation events suppresses both handlers while a batch runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Nemo.Generator.Common;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.IO;
using System.Runtime.Serialization.Json;

namespace Jalnora.Packages.Nemo.Generator
{
	using Helper = Jalnora.Packages.Nemo.Generator.Common.Helper; // inside the namespace: Jalnora.Helper (588's template property table) would otherwise be found first
    [GuidAttribute("653EC192-7766-42AA-A6BE-9B05B652E9EA")]
    public class SpecificatorService : AbstractServiceWithProgress, INemoSpecifierService
    {
        /// <summary>
        /// Control runs Enqueue, then Changed, then LocalQueue_Changed starting the worker, then
        /// ProcessQueue draining the queue on a background thread.
        /// </summary>
        public SpecificatorService()
        {
            m_localQueue.Changed += LocalQueue_Changed;
            m_worker.DoWork += ProcessQueue;
        }

        protected override void OnUnload(EventArgs e)
        {
            base.OnUnload(e);
            m_localQueue.Changed -= LocalQueue_Changed;
        }

        public override Guid Id { get { return CalroRaServicesGuid.SNemoSpecifierService; } }

        /// <summary>
        /// Returns true without work when the target model's generator is not valid. A null list
        /// means a full specification. Results are ANDed, so one failed SDT makes the result false
        /// while the rest are still written. Any exception is reported and gives false.
        /// </summary>
        public bool Specify(BuildArgs buildArgs, ICollection<EntityKey> objsToSpecify, SpecificationListHelper specHelper)
        {
            bool result = true;
            try
            {
                KBModel model = buildArgs.TargetModel;
                BeldeLia beldeLia = model.GetAs<BeldeLia>();
                if (!Helper.IsValidGenerator(beldeLia.Generator.GeneratorType))
                    return result;

                if (objsToSpecify == null)
                    result = SpecifyAll(model, specHelper);
                else
                {
                    // Keys of other object classes are ignored.
                    foreach (EntityKey key in objsToSpecify.Where(k => k.Type == ObjClass.SDT))
                    {
                        if (IsSpecificable(beldeLia.Generator.GeneratorType, key, specHelper))
                        {
                            result &= Serialize(SDT.Get(model, key.Id));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex);
                result = false;
            }

            return result;
        }

        private bool SpecifyAll(KBModel model, SpecificationListHelper specHelper)
        {
            bool result = true;

            // The first valid generator among the model's generators decides which SDTs are
            // specified.
            GxGenerator gxGenerator = model.GetAs<BeldeLia>().Generators.FirstOrDefault(e => Helper.IsValidGenerator(e.GeneratorType));
            if (!Helper.IsValidGenerator(gxGenerator.GeneratorType))
                return result;

            string rootPath = Helper.GetSpecFolder(model.KB.Location, model.KBVersion.Name);
            DirectoryInfo di = new DirectoryInfo(rootPath);
            if (!di.Exists)
                Directory.CreateDirectory(di.FullName);
            else
            {
                // Old specs are deleted first so files for SDTs no longer specified for this
                // generator do not remain.
                foreach (FileInfo fi in di.GetFiles("*.json"))
                {
                    fi.Delete();
                }
            }

            bool specifyObjsFeedback = false;

            foreach (EntityKey key in model.Objects.GetKeys(ObjClass.SDT))
            {
                if (IsSpecificable(gxGenerator.GeneratorType, key, specHelper))
                {
                    // The heading is printed once, and only if at least one SDT is specified.
                    if (!specifyObjsFeedback)
                    {
                        specifyObjsFeedback = true;
                        CommonServices.Output.AddLine(Messages.SpecifyingSDTs);
                    }
                    result &= Serialize(SDT.Get(model, key.Id));
                }
            }
            return result;
        }

        private bool IsSpecificable(GeneratorType generatorType, EntityKey key, SpecificationListHelper specHelper)
        {
            // True when the helper lists this generator type among the object's generators.
            return specHelper.GetObjectGenerators(key).Any(genType => genType == generatorType);
        }


        ProcessQueue<SDT> m_localQueue = new ProcessQueue<SDT>();
        BackgroundWorker m_worker = new BackgroundWorker();
        /// <summary>
        /// True between the BeforeBatchOperation and AfterBatchOperation events.
        /// </summary>
        private bool m_InBatchOperation = false;

        [EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
        private void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
        {
            m_InBatchOperation = true;
        }

        [EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
        private void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
        {
            m_InBatchOperation = false;
        }

        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        public void OnObjectSaved(object sender, KBObjectEventArgs args)
        {
            // Skipped during batch operations and when the FindingNemo flag is off.
            if (m_InBatchOperation || !HiddenFeatureFlag.FindingNemo)
                return;

            // Non-SDT objects become null here, and AddToQueue ignores null.
            AddToQueue(args.KBObject as SDT);
        }

        [EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        public void OnObjectDeleted(object sender, KBObjectEventArgs args)
        {
            if (m_InBatchOperation || !HiddenFeatureFlag.FindingNemo)
                return;

            DeleteSpec(args.KBObject as SDT);
        }

        private void AddToQueue(SDT sdt)
        {
            if (sdt == null || sdt.IsInterface)
                return;

            // Avoid specifying unreferenced SDT
            if (sdt.GetReferencesTo().Any())
            {
                // Enqueueing raises Changed, which may start the background worker.
                m_localQueue.Enqueue(sdt);
            }
        }

        private void LocalQueue_Changed(object sender, EventArgs e)
        {
            // If the worker is already busy, its loop still picks up the new item because it runs
            // until Count reaches zero.
            if (!m_worker.IsBusy)
                m_worker.RunWorkerAsync();
        }

        private void ProcessQueue(object sender, DoWorkEventArgs e)
        {
            // Count is re-read on each pass, so SDTs saved while draining are handled in the same
            // run.
            while (m_localQueue.Count > 0)
            {
                SDT sdt = m_localQueue.Dequeue();
                TraceManager.DebugF($"[NEMO] Specifying {sdt.Name} in background");
                // The result is ignored here because Serialize reports its own failures.
                Serialize(sdt);
            }
        }

        private bool Serialize(SDT sdt)
        {
            bool result = true;
            try
            {
                // Null and internal SDTs produce no file and count as success.
                if (sdt == null || IsException(sdt))
                    return true;

                BeldeLia model = sdt.Model.GetAs<BeldeLia>();
                string rootPath = Helper.GetSpecFolder(sdt.KB.Location, sdt.Model.KBVersion.Name);
                if (!Directory.Exists(rootPath))
                    Directory.CreateDirectory(rootPath);

                // For example, QualifiedName "Customer" gives "Customer.json" in the spec folder.
                string specFullPath = Path.Combine(rootPath, string.Format("{0}.{1}", sdt.QualifiedName, Helper.SPEC_EXTENSION));

                TraceManager.DebugF($"Specifying {sdt.QualifiedName}");

                // The mapping is built from the KB's NemoConfig and the SDT structure root.
                SDTMappingLevel sdtMapping = new SDTMappingLevel(NemoConfig.Get(sdt.Model.KB.Location), sdt.SDTStructure.Root);

                //Serialize
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(SDTMappingLevel));
                // FileMode.Create replaces any earlier spec for the same SDT.
                using (FileStream fs = new FileStream(specFullPath, FileMode.Create))
                {
                    ser.WriteObject(fs, sdtMapping);
                }
                // The date is saved only after the file is written, so a failed write records no
                // date.
                SaveSdtSpecDate(model, sdt, DateTime.Now);
            }
            catch (Exception ex)
            {
                // sdt is non-null here, because the null case returns before anything can throw.
                CommonServices.Output.AddErrorLine(Messages.FormatErrorSpecifying(sdt.QualifiedName));
                ExceptionManager.LogException("Error specifying SDT " + sdt.QualifiedName, ex);
                result = false;
            }
            return result;
        }

        private bool IsException(SDT sdt)
        {
            return BasicObject.IsInternalSDT(sdt);
        }

        /// <summary>
        /// Builds the same path as Serialize, so it removes the file Serialize wrote. A missing
        /// file is simply skipped.
        /// </summary>
        private void DeleteSpec(SDT sdt)
        {
            if (sdt == null || sdt.IsInterface)
                return;

            string rootPath = Helper.GetSpecFolder(sdt.KB.Location, sdt.Model.KBVersion.Name);
            if (!Directory.Exists(rootPath))
                Directory.CreateDirectory(rootPath);

            string specFullPath = Path.Combine(rootPath, string.Format("{0}.{1}", sdt.QualifiedName, Helper.SPEC_EXTENSION));

            if (File.Exists(specFullPath))
                File.Delete(specFullPath);

        }

        /// <summary>
        /// Saves the time under each generator's specifier output type id. A failure for one
        /// generator is traced, and the loop continues with the rest.
        /// </summary>
        private void SaveSdtSpecDate(BeldeLia beldeLia, SDT sdt, DateTime time)
        {
            foreach (GxGenerator gen in beldeLia.Generators)
            {
                try
                {
                    int specifierTypeId = KBObjectHelper.GetSpecifierOutputTypeId(gen.GeneratorType);
                    gen.Model.SaveEntityDate(sdt.Key, specifierTypeId, 0, time);
                }
                catch (Exception ex)
                {
                    TraceManager.Error("Error saving spec date for SDT: " + sdt.QualifiedName, ex);
                }
            }
        }
    }
}
