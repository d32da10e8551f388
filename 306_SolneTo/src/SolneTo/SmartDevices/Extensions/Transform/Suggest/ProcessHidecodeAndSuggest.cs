/*
 * Turns edit cells that show descriptions into suggest or hide-code controls backed by generated
 * data providers. At path "/", Visitor captures the root component, a variables manager built from
 * it, and the root's Data list, which the create methods append to directly. Each qualifying cell
 * is rebound to a description variable and given a control type chosen from @EditAutocomplete. It
 * then gets hide-code, reverse hide-code and, for suggest types, suggestion providers, plus a data
 * controller tying them to its original binding. Grids with a collection sit on a context stack
 * while apply visits them, so variables resolve within the innermost grid's collection.
 */
using System;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform.Suggest
{
    public class ProcessHidecodeAndSuggest : MetadataVisitor
    {
        /// <summary>
        /// Built from the root component at "/" and used to find the entity variables that cells
        /// bind to.
        /// </summary>
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        ComponentDefinition component;
        /// <summary>
        /// At "/" this becomes the root's Data list itself, so providers added here become part of
        /// the component's data.
        /// </summary>
        List<DataDefinition> dataProviders = new List<DataDefinition>();
        /// <summary>
        /// Holds the grids currently being visited; only grids with a non-empty Collection are
        /// pushed.
        /// </summary>
        ContextStack contextStack = new ContextStack();
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool ret = false;
            oOut = o;
            if (path == "/") {
                component = RootNode as ComponentDefinition;
                variablesManager.Initialize(RootNode as ComponentDefinition);
                dataProviders = (RootNode as ComponentDefinition).Data;
            }
            if (o is ASuggestCellDefinition) {
                ASuggestCellDefinition suggestCell = o as ASuggestCellDefinition;

                // Only Edit cells whose @InputType is Descriptions are converted. Attribute X is
                // renamed to ToFirstUpper of Gxdesc_X, and the lookups below use that new name.
                if (suggestCell.ControlType == "Edit" && suggestCell.CustomProperties["@InputType"] == "Descriptions") {
                    suggestCell.Attribute = TypesHelper.ToFirstUpper(String.Format("Gxdesc_{0}", suggestCell.Attribute));
                    GeneratorType varType;
                    // The original binding is saved before the cell is rebound, because it becomes
                    // the data controller's output expression.
                    Expression dataBinding = suggestCell.BindingInfo.DataBinding;
                    Expression targetItemExpression;
                    // The renamed attribute's item expression becomes both the state-management
                    // target and the new data binding, and varType supplies the cell's data type.
                    variablesManager.GetEntityItemExpression(suggestCell.Attribute, out targetItemExpression, out varType);
                    suggestCell.StateManagementInfo.TargetEntityExpression = targetItemExpression;
                    suggestCell.BindingInfo.DataBinding = targetItemExpression;
                    suggestCell.DataType = varType.Type;
                    suggestCell.InputType = "text";
                    Expression suggestDataSourceExpr;
                    string hidecodeDataProvider;
                    string suggestDataProvider;
                    CallParameters conditionsParm;
                    // ControlType is replaced before the providers are created, so each provider's
                    // ControlInfo records the new type rather than Edit. Each create method
                    // overwrites SuggestInfo.DataSourceProviderExpression, so the last call wins:
                    // the suggestion provider for suggest types, and the reverse hide-code
                    // provider for HideCode.
                    if (suggestCell.ControlType == "Edit" &&
                        suggestCell.CustomProperties.ContainsKey("@EditAutocomplete") &&
                        suggestCell.CustomProperties["@EditAutocomplete"] == "Incremental"
                        ) {
                        suggestCell.ControlType = "SuggestIncremental";
                        createHidecodeDataProvider(suggestCell, out targetItemExpression, out hidecodeDataProvider, out conditionsParm);
                        createHidecoderevDataProvider(suggestCell);
                        createSuggestDataProvider(suggestCell, out suggestDataSourceExpr, out suggestDataProvider);
                    } else if (suggestCell.ControlType == "Edit" && suggestCell.CustomProperties.ContainsKey("@EditAutocomplete") && suggestCell.CustomProperties["@EditAutocomplete"] == "OnRequest") {
                        suggestCell.ControlType = "SuggestOnRequest";
                        createHidecodeDataProvider(suggestCell, out targetItemExpression, out hidecodeDataProvider, out conditionsParm);
                        createHidecoderevDataProvider(suggestCell);
                        createSuggestDataProvider(suggestCell, out suggestDataSourceExpr, out suggestDataProvider);
                    } else {
                        // Any other or missing @EditAutocomplete value gives a plain hide-code
                        // control with no suggestion provider, so its options expression and
                        // provider name are null.
                        suggestCell.ControlType = "HideCode";
                        createHidecodeDataProvider(suggestCell, out targetItemExpression, out hidecodeDataProvider, out conditionsParm);
                        suggestDataProvider = null;
                        suggestDataSourceExpr = null;
                        createHidecoderevDataProvider(suggestCell);
                    }

                    // Links the cell's original binding (output) to the hide-code provider (value)
                    // and, for suggest types, to the suggestion collection (options). Its
                    // conditions hold the hide-code input variable and are empty when none was
                    // found.
                    Bindings.DataControllerDefinition dataController = new Bindings.DataControllerDefinition();
                    dataController.ControlName = suggestCell.ControlName;
                    dataController.ControlType = suggestCell.ControlType;
                    dataController.ConditionsParameters = conditionsParm;
                    dataController.OutputExpression = dataBinding;
                    dataController.OptionsExpression = suggestDataSourceExpr;
                    dataController.ValueDataProvider = hidecodeDataProvider;
                    dataController.OptionsDataProvider = suggestDataProvider;
                    component.DataControllers.Add(dataController);
                }
            }

            // A grid without a collection is not pushed, and Visitor returns false as it does for
            // other nodes.
            if (path.EndsWith("Cell/Grid")) {
                GridDefinition gridDef = o as GridDefinition;
                if (!string.IsNullOrEmpty(gridDef.Collection)) {
                    contextStack.Push(gridDef);
                    apply(gridDef, path);
                    contextStack.Pop();
                    return true;
                }
            } else if (path.EndsWith("Cell/Simplegrid")) {
                TabularGridDefinition tableGridDef = o as TabularGridDefinition;
                if (!string.IsNullOrEmpty(tableGridDef.Collection)) {
                    contextStack.Push(tableGridDef);
                    apply(tableGridDef, path);
                    contextStack.Pop();
                    return true;
                }
            }
            return ret;
        }

        private void createSuggestDataProvider(ASuggestCellDefinition cellDef, out Expression optionsExpression, out string suggestDataProvider) {
            DataDefinition suggestDP = new DataDefinition();
            suggestDP.DataProvider = cellDef.ControlName + "SgProvider";
            string varName = MetadataVariablesManager.ToEntityCollection(suggestDP.DataProvider);
            optionsExpression = ExpressionsHelper.CreateVariableExpression(varName, GeneratorType.FromType("Unknown"));
            suggestDP.ProviderName = suggestDP.DataProvider;
            suggestDP.ProviderPath = cellDef.CustomProperties["@service_sg"];
            suggestDP.IsCollection = true;
            suggestDP.ControlInfo = new DataDefinitionControlInfo();
            suggestDP.ControlInfo.IsSuggest = true;
            suggestDP.ControlInfo.ControlType = cellDef.ControlType;
            suggestDP.ControlInfo.ControlName = cellDef.ControlName;
            suggestDP.DataExpressions.EntityCollectionExpression = optionsExpression;
            suggestDP.DataExpressions.EntityItemExpression = null;
            suggestDP.DataExpressions.EntityItemName = varName;
            suggestDP.GenerateDataStructure = false;
            suggestDP.GeneratorType = GeneratorType.FromType("Unknown").ToString();
            ParametersDeclaration parametersDecl = null;
            if (cellDef.CustomProperties.ContainsKey("@service_sg")) {
                parametersDecl = new ParametersDeclaration();
                parametersDecl.Parameter = new List<ParameterDeclaration>();
                string svcParm = cellDef.CustomProperties["@ControlItemDescription"];
                WWvariable targetItemVar = variablesManager.FindEntityVariable(cellDef.Attribute, getCurrententityInContext());
                if (targetItemVar != null) {
                    ParameterDeclaration param = new ParameterDeclaration();
                    param.Accessor = "in";
                    param.Name = svcParm;
                    param.GeneratorType = targetItemVar.GeneratorType;
                    param.Expression = ExpressionsHelper.CreateVariableExpression(targetItemVar.Name, GeneratorType.FromType(targetItemVar.GeneratorType));
                    parametersDecl.Parameter.Add(param);
                }
            }
            suggestDP.Parameters = parametersDecl;
            suggestDP.ItemGeneratorType = null; // The data provider is returning an Unknown
            cellDef.SuggestInfo.DataSourceProviderExpression = optionsExpression;

            // Providers are deduplicated by name, so a repeated control name keeps the first
            // definition, while the outputs and the cell's SuggestInfo are still set.
            if (dataProviders.Find(x => x.DataProvider == suggestDP.DataProvider) == null) {
                dataProviders.Add(suggestDP);
            }
            suggestDataProvider = suggestDP.DataProvider;
        }

        private void createHidecodeDataProvider(ASuggestCellDefinition cellDef, out Expression inputExpression, out string hidecodeDataProvider, out CallParameters conditionParm) {
            inputExpression = null;
            conditionParm = new CallParameters();
            DataDefinition suggestDP = new DataDefinition();
            suggestDP.DataProvider = cellDef.ControlName + "HcProvider";
            string varName = MetadataVariablesManager.ToEntityCollection(suggestDP.DataProvider);
            Expression optionsExpression = ExpressionsHelper.CreateVariableExpression(varName, GeneratorType.FromType("Unknown"));
            suggestDP.ProviderName = suggestDP.DataProvider;
            suggestDP.ProviderPath = cellDef.CustomProperties["@service_hc"];
            suggestDP.IsCollection = true;
            suggestDP.ControlInfo = new DataDefinitionControlInfo();
            suggestDP.ControlInfo.IsSuggest = true;
            suggestDP.ControlInfo.ControlType = cellDef.ControlType;
            suggestDP.ControlInfo.ControlName = cellDef.ControlName;
            suggestDP.DataExpressions.EntityCollectionExpression = optionsExpression;
            suggestDP.DataExpressions.EntityItemExpression = null;
            suggestDP.DataExpressions.EntityItemName = varName;
            suggestDP.GenerateDataStructure = false;
            suggestDP.GeneratorType = GeneratorType.FromType("Unknown").ToString();
            ParametersDeclaration parametersDecl = null;
            if (cellDef.CustomProperties.ContainsKey("@service_hc")) {
                parametersDecl = new ParametersDeclaration();
                parametersDecl.Parameter = new List<ParameterDeclaration>();
                string svcParm = cellDef.CustomProperties["@ControlItemDescription"];
                WWvariable targetItemVar = variablesManager.FindEntityVariable(cellDef.Attribute, getCurrententityInContext());
                if (targetItemVar != null) {
                    inputExpression = ExpressionsHelper.CreateVariableExpression(targetItemVar.Name, GeneratorType.FromType(targetItemVar.GeneratorType));
                    conditionParm.Parameter.Add(new CallParameter() { Expression = inputExpression });
                    ParameterDeclaration param = new ParameterDeclaration();
                    param.Accessor = "in";
                    param.Name = svcParm;
                    param.GeneratorType = targetItemVar.GeneratorType;
                    param.Expression = ExpressionsHelper.CreateVariableExpression(targetItemVar.Name, GeneratorType.FromType(targetItemVar.GeneratorType));
                    parametersDecl.Parameter.Add(param);
                }
            }
            suggestDP.Parameters = parametersDecl;
            suggestDP.ItemGeneratorType = null; // The data provider is returning an Unknown
            cellDef.SuggestInfo.DataSourceProviderExpression = optionsExpression;
            if (dataProviders.Find(x => x.DataProvider == suggestDP.DataProvider) == null) {
                dataProviders.Add(suggestDP);
            }
            hidecodeDataProvider = suggestDP.DataProvider;
        }
        private void createHidecoderevDataProvider(ASuggestCellDefinition cellDef) {
            DataDefinition suggestDP = new DataDefinition();
            suggestDP.DataProvider = cellDef.ControlName + "HcrevProvider";
            string varName = MetadataVariablesManager.ToEntityCollection(suggestDP.DataProvider);
            Expression optionsExpression = ExpressionsHelper.CreateVariableExpression(varName, GeneratorType.FromType("Unknown"));
            suggestDP.ProviderName = suggestDP.DataProvider;
            suggestDP.ProviderPath = cellDef.CustomProperties["@service_hc_rev"];
            suggestDP.IsCollection = true;
            suggestDP.ControlInfo = new DataDefinitionControlInfo();
            suggestDP.ControlInfo.IsSuggest = true;
            suggestDP.ControlInfo.ControlType = cellDef.ControlType;
            suggestDP.ControlInfo.ControlName = cellDef.ControlName;
            suggestDP.DataExpressions.EntityCollectionExpression = optionsExpression;
            suggestDP.DataExpressions.EntityItemExpression = null;
            suggestDP.DataExpressions.EntityItemName = varName;
            suggestDP.GenerateDataStructure = false;
            suggestDP.GeneratorType = GeneratorType.FromType("Unknown").ToString();
            ParametersDeclaration parametersDecl = null;
            if (cellDef.CustomProperties.ContainsKey("@service_hc_rev")) {
                parametersDecl = new ParametersDeclaration();
                parametersDecl.Parameter = new List<ParameterDeclaration>();
                string[] paramsNames = cellDef.CustomProperties["@service_hc_revInputs"].Split(',');
                foreach (string paramName in paramsNames) {

                    ParameterDeclaration param = new ParameterDeclaration();
                    param.Accessor = "in";
                    param.Name = paramName;
                    parametersDecl.Parameter.Add(param);
                }
                
            }
            suggestDP.Parameters = parametersDecl;
            suggestDP.ItemGeneratorType = null; // The data provider is returning an Unknown
            cellDef.SuggestInfo.DataSourceProviderExpression = optionsExpression;
            
            if (dataProviders.Find(x => x.DataProvider == suggestDP.DataProvider) == null) {
                dataProviders.Add(suggestDP);
            }
            
        }
        /// <summary>
        /// Returns the innermost visited grid's Collection, or null at top level, and is passed to
        /// FindEntityVariable as the entity context.
        /// </summary>
        private string getCurrententityInContext() {
            
            if (contextStack.Count > 0) {
                return contextStack.Peek().Collection;
                
            } else {
                return null;
            }

        }
    }
}
