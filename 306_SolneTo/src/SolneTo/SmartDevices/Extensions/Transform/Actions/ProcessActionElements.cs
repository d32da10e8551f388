/*
 * Normalizes the actions of a component and the controls that refer to them, as a MetadataVisitor.
 * When the root path "/" is visited, it first collects control-to-action bindings from every panel
 * layout. It then renames each action and sets its Source, EventBindingType and Event. Dotted
 * names are read as control.event. For ExternalObject events it also adds a GlobalEvents
 * subscription and handles socket and navigation-style special cases. For every visited node it
 * normalizes dashboard items and grid default actions. It copies an action's caption, class,
 * visibility, enablement and image onto controls bound to it, and sets size flags on layout
 * actions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System.Linq;

namespace SolneTo.SmartDevices.Extensions.Transform.Actions
{
    public class ProcessActionElements : MetadataVisitor
    {
        /// <summary>
        /// Initialized from the root component on each "/" visit before any subscription variable
        /// is added to it.
        /// </summary>
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        /// <summary>
        /// Filled from the layouts before the actions loop, because non-dotted actions look up
        /// their Source here.
        /// </summary>
        private List<ControlToAction> controlToAction = new List<ControlToAction>();

        /// <summary>
        /// Built once per visitor instance on the first socket event, then reused for later socket
        /// events.
        /// </summary>
        private List<MethodStatement> AllMethodStatements;
        /// <summary>
        /// The same instance is added to and removed from InitializationStatements, so Contains and
        /// Remove can find the statement this class inserted.
        /// </summary>
        private MethodStatement gxSocketOpenStmt = new MethodStatement()
        {
            Method = "open",
            TargetExpression = ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("EldeRen.Client.Socket"))
        };
        /// <summary>
        /// oOut is always the input object and the method returns false on every path; it works
        /// only by changing the visited objects in place.
        /// </summary>
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            var metadata = RootNode as ComponentDefinition;
            // The whole action-renaming pass runs only for the root node.
            if (path == "/")
            {
                variablesManager.Initialize(metadata);
                var pnlMetadata = RootNode as PanelDefinition;
                if (pnlMetadata != null)
                {
                    // Each layout is walked by a fresh collector, and the pairs it finds are
                    // appended.
                    foreach (LayoutDefinition l in pnlMetadata.Layout)
                    {
                        var m = new CollectControlToAction();
                        m.Apply(l);
                        controlToAction.AddRange(m.GetControlToAction());
                    }
                }

                foreach (ActionDefinitionBase act in metadata.Actions.Action)
                {
                    // Set action full name to be use by validation expressions in the action
                    act.FullName = Name;

                    // Actions bound to events have the format control.event => normalize its name
                    if (isObjectAction(act))
                    {
                        // There other kind of actions of type control.event format, External and Socket
                        var parts = act.Name.Split('.');
                        // Only the last two parts are used. For "Button1.Click", l is 2, so
                        // "Button1" goes through NormalizeName and ToControl, and "Click" through
                        // NormalizeActionName. The new name is the two results joined.
                        int l = parts.Length;
                        string controlName = MetadataVariablesManager.ToControl(MetadataVariablesManager.NormalizeName(parts[l - 2]));
                        string eventName = ExpressionsHelper.NormalizeActionName(parts[l - 1]);
                        act.Name = $"{controlName}{eventName}";
                        act.Source = controlName;
                        act.EventBindingType = "object_event";
                        act.Event = eventName;

                        // Event from an External Object
                        if (act.ActionType == "ExternalObject" && parts.Length >= 2)
                        {
                            // All parts but the last form the component name, e.g.
                            // "EldeRen.Client.Socket.OnMessage" gives "EldeRen.Client.Socket",
                            // which ProcessCustomActions compares against.
                            var componentName = parts.Take(parts.Length - 1).ToArray();
                            // act.Name has already been overwritten above, so the original dotted
                            // name is rebuilt from parts here.
                            var fullName = string.Join(".", parts);
                            var refComponentName = string.Join(".", componentName);
                            // The subscription observes the GlobalEvents type. Its ObservableId is
                            // the original dotted name, and its EventName is the new, normalized
                            // action name.
                            GeneratorType observableType = GeneratorType.FromType("GlobalEvents");
                            var subscription = new ComponentSubscriptionsItem()
                            {
                                EventName = act.Name,
                                ObservableId = fullName,
                                ReferencedType = observableType.ToString(),
                                ObservableExpression = ExpressionsHelper.CreateTypeExpression(observableType),
                                SubscriptionVariableName = $"{act.Name}_subscription"
                            };
                            metadata.ComponentSubscriptions.Add(subscription);
                            // Registers the "<action>_subscription" variable named above with the
                            // variables manager.
                            variablesManager.AddComponentVariable(subscription.SubscriptionVariableName, GeneratorType.FromType("Unknown"), false);

                            // Handle special case related to slide navigation style
                            SetupNavigationStyleEvent(metadata, fullName);

                            // Handle special case for Socket actions
                            ProcessCustomActions(metadata, refComponentName);
                        }
                    }
                    else
                    {
                        // The comparison ignores case, so "CLIENTSTART" or "clientStart" are all
                        // normalized from the fixed spelling "ClientStart".
                        if (act.Name.ToLower() == "clientstart")
                        {
                            act.Name = ExpressionsHelper.NormalizeActionName("ClientStart");
                        }
                        else
                        {
                            act.Name = ExpressionsHelper.NormalizeActionName(act.Name);
                        }
                        // Both sides are normalized names, since the collector normalizes
                        // ActionElement and DefaultAction. If no control references the action,
                        // Source is null.
                        act.Source = controlToAction.Find(x => x.Action == act.Name)?.ControlName;
                        act.EventBindingType = "action_name";
                        act.Event = act.Name;
                    }
                }
            }
            // These branches run for every visited node, not only the root.
            if (o is DashboardDefinitionItem)
            {
                var dashItem = o as DashboardDefinitionItem;
                dashItem.Name = ExpressionsHelper.NormalizeActionName(dashItem.Name);

                // An empty or null image becomes null instead of being passed to ToImageName.
                dashItem.Image = string.IsNullOrEmpty(dashItem.Image) ? null : MetadataVariablesManager.ToImageName(dashItem.Image);
            }
            //Conversion for reworked actions
            else if (o is IUIElement)
            {
                //Update Control Actions
                if (o is IActionItem)
                {
                    var ctrl = o as IActionItem;
                    if (!string.IsNullOrEmpty(ctrl.ActionElement))
                    {
                        ctrl.ActionElement = ExpressionsHelper.NormalizeActionName(ctrl.ActionElement);
                        //find the action and copy caption.
                        var action = metadata.Actions.Action.Find(a => ExpressionsHelper.NormalizeActionName(a.Name) == ctrl.ActionElement) as UIAction;

                        if (action != null)
                        {
                            // The control's own values win and the action's are the fallback.
                            // IsVisible and IsEnabled are derived after the fallback and are true
                            // only for a case-insensitive "true".
                            ctrl.Caption = string.IsNullOrEmpty(ctrl.Caption) ? action.Caption : ctrl.Caption;
                            ctrl.Class = string.IsNullOrEmpty(ctrl.Class) ? action.Class : ctrl.Class;
                            ctrl.Visible = string.IsNullOrEmpty(ctrl.Visible) ? action.Visible : ctrl.Visible;
                            ctrl.IsVisible = !string.IsNullOrEmpty(ctrl.Visible) && ctrl.Visible.ToLower() == "true";
                            ctrl.Enabled = string.IsNullOrEmpty(ctrl.Enabled) ? action.Enabled : ctrl.Enabled;
                            ctrl.IsEnabled = !string.IsNullOrEmpty(ctrl.Enabled) && ctrl.Enabled.ToLower() == "true";
                            // A non-null control image, even an empty one, is kept over the
                            // action's image. ImagePosition, by contrast, always comes from the
                            // action.
                            ctrl.Image = MetadataVariablesManager.ToImageName((ctrl.Image != null ? ctrl.Image : action.Image));
                            ctrl.HasImage = !(string.IsNullOrEmpty(ctrl.Image));
                            ctrl.ImagePosition = action.ImagePosition;
                        }
                    }
                }
                if (o is AGridElement)
                {
                    AGridElement aux = o as AGridElement;
                    if (aux.DefaultAction != null)
                    {
                        // The "<default>" marker clears the default action; any other value is
                        // normalized.
                        if (aux.DefaultAction == "<default>")
                            aux.DefaultAction = null;
                        else
                            aux.DefaultAction = ExpressionsHelper.NormalizeActionName(aux.DefaultAction);
                    }
                }
                if (o is ATabularGridElement)
                {
                    ATabularGridElement aux = o as ATabularGridElement;
                    if (aux.DefaultAction != null)
                    {
                        if (aux.DefaultAction == "<default>")
                            aux.DefaultAction = null;
                        else
                            aux.DefaultAction = ExpressionsHelper.NormalizeActionName(aux.DefaultAction);
                    }
                }

            }


            //Set flags ...
            if (o is LayoutAction)
            {
                (o as LayoutAction).HasWidth = (o as LayoutAction).Width > 0;
                (o as LayoutAction).HasHeight = (o as LayoutAction).Height > 0;
            }
            return false;
        }


        /// <summary>
        /// A UIAction counts as an object event only if its name is dotted and it has no Caption.
        /// Any other action type counts as one whenever its name contains a dot.
        /// </summary>
        private bool isObjectAction(ActionDefinitionBase act)
        {
            var uAct = act as UIAction;
            if (uAct != null)
            {
                //here we are sure it is ObjEvt.
                return uAct.Name.Contains('.') && uAct.Caption == null;
            }
            return act.Name.Contains('.');
        }

        /// <summary>
        /// Only handles the "EldeRen.Client.Socket" component. It adds the shared socket-open
        /// statement to the panel's initialization, but removes it again if any composite action
        /// already calls "open", ignoring case, on a DatatypeExpression whose value is the socket
        /// type.
        /// </summary>
        private void ProcessCustomActions(ComponentDefinition panel, string actionType)
        {
            if (actionType == "EldeRen.Client.Socket")
            {
                var compActions = panel.Actions.Action.Where(a => a is ICompositeAction);
                if (AllMethodStatements == null)//performance optimization
                {
                    AllMethodStatements = new List<MethodStatement>();
                    foreach (ICompositeAction a in compActions)
                    {
                        CollectMethodStatements(a.Components.Action, null);
                    }
                }

                // Several socket events on one panel would otherwise add the statement more than
                // once.
                if (!panel.InitializationStatements.Contains(gxSocketOpenStmt))
                {
                    panel.InitializationStatements.Add(gxSocketOpenStmt);
                }
                foreach (var stmt in AllMethodStatements)
                {
                    if (String.Equals(stmt.Method, gxSocketOpenStmt.Method, StringComparison.InvariantCultureIgnoreCase) &&
                        stmt.TargetExpression is DatatypeExpression && ((DatatypeExpression)stmt.TargetExpression).ExprValue == actionType)
                    {
                        panel.InitializationStatements.Remove(gxSocketOpenStmt);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds each MethodStatement in the list to AllMethodStatements once; a MethodStatement's
        /// own contents are not searched. Any other statement is passed to
        /// ExpressionsHelper.ProcessContent together with this method. The list itself is returned
        /// unchanged.
        /// </summary>
        private List<Statement> CollectMethodStatements(List<Statement> statements, Object[] parameters)
        {
            for (int i = 0; i < statements.Count; i++)
            {
                if (statements[i] is MethodStatement)
                {
                    var stmt = (MethodStatement)statements[i];
                    if (!AllMethodStatements.Contains(stmt))
                    {
                        AllMethodStatements.Add(stmt);
                    }
                }
                else
                {
                    ExpressionsHelper.ProcessContent(statements[i], CollectMethodStatements, null);
                }
            }
            return statements;
        }
        /// <summary>
        /// StartEvent is set only when the style and the event id agree, for example "slide" with
        /// "Slide.Start". Otherwise the existing value is kept.
        /// </summary>
        private void SetupNavigationStyleEvent(ComponentDefinition comp, String actionFullId)
        {
            if (comp.NavigationStyle.Style == "slide" && actionFullId == "Slide.Start")
            {
                comp.NavigationStyle.StartEvent = "Slide.Start";
            }
            else if (comp.NavigationStyle.Style == "split" && actionFullId == "Split.Start")
            {
                comp.NavigationStyle.StartEvent = "Split.Start";
            }
        }
    }


    /// <summary>
    /// Walks one layout and records a control-name/normalized-action pair for each action item with
    /// an ActionElement and each grid with a DefaultAction. Pairs are not deduplicated.
    /// </summary>
    public class CollectControlToAction : MetadataVisitor
    {
        private List<ControlToAction> ctrlToAct = new List<ControlToAction>();
        public CollectControlToAction()
        {
            RegisterRules("*");
        }
        public List<ControlToAction> GetControlToAction()
        {
            return ctrlToAct;
        }
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (o is IActionItem)
            {
                var ctrl = o as IActionItem;
                if (!string.IsNullOrEmpty(ctrl.ActionElement))
                {
                    ctrlToAct.Add(new ControlToAction(ctrl.ControlName, ExpressionsHelper.NormalizeActionName(ctrl.ActionElement)));
                }
            }
            if (o is AGridElement)
            {
                AGridElement grd = o as AGridElement;
                if (!string.IsNullOrEmpty(grd.DefaultAction))
                {
                    ctrlToAct.Add(new ControlToAction(grd.ControlName, ExpressionsHelper.NormalizeActionName(grd.DefaultAction)));
                }
            }
            return false;
        }
    }
    public class ControlToAction
    {
        public string Action { get; set; }
        public string ControlName { get; set; }
        /// <summary>
        /// The constructor takes the control first and the action second, the reverse of the
        /// property order.
        /// </summary>
        public ControlToAction(string c, string a)
        {
            Action = a;
            ControlName = c;
        }
    }
}
