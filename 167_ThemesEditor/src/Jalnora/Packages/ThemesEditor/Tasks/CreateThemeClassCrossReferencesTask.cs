/*
 * Converts theme class references in a model by re-saving, with validation skipped, every Domain,
 * Attribute, literal-GUID type, WebPanel and Transaction object whose timestamp is older than the
 * ThemeClassesInfo conversion timestamp. Before each save, the object or its web form part is
 * marked modified. Run drives ConvertObjects once per type inside one scoped batch operation and
 * writes progress and errors to the output section. The overall success is stored inversely in
 * Package.My.PendingThemeClassesReferencesConversion. TotalSteps counts every object of these
 * types, and ConvertObjects steps once per object, skipped ones included, so progress reaches the
 * total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework;

namespace Jalnora.Packages.ThemesEditor.Tasks
{
    internal class CreateThemeClassCrossReferencesTask : ITask
    {
        private readonly KBModel m_Model;

        public CreateThemeClassCrossReferencesTask(KBModel model)
        {
            m_Model = model;
        }

        #region ITask Members

        public bool UseSteps
        {
            get { return true; }
        }

        public int TotalSteps
        {
            get { 
                // Sums the per-type counts from GetEntitiesTypeCount; with 4 domains, 20
                // attributes and 6 transactions, and none of the other types, it returns 30.
                return m_Model.KB.GetEntitiesTypeCount(m_Model, new List<Guid>(Types)).Sum(kv => kv.Value); 
            }
        }

        public string StartingFeedbackMessage
        {
            get { return string.Empty; }
        }

        public string Title
        {
            get { return Jalnora.Packages.ThemesEditor.Resources.Messages.CreateThemeClassesCrossReferences; }
        }

        public KnowledgeBase KB
        {
            get { return m_Model.KB; }
        }

        /// <summary>
        /// The array sets both the types counted for progress and the order in which Run converts
        /// them.
        /// </summary>
        static readonly Guid[] Types = { Jalnora.Elderen.Common.ObjClass.Domain,
                                         Jalnora.Elderen.Common.ObjClass.Attribute,                                     
                                         new Guid("83476C1E-FA72-4229-9930-F51B954FCA2D"),
                                         Jalnora.Elderen.Common.ObjClass.WebPanel,
                                         Jalnora.Elderen.Common.ObjClass.Transaction };

        public bool Run(ITaskFeedback listener)
        {
            bool result = true;

            CommonServices.Output.Clear();
            CommonServices.Output.StartSection(Jalnora.Packages.ThemesEditor.Resources.Messages.CreateThemeClassesCrossReferences, Jalnora.Packages.ThemesEditor.Resources.Messages.CreateThemeClassesCrossReferences);

            try
            {
                // The using block ends the batch operation whether the loop finishes or throws.
                using (Jalnora.Architecture.Common.Events.BatchOperationManager.ScopedBatchOperation(m_Model))
                {
                    // The timestamp is read from the current KB's design model rather than
                    // m_Model. If GetInstance returns null, the property access throws, the outer
                    // catch logs it and result becomes false.
                    DateTime timestmap = Jalnora.Elderen.Common.Entities.ThemeClassesInfo.GetInstance(UIServices.KB.CurrentKB.DesignModel).ConversionTimestamp;
                    //For each type in order
                    foreach (Guid t in Types)
                    {
                        // ConvertObjects is called before the && so every type is still processed
                        // after an earlier type failed; putting result first would skip the rest.
                        result = ConvertObjects(t, timestmap, listener) && result;
                    }
                }
            }
            catch(Exception e)
            {
                result = false;
                Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
            }

            // Any failure leaves the conversion marked pending in the KB entity, so it can be run
            // again later.
            Package.My.PendingThemeClassesReferencesConversion = !result;
            CommonServices.Output.EndSection(Jalnora.Packages.ThemesEditor.Resources.Messages.CreateThemeClassesCrossReferences, result);
            // Run reports true whatever happened; the outcome is conveyed by the EndSection result
            // and the pending flag.
            return true;
        }

        private bool ConvertObjects(Guid type, DateTime timestamp, ITaskFeedback listener)
        {
            bool result = true;
            var descriptor = Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(type);
            Jalnora.Architecture.Common.Objects.KBObjectSavePreferences savePreferences = new Jalnora.Architecture.Common.Objects.KBObjectSavePreferences();
            // Validation is skipped so objects with unrelated errors are still re-saved.
            savePreferences.SkipValidation = true;
            foreach (KBObject obj in m_Model.Objects.GetAll(type))
            {
                // Objects at or after the conversion timestamp are not saved but still count as a
                // progress step below.
                if (obj.Timestamp < timestamp)
                {
                    CommonServices.Output.AddLine(Jalnora.Packages.ThemesEditor.Resources.Messages.FormatProcessingObject(descriptor.Name, obj.Name));
                    try
                    {
                        // InternalSave is set for the save and always cleared in finally, even
                        // when Save throws.
                        obj.Flags.InternalSave = true;

                        if (obj is Jalnora.Elderen.Common.Objects.Transaction || obj is Jalnora.Elderen.Common.Objects.WebPanel)
                        {
                            // For Transactions and WebPanels only the WebFormPart is marked
                            // modified; other objects are marked as a whole.
                            SetModified(obj.Parts.Get<Jalnora.Elderen.Common.Parts.WebFormPart>());
                        }
                        else
                        {
                            SetModified(obj);
                        }
                        obj.Save(savePreferences);
                        CommonServices.Output.AddAll(obj.SaveOutput, false);
                    }
                    catch (Jalnora.Common.Diagnostics.ValidationException ex)
                    {
                        // A failure on one object sets result false but the loop goes on with the
                        // remaining objects.
                        result = false;
                        CommonServices.Output.AddAll(ex.Output, false);
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        CommonServices.Output.AddErrorLine(ex);
                        Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
                    }
                    finally
                    {
                        obj.Flags.InternalSave = false;
                    }


                }

                if (listener != null)
                {
                    listener.Step();
                }
            }
            return result;
        }

        private void SetModified(Jalnora.Udm.Framework.Entity entity)
        {
            Architecture.Common.Defaults.IApplyDefaultTarget target = entity as Architecture.Common.Defaults.IApplyDefaultTarget;
            if (target != null)
            {
                // Preserve-default is locked around the Mode change and unlocked in finally, so
                // the lock is released even if setting Mode throws; entities without
                // IApplyDefaultTarget are just marked modified.
                target.PreserveDefaultLock();
            }

            try
            {
                entity.Mode = Common.Mode.Modified;
            }
            finally
            {
                if (target != null)
                {
                    target.PreserveDefaultUnlock();
                }
            }
        } 
        #endregion
    }
}
