/*
 * A metadata visitor that, for each contextual element of a component, builds expressions locating
 * its data and UI-model values relative to the nearest enclosing grid, and stores them in the
 * component's per-control model contexts. At the root it binds the component and sets up
 * variables, data providers and a grid stack. A grid reached under a cell is pushed, its subtree
 * processed by apply, then popped, so elements inside see it as parent; with no enclosing grid an
 * element is treated as part of the page. Nested grids chain through the parent grid's stored
 * context, so a grid's context must exist before its children's.
 */
using System.Collections.Generic;

using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;

using SolneTo.SmartDevices.Extensions.Transform.Context;
using SolneTo.SmartDevices.Extensions.Transform.Helpers;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.AuxiliaryContext
{
	public class CreateAuxiliaryContextExpressions : MetadataVisitor
	{
		/// <summary>
		/// Initialized at the root for the component and used to parse a grid's Collection text
		/// into an expression.
		/// </summary>
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

		/// <summary>
		/// Member name read from a row's item to get its index when a grid indexes by content.
		/// </summary>
		private static readonly string ROW_INDEX_NAME = "_gxIndex";

		/// <summary>
		/// Grids enclosing the node being visited; the top one is the parent context for newly
		/// handled elements.
		/// </summary>
		ContextStack contextstack;
		DataProviderCollection dataproviders;
		ComponentDefinition component;

		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			bool stop = false;
			oOut = o;

			// The root visit rebinds the component and replaces the data provider collection and
			// grid stack.
			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
				variablesManager.Initialize(component);
				dataproviders = new DataProviderCollection(component);
				contextstack = new ContextStack();
			}

			if (o is IContextualElement contextObject)
			{
				IContextualElement parentContext = contextstack.GetGridInContext();
				// Reuses the control's context if one exists, so a second visit overwrites its
				// five Parent expressions.
				ModelContextDefinition modelContext = CreateModelContext(component, contextObject.ControlName);

				// Binding is computed first because both indexed expressions take it as the local
				// item from which a content row index is read.
				modelContext.Parent.DataModel_BindingExpression = getDataModel_BindingExpression(parentContext);
				modelContext.Parent.DataModel_CurrentExpression = getDataModel_CurrentExpression(parentContext);
				modelContext.Parent.DataModel_IndexedExpression = getDataModel_IndexedExpression(parentContext, modelContext.Parent.DataModel_BindingExpression);
				modelContext.Parent.UIModel_IndexedExpression = getUIModel_IndexedExpression(parentContext, modelContext.Parent.DataModel_BindingExpression);
				modelContext.Parent.UIModel_CurrentExpression = getUIModel_CurrentExpression(parentContext);
			}

			// A grid that is also contextual has its own context built above, against the
			// enclosing grid, before it is pushed for its children.
			if (path.EndsWith("Cell/Grid"))
			{
				GridDefinition grid = o as GridDefinition;
				contextstack.Push(grid);

				apply(grid, path);

				// Popping restores the enclosing grid as parent for later siblings.
				contextstack.Pop();
				stop = true;
			}
			else if (path.EndsWith("Cell/Simplegrid"))
			{
				TabularGridDefinition grid = o as TabularGridDefinition;
				contextstack.Push(grid);

				apply(grid, path);

				contextstack.Pop();
				stop = true;
			}

			return stop;
		}

		/// <summary>
		/// For a parent grid, returns a constant named after it with Item appended, typed as its
		/// collection's item type; e.g. grid Orders yields OrdersItem. With no parent, the page's
		/// first data provider entity item, or null when that is missing.
		/// </summary>
		private Expression getDataModel_BindingExpression(IContextualElement parentContext)
		{
			if (parentContext == null)
			{
				return dataproviders.First()?.DataExpressions.EntityItemExpression;
			}

			IUIGridElement parentGrid = parentContext as IUIGridElement;
			GeneratorType parentGridType = getGridType(parentGrid);
			GeneratorType parentGridContentType = getCollectionItemType(parentGridType);

			string lvName = $"{parentGrid.ControlName}Item";
			return ExpressionsHelper.CreateConstantExpression(lvName, parentGridContentType);
		}

		/// <summary>
		/// Returns CurrentItem read from the parent grid's collection, typed by the collection's
		/// first type parameter, or Unknown when the type has no parameters or no data type.
		/// </summary>
		private Expression getDataModel_CurrentExpression(IContextualElement parentContext)
		{
			if (parentContext == null)
			{
				// is page
				return dataproviders.First()?.DataExpressions.EntityItemExpression;
			}

			IUIGridElement parentGrid = parentContext as IUIGridElement;
			Expression parentContextCollection = getEntityCollectionExpression(parentGrid);

			GeneratorType parentCollectionType = GeneratorType.FromType(parentContextCollection.ExprDataType ?? "Unknown");
			GeneratorType parentGridContentType = parentCollectionType.Parameters != null && parentCollectionType.Parameters.Length > 0
				? parentCollectionType.Parameters[0]
				: GeneratorType.FromType("Unknown");

			string itemName = "CurrentItem";
			return ExpressionsHelper.CreatePropertyExpression(itemName, parentGridContentType, parentContextCollection);
		}

		/// <summary>
		/// Indexes the parent grid's collection by its row index expression, with the same item
		/// typing as the current expression.
		/// </summary>
		private Expression getDataModel_IndexedExpression(IContextualElement parentContext, Expression localContextExpression)
		{
			if (parentContext == null)
			{
				// is page
				return dataproviders.First()?.DataExpressions.EntityItemExpression;
			}

			IUIGridElement parentGrid = parentContext as IUIGridElement;
			Expression parentContextCollection = getEntityCollectionExpression(parentGrid);

			GeneratorType parentCollectionType = GeneratorType.FromType(parentContextCollection.ExprDataType ?? "Unknown");
			GeneratorType parentGridContentType = parentCollectionType.Parameters != null && parentCollectionType.Parameters.Length > 0
				? parentCollectionType.Parameters[0]
				: GeneratorType.FromType("Unknown");

			Expression actualIndex = getGridIndexExpression(parentGrid, localContextExpression);
			return ExpressionsHelper.CreateMemberIndexExpression(parentContextCollection, new List<Expression>() { actualIndex }, parentGridContentType);
		}

		/// <summary>
		/// Builds the parent's UI-model row: the _&lt;UI element control name&gt;Items list, e.g.
		/// _Grid1Items, read from the parent grid's own stored indexed UI-model expression and
		/// indexed by the row index. Chaining through that stored context makes nested grids
		/// resolve outward to the page's UI model variable.
		/// </summary>
		private Expression getUIModel_IndexedExpression(IContextualElement parentContext, Expression localContextExpression)
		{
			if (parentContext == null)
			{
				// is page
				return DataModelHelper.CreateModelVariableExpression(component.FullName, UIModelHelpers.UI_MODEL_VARIABLE_NAME, UIModelHelpers.GetUIModelType(component));
			}

			IUIGridElement parentGrid = parentContext as IUIGridElement;

			string modelContentName = $"_{parentGrid.UIElementControlName}Items";
			UIModelControlDefinition modelContent = UIModelHelpers.FindUIModelControl(component, modelContentName);

			GeneratorType parentUIModelType = GeneratorType.FromType(modelContent.GeneratorType);
			GeneratorType parentUIModelContentType = parentUIModelType.Parameters[0];

			Expression actualIndex = getGridIndexExpression(parentGrid, localContextExpression);

			Expression listExpression = ExpressionsHelper.CreatePropertyExpression(modelContentName, parentUIModelType, GetModelContext(component, parentContext.ControlName).Parent.UIModel_IndexedExpression);
			return ExpressionsHelper.CreateMemberIndexExpression(listExpression, new List<Expression>() { actualIndex }, parentUIModelContentType);
		}

		/// <summary>
		/// Same chain as the indexed form, but reads CurrentItem from the list instead of indexing
		/// it.
		/// </summary>
		private Expression getUIModel_CurrentExpression(IContextualElement parentContext)
		{
			if (parentContext == null)
			{
				// is page
				return DataModelHelper.CreateModelVariableExpression(component.FullName, UIModelHelpers.UI_MODEL_VARIABLE_NAME, UIModelHelpers.GetUIModelType(component));
			}
			else
			{
				IUIGridElement parentGrid = parentContext as IUIGridElement;

				string modelContentName = $"_{parentGrid.UIElementControlName}Items";
				UIModelControlDefinition modelContent = UIModelHelpers.FindUIModelControl(component, modelContentName);

				GeneratorType parentUIModelType = GeneratorType.FromType(modelContent.GeneratorType);
				GeneratorType parentUIModelContentType = parentUIModelType.Parameters[0];

				return ExpressionsHelper.CreatePropertyExpression("CurrentItem", parentUIModelContentType, ExpressionsHelper.CreatePropertyExpression(modelContentName, parentUIModelType, GetModelContext(component, parentContext.ControlName).Parent.UIModel_CurrentExpression));
			}
		}

		/// <summary>
		/// When the grid indexes by content, the index is the _gxIndex member of the local item,
		/// typed Numeric(8,0); otherwise it is a constant named after the grid plus Ix, e.g.
		/// Grid1Ix.
		/// </summary>
		private Expression getGridIndexExpression(IUIGridElement grid, Expression localContext)
		{
			if (indexingInContent(getGridType(grid)))
			{
				Expression rowIndex = ExpressionsHelper.CreateStringExpression(ROW_INDEX_NAME);
				return ExpressionsHelper.CreateMemberIndexExpression(localContext, new List<Expression>() { rowIndex }, GeneratorType.FromType("Numeric", 8, 0));
			}
			else
			{
				return ExpressionsHelper.CreateConstantExpression($"{grid.ControlName}Ix");
			}
		}

		private GeneratorType getGridType(IUIGridElement grid)
		{
			return GeneratorType.FromType(getEntityCollectionExpression(grid).ExprDataType);
		}

		/// <summary>
		/// Resolves the grid's source in order: its Collection text, then its named data provider,
		/// giving null when that lookup yields null, then a nested level under the nearest data
		/// provider, wrapped as a COLLECTION of that entity and read as a property of the grid's
		/// own parent current item. Throws when none applies.
		/// </summary>
		private Expression getEntityCollectionExpression(IUIGridElement grid)
		{
			IContextualElement element = grid as IContextualElement;

			if (!string.IsNullOrEmpty(grid.Collection))
			{
				return ExpressionsParser.Parse(MetadataVariablesManager.NormalizeName(grid.Collection), variablesManager);
			}
			else if (!string.IsNullOrEmpty(grid.DataProvider))
			{
				DataDefinition dataBlock = dataproviders[grid.DataProvider];
				return dataBlock?.DataExpressions.EntityCollectionExpression;
			}
			else
			{
				bool found = dataproviders.FindNestedLevel(element.UIContextInfo.NearestDataProvider, grid.ControlName, out string owner, out string entity);
				if (found)
				{
					GeneratorType collectionType = GeneratorType.CreateParameterizedType("COLLECTION", new GeneratorType[] { GeneratorType.FromType(entity) });
					return ExpressionsHelper.CreatePropertyExpression(owner, collectionType, GetModelContext(component, element.ControlName).Parent.DataModel_CurrentExpression);
				}

				throw new System.Exception($"Error: could not resolve context for grid '{grid.ControlName}'");
			}
		}

		/// <summary>
		/// True unless the type is a COLLECTION whose first parameter has a nonzero length; the
		/// short-circuit keeps a non-collection's parameters from being read. E.g. a COLLECTION
		/// whose item length is 0 gives true.
		/// </summary>
		private static bool indexingInContent(GeneratorType contentType)
		{
			return contentType.Type != "COLLECTION" ||
				contentType.Parameters.Length == 0 ||
				contentType.Parameters[0].Length == 0;
		}

		/// <summary>
		/// COLLECTION types give their first parameter; SDT/ types look up the collection item type
		/// by the name after the prefix, e.g. SDT/Orders looks up Orders; any other type gives
		/// Unknown.
		/// </summary>
		private GeneratorType getCollectionItemType(GeneratorType collectionType)
		{
			if (collectionType.Type.StartsWith("COLLECTION") && collectionType.Parameters.Length > 0)
			{
				return collectionType.Parameters[0];
			}
			else if (collectionType.Type.StartsWith("SDT/"))
			{
				return MainServices.AppDataManager.FindSDTCollectionType(collectionType.Type.Substring("SDT/".Length));
			}
			else
			{
				// Here is case DataSelector (items uiInData collection)
				return GeneratorType.FromType("Unknown");
			}
		}

		/// <summary>
		/// The as cast gives null for an entry of another type.
		/// </summary>
		public static ModelContextDefinition GetModelContext(ComponentDefinition component, string controlName)
		{
			ModelContextDefinition parentModelContext = component.ComponentUIModelContext[controlName] as ModelContextDefinition;
			return parentModelContext;
		}

		/// <summary>
		/// Gets or creates the control's context, so repeated calls for one name share one
		/// instance.
		/// </summary>
		public static ModelContextDefinition CreateModelContext(ComponentDefinition component, string controlName)
		{
			if (component.ComponentUIModelContext.ContainsKey(controlName))
			{
				return component.ComponentUIModelContext[controlName] as ModelContextDefinition;
			}
			else
			{
				ModelContextDefinition parentModelContext = new ModelContextDefinition();
				component.ComponentUIModelContext[controlName] = parentModelContext;
				return parentModelContext;
			}
		}
	}
}
