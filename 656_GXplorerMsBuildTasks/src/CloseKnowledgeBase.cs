/*
 * Closes the knowledge base held in LastOpenedKB and clears the reference, returning true even
 * when nothing was open.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.MsBuild.Common;
using Jalnora.Common.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common.Objects;

namespace GXplorer.MsBuild.Tasks
{
    /// <summary>
    /// Close the KB. 
    /// </summary>
    public class CloseKnowledgeBase : JalnoraTask
    {
        public override bool Execute()
        {
			if (this.LastOpenedKB != null)
			{
				this.LastOpenedKB.Close();
                // Because the reference is cleared, a second run skips Close instead of closing
                // the same KB again.
                this.LastOpenedKB = null;
			}

			return true;
		}
    }
}
