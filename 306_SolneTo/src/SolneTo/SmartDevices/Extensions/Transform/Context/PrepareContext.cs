/*
 * A visitor pass that records, on each contextual element, which grid encloses it and which data
 * provider is nearest. On the root path it rebuilds the provider collection and starts an empty
 * grid stack, so state from an earlier run is dropped. Each grid is pushed only while apply runs
 * over it and is popped afterward, so GetGridInContext returns that grid only during that call.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.Extensions.Transform.Helpers;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	public class PrepareContext : MetadataVisitor
	{
		private ContextStack contextstack;
		private DataProviderCollection dataproviders;
		
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool propagateToChildren = false;
			oOut = o;
			
			if (path == "/")
			{
				dataproviders = new DataProviderCollection(RootNode as ComponentDefinition);
				contextstack = new ContextStack();				
			}
			
			// An element is handled before the grid check below, so a grid gets the context of the
			// grid around it, not of itself.
			IContextualElement c = o as IContextualElement;
			if (c != null)
			{
				IUIGridElement p = contextstack.GetGridInContext() as IUIGridElement;
				if (p != null)
				{
					c.ModelContext.Parent.IsGrid = true;
					c.ModelContext.Parent.ControlName = p.ControlName;
					c.ModelContext.Parent.UIElementControlName = p.UIElementControlName;
				}
				c.ModelContext.Parent.NearestDataProvider = getNearestDataprovider();
			}
			
			if (path.EndsWith("Cell/Grid"))
			{
				GridDefinition grid = o as GridDefinition;
				
				this.contextstack.Push(grid);
				this.apply(grid, path);
				this.contextstack.Pop();
				
				propagateToChildren = true;
			}
			else if (path.EndsWith("Cell/Simplegrid"))
			{
				TabularGridDefinition grid = o as TabularGridDefinition;
				
				this.contextstack.Push(grid);
				this.apply(grid, path);
				this.contextstack.Pop();
				
				propagateToChildren = true;
			}
			
			return propagateToChildren;
		}
		
		string getNearestDataprovider()
		{
			// Searches innermost first. For example, a grid with no provider that is nested in a
			// grid bound to 'Orders' yields 'Orders'.
			foreach (IUIGridElement grid in this.contextstack.GetGridsInContext())
			{
				if (!String.IsNullOrEmpty(grid.DataProvider))
					return grid.DataProvider;
			}
			DataDefinition dp = dataproviders.First();
			if (dp == null)
				return null;
			return dp.DataProvider;
		}
	}
}
