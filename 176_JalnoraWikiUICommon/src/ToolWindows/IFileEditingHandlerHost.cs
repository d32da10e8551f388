/*
 * Lets a KBO_FileEditingHandler be removed from its host and lets an entity key's file be updated.
 */
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Wiki;

namespace Jalnora.Wiki.UI.Common.ToolWindows
{
	internal interface IFileEditingHandlerHost
    {
        void RemoveHandler(KBO_FileEditingHandler handler);
        void UpdateFile(EntityKey key, string file);
    }    
}
