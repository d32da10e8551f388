/*
 * Turns one grid control of a panel into generator metadata. It names and types the grid's
 * controller variable, rewrites the grid's UI-model binding expressions, and records a
 * GridControllerDefinition in the panel's GridControllers list. CreateController drives the work:
 * three lookups produce names and types, updateBindings mutates the grid, and the controller type
 * then picks a branch. For "data" grids the matching data provider is patched once with the grid's
 * expressions and with search, paging and ordering parameters; for "sdt" and "level" grids a
 * dynamic-properties expression is looked up instead. A child grid is also added to its parent
 * grid's NestedGrids.
 */
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using CommonGenerator.Helpers;

namespace SolneTo.SmartDevices.Extensions.Transform.Controllers
{

    public class GridControllerHelper
    {
        /// <summary>
        /// Row count used when the grid's Rows property is "&lt;default&gt;".
        /// </summary>
        static readonly int DEFAULT_GRID_ROW_COUNT = 30;
        /// <summary>
        /// Controller type keys compared against the controllerType argument; each picks a branch
        /// in CreateController and a controller class in getGridControllerVar.
        /// </summary>
        static readonly string DATAPROVIDER = "data";
        static readonly string SDT = "sdt";
        static readonly string LEVEL = "level";
        /// <summary>
        /// Written as the IdentityColumnName of every controller record this class creates.
        /// </summary>
        static readonly string ROW_IDENTIFIER_NAME = "Gxidentity";

