/*
 * Normalizes control names in UI metadata and rewrites expressions and statements that refer to
 * controls. At the root it initializes a UI elements manager from a panel or a dashboard; control
 * expression lookups use it. Each UI element gets a name unique within its layout, through a name
 * map cleared at every layout. Control expressions and dynprop controls are passed through
 * ToControl, and a Form Refresh execute statement is replaced by a call statement. Visitor reports
 * whether the node was handled.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessControlExpressions : MetadataVisitor
    {
        /// <summary>
        /// Keys are the unique names already assigned in the current layout, and values are the
        /// original names. UniqueControlName checks only the keys.
        /// </summary>
        Dictionary<string, string> controlNames = new Dictionary<string, string>();
        UIModelElementsManager uiElementsManager = new UIModelElementsManager();

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            bool visited = false;
            oOut = o;
            if(path=="/")
            {
                ComponentDefinition rootNode = RootNode as ComponentDefinition;
                if(rootNode is PanelDefinition)
                {
                    uiElementsManager.Initialize(rootNode as PanelDefinition);
                }
                else if(rootNode is DashboardDefinition)
                {
                    uiElementsManager.Initialize(rootNode as DashboardDefinition);
                }
            }
            processControlName(path, o, out visited, out oOut);
            return visited;
        }

        public void processControlName(string path, object o, out bool visited, out object oOut)
        {
            visited = false;
            oOut = o;
            if(o is LayoutDefinition)
            {
                // Clearing at each LayoutDefinition limits uniqueness to one layout. The layout is
                // then named "Form" before its children are seen, so it claims that name first.
                controlNames.Clear();
            }

            if (o is LayoutDefinition && o is IUIElement)
            {
                (o as IUIElement).ControlName = "Form";
            }

            if(o is PromptDefinition)
            {
                (o as PromptDefinition).Control = MetadataVariablesManager.ToControl((o as PromptDefinition).Control);
            }

            if (o is IUIElement)
            {
                IUIElement ctrl = o as IUIElement;
                string name = ctrl.ControlName;
                if (name != null)
                {
                    ctrl.UIElementControlName = MetadataVariablesManager.ToControl(name);
                    // A grid bound to a collection whose text lacks "item(0)" takes its dynamic
                    // name from the normalized, lowercased collection; every other element uses
                    // its original name.
                    if (ctrl is IUIGridElement && !string.IsNullOrEmpty((ctrl as IUIGridElement).Collection) &&
                        !(ctrl as IUIGridElement).Collection.Contains("item(0)"))
                    {
                        ctrl.DynControlName = MetadataVariablesManager.NormalizeName((ctrl as IUIGridElement).Collection).ToLower();
                    }
                    else
                    {
                        ctrl.DynControlName = name;
                    }
                    // Example: two elements named Button1 in one layout. The first keeps Button1
                    // and the second becomes Button1_2. UIElementControlName and DynControlName
                    // are set from the original name, while ControlName comes from the unique
                    // name.
                    string uniqueControlName = UniqueControlName(name);
                    ctrl.ControlName = MetadataVariablesManager.ToControl(MetadataVariablesManager.NormalizeName(uniqueControlName));
                    controlNames.Add(uniqueControlName, name);
                }
            }
            else if(o is ControlExpression)
            {
                ControlExpression ctrlexp = o as ControlExpression;
                visited = true;
                // ExprValue is converted before Find, so the lookup uses the converted control
                // name.
                ctrlexp.ExprValue = MetadataVariablesManager.ToControl(ctrlexp.ExprValue);

                UIElementAndContext uiCtx =  uiElementsManager.Find(ctrlexp.ExprValue);
                // A user control gets the type "USERCONTROL/" plus its control type. Otherwise an
                // existing data type is kept, and "Unknown" is set only when it is null.
                if(uiCtx != null && uiCtx.UIElement is UsercontrolDefinition)
                {
                    UsercontrolDefinition usrCtrl = uiCtx.UIElement as UsercontrolDefinition;
                    ctrlexp.ExprDataType = GeneratorType.FromType("USERCONTROL/" + usrCtrl.ControlType).ToString();
                }
                else if (ctrlexp.ExprDataType == null)
                {
                    ctrlexp.ExprDataType = GeneratorType.FromType("Unknown").ToString();
                }
            }
            else if(o is DynpropControl)
            {
                DynpropControl d = o as DynpropControl;
                visited = true;
                d.Control = MetadataVariablesManager.ToControl(d.Control);
            }

            if (o is ExecuteControlStatement)
            {
                ExecuteControlStatement st = o as ExecuteControlStatement;
                // The match is exact and case-sensitive. The node is replaced through oOut by a
                // self call whose ExoMethod is Refresh, and the call's target string is used as
                // given.
                if (st.ExecuteControl == "Form" && st.ExecuteMethod == "Refresh")
                {
                    CallStatement call = ExpressionsHelper.CreateCallStatement("c163e562-42c6-4158-ad83-5b21a14cf30e-EldeRen.SD.Actions");
                    call.CallType = "self";
                    call.ExoMethod = "Refresh";
                    oOut = call;
                    visited = true;
                }
            }
        }

        /// <summary>
        /// Appends _2, _3 and so on until the name is not a key in controlNames. The bare name is
        /// tried first.
        /// </summary>
        private string UniqueControlName(string name)
        {
            string tname = name;
            int i = 2;
            while (controlNames.ContainsKey(tname))
            {
                tname = string.Format("{0}_{1}", name, i.ToString());
                i++;
            }
            return tname;
        }
    }
}
