/*
 * Rewrites the selection controls of a panel into what the generated UI needs. Radio buttons,
 * combo boxes and SDWheels fed by "Values" get fixed options, parsed from @ControlValues into a UI
 * model "items" array. Dynamic combos and other SDWheels get a collection data provider instead.
 * When other cells' services take such a control's value as input, it also gets a data controller
 * and an update action. Grids are pushed on a context stack while their subtree is walked, so
 * cells inside a grid register against that grid. A second visitor, CollectLinkedDyncombos, is run
 * lazily once per instance to map service input names to the cells that use them.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.SelectionControls
{
    public class ProcessSelectionControls : MetadataVisitor
    {
        /// <summary>
        /// Resolves entity item expressions for attribute and parameter names; it is initialized
        /// from the panel at the root path.
        /// </summary>
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        /// <summary>
        /// Holds what the root component's Data returned. New dynamic combo providers are appended
        /// here unless one with the same name already exists.
        /// </summary>
        private List<DataDefinition> dataProviders = new List<DataDefinition>();
        /// <summary>
        /// Stays null until the first dynamic control needs it. It then holds every service-input
        /// link found across all panel layouts.
        /// </summary>
        private List<LinkedControl> linkedDyncombos = null;
        private UIModelElementsManager uiElementsManager = new UIModelElementsManager();
        private PanelDefinition panel;
        /// <summary>
        /// Tracks the grid currently being walked, so a selection cell inside a grid is associated
        /// with that grid.
        /// </summary>
        private ContextStack contextStack = new ContextStack();
        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            bool retval = false;
            oOut = o;
            // Setup happens only at the root path. Panel, both managers and dataProviders are
            // therefore set before any cell below is handled.
            if (path == "/")
            {
                if (RootNode is PanelDefinition)
                {
                    panel = (PanelDefinition)RootNode;
                    variablesManager.Initialize(panel);
                    uiElementsManager.Initialize(panel);
                    dataProviders = (RootNode as ComponentDefinition).Data;
                }
                else
                {
                    //process only panels
                    return true;
                }
            }
            if (o is ASelectionCellDefinition)
            {
                ASelectionCellDefinition cellData = o as ASelectionCellDefinition;
                // These are the fixed-option controls; an SDWheel counts here only when its
                // @DataSourceFrom is "Values". ControlType is rewritten first, so the later steps
                // see the new name.
                if (cellData.ControlType == "Radio Button" ||
                    cellData.ControlType == "Combo Box" ||  
                    (cellData.ControlType == "SDWheel" && cellData.CustomProperties["@DataSourceFrom"] == "Values"))
                {
                    cellData.ControlType = choiceControlType(cellData);

                    splitControlOptions(cellData);
                    initUIModelProperties(cellData);
                }
                else if (cellData.ControlType == "Dynamic Combo Box" ||
                    cellData.ControlType == "SDWheel")
                {
                    // Remaining SDWheels and all dynamic combos read their options from a service.
                    // The rewritten type, such as "SDWheel-DataProvider", is what the provider's
                    // ControlInfo records.
                    cellData.ControlType = choiceControlType(cellData);

                    createDynDataProvider(cellData);
                    // Wires this control to the cells whose services take its attribute as an
                    // input.
                    addDyncomboController(cellData);
                }
            }
            else if (o is IUIGridElement)
            {
                IUIGridElement grid = o as IUIGridElement;
                // The push and pop bracket the nested walk, so GetGridInContext returns this grid
                // for every cell reached inside it. The subtree is walked here by base.apply, and
                // the method then returns true.
                contextStack.Push(grid);
                base.apply(grid, path);
                contextStack.Pop();
                return true;
            }
            return retval;
        }

        /// <summary>
        /// Builds the items array as [value, label] pairs. It then registers the control, its
        /// activePage property and the default value of items in the panel's UI model. For example,
        /// an option with Key "1" and Value "Yes" on a numeric attribute becomes [1, "Yes"].
        /// </summary>
        private void initUIModelProperties(ASelectionCellDefinition cellData)
        {
            ALayoutCellDefinition layout = cellData as ALayoutCellDefinition;
            ArrayExpression controlItems = new ArrayExpression();
            // The empty first item is added only when @AddEmptyItem equals "true" in any letter
            // case and @EmptyItemText exists. Its value is the type's empty literal from
            // EmptyForType.
            if (cellData.CustomProperties.ContainsKey("@AddEmptyItem") && cellData.CustomProperties["@AddEmptyItem"].ToLower() == "true" &&
                cellData.CustomProperties.ContainsKey("@EmptyItemText"))
            {
                controlItems.Items.Add(
                    ExpressionsHelper.CreateArrayExpression(
                        ExpressionsHelper.CreateConstantExpression(EmptyForType(GeneratorType.FromType(layout.DataType))),
                        ExpressionsHelper.CreateStringExpression(cellData.CustomProperties["@EmptyItemText"])));
            }
            // ControlValues must already be filled by splitControlOptions. Each Key is converted
            // to the attribute's type, and each Value stays as display text.
            foreach (var option in cellData.SelectionInfo.ControlValues)
            {
                controlItems.Items.Add(
                    ExpressionsHelper.CreateArrayExpression(
                        ConvertConstant(GeneratorType.FromType(layout.DataType), option.Key),
                        ExpressionsHelper.CreateStringExpression(option.Value))
                    );
            }
            // The grid in context can be null outside a grid; the null-conditional below then
            // passes a null grid name.
            var association = new UIElementAndContext(cellData, contextStack.GetGridInContext()); 
            UIModelHelpers.RegisterUIModel(panel, uiElementsManager, association);
            UIModelHelpers.RegisterUIModelProperty(panel, cellData.ControlName, "activePage", association);
            UIModelHelpers.SetDefaultUIModelPropetyValue(panel, association.UIGridElementInContext?.ControlName, cellData, "items", controlItems);
        }

        /// <summary>
        /// Turns an option key into an expression of the target type. Date and DateTime keys become
        /// CtoD or CtoT calls on the quoted text. Character types become string literals. Every
        /// other type, Boolean included, becomes a raw constant, so key "3" for a numeric attribute
        /// stays the unquoted constant 3.
        /// </summary>
        internal static Expression ConvertConstant(GeneratorType toType, string c)
        {
            if (toType.Type == "Date") return ExpressionsHelper.CreateFunctionExpression("CtoD", toType, ExpressionsHelper.CreateStringExpression(c));
            else if (toType.Type == "DateTime") return ExpressionsHelper.CreateFunctionExpression("CtoT", toType, ExpressionsHelper.CreateStringExpression(c));
            else if (toType.Type == "Character" || toType.Type == "VarChar" || toType.Type == "LongVarChar") return ExpressionsHelper.CreateStringExpression(c);
            else if (toType.Type == "Boolean") return ExpressionsHelper.CreateConstantExpression(c);
            return ExpressionsHelper.CreateConstantExpression(c);
        }

        /// <summary>
        /// Returns source text, not a value: "new Date(0)" for dates, a quoted empty string for
        /// character types, "false" for Boolean, and "0" for anything else.
        /// </summary>
        private static string EmptyForType(GeneratorType toType)
        {

            if (toType.Type == "Date" ||
                toType.Type == "DateTime") return "new Date(0)";
            if (toType.Type == "Character" ||
                toType.Type == "VarChar" ||
                toType.Type == "LongVarChar") return ExpressionsHelper.QuoteString("");
            if (toType.Type == "Boolean") return "false";
            return "0";
        }

        private DataDefinition createDynDataProvider(ASelectionCellDefinition cellDef)
        {
            if (cellDef.CustomProperties["@DataSourceFrom"] == "Attributes" || cellDef.CustomProperties["@DataSourceFrom"] == "DataProvider")
            {
                DataDefinition dynComboDP = new DataDefinition();
                // For example, control "City" gets the provider "CityProvider", and the same name
                // is used as ProviderName.
                dynComboDP.DataProvider = getProviderName(cellDef.ControlName);

                var entityCollection = getCollectionExpression(dynComboDP.DataProvider);
                dynComboDP.ProviderName = dynComboDP.DataProvider;
                dynComboDP.ProviderPath = cellDef.CustomProperties["@service"];
                dynComboDP.IsCollection = true;
                dynComboDP.ControlInfo = new DataDefinitionControlInfo()
                {
                    IsDynamicCombo = true,
                    ControlType = cellDef.ControlType,
                    ControlName = cellDef.ControlName
                };
                dynComboDP.DataExpressions.EntityCollectionExpression = entityCollection;
                dynComboDP.DataExpressions.EntityItemExpression = null;
                dynComboDP.GenerateDataStructure = false;
                dynComboDP.GeneratorType = GeneratorType.FromType("Unknown").ToString();
                ParametersDeclaration pd = null;
                if (cellDef.CustomProperties.ContainsKey("@serviceInputs"))
                {
                    pd = new ParametersDeclaration();                    
                    pd.Parameter = new List<ParameterDeclaration>();
                    // Inputs are split on commas only; the names are kept as written, with no
                    // trimming or normalizing.
                    foreach (var cp in cellDef.CustomProperties["@serviceInputs"].Split(','))
                    {
                        ParameterDeclaration parDef = new ParameterDeclaration()
                        {
                            Accessor = "in",
                            Name = cp
                        };
                        pd.Parameter.Add(parDef);
                    }
                }                
                dynComboDP.Parameters = pd;
                dynComboDP.ItemGeneratorType = null;
                cellDef.SelectionInfo.DataSourceProviderExpression = entityCollection;
                
                // A provider with a duplicate name is not added twice. The new definition is still
                // returned, and the cell still points at its collection.
                if (dataProviders.Find(x => x.DataProvider == dynComboDP.DataProvider) == null)
                {
                    dataProviders.Add(dynComboDP);
                }
                
                return dynComboDP;
            }
            return null;
        }

        private string getProviderName(string controlName)
        {
            return controlName + "Provider";
        }

        private Expression getCollectionExpression(string dataProviderNamee)
        {
            return ExpressionsHelper.CreateVariableExpression(MetadataVariablesManager.ToEntityCollection(dataProviderNamee), GeneratorType.FromType("Unknown"));
        }

        void splitControlOptions(ASelectionCellDefinition cellData)
        {
            ALayoutCellDefinition layout = cellData as ALayoutCellDefinition;
            foreach (var choiceValue in cellData.CustomProperties["@ControlValues"].Split(','))
            {
                int splitPos = choiceValue.IndexOf(':');
                string[] splittedValue = new string[] { choiceValue.Substring(0, splitPos), choiceValue.Substring(splitPos + 1) };
                cellData.SelectionInfo.ControlValues.Add(new KeyValuePair() { Key = normalizeValue(layout.DataType, splittedValue[1]), Value = splittedValue[0] });
            }
        }

        /// <summary>
        /// Reorders a date from first/second/third to second/third/first, so "A/B/C" becomes
        /// "B/C/A". A DateTime is rewritten only when its date part has three fields and its time
        /// part, after the space, has three fields separated by a backslash-colon pair. Values with
        /// fewer parts, and all other types, are returned unchanged.
        /// </summary>
        string normalizeValue(string dataType, string v)
        {
            if (dataType == "Date")
            {
                string[] date = v.Split('/');
                if (date.Length > 2)
                {
                    return string.Format("{1}/{2}/{0}", date);
                }
            }
            else if (dataType == "DateTime")
            {
                string[] dateAndDate = v.Split(' ');
                string[] date = dateAndDate[0].Split('/');
                if (date.Length > 2)
                {
                    string[] time = dateAndDate[1].Split(new string[] { @"\:" }, System.StringSplitOptions.None );
                    if (time.Length > 2)
                    {
                        v = string.Format("{1}/{2}/{0} {3}:{4}:{5}", new string[]{date[0], date[1], date[2],
                                                                     time[0], time[1], time[2]} );
                    }
                }
            }
            return v;
        }

        /// <summary>
        /// Only SDWheel is renamed, by appending its data source: "Values" gives "SDWheel-Values".
        /// Every other type is returned as it is.
        /// </summary>
        private string choiceControlType(ASelectionCellDefinition cellData)
        {
            if (cellData.ControlType == "SDWheel")
            {
                return string.Format("{0}-{1}", cellData.ControlType, cellData.CustomProperties["@DataSourceFrom"]);
            }
            return cellData.ControlType;
        }

        /// <summary>
        /// Runs once per visitor instance; later calls reuse the same list.
        /// </summary>
        void collectLinkedDyncombos()
        {
            if (linkedDyncombos == null)
            {
                linkedDyncombos = new List<LinkedControl>();
                foreach (LayoutDefinition layout in panel.Layout)
                {
                    CollectLinkedDyncombos clc = new CollectLinkedDyncombos();
                    clc.Apply(layout);
                    linkedDyncombos.AddRange(clc.LinkedDyncombos);
                }
            }
        }

        /// <summary>
        /// Finds the cells whose service inputs include this cell's Attribute. For a match with an
        /// output cell, it adds a data controller named after this control that reloads that cell's
        /// options. The controller is added only if the panel has none with this control's name
        /// yet. Any match also gives the cell an "update_" action. For example, control "Country"
        /// with a dependent "City" cell gets controller "Country" using "CityProvider", plus the
        /// action "update_Country".
        /// </summary>
        void addDyncomboController(ASelectionCellDefinition cellDef)
        {
            collectLinkedDyncombos();
            var hasAction = false;
            // The raw Attribute is compared with input names that were normalized by
            // NormalizeName.
            foreach (var linkedDyncombo in linkedDyncombos.FindAll(x => x.InputName == cellDef.Attribute))
            {
                ASelectionCellDefinition cellDefOutput = linkedDyncombo.OutputCell;
                if (cellDefOutput != null)
                {
                    if (panel.DataControllers.Find(dc => dc.ControlName == cellDef.ControlName) == null)
                    {
                        string dataProviderName = getProviderName(cellDefOutput.ControlName);
                        DataControllerDefinition dcDef = new DataControllerDefinition();
                        dcDef.ControlName = cellDef.ControlName;
                        dcDef.ControlType = cellDef.ControlType;                        
                        dcDef.OutputExpression =  getOutputExpression(cellDefOutput);
                        dcDef.ConditionsParameters = getOutputParameters(cellDefOutput);
                        dcDef.OptionsExpression = getCollectionExpression(dataProviderName);
                        dcDef.ValueDataProvider = null;
                        dcDef.OptionsDataProvider = dataProviderName;
                        panel.DataControllers.Add(dcDef);
                    }
                    hasAction = true;
                }
            }
            // The action is added once per visit, however many dependent cells matched.
            if (hasAction)
            {
                cellDef.SelectionInfo.AfterSelectionAction.Add("update_" + cellDef.ControlName);
            }
        }

        private CallParameters getOutputParameters(ASelectionCellDefinition outputCellDef)
        {
            CallParameters parameters = new CallParameters();
            parameters.Parameter = new List<CallParameter>();
            foreach (var param in outputCellDef.CustomProperties["@serviceInputs"].Split(','))
            {
                string paramName = MetadataVariablesManager.NormalizeName(param);
                Expression paramExpression;
                GeneratorType t;
                if (variablesManager.GetEntityItemExpression(paramName, out paramExpression, out t))
                {
                    parameters.Parameter.Add(new CallParameter()
                    {
                        Name = paramName,
                        Expression = paramExpression,
                        GeneratorType = t.ToString()
                    });
                }
            }
            return parameters;
        }

        /// <summary>
        /// Prefers the entity item expression for the dependent cell's normalized attribute. If
        /// none resolves, it falls back to the cell's state management target expression.
        /// </summary>
        private Expression getOutputExpression(ASelectionCellDefinition outputCellDef)
        {
            string attName = MetadataVariablesManager.NormalizeName(outputCellDef.Attribute);
            Expression expr;
            GeneratorType t;
            if (variablesManager.GetEntityItemExpression(attName, out expr, out t))
            {
                return expr;
            }
            return outputCellDef.StateManagementInfo.TargetEntityExpression;
        }
    }

    class CollectLinkedDyncombos : MetadataVisitor
    {
        public List<LinkedControl> LinkedDyncombos { get; set; } = new List<LinkedControl>();

        public CollectLinkedDyncombos()
        {
            base.RegisterRules("*");
        }

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            if (o is ASelectionCellDefinition)
            {
                ASelectionCellDefinition cellDef = o as ASelectionCellDefinition;
                if (cellDef.CustomProperties.ContainsKey("@serviceInputs"))
                {

                    foreach (var cp in cellDef.CustomProperties["@serviceInputs"].Split(','))
                    {
                        string paramName = MetadataVariablesManager.NormalizeName(cp);
                        LinkedDyncombos.Add(new LinkedControl(paramName, cellDef));
                    }
                }
            }
            return false;
        }
    }
}
