/*
 * Records, for each action that contains components, which variables its statements change, in
 * that action's ActionStateUpdates list. It depends on visit order. Visiting the action node sets
 * currentActionStateUpdates, and that list receives entries from the assignments, call output
 * parameters and "_target" call parameters visited under "Actions/Action" until the next such
 * action. Each target variable is added at most once per list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Extensions.Transform.Actions
{
    public class ProcessActionStateUpdate : MetadataVisitor
    {
        IVariablesContainer varsContainer;
        List<ProcessActionStateUpdateStruc.ActionStateUpdatesItem> currentActionStateUpdates;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {

            oOut = o;
            if (path == "/")
            {
                varsContainer = RootNode as IVariablesContainer;
            }
            // The current list switches only at actions that are also component containers.
            // Statements visited later are credited to the last such action.
            if (o is ActionDefinitionBase && o is IComponentsContainer)
            {
                currentActionStateUpdates = (o as ActionDefinitionBase).ActionStateUpdates;
            }
            if (path.Contains("Actions/Action") && o is AssignStatement)
            {

                var stmt = (o as AssignStatement);
                // Assignments seen before any qualifying action, or with no expression, are
                // skipped.
                if (currentActionStateUpdates != null && stmt.AssignExpression != null)
                {
                    ProcessActionStateUpdateStruc.ActionStateUpdatesItem rootTarget = findTarget(stmt.AssignExpression);
                    if (rootTarget != null && currentActionStateUpdates.Find(x => x.Target == rootTarget.Target) == null)
                    {
                        currentActionStateUpdates.Add(rootTarget);
                    }
                }
            }
            if (path.Contains("Actions/Action") && o is CallStatement)
            {

                // Each output parameter whose expression resolves to a variable marks that
                // variable as updated.
                var outputParameters = (o as CallStatement).OutputParameters.Parameter;
                foreach (CallParameter p in outputParameters)
                {
                    ProcessActionStateUpdateStruc.ActionStateUpdatesItem rootTarget = findTarget(p.Expression);
                    if (rootTarget != null && currentActionStateUpdates.Find(x => x.Target == rootTarget.Target) == null)
                    {
                        currentActionStateUpdates.Add(rootTarget);
                    }
                }
            }
            if (path.Contains("Actions/Action") && o is CallParameter && currentActionStateUpdates != null)
            {

                var param = o as CallParameter;
                // Only parameters named "_target" are treated as updated values; other input
                // parameters are ignored.
                if (param.Name == "_target")
                {
                    ProcessActionStateUpdateStruc.ActionStateUpdatesItem rootTarget = findTarget(param.Expression);
                    if (rootTarget != null && currentActionStateUpdates.Find(x => x.Target == rootTarget.Target) == null)
                    {
                        currentActionStateUpdates.Add(rootTarget);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Unwraps method and property chains down to their base variable. For example, a method
        /// called on a property of variable V yields an entry whose Target is V's ExprValue and
        /// whose Value is the VariableExpression. Any other kind of expression, or a chain not
        /// ending in a variable, gives null.
        /// </summary>
        private ProcessActionStateUpdateStruc.ActionStateUpdatesItem findTarget(Expression exp)
        {
            if (exp is MethodExpression)
            {
                var mExp = exp as MethodExpression;
                return findTarget(mExp.Target);
            }
            else if (exp is PropertyExpression)
            {
                var pExp = exp as PropertyExpression;
                return findTarget(pExp.Target);
            }
            else if (exp is VariableExpression)
            {
                var vExp = exp as VariableExpression;
                return new ProcessActionStateUpdateStruc.ActionStateUpdatesItem()
                {
                    Target = vExp.ExprValue,
                    Value = vExp
                };
            }
            return null;
        }
    }
}
