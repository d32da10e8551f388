/*
 * Computes, for every readonly-aware cell, a fixed readonly flag and a readonly expression that
 * may depend on the panel's "Mode" parameter. At the root it initialises the variables and UI
 * element managers from a panel or a dashboard. On a PanelDefinition it records how many edit
 * layouts exist, the Mode parameter expression, the prompt controls and the attributes filled by
 * prompts. Each LayoutDefinition then sets whether its cells can be edited, before its cells are
 * visited. Grids bound to a collection are walked with that grid pushed on a context stack, so
 * attribute lookups resolve against the grid's collection.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using CommonGenerator.Helpers;
using System;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Transform.Context;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	public class ReadonlyCellLayoutPrepare : MetadataVisitor
	{
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		private UIModelElementsManager uiElementsManager = new UIModelElementsManager();
		private ContextStack contextStack = new ContextStack();
		/// <summary>
		/// Values of prompt AfterService output parameters. Cells bound to one of these are forced
		/// readonly unless the cell is itself a prompt control.
		/// </summary>
		private List<string> inferredAtts = new List<string>();
		private List<string> promptControls = new List<string>();
		/// <summary>
		/// Set by the most recent LayoutDefinition visited, so it must be updated before that
		/// layout's cells are reached.
		/// </summary>
		private bool currentLayoutCanEdit = false;
		/// <summary>
		/// Counts layouts of type "Edit" or "Any Mode"; while it is zero, every layout is treated
		/// as editable.
		/// </summary>
		private int currentPanelEditLayoutCount = 0;
		private bool isModeEnabledPanel = false;
		/// <summary>
		/// Expression of the panel's "Mode" parameter; it is only used when isModeEnabledPanel is
		/// true.
		/// </summary>
		private Expression modeExpression;

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool successOID = false;
			oOut = o;

			if (path == "/")
			{ //Access the root node to find the variables.
				ComponentDefinition root = RootNode as ComponentDefinition;
				if (root is PanelDefinition)
				{
					PanelDefinition panel = root as PanelDefinition;
					variablesManager.Initialize(panel);
					uiElementsManager.Initialize(panel);
				}
				else if (root is DashboardDefinition)
				{
					var dashboarDefinition = root as DashboardDefinition;
					variablesManager.Initialize(dashboarDefinition);
					uiElementsManager.Initialize(dashboarDefinition);
				}
			}

			if (o is PanelDefinition)
			{
				PanelDefinition panel = o as PanelDefinition;
				foreach (LayoutDefinition ld in panel.Layout)
				{
					if (ld.Type == "Edit" || ld.Type == "Any Mode")
					{
						currentPanelEditLayoutCount++;
					}
				}
				if (panel.Parameters != null)
				{
					// A panel with no parameter named "Mode" leaves the mode-based readonly rules
					// off.
					ParameterDeclaration modeParameter = panel.Parameters.Parameter.Find(x => x.Name == "Mode");
					if (modeParameter != null)
					{
						isModeEnabledPanel = true;
						modeExpression = modeParameter.Expression;
					}
				}
				// Rebuilt per panel; Distinct after each prompt keeps each output value once, even
				// when several prompts return the same attribute.
				inferredAtts = new List<string>();
				List<PromptDefinition> allPromptsDefined = new List<PromptDefinition>();
				allPromptsDefined.AddRange(panel.Rules.Prompt);
				allPromptsDefined.AddRange(panel.Rules.FilterPrompt);
				foreach (PromptDefinition prompt in allPromptsDefined)
				{
					promptControls.Add(prompt.Control);
					var newAddedInferredAtts = prompt.AfterService.Outputs.Parameter.Select(p => p.Value);
					inferredAtts.AddRange(newAddedInferredAtts);
					inferredAtts = inferredAtts.Distinct().ToList();
				}
			} else if (o is LayoutDefinition)
			{
				LayoutDefinition layoutDefinition = o as LayoutDefinition;
				// Computed once per layout and shared by every cell visited until the next layout.
				currentLayoutCanEdit = layoutCanEdit(layoutDefinition);
			}
			else
			{
				AReadonlyCellLayout cellData = o as AReadonlyCellLayout;

				if (cellData != null) {
					SetCellDefinition_Readonly(cellData);
				}
			}

			// A grid with a Collection is walked here with itself on the context stack. Returning
			// true stops the outer walk from visiting it a second time without that context.
			if (path.EndsWith("Cell/Grid")) {   // Cell/Grid
				GridDefinition grid = o as GridDefinition;
				if (!string.IsNullOrEmpty(grid.Collection)) {
					contextStack.Push(grid);
					this.apply(grid, path);         // Ensure the other Visitor methods are executed
					contextStack.Pop();
					return true;                    // Stop the visitor here: no need to continue traversal
				}
			}
			else if (path.EndsWith("Cell/Simplegrid")) {  // Cell/Simplegrid
				TabularGridDefinition grid = o as TabularGridDefinition;
				if (!String.IsNullOrEmpty(grid.Collection)) {
					contextStack.Push(grid);
					this.apply(grid, path);         // Ensure the other Visitor methods are executed
					contextStack.Pop();
					return true;                    // Stop the visitor here: no need to continue traversal
				}
			}
			return successOID;
		}

		/// <summary>
		/// IsReadonly is the fixed value, and IsReadonlyExpression adds the runtime rules. For an
		/// editable, non-readonly key attribute in a mode panel, the expression is false or Mode =
		/// 'DLT' or Mode = 'UPD', while IsReadonly stays false.
		/// </summary>
		private void SetCellDefinition_Readonly(AReadonlyCellLayout cellData)
		{
			bool cellReadonly;
			Expression cellReadonlyExpression;
			// In a panel with an edit layout, cells of a non-edit layout are readonly whatever
			// their own setting says.
			if (!currentLayoutCanEdit)
			{
				cellReadonly = true;
				cellReadonlyExpression = ExpressionsHelper.CreateConstantExpression("true");
			}
			else
			{
				cellReadonly = cellData.Readonly.ToLower() == "true";
				if (!cellReadonly)
				{
					cellReadonlyExpression = ExpressionsHelper.CreateConstantExpression("false");
				} 
				else
				{
					cellReadonlyExpression = ExpressionsHelper.CreateConstantExpression("true");
				}
				// A prompt-filled attribute shown outside a prompt control is forced readonly in
				// the expression only; IsReadonly still reflects the cell's own value.
				if (isInferredAtt(cellData.Attribute) && !isPrompt(cellData.ControlName))
				{
					cellReadonlyExpression = ExpressionsHelper.CreateConstantExpression("true");
				} 
				else if (isModeEnabledPanel)
				{
					cellReadonlyExpression = ExpressionsHelper.CreateLogicalExpression(cellReadonlyExpression, "or", ExpressionsHelper.CreateLogicalExpression(modeExpression, "=", ExpressionsHelper.CreateConstantExpression("'DLT'")));
					// Check for key attribute
					WWattribute currentAtt = null;
					if (!string.IsNullOrEmpty(cellData.Attribute))
					{
						// Looks the attribute up in the entity of the innermost collection grid,
						// or with a null entity outside any grid.
						WWattribute enabledFilterAtt = variablesManager.FindEntityAttribute(cellData.Attribute, getCurrententityInContext());
						currentAtt = enabledFilterAtt;
						if(enabledFilterAtt != null && currentAtt.IsKey)
						{
							cellReadonlyExpression = ExpressionsHelper.CreateLogicalExpression(cellReadonlyExpression, "or", ExpressionsHelper.CreateLogicalExpression(modeExpression, "=", ExpressionsHelper.CreateConstantExpression("'UPD'")));
						}
					}
				}
			}
			cellData.ReadonlyInfo.IsReadonly = cellReadonly;
			cellData.ReadonlyInfo.IsReadonlyExpression = cellReadonlyExpression;
		}

		private bool isInferredAtt(string attribute)
		{
			return this.inferredAtts.Contains(attribute);
		}

		private bool isPrompt(string controlName)
		{
			return this.promptControls.Contains(controlName);
		}

		/// <summary>
		/// Example: a panel whose layouts are "View" and "Edit" has a count of 1, so the "View"
		/// layout cannot edit and the "Edit" layout can.
		/// </summary>
		private bool layoutCanEdit(LayoutDefinition ld)
		{
			return currentPanelEditLayoutCount <= 0 ||
					(ld.Type == "Edit" || ld.Type == "Any Mode");
		}


		/// <summary>
		/// Gives the Collection of the innermost grid being walked, or null at panel level.
		/// </summary>
		private string getCurrententityInContext()
		{
			if (contextStack.Count > 0)
			{
				return contextStack.Peek().Collection;
			}
			return null;
		}
	}
}
