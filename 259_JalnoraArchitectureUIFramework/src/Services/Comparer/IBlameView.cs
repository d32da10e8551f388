/*
 * Declares the blame view contracts on IComparisonView; unlike IBlameFrame, CreateFrame takes the
 * BlameRevisionInfo as an argument, and IBlamePartView adds part revisions with a bool result.
 */
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
    public interface IBlameView: IComparisonView
    {
        void AllRevisionsLoaded();
        void CreateFrame(BlameRevisionInfo revisionInfo);
        void SetBlamedRevision(int revisionId);
    }

    public interface IBlamePartView: IBlameView
    {
        bool AddRevisionToBlame(IGxDocumentPart newPart, BlameRevisionInfo revisionInfo);
    }
}
