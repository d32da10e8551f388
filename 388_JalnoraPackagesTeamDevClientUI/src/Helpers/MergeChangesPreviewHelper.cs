/*
 * Preview row for a merge. BaseItem returns the assigned TeamDevMergeItem, so base-class code
 * handles it as a receive-changes item.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services.TeamDev;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    class MergeChangesPreviewHelper : RcvChangesPreviewHelper
    {
        public TeamDevMergeItem Item { get; set; }

        public override ReceiveChangesBaseItem BaseItem
        {
            get { return this.Item; }
        }
    }
}
