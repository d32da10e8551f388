/*
 * Walks a component's metadata and finds cells that sit inside a grid bound to a collection but
 * have no field specifier of their own. For each such cell, it registers the cell's control as a
 * dynamic value and rebinds its model variable to read the control's value. The root visit caches
 * the component. Each grid node is pushed on a stack while its subtree is walked, so a cell always
 * sees its innermost enclosing grid.
 */
using CommonGenerator.Helpers;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.DynProp
{
	public class ProcessDynProp : MetadataVisitor
	{
		/// <summary>
		/// The innermost grid is on top: a nested grid is pushed over its parent and popped when
		/// its own walk ends.
		/// </summary>
		private Stack<IGridBinding> gridStack = new Stack<IGridBinding>();
		private ComponentDefinition component;

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool ok = false;
			oOut = o;

			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
			}

			if (o is IGridBinding)
			{
				IGridBinding grid = o as IGridBinding;
				gridStack.Push(grid);
				// The grid's subtree is walked here while the grid is still pushed, which is what
				// lets Peek below return the grid containing the cell.
				base.apply(grid, path);
				gridStack.Pop();
				return true;
			}
			CellDefinition cellData = o as CellDefinition;
			if (cellData != null && gridStack.Count > 0)
			{
				IGridBinding grid = gridStack.Peek();
				if (!String.IsNullOrEmpty(grid.Collection) && String.IsNullOrEmpty(cellData.FieldSpecifier))
				{
					DynPropHelper.AddDynamicValue(component.Dynprop, cellData.ControlName);
					ChangeVariableBindingToControlProperty(component, grid, cellData);
				}
			}

			return ok;
		}
		private void ChangeVariableBindingToControlProperty(ComponentDefinition component, IGridBinding grid, CellDefinition cellData)
		{
			string variableName = MetadataVariablesManager.NormalizeName(cellData.Attribute);
			// The cell's attribute is normalized before the lookup; if no model item has that
			// name, the item's binding is left unchanged.
			ModelContentItemDefinition itemData = CreateDataModel.FindInModel(component, variableName);
			if (itemData != null)
			{
				// The item now reads the 'gxvalue' property of the control named by the cell,
				// typed with the item's own generator type.
				itemData.EntityItemExpression = ExpressionsHelper.CreatePropertyExpression("gxvalue", GeneratorType.FromType(itemData.GeneratorType), new ControlExpression() { ExprValue = cellData.ControlName, ExprDataType = GeneratorType.FromType("Unknown").ToString() });
			}
		}
	}
}
