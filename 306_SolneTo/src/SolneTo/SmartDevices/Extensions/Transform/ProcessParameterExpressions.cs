/*
 * Types and registers the parameter expressions of a panel or dashboard. Visiting the root "/"
 * reinitializes the variables and UI-element managers from that component, so state from an
 * earlier component does not carry over. Each parameter expression gets a normalized name, a type
 * looked up from the component's variables when it has none, and an entry in the variables
 * manager. A UIAction is walked again through base.apply while processingAction points at it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using SolneTo.SmartDevices.Extensions.Transform.ParameterExpressions;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    /// <summary>
    /// The ProcessParameterExpressions class processes all parameters expressions from a Panel.
    /// </summary>
    public class ProcessParameterExpressions : MetadataVisitor
    {
        private static List<string> nonDeclaredVars = new List<string>() { "app" };

        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        private UIModelElementsManager uiElementsManager = new UIModelElementsManager();

        ComponentDefinition component;
        /// <summary>
        /// Non-null only during the base.apply call that walks one UIAction's subtree.
        /// </summary>
        UIAction processingAction;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool visitChildren = false;
            if (path == "/")
            {
                component = RootNode as ComponentDefinition;
                variablesManager.Initialize(component);
                if (component is PanelDefinition)
                {
                    uiElementsManager.Initialize(component as PanelDefinition);
                }
                else if (component is DashboardDefinition)
                {
                    uiElementsManager.Initialize(component as DashboardDefinition);
                }
            }

            // Parameter expressions are tested before UIAction; for them the returned flag is the
            // false left in visitChildren.
            if (processParameters(path, o, out visitChildren, out oOut))
            {
                return visitChildren;
            }
            else if (o is UIAction)
            {
                // Set before base.apply and cleared after it, so it refers to the action only
                // while that action's own nodes are visited.
                processingAction = o as UIAction;
                base.apply(processingAction, path);
                processingAction = null;
                return true;
            }
            return visitChildren;
        }

        private bool processParameters(string path, object o, out bool visited, out object oOut)
        {
            visited = false;
            oOut = o;
            if (o is AParameterExpression)
            {
                AParameterExpression d = o as AParameterExpression;
                if (d.Name != null)
                {
                    d.Name = MetadataVariablesManager.NormalizeName(d.Name);
                    string name;
                    // Inside a section, a non-empty ValueFrom drives the type lookup and the
                    // variable expression, while the parameter keeps its own name. Example: Name
                    // "x", ValueFrom "y" binds to variable "y", yet "x" is what gets registered.
                    if (path.Contains("/Sections/Section/") && !string.IsNullOrEmpty(d.ValueFrom))
                    {
                        name = d.ValueFrom;
                    }
                    else
                    {
                        name = d.Name;
                    }

                    // A parameter that already has a type keeps its type and expression; a failed
                    // lookup leaves both unset.
                    if (d.GeneratorType == null)
                    {
                        string p_Type = variablesManager.FindParameterType(name);
                        if (p_Type != null)
                        {
                            d.GeneratorType = p_Type;
                            d.Expression = ExpressionsHelper.CreateVariableExpression(name, GeneratorType.FromType(p_Type));
                        }
                    }

                    // Se agregan todos los parametros a la lista de varibles que se van a mapear.
                    variablesManager.AddComponentVariable(d.Name, GeneratorType.FromType(d.GeneratorType), true);
                    // Only the top-level parameter list matches this exact path; other parameters
                    // are registered but not flagged as parameters.
                    if (path == "/Parameters/Parameter")
                    {
                        variablesManager.SetVariableAsParameter(d.Name, true, d.Accessor);
                    }
                }
                return true;
            }
            return false;
        }
    }
}
