/*
 * Prepares the client UI model of a panel or dashboard, with two visitors that each fill an
 * element repository at the root and then react to the nodes they meet. RegisterUIActionsUsage
 * registers UI models and events for controls that trigger object-event actions. It also does this
 * for grids and for grid Refresh, Select and Deselect calls, rewriting Deselect into Select with a
 * false flag. UpdateUIElementsBindings stores each element's context and property expressions in
 * its UIModelInfo. It then adds property bindings for property assignments on controls, Show/Hide
 * calls, dynamic property nodes and action bars. Bindings are applied to every repository entry
 * that shares a control name, since one control can appear more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Transform.Actions;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;


namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class RegisterUIActionsUsage : MetadataVisitor
    {
        private UIModelElementsManager uiElementsManager = new UIModelElementsManager();
        /// <summary>
        /// The root cast to the component model, kept so that every later registration is attached
        /// to the same component.
        /// </summary>
        private AComponentUIModel component;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            //Init uiElements repository
            if (path == "/")
            {
                // Only panel and dashboard roots get a prepared repository; any other root returns
                // true at once.
                component = RootNode as AComponentUIModel;
                if (component is PanelDefinition)
                {
                    PanelDefinition panel = component as PanelDefinition;
                    uiElementsManager.Initialize(panel);
                }
                else if (component is DashboardDefinition)
                {
                    DashboardDefinition dashboard = component as DashboardDefinition;
                    uiElementsManager.Initialize(dashboard);
                }
                else return true;
            }

            IUIElement element = o as IUIElement;
            if (element != null)
            {
                // Each object_event action whose Source equals this element's control name causes
                // one round of registration; an element with no such action is only checked
                // against IActionItem below.
                foreach(UIAction action in findControlAction(component, element.UIElementControlName))
                {
                    //In SmartDevices "Events" only exist for controls that execute actions so we register the
                    //control for registered events (in LW only action controls have UIModel and low level events)
                    PanelUIControl uiControl = UIModelHelpers.RegisterUIModel(component, uiElementsManager, element);
                    // Drops the first character and lowercases the rest, so an Event of "&Tap"
                    // gives "tap". Event must therefore be non-empty.
                    string controlEvent = action.Event.Substring(1).ToLower(); //Removes event ampersand from property
                    IReference controlEventReference = Web.Generator.Services.Services.Types.GetEventReference(uiControl, controlEvent);
                    if (controlEventReference != null)
                    {
                        controlEventReference.GetName();
                    }
                    // The event is registered with the original Event text and the action name;
                    // the binding below pairs the lowercased name with the original Event.
                    UIModelHelpers.RegisterUIEvent(component, uiElementsManager, element, action.Event, action.Name);
                    UIModelHelpers.SetUIactionBinding(component, element, controlEvent, action.Event);
                    // Written once per matching action; repeated writes store the same value.
                    element.UIActionsInfo["DisabledOnLoad"]=true;
                }

                //Shortcuts as UI-Actions: Actions defined on panel.
                if (element is IActionItem)
                {
                    //Shortcuts are rendered as hidden elements, so they shouldn't be rendered in the panel.
                    element.UIActionsInfo["DisabledOnLoad"] = true;
                }
            }

            //Register UIModel for grids interactive, remove or default actions
            IUIGridElement grid = o as IUIGridElement;
            if (grid != null)
            {
                // The grid is looked up by control name in the repository, and that entry is
                // registered with null event and action names.
                IUIGridElement uiGrid = uiElementsManager.Find(grid.UIElementControlName) as IUIGridElement;
                if (grid != null)
                {
                    // It's necesary to register the UIModel for grid as there are no discrimination made between events and actions
                    UIModelHelpers.RegisterUIModel(component, uiElementsManager, uiGrid);
                    UIModelHelpers.RegisterUIEvent(component, uiElementsManager, uiGrid, null, null);

                    // Defaultaction is not an attribute in IUIGridElement so we are hardcoding the name of the event as defaultaction.
                    GridDefinition uiGridDefinition = grid as GridDefinition;
                    // Only GridDefinition nodes with a DefaultAction get the fixed "defaultaction"
                    // binding; other grid kinds stop after event registration.
                    if (uiGridDefinition != null && uiGridDefinition.DefaultAction != null)
                        UIModelHelpers.SetUIactionBinding(component, grid, "defaultaction", uiGridDefinition.DefaultAction);
                }
            }
            
            // Method expression that refreshes grids and select rows
            MethodExpression method = o as MethodExpression;
            // Handles methods called on a control: the target's ExprValue is looked up as a
            // control name, and only GridDefinition or TabularGridDefinition targets go on.
            if (method != null && method.Target is ControlExpression)
            {
                ControlExpression target = method.Target as ControlExpression;
                IUIElement uiElement = uiElementsManager.Find(target.ExprValue);
                if (uiElement != null && (uiElement is GridDefinition || uiElement is TabularGridDefinition))
                {
                    // Method names are compared ignoring case. Refresh registers an event whose
                    // action name is the grid model name plus "Refresh"; for example, a model
                    // named "Grid1" gives "Grid1Refresh".
                    if( method.MethName.ToLower() == "refresh" )
                    {
                        PanelUIControl gridUIModel = UIModelHelpers.RegisterUIModel(this.component, uiElementsManager, uiElement);
                        UIModelHelpers.RegisterUIEvent(this.component, uiElementsManager, uiElement, "Refresh", gridUIModel.Name + "Refresh");
                    }
                    else if (method.MethName.ToLower() == "select" || method.MethName.ToLower() == "deselect")
                    {
                        // Deselect is rewritten in place into Select with an extra boolean
                        // parameter selected=false, so later visitors see only select calls and
                        // both share one Select event.
                        if (method.MethName.ToLower() == "deselect")
                        {
                            // Normalize the call to "Deselect" to call "Select" with selected = false
                            method.MethName = "select";
                            method.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("selected", "false", ExpressionsHelper.CreateConstantExpression("false"), GeneratorType.FromType("boolean", 0, 0)));
                        }
                        PanelUIControl gridUIModel = UIModelHelpers.RegisterUIModel(this.component, uiElementsManager, uiElement);
                        UIModelHelpers.RegisterUIEvent(this.component, uiElementsManager, uiElement, "Select", gridUIModel.Name + "Select");
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Lazily yields the component's actions bound as object_event whose Source equals
        /// controlName exactly. Nothing is yielded when the component or its Actions is null.
        /// </summary>
        private IEnumerable<UIAction> findControlAction(AComponentUIModel panel, string controlName)
        {
            if (panel != null && panel.Actions != null)
            {
                List<ActionDefinitionBase> actions = panel.Actions.Action.FindAll(act => (act.EventBindingType == "object_event" && act.Source == controlName));
                foreach (ActionDefinitionBase action in actions) yield return action as UIAction;
            }
        }
    }

    public class UpdateUIElementsBindings : MetadataVisitor
    {
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        private UIModelElementsManager uiElementsManager = new UIModelElementsManager();
        private AComponentUIModel component;
        /// <summary>
        /// The panel caption or dashboard title, captured at the root and passed with the action
        /// bar's Caption binding.
        /// </summary>
        private string objectCaption;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            // Becomes the return value; only dynprop nodes set it to true.
            bool skipChilds = false;

            oOut = o;
            if (path == "/")
            {
                component = this.RootNode as AComponentUIModel;
                if (component is PanelDefinition)
                {
                    PanelDefinition panel = component as PanelDefinition;
                    objectCaption = panel.Caption;
                    variablesManager.Initialize(panel);
                    uiElementsManager.Initialize(panel);
                }
                else if (component is DashboardDefinition)
                {
                    DashboardDefinition dashboard = component as DashboardDefinition;
                    objectCaption = dashboard.Title;
                    variablesManager.Initialize(dashboard);
                    uiElementsManager.Initialize(dashboard);
                }
                else
                {
                    // Roots other than panels and dashboards return true at once.
                    return true;
                }
            }

            if (o is IUIElement)
            {
                //Add data context references for web action elements.
                IUIElement element = o as IUIElement;
                // Every entry sharing this control name gets its parent's indexed expression as
                // context, plus a property expression on itself typed Unknown.
                // ProcessAccesibilityInfo reads the UIElementExpression entry set here.
                foreach (IUIElement e in uiElementsManager.FindAll(element.UIElementControlName))
                {
                    // Let us find based on control (grids can contain links and have <col at different indexes)
                    e.UIModelInfo["UIElementContextExpression"] = e.ModelContext.Parent.UIModel_IndexedExpression;
                    e.UIModelInfo["UIElementExpression"] = ExpressionsHelper.CreatePropertyExpression(e.UIElementControlName, GeneratorType.FromType("Unknown"), e.ModelContext.Parent.UIModel_IndexedExpression);
                }
            }

            //UIModel: FormExpression support (only web controls expressions with setting of specific properties).
            PropertyExpression pe = o as PropertyExpression;
            if (pe != null)
            {
                // Only properties whose target is a control are bound; a control name missing from
                // the repository is ignored.
                if (pe.Target != null && pe.Target is ControlExpression)
                {
                    ControlExpression ce = pe.Target as ControlExpression;
                    IUIElement element = uiElementsManager.Find(ce.ExprValue);
                    if (element != null)
                    {
                        //The control name is relevant only when the control is a WebControl or Form. 
                        PanelUIControl uiControl = UIModelHelpers.FindUIModelControl(component, element);
                        foreach (IUIElement e in uiElementsManager.FindAll(ce.ExprValue))
                        {
                            //Find real prop name for WebComponent prop
                            string propName = this.GetPropertyName(GeneratorType.FromType(uiControl.GeneratorType), pe.PropName);
                            UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, e.ModelContext.Parent.ControlName, e, pe.PropName, propName, null);
                        }
                    }
                }
            }
            else
            {
                //UIModel: Visibility support Show user control methods.
                MethodExpression me = o as MethodExpression;
                if (me != null)
                {
                    if (me.Target is ControlExpression)
                    {
                        ControlExpression ce = me.Target as ControlExpression;
                        IUIElement element = uiElementsManager.Find(ce.ExprValue);
                        if (element != null)
                        {
                            // Show and Hide both register the implicit Visible property once, then
                            // bind it to "visible" on every matching entry.
                            if (me.MethName.ToLower() == "show" || me.MethName.ToLower() == "hide")
                            {
                                //Add Visible property, as this is implicit from Commands.
                                UIModelHelpers.RegisterUIModelProperty(this.component, ce.ExprValue, "Visible", element);
                                foreach (IUIElement e in uiElementsManager.FindAll(ce.ExprValue))
                                {
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, e.ModelContext.Parent.ControlName, e, "Visible", "visible", null);
                                }
                            }
                        }
                    }
                }
                else
                {
                    //UIModel: Dynamic properties update (Web Components only (no native controls)).
                    DynpropControl dynprop = o as DynpropControl;
                    if (dynprop != null)
                    {
                        IUIElement element = uiElementsManager.Find(dynprop.Control);
                        if (element != null)
                        {
                            // Each listed property is bound on every matching entry, using the
                            // name translated through the control type.
                            foreach (string propName in dynprop.Property)
                            {
                                PanelUIControl uiControl = UIModelHelpers.FindUIModelControl(component, element);
                                foreach (IUIElement e in uiElementsManager.FindAll(dynprop.Control))
                                {
                                    //Find real prop name for WebComponent prop
                                    string realPropName = this.GetPropertyName(GeneratorType.FromType(uiControl.GeneratorType), propName);
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, e.ModelContext.Parent.ControlName, e, propName, realPropName, null);
                                }
                            }
                        }
                        // skipChilds is set whether or not the control was found.
                        skipChilds = true;
                    }
                    else
                    {
                        //UIElement: Action Bar Definition.
                        if (o is AActionBarDefinition)
                        {
                            // Binds a fixed set of bar properties on every entry with the bar's
                            // control name: class, visibility, caption (passed objectCaption),
                            // back button (passed "False") and the header-row settings.
                            ActionBarDefinition ab = o as ActionBarDefinition;
                            foreach (IUIElement abctrl in uiElementsManager.FindAll(ab.ControlName))
                            {
                                UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abctrl, "ApplicationBarsClass", "class", null);
                                UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abctrl, "ShowApplicationBars", "visible", null);
                                UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abctrl, "Caption", "caption", objectCaption);
                                UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abctrl, "ShowBackButton", "showBackButton", "False");
                                UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abctrl, "EnableHeaderRowPattern", "enableHeaderRowPattern", null);
                                UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abctrl, "HeaderRowApplicationBarsClass", "headerRowPatternCssClass", null);
                            }
                            // Each action in the bar gets id, caption, class, visible, enabled and
                            // priority bindings on all of its entries.
                            foreach (IUIElement abact in ab.Action)
                            {
                                foreach (IUIElement abactctrl in uiElementsManager.FindAll(abact.ControlName))
                                {
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abactctrl, "ControlName", "id", null);
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abactctrl, "Caption", "caption", null);
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abactctrl, "Class", "class", null);
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abactctrl, "Visible", "visible", null);
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abactctrl, "Enabled", "enabled", null);
                                    UIModelHelpers.SetUIElementPropertyBinding(component as PanelDefinition, null, abactctrl, "Priority", "priority", null);
                                }
                            }
                        }
                    }
                }
            }
            return skipChilds;
        }

        /// <summary>
        /// Returns the name the type service reports for ptyName on ctrlType, or ptyName unchanged
        /// when there is no reference; for example, an unknown "Caption" stays "Caption".
        /// </summary>
        private string GetPropertyName(GeneratorType ctrlType, string ptyName)
        {
            IReference r = Web.Generator.Services.Services.Types.GetPropertyReference(ctrlType, ptyName);
            if (r != null)
            {
                return r == null ? ptyName : r.GetName();
            }
            return ptyName;
        }
    }
}
