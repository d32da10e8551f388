/*
 * Rewrites panel cells that show a description in place of a code into hide-code or suggest
 * controls during a metadata walk. At the root it binds the panel, its variable and UI-element
 * managers and the panel's data-provider list. Each qualifying cell then has its attribute swapped
 * for a description attribute and gets up to three data providers, value-change events, a
 * hide-code UI controller and a UI-model registration. Grids and simple grids with a collection
 * are walked through apply while pushed on a context stack, so provider parameters resolve
 * attributes against the innermost collection. Providers and controllers are added only when their
 * name is new.
 */
using System;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.Context;
using System.Collections.Generic;

using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.UIControllers;


namespace SolneTo.SmartDevices.Extensions.Transform.Controllers.Suggest
{
	public class CreateHidecodeAndSuggestControllers : MetadataVisitor

	{

		/// <summary>
		/// Called for each visited node with its path. oOut always stays o, since cells are edited
		/// in place and never replaced. The result is false unless this call walked a grid itself
		/// or the root is not a panel.
		/// </summary>
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool status = false;
			oOut = o;

			
			// The root visit sets the panel, the managers and dataProviders that later cell visits
			// rely on. For a root that is not a PanelDefinition, the root visit returns true at
			// once and none of this state is set.
			if (path == "/")
			{
				if (this.RootNode is PanelDefinition)
				{

					panel = (PanelDefinition)this.RootNode;
					variablesManager.Initialize(panel);
					uiElementsManager.Initialize(panel);
					// New providers created below are appended to this list read from the root's
					// Data.
					dataProviders = (this.RootNode as ComponentDefinition).Data;
				}
				else
				{
					return true;
				}
			}

			//suggest fields process
			CellDefinition grpc = o as CellDefinition;
			// Only CellDefinition nodes enter this block; any other node goes straight to the grid
			// checks below.
			if (grpc != null)
			{
				
				if (IsHideCode(grpc))
				{
					// The cell is rebound to its description attribute: CustomerId becomes
					// Gxdesc_CustomerId, with the first letter forced to upper case.
					grpc.Attribute = (Jalnora.Generators.TypesHelper.ToFirstUpper(string.Format("Gxdesc_{0}", grpc.Attribute)));
					
					GeneratorType entityGeneratorType;
					// Taken before the attribute lookup and later handed to the controller as its
					// hide-code output expression.
					Expression previousEntityExpression = grpc.BindingInfo.EntityExpression;
					Expression EntityExpression;
					
					// Resolves the item expression and generator type of the renamed attribute.
					// The cell's data binding, generator type and data type then follow it, and
					// input is set to plain text.
					variablesManager.GetEntityItemExpression(
						grpc.Attribute,						
						out EntityExpression,						
						out entityGeneratorType);
					
					grpc.BindingInfo.DataBinding = EntityExpression;						

					grpc.GeneratorType = (entityGeneratorType).ToString();
					grpc.DataType = (entityGeneratorType.Type);
					grpc.InputFormat.InputType = "text";
					
					Expression optionsExpression;
					string suggestDataProvider;
					
					Expression UIModelExpression;

					// An Edit whose @EditAutocomplete is Incremental becomes an incremental
					// suggest control. The control type is changed before the providers are built
					// because each provider copies cellDef.ControlType into its ControlInfo.
					if (grpc.ControlType == "Edit" && grpc.CustomProperties.ContainsKey("@EditAutocomplete") && grpc.CustomProperties["@EditAutocomplete"] == "Incremental")
					{
						grpc.ControlType = "SuggestIncremental";

						string hidecodeDataProvider;
						ParametersDeclaration conditionParams;						
						// Builds the HcProvider and the condition parameters; the controller below
						// receives both.
						createHidecodeDataProvider(grpc, out hidecodeDataProvider, out conditionParams); 
						   
						// The reverse hide-code and suggest providers follow. Only the suggest
						// provider's name is used afterwards.
						createHidecoderevDataProvider(grpc);						
						createSuggestDataProvider(grpc, out optionsExpression, out suggestDataProvider);

						// For control name ctlCustomer this wires load_ctlCustomer to
						// AfterControlValueChanging and get_ctlCustomer to
						// BeforeControlValueChanged. Each is a call on self that passes the cell's
						// data binding.
						UIModelHelpers.SetUIEvent(grpc, string.Format("load_{0}", grpc.UIElementControlName), "AfterControlValueChanging",
							ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), string.Format("load_{0}", grpc.UIElementControlName), null,
							ExpressionsHelper.CreateCallParameters(
								grpc.BindingInfo.DataBinding)));
						UIModelHelpers.SetUIEvent(grpc, string.Format("get_{0}", grpc.UIElementControlName), "BeforeControlValueChanged",
							ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), string.Format("get_{0}", grpc.UIElementControlName), null,
							ExpressionsHelper.CreateCallParameters(
								grpc.BindingInfo.DataBinding)));

