/*
 * A visitor pass that creates a grid controller for every Grid and Simplegrid cell. It passes
 * GridControllerHelper the component, the grid and a variables manager initialized on the root
 * path. It returns false for every node, unlike the context passes, which return true after
 * applying themselves to a grid.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.Extensions.Transform.Helpers;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services.Services;
using SolneTo.SmartDevices.Extensions.Transform.Context;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.Controllers
{
	public class CreateGridControllers : MetadataVisitor
	{
		private ComponentDefinition component;
		private DataProviderCollection dataproviders;
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			
			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
				variablesManager.Initialize(component);
				dataproviders = new DataProviderCollection(component);
			}
			
			if (path.EndsWith("Cell/Grid"))
			{
				createGridController(o as GridDefinition);
			}
			else if (path.EndsWith("Cell/Simplegrid"))
			{
				createGridController(o as TabularGridDefinition);
			}
			
			return false;
		}
		
		void createGridController(IGridController grid)
		{
			// GridControllerHelper chooses the controller kind from the grid's
			// BindingInfo.GridType.
			GridControllerHelper.CreateController(grid.BindingInfo.GridType, component, grid, variablesManager);			
		}
	}
}
