/*
 * Export item for the KB properties entity. Save does not create an object; it writes the
 * properties read from the item's XML into Model.KB.Properties. Key and VersionId are taken from
 * that entity as well. Several members are marked Obsolete with error set to true, so calling them
 * through this type does not compile. Calls made through the base type still run those bodies.
 */
#region Using

using System;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Udm.Framework;

#endregion

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class KBPropertiesItem : EntityItem
    {
        public KBPropertiesItem(XmlReader navig, KMFileInfo kminfo)
            : base(navig, typeof(KBProperties).GUID, Messages.KBProperties, null, kminfo)
        {
        }

        /// <summary>
        /// Clone constructor. It passes a null reader, then copies the output messages, content and
        /// attributes from the source item.
        /// </summary>
        private KBPropertiesItem(KBPropertiesItem item)
            : this(null, item.ImportFileInfo)
        {
            InternalOutput = new OutputMessages();
            InternalOutput.AddRange(item.InternalOutput);
            Content = item.Content;
            CloneAttributes(item);
        }

        public override void Save()
        {
            Entity environment = Model.KB.Properties;
            // The override property stays set while properties are read and saved. The finally
            // block clears it even if reading or saving throws.
            environment.SetPropertyValue("TEMP_OVERRIDE_MODEL", Model);
            try
            {
                this.ReadProperties(environment);
                environment.Save();
            }
            finally
            {
                environment.ResetProperty("TEMP_OVERRIDE_MODEL");
            }

            // Messages are merged into the import output after a successful save. Any warning
            // turns the status into UpdatedWithWarnings.
            this.Import.Output.AddAll(Output, false);
            Status = InternalOutput.HasWarnings ? Architecture.Common.Services.KBObjectStatus.UpdatedWithWarnings : Architecture.Common.Services.KBObjectStatus.Updated;
        }

        protected virtual void ReadProperties(Entity environment)
        {
            // MergeDBToServer passes a list holding TeamDevLockModel, and MergeDBFromServer also
            // adds ServerTeamDevLockModel. Every other operation uses the overload without a list.
            if (BaseOperation == ExportItemOperation.MergeDBToServer)
            {
                KBObject_KMFuncs.ReadProperties(Navigator, environment, InternalOutput, new string[] { "TeamDevLockModel" }, false);
            }
            else if (BaseOperation == ExportItemOperation.MergeDBFromServer)
            {
                KBObject_KMFuncs.ReadProperties(Navigator, environment, InternalOutput, new string[] { "ServerTeamDevLockModel", "TeamDevLockModel" }, false);
            }
            else
            {
                KBObject_KMFuncs.ReadProperties(Navigator, environment, InternalOutput);
            }
        }

        public override string GetFullName()
        {
            return ObjectName;
        }

        public override bool IsNull()
        {
            return true;
        }

        public override bool IsFullLoaded()
        {
            return true;
        }

        public override IExportItem Clone()
        {
            return new KBPropertiesItem(this);
        }

        /// <summary>
        /// Obsolete with error true only blocks calls typed as KBPropertiesItem. A call made
        /// through EntityItem or IExportItem still reaches the body and throws.
        /// </summary>
        [Obsolete("NotImplementedException", true)]
        public override bool IsActive(KBModel model)
        {
            throw new InvalidOperationException();
        }

        public override int VersionId
        {
            get { return Model.KB.Properties.VersionId; }
        }

        [Obsolete("NotImplementedException", true)]
        public override DateTime? LastUpdate
        {
            get { throw new InvalidOperationException(); }
        }

        [Obsolete("NotImplementedException", true)]
        public override DateTime? VersionDate
        {
            get { throw new NotImplementedException(); }
        }

        public override EntityKey Key
        {
            get { return Model.KB.Properties.Key;}
        }

        [Obsolete("NotImplementedException", true)]
        public override void Restore()
        {
        }
    }
}
