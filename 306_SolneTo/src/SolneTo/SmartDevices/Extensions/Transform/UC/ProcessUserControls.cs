/*
 * Prepares user controls for rendering in a component. Each user control definition, and each cell
 * marked as a user control, is listed once in the component's PanelUserControls. The control then
 * gets render properties from its custom properties and render events from the component's actions
 * that name it as source. Cells first get a new UsercontrolDefinition built from their own fields.
 * SDQueryViewer controls take a separate path that only maps their prefixed properties to render
 * values.
 */
using System;
using System.Collections;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
    public class ProcessUserControls : MetadataVisitor
    {
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        private ComponentDefinition panel;


        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            bool retval = false;
            oOut = o;
            // State is set only at the root path, so panel is assigned before any control below is
            // processed.
            if (path == "/")
            {
                panel = RootNode as ComponentDefinition;
                variablesManager.Initialize(RootNode as IVariablesContainer);
            }
            if (o is UsercontrolDefinition)
            {
                UsercontrolDefinition uc = (o as UsercontrolDefinition);
                // Query viewers skip registration in PanelUserControls and skip event collection.
                if (uc.ControlType== "SDQueryViewer")
                {
                    ProcessUserControlSDQueryViewer(uc);
                }
                else
                {
                    // Registers the control once by ControlName; an existing entry is reused.
                    UserControl ucUisElement = panel.PanelUserControls.Find(p=> p.ControlName==uc.ControlName);
                    if (ucUisElement == null)
                    {
                        panel.PanelUserControls.Add(new UserControl()
                        {
                            ControlName = uc.ControlName
                        });
                    }
                    ProcessUserControlProperties(uc);
                    ProcessUserControlEvents(uc);
                }
            }
            if (o is CellDefinition)
            {
                CellDefinition cellUC = (o as CellDefinition);
                // This is the same root node that panel holds.
                ComponentDefinition c = RootNode as ComponentDefinition;
                if (cellUC.IsUserControl)
                {
                    UserControl userControl = c.PanelUserControls.Find(p => p.ControlName == cellUC.ControlName);
                    if (userControl == null)
                    {
                        c.PanelUserControls.Add(new UserControl()
                        {
                            ControlName = cellUC.ControlName
                        });
                    }
                    // Only the context expression and action expression entries are carried into
                    // new Hashtables; a missing entry is stored as null.
                    cellUC.UserControl = new UsercontrolDefinition()
                    {
                        ControlName=cellUC.ControlName,
                        ControlType= cellUC.ControlType,
                        Visible = cellUC.Visible,
                        InvisibleMode = cellUC.InvisibleMode,
                        CustomProperties = cellUC.CustomProperties,
                        UIElementControlName= cellUC.UIElementControlName,
                        UIModelInfo = new Hashtable()
                        {
                            { "UIElementContextExpression", cellUC.UIModelInfo["UIElementContextExpression"]}
                        },
                        UIActionsInfo = new Hashtable()
                        {
                            { "UIElementActionExpression", cellUC.UIActionsInfo["UIElementActionExpression"]}
                        },
                    };
                    ProcessUserControlProperties(cellUC.UserControl);
                    ProcessUserControlEvents(cellUC.UserControl);
                    return true;
                }
            }
            return retval;
        }

        /// <summary>
        /// Adds one render event for each panel action of type "Action" whose Source equals the
        /// control's UIElementControlName; actions with an empty Source never match. The event name
        /// comes from the action's Event with its first character dropped, and the handler is the
        /// action's Name.
        /// </summary>
        private void ProcessUserControlEvents(UsercontrolDefinition userControl)
        {
            foreach (var actionDef in panel.Actions.Action)
            {
                if (actionDef.ActionType == "Action" && !String.IsNullOrEmpty(actionDef.Source))
                {
                    if (actionDef.Source == userControl.UIElementControlName)
                    {
                        userControl.RenderEvents.Add(new UserControlDefinitionEvent() { 
                            ComponentEventName= UCHelpers.ToComponentEventName(actionDef.Event.Substring(1)),
                            HandlerName = actionDef.Name
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Each custom property gets a cleaned name, listed once in RenderProperties, and a render
        /// value. The value is the text "null" when the property is bound to a variable. Otherwise
        /// it is the converted value, with a null conversion stored as an empty string. Ignored
        /// properties get neither. The selector is then set from the control type.
        /// </summary>
        private void ProcessUserControlProperties(UsercontrolDefinition uc)
        {
            foreach (var propName in uc.CustomProperties.Keys)
            {
                string newPropName = UCHelpers.CleanPropertyName(uc.ControlType, propName);
                if (!UCHelpers.IsIgnoredProperty(newPropName))
                {
                    if (!uc.RenderProperties.Contains(newPropName))
                    {
                        uc.RenderProperties.Add(newPropName);
                    }
                    var propValue = uc.CustomProperties[propName];
                    if (UCHelpers.IsPropertyBoundToVariable(propValue))
                    {
                        uc.RenderPropertiesValue[newPropName] = "null";
                    } 
                    else
                    {                       
                        string value = UCHelpers.ToProperType(propValue);
                        uc.RenderPropertiesValue[newPropName] = value == null ? "" : value;
                    }
                }
            }

            uc.Selector = Extensions.Types.TypesManager.TypeToObjectName(uc.ControlType);
        }

        //querys viewer
        private static string GetVariableNameFromProperty(string propValue)
        {
            // Drops the first character, upper-cases the second and lower-cases the rest, so
            // "xABC" becomes "Abc". A value shorter than two characters throws.
            return propValue.Substring(1, 1).ToUpper() + propValue.Substring(2).ToLower();
        }
        
        private void ProcessUserControlSDQueryViewer(UsercontrolDefinition uc)
        {
            foreach (string key in uc.CustomProperties.Keys)
            {
                if (key.StartsWith("@" + uc.ControlType.Replace(".", "")))
                {
                    string value = uc.CustomProperties[key];
                    string propName = UCHelpers.CleanPropertyName(uc.ControlType, key);
                    if(!uc.RenderProperties.Contains(propName))
                    {
                        uc.RenderProperties.Add(propName);
                    }
                    switch (propName.ToLower())
                    {
                        case "gentype":
                            // "C#" maps to "net"; other generator types pass through unchanged.
                            uc.RenderPropertiesValue[propName] = value == "C#" ? "net" : value;
                            break;
                        case "parameters":
                        case "axes":
                            uc.RenderPropertiesValue[propName] = GetVariableNameFromProperty(value);
                            break;
                        case "serviceurl":
                            // Any ".QueryViewer/" segment in the URL is replaced by "/".
                            uc.RenderPropertiesValue[propName] = value.Replace(".QueryViewer/", "/");
                            break;
                        case "autoresize":
                        case "showvalues":
                        case "xaxisintersectionatzero":
                        case "includetrend":
                        case "exporttoxlsx":
                        case "exporttohtml":
                        case "includesparkline":
                        case "includemaxandmin":
                        case "isexternalquery":
                        case "allowchangeaxesorder":
                        case "disablecolumnsort":
                        case "allowselection":
                        case "rememberlayout":
                        case "exporttoxml":
                        case "exporttoxls":
                        case "exporttopdf":
                        case "paging":
                            // Flag values are lower-cased, so "True" becomes "true".
                            uc.RenderPropertiesValue[propName] = value.ToLower();
                            break;
                        default:
                            uc.RenderPropertiesValue[propName] = value;
                            break;
                    }
                }
            }
        }
        
    }
}
