/*
 * Indexes the variables and attributes of one variables container so they can be looked up by
 * name, and declares generated variables and providers back into that container. Initialize must
 * run first: it stores the container and fills three private lookup lists, and every instance
 * method reads those lists or the stored container. Lookups search panel variables, entity
 * variables and entity attributes. Entity items can be narrowed by the context string they were
 * collected under. Declarations append to the container's PanelUsedVars, LocalProviders or
 * GlobalProviders lists after checking for the name, while a separate name list tracks what this
 * manager has handed out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc;
using SolneTo.SmartDevices.Extensions.Types;

namespace SolneTo.SmartDevices.Extensions
{
	public class MetadataVariablesManager
	{
		/// <summary>
		/// Set only by Initialize. AddLocalProvider, AddGlobalProvider and AddComponentVariable
		/// dereference it without a null check, so calling them before Initialize throws.
		/// </summary>
		private IVariablesContainer component;

		public const string GENERATION_MODE_DEVELOPMENT = "Development";
		public const string GENERATION_MODE_DISTRIBUTION = "Distribution";
		public const string GENERATION_MODE_PROTOTYPE = "Prototype";

		/// <summary>
		/// The lookup lists are appended to and never cleared, so a second call adds to the entries
		/// left by the first.
		/// </summary>
		public void Initialize(IVariablesContainer rootNode)
		{
			this.component = rootNode;
			foreach (var dataDefinition in this.component.Data)
			{
				// Top-level entries are tagged with the bare data provider name. Their sublevels
				// follow immediately in the list, so a search with a null context meets the top
				// level first.
				InitializeAttVarContainer(dataDefinition.DataProvider, dataDefinition);
				foreach (var dataDefinitionSublevel in dataDefinition.Data)
				{
					// Sublevel entries get the context "Provider_Level": provider "Orders" with
					// level "Lines" gives "Orders_Lines", and only that exact context string
					// matches them later.
					InitializeAttVarContainer(dataDefinition.DataProvider + "_" + dataDefinitionSublevel.Level, dataDefinitionSublevel);
				}
			}
			// Variables may be null, which is treated as an empty list. Names are rewritten in
			// place on the container's own objects before the expression is built, so the
			// expression carries the normalized name. Entity variables are not normalized.
			foreach (var wwVariable in this.component.Variables?.Variable ?? Enumerable.Empty<WWvariable>())
			{
				wwVariable.Name = NormalizeName(wwVariable.Name);
				this.panelVariables.Add(wwVariable);
				wwVariable.EntityItemExpression = ExpressionsHelper.CreateVariableExpression(wwVariable.Name, GeneratorType.FromType(wwVariable.GeneratorType));
			}
			// After this step Parameters is either null or holds at least one parameter, never an
			// empty list.
			if (this.component.Parameters != null && this.component.Parameters.Parameter.Count == 0)
				this.component.Parameters = null;
		}

		private void InitializeAttVarContainer(string dataProviderName, IAttVarContainer container)
		{
			foreach (var wwVariable in container.Variable)
			{
				this.panelEntityVariables.Add(new EntityItem<WWvariable>(dataProviderName, wwVariable));
			}
			foreach (var wwAtribute in container.Attribute)
			{
				this.panelEntityAttributes.Add(new EntityItem<WWattribute>(dataProviderName, wwAtribute));
			}
		}

		public IVariablesContainer GetComponent()
		{
			return this.component;
		}

		/// <summary>
		/// Normalizes a name: replace blanks with _, remove & or GUID prefix
		/// </summary>
		public static string NormalizeName(string name)
		{
			if (name == null)
				return null;
			// Example: "&My Var" becomes "My_Var". At most one prefix is removed, and "&" is
			// checked before the fixed prefix.
			string newName = name.Replace(' ', '_');
			if (newName.StartsWith("&"))
				newName = newName.Substring(1);
			else if (newName.StartsWith("adbb33c9-0906-4971-833c-998de27e0676-"))
				newName = newName.Substring(37);
			return newName;
		}

		/// <summary>
		/// Creates a variable name (vName)
		/// </summary>
		public string ToVariable(string s)
		{
			// Example: "Name" becomes "vName".
			return "v" + s;
		}

		/// <summary>
		/// Creates a BC service variable name (customerService)
		/// </summary>
		public static string ToBCServiceVariable(string s)
		{
			return s + "Service";
		}

		/// <summary>
		/// Creates a BC instance variable name (customerInstance)
		/// </summary>
		public static string ToBCInstanceVariable(string s)
		{
			return s + "Instance";
		}

		/// <summary>
		/// Creates a control name (ctrlName)
		/// </summary>
		public static string ToControl(string s)
		{
			// The name is normalized before ToFirstUpper runs, so "&first name" is passed to it as
			// "first_name".
			return "ctrl" + TypesHelper.ToFirstUpper(NormalizeName(s));
		}

		/// <summary>
		/// Creates an entity collection name (EntityItemsservice_collection)
		/// </summary>
		public static string ToEntityCollection(string s)
		{
			return ToLocalName(s) + "_collection";
		}

		/// <summary>
		/// Creates an entity data name (EntityItemsservice_data)
		/// </summary>
		public static string ToEntityData(string s)
		{
			return ToLocalName(s) + "_data";
		}
		
		/// <summary>
		/// Returns a local name (EntityItemsservice)
		/// </summary>
		public static string ToLocalName(string s)
		{
			string nType = TypesHelper.NormalizeTypeName(s);
			// With no dot, LastIndexOf returns -1, so the substring starts at 0 and keeps the
			// whole name. Otherwise "A.B.Orders_Level_Detail" yields "Orders_Level_Detail", and
			// the replace then gives "Orders".
			return nType.Substring(nType.LastIndexOf('.') + 1).Replace("_Level_Detail", "");
		}

		/// <summary>
		/// Returns a normalized image name GUID in lower case.
		/// </summary>
		public static string ToImageName(string id)
		{
			// A null id returns an empty string rather than null, unlike NormalizeName.
			if (id == null)
				return string.Empty;
			if (id.StartsWith("9fb193d9-64a4-4d30-b129-ff7c76830f7e-"))
				return id.Substring(37).ToLower();
			return id.ToLower();
		}

		/// <summary>
		/// Adds a new variable to panel. If it exists, it won't be added again.
		/// </summary>
		public void AddComponentVariable(string varName, GeneratorType varType, bool isStateElement)
		{
			// Deduplication uses allManagedVariables, not the container. The name is recorded even
			// when DeclareVariable declines it because the name already exists or the component is
			// null, so a later call with that name never retries.
			if (this.allManagedVariables.Contains(varName))
				return;

			DeclareVariable(this.component, varName, varType, isStateElement);
			this.allManagedVariables.Add(varName);
		}

		/// <summary>
		/// Declares a vName of type vType in a Panel, only if it was not already declared.
		/// Returns true if the variable is successfully declared.
		/// </summary>
		public static bool DeclareVariable(IVariablesContainer component, string varname, GeneratorType vartype, bool isStateElement)
		{
			return DeclareVariable(component, varname, vartype, isStateElement, null);
		}

		/// <summary>
		/// Declares a vName of type vType in a Panel, only if it was not already declared.
		/// Returns true if the variable is successfully declared.
		/// </summary>
		public static bool DeclareVariable(IVariablesContainer component, string varname, GeneratorType vartype, bool isStateElement, string ctor)
		{
			// A null component returns false. AlreadyDefined also checks both provider lists, so a
			// variable is never declared under a provider's name.
			if (component != null && !AlreadyDefined(component, varname))
			{
				PanelUsedVarInfo panelUsedVarInfo = new PanelUsedVarInfo
				{
					Name = varname,
					GeneratorType = vartype.ToString(),
					Ctor = ctor,
					IsStateMember = isStateElement,
				};
				component.PanelUsedVars.Add(panelUsedVarInfo);

				return true;
			}

			return false;
		}

		/// <summary>
		/// Ensures a variable name is unique
		/// </summary>
		public string CreateUniqueVariableName(string varBaseName)
		{
			// Example: with "item" and "item1" already taken, the loop tries "item1" and then
			// returns "item2". The name is only reserved, not declared, so AddComponentVariable
			// with it returns early; DeclareVariable must be called directly to declare it.
			int counter = 1;
			var varName = varBaseName;
			while (this.allManagedVariables.Contains(varName))
				varName = string.Format("{0}{1}", varBaseName, counter++);

			this.allManagedVariables.Add(varName);
			return varName;
		}

		/// <summary>
		/// Checks whether or not a variable was already declared.
		/// </summary>
		public static bool AlreadyDefined(IVariablesContainer component, string varname)
		{
			// Matching is exact and case-sensitive. The component must not be null, since its
			// lists are read directly.
			return component.PanelUsedVars.Find(im => im.Name == varname) != null
				|| component.LocalProviders.Concat(component.GlobalProviders).ToList().Find(im => im.Name == varname) != null;
		}

		/// <summary>
		/// Only names already in PanelUsedVars are affected, and unknown names are ignored. "inout"
		/// sets both direction flags. Any other accessor, including null, clears both while
		/// IsParameter is still applied.
		/// </summary>
		public void SetVariableAsParameter(string varName, bool isParameter, string accessor)
		{
			if (this.component != null)
			{
				PanelUsedVarInfo varInfo = this.component.PanelUsedVars.Find(im => im.Name == varName);
				if (varInfo != null)
				{
					varInfo.IsParameter = isParameter;
					varInfo.IsInputParameter = accessor == "in" || accessor == "inout";
					varInfo.IsOutputParameter = accessor == "out" || accessor == "inout";
				}
			}
		}

		/// <summary>
		/// Duplicates are checked only within LocalProviders, so the same name may also be present
		/// in GlobalProviders.
		/// </summary>
		public void AddLocalProvider(string serviceName, GeneratorType serviceType)
		{
			IVariablesContainer component = this.component;
			if (component.LocalProviders.Find(inj => inj.Name == serviceName) == null)
			{
				PanelUsedVarInfo item = new PanelUsedVarInfo
				{
					Name = serviceName,
					GeneratorType = serviceType.ToString()
				};
				component.LocalProviders.Add(item);
			}

		}

		/// <summary>
		/// Duplicates are checked only within GlobalProviders, so the same name may also be present
		/// in LocalProviders.
		/// </summary>
		public void AddGlobalProvider(string serviceName, GeneratorType serviceType)
		{
			IVariablesContainer component = this.component;
			if (component.GlobalProviders.Find(inj => inj.Name == serviceName) == null)
			{
				PanelUsedVarInfo item = new PanelUsedVarInfo
				{
					Name = serviceName,
					GeneratorType = serviceType.ToString()
				};
				component.GlobalProviders.Add(item);
			}

		}

		public WWvariable FindVariable(string name)
		{
			return this.panelVariables.Find(v => v.Name == name);
		}

		/// <summary>
		/// A null entityContext matches every context and returns the first hit in insertion order.
		/// </summary>
		public WWvariable FindEntityVariable(string name, string entityContext)
		{
			EntityItem<WWvariable> wwvarEntity = this.panelEntityVariables.Find(v => v.Item.Name == name && (entityContext == null || v.EntityContext == entityContext));
			if (wwvarEntity == null)
				return null;
			return wwvarEntity.Item;
		}

		public WWvariable FindEntityVariableCI(string name, string entityContext)
		{
			// Case-insensitive counterpart of FindEntityVariable, as FindEntityAttributeCI is of FindEntityAttribute.
			EntityItem<WWvariable> wwvarEntity = this.panelEntityVariables.Find(v => v.Item.Name.ToLower() == name.ToLower() && (entityContext == null || v.EntityContext == entityContext));
			if (wwvarEntity == null)
				return null;
			return wwvarEntity.Item;
		}

		public WWattribute FindEntityAttributeCI(string name, string entityContext)
		{
			EntityItem<WWattribute> wwattrEntity = this.panelEntityAttributes.Find(v => v.Item.Attribute.ToLower() == name.ToLower() && (entityContext == null || v.EntityContext == entityContext));
			if (wwattrEntity == null)
				return null;
			return wwattrEntity.Item;
		}

		public WWattribute FindEntityAttribute(string name, string entityContext)
		{
			EntityItem<WWattribute> wwattrEntity = this.panelEntityAttributes.Find(v => v.Item.Attribute == name && (entityContext == null || v.EntityContext == entityContext));
			if (wwattrEntity == null)
				return null;
			return wwattrEntity.Item;
		}

		/// <summary>
		/// Every step compares case-insensitively and ignores entity context. Panel variables win
		/// over entity variables, which win over attributes. Returns null when nothing matches.
		/// </summary>
		public string FindParameterType(string parameterName)
		{
			ITyped variable = this.panelVariables.Find(v => v.Name.ToLower() == parameterName.ToLower()) as ITyped;
			if (variable != null)
				return variable.GeneratorType.ToString();

			EntityItem<WWvariable> wwvarEntity = this.panelEntityVariables.Find(v => v.Item.Name.ToLower() == parameterName.ToLower());
			ITyped entityVariable = wwvarEntity != null ? wwvarEntity.Item : null;
			if (entityVariable != null)
				return entityVariable.GeneratorType.ToString();

			EntityItem<WWattribute> wwattrEntity = this.panelEntityAttributes.Find(v => v.Item.Attribute.ToLower() == parameterName.ToLower());
			ITyped entityAttribute = wwattrEntity != null ? wwattrEntity.Item : null;
			if (entityAttribute != null)
				return entityAttribute.GeneratorType.ToString();
			return null;
		}

		/// <summary>
		/// The name is normalized first ("&amp;Total" is searched as "Total"), but comparison stays
		/// case-sensitive. Since only panel variables were normalized in Initialize, entity names
		/// must already be in normalized form to match.
		/// </summary>
		public ITyped FindITyped(string name)
		{
			string nName = MetadataVariablesManager.NormalizeName(name);
			ITyped variable = this.panelVariables.Find(v => v.Name == nName) as ITyped;
			if (variable != null)
				return variable;
			EntityItem<WWvariable> wwvarEntity = this.panelEntityVariables.Find(v => v.Item.Name == nName);
			ITyped entityVariable = wwvarEntity != null ? wwvarEntity.Item : null;
			if (entityVariable != null)
				return entityVariable;
			EntityItem<WWattribute> wwattrEntity = this.panelEntityAttributes.Find(v => v.Item.Attribute == nName);
			ITyped entityAttribute = wwattrEntity != null ? wwattrEntity.Item : null;
			if (entityAttribute != null)
				return entityAttribute;
			return null;
		}

		public bool GetEntityItemExpression(string name, out Expression expression, out GeneratorType generatorType)
		{
			return GetEntityItemExpression(null, name, out expression, out generatorType);
		}

		/// <summary>
		/// The search order is entity attribute, then entity variable, then panel variable, so an
		/// attribute shadows a variable of the same name. The final panel-variable step ignores
		/// entityContext.
		/// </summary>
		public bool GetEntityItemExpression(string entityContext, string name, out Expression expression, out GeneratorType generatorType)
		{
			WWattribute attr = FindEntityAttribute(name, entityContext);

			if (attr != null)
			{
				expression = attr.EntityItemExpression;
				generatorType = GeneratorType.FromType(attr.GeneratorType);
				return true;
			}

			WWvariable variable = FindEntityVariable(name, entityContext);
			if (variable != null)
			{
				expression = variable.EntityItemExpression;
				generatorType = GeneratorType.FromType(variable.GeneratorType);
				return true;
			}

			variable = FindVariable(name);
			if (variable != null)
			{
				expression = variable.EntityItemExpression;
				generatorType = GeneratorType.FromType(variable.GeneratorType);
				return true;
			}

			expression = null;
			generatorType = null;
			return false;
		}

		/// <summary>
		/// serviceType.Type is expected to begin with "BC/SERVICE/". That length is cut off
		/// unchecked, so "BC/SERVICE/Customer" passes "Customer" to TypeToObjectName, and a shorter
		/// type string throws. Nothing happens unless the component is a PanelDefinition.
		/// </summary>
		public void DefineBCVariables(string bcVarName, GeneratorType bcType, GeneratorType serviceType, GeneratorType dataType, GeneratorType instanceType)
		{
			string bcDef = TypesManager.TypeToObjectName(serviceType.Type.Substring("BC/SERVICE/".Length));
			string bcVarService = MetadataVariablesManager.ToBCServiceVariable(bcDef);
			string instanceName = MetadataVariablesManager.ToBCInstanceVariable(bcVarName);

			PanelDefinition panel = this.component as PanelDefinition;
			if (panel != null)
			{
				// The instance variable is added directly, bypassing AlreadyDefined and
				// allManagedVariables. The BcsInDataprovider entry is therefore created only on
				// the first call for this instance name.
				if (panel.PanelUsedVars.Find(im => im.Name == instanceName) == null)
				{
					PanelUsedVarInfo newInstance = new PanelUsedVarInfo
					{
						Name = instanceName,
						GeneratorType = instanceType.ToString()
					};
					panel.PanelUsedVars.Add(newInstance);
					WWvariable bcVariable = FindEntityVariable(bcVarName, null);
					if (bcVariable != null)
					{
						panel.BcsInDataprovider.Add(new BcToInitialize
						{
							EntityBcExpression = bcVariable.EntityItemExpression,
							BcInstanceExpression = ExpressionsHelper.CreatePropertyExpression("data", dataType, ExpressionsHelper.CreateVariableExpression(instanceName, instanceType))
						});

					}
				}

				// Runs even when the instance already existed; AddLocalProvider's own check
				// prevents a duplicate.
				this.AddLocalProvider(bcVarService, serviceType);
			}
		}

		/// <summary>
		/// Filled only by Initialize and searched linearly in insertion order by the Find methods.
		/// </summary>
		List<EntityItem<WWvariable>> panelEntityVariables = new List<EntityItem<WWvariable>>();
		List<EntityItem<WWattribute>> panelEntityAttributes = new List<EntityItem<WWattribute>>();
		List<WWvariable> panelVariables = new List<WWvariable>();

		/// <summary>
		/// Holds all variables managed by the manager.
		/// </summary>
		List<string> allManagedVariables = new List<string>();
	}

	/// <summary>
	/// Pairs an item with the context string it was collected under: the provider name, or
	/// "Provider_Level" for sublevels.
	/// </summary>
	internal class EntityItem<T>
	{
		public string EntityContext { get; set; }
		public T Item { get; set; }

		public EntityItem(string entityContext, T item)
		{
			this.EntityContext = entityContext;
			this.Item = item;
		}
	}
}
