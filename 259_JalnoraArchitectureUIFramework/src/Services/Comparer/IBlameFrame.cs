/*
 * Declares the blame frame contracts. IBlameFrame adds three calls to IPartFrame: create the
 * frame, mark all revisions loaded, and pick a revision by integer id. Its two subinterfaces
 * differ only in what a revision carries: a document part or a list of property strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    public interface IBlameFrame : IPartFrame
    {
        void CreateFrame();
        void AllRevisionsLoaded();
        void SetBlamedRevision(int revisionId);

        BlameRevisionInfo RevisionInfo { get; set; }
        Guid Type { get; }
    }

    public interface IBlamePartFrame : IBlameFrame
    {
        void AddRevisionToBlame(IGxDocumentPart newPart, BlameRevisionInfo revisionInfo);
    }

    public interface IBlamePropertiesFrame : IBlameFrame
    {
        void AddRevisionToBlame(IList<string> properties, BlameRevisionInfo revisionInfo);
    }
}
