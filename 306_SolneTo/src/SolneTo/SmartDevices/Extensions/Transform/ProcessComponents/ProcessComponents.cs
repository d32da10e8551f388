/*
 * Resolves layout components embedded in a component definition and records the data context each
 * one sits in. Visitor keeps a stack of entity item expressions. At the root it pushes the first
 * data provider's item expression, and it pushes each grid's or simple grid's binding expression
 * while apply visits that grid, popping it afterwards. Each layout component met on the way gets
 * its object name converted and a URI built. It is then registered once per control name in
 * ContainedLayoutComponents, together with the expression on top of the stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SolneTo.SmartDevices.Extensions.Transform;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions.Transform.ProcessComponents
{



    public class ProcessComponents: MetadataVisitor
    {
        private AComponentDefinition component;
        private Stack<Expression> contextStack = new Stack<Expression>();
        
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (path == "/" && RootNode is AComponentDefinition) {
                component =RootNode as AComponentDefinition;
                if (component.Data != null && component.Data.Count > 0) {
                    contextStack.Push(component.Data.First().DataExpressions.EntityItemExpression);
                }
            }
          
            if (path.EndsWith("Cell/Grid"))
            {
                GridDefinition gridDef = o as GridDefinition;

                contextStack.Push(gridDef.BindingInfo.EntityItemExpression);
                apply(gridDef, path);
                contextStack.Pop();
                return true;
            }
            else if (path.EndsWith("Cell/Simplegrid"))
            {
                TabularGridDefinition tableGridDef = o as TabularGridDefinition;
                contextStack.Push(tableGridDef.BindingInfo.EntityItemExpression);
                apply(tableGridDef, path);
                contextStack.Pop();
                return true;
            }
            else if (o is ALayoutComponent)
            {
                ALayoutComponent comp = o as ALayoutComponent;
                // An empty object name is normalized to null and gets no URI.
                if (String.IsNullOrEmpty(comp.Object))
                {
                    comp.Object = null;
                }
                else
                {
                    comp.Object = Helper.CallToName(ExpressionsHelper.CallToObjectName(comp.Object), "Level_Detail");
                    comp.ComponentUri = componentToUri(comp);
                }
                // Registration is keyed on ControlName, so a repeated name keeps the context of
                // its first occurrence.
                if (component!=null && component.ContainedLayoutComponents.Find(x => x.ControlName == comp.ControlName) == null)
                {
                    component.ContainedLayoutComponents.Add(
                        new ContainedLayoutComponent() {
                            ControlName = comp.ControlName,
                            ComponentContextExpression = getDataContextExpression()
                        }
                        );
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the innermost grid's item expression, or the root's outside grids, or null when
        /// the root had no data.
        /// </summary>
        private Expression getDataContextExpression()
        {
            
            if (contextStack.Count > 0)
            {
                return contextStack.Peek();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Appends "?" and the comma-separated parameter values to the object name. Quoted literals
        /// lose their quotes and are percent-escaped, and other values go in raw. For example, X
        /// with 'a b' and &amp;Id gives X?a%20b,&amp;Id, and with no parameters the result is just
        /// X.
        /// </summary>
        public string componentToUri(ALayoutComponent comp)
        {
            string argsStr = "";
            if (comp.Parameters.Parameter.Count > 0)
                argsStr += "?";
            for (int i = 0; i < comp.Parameters.Parameter.Count; i++)
            {
                if (i > 0)
                    argsStr += ",";
                CallParameter parm = comp.Parameters.Parameter[i];
                if (parm.Value.StartsWith("\"") || parm.Value.StartsWith("'"))
                {
                    argsStr += Uri.EscapeDataString(parm.Value.Substring(1, parm.Value.Length - 2));
                }
                else
                {
                    argsStr += parm.Value;
                }
            }

            return comp.Object + argsStr;
        }
    }
}
