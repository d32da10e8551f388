/*
 * Wires automatic refresh for grids on panels. When a cell's attribute names a parameter of a
 * grid's data provider, the cell gets value-change events that call the grid's AutoRefresh method,
 * and the matching grid controller is flagged. The root visit caches the panel, its data providers
 * and its grid controllers. Later cell visits read these cached values, so the root has to be
 * visited first.
 */
using SolneTo.SmartDevices.Extensions.Transform.Controllers;
using SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataFilters;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.Generator.Helpers;
using SolneTo.Generator.Providers;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ProcessGridAutoRefresh : MetadataVisitor
	{
		/// <summary>
		/// These lists start empty, so if the root is not a panel, the loop over providers below
		/// does nothing.
		/// </summary>
		List<DataDefinition> dataProviders = new List<DataDefinition>();
		List<Controllers.GridControllerDefinition> gridControllers = new List<Controllers.GridControllerDefinition>();
		private PanelDefinition panel;
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool ok = false;
			oOut = o;
			if (path == "/")
			{
				if (RootNode is PanelDefinition)
				{
					panel = (PanelDefinition)RootNode;
					dataProviders = (RootNode as ComponentDefinition).Data;
					gridControllers = (RootNode as ComponentDefinition).GridControllers;
					// For a panel without automatic refresh, the visit returns at the root, after
					// the lists above have already been cached.
					if (!panel.AutomaticRefresh)
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			CellDefinition cellDef = o as CellDefinition;
			if ((cellDef != null) && (!String.IsNullOrEmpty(cellDef.Attribute)))
			{

				foreach (DataDefinition dataProvider in this.dataProviders) {
					if (dataProvider.ControlInfo.IsGridControl && !String.IsNullOrEmpty(dataProvider.ControlInfo.ControlName))
					{
						if (dataProvider.Parameters != null)
						{
							// The name match is case-sensitive: a cell attribute 'CustomerId'
							// matches only a parameter named exactly 'CustomerId'.
							if (dataProvider.Parameters.Parameter.Exists(delegate (ParameterDeclaration p)
							{
								return p.Name == cellDef.Attribute;
							}))
							{
								gridControllers.Find(delegate(Controllers.GridControllerDefinition controller)
								{
									return controller.ControlName == dataProvider.ControlInfo.ControlName;
								}).HasAutoRefresh = true;
								// For a grid control named Grid1 this yields 'Grid1AutoRefresh'.
								// After a value change, the cell calls it on self with the
								// constant true. If several providers match one cell, each adds
								// its own events.
								string autoRefreshMethod = string.Format("{0}AutoRefresh", dataProvider.ControlInfo.ControlName);
								UIModelHelpers.SetUIEvent(cellDef, autoRefreshMethod, "AfterControlValueChanged", ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), autoRefreshMethod, null, ExpressionsHelper.CreateCallParameters(ExpressionsHelper.CreateConstantExpression("true"))));
								// Edit cells also call the same method, with no arguments, while
								// their value is still changing.
								if (cellDef.ControlType == "Edit")
								{
									string autoRefreshChangingMethod = string.Format("{0}AutoRefresh", dataProvider.ControlInfo.ControlName);
									UIModelHelpers.SetUIEvent(cellDef, autoRefreshChangingMethod, "AfterControlValueChanging", ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), autoRefreshChangingMethod, null, null));
								}

							}
						}
					}
				}
			}
			return ok;
		}
	}
}
