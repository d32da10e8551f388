/*
 * For every domain model, finds the wiki pages whose names begin with "Talk:" and appends a link
 * to each one onto the documentation of the object that page discusses. Execute walks the models
 * and their pages, and UpdateTalkParent splits each page name into a type prefix and an object
 * name. It then resolves the type through the prefix mapper, loads that object, and edits and
 * saves its documentation part. An exception in one model is logged and reported, makes the result
 * false and skips that model's remaining pages, while later models still run.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using System;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Conversion
{
    class LinkTalkDocumentFromParent : BaseConversion
    {
        const string TALK_PREFIX = "Talk:";

        public override string Id => "LINK_TALK_DOCUMENT_FROM_PARENT";

        public override string Message => Messages.LinkingDocumentToTalk;

        public override bool Execute(KnowledgeBase kb)
        {
            var allGood = true;
            foreach (var model in kb.Models.Where(m => m.Type == ModelType.Domain))
            {
                try
                {
                    CommonServices.Output.AddLine(Messages.FormatProcessingEntity(model.GetFullName()));
                    // Only names that start with the prefix reach UpdateTalkParent, so it can cut
                    // the prefix off without checking for it.
                    foreach (var page in model.Objects.GetAll(typeof(WikiPageKBObject).GUID).Where(o => o.Name.StartsWith(TALK_PREFIX)))
                    {
                        UpdateTalkParent(model, page.Name);
                    }
                }
                catch (Exception e)
                {
                    ExceptionManager.LogException(e);
                    CommonServices.Output.AddErrorLine(e);
                    allGood = false;
                }
            }
            return allGood;
        }

        void UpdateTalkParent(KBModel model, string objName)
        {
            // The expected shape is "Talk:<prefix>_<name>"; "Talk:Trn_Customer" gives prefix "Trn"
            // and object name "Customer", and the name part may hold further underscores because
            // only the first one splits.
            var index = objName.IndexOf('_');
            var prefix = objName.Substring(TALK_PREFIX.Length, index - TALK_PREFIX.Length);
            var objectName = objName.Substring(index + 1);

            KBObjectDescriptor descriptor = KBObjectTypeMapper.GetDescriptorFromPrefix(prefix);
            // An unknown prefix gives a null descriptor, so the lookup below runs with an empty
            // type id.
            Guid objType = descriptor?.Id ?? Guid.Empty;

            KBObject parent = model.Objects.Get(objType, new QualifiedName(objectName));
            // A missing object, or one without a documentation part, leaves nothing changed and
            // nothing saved.
            DocumentationPart documentation = parent?.Parts.Get<DocumentationPart>();
            if (documentation != null)
            {
                CommonServices.Output.AddLine(Messages.FormatProcessingEntity(parent.GetFullName()));
                // Adds a horizontal rule and a wiki link to the talk page after the existing
                // content.
                documentation.Page.InvariantContent += $"<hr><p>See [[{objName}]]</p>";
                documentation.Dirty = true;
                parent.Save();
            }
        }
    }
}
