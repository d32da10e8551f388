/*
 * Specializes the version diagram view for the team server. A right click shows the server
 * versions context menu only when the base view allows a context menu and the server allows
 * version management. The active version is the node whose version id matches the current model's
 * remote version id.
 */
using System;
using System.Drawing;
using System.Linq;
using Jalnora.Elderen.UI.Common.Dialogs;
using Jalnora.Architecture.UI.Framework.Services;
using Northwoods.Go;
using Jalnora.Architecture.UI.Framework.Packages;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.UI
{
    public class VersionDiagramViewer : VersionDiagramView
    {
        public override bool DoContextClick(GoInputEventArgs evt)
        {
            if (base.CanShowContextMenu() && UIServices.TeamDevClient.GetServerAllowVersionManage())
            {
                Point pt = PointToScreen(evt.ViewPoint);
                // Keeps only the first selected item as the selection before the menu is shown.
                VersionNode node = this.Selection.First as VersionNode;
                ((GoCollection)this.Selection).Clear();
                ((GoCollection)this.Selection).Add(node);
                Jalnora.Architecture.UI.Framework.Services.UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "ServerVersionsMenu", pt);
            }
            // Returns true whether or not a menu was shown.
            return true;
        }

        protected override Guid ActiveVersion
        {
            get 
            {
                VersionNode versionNode = this.Nodes.Values.FirstOrDefault(node => node.Version.Id == UIServices.KB.CurrentModel.GetRemoteVersionId());
                if (versionNode != null)
                    return versionNode.Version.Guid;

                // Guid.Empty when no loaded node matches the remote version.
                return Guid.Empty;
            }
        }
    }
}
