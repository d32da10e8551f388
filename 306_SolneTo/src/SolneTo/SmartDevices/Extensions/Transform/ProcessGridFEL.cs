/*
 * Binds each for-each-line statement in a panel to the grid it iterates. At the root of a panel it
 * collects every element implementing IGridFEL from the panel's layouts. Each statement visited
 * afterwards has its grid name converted to a control name, looked up in that list, and given the
 * grid's iterator variable name and binding expressions.
 */
using System;
using System.Collections.Generic;

using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using Jalnora.Generators.Extensions;
using SolneTo.SmartDevices.Extensions.Transform.ProcFEL;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessGridFEL : MetadataVisitor
    {

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (path == "/" && RootNode is PanelDefinition)
            {
                PanelDefinition panel = RootNode as PanelDefinition;

                CollectUIElements vis = new CollectUIElements(typeof(IGridFEL));
                foreach (LayoutDefinition def in panel.Layout)
                {
                    vis.Apply(def);
                    uiElements.AddRange(vis.GetUIElements());
                }
            }
            if (o is ForEachLineStatement)
            {
                ForEachLineStatement fel = o as ForEachLineStatement;

                fel.ForEachLineGrid = MetadataVariablesManager.ToControl(fel.ForEachLineGrid);

                IGridBinding grid = uiElements.Find(x => x.ControlName== fel.ForEachLineGrid) as IGridBinding;
                if (grid != null )
                {
                    // The iterator name is built from the control name, e.g. Grid1 gives _Grid1Ix.
                    // When no grid matches, the statement's grid fields stay as they were.
                    fel.GridIteratorIx = String.Format("_{0}Ix", grid.ControlName);
                    fel.GridEntityCollectionExpression = grid.BindingInfo.EntityCollectionExpression;
                    fel.GridUIEntityIndexedExpression = grid.BindingInfo.UIEntityIndexedExpression;
                    fel.GridUIEntityCurrentExpression = grid.BindingInfo.UIEntityCurrentExpression;
                }
            }
            return false;
        }

        List<IUIElement> uiElements = new List<IUIElement>();

    }
}
