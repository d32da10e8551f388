/*
 * Imports a domain and links it to the domain it is based on, which is named by the Domain element
 * of the item's XML.
 */
using System;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class DomainExportItem : ExportItem
    {
        public DomainExportItem(System.Xml.XmlReader navig, KMFileInfo kminfo)
            : base(navig, Genexus.Common.ObjClass.Domain, kminfo)
        {
        }

        /// <summary>
        /// The base domain is looked up after base.ReadData has read the rest of the object. A null
        /// or empty Domain value leaves DomainBasedOn unset. A named domain that is missing from
        /// the model stops the import with an exception.
        /// </summary>
        protected override void ReadData(KBObject kbObject)
        {
            base.ReadData(kbObject);
            var domBasedOn = Common.Helpers.Xml.XPathNavHelper.ReadStr(Navigator, "Domain");
            if (domBasedOn != null && domBasedOn.Length > 0)
            {
                Domain basedOn = Domain.Get(Model, new QualifiedName(domBasedOn));
                if (basedOn == null)
                {
                    throw new Exception(Resources.Messages.FormatMEAttBasedOnDomNotDefined(domBasedOn));
                }
                ((Domain)kbObject).DomainBasedOn = basedOn;
            }
        }
    }
}
