/*
 * Prompt item built from a table composition identity map; it only ever acts as a reference. The
 * constructor creates XML whose only property is PMPTAssocTable. MustImport is false, and
 * BeforeSave throws, so the item is never saved. Header creation is off except while FixReference
 * runs.
 */
using System;
using System.Linq;
using System.Text;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Packages.KnowledgeManager.Services.Export;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class PromptReferenceExportItem : PromptExportItem
    {
        static string GetTableAsProperty(TableCompositionIdentityMap map)
        {
            StringBuilder assocTables = new StringBuilder();
            // Identities are joined with ";". Example: keys "A" and "B" give "A;B", and a map with
            // no keys gives null XML.
            foreach (TableCompositionIdentityMap.Key item in map.Keys)
            {
                if (assocTables.Length > 0)
                    assocTables.Append(";");
                assocTables.Append(item.ObjectIdentity);
            }
            if (assocTables.Length > 0)
                return string.Format("<TemporaryObject name=\"{0}\"><Properties><Property><Name>{1}</Name><Value>{2}</Value></Property></Properties></TemporaryObject>",
                                                map.Name, "PMPTAssocTable", assocTables);
            return null;
        }

        public PromptReferenceExportItem(TableCompositionIdentityMap map)
            : base(GetTableAsProperty(map), map.Type, null)
        {
            // With header creation off, an unmatched prompt falls back to a placeholder instead of
            // a new header.
            this.m_SupportCreateHeader = false;
        }
        public void FixReference()
        {
            KBObject obj = InternalObject;
            if (obj is MissingKBObject)
            {
                // Header creation is enabled just for the fix, so a missing prompt can be
                // inserted, and then disabled again.
                m_SupportCreateHeader = true;
                FixToBeDefinedReference();
                m_SupportCreateHeader = false;
            }
        }
        public override bool MustImport(OutputMessages messages)
        {
            return false;
        }
        protected override void BeforeSave()
        {
            throw new Common.Diagnostics.GxException("Reference cannot be saved");
        }
        public override void Restore()
        {
            base.Restore();
            // base.Restore turns header creation back on, so it is turned off again here.
            this.m_SupportCreateHeader = false;
        }
        protected override void ReadData(KBObject kbObject)
        {
                // Reads only the properties, leaving out any other parts of the object.
                KBObject_KMFuncs.ReadProperties(Navigator, kbObject, InternalOutput);
        }
    }
}
