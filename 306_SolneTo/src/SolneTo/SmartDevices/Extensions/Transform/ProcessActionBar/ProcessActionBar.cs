/*
 * Flattens nested action groups in a panel's layouts into one list of action sheets, then prepares
 * each layout's navigation bar. The work happens only when Visitor sees path "/" and the root node
 * is a PanelDefinition. flattenActionGroup replaces each nested ActionBarGroupItem with a plain
 * ActionBarActionItem that shows a generated sheet. processActionGroupItems builds that sheet,
 * recursing into deeper groups and appending every generated sheet to the layout's group list.
 * Action bar items are flattened after the groups, so their sheets land in the same list, and
 * Visitor always returns false.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using SolneTo.SmartDevices.Extensions.Transform;
using System;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar
{
    public class ProcessActionBar: MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (path == "/")
            {
                PanelDefinition panel = RootNode as PanelDefinition;
                if (panel != null) {
                    foreach (LayoutDefinition layout in panel.Layout)
                    {
                        if (layout.ActionGroups != null)
                        {
                            // Building a new list lets flattening append generated sheets while
                            // the old ActionGroup list is still being enumerated, and each
                            // generated sheet ends up ahead of the group that contained it.
                            List<ActionGroupItem> agList = new List<ActionGroupItem>();
                            foreach (ActionGroupItem ag in layout.ActionGroups.ActionGroup)
                            {
                                List<ActionItem> actionItems = new List<ActionItem>();
                                foreach (ActionItem ai in ag.Action) {
                                    //flatten actiongroup
                                    ActionItem newAction = flattenActionGroup(ai, agList);
                                    actionItems.Add(newAction);
                                }
                                ag.Action = actionItems;
                                agList.Add(ag);
                            }
                            layout.ActionGroups.ActionGroup = agList;
                        }
                        else
                        {
                            // Layouts without groups get a new definition, so layout.ActionGroups
                            // is non-null when the action bar loop below reads its ActionGroup
                            // list.
                            layout.ActionGroups = new ActionGroupDefinition();
                        }
                        if (layout.ActionBar !=null)
                        {
                            List<ActionItem> actionItems = new List<ActionItem>();
                            foreach (ActionItem ai in layout.ActionBar.Action)
                            {
                                //flatten actiongroup
                                ActionItem newAction = flattenActionGroup(ai, layout.ActionGroups.ActionGroup);
                                actionItems.Add(newAction);
                            }
                            layout.ActionBar.Action = actionItems;
                        }
                        prepareNavigationBar(layout.Table, layout.ActionBar, panel);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Non-group actions are returned unchanged. A group registers its generated sheet in
        /// actionGroup and becomes a button that copies the group's caption, name, position,
        /// priority, image, visibility and enablement. Its inline expression calls show on the
        /// sheet, so a group with control name Share yields a button that shows _ShareActionGroup.
        /// </summary>
        private ActionItem flattenActionGroup(ActionItem action, List<ActionGroupItem> actionGroup)
        {
            ActionItem ret;
            if (action is ActionBarGroupItem)
            {
                ActionBarGroupItem actionBarGroupItem = action as ActionBarGroupItem;
                string actionGroupControlName = getActionGroupControlname(actionBarGroupItem);
                ActionGroupItem agItemAction = processActionGroupItems(actionBarGroupItem, actionGroupControlName, actionGroup);

                actionGroup.Add(agItemAction);
                ret = new ActionBarActionItem()
                {
                    Caption = actionBarGroupItem.ActionGroup.Caption,
                    ControlName = actionBarGroupItem.ActionGroup.ControlName,
                    Position = actionBarGroupItem.ActionGroup.Position,
                    Priority = actionBarGroupItem.ActionGroup.Priority,
                    ActionElement = null,
                    InlineExecuteExpression = ExpressionsHelper.CreateMethodExpression(new ControlExpression() { ExprValue = actionGroupControlName }, "show", null, new CallParameters()),
                    Class = null,
                    Image = actionBarGroupItem.ActionGroup.Image,
                    Visible = actionBarGroupItem.ActionGroup.Visible,
                    Enabled = actionBarGroupItem.ActionGroup.Enabled
                };
            }
            else {
                ret = action;
            }
            return ret;
            
        }
        /// <summary>
        /// Copies the caption and UI element name, and only the VisibleProperty,
        /// UIElementContextExpression and UIElementActionExpression table entries. Each contained
        /// action is then flattened, so sheets for deeper groups are appended to actionGroup before
        /// this one is returned and added.
        /// </summary>
        private ActionGroupItem processActionGroupItems(ActionBarGroupItem actionBarGroupItem, string actionGroupControlName, List<ActionGroupItem> actionGroup)
        {
            ActionGroupItem agItem = new ActionGroupItem();
            agItem.ControlName = actionGroupControlName;
            agItem.ControlType = "Action Sheet";
            agItem.Caption = actionBarGroupItem.ActionGroup.Caption;
            agItem.UIModelInfo = new System.Collections.Hashtable { { "VisibleProperty", actionBarGroupItem.ActionGroup.UIModelInfo["VisibleProperty"] }, { "UIElementContextExpression", actionBarGroupItem.ActionGroup.UIModelInfo["UIElementContextExpression"] } };
            agItem.UIActionsInfo = new System.Collections.Hashtable { { "UIElementActionExpression", actionBarGroupItem.ActionGroup.UIActionsInfo["UIElementActionExpression"] } };
            agItem.UIElementControlName = actionBarGroupItem.ActionGroup.UIElementControlName;
            foreach (ActionItem ai in actionBarGroupItem.ActionGroup.Action)
            {
                //flatten actiongroup
                ActionItem newAction = flattenActionGroup(ai, actionGroup);
                agItem.Action.Add(newAction);
            }
            return agItem;
        }
        private string getActionGroupControlname(ActionBarGroupItem actionBarGroupItem)
        {
            return string.Format("_{0}ActionGroup", actionBarGroupItem.ActionGroup.ControlName);
        }
        /// <summary>
        /// HideBackButton is true only when the panel has an action named back (compared
        /// case-insensitively and typed as UIAction) with no component actions; otherwise it is set
        /// to false.
        /// </summary>
        private void prepareNavigationBar(TableDefinition table, AActionBarHeaderRowPattern navBar, PanelDefinition component)
        {
            UIAction backAction = component.Actions?.Action?.Find(x => x.Name.ToLower() == "back") as UIAction;
            navBar.HideBackButton = backAction != null && backAction.Components.Action.Count == 0;

            // With the table's header-row pattern on, the flag and class are copied to the bar,
            // and the first cell of the first row, if there is one, becomes the header-row
            // breakpoint.
            if (table.EnableHeaderRowPattern)
            {
                navBar.EnableHeaderRowPattern = table.EnableHeaderRowPattern;
                navBar.HeaderRowApplicationBarsClass = table.HeaderRowApplicationBarsClass;
                if (table.Row.Count > 0 && table.Row[0].Cell.Count > 0)
                {
                    table.Row[0].Cell[0].IsHeaderRowBreakpoint = true;
                }
            }
        }
    }
}
