/*
 * A second context pass that builds, for each contextual element, the data-model and UI-model
 * expressions reaching the current and the indexed item of its enclosing grid. With no enclosing
 * grid it uses the component's top-level item and UI model instead. Grids are pushed during apply
 * as in PrepareContext, so a nested grid's expressions are built on top of those already stored on
 * its parent grid. It reads NearestDataProvider, which PrepareContext sets, so that pass has to
 * run first. The root path also initializes the variables manager used to parse grid collection
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.Extensions.Transform.Helpers;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	public class ResolveContextExpressions : MetadataVisitor
	{
		/// <summary>
		/// Key of the row index inside an item when a grid indexes by content; see
		/// getGridIndexExpression.
		/// </summary>
		private static readonly string ROW_INDEX_NAME = "_gxIndex";

		private ContextStack contextstack;
		private DataProviderCollection dataproviders;
		private ComponentDefinition component;
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool propagateToChildren = false;
			oOut = o;
			
			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
				variablesManager.Initialize(component);
				
				dataproviders = new DataProviderCollection(component);
				
				contextstack = new ContextStack();				
			}
			
			IContextualElement c = o as IContextualElement;
			if (c != null)
			{
				IContextualElement parentNode = contextstack.GetGridInContext();
				// The binding expression is computed first because both indexed expressions take
				// it as the local context for the row index.
				c.ModelContext.Parent.DataModel_BindingExpression = getDataModel_BindingExpression(parentNode);
				c.ModelContext.Parent.DataModel_CurrentExpression = getDataModel_CurrentExpression(parentNode);
				c.ModelContext.Parent.DataModel_IndexedExpression = getDataModel_IndexedExpression(parentNode, c.ModelContext.Parent.DataModel_BindingExpression);
				
				c.ModelContext.Parent.UIModel_IndexedExpression = getUIModel_IndexedExpression(parentNode, c.ModelContext.Parent.DataModel_BindingExpression);
				c.ModelContext.Parent.UIModel_CurrentExpression = getUIModel_CurrentExpression(parentNode);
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

		/// <summary>
		/// Outside any grid this is the first provider's item expression. Inside a grid it is a
		/// constant named after the grid, typed as the collection's item type: ControlName 'Orders'
		/// gives 'OrdersItem'.
		/// </summary>
		Expression getDataModel_BindingExpression(IContextualElement parentContext)
		{
			if (parentContext == null)
				return dataproviders.First()?.DataExpressions.EntityItemExpression;

			IUIGridElement grid = parentContext as IUIGridElement;
			GeneratorType gridType = getGridType(grid);
			GeneratorType itemType = getCollectionItemType(gridType);
			return ExpressionsHelper.CreateConstantExpression(String.Format("{0}Item", grid.ControlName), itemType);
		}

		/// <summary>
		/// Builds '&lt;collection&gt;.CurrentItem'. Its type is the first type parameter of the
		/// collection's data type, or 'Unknown' when that type has none.
		/// </summary>
		Expression getDataModel_CurrentExpression(IContextualElement parentContext)
		{
			if (parentContext == null)
				return dataproviders.First()?.DataExpressions.EntityItemExpression;

			IUIGridElement grid = parentContext as IUIGridElement;
			GeneratorType collectionType = GeneratorType.FromType(getEntityCollectionExpression(grid).ExprDataType ?? "Unknown");
			GeneratorType itemType = (collectionType.Parameters != null && collectionType.Parameters.Length != 0) ? collectionType.Parameters[0] : GeneratorType.FromType("Unknown");
			return ExpressionsHelper.CreatePropertyExpression("CurrentItem", itemType, getEntityCollectionExpression(grid));
		}

		/// <summary>
		/// Indexes the grid's collection with the row index from getGridIndexExpression. For grid
		/// 'Orders' this gives collection[OrdersItem['_gxIndex']] when indexing by content, and
		/// collection[OrdersIx] otherwise.
		/// </summary>
		Expression getDataModel_IndexedExpression(IContextualElement parentContext, Expression localContextExpression)
		{
			if (parentContext == null)
				return dataproviders.First()?.DataExpressions.EntityItemExpression;

			IUIGridElement grid = parentContext as IUIGridElement;
			Expression collectionExpression = getEntityCollectionExpression(grid);
			GeneratorType collectionType = GeneratorType.FromType(collectionExpression.ExprDataType ?? "Unknown");
			GeneratorType itemType = (collectionType.Parameters != null && collectionType.Parameters.Length != 0) ? collectionType.Parameters[0] : GeneratorType.FromType("Unknown");
			Expression indexExpression = getGridIndexExpression(grid, localContextExpression);
			return ExpressionsHelper.CreateMemberIndexExpression(collectionExpression, new List<Expression> { indexExpression }, itemType);
		}

		/// <summary>
		/// Chains onto the parent grid's own UIModel_IndexedExpression, which was set when that
		/// grid was visited, so nesting gives paths like uiModel._Grid1Items[i]._Grid2Items[j]. It
		/// expects the component's UI model to contain a '_&lt;name&gt;Items' control whose type
		/// has a type parameter.
		/// </summary>
		Expression getUIModel_IndexedExpression(IContextualElement parentContext, Expression localContextExpression)
		{
			if (parentContext == null)
				return DataModelHelper.CreateModelVariableExpression(component.FullName, UIModelHelpers.UI_MODEL_VARIABLE_NAME, UIModelHelpers.GetUIModelType((AComponentUIModel)component));

			IUIGridElement grid = parentContext as IUIGridElement;
			string itemsName = String.Format("_{0}Items", grid.UIElementControlName);
			GeneratorType itemsType = GeneratorType.FromType(UIModelHelpers.FindUIModelControl((AComponentUIModel)component, itemsName).GeneratorType);
			GeneratorType itemType = itemsType.Parameters[0];
			Expression indexExpression = getGridIndexExpression(grid, localContextExpression);
			return ExpressionsHelper.CreateMemberIndexExpression(ExpressionsHelper.CreatePropertyExpression(itemsName, itemsType, parentContext.ModelContext.Parent.UIModel_IndexedExpression), new List<Expression> { indexExpression }, itemType);
		}

		/// <summary>
		/// Builds the same chain through CurrentItem instead of an index: a top-level grid with
		/// UIElementControlName 'Grid1' gives uiModel._Grid1Items.CurrentItem.
		/// </summary>
		Expression getUIModel_CurrentExpression(IContextualElement parentContext)
		{
			if (parentContext == null)
				return DataModelHelper.CreateModelVariableExpression(component.FullName, UIModelHelpers.UI_MODEL_VARIABLE_NAME, UIModelHelpers.GetUIModelType((AComponentUIModel)component));

			IUIGridElement grid = parentContext as IUIGridElement;
			string itemsName = String.Format("_{0}Items", grid.UIElementControlName);
			GeneratorType itemsType = GeneratorType.FromType(UIModelHelpers.FindUIModelControl((AComponentUIModel)component, itemsName).GeneratorType);
			GeneratorType itemType = itemsType.Parameters[0];
			return ExpressionsHelper.CreatePropertyExpression("CurrentItem", itemType, ExpressionsHelper.CreatePropertyExpression(itemsName, itemsType, parentContext.ModelContext.Parent.UIModel_CurrentExpression));
		}

		/// <summary>
		/// When indexingInContent holds, the row index is read from the item itself as
		/// localContext['_gxIndex'], typed Numeric(8,0). Otherwise it is a constant named after the
		/// grid, such as 'OrdersIx'.
		/// </summary>
		Expression getGridIndexExpression(IUIGridElement grid, Expression localContext)
		{
			if (indexingInContent(getGridType(grid)))
				return ExpressionsHelper.CreateMemberIndexExpression(localContext, new List<Expression> { ExpressionsHelper.CreateStringExpression(ROW_INDEX_NAME) }, GeneratorType.FromType("Numeric", 8, 0));

			return ExpressionsHelper.CreateConstantExpression(String.Format("{0}Ix", grid.ControlName));
		}

		GeneratorType getGridType(IUIGridElement grid)
		{
			return GeneratorType.FromType(getEntityCollectionExpression(grid).ExprDataType);
		}

		/// <summary>
		/// Finds the collection a grid iterates, trying three sources in order. First, an explicit
		/// Collection, parsed after name normalization. Second, a named data provider's entity
		/// collection. Third, when the grid has no provider, a nested level found from the grid's
		/// NearestDataProvider, read as a COLLECTION-typed property of the current item of the
		/// grid's own enclosing context. It throws when that third search finds no match.
		/// </summary>
		Expression getEntityCollectionExpression(IUIGridElement grid)
		{
			IContextualElement element = grid;
			if (!String.IsNullOrEmpty(grid.Collection))
				return ExpressionsParser.Parse(MetadataVariablesManager.NormalizeName(grid.Collection), variablesManager);

			if (!String.IsNullOrEmpty(grid.DataProvider))
			{
				DataDefinition dp = dataproviders[grid.DataProvider];
				if (dp != null)
					return dp.DataExpressions.EntityCollectionExpression;
			}
			else
			{
				string collectionName, itemType;
				if (dataproviders.FindNestedLevel(element.ModelContext.Parent.NearestDataProvider, grid.ControlName, out collectionName, out itemType))
				{
					GeneratorType collectionType = GeneratorType.CreateParameterizedType("COLLECTION", new GeneratorType[] { GeneratorType.FromType(itemType) });
					return ExpressionsHelper.CreatePropertyExpression(collectionName, collectionType, element.ModelContext.Parent.DataModel_CurrentExpression);
				}
				throw new Exception(String.Format("Error: could not resolve context for grid '{0}'", grid.ControlName));
			}
			return null;
		}

		/// <summary>
		/// True unless the type is a COLLECTION whose first parameter has a nonzero Length, so any
		/// type that is not a COLLECTION indexes by content.
		/// </summary>
		static bool indexingInContent(GeneratorType contentType)
		{
			return contentType.Type != "COLLECTION" || contentType.Parameters.Length == 0 || contentType.Parameters[0].Length == 0;
		}

		/// <summary>
		/// A 'COLLECTION…' type with parameters gives its first parameter. 'SDT/Name' looks up the
		/// collection type of SDT 'Name', using the text after the four-character prefix. Anything
		/// else gives 'Unknown'.
		/// </summary>
		GeneratorType getCollectionItemType(GeneratorType collectionType)
		{
			if (collectionType.Type.StartsWith("COLLECTION") && collectionType.Parameters.Length != 0)
				return collectionType.Parameters[0];

			if (collectionType.Type.StartsWith("SDT/"))
				return MainServices.AppDataManager.FindSDTCollectionType(collectionType.Type.Substring(4));

			return GeneratorType.FromType("Unknown");
		}
	}
}