						// The control's UI-model slot, built as a property of the parent's current
						// UI model expression.
						UIModelExpression = ExpressionsHelper.CreatePropertyExpression(grpc.UIElementControlName, GeneratorType.FromType("Unknown"), grpc.ModelContext.Parent.UIModel_CurrentExpression);

						createHidecodeUIController(panel, grpc.UIElementControlName, GeneratorType.FromType("UIHidecodeController"), grpc.BindingInfo.EntityExpression, UIModelExpression,
									suggestDataProvider,
									hidecodeDataProvider, conditionParams, previousEntityExpression);


					}
					else if (grpc.ControlType == "Edit" && grpc.CustomProperties.ContainsKey("@EditAutocomplete") && grpc.CustomProperties["@EditAutocomplete"] == "OnRequest")
					{
						// These are the same steps as the incremental branch, differing only in
						// the control type. A cell without @EditAutocomplete, or with another
						// value, falls to the hide-code branch.
						grpc.ControlType = "SuggestOnRequest";

						string hidecodeDataProvider;
						ParametersDeclaration conditionParams;						
						createHidecodeDataProvider(grpc, out hidecodeDataProvider, out conditionParams);
						
						createHidecoderevDataProvider(grpc);
						createSuggestDataProvider(grpc, out optionsExpression, out suggestDataProvider);

						UIModelHelpers.SetUIEvent(grpc, string.Format("load_{0}", grpc.UIElementControlName), "AfterControlValueChanging",
							ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), string.Format("load_{0}", grpc.UIElementControlName), null,
							ExpressionsHelper.CreateCallParameters(
								grpc.BindingInfo.DataBinding)));
						UIModelHelpers.SetUIEvent(grpc, string.Format("get_{0}", grpc.UIElementControlName), "BeforeControlValueChanged",
							ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), string.Format("get_{0}", grpc.UIElementControlName), null,
							ExpressionsHelper.CreateCallParameters(
								grpc.BindingInfo.DataBinding)));

			
						UIModelExpression = ExpressionsHelper.CreatePropertyExpression(grpc.UIElementControlName, GeneratorType.FromType("Unknown"),grpc.ModelContext.Parent.UIModel_CurrentExpression);
							
						createHidecodeUIController(panel, grpc.UIElementControlName, GeneratorType.FromType("UIHidecodeController"), grpc.BindingInfo.EntityExpression, UIModelExpression,
									suggestDataProvider,
									hidecodeDataProvider, conditionParams, previousEntityExpression);

					}
					else
					{
						// A plain hide-code cell gets no suggest provider, no load_ event and no
						// UI model expression, so its controller stores a constant null. Cells
						// already typed SuggestIncremental or SuggestOnRequest fail both Edit
						// tests above and are also set to HideCode here.
						grpc.ControlType = "HideCode";
						
						string hidecodeDataProvider;
						ParametersDeclaration conditionParams;						
						createHidecodeDataProvider(grpc, out hidecodeDataProvider, out conditionParams);
						
						suggestDataProvider = null;
						
						optionsExpression = null;
						createHidecoderevDataProvider(grpc);
						UIModelHelpers.SetUIEvent(grpc, string.Format("get_{0}", grpc.UIElementControlName), "BeforeControlValueChanged",
							ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), string.Format("get_{0}", grpc.UIElementControlName), null,
							ExpressionsHelper.CreateCallParameters(
								grpc.BindingInfo.DataBinding)));
						UIModelExpression = null;								

						createHidecodeUIController(panel, grpc.UIElementControlName, GeneratorType.FromType("UIHidecodeController"), grpc.BindingInfo.EntityExpression, UIModelExpression,
									suggestDataProvider,
									hidecodeDataProvider, conditionParams, previousEntityExpression);

					}


					// Registers the cell in the panel's UI model and marks it for inclusion there.
					AComponentUIModel uiModel = UIModelHelpers.RegisterUIModel(panel, uiElementsManager, grpc);

					uiModel.IncludeInUIModel = true;
				}

			}

			// A grid bound to a collection is walked from here, with the grid on the context stack
			// for the whole walk. Hide-code cells inside it therefore resolve their attributes
			// against that collection, and the pop restores the outer context. A grid with an
			// empty collection is left to the normal walk.
			if (path.EndsWith("Cell/Grid"))
			{
				GridDefinition grid = o as GridDefinition;

				if (!string.IsNullOrEmpty(grid.Collection))
				{
					contextStack.Push(grid);
					apply(grid, path);				 
					contextStack.Pop();
					return true;
				}
			}
			else
				if (path.EndsWith("Cell/Simplegrid"))
				{
					// Simple grids follow the same push, apply and pop order.
					TabularGridDefinition sgrid = o as TabularGridDefinition;
					if (!string.IsNullOrEmpty(sgrid.Collection))
					{
						contextStack.Push(sgrid);
						apply(sgrid, path);						
						contextStack.Pop();
						return true;
					}
				}

			return status;
		}
		
		private void createSuggestDataProvider(CellDefinition cellDef,
		out Expression optionsExpression, out string suggestDataProvider)
		{
			DataDefinition suggestDP = new DataDefinition();
			suggestDP.DataProvider = cellDef.ControlName + "SgProvider";
			optionsExpression =
					 ExpressionsHelper.CreatePropertyExpression(
						   "items",
						   GeneratorType.FromType("Unknown"),
						   ExpressionsHelper.CreatePropertyExpression(cellDef.UIElementControlName,
													  GeneratorType.FromType("Unknown"), cellDef.ModelContext.Parent.UIModel_IndexedExpression));
				
			suggestDP.ProviderName = suggestDP.DataProvider;
			suggestDP.ProviderPath = cellDef.CustomProperties["@service_sg"];

			suggestDP.IsCollection = true;
			suggestDP.ControlInfo = new DataDefinitionControlInfo();
			suggestDP.ControlInfo.IsSuggest = true;
			suggestDP.ControlInfo.ControlType = cellDef.ControlType;
			suggestDP.ControlInfo.ControlName = cellDef.ControlName;
			suggestDP.DataExpressions.EntityCollectionExpression = optionsExpression;
			suggestDP.DataExpressions.EntityItemExpression = null;
			suggestDP.GenerateDataStructure = false;
			suggestDP.GeneratorType = (GeneratorType.FromType("Unknown")).ToString();

			// There is a single in parameter, named by @ControlItemDescription, that carries the
			// variable behind the cell attribute in the current grid collection. When no such
			// variable is found, the provider gets an empty parameter list.
			ParametersDeclaration parameters = null;
			if (cellDef.CustomProperties.ContainsKey("@service_sg"))
			{
				parameters = new ParametersDeclaration();
				parameters.Parameter = new List<ParameterDeclaration>();
				string parmDescr = cellDef.CustomProperties["@ControlItemDescription"];

				//Attribute
				WWvariable atrVar = variablesManager.FindEntityVariable(cellDef.Attribute, getCurrententityInContext());
				if (atrVar != null)
				{
					ParameterDeclaration parm = new ParameterDeclaration();
					parm.Accessor = "in";
					parm.Name = parmDescr;
					parm.GeneratorType = atrVar.GeneratorType;
					parm.Expression = ExpressionsHelper.CreateVariableExpression(atrVar.Name, GeneratorType.FromType(atrVar.GeneratorType));
					parameters.Parameter.Add(parm);
				}
			}

			suggestDP.Parameters = parameters;			
			suggestDP.ItemGeneratorType = null;

			// Providers are unique by name. If one with this name already exists, the new one is
			// dropped and the name is still returned.
			if (dataProviders.Find(x => x.DataProvider == suggestDP.DataProvider) == null)
			{
				dataProviders.Add(suggestDP);
			}

			suggestDataProvider = suggestDP.DataProvider;
		}
		
		private void createHidecodeDataProvider(CellDefinition cellDef, out string hidecodeDataProvider,
		out ParametersDeclaration conditionParm)
		{			
			conditionParm = new ParametersDeclaration();

			DataDefinition suggestDP = new DataDefinition();

			suggestDP.DataProvider = cellDef.ControlName + "HcProvider";
			
			Expression optionsExpression =
			ExpressionsHelper.CreatePropertyExpression(
						"items",
						GeneratorType.FromType("Unknown"),
						ExpressionsHelper.CreatePropertyExpression(cellDef.UIElementControlName,
												   GeneratorType.FromType("Unknown"), cellDef.ModelContext.Parent.UIModel_IndexedExpression));		
			
			suggestDP.ProviderName = suggestDP.DataProvider;
			suggestDP.ProviderPath = cellDef.CustomProperties["@service_hc"];

			suggestDP.IsCollection = true;
			suggestDP.ControlInfo = new DataDefinitionControlInfo();
			suggestDP.ControlInfo.IsSuggest = true;
			suggestDP.ControlInfo.ControlType = cellDef.ControlType;
			suggestDP.ControlInfo.ControlName = cellDef.ControlName;
			suggestDP.DataExpressions.EntityCollectionExpression = optionsExpression;
			suggestDP.DataExpressions.EntityItemExpression = null;
			suggestDP.GenerateDataStructure = false;
			suggestDP.GeneratorType = (GeneratorType.FromType("Unknown")).ToString();

			ParametersDeclaration parameters = null;
			if (cellDef.CustomProperties.ContainsKey("@service_hc"))
			{
				parameters = new ParametersDeclaration();
				parameters.Parameter = new List<ParameterDeclaration>();
				string parmDescr = cellDef.CustomProperties["@ControlItemDescription"];

				//Attribute
				WWvariable atrVar = variablesManager.FindEntityVariable(cellDef.Attribute, getCurrententityInContext());
				if (atrVar != null)
				{
					Expression varExpre = ExpressionsHelper.CreateVariableExpression(atrVar.Name, GeneratorType.FromType(atrVar.GeneratorType));
					conditionParm.Parameter.Add(new ParameterDeclaration
					{ Expression = varExpre });

					ParameterDeclaration parm = new ParameterDeclaration();
					parm.Accessor = "in";
					parm.Name = parmDescr;
					parm.GeneratorType = atrVar.GeneratorType;
					parm.Expression = ExpressionsHelper.CreateVariableExpression(atrVar.Name, GeneratorType.FromType(atrVar.GeneratorType));
					parameters.Parameter.Add(parm);
				}
			}

			suggestDP.Parameters = parameters;
			suggestDP.ItemGeneratorType = null;

			if (dataProviders.Find(x => x.DataProvider == suggestDP.DataProvider) == null)
			{
				dataProviders.Add(suggestDP);
			}

			hidecodeDataProvider = suggestDP.DataProvider;
		}
		
		private void createHidecoderevDataProvider(CellDefinition cellDef)
		{			
			DataDefinition suggestDP = new DataDefinition();
		
			suggestDP.DataProvider = cellDef.ControlName + "HcrevProvider";
			
			Expression optionsExpression =
			ExpressionsHelper.CreatePropertyExpression(
						"items",
						GeneratorType.FromType("Unknown"),
						ExpressionsHelper.CreatePropertyExpression(cellDef.UIElementControlName,
												   GeneratorType.FromType("Unknown"), cellDef.ModelContext.Parent.UIModel_IndexedExpression));			
			
			suggestDP.ProviderName = suggestDP.DataProvider;
			suggestDP.ProviderPath = cellDef.CustomProperties["@service_hc_rev"];

			suggestDP.IsCollection = true;
			suggestDP.ControlInfo = new DataDefinitionControlInfo();
			suggestDP.ControlInfo.IsSuggest = true;
			suggestDP.ControlInfo.ControlType = cellDef.ControlType;
			suggestDP.ControlInfo.ControlName = cellDef.ControlName;
			suggestDP.DataExpressions.EntityCollectionExpression = null;
			suggestDP.DataExpressions.EntityItemExpression = null;
			suggestDP.GenerateDataStructure = false;
			suggestDP.GeneratorType = (GeneratorType.FromType("Unknown")).ToString();

			ParametersDeclaration parameters = null;
			if (cellDef.CustomProperties.ContainsKey("@service_hc_rev"))
			{
				parameters = new ParametersDeclaration();
				parameters.Parameter = new List<ParameterDeclaration>();
				// @service_hc_revInputs is a comma list of input names. A,B gives two in
				// parameters named A and B, each with no type or expression, and the names are not
				// trimmed.
				var normalizedInputs = cellDef.CustomProperties["@service_hc_revInputs"].Split(',');

				foreach (var str in normalizedInputs)
				{					
					ParameterDeclaration parm = new ParameterDeclaration();
					parm.Accessor = "in";
					parm.Name = str;					
					parameters.Parameter.Add(parm);					
				}
			}

			suggestDP.Parameters = parameters;			
			suggestDP.ItemGeneratorType = null;

			if (dataProviders.Find(x => x.DataProvider == suggestDP.DataProvider) == null)
			{
				dataProviders.Add(suggestDP);
			}
		}

		/// <summary>
		/// Returns the collection of the innermost grid being walked.
		/// </summary>
		private string getCurrententityInContext()
		{
			//an empty context stack means @hide controls of the main cell of the module (i.e. work with main bc or main transation or main worwith)
			if (contextStack.Count > 0)
				return contextStack.Peek().Collection;
			else
				return null;
		}

		public static bool IsHideCode(CellDefinition cellDef)
		{
			return ((cellDef.ControlType == "Edit") && (cellDef.CustomProperties["@InputType"] == "Descriptions") && cellDef.CustomProperties.ContainsKey("@service_hc"))
				|| cellDef.ControlType == "SuggestIncremental"
				|| cellDef.ControlType == "SuggestOnRequest";
		}

		/// <summary>
		/// Adds at most one controller per control name; if the component already has one for
		/// uiElementControlName, nothing changes. Otherwise it adds a hidecode controller named
		/// {name}Controller, reachable as that property on self, holding the providers, condition
		/// parameters, data expression and output expression. A null UI model expression is stored
		/// as the constant null.
		/// </summary>
		private void createHidecodeUIController(ComponentDefinition component, string uiElementControlName, GeneratorType uiElementControllerType, Expression dataExpression,
			Expression uiModelExpression,
			string optionsDataProvider,
			string hidecodeDataProvider,
			ParametersDeclaration hidecodeConditionsParameters,
			Expression hideOutputExpression
			)
		{
			PanelUIController uiController = component.PanelUIControllers.Find(x => x.ControlName == uiElementControlName);
			if (uiController == null)
			{		
				string contrName = string.Format("{0}Controller", uiElementControlName);

				PanelUIHidecodeController hidecodeUIController = new PanelUIHidecodeController
				{
					ControllerType = "hidecode",
					ControlName = uiElementControlName,
					ControllerName = contrName,
					GeneratorType = uiElementControllerType.ToString(),
					HidecodeDataprovider = hidecodeDataProvider,
					HidecodeConditionsParameters = hidecodeConditionsParameters,
					HidecodeOutputExpression = hideOutputExpression,
					DataExpression = dataExpression,
					UIModelExpression = uiModelExpression != null ? (Expression)(uiModelExpression as PropertyExpression) : ExpressionsHelper.CreateConstantExpression("null")
				};
				hidecodeUIController.ControllerExpression = ExpressionsHelper.CreatePropertyExpression(contrName, uiElementControllerType, ExpressionsHelper.CreateSelfExpression());
				hidecodeUIController.OptionsDataProvider = optionsDataProvider;

				uiController = hidecodeUIController;
				component.PanelUIControllers.Add(uiController);

			}

		}

		/// <summary>
		/// Resolves entity variables and item expressions for the panel; it is initialized at the
		/// root visit.
		/// </summary>
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		/// <summary>
		/// Set at the root to the panel's Data list; each created provider is appended here when
		/// its name is new.
		/// </summary>
		private List<DataDefinition> dataProviders = new List<DataDefinition>();
		private UIModelElementsManager uiElementsManager = new UIModelElementsManager();
		/// <summary>
		/// Holds the grids currently being walked, with the innermost on top.
		/// </summary>
		ContextStack contextStack = new ContextStack();
		/// <summary>
		/// The root panel, set at the root visit and used for controllers and UI-model
		/// registration.
		/// </summary>
		PanelDefinition panel;


	}
}
