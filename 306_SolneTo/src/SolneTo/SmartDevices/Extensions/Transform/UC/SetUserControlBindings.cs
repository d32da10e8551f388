/*
 * Prepares the user controls on a component for rendering. The root visit caches the root as the
 * component. Each user control node is then handled in one of two ways: as a query viewer, or by
 * being registered once in the component's PanelUserControls list and given render properties and
 * events. A cell flagged as a user control gets a new UsercontrolDefinition built from the cell,
 * which is processed the same way. Render properties are the custom properties the control type
 * declares, with their values converted for output. Render events come from panel actions whose
 * source is the control's UI element name. The root has to be visited before any control, because
 * the event step reads the cached component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Diagnostics;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Udm.TransactionSQL;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using Jalnora.UwControls.Models;
using Jalnora.Modeling.Gui.Analyzers;
using Jalnora.Architecture.Common.Collections;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
    public class SetUserControlBindings : MetadataVisitor
    {
        /// <summary>
        /// Set only on the root visit; the registration below and ProcessUserControlEvents read it.
        /// </summary>
        private Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition panel;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool ok = false;
            oOut = o;

            if (path == "/")
            {
                panel = this.RootNode as Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition;
            }
            
            if (o is Jalnora.Generators.Metadata.WWSD.Common.UsercontrolDefinition)
            {
                Jalnora.Generators.Metadata.WWSD.Common.UsercontrolDefinition uc = o as Jalnora.Generators.Metadata.WWSD.Common.UsercontrolDefinition;
                
                // Query viewers get their own property mapping. They are not registered in
                // PanelUserControls and are given no events or selector.
                if (uc.ControlType == "SDQueryViewer")
                {
                    ProcessUserControlSDQueryViewer(uc);
                }
                else
                {
                    // Entries are matched by control name, so a control met both as a node and as
                    // a cell is listed only once.
                    if (panel.PanelUserControls.Find(delegate (Jalnora.Generators.Metadata.WWSD.Common.UserControl c) { return c.ControlName == uc.ControlName; }) == null)
                    {
                        panel.PanelUserControls.Add(new Jalnora.Generators.Metadata.WWSD.Common.UserControl() { ControlName = uc.ControlName});
                    }
                    ProcessUserControlProperties(uc);
                    ProcessUserControlEvents(uc);
                }
            }
            if (o is Jalnora.Generators.Metadata.WWSD.Common.CellDefinition)
            {
                Jalnora.Generators.Metadata.WWSD.Common.CellDefinition cellData = o as Jalnora.Generators.Metadata.WWSD.Common.CellDefinition;
                // This is the same cast of RootNode that the root visit stored in panel.
                Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition rootData = this.RootNode as Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition;

                if(cellData.IsUserControl)
                {
                    if (rootData.PanelUserControls.Find(delegate (Jalnora.Generators.Metadata.WWSD.Common.UserControl c) { return c.ControlName == cellData.ControlName; }) == null)
                    {
                        rootData.PanelUserControls.Add(new Jalnora.Generators.Metadata.WWSD.Common.UserControl() { ControlName = cellData.ControlName });
                    }
                    // The new definition takes the cell's name, type, visibility, custom
                    // properties, UI element name and model context. Its UIModelInfo holds only
                    // the UIElementContextExpression entry from the cell.
                    cellData.UserControl = new Jalnora.Generators.Metadata.WWSD.Common.UsercontrolDefinition() { ControlName = cellData.ControlName, ControlType = cellData.ControlType, Visible = cellData.Visible, InvisibleMode = cellData.InvisibleMode, CustomProperties = cellData.CustomProperties, UIElementControlName = cellData.UIElementControlName, UIModelInfo = new System.Collections.Hashtable() { { "UIElementContextExpression",  cellData.UIModelInfo["UIElementContextExpression"]} }, ModelContext = cellData.ModelContext };
					ProcessUserControlProperties(cellData.UserControl);
                    ProcessUserControlEvents(cellData.UserControl);
                    // Returns true only after a cell has been turned into a user control; every
                    // other path returns false.
                    return true;
                }
            }
            return ok;
        }

        private void ProcessUserControlEvents(Jalnora.Generators.Metadata.WWSD.Common.UsercontrolDefinition userControl)
        {
            // Each call appends one event per matching action and does not check for entries that
            // already exist.
            foreach (Jalnora.Generators.Metadata.WWSD.Common.ActionDefinitionBase ev in this.panel.Actions.Action)
            {
                if (ev.ActionType == "Action")
                {
                    if (!String.IsNullOrEmpty(ev.Source))
                    {
                        // Only actions of type 'Action' whose Source equals the control's UI
                        // element name, compared case-sensitively, become events.
                        if (ev.Source == userControl.UIElementControlName)
                        {
                            List<UserControlDefinitionEvent> renderEvents = userControl.RenderEvents;
                            UserControlDefinitionEvent renderEvent = new UserControlDefinitionEvent();
                            // The first character of the action's Event is dropped before it is
                            // converted to a component event name.
                            renderEvent.ComponentEventName = UCHelpers.ToComponentEventName(ev.Event.Substring(1));
                            renderEvent.HandlerName = ev.Name;
                            // Calls the action's method on self, passing the constant $event only
                            // when the action declares parameters.
                            renderEvent.Expression = ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), ev.Name, GeneratorType.FromType("Unknown"), (ev.HasParameters)? ExpressionsHelper.CreateCallParameters(ExpressionsHelper.CreateConstantExpression("$event")): null);
                            renderEvents.Add(renderEvent);
                        }
                    }
                }
            }
        }

        private void ProcessUserControlProperties(UsercontrolDefinition uc)
        {
            // Each custom property name is cleaned against the control type. It is kept only if
            // the user control type declares that property and the property is not on the ignored
            // list.
            foreach (string prop in uc.CustomProperties.Keys)
            {
                string renderPropName = UCHelpers.CleanPropertyName(uc.ControlType, prop);
                if (Web.Generator.Services.MainServices.AppDataManager.FindUCProperty(GeneratorType.FromType("USERCONTROL/" + uc.ControlType), renderPropName) != null)
                {
                    if (!UCHelpers.IsIgnoredProperty(renderPropName))
                    {
                        // RenderProperties lists each name once. If two keys clean to the same
                        // name, the later value overwrites the earlier one in
                        // RenderPropertiesValue.
                        if (!uc.RenderProperties.Contains(renderPropName))
                        {
                            uc.RenderProperties.Add(renderPropName);
                        }
                        string rawPropValue = uc.CustomProperties[prop];
        
                        // A property bound to a variable renders as the literal text null. Other
                        // values are converted, and a null result is stored as an empty string.
                        if (UCHelpers.IsPropertyBoundToVariable(rawPropValue))
                        {
                            uc.RenderPropertiesValue[renderPropName] = "null";
                        }
                        else
                        {
                            string renderPropValue = UCHelpers.ToProperType(rawPropValue);
                            uc.RenderPropertiesValue[renderPropName] = renderPropValue ?? "";
                        }
                    }
                }
            }
			// The selector is set even when no property was kept.
			uc.Selector = TypesManager.TypeToObjectName(uc.ControlType);
        }

        /// <summary>
        /// Drops the first character, upper-cases the second and lower-cases the rest, so
        /// '&amp;PARAMS' becomes 'Params'. The value needs at least two characters.
        /// </summary>
        private static string GetVariableNameFromProperty(string propValue)
        {
           return propValue.Substring(1, 1).ToUpper() + propValue.Substring(2).ToLower();
        }

        private void ProcessUserControlSDQueryViewer(UsercontrolDefinition uc)
        {
            foreach (string prop in uc.CustomProperties.Keys)
            {
                // This method is called only for the SDQueryViewer type, so only keys beginning
                // with '@SDQueryViewer' are handled.
                if (prop.StartsWith("@" + uc.ControlType.Replace(".", "")))
                {
                    string propValue = uc.CustomProperties[prop];
                    string renderPropName = UCHelpers.CleanPropertyName(uc.ControlType, prop);
                    // Added once, even if several keys clean to the same name.
                    if (!uc.RenderProperties.Contains(renderPropName))
                    {
                        uc.RenderProperties.Add(renderPropName);
                    }
                    // The switch uses the lower-cased render name, so the labels match whatever
                    // case the name has.
                    switch (renderPropName.ToLower())
                    {
                        case "gentype":
                            // 'C#' becomes 'net'; any other generator name passes through
                            // unchanged.
                            uc.RenderPropertiesValue[renderPropName] = (propValue == "C#") ? "net" : propValue;
                            break;
                        case "serviceurl":
                            // Each '.QueryViewer/' is replaced with '/', so
                            // 'host/app.QueryViewer/' becomes 'host/app/'.
                            uc.RenderPropertiesValue[renderPropName] = propValue.Replace(".QueryViewer/", "/");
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
                            // Flag values are lower-cased, so 'True' renders as 'true'.
                            uc.RenderPropertiesValue[renderPropName] = propValue.ToLower();
                            break;
                        case "parameters":
                        case "axes":
                            // Parameters and axes values are reshaped into variable names, so
                            // '&AXES' becomes 'Axes'.
                            uc.RenderPropertiesValue[renderPropName] = GetVariableNameFromProperty(propValue);
                            break;
                        default:
                            uc.RenderPropertiesValue[renderPropName] = propValue;
                            break;
                    }
                }
            }
        }
    }
}
