/*
 * Rewrites the field specifier of data cells that point at the collection their enclosing grid is
 * bound to. A Grid or Simplegrid cell with a non-empty Collection is pushed on contextStack while
 * apply processes it, and popped afterwards. Any Cell/Data node seen in the meantime is compared
 * against the grid on top of the stack.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services;
using CommonGenerator.Helpers;
using Jalnora.Generators;
using System;
using Jalnora.Generators.Metadata.GXApp.Common;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class PrepareGrids : MetadataVisitor
    {
        ContextStack contextStack = new ContextStack();

        public PrepareGrids() :
            base()
        {
            RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;

            if (path.EndsWith("Cell/Grid"))
            {
                GridDefinition item = o as GridDefinition;
                // A grid without a collection is not pushed and returns false.
                if (!string.IsNullOrEmpty(item.Collection))
                {
                    contextStack.Push(item);
                    apply(item, path);
                    contextStack.Pop();
                    return true;
                }

                return false;
            }
            else if (path.EndsWith("Cell/Simplegrid"))
            {
                TabularGridDefinition item = o as TabularGridDefinition;
                if (!string.IsNullOrEmpty(item.Collection))
                {
                    contextStack.Push(item);
                    apply(item, path);
                    contextStack.Pop();
                    return true;
                }
            }else if (path.EndsWith("Cell/Data"))
            {
                CellDefinition item = o as CellDefinition;
                String currentGridBoundCollection = getCurrentGridBoundCollection();
                // For example, take a grid bound to &Orders.Items that holds a cell with Attribute
                // &Orders and FieldSpecifier Items. The joined name matches, so the specifier
                // becomes item(0). Outside any bound grid the collection is null and nothing
                // changes.
                if (!string.IsNullOrEmpty(currentGridBoundCollection) && item.Attribute + "." + item.FieldSpecifier == currentGridBoundCollection)
                {
                    //los cells en la grid deben tener el item(0) en el nombre ya que fue declarado asi en el provider
                    // repetir aqui ese rewrite seria un overkill, mejor no declararlo en el provider de alguna forma y hacerlo solo una vez aqui. 
                    item.FieldSpecifier = "item(0)";
                }
            }
            return false;
        }

        String getCurrentGridBoundCollection()
        {
            if (contextStack.Count > 0)
            {
                // Only the top entry is consulted. An empty stack yields null.
                return contextStack.Peek().Collection;
            }
            return null;
        }
    }
}
