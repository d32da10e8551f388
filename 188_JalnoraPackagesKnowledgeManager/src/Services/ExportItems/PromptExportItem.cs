/*
 * Resolves a prompt by computing its name from the PMPTAssocTable property rather than from the
 * exported identity, unless the ConvertingFrom90 setting is on. If no prompt with that name
 * exists, GetPrompt may insert a header (when m_SupportCreateHeader is set) or fall back to a
 * MissingKBObject placeholder. BeforeSave later replaces that placeholder through
 * FixToBeDefinedReference. The two support flags are changed during saving, and Restore resets
 * them both to true.
 */
using System;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class PromptExportItem : ExportItem
    {
        /// <summary>
        /// Sentinel that GetNewPromptName returns when there is no associated table; GetPrompt
        /// compares against it.
        /// </summary>
        const string EMPTY_NAME = "Gx0000";
        /// <summary>
        /// Placeholder kept after the first time it is found or created, so later calls reuse the
        /// same one.
        /// </summary>
        private MissingKBObject m_ToBeDefined;
        /// <summary>
        /// BeforeSave clears this flag so that resolving during the save cannot return a
        /// placeholder.
        /// </summary>
        private bool m_SupportToBeDefinedObj = true;

        /// <summary>
        /// Protected so that PromptReferenceExportItem can turn header creation off.
        /// </summary>
        protected bool m_SupportCreateHeader = true;

        public PromptExportItem(string readerData, Guid type, KMFileInfo kminfo)
            : base(readerData, type, kminfo)
        {
        }

        public string PromptName
        {
            get;
            private set;
        }
        public override KBObject Object
        {
            get
            {
                // A cached placeholder is dropped so that base.Object resolves the object again.
                if(InternalObject is MissingKBObject)
                    this.InternalObject = null;
                    
                return base.Object;
            }
        }

        protected internal override KBObject TryGetObjectFromKB(IKnowledgeManagerImport import, KBModel baseModel, OutputMessages output, bool overrideInternals, out ImportOptions.ObjectIdentityType identityType)

        {
            //Prompt.Enter event was parsing both name and description. That was changed in a more unified way, so the line name is not parsed anymore. 
            //On UFTs from previous versions, it was to late to change the UFT exporter again.
            if (import.Options.Settings.GetPropertyValue<bool>("ConvertingFrom90"))
                return base.TryGetObjectFromKB(import, baseModel, output, overrideInternals, out identityType);
            
            // The navigator is cleared in finally only when ShouldReleaseNavigator asked for it,
            // even if GetPrompt throws.
            bool releaseNavigator = ShouldReleaseNavigator();
            // On this path the identity type is always Default.
            identityType = ImportOptions.ObjectIdentityType.Default;
            try
            {
                return GetPrompt(baseModel, output, overrideInternals);
            }
            finally
            {
                if (releaseNavigator)
                {
                    Navigator = null;
                }
            }
        }
        internal override KBObject GetIncompleteObject()
        {
            OutputMessages output = new OutputMessages();
            KBObject result;
            bool releaseNavigator = ShouldReleaseNavigator();
            try
            {
                // Passes true so that a header or placeholder may be created when no prompt
                // matches.
                result = GetPrompt(BaseModel, output, true);
            }
            finally
            {
                if (releaseNavigator)
                {
                    Navigator = null;
                }
            }

            if (result is MissingKBObject)
            {
                // When a placeholder is the result, its key is added to the pending list.
                AddToPendingList(result.Key, false);
            }
            return result;

        }
        protected override void BeforeSave()
        {
            if (Options.Settings.GetPropertyValue<bool>("ConvertingFrom90"))
            {
                base.BeforeSave();
                return;
            }
            // Turned off before anything is resolved, so GetPrompt cannot hand back a new
            // placeholder during the save.
            m_SupportToBeDefinedObj = false;
            KBObject result = InternalObject;
            if (result == null)
            {
                result = Object;
            }
            else if (result is MissingKBObject)
            {
                // Swaps the placeholder for the real prompt. A null result means no prompt could
                // be resolved, and the save fails.
                result = FixToBeDefinedReference();

                if (result == null)
                {
                    throw new GxException(Messages.ImportNoTableAssociatedToUserPrompt);
                }
            }
            else
            {
                base.BeforeSave();
            }
            // Adds a warning when the computed name differs from the exported one, ignoring case.
            if (PromptName != null && !String.Equals(ObjectName, PromptName, StringComparison.InvariantCultureIgnoreCase))
            {
                InternalOutput.Add(new OutputError(Messages.FormatRenamedUserPromptFromXToY(ObjectName, PromptName), MessageLevel.Wng));
            }
            // The saved prompt always gets the name computed by GetPrompt.
            result.Name = PromptName;
        }


        public override void Restore()
        {
            base.Restore();
            m_SupportToBeDefinedObj = true;
            m_SupportCreateHeader = true;
        }
        /// <summary>
        /// GetIncompleteObject may insert a header or save a placeholder, so asking for the key can
        /// change the KB.
        /// </summary>
        public override EntityKey GetOrCreateKey()
        {
            KBObject obj = GetIncompleteObject();
            if (obj != null)
                return obj.Key;
            return null;
        }


        #region Private Methods
        protected KBObject FixToBeDefinedReference()
        {
            // Precondition: InternalObject must be a MissingKBObject, otherwise this cast throws.
            MissingKBObject currentRef = (MissingKBObject)InternalObject;
            this.InternalObject = null;
            // Clearing the object and the read status makes Object resolve from the start.
            SetReadStatus(false);
            KBObject resultObject = this.Object;
            if (resultObject != null && !(resultObject is MissingKBObject))
            {
                // The placeholder is pointed at the resolved object's key and saved again.
                currentRef.InnerReference = new KBObjectReference(InternalObject.Key);
                currentRef.Save();
            }
            return resultObject;
        }
        private KBObject GetPrompt(KBModel baseModel, OutputMessages output, bool createRefIfNeeded)
        {
            KBObject promptToAssociate = null;
            // Reset on every call, so PromptName stays null unless a table-based name is computed.
            PromptName = null;
            output?.Clear();

            // A temporary object used only to read PMPTAssocTable from the navigator and compute a
            // name.
            KBObject obtainFromNavig = KBObject.Create(baseModel, Type);
            if (obtainFromNavig != null)
            {
                KBObject_KMFuncs.ReadPropertyValue(Navigator, obtainFromNavig, "PMPTAssocTable");
                string Name = GetNewPromptName(obtainFromNavig);
                if (Name != EMPTY_NAME)
                {
                    PromptName = Name;
                    promptToAssociate = baseModel.Objects.GetByName(null, Type, Name).FirstOrDefault();

                    // ObjectName is swapped for the computed name while the header is inserted and
                    // then put back.
                    if (promptToAssociate == null && m_SupportCreateHeader)
                    {
                        string old = ObjectName;
                        ObjectName = Name;
                        IsNew = true;
                        if (createRefIfNeeded)
                            promptToAssociate = InsertHeader(null);
                        else
                            return null;
                        ObjectName = old;
                    }
                }
                else if (!createRefIfNeeded)
                {
                    return null;
                }
            }
            
            // Reached when nothing was found or created and placeholders are allowed.
            if (promptToAssociate == null && m_SupportToBeDefinedObj)
            {
                if (m_ToBeDefined == null)
                {
                    int cont = 0;
                    string missingRefName = PromptName;
                    if (missingRefName == null)
                    {
                        do
                        {
                            missingRefName = String.Format("{0}{1}", "PMPT", ++cont);
                            m_ToBeDefined = MissingKBObject.GetFor(baseModel, this.Type, missingRefName);
                        } while (m_ToBeDefined != null);
                    }
                    else
                        m_ToBeDefined = MissingKBObject.GetFor(baseModel, this.Type, missingRefName);
                    // An existing placeholder with that name is reused. Otherwise a new one is
                    // created, saved and marked as read.
                    if (m_ToBeDefined == null)
                    {
                        m_ToBeDefined = MissingKBObject.CreateFrom(baseModel, this.Type, missingRefName);
                        m_ToBeDefined.Save();
                        SetReadStatus(true);
                    }
                }
                promptToAssociate = m_ToBeDefined;
            }
            return promptToAssociate;

        }

        private string GetNewPromptName(KBObject kbObject)
        {

            KBObjectReference assocTableRef = kbObject.GetPropertyValue<KBObjectReference>("PMPTAssocTable");

            if (assocTableRef != null && assocTableRef.EntityKey.Id != 0)
            {
                // Turns the table id found in the property into the table id used in this KB.
                int tableIdInKB = CalroRaServices.Tables.GetMappedTableId(kbObject.Model, assocTableRef.EntityKey.Id);
                // The skipped prefix is 5 characters when the name starts with "Gx" (ignoring
                // case), otherwise 6. indexEnd is a length. Example: a 20-character "Gx" name with
                // a 3-character suffix gives Substring(5, 12).
                int indexStart = 5 + (ObjectName.StartsWith("Gx", StringComparison.InvariantCultureIgnoreCase) ? 0 : 1);
                int indexEnd = ObjectName.Length - indexStart - PromptHelper.CurrentNameTypeSuffixLength(kbObject.Type, ObjectName);
                string nameType = indexEnd > 0 ? ObjectName.Substring(indexStart, indexEnd) : String.Empty; //nameType can be Blanks 
                return PromptHelper.GetName(kbObject.Type, tableIdInKB, nameType);
            }
            return EMPTY_NAME;
        }
        #endregion  
    }
}
