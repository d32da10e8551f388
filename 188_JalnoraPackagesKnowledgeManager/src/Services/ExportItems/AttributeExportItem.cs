/*
 * Imports an attribute object's data from the item's XML while the attribute is marked as
 * importing and its type provider uses the import reference resolver.
 */
using System;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class AttributeExportItem : ExportItem
    {
        public AttributeExportItem(System.Xml.XmlReader navig, KMFileInfo kminfo)
            : base(navig, Genexus.Common.ObjClass.Attribute, kminfo)
        {
        }

        /// <summary>
        /// Unlike the domain item, this does not call base.ReadData; the attribute-specific reader
        /// does all the work. The previous Importing flag is saved, and so is the provider's
        /// previous resolver when the provider supports the knowledge manager. Both are restored in
        /// finally, so they return to their earlier values even when ReadFrom throws.
        /// </summary>
        protected override void ReadData(KBObject kbObject)
        {
            Genexus.Common.Objects.Attribute attribute = (Genexus.Common.Objects.Attribute)kbObject;

            IReferenceResolver prevRefResolver = null;
            ISupportKnowledgeManager supportKnowledgeManager = attribute.TypeDescriptor.Provider as ISupportKnowledgeManager;
            if (supportKnowledgeManager != null)
            {
                prevRefResolver = supportKnowledgeManager.ReferenceResolver;
                supportKnowledgeManager.ReferenceResolver = ReferenceResolver.ImportResolver;
            }

            bool prevImporting = attribute.Flags.Importing;
            try
            {
                attribute.Flags.Importing = true;
                Attribute_KMFuncs.ReadFrom(Navigator, Model, attribute, Options, ReferenceResolver.ImportResolver, InternalOutput);
            }
            finally
            {
                attribute.Flags.Importing = prevImporting;
                if (supportKnowledgeManager != null)
                {
                    supportKnowledgeManager.ReferenceResolver = prevRefResolver;
                }
            }
        }
    }
}