        /// <summary>
        /// updateBindings must run before either branch, because the data-provider patch, the
        /// parameter expressions and the new controller record all read the
        /// GridControllerExpression and BindingInfo expressions it sets. A controller already
        /// registered under the same ControlName is kept, and no nested entry is added for it. For
        /// any other controllerType, or a "data" grid with an empty DataProvider, only the bindings
        /// change.
        /// </summary>
        public static void CreateController(string controllerType, ComponentDefinition panel, IGridController grid, MetadataVariablesManager variablesManager)
        {
            
            string gridUIModelVarName;
            bool includeInUIModel;
            getGridUIModelVar(panel, grid, out gridUIModelVarName, out includeInUIModel);

            string gridItemsUIModelVarName;
            GeneratorType gridItemsUIModelVarType;
            string uiModelName;
            string uiModelType;
            getGridItemsUIModelVar(panel, grid, out gridItemsUIModelVarName, out gridItemsUIModelVarType, out uiModelName, out uiModelType);

            string gridControllerVarName;
            GeneratorType gridControllerVarType;
            // The data type is the grid's entity item type. The UI model type is the first type
            // parameter found by getGridItemsUIModelVar, or "Unknown".
            getGridControllerVar(panel,
                grid,
                controllerType,
                GeneratorType.FromType(grid.BindingInfo.EntityItemExpression.ExprDataType),
                GeneratorType.FromType(uiModelType),
                out gridControllerVarName,
                out gridControllerVarType);

            // Reference to the controller variable, e.g. Grid1Controller, that updateBindings
            // stores as the grid's GridControllerExpression.
            Expression qualifiedController1Expression = ExpressionsHelper.CreateVariableExpression(gridControllerVarName, gridControllerVarType);

            // Fix bindings
            updateBindings(grid, qualifiedController1Expression, gridItemsUIModelVarName, gridItemsUIModelVarType, uiModelType);

            if (controllerType == DATAPROVIDER && !string.IsNullOrEmpty(grid.DataProvider))
            {
                //
                // Data Grid: ... a DataProvider
                //
                var dataProvider = panel.Data.Find(d => d.DataProvider == grid.DataProvider);
                // A DataProvider name with no match in panel.Data leaves only the binding changes
                // and records no controller.
                if (dataProvider != null)
                {
                    DataProviderHelper.UpdateDataProviderElements(dataProvider);

                    // An empty EntityUIControlName marks a provider not yet bound to a grid.
                    // Because it is set inside this block, a second grid on the same provider
                    // neither repatches it nor appends its parameters again.
                    if (string.IsNullOrEmpty(dataProvider.EntityUIControlName))
                    {

                        // Fix DP
                        dataProvider.UIModelType = uiModelType;
                        dataProvider.GridControllerExpression = grid.GridControllerExpression;
                        dataProvider.DataExpressions.UIEntityCollectionExpression = grid.BindingInfo.UIEntityCollectionExpression;
                        dataProvider.DataExpressions.UIEntityCurrentExpression = grid.BindingInfo.UIEntityCurrentExpression;

                        dataProvider.ControlInfo.IsGridControl = true;
                        dataProvider.ControlInfo.ControlType = grid.ControlType;
                        dataProvider.ControlInfo.ControlName = grid.ControlName;
                        dataProvider.EntityUIControlName = grid.ControlName;

                        // Parameters are appended in this order: SearchText when there is a search
                        // filter, then start and count, then orderedby when the provider has
                        // orders.
                        addSearchParmsToDataProvider(panel, grid, dataProvider);
                        addPagingParmsToDataProvider(panel, grid, dataProvider);
                        addOrdersParmsToDataProvider(panel, grid, dataProvider);
                    }

                    // Add Metadata for Grid (by DataProvider)

                    var controller = panel.GridControllers.Find(g => g.ControlName == grid.ControlName);
                    if (controller == null)
                    {
                        controller = new GridControllerDefinition()
                        {
                            Type = controllerType,
                            ControlName = grid.ControlName,
                            DataModelType = grid.BindingInfo.EntityItemExpression.ExprDataType,
                            UIModelType = uiModelType,
                            UIModelName = uiModelName,
                            IsRoot = grid.BindingInfo.IsRoot,
                            HasDataLoad = !dataProvider.OnlyDefinition,
                            CacheEnabled = dataProvider.CacheEnabled && dataProvider.ItemGeneratorType != null,
                            IdentityColumnName = ROW_IDENTIFIER_NAME,
                            GridControllerExpression = grid.GridControllerExpression,
                            EntityCollectionExpression = grid.BindingInfo.EntityCollectionExpression,
                            EntityItemExpression = grid.BindingInfo.EntityItemExpression,
                            UIEntityCurrentExpression = grid.BindingInfo.UIEntityCurrentExpression,
                            UIEntityCollectionExpression = grid.BindingInfo.UIEntityCollectionExpression,
                            UIModelExpression =  grid.BindingInfo.UIModelExpression,
                            DynpropsExpression = null,
                            GridUIModel = (!includeInUIModel) ? null : new GridControllerDefinition_UIModel
                            {
                                 UIModelName = gridUIModelVarName,
                            },
                            GridUIEvents = new GridControllerDefinition_UIEvents
                            {
                                SelectionChangedActionHandler = 
																	(grid.UIEventsInfo["SelectionChangedAction"] as List<ControlEvent>)?.Select(evt => evt.HandlerName).ToList()
                            },
                            GridRowsSize = resolveGridRowsProperty(grid.Rows).ToString()};

                        panel.GridControllers.Add(controller);
                        // The parent grid's controller must already be in GridControllers, so
                        // parents are processed before their children. The new entry shares the
                        // GridUIModel and GridUIEvents objects of the child's controller.
                        if (grid.ModelContext.Parent.IsGrid)
                        {
                            panel.GridControllers.Find(g => g.ControlName == grid.ModelContext.Parent.ControlName).NestedGrids.
								Add(new GridControllerSublevelDefinition()
                                {
                                    ControlName = controller.ControlName,
                                    DynControlName = grid?.DynControlName,
                                    DataModelType = controller.DataModelType,
                                    UIModelType = controller.UIModelType,
                                    UIModelName = controller.UIModelName,
                                    GridControllerName = gridControllerVarName,
                                    UIEntityCollectionName = (grid.BindingInfo.UIEntityCollectionExpression as PropertyExpression).PropName,
                                    EntityCollectionName = getEntityNameFromExpression(grid.BindingInfo.EntityCollectionExpression),
                                    GridControllerVariable = gridControllerVarName,
                                    GridControllerExpression = controller.GridControllerExpression,
                                    EntityCollectionExpression = controller.EntityCollectionExpression,
                                    UIEntityCollectionExpression = controller.UIEntityCollectionExpression,
                                    Paging = controller.Paging,
                                    UIModelExpression = controller.UIModelExpression,
                                    GridUIModel = controller.GridUIModel,
                                    GridUIEvents = controller.GridUIEvents,
                                });
                        }
                    }
                }
            }
            else if (controllerType == SDT || controllerType == LEVEL)
            {
                //
                // Grids on SDT's or Grids with Hierarchical
                //
                if (!string.IsNullOrEmpty(grid.Collection))
                {
                    // The normalized name is written back to the grid, so later readers of
                    // grid.Collection see it as well.
                    grid.Collection = MetadataVariablesManager.NormalizeName(grid.Collection);
                    Expression entityItemExpression = null;

                    // Only the part before the first dot names the variable: a normalized
                    // collection "Customer.Orders" looks up "Gxprops_customer". Without a dot, the
                    // whole name is lowercased and prefixed.
                    int i = grid.Collection.IndexOf(".");
                    if (i >= 0)
                    {
                        string varName = $"Gxprops_{grid.Collection.Substring(0, i).ToLower()}";
                        var variable = variablesManager.FindEntityVariable(varName, null);
                        // A missing variable leaves the dynamic-properties expression null.
                        entityItemExpression = variable?.EntityItemExpression;
                    }
                    else
                    {
                        string varName = $"Gxprops_{grid.Collection.ToLower()}";
                        var variable = variablesManager.FindEntityVariable(varName, null);
                        entityItemExpression = variable?.EntityItemExpression;
                    }

                    var controller = panel.GridControllers.Find(g => g.ControlName == grid.ControlName);
                    if (controller == null)
                    {
                        // Same record as the data-provider branch, except that data load and cache
                        // are off and DynpropsExpression holds the looked-up expression.
                        controller = new GridControllerDefinition()
                        {
                            Type = controllerType,
                            ControlName = grid.ControlName,
                            DataModelType = grid.BindingInfo.EntityItemExpression.ExprDataType,
                            UIModelType = uiModelType,
                            UIModelName = uiModelName,
                            IsRoot = grid.BindingInfo.IsRoot,
                            HasDataLoad = false,
                            CacheEnabled = false,
                            IdentityColumnName = ROW_IDENTIFIER_NAME,
                            GridControllerExpression = grid.GridControllerExpression,
                            EntityCollectionExpression = grid.BindingInfo.EntityCollectionExpression,
                            EntityItemExpression = grid.BindingInfo.EntityItemExpression,
                            UIEntityCurrentExpression = grid.BindingInfo.UIEntityCurrentExpression,
                            UIEntityCollectionExpression = grid.BindingInfo.UIEntityCollectionExpression,
                            UIModelExpression = grid.BindingInfo.UIModelExpression,
                            DynpropsExpression = entityItemExpression,
                            GridUIModel = (!includeInUIModel) ? null : new GridControllerDefinition_UIModel
                            {
                                UIModelName = gridUIModelVarName,
                            },
                            GridUIEvents = new GridControllerDefinition_UIEvents
                            {

                                SelectionChangedActionHandler =
                                                                    (grid.UIEventsInfo["SelectionChangedAction"] as List<ControlEvent>)?.Select(evt => evt.HandlerName).ToList()
                            },
                            GridRowsSize = resolveGridRowsProperty(grid.Rows).ToString()};


                        panel.GridControllers.Add(controller);
                        if (grid.ModelContext.Parent.IsGrid)
                        {
                            panel.GridControllers.Find(g => g.ControlName == grid.ModelContext.Parent.ControlName).NestedGrids.
                                Add(new GridControllerSublevelDefinition()
                                {
                                    ControlName = controller.ControlName,
                                    DynControlName = grid?.DynControlName,
                                    DataModelType = controller.DataModelType,
                                    UIModelType = controller.UIModelType,
                                    UIModelName = controller.UIModelName,
                                    GridControllerName = gridControllerVarName,
                                    UIEntityCollectionName = (grid.BindingInfo.UIEntityCollectionExpression as PropertyExpression).PropName,
                                    EntityCollectionName = getEntityNameFromExpression(grid.BindingInfo.EntityCollectionExpression),
                                    GridControllerVariable = gridControllerVarName,
                                    GridControllerExpression = controller.GridControllerExpression,
                                    EntityCollectionExpression = controller.EntityCollectionExpression,
                                    UIEntityCollectionExpression = controller.UIEntityCollectionExpression,
                                    Paging = controller.Paging,
                                    UIModelExpression = controller.UIModelExpression,
                                    GridUIModel = controller.GridUIModel,
                                    GridUIEvents = controller.GridUIEvents,
                                });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// "&lt;default&gt;" gives 30; any other text is parsed as an integer. So "15" gives 15,
        /// while null, "" or "abc" give 0, because TryParse sets the out value to 0 when it fails.
        /// </summary>
        public static int resolveGridRowsProperty(string rowsS)
        {
            int rows = 0;
            if (rowsS == "<default>")
            {
                rows = DEFAULT_GRID_ROW_COUNT;
            }
            else
            {
                int.TryParse(rowsS, out rows);
            }
            return rows;
        }

        #region "Private Functions"

        /// <summary>
        /// The UI model variable is the grid's own control name. includeInUIModel copies that
        /// control's flag and is false when the panel has no such UI model control.
        /// </summary>
        private static void getGridUIModelVar(
            ComponentDefinition panel, 
            IUIGridElement grid, 
            out string gridUIModelVarName, 
            out bool includeInUIModel)
        {

            gridUIModelVarName = grid.UIElementControlName;

            var uiModelControl = UIModelHelpers.FindUIModelControl(panel, gridUIModelVarName);
            if (uiModelControl != null)
            {
                includeInUIModel = uiModelControl.IncludeInUIModel;
            }
            else
            {
                includeInUIModel = false;
            }
        }
        /// <summary>
        /// Finds the UI model property that holds the grid's items. Its generator type is
        /// parameterized, and its first type parameter is taken as the item UI model type. Without
        /// a matching control the name is null and both types become "Unknown".
        /// </summary>
        private static void getGridItemsUIModelVar(
            ComponentDefinition panel, 
            IUIGridElement grid, 
            out string itemsUIModelVarName,  
            out GeneratorType itemsUIModelVarType,
            out string uiModelName,
            out string uiModelType)
        {

            itemsUIModelVarName = UIModelHelpers.GetUIModelPropertyName(grid.UIElementControlName);

            var uiModelControl = UIModelHelpers.FindUIModelControl(panel, itemsUIModelVarName);
            if (uiModelControl != null)
            { 
                uiModelName = uiModelControl.UIModelName;
                itemsUIModelVarType = GeneratorType.FromType(uiModelControl.GeneratorType);
                uiModelType = itemsUIModelVarType.Parameters[0].Type;
            }
            else
            {
                uiModelName = null;
                itemsUIModelVarType = GeneratorType.FromType("Unknown");
                uiModelType = "Unknown";
            }
        }

        /// <summary>
        /// Maps the type key to a controller class, e.g. "data" to DataGridController, and builds
        /// ControllerClass&lt;gridDataType, gridUIModelType&gt; with a variable named ControlName
        /// plus "Controller" (Grid1 gives Grid1Controller). Unrecognized keys yield
        /// UnknownController. The class is added to the panel's imports.
        /// </summary>
        private static void getGridControllerVar(
            ComponentDefinition panel, 
            IGridController grid, 
            string controllerType, 
            GeneratorType gridDataType, 
            GeneratorType gridUIModelType, 
            out string gridControllerVarName, 
            out GeneratorType gridControllerVarType)
        {

            string controllerTypeName;
            if (controllerType == DATAPROVIDER)
            {
                controllerTypeName = "DataGridController";
            }
            else if (controllerType == LEVEL)
            {
                controllerTypeName = "DataGridLevelController";
            }
            else if (controllerType == SDT)
            {
                controllerTypeName = "SdtGridController";
                // An SDT grid whose item type is Numeric with length 0 gets "Unknown" as its data
                // type parameter.
                if(gridDataType.Type == "Numeric" && gridDataType.Length == 0)
                {
                    gridDataType = GeneratorType.FromType("Unknown");
                }
            }
            else
            {
                controllerTypeName = "UnknownController";
            }

            gridControllerVarName = grid.ControlName + "Controller";
            gridControllerVarType = GeneratorType.CreateParameterizedType(controllerTypeName, new GeneratorType[] { gridDataType, gridUIModelType });
            global::Web.Generator.Services.Services.Types.AddImport(panel, GeneratorType.FromType(controllerTypeName));
        }

        /// <summary>
        /// Rebinds the grid relative to its parent context. The UI model is the parent's current UI
        /// model, and the items collection is a property of it. The current item is CurrentItem on
        /// that collection. The indexed form is the same property on the parent's indexed
        /// expression, subscripted by DataBindingIx. Each step reads the expression set before it,
        /// so the order must stay.
        /// </summary>
        private static void updateBindings(IGridController grid, Expression gridControllerExpression, string gridItemsUIModelName, GeneratorType gridItemsUIModelType, string uiModelType)
        {
            grid.GridControllerExpression = gridControllerExpression;

            grid.BindingInfo.UIModelExpression = grid.ModelContext.Parent.UIModel_CurrentExpression;
            grid.BindingInfo.UIEntityCollectionExpression = ExpressionsHelper.CreatePropertyExpression(
                gridItemsUIModelName,
                gridItemsUIModelType,
                grid.ModelContext.Parent.UIModel_CurrentExpression
                );

            grid.BindingInfo.UIEntityCurrentExpression = ExpressionsHelper.CreatePropertyExpression(
                "CurrentItem",
                GeneratorType.FromType(uiModelType),
                grid.BindingInfo.UIEntityCollectionExpression
                );

            grid.BindingInfo.UIEntityIndexedCollectionExpression = ExpressionsHelper.CreatePropertyExpression(
                gridItemsUIModelName,
                gridItemsUIModelType,
                grid.ModelContext.Parent.UIModel_IndexedExpression
                );

            grid.BindingInfo.UIEntityIndexedExpression = ExpressionsHelper.CreateMemberIndexExpression(
                  grid.BindingInfo.UIEntityIndexedCollectionExpression,
                   new List<Expression> { ExpressionsHelper.CreateConstantExpression(grid.BindingInfo.DataBindingIx) },
                   GeneratorType.FromType(uiModelType)
                );
        }


        /// <summary>
        /// Adds "start", bound to a start property on the grid's UI items collection, and "count",
        /// a constant row count (30 for "&lt;default&gt;"), both as Numeric(8,0). ControllerInfo
        /// then points at their expressions; Find returns the first parameter with each name.
        /// </summary>
        private static void addPagingParmsToDataProvider(ComponentDefinition panel, IGridController grid, DataDefinition dp)
        {
            if (dp.Parameters == null) dp.Parameters = new ParametersDeclaration();

            var startType = GeneratorType.FromType("Numeric", 8, 0);
            var countType = startType;

            dp.Parameters.Parameter.Add(createParameter("start", startType, getGridPropertyExpression(panel, grid, "Start", "start", startType)));
            dp.Parameters.Parameter.Add(createParameter("count", countType, ExpressionsHelper.CreateNumberExpression(resolveGridRowsProperty(grid.Rows).ToString())));

            dp.ControllerInfo.Start = dp.Parameters.Parameter.Find(p => p.Name == "start").Expression;
            dp.ControllerInfo.Count = dp.Parameters.Parameter.Find(p => p.Name == "count").Expression;
        }

        /// <summary>
        /// Adds an orderedby Numeric(4,0) parameter only when the provider declares at least one
        /// order; a null Orders or Order list counts as none.
        /// </summary>
        private static void addOrdersParmsToDataProvider(ComponentDefinition panel, IGridController grid, DataDefinition dp)
        {
            var orders = dp.Orders?.Order;
            if (orders?.Count > 0)
            {
                if (dp.Parameters == null) dp.Parameters = new ParametersDeclaration();

                var orderedbyType = GeneratorType.FromType("Numeric", 4, 0);
                dp.Parameters.Parameter.Add(createParameter("orderedby", orderedbyType, getGridPropertyExpression(panel, grid, "OrderedBy", "orderedby", orderedbyType)));
            }
        }

        /// <summary>
        /// Adds a SearchText VarChar(40) parameter only when the provider has a filter with at
        /// least one search entry.
        /// </summary>
        private static void addSearchParmsToDataProvider(ComponentDefinition panel, IGridController grid, DataDefinition dp)
        {
            if (dp.Filter != null && dp.Filter.Search.Count > 0)
            {
                if (dp.Parameters == null) dp.Parameters = new ParametersDeclaration();

                var searchTextType = GeneratorType.FromType("VarChar", 40, 0);

                dp.Parameters.Parameter.Add(createParameter("SearchText", searchTextType, getGridPropertyExpression(panel, grid, "SearchText", "searchText", searchTextType)));
            }
        }

        /// <summary>
        /// Returns the expression ModelParmName (e.g. start) on the grid's UI items collection. It
        /// also registers ParmName (e.g. Start) as a UI model property of the grid control, so the
        /// bound property exists in the UI model.
        /// </summary>
        private static Expression getGridPropertyExpression(ComponentDefinition panel, IGridController grid, string ParmName, string ModelParmName, GeneratorType uiType)
        {
            Expression ret = ExpressionsHelper.CreatePropertyExpression(
                    ModelParmName,
                    uiType,
                    grid.BindingInfo.UIEntityCollectionExpression
                    );

            UIModelHelpers.RegisterUIModelProperty(panel, grid.ControlName, ParmName, grid);

            return ret;
        }
        /// <summary>
        /// Every parameter is input-only and stores its type as the string form of the
        /// GeneratorType.
        /// </summary>
        private static ParameterDeclaration createParameter(string ParmName, GeneratorType uiType, Expression e)
        {
            var ret = new ParameterDeclaration
            {
                Accessor = "in",
                Name = ParmName,
                GeneratorType = uiType.ToString(),
                Expression = e
            };

            return ret;
        }


        /// <summary>
        /// Gives the property name for a property expression and the variable's value for a
        /// variable expression. For anything else, including a null expression, it gives the text
        /// "null", not a null reference.
        /// </summary>
        private static string getEntityNameFromExpression(Expression expression)
        {
            var ret = expression as PropertyExpression;
            if (ret != null)
            {
                return ret.PropName;
            }
            var varib = expression as VariableExpression;
            if (varib != null)
            {
                return varib.ExprValue;
            }
            return "null";
        }

        #endregion

    }
}
