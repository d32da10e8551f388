/*
 * Rewrites itemlayout property references in a panel's expressions so that they point at the
 * current UI entity of the grid they name. When the root is a panel, the root visit collects the
 * grid elements from all its layouts. Later visits resolve each reference against that list, so
 * the root must be seen first.
 */
using System;
using System.Collections.Generic;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessGridExpressions: MetadataVisitor       
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            if (path == "/" && RootNode is PanelDefinition)
            {
                PanelDefinition layout = RootNode as PanelDefinition;
                gridControllers = layout.GridControllers;
                CollectUIElements vis = new CollectUIElements(typeof(GridDefinition));
                foreach (LayoutDefinition def in layout.Layout)
                {
                    vis.Apply(def);
                    uiElements.AddRange(vis.GetUIElements());
                }
            }
         
            if (o is PropertyExpression)
            {

                PropertyExpression pty = o as PropertyExpression;
                // Matching ignores case and the name is rewritten to Itemlayout. When the target
                // is a property naming a grid control, the target becomes that grid's current UI
                // entity expression.
                if (pty.PropName.ToLower() == "itemlayout")
                {
                    pty.PropName = "Itemlayout";
                    PropertyExpression gridPty = pty.Target as PropertyExpression;
                    if (gridPty != null)
                    {
                        GridDefinition grid = uiElements.Find(x => x.ControlName == gridPty.PropName) as GridDefinition;
                        pty.Target = grid.BindingInfo.UIEntityCurrentExpression;
                    }
                }
            }
            return false;
        }
        
        private List<IUIElement> uiElements = new List<IUIElement>();

        private List<Bindings.GridControllerDefinition> gridControllers = new List<Bindings.GridControllerDefinition>();

    }
}
