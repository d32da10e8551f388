/*
 * Binds grids to generated controllers. ContextStack tracks which grids are open while elements
 * are processed and falls back to a default data provider when none is. DataProviderCollection
 * indexes a component's data providers by name, including those of detail sections, and finds
 * nested data levels. GridControllerHelper.CreateController builds each grid's UI model binding
 * expressions, fills in the matching data provider and registers a GridControllerDefinition on the
 * panel. When the grid is not root, the definition is also added to its parent's NestedGrids.
 * DeclareControllersVars reads these definitions, so a parent grid must go through
 * CreateController before its children.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata;
using Jalnora.Generators.Metadata.WWSD.Common;
using CommonGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
	/// <summary>
	/// The innermost open grid sits on top of the stack. While the stack is empty, the query
	/// methods fall back to the provider given to the constructor, or return null when none was
	/// given.
	/// </summary>
	public class ContextStack
	{
		Stack<IUIGridElement> gridStack;
		DataDefinition defaultDataProvider;

		public ContextStack()
		{
			gridStack = new Stack<IUIGridElement>();
			defaultDataProvider = null;
		}
		public ContextStack(DataDefinition default_dp)
		{
			gridStack = new Stack<IUIGridElement>();
			defaultDataProvider = default_dp;
		}


		public void Push(IUIGridElement grid)
		{
			gridStack.Push(grid);
		}

		public IUIGridElement Pop()
		{
			return gridStack.Pop();
		}

		public IUIGridElement Peek()
		{
			return gridStack.Peek();
		}

		/// <summary>
		/// Retrieves the internal Grid Stack.
		/// </summary>
		/// <returns>
		/// The internal grid stack.
		/// </returns>
		public Stack<IUIGridElement> GetGridStack()
		{
			return gridStack;
		}

		/// <summary>
		/// With grids A then B pushed, this returns B's DataBindingItem; with none pushed, it
		/// returns the default provider's EntityItemExpression, the same fallback
		/// GetEntityItemInContext uses.
		/// </summary>
		public Expression GetDataBindingExpression()
		{
			if (gridStack.Count>0)
				return gridStack.Peek().BindingInfo.DataBindingItem;
			else if (defaultDataProvider != null)
				return defaultDataProvider.DataExpressions.EntityItemExpression;
			return null;
		}

		public DataDefinition GetDataProviderInContext()
		{ // Only when no grid is in context, return the one given to the ContextStack constructor.
			if (gridStack.Count>0)
				return null;
			else if (defaultDataProvider != null)
				return defaultDataProvider;
			return null;
		}

		public int Count
		{
			get { return gridStack.Count; }
		}

		public IUIGridElement GetGridInContext()
		{
			return gridStack.Count>0 ? gridStack.Peek() : null;
		}

		public IUIGridElement[] GetGridsInContext()
		{
			// Stack.ToArray lists items from top to bottom, so index 0 is the innermost grid; an
			// empty stack gives null rather than an empty array.
			return gridStack.Count>0 ? gridStack.ToArray() : null;
		}

		/// <summary>
		/// Retrieves the Entity or Entity Collection expression that is bound in the context.
		/// </summary>
		/// <returns>
		/// The EntityExpression bound in the context, or null if there is none.
		/// </returns>
		public Expression GetEntityItemInContext()
		{
			if (gridStack.Count>0)
				return gridStack.Peek().BindingInfo.EntityItemExpression;
			else if (defaultDataProvider != null)
				return defaultDataProvider.DataExpressions.EntityItemExpression;
			return null;
		}
	}
	/// <summary>
	/// Maps data provider names to their definitions for one component and its sections.
	/// </summary>
	public class DataProviderCollection
	{
		private Dictionary<string, DataDefinition> dataProviders;

		public DataProviderCollection(Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition comp)
		{
			initialize(comp);
		}

		/// <summary>
		/// Calls itself for each section of a detail definition, so section providers go into the
		/// same dictionary; when a name repeats, the first definition registered is kept.
		/// </summary>
		private void initialize(Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition comp)
		{
			if (comp == null)
				return;

			// Created only on the outer call; the recursive calls for sections find it already set
			// and add to it.
			if (dataProviders == null)
				dataProviders = new Dictionary<string, DataDefinition>();
			foreach (DataDefinition dataProvider in comp.Data)
			{
				if (!dataProviders.ContainsKey(dataProvider.DataProvider))
					dataProviders.Add(dataProvider.DataProvider, dataProvider);
			}

			if (comp is WWDetailDefinition)
				foreach (WWSectionDefinition section in (comp as WWDetailDefinition).Sections.Section)
					initialize(section);
		}

		/// <summary>
		/// Retrieves the number of Data Providers in the collection.
		/// </summary>
		/// <returns>
		/// The number of Data Providers.
		/// </returns>
		public int Count
		{
			get { return dataProviders.Count; }
		}

		public DataDefinition First()
		{
			// Returns null for an empty collection rather than throwing.
			return dataProviders.Count > 0 ? dataProviders.First().Value : null;
		}

		/// <summary>
		/// Retrieves the Data Provider definition by its name.
		/// </summary>
		public DataDefinition this[string name]
		{
			get
			{
				// Throws KeyNotFoundException for a name that is not registered.
				return dataProviders[name];
			}
		}

		/// <summary>
		/// Searches only the data provider of the first grid in parentGrids that has one; from
		/// GetGridsInContext, that is the innermost such grid. It compares levelControlNameToFind
		/// with each level name converted by ToControl and goes depth first through the sublevels.
		/// On a match it returns the level name and item type.
		/// </summary>
		public bool IsNestedLevel(IUIGridElement[] parentGrids, string levelControlNameToFind, out string sublevelName, out string sublevelItemType)
		{
			if (parentGrids != null)
			{
				foreach (IUIGridElement grid in parentGrids)
				{
					if (!string.IsNullOrEmpty(grid.DataProvider))
					{
						// The grid's provider must be registered in this collection, or the
						// dictionary lookup throws.
						DataDefinition dp = dataProviders[grid.DataProvider];
						foreach (DataDefinitionSublevel level in dp.Data)
						{
							if (MetadataVariablesManager.ToControl(level.Level) == levelControlNameToFind)
							{
								sublevelName = level.Level;
								sublevelItemType = level.ItemGeneratorType;
								return true;
							}
							else
							{
								if (IsNestedSublevel(level, levelControlNameToFind, out sublevelName, out sublevelItemType))
									return true;
							}
						}
						// Reached when the first grid with a provider has no matching level; the
						// grids after it are never examined.
						sublevelName = null;
						sublevelItemType = null;
						return false;
					}
				}
			}
			sublevelName = null;
			sublevelItemType = null;
			return false;
		}

		/// <summary>
		/// Goes depth first through the sublevels. The first match found down any branch wins, and
		/// both outputs are null when no level matches.
		/// </summary>
		private bool IsNestedSublevel(DataDefinitionSublevel sublevel, string levelControlNameToFind, out string sublevelName, out string sublevelItemType)
		{
			foreach (DataDefinitionSublevel level in sublevel.Data)
			{
				if (MetadataVariablesManager.ToControl(level.Level) == levelControlNameToFind)
				{
					sublevelName = level.Level;
					sublevelItemType = level.ItemGeneratorType;
					return true;
				}
				else
				{
					if (IsNestedSublevel(level, levelControlNameToFind, out sublevelName, out sublevelItemType))
						return true;
				}
			}
			sublevelName = null;
			sublevelItemType = null;
			return false;
		}
	}

	public class GridControllerHelper{
		/// <summary>
		/// Row count used when a grid's Rows property is "&lt;default&gt;".
		/// </summary>
		private static readonly int DEFAULT_GRID_ROW_COUNT = 30;
		/// <summary>
		/// Identity column name given to every controller definition created here.
		/// </summary>
		private static readonly String ROW_IDENTIFIER_NAME = "Gxidentity";

		/// <summary>
		/// Only "data", "sdt" and "level" do anything. A data grid also needs a provider name found
		/// in panel.Data, and an sdt or level grid needs a Collection. A definition is created once
		/// per ControlName, but every call that gets that far rebuilds the grid's bindings.
		/// </summary>
		public static void CreateController(string controllerType, ComponentDefinition panel, IUIGridElement grid, IUIGridElement parentGrid, MetadataVariablesManager variablesManager)
		{

			// "data" grids are those bound to a data provider
			if (controllerType == "data" && !string.IsNullOrEmpty(grid.DataProvider))
			{
				// List.Find returns null when no provider has this name, and the grid is then left
				// without a controller.
				DataDefinition dataProvider = panel.Data.Find(delegate(DataDefinition d) { return d.DataProvider == grid.DataProvider; });
				if (dataProvider != null)
				{
					string gridItemsUIModelVarName;
					GeneratorType gridItemsUIModelVarType;
					string uiModelName;
					string uiModelType;
					getGridItemsUIModelVar(panel, grid, out gridItemsUIModelVarName, out gridItemsUIModelVarType, out uiModelName, out uiModelType);

					string gridControllerVarName;
					GeneratorType gridControllerVarType;
					// Data grids are typed by the provider's item type and the UI model item type
					// found above.
					getGridControllerVar(panel, grid, "DataGridController", GeneratorType.FromType(dataProvider.ItemGeneratorType), GeneratorType.FromType(uiModelType), out gridControllerVarName, out gridControllerVarType);

					//create gridController Expression
					VariableExpression gridControllerExpression = ExpressionsHelper.CreateVariableExpression(gridControllerVarName, gridControllerVarType);
					
					//update bindings
					updateBindings(panel, grid, parentGrid?.BindingInfo, gridControllerExpression, gridItemsUIModelVarName, gridItemsUIModelVarType, uiModelType);

					DataProviderHelper.UpdateDataProviderElements(dataProvider);

					// grid control information was not added for this dataprovider already
					if (string.IsNullOrEmpty(dataProvider.EntityUIControlName))
					{
						//update DataProvider
						dataProvider.UIModelType = uiModelType;
						// Only the first grid bound to this provider reaches this block, because
						// EntityUIControlName is set below; a later grid on the same provider
						// leaves these expressions pointing at the first grid.
						dataProvider.GridControllerExpression = grid.GridControllerExpression;
						dataProvider.DataExpressions.UIEntityCollectionExpression = grid.BindingInfo.UIEntityCollectionExpression;
						dataProvider.DataExpressions.UIEntityCurrentExpression = grid.BindingInfo.UIEntityCurrentExpression;
						// Count must be set before addPagingParmsToDataProvider runs, because that
						// method writes it into the count parameter.
						dataProvider.Count = resolveGridRowsProperty(grid.Rows);
                        dataProvider.ControlInfo.IsGridControl = true;
                        dataProvider.ControlInfo.ControlType = grid.ControlType;
                        dataProvider.ControlInfo.ControlName = grid.ControlName;
                        dataProvider.EntityUIControlName = grid.ControlName;
						// Search is added before paging, so when both apply the parameter order is
						// SearchText, start, count.
						addSearchParmsToDataProvider(panel, grid, dataProvider);
						addPagingParmsToDataProvider(panel, grid, dataProvider);
					}

					//update GridController
					GridControllerDefinition gridController = panel.GridControllers.Find(delegate(GridControllerDefinition g) { return g.ControlName == grid.ControlName; });
					if (gridController == null)
					{
						gridController = new GridControllerDefinition();
						gridController.Type = "data";
						gridController.ControlName = grid.ControlName;
						gridController.DataModelType = dataProvider.ItemGeneratorType;
						gridController.UIModelType = uiModelType;
						gridController.UIModelName = uiModelName;
						gridController.IsRoot = grid.BindingInfo.IsRoot;
						gridController.HasDataLoad = !dataProvider.OnlyDefinition;
						// Caching is turned off when the provider has no item type, whatever
						// CacheEnabled says.
						gridController.CacheEnabled = dataProvider.CacheEnabled && dataProvider.ItemGeneratorType!=null;
						gridController.IdentityColumnName = ROW_IDENTIFIER_NAME;
						gridController.GridControllerExpression = grid.GridControllerExpression;
						gridController.EntityCollectionExpression = grid.BindingInfo.EntityCollectionExpression;
						gridController.EntityItemExpression = grid.BindingInfo.EntityItemExpression;
						gridController.UIEntityCurrentExpression = grid.BindingInfo.UIEntityCurrentExpression;
						gridController.UIEntityCollectionExpression = grid.BindingInfo.UIEntityCollectionExpression;
						gridController.UIModelExpression = grid.BindingInfo.UIModelExpression;
						gridController.DynpropsExpression = null;

						panel.GridControllers.Add(gridController);

						//Sublevels are registered in the parent controller to identify the nesting level
						if (!grid.BindingInfo.IsRoot)
						{
							// The parent's definition must already be registered, because Find
							// returns null otherwise and the call to NestedGrids fails.
							panel.GridControllers.Find(delegate(GridControllerDefinition g) { return g.ControlName == parentGrid.ControlName; })
													.NestedGrids.Add(new GridControllerSublevelDefinition()
													{
														ControlName = gridController.ControlName,
														DynControlName = grid.DynControlName,
														DataModelType = gridController.DataModelType,
														UIModelType = gridController.UIModelType,
														UIModelName = gridController.UIModelName,
														GridControllerVariable = gridControllerVarName,
														GridControllerExpression = gridController.GridControllerExpression,
														EntityCollectionExpression = gridController.EntityCollectionExpression,
														UIEntityCollectionExpression = gridController.UIEntityCollectionExpression
													});
						}
					}

				}

			}
			// "sdt" grids originate the "SDT Entity Collections" objects (arrays of SDT Entities)
			else if (controllerType == "sdt" || controllerType == "level")
			{
				// collection property
				if (!string.IsNullOrEmpty(grid.Collection))
				{
					grid.Collection = MetadataVariablesManager.NormalizeName(grid.Collection); // create a more standard name
					Expression dynPropsExpression = null;
					// For a normalized collection Items this gives Gxprops_items. A dynamic
					// properties expression is built only when a variable of that name exists.
					string dynPropsExpressionName = string.Format("Gxprops_{0}",grid.Collection.ToLower());
					if (variablesManager.FindEntityVariable(dynPropsExpressionName, null) != null)
					{ // Dynamic properties of the Grid Control. 
						// The collection text is parsed again, and its property or variable name
						// gets the Gxprops_ prefix, so the expression points to the companion
						// properties rather than the collection.
						dynPropsExpression = ExpressionsParser.Parse(grid.Collection, variablesManager);
						if (dynPropsExpression is PropertyExpression) {
							PropertyExpression dynPropsP = dynPropsExpression as PropertyExpression;
							dynPropsP.PropName = string.Format("Gxprops_{0}",dynPropsP.PropName.ToLower());
						} else if (dynPropsExpression is VariableExpression) {
							VariableExpression dynPropsV = dynPropsExpression as VariableExpression;
							dynPropsV.ExprValue = string.Format("Gxprops_{0}",dynPropsV.ExprValue.ToLower());
						}
					}

					string gridItemsUIModelVarName;
					GeneratorType gridItemsUIModelVarType;
					string uiModelName;
					string uiModelType;
					getGridItemsUIModelVar(panel, grid, out gridItemsUIModelVarName, out gridItemsUIModelVarType, out uiModelName, out uiModelType);

					string gridControllerVarName;
					GeneratorType gridControllerVarType;
					// "level" grids get DataGridLevelController and "sdt" grids get
					// SdtGridController. Their data type comes from the bound entity item, not
					// from a data provider.
					getGridControllerVar(panel, grid, controllerType == "level" ? "DataGridLevelController" : "SdtGridController", GeneratorType.FromType(grid.BindingInfo.EntityItemExpression.ExprDataType), GeneratorType.FromType(uiModelType), out gridControllerVarName, out gridControllerVarType);

					//create gridController Expression
					VariableExpression gridControllerExpression = ExpressionsHelper.CreateVariableExpression(gridControllerVarName, gridControllerVarType);

					updateBindings(panel, grid, parentGrid?.BindingInfo, gridControllerExpression, gridItemsUIModelVarName, gridItemsUIModelVarType, uiModelType);

					GridControllerDefinition gridController = panel.GridControllers.Find(delegate(GridControllerDefinition g) { return g.ControlName == grid.ControlName; });
					if (gridController == null)
					{
						gridController = new GridControllerDefinition();
						gridController.Type = controllerType;
						gridController.ControlName = grid.ControlName;
						gridController.DataModelType = grid.BindingInfo.EntityItemExpression.ExprDataType;
						gridController.UIModelType = uiModelType;
						gridController.UIModelName = uiModelName;
						gridController.IsRoot = grid.BindingInfo.IsRoot;
						gridController.IdentityColumnName = ROW_IDENTIFIER_NAME;
						gridController.GridControllerExpression = grid.GridControllerExpression;
						gridController.EntityCollectionExpression = grid.BindingInfo.EntityCollectionExpression;
						gridController.EntityItemExpression = grid.BindingInfo.EntityItemExpression;
						gridController.UIEntityCurrentExpression = grid.BindingInfo.UIEntityCurrentExpression;
						gridController.UIEntityCollectionExpression = grid.BindingInfo.UIEntityCollectionExpression;
						gridController.UIModelExpression = grid.BindingInfo.UIModelExpression;
						gridController.DynpropsExpression = dynPropsExpression;

						panel.GridControllers.Add(gridController);

						//Sublevels are registered in the parent controller to locate the Main collection content
						if (!grid.BindingInfo.IsRoot)
						{
							// As for data grids, the parent's definition must already exist under
							// parentGrid.ControlName.
							panel.GridControllers.Find(delegate(GridControllerDefinition g) { return g.ControlName == parentGrid.ControlName; })
													.NestedGrids.Add(new GridControllerSublevelDefinition()
													{
														ControlName = gridController.ControlName,
														DynControlName = grid.DynControlName,
														DataModelType = gridController.DataModelType,
														UIModelType = gridController.UIModelType,
														UIModelName = gridController.UIModelName,
														GridControllerVariable = gridControllerVarName,
														GridControllerExpression = gridController.GridControllerExpression,
														EntityCollectionExpression = gridController.EntityCollectionExpression,
														UIEntityCollectionExpression = gridController.UIEntityCollectionExpression
													});
						}
					}

				}

			}
		}



		/// <summary>
		/// Looks up the UI model control registered under the grid's property name. Its generator
		/// type is read as parameterized, and its first parameter is the item UI model type.
		/// Without such a control, the types fall back to Unknown and the name to null.
		/// </summary>
		private static void getGridItemsUIModelVar(ComponentDefinition panel, IUIGridElement grid, out string itemsUIModelVarName, out GeneratorType itemsUIModelVarType, out string uiModelName, out string uiModelType)
		{
			//create GridItems UIModel variable
			itemsUIModelVarName = UIModelHelpers.GetUIModelPropertyName(grid);

			PanelUIControl pc = UIModelHelpers.FindUIModelControl(panel, itemsUIModelVarName);
			if (pc != null)
			{
				uiModelName = pc.UIModelName;
				itemsUIModelVarType = GeneratorType.FromType(pc.GeneratorType);
				uiModelType = itemsUIModelVarType.Parameters[0].Type;
				return;
			}

			uiModelName = null;
			itemsUIModelVarType = GeneratorType.FromType("Unknown");
			uiModelType = "Unknown";
		}
		/// <summary>
		/// A grid Grid1 with class SdtGridController gives the variable Grid1Controller, typed as
		/// SdtGridController over the data and UI model types, and the class is added to the
		/// panel's imports.
		/// </summary>
		private static void getGridControllerVar(ComponentDefinition panel, IUIGridElement grid, string controllerClass, GeneratorType gridDataType, GeneratorType gridUIModelType, out string gridControllerVarName, out GeneratorType gridControllerVarType)
		{
			gridControllerVarName = grid.ControlName + "Controller";
			gridControllerVarType = GeneratorType.CreateParameterizedType(controllerClass, new GeneratorType[] { gridDataType, gridUIModelType });
			Web.Generator.Services.Services.Types.AddImport(panel, GeneratorType.FromType(controllerClass));
		}
		/// <summary>
		/// A root grid's items collection hangs off the panel's UI model variable, and a nested
		/// grid's hangs off its parent's current item. Both also get an indexed form through
		/// DataBindingIx, and for a nested grid that form is chained on the parent's indexed
		/// expression. Both need the parent's bindings to be built first.
		/// </summary>
		private static void updateBindings(ComponentDefinition panel, IUIGridElement grid, GridBindingInfo parentGridBindingInfo, Expression gridControllerExpression, string gridItemsUIModelName, GeneratorType gridItemsUIModelType, string uiModelType)
		{
			grid.GridControllerExpression = gridControllerExpression;

			PropertyExpression gridItemsUIModelExpression;
			Expression gridItemsParentUIModelExpression;

			if (grid.BindingInfo.IsRoot)
			{
				gridItemsParentUIModelExpression = ExpressionsHelper.CreateVariableExpression(UIModelHelpers.UI_MODEL_VARIABLE_NAME, UIModelHelpers.GetUIModelType(panel));
				gridItemsUIModelExpression = ExpressionsHelper.CreatePropertyExpression(gridItemsUIModelName, gridItemsUIModelType, gridItemsParentUIModelExpression);
				grid.BindingInfo.UIEntityCurrentExpression = ExpressionsHelper.CreatePropertyExpression("CurrentItem", GeneratorType.FromType(uiModelType), gridItemsUIModelExpression);
				grid.BindingInfo.UIEntityIndexedExpression = ExpressionsHelper.CreateMemberIndexExpression(gridItemsUIModelExpression,
																											new List<Expression> { ExpressionsHelper.CreateConstantExpression(grid.BindingInfo.DataBindingIx) },
																											GeneratorType.FromType(uiModelType));
			}
			else
			{

				gridItemsParentUIModelExpression = parentGridBindingInfo.UIEntityCurrentExpression;
				gridItemsUIModelExpression = ExpressionsHelper.CreatePropertyExpression(gridItemsUIModelName, gridItemsUIModelType, gridItemsParentUIModelExpression);
				grid.BindingInfo.UIEntityCurrentExpression = ExpressionsHelper.CreatePropertyExpression("CurrentItem", GeneratorType.FromType(uiModelType), gridItemsUIModelExpression);

				PropertyExpression parentGridItemsUIModel = ExpressionsHelper.CreatePropertyExpression(gridItemsUIModelName, gridItemsUIModelType, parentGridBindingInfo.UIEntityIndexedExpression);
				grid.BindingInfo.UIEntityIndexedExpression = ExpressionsHelper.CreateMemberIndexExpression(parentGridItemsUIModel,
																											new List<Expression> { ExpressionsHelper.CreateConstantExpression(grid.BindingInfo.DataBindingIx) },
																											GeneratorType.FromType(uiModelType));
			}

			// Must be set before getGridPropertyExpression runs, because the paging and search
			// properties are built on this collection expression.
			grid.BindingInfo.UIEntityCollectionExpression = gridItemsUIModelExpression;
			grid.BindingInfo.UIModelExpression = gridItemsParentUIModelExpression;
		}

		private static void addPagingParmsToDataProvider(ComponentDefinition panel, IUIGridElement grid, DataDefinition dp)
		{
			if (dp.Parameters == null)
				dp.Parameters = new ParametersDeclaration();

			// Numeric with length 8 and no decimals, shared by start and count.
			GeneratorType sdGxPagingT = GeneratorType.FromType("Numeric", 8, 0);

			// start reads the grid's Start UI model property, while count is a constant of the
			// resolved row count.
			dp.Parameters.Parameter.Add(createParameter("start", sdGxPagingT, getGridPropertyExpression(panel, grid, "Start", "start", sdGxPagingT)));
			dp.Parameters.Parameter.Add(createParameter("count", sdGxPagingT, ExpressionsHelper.CreateConstantExpression(dp.Count.ToString())));
		}
		private static void addSearchParmsToDataProvider(ComponentDefinition panel, IUIGridElement grid, DataDefinition dp)
		{
			// A SearchText parameter is added only when the provider's filter has at least one
			// search item.
			if (dp.Filter != null && dp.Filter.Search.Count > 0)
			{
				if (dp.Parameters == null)
					dp.Parameters = new ParametersDeclaration();

				GeneratorType sdGxSearchT = GeneratorType.FromType("VarChar", 40, 0);
				dp.Parameters.Parameter.Add(createParameter("SearchText", sdGxSearchT, getGridPropertyExpression(panel, grid, "SearchText", "searchText", sdGxSearchT)));
			}
		}
		/// <summary>
		/// "&lt;default&gt;" gives 30 and "15" gives 15. Text that does not parse gives 0, because
		/// TryParse sets the out value to 0 on failure.
		/// </summary>
		private static int resolveGridRowsProperty(string rowsS)
		{
			int rows = 0;
			if (rowsS == "<default>")
				rows = DEFAULT_GRID_ROW_COUNT;
			else
				int.TryParse(rowsS, out rows);

			return rows;
		}

		/// <summary>
		/// Registers ParmName as a UI model property of the grid control and returns an expression
		/// reading ModelParmName from the grid's items collection; for paging that is Start and
		/// start.
		/// </summary>
		private static Expression getGridPropertyExpression(ComponentDefinition panel, IUIGridElement grid, string ParmName, string ModelParmName, GeneratorType uiType)
		{
			PropertyExpression gridItemsUIModelPropertyExpression = ExpressionsHelper.CreatePropertyExpression(ModelParmName, uiType, grid.BindingInfo.UIEntityCollectionExpression);

			UIModelHelpers.RegisterUIModelProperty(panel, grid.ControlName, ParmName, new UIElementAndContext(grid, null));
			return gridItemsUIModelPropertyExpression;
		}



		/// <summary>
		/// Every parameter is created with the "in" accessor, and its type is stored as the text of
		/// the GeneratorType.
		/// </summary>
		private static ParameterDeclaration createParameter(string ParmName, GeneratorType uiType, Expression e)
		{
			return new ParameterDeclaration()
			{
				Accessor = "in",
				Name = ParmName,
				GeneratorType = uiType.ToString(),
				Expression = e
			};
		}
	}


}
