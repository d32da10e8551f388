/*
 * Turns selection cells of a panel (radio buttons, combo boxes, dynamic combos and wheels) into UI
 * model entries, options data providers and select UI controllers. The visitor is first called on
 * the root, where it stores the panel, initializes its managers and takes the panel's data
 * provider list. For each later cell it fixes the control type, builds the UI model expression
 * that holds the options, and creates a controller. Static controls get their options as a
 * constant array from "@ControlValues". Dynamic controls get a service-backed data provider
 * instead, and cells whose "@serviceInputs" name another cell's attribute get reload actions found
 * by CollectLinkedDyncombos.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.WWSD.MobileGenerations;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc;
using SolneTo.SmartDevices.Extensions.Transform.UIControllers;
using SolneTo.SmartDevices.Extensions.Transform;
using SolneTo.SmartDevices.Extensions.Generator;


namespace SolneTo.SmartDevices.Extensions.Transform.Controllers.Select
{
	public class CreateSelectControllers : MetadataVisitor
	{
		MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		List<DataDefinition> dataProviders = new List<DataDefinition>();
		UIModelElementsManager uiElementsManager = new UIModelElementsManager();
		List<LinkedControl> linkedDyncombos;
		/// <summary>
		/// Null until the root "/" is visited; every cell branch below relies on it being set by
		/// then.
		/// </summary>
		PanelDefinition panel = null;

		/// <summary>
		/// Returns true only for a root that is not a panel, leaving that tree unchanged; every
		/// other call returns false.
		/// </summary>
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool ret=false;
			oOut = o;
			if (path == "/")
			{
				if (RootNode is PanelDefinition)
				{
					panel = (PanelDefinition)RootNode;
					variablesManager.Initialize(panel);
					uiElementsManager.Initialize(panel);
					// Holds the same list object as the panel's Data, so providers added below
					// become part of the panel itself.
					dataProviders = (RootNode as ComponentDefinition).Data;
				}    
				else
				{
					return true;
				}
			}
			else
			{
				CellDefinition cellDef = o as CellDefinition;
				if (cellDef != null)
				{
					// Must run before the two checks below, since "SDWheel" only becomes
					// "SDWheel-Values" or another suffix here.
					cellDef.ControlType = choiceControlType(cellDef);
					//Only bind/Update VariableUIModel for Radiobuttons and combos
					if (IsSelectionControl(cellDef))
					{
						string varUIModelKey,varUIModelType;
						Expression dataUIModelExp,readonlyUIModelExp;
						getOptionsUIModelExpression(cellDef,out varUIModelKey,out varUIModelType,out dataUIModelExp,out readonlyUIModelExp);
						var selectUIElementUIModel = UIModelHelpers.RegisterUIModel(panel, uiElementsManager, null, varUIModelKey, varUIModelType);
						selectUIElementUIModel.IncludeInUIModel = true;
						cellDef.SelectionInfo.OptionsExpression = dataUIModelExp;
						cellDef.SelectionInfo.ReadOnlyExpression = readonlyUIModelExp;

						// Feeds the default "items" of the options UI model property, so static
						// options need no data provider.
						ArrayExpression controlOptions = getControlOptions(cellDef);
						// Field "values" & "labels"
						UIModelHelpers.SetDefaultUIModelPropetyValue(panel,null,varUIModelKey,cellDef.UIElementLayoutId,"items", controlOptions );

						//create SELECT ui controller
						var afterActions = createSelectAfterDependencies(cellDef);
						// Static controls get no conditions parameters and no options provider.
						createSelectUIController(panel,cellDef.UIElementControlName, GeneratorType.FromType("UISelectController"),cellDef.BindingInfo.EntityExpression,dataUIModelExp,null,null,afterActions);
					}
					else if (IsDynamicSelectionControl(cellDef))
					{
						string varUIModelKey,varUIModelType;
						Expression dataUIModelExp,readonlyUIModelExp;
						getOptionsUIModelExpression(cellDef,out varUIModelKey,out varUIModelType,out dataUIModelExp,out readonlyUIModelExp);
						var selectUIElementUIModel = UIModelHelpers.RegisterUIModel(panel, uiElementsManager, null, varUIModelKey, varUIModelType);
						selectUIElementUIModel.IncludeInUIModel = true;
						cellDef.SelectionInfo.OptionsExpression = dataUIModelExp;
						cellDef.SelectionInfo.ReadOnlyExpression = readonlyUIModelExp;
						//first create the options dataprovider
						DataDefinition optionsDP = createDynamicOptionsDataProvider(cellDef, dataUIModelExp);
						if (optionsDP != null)
						{
							// If the provider with this name doesn't exist, as we can load options from different tables
							if (dataProviders.Find(x => x.DataProvider == optionsDP.DataProvider) == null)
							{
								dataProviders.Add(optionsDP);
							}
						}

						//create SELECT ui controller
						var afterActions = createSelectAfterDependencies(cellDef);
						createSelectUIController(panel, cellDef.UIElementControlName, GeneratorType.FromType("UISelectController"), cellDef.BindingInfo.EntityExpression,dataUIModelExp,getDynamicOptionsParameters(cellDef), optionsDP?.ProviderName,afterActions);
					}
				}
			}
			return ret;
		}

		private DataDefinition createDynamicOptionsDataProvider(CellDefinition cellDef, Expression optionsExpression)
		{
			if (cellDef.CustomProperties["@DataSourceFrom"] == "Attributes" || cellDef.CustomProperties["@DataSourceFrom"] == "DataProvider")
			{
				if (cellDef.CustomProperties.ContainsKey("@service"))
				{
					string dataProviderName = getProviderName(cellDef);
					DataDefinition def = new DataDefinition()
					{
						DataProvider = dataProviderName,
						ProviderName = dataProviderName,
						ProviderPath = cellDef.CustomProperties["@service"],
						IsCollection = true,
						ControlInfo = new DataDefinitionControlInfo()
						{
							IsDynamicCombo = true,
							ControlType = cellDef.ControlType,
							ControlName = cellDef.ControlName
						},
						DataExpressions = new DataProviderBindingInfo()
						{
							EntityCollectionExpression = optionsExpression,
							EntityItemExpression = null
						},
						GenerateDataStructure = false,
						GeneratorType = GeneratorType.FromType("Unknown").ToString(),
						ItemGeneratorType = null,
						Parameters = getDynamicOptionsParameters(cellDef)
					};
					return def;
				}
			}
			return null;
		}

		ParametersDeclaration getDynamicOptionsParameters(CellDefinition cellDef)
		{
			ParametersDeclaration param = null;
			if (cellDef.CustomProperties.ContainsKey("@serviceInputs"))
			{
				param = new ParametersDeclaration()
				{
					Parameter = new List<ParameterDeclaration>()
				};
				foreach (var input in cellDef.CustomProperties["@serviceInputs"].Split(','))
				{
					ParameterDeclaration par = new ParameterDeclaration()
					{
						Accessor = "in",
						Name = input
					};
					param.Parameter.Add(par);
				}
			}
			return param;
		}
		private string getProviderName(CellDefinition cellDef)
		{
			// For example, control "Country" gives "CountryProvider".
			return cellDef.UIElementControlName + "Provider";
		}

		private static string getSelectUIModelName(string uiElementParentName, string uiElementName)
		{
			// Only the element name is used; for example "Country" gives "_CountryOptions".
			return string.Format("_{1}Options", uiElementParentName ?? "", uiElementName);
		}

		/// <summary>
		/// The options expression has the shape UIModel.&lt;name&gt;.items, where &lt;name&gt; is
		/// the bare control name if the parent has no control name, or "_&lt;control&gt;Options" if
		/// it has one.
		/// </summary>
		private void getOptionsUIModelExpression(CellDefinition cellData, out string optionsUIModelName, out string optionsUIModelTypeName, out Expression optionsExpression, out Expression optionsReadOnlyExpression)
		{
			Expression bindingExpression = DataModelHelper.CreateModelVariableExpression(panel.FullName, UIModelHelpers.UI_MODEL_VARIABLE_NAME, GeneratorType.FromType(UIModelHelpers.UIElementToControl(cellData)));
			optionsUIModelName = (string.IsNullOrEmpty(cellData.ModelContext.Parent.UIElementControlName) ? cellData.UIElementControlName : getSelectUIModelName(null, cellData.UIElementControlName));
			optionsUIModelTypeName = UIModelHelpers.UIElementToControl(cellData);
			optionsExpression = ExpressionsHelper.CreatePropertyExpression("items", GeneratorType.FromType("Unknown"),
							ExpressionsHelper.CreatePropertyExpression(optionsUIModelName, GeneratorType.FromType(optionsUIModelTypeName), bindingExpression));
			optionsReadOnlyExpression = null;
			
			// A read-only expression is only built for read-only cells inside a grid. It points at
			// the description variable of the grid's nearest data provider; for example attribute
			// "CountryId" looks for "Gxdesc_countryid".
			if (cellData.ReadonlyInfo.IsReadonly && cellData.ModelContext.Parent.IsGrid)
			{
            	var dp = dataProviders.Find(dp_ => dp_.DataProvider == cellData.ModelContext.Parent.NearestDataProvider);
                var varDescription = dp?.Variable.Find(v => v.Name == "Gxdesc_" + cellData.Attribute.ToLower());
				if (varDescription != null)
				{
					optionsReadOnlyExpression = ExpressionsHelper.CreatePropertyExpression(varDescription.Name,GeneratorType.FromType("Unknown"),cellData.ModelContext.Parent.DataModel_BindingExpression);
				}
			}
		}
		
		private ArrayExpression getControlOptions(CellDefinition cellData)
		{
			List<KeyValuePair> options = new List<KeyValuePair>();
			// An empty item is prepended only when "@AddEmptyItem" is "true" in any case and
			// "@EmptyItemText" exists; its key is the type's empty value from EmptyForType.
			if (cellData.CustomProperties.ContainsKey("@AddEmptyItem")
				&& cellData.CustomProperties["@AddEmptyItem"].ToLower() =="true" 
				&& cellData.CustomProperties.ContainsKey("@EmptyItemText") )
			{
				options.Add(new KeyValuePair(){ Key = EmptyForType(GeneratorType.FromType(cellData.DataType)), Value = cellData.CustomProperties["@EmptyItemText"] });
			}
			
			// Each entry is "description:value", split on commas and then colons not preceded by a
			// backslash. For example "Yes:1,No:0" gives the pairs (1, Yes) and (0, No).
			foreach(var optionStr in System.Text.RegularExpressions.Regex.Split(cellData.CustomProperties["@ControlValues"],"(?<!\\\\),"))	//comma not scaped
			{
				var values = System.Text.RegularExpressions.Regex.Split(optionStr,"(?<!\\\\):"); //colon not scaped
				options.Add(new KeyValuePair(){ Key = normalizeValue(cellData.DataType,values[1]),Value = normalizeDescription(values[0])});
			}
			
			ArrayExpression exprOptions = new ArrayExpression();
			
			foreach(KeyValuePair o in options)
			{
				// Each option becomes a two-item array of the typed constant value and its
				// translated description.
				exprOptions.Items.Add(ExpressionsHelper.CreateArrayExpression(ExpressionsHelper.ConvertConstant(GeneratorType.FromType(cellData.DataType),o.Key), ExpressionsHelper.CreateTranslatedStringExpression(o.Value)));
			}
			
			return exprOptions;
		}
		
		/// <summary>
		/// Unescapes "\:" and "\,". Date values "a/b/c" become "b/c/a". DateTime values "a/b/c
		/// h:m:s" become "b/c/a h:m:s". Input with fewer parts is returned only unescaped.
		/// </summary>
		private string normalizeValue(string dataType, string v1)
		{
			var value = v1.Replace("\\:",":").Replace("\\,",",");
			if (dataType == "Date")
			{
				string[] date = value.Split('/');
				if (date.Length > 2)
				{
					return string.Format("{0}/{1}/{2}",date[1],date[2],date[0]);
				}
			}
			else if (dataType == "DateTime")
			{
				string [] dateTime = value.Split(' ');
				string[] date = dateTime[0].Split('/');
				if (date.Length > 2 && dateTime.Length > 1)
				{
					string[] time = dateTime[1].Split(new string[]{":"}, StringSplitOptions.None);
					if (time.Length > 2)
					{
						return string.Format("{0}/{1}/{2} {3}:{4}:{5}",date[1],date[2],date[0],time[0],time[1],time[2]);
					}									
				}
			}
			return value;
		}
		
		private string normalizeDescription(string v1)
		{
			return v1.Replace("\\:",":").Replace("\\,",",");
		}
		
		private string choiceControlType(CellDefinition cellData)
		{
			if (cellData.ControlType == "SDWheel")
			{
				// Appends the data source; for example a "Values" source gives "SDWheel-Values",
				// which IsSelectionControl treats as static, while any other suffix is handled as
				// dynamic.
				return string.Format("SDWheel-{1}",cellData.ControlType,cellData.CustomProperties["@DataSourceFrom"]);
			}
			return cellData.ControlType;
		}
		

		/// <summary>
		/// Fills the list only once per visitor instance by running CollectLinkedDyncombos over
		/// every layout of the panel.
		/// </summary>
		void collectLinkedDyncombos()
		{
			if (linkedDyncombos == null)
			{
				linkedDyncombos = new List<LinkedControl>();
				foreach (var layout in panel.Layout)
				{
					var rule = new CollectLinkedDyncombos();
					rule.Apply(layout);
					linkedDyncombos.AddRange(rule.LinkedDyncombos);
				}
			}
		}

		private List<AfterAction> createSelectAfterDependencies(CellDefinition cellDef)
		{
			collectLinkedDyncombos();
			List<AfterAction> afterActions = new List<AfterAction>();

			var linkedControls = linkedDyncombos.FindAll(x => x.InputName == cellDef.Attribute);
			foreach (var lcd in linkedControls)
			{
				var outputCell = lcd.OutputCell;
				if (outputCell != null)
				{
					string actionName = string.Format("update_{0}", cellDef.UIElementControlName);
					// The action name depends only on this cell, so the check keeps a single
					// update action and event per cell.
					if (afterActions.Find(x=> x.ActionName == actionName) == null)
					{
						string outputControllerName = string.Format("{0}Controller", outputCell.UIElementControlName);
						AfterActionLoad action = new AfterActionLoad()
						{
							ActionName = actionName,
							ConditionsParameters = getDynamicOptionsParameters(outputCell),
							ControllerExpression = ExpressionsHelper.CreatePropertyExpression(outputControllerName, GeneratorType.FromType("Unknown"), ExpressionsHelper.CreateSelfExpression())
						};
						afterActions.Add(action);
						UIModelHelpers.SetUIEvent(cellDef, actionName, "AfterControlValueChanged", ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreateSelfExpression(), actionName, null, null));
					}
				}
			}
			return afterActions;
		}

		public static bool IsSelectionControl(CellDefinition cellData)
		{
			return (cellData.ControlType == "Radio Button" || cellData.ControlType == "Combo Box" || cellData.ControlType == "SDWheel-Values");
		}

		public static bool IsDynamicSelectionControl(CellDefinition cellData)
		{
			return (cellData.ControlType == "Dynamic Combo Box" || (cellData.ControlType.StartsWith("SDWheel") && cellData.ControlType != "SDWheel-Values"));
		}
		/// <summary>
		/// Gives the stored value of an empty option: "  /  /  " for dates, "" for character types,
		/// "false" for booleans and "0" otherwise.
		/// </summary>
		private static string EmptyForType(GeneratorType toType)
		{
			if (toType.Type == "Date" || toType.Type == "DateTime")
				return "  /  /  ";
			else if (toType.Type == "Character" || toType.Type == "VarChar" || toType.Type == "LongVarChar")
				return "";
			else if (toType.Type == "Boolean")
				return "false";
			else
				return "0";
		}

		private void createSelectUIController(ComponentDefinition component, string uiElementControlName, GeneratorType uiElementControllerType, Expression dataExpression, Expression optionsUIModelExpression, ParametersDeclaration conditionsParameters, string optionsDataProvider, List<AfterAction> afterActions)
		{
			// A controller is created only if none has this control name yet, so the first call
			// for a control decides its settings.
			PanelUIController controller = component.PanelUIControllers.Find(x => x.ControlName == uiElementControlName);
			if (controller == null)
			{
				string cntName = string.Format("{0}Controller", uiElementControlName);
				controller = new PanelUISelectController()
				{
					ControllerType = "select",
					ControlName = uiElementControlName,
					ControllerName = cntName,
					GeneratorType = uiElementControllerType.ToString(),
					ConditionsParameters = conditionsParameters,
					DataExpression = dataExpression,
					UIModelExpression = (optionsUIModelExpression as PropertyExpression)?.Target,
					ControllerExpression = ExpressionsHelper.CreatePropertyExpression(cntName, uiElementControllerType, ExpressionsHelper.CreateSelfExpression()),
					OptionsDataProvider = optionsDataProvider,
					AfterSelectionActions = afterActions
				};
				component.PanelUIControllers.Add(controller);
			}
		}
	}

	class CollectLinkedDyncombos : MetadataVisitor
	{
		public List<LinkedControl> LinkedDyncombos { get; set; } = new List<LinkedControl>();

		public CollectLinkedDyncombos()
		{
			RegisterRules("*");
		}
		
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			CellDefinition c = o as CellDefinition;
			if (c != null && c.CustomProperties.ContainsKey("@serviceInputs"))
			{
				foreach (var input in c.CustomProperties["@serviceInputs"].Split(','))
				{
					string inputName = MetadataVariablesManager.NormalizeName(input);

					LinkedDyncombos.Add(new LinkedControl(inputName,c));
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Pairs an input name with the cell whose options depend on it.
	/// </summary>
	class LinkedControl
	{
		public string InputName { get; set; }
		public CellDefinition OutputCell { get; set; }
		public LinkedControl(string name, CellDefinition cell)
		{
			InputName = name;
			OutputCell = cell;
		}
	}



	/// <summary>
	/// Serialized selection data of a cell; the visitor overwrites both expressions on select
	/// cells, and ReadOnlyExpression can become null there.
	/// </summary>
	[JsonObject]
	public class CellSelectionInfo
	{
		[JsonProperty(PropertyName = "OptionsExpression")]
		public virtual Expression OptionsExpression { get; set; } = new Expression();
		[JsonProperty(PropertyName = "ReadOnlyExpression")]
		public virtual Expression ReadOnlyExpression { get; set; } = new Expression();
	}
	
		
	/// <summary>
	/// One option pair, serialized with the lowercase names "key" and "value"; getControlOptions
	/// holds the value in Key and the description in Value.
	/// </summary>
	[JsonObject]
	public class KeyValuePair
	{
		[JsonProperty(PropertyName = "key")]
		public virtual string Key { get; set; }
		[JsonProperty(PropertyName = "value")]
		public virtual string Value { get; set; }
	}
}
