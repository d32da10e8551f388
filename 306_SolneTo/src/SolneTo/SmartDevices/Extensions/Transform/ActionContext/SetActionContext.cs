/*
 * Adds to each object that implements IActionContext one ActionContext entry for every grid that
 * currently encloses it. The grid context stack is rebuilt when the root path "/" is visited. A
 * grid, found by a path ending in Cell/Grid or Cell/Simplegrid, is pushed before apply(grid, path)
 * and popped after it, so only objects handled during that call see the grid as active.
 * ControlCurrentContextInfo and ActionContext are the JSON shapes that receive these entries.
 */
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.ActionContext
{
    public class SetActionContext : MetadataVisitor
    {
        ContextStack contextstack;

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool bret = false;
            oOut = o;
            if (path == @"/")
            {
                // The cast to DataDefinition selects which ContextStack constructor overload is
                // used for the empty starting stack.
                contextstack = new ContextStack((DataDefinition)null);
            }
            if (path.EndsWith(@"Cell/Grid"))
            {
                GridDefinition grid = o as GridDefinition;
                // Push and pop bracket the apply call, so the order matters; without the pop,
                // later sibling objects would still see this grid as enclosing them.
                contextstack.Push(grid);
                apply(grid, path);
                contextstack.Pop();

                bret = true;
            }
            if (path.EndsWith(@"Cell/Simplegrid"))
            {
                TabularGridDefinition grid = o as TabularGridDefinition;
                contextstack.Push(grid);
                apply(grid, path);
                contextstack.Pop();

                bret = true;
            }
            // This check runs after the grid branches have already popped. A grid that is itself
            // an IActionContext therefore gets only the grids around it, not itself.
            if (o is IActionContext)
            {
                IActionContext objectWithActionContext = o as IActionContext;

                // One entry is appended per active binding, so an object outside any grid gets no
                // entries. Visiting the same object twice appends a second set.
                foreach (IGridBinding gridBinding in getActiveContexts())
                {
                    objectWithActionContext.CurrentContextInfo.ActionContext.Add(new ActionContext()
                    {
                        GlobalContextExpression = gridBinding.BindingInfo.EntityItemExpression,
                        LocalContextExpression = gridBinding.BindingInfo.DataBindingItem,
                        ControlName = gridBinding.ControlName,
                        Ix = gridBinding.BindingInfo.DataBindingIx
                    });
                }
            }
            return bret;
        }

        /// <summary>
        /// Enumerates lazily, in the order that GetGridStack returns, and yields each stacked
        /// element as an IGridBinding.
        /// </summary>
        private IEnumerable<IGridBinding> getActiveContexts()
        {
            
            foreach (IUIGridElement uiGridElement in contextstack.GetGridStack())
                yield return uiGridElement;
        }
    }

    [JsonObject]
    public class ControlCurrentContextInfo
    {
        [JsonProperty(PropertyName = "actionContext")]
        public virtual List<ActionContext> ActionContext { get; set; } = new List<ActionContext>();
    }

    /// <summary>
    /// A single binding entry: its global and local expressions start as new empty Expression
    /// objects rather than null.
    /// </summary>
    [JsonObject]
    public class ActionContext
    {
        [JsonProperty(PropertyName = "ControlName")]
        public virtual string ControlName { get; set; }
        [JsonProperty(PropertyName = "Ix")]
        public virtual string Ix { get; set; }
        [JsonProperty(PropertyName = "GlobalContextExpression")]
        public virtual Expression GlobalContextExpression { get; set; } = new Expression();

        [JsonProperty(PropertyName = "LocalContextExpression")]
        public virtual Expression LocalContextExpression { get; set; } = new Expression();

    }
}
