/*
 * A click handle bound to one VersionNode. A single click collapses the node if it is expanded.
 * Otherwise it expands the node, or every level below it when Control is held. The change runs
 * inside a view transaction named after the action. Clicks on a node whose Collapsible flag is off
 * return false and change nothing.
 */
using System;
using Northwoods.Go;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.UI.Common.Dialogs
{ 
    [Serializable]
    public class CollapseVersionsHandle : GoCollapsibleHandle
    {
        public CollapseVersionsHandle(VersionNode collapsible)
        {
            Collapsible = collapsible;
        }

        public override bool OnSingleClick(GoInputEventArgs evt, GoView view)
        {
            VersionNode version = Collapsible;
            if (!version.Collapsible)
                return false;
            if (view != null)
                view.StartTransaction();
            string message=null;
            if (Collapsible.IsExpanded)
            {
                version.Collapse();
                message = "Collapsed Tree";
            }
            else
            {
                if (evt.Control)
                {
                    version.ExpandAll();
                    message = "Expanded All Tree";
                }
                else
                {
                    version.Expand();
                    message = "Expanded Tree";
                }
            }
            // Closes the transaction opened above only when a view was passed; message is set by
            // whichever of the three branches ran.
            if (view != null)
                view.FinishTransaction(message);
            return true;
        }

        private VersionNode Collapsible { get; set; }

        public override IGoCollapsible FindCollapsible()
        {
            return Collapsible;
        }
    }
}
