/*
 * Rewrites a dashboard definition for the generator. The root visit stores the dashboard and, for
 * a main dashboard, adds a goPage subscription and declares its component variable. Each dashboard
 * item and subroutine visited later is moved into dashboard.Actions as a UIAction or
 * SubroutineAction. Its statements are passed through ConvertDashboardCalls, and the original's
 * Components are cleared. The item handling uses the dashboard field, so the root must be visited
 * first.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using System;
namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class PrepareDashboard : MetadataVisitor
    {
        DashboardDefinition dashboard;
        string metadataName = "";
        public PrepareDashboard(string mName) :
            base()
        {
            metadataName = mName;
            RegisterRules("*");
        }

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            if(path == "/" && o is DashboardDefinition)
            {
                dashboard = o as DashboardDefinition;
                // @IsMain is compared without regard to case, so True or TRUE also mark the
                // dashboard as main. A missing key leaves IsMain untouched.
                if (dashboard.InstanceProperties.ContainsKey("@IsMain") && dashboard.InstanceProperties["@IsMain"].ToLower() == "true")
                {
                    dashboard.IsMain = true;
                    //declare goPage subscription
                    GeneratorType goPageType = GeneratorType.FromType("GlobalEvents");
                    ComponentSubscriptionsItem csi = new ComponentSubscriptionsItem()
                    {
                        EventName = "goPage",
                        ObservableId = "gx-standard-api-to-generator_showTarget",
                        ReferencedType = goPageType.ToString(),
                        ObservableExpression = ExpressionsHelper.CreateTypeExpression(goPageType),
                        SubscriptionVariableName = "goPage_subscription"
                    };
                    dashboard.ComponentSubscriptions.Add(csi);
                    // The variable named in the subscription is declared on the dashboard through
                    // a new MetadataVariablesManager and typed Unknown.
                    MetadataVariablesManager varmngr = new MetadataVariablesManager();
                    varmngr.Initialize(dashboard);
                    varmngr.AddComponentVariable(csi.SubscriptionVariableName, GeneratorType.FromType("Unknown"), false);

                }
            }
            if (o is DashboardDefinitionItem)
            {
                DashboardDefinitionItem action = o as DashboardDefinitionItem;
                UIAction actionItem = new UIAction() { Name = action.Name, ActionType = "Action", Image = action.Image };
                dashboard.Actions.Action.Add(actionItem);
                // Statements are copied into the new action before conversion, so
                // ConvertDashboardCalls edits the action's list. The original list is then dropped
                // by setting Components to null.
                foreach (Statement s in action.Components.Action)
                {
                    actionItem.Components.Action.Add(s);
                }
                new ConvertDashboardCalls().Apply(actionItem.Components);
                action.Components = null;
                // ControlName is set to the item's own name, which is also the name given to the
                // UIAction above.
                action.ControlName = action.Name;
                return true;//The children of DashboardComponentItem are managed by the generator
            }
            if (o is DashboardSubroutinesItem)
            {
                DashboardSubroutinesItem subroutine = o as DashboardSubroutinesItem;
                Jalnora.Generators.Metadata.WWSD.Common.SubroutineAction subr = new Jalnora.Generators.Metadata.WWSD.Common.SubroutineAction(){ Name = subroutine.Name };
                dashboard.Actions.Action.Add(subr);
                foreach (Statement s in subroutine.Components.Action)
                {
                    subr.Components.Action.Add(s);
                }
                new ConvertDashboardCalls().Apply(subr.Components);
                subroutine.Components = null;
                return true;//The children of DashboardComponentItem are managed by the generator
            }

            return false;
         }
    }
}
