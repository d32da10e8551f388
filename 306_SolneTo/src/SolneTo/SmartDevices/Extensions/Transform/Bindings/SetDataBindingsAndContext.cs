/*
 * Fills in the data-binding expressions of grids, data cells and user controls while a metadata
 * visitor walks a component definition. The root visit must come first: it loads the variables
 * manager, the data-provider collection and a context stack seeded with the first provider, and
 * every later branch reads these fields. Each grid has its bindings resolved and its controller
 * created. The grid is then pushed on the context stack, its children are visited through
 * base.apply, and it is popped, so nested grids and cells resolve against the innermost enclosing
 * grid. The JSON classes below hold the binding and controller data that these steps produce.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using CommonGenerator.Helpers;
using Newtonsoft.Json;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
	public class SetDataBindingsAndContext : MetadataVisitor
	{
		/// <summary>
		/// Loaded from the component at the root visit, then used to normalize names and resolve
		/// variables and entity attributes for every binding built here.
		/// </summary>
		MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		private ComponentDefinition component;

		private DataProviderCollection dataproviders;

		/// <summary>
		/// Holds the chain of enclosing grids over the base data provider; each Push in Visitor is
		/// paired with a Pop so the stack is back at the provider once a grid's subtree is done.
		/// </summary>
		private ContextStack contextstack;

		/// <summary>
		/// Suffix added to a grid's item constant to form its row index expression when the grid is
		/// indexed in content, e.g. "Grid1Item._gxIndex".
		/// </summary>
		static readonly string ROW_INDEX_NAME = "_gxIndex";

		public override Boolean Visitor(String path, Type t, Object o, out Object oOut)
		{
			Boolean visit = false;
			oOut = o;

			// The root path initializes the shared state; no other branch can run correctly before
			// this one.
			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
				variablesManager.Initialize(component);

				dataproviders = new DataProviderCollection(component);

				contextstack = new ContextStack(dataproviders.First());
			}

			if (path.EndsWith("Cell/Grid"))
			{
				GridDefinition grid = o as GridDefinition;
				// Custom bindings run after processGridBinding because customAttToExpression
				// builds its expressions on the DataBindingItem set there.
				processGridBinding(grid);
				processCustomGridBindings(grid);
				// Pushed only after its own binding is resolved, so while that binding is resolved
				// the stack still reports the enclosing grid as owner; children visited by
				// base.apply see this grid as context.
				contextstack.Push(grid);
				base.apply(grid, path);
				contextstack.Pop();
				visit = true;
			}
			else if (path.EndsWith("Cell/Simplegrid"))
			{
				TabularGridDefinition grid = o as TabularGridDefinition;
				processGridBinding(grid);
				contextstack.Push(grid);
				base.apply(grid, path);
				contextstack.Pop();
				visit = true;
			}
			else if (path.EndsWith("Cell/Data"))
			{
				CellDefinition cellData = o as CellDefinition;
				processCellBinding(cellData);
				visit = false;
			}
			else if (path.EndsWith("Cell/Uc"))
			{
				processUCBinding(o as UsercontrolDefinition);
				visit = false;
			}
			return visit;
		}

		/// <summary>
		/// Gets an entity item type from a collection type in one of three ways: a COLLECTION type
		/// with parameters yields its first parameter, an "SDT/" type has the four-character prefix
		/// stripped and the rest looked up (e.g. "SDT/Customers" looks up "Customers"), and
		/// anything else yields the type "Unknown".
		/// </summary>
		private GeneratorType getEntityCollectionItemType(GeneratorType collectionType)
		{
			if (collectionType.Type.StartsWith("COLLECTION") && collectionType.Parameters.Length > 0)
			{
				return GeneratorType.FromType(collectionType.Parameters[0].Type);
			}
			else if (collectionType.Type.StartsWith("SDT/") )
			{
				return MainServices.AppDataManager.FindSDTCollectionType(collectionType.Type.Substring(4));
			}
			else
			{
				return GeneratorType.FromType("Unknown");
			}
		}

		/// <summary>
		/// Turns a grid custom property that names an attribute into a property expression on the
		/// grid's item. An empty or missing property, or a name the variables manager cannot
		/// resolve, gives null, which callers treat as "not set".
		/// </summary>
		private Expression customAttToExpression<T>(T obj, String customPropertyName) where T : GridDefinition
		{ 
			String attName = CustomPropertiesHelper.GetPropertyValueDefault<string>(obj.CustomProperties, customPropertyName, "");
			if (!String.IsNullOrEmpty(attName))
			{
				// A leading "&" marks a variable; its normalized name also gets an upper-case
				// first letter.
				bool bSDT = attName.StartsWith("&");
				attName = MetadataVariablesManager.NormalizeName(attName);
				attName = bSDT ?  TypesHelper.ToFirstUpper(attName) : attName;

				if (variablesManager.GetEntityItemExpression(attName, out Expression attributeExpression, out GeneratorType attributeType))
				{
					return ExpressionsHelper.CreatePropertyExpression(attName, attributeType, obj.BindingInfo.DataBindingItem);
				}
			}
			return null;
		}

		/// <summary>
		/// Chooses one of three binding modes in order: an explicit Collection ("sdt"), a named
		/// DataProvider ("data"), or a nested level of the grids already in context ("level"). If
		/// none applies, an exception is thrown. The chosen mode string, the enclosing grid and the
		/// finished BindingInfo are then passed on to create the grid's controller.
		/// </summary>
		private void processGridBinding(IUIGridElement grid)
		{
			Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("UIListElementItem"));
			Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("UIListLoadingState"));

			String gridControllerType = null;
			IUIGridElement owner;
			if (!String.IsNullOrEmpty(grid.Collection))
			{
				gridControllerType = "sdt";
				// The normalized name is written back to the grid before it is parsed, so later
				// steps and the controller see the same name.
				grid.Collection = MetadataVariablesManager.NormalizeName(grid.Collection);
				grid.BindingInfo.EntityCollectionExpression = ExpressionsParser.Parse(grid.Collection, variablesManager);
				GeneratorType entityType = getEntityCollectionItemType(GeneratorType.FromType(grid.BindingInfo.EntityCollectionExpression.ExprDataType));
				grid.BindingInfo.EntityItemExpression = ExpressionsHelper.CreatePropertyExpression("CurrentItem", entityType, grid.BindingInfo.EntityCollectionExpression);
				grid.BindingInfo.DataBinding = ExpressionsParser.ParseBindingExpression(contextstack.GetDataBindingExpression(), grid.Collection, variablesManager);
				// The item is a typed constant named after the control, e.g. control "Grid1" gives
				// "Grid1Item".
				grid.BindingInfo.DataBindingItem = ExpressionsHelper.CreateConstantExpression($"{grid.ControlName}Item", entityType);
			}
			else if (!String.IsNullOrEmpty(grid.DataProvider))
			{
				gridControllerType = "data";
				DataDefinition dataProvider = dataproviders[grid.DataProvider];
				// If the provider name is not found, BindingInfo keeps its defaults but the mode
				// is still "data" and the steps below still run.
				if (dataProvider != null)
				{
					grid.BindingInfo.EntityCollectionExpression = dataProvider.DataExpressions.EntityCollectionExpression;
					grid.BindingInfo.EntityItemExpression = dataProvider.DataExpressions.EntityItemExpression;
					grid.BindingInfo.DataBinding = dataProvider.DataExpressions.EntityCollectionExpression;
					grid.BindingInfo.DataBindingItem = ExpressionsHelper.CreateConstantExpression($"{grid.ControlName}Item");
				}
			}
			else if (dataproviders.IsNestedLevel(contextstack.GetGridsInContext(), grid.ControlName, out String collectionName, out String itemType))
			{
				gridControllerType = "level";
				grid.Collection = collectionName;
				GeneratorType collectionType = GeneratorType.CreateParameterizedType("COLLECTION", new GeneratorType[] { GeneratorType.FromType(itemType) });
				// The level collection is a property of the enclosing grid's current item, and its
				// data binding is a property of the context's data binding path.
				grid.BindingInfo.EntityCollectionExpression = ExpressionsHelper.CreatePropertyExpression(grid.Collection, collectionType, contextstack.GetEntityItemInContext());
				grid.BindingInfo.EntityItemExpression = ExpressionsHelper.CreatePropertyExpression("CurrentItem", GeneratorType.FromType(itemType), grid.BindingInfo.EntityCollectionExpression);
				grid.BindingInfo.DataBinding = ExpressionsHelper.CreatePropertyExpression(grid.Collection, collectionType, contextstack.GetDataBindingExpression());
				grid.BindingInfo.DataBindingItem = ExpressionsHelper.CreateVariableExpression($"{grid.ControlName}Item", GeneratorType.FromType(itemType));
			}
			else
			{
				throw new Exception($"Error: could not generate data binding for grid '{grid.ControlName}' (maybe because object 'Connectivity Support'='Offline')");
			}
			// Read before this grid is pushed, so it is the enclosing grid, or null for a
			// top-level grid, which is what IsRoot records.
			owner = contextstack.GetGridInContext();
			grid.BindingInfo.IsRoot = owner == null;
			grid.BindingInfo.IsIndexedInContent = indexingInContent(grid.BindingInfo);
			// For an indexed grid the index is a field of the item constant, e.g.
			// "Grid1Item._gxIndex"; otherwise it is a separate name such as "Grid1Ix".
			grid.BindingInfo.DataBindingIx = grid.BindingInfo.IsIndexedInContent ? $"{(grid.BindingInfo.DataBindingItem as ConstantExpression).ExprValue}.{ROW_INDEX_NAME}" : $"{grid.ControlName}Ix";

			GridControllerHelper.CreateController(gridControllerType, component, grid, owner, variablesManager);
		}

		/// <summary>
		/// Only map and image-map grids have extra bindings; any other grid type is left unchanged.
		/// </summary>
		private void processCustomGridBindings(GridDefinition grid)
		{
			if (grid is MapGridDefinition)
			{
				MapGridDefinition mapGrid = grid as MapGridDefinition;
				mapGrid.SDMapsLocationExpression = customAttToExpression(mapGrid, "@SDMapsLocationAtt");
			}
			else if (grid is ImageMapGridDefinition)
			{
				ImageMapGridDefinition imageMapGrid = grid as ImageMapGridDefinition;
				imageMapGrid.SDImageMapImage = MetadataVariablesManager.ToImageName(CustomPropertiesHelper.GetPropertyValueDefault<string>(imageMapGrid.CustomProperties, "@SDImageMapImage", ""));
				imageMapGrid.SDImageMapHCoordExpression = customAttToExpression(imageMapGrid, "@SDImageMapHCoordAtt");
				imageMapGrid.SDImageMapVCoordExpression = customAttToExpression(imageMapGrid, "@SDImageMapVCoordAtt");

				// The size attribute is the fallback for width and height, each used only when its
				// own attribute resolves to null.
				Expression sizeExpression = customAttToExpression(imageMapGrid, "@SDImageMapSizeAtt");
				imageMapGrid.SDImageMapWidthExpression = customAttToExpression(imageMapGrid, "@SDImageMapWidthAtt");
				if (imageMapGrid.SDImageMapWidthExpression == null) imageMapGrid.SDImageMapWidthExpression = sizeExpression;
				imageMapGrid.SDImageMapHeightExpression = customAttToExpression(imageMapGrid, "@SDImageMapHeightAtt");
				if (imageMapGrid.SDImageMapHeightExpression == null) imageMapGrid.SDImageMapHeightExpression = sizeExpression;
				imageMapGrid.SDImageMapRotationExpression = customAttToExpression(imageMapGrid, "@SDImageMapRotationAtt");
			}
		}

		/// <summary>
		/// Binds a data cell relative to the current context. The path joins Attribute and
		/// FieldSpecifier with a dot and drops nulls, e.g. "Name" with "Upper" gives "Name.Upper",
		/// and "Name" alone stays "Name". The binding is built from the raw attribute before the
		/// attribute is normalized.
		/// </summary>
		private void processCellBinding(CellDefinition cellData)
		{
			// Construct a path expression
			String bindingPathExpression = String.Join(".", new List<String> { cellData.Attribute, cellData.FieldSpecifier }.Where(s => s != null));

			cellData.BindingInfo.DataBinding = getAttVarBindingExpression(bindingPathExpression);

			// Update Metadata
			cellData.Attribute = MetadataVariablesManager.NormalizeName(cellData.Attribute);
			
		}

		/// <summary>
		/// Binds each custom property of a user control that refers to a variable. Its first token
		/// is normalized, given an upper-case first letter and a "&amp;" prefix. The resulting
		/// expression is stored under the cleaned property name.
		/// </summary>
		private void processUCBinding(UsercontrolDefinition uc)
		{
			foreach (String propName in uc.CustomProperties.Keys)
			{
				string cleanedPropName = UCHelpers.CleanPropertyName(uc.ControlType, propName);
				if (!UCHelpers.IsIgnoredProperty(cleanedPropName))
				{
					string propValue = uc.CustomProperties[propName];
					if (UCHelpers.IsPropertyBoundToVariable(propValue))
					{
						String[] tokens = propValue.Split('.');
						String bindingPathExpression = "&" + TypesHelper.ToFirstUpper(MetadataVariablesManager.NormalizeName(tokens[0])) + String.Join(".", tokens.Skip(1));
						uc.RenderPropertiesExpression[cleanedPropName] = getAttVarBindingExpression(bindingPathExpression);
					}
				}
			}
		}

		/// <summary>
		/// If the first path segment names a parameter of the data provider in context, the path is
		/// parsed with a null container. Otherwise it is parsed relative to the context's data
		/// binding. With no provider or no parameters, the null-conditional chain yields null and
		/// the path is treated as context-relative.
		/// </summary>
		private Expression getAttVarBindingExpression(string bindingExpressionString)
		{
			//Figure out if the dataBindingPath expression corresponds to a data provider parameter (if not then it's relative to the context)
			string[] fieldSpec = bindingExpressionString.Split('.');
			Expression attrContainer = contextstack.GetDataProviderInContext()?.Parameters?.Parameter?.Find(p => p.Name == fieldSpec[0]) != null ? null : contextstack.GetDataBindingExpression();
			Expression dataBindingPath = ExpressionsParser.ParseBindingExpression(attrContainer, bindingExpressionString, variablesManager);
			return dataBindingPath;
		}

		/// <summary>
		/// Only root grids can be indexed in content. Such a grid is indexed unless its data
		/// binding type is COLLECTION with a first parameter of non-zero Length; a non-root grid
		/// always returns false.
		/// </summary>
		private static bool indexingInContent(GridBindingInfo bindingInfo)
		{
			if (bindingInfo.IsRoot)
			{
				GeneratorType collectionType = GeneratorType.FromType(bindingInfo.DataBinding.ExprDataType);
				return !(collectionType.Type == "COLLECTION" && collectionType.Parameters.Length > 0 && collectionType.Parameters[0].Length > 0); // Generic collection?
			}
			return false;
		}
	}

	/// <summary>
	/// Opt-in serialization writes only the [JsonProperty] members; the binding defaults to an
	/// empty Expression rather than null.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class CellBindingInfo
	{
		[JsonProperty]
		public virtual Expression DataBinding { get; set; } = new Expression();
	}

	/// <summary>
	/// Filled by processGridBinding for each grid: the data binding, item and index, the entity
	/// collection and item, and whether the grid is root and indexed in content.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class GridBindingInfo
	{
		[JsonProperty]
		public virtual Expression DataBinding { get; set; } = new Expression();

		[JsonProperty]
		public virtual bool IsRoot { get; set; }

		[JsonProperty]
		public virtual bool IsIndexedInContent { get; set; }
				
		[JsonProperty]
		public virtual String DataBindingIx { get; set; }

		[JsonProperty]
		public virtual Expression DataBindingItem { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression EntityCollectionExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression EntityItemExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIEntityCollectionExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIEntityCurrentExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIEntityIndexedExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIModelExpression { get; set; } = new Expression();
	}

	/// <summary>
	/// Serializable description of a grid controller, including its data binding expressions,
	/// nested sub-level grids and selection settings.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class GridControllerDefinition : AGridSelectionController
	{
		[JsonProperty]
		public virtual String Type { get; set; }

		[JsonProperty]
		public virtual String ControlName { get; set; }

		[JsonProperty]
		public virtual String DataModelType { get; set; }

		[JsonProperty]
		public virtual String UIModelType { get; set; }

		[JsonProperty]
		public virtual String UIModelName { get; set; }

		[JsonProperty]
		public virtual String IdentityColumnName { get; set; }

		[JsonProperty]
		public virtual Expression GridControllerExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual bool IsRoot { get; set; }

		[JsonProperty]
		public virtual bool HasDataLoad { get; set; }

		[JsonProperty]
		public virtual bool CacheEnabled { get; set; }

		[JsonProperty]
		public virtual Expression EntityCollectionExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression EntityItemExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIEntityCollectionExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIEntityCurrentExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIModelExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression DynpropsExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual List<GridControllerSublevelDefinition> NestedGrids { get; set; } = new List<GridControllerSublevelDefinition>();

		[JsonProperty]
		public virtual GridControllerSelection Selection { get; set; } = new GridControllerSelection();
	}

	[JsonObject(MemberSerialization.OptIn)]
	public class GridControllerSublevelDefinition
	{
		[JsonProperty]
		public virtual String ControlName { get; set; }

		[JsonProperty]
		public virtual String DynControlName { get; set; }

		[JsonProperty]
		public virtual String DataModelType { get; set; }

		[JsonProperty]
		public virtual String UIModelType { get; set; }

		[JsonProperty]
		public virtual String UIModelName { get; set; }

		[JsonProperty]
		public virtual String GridControllerVariable { get; set; }

		[JsonProperty]
		public virtual Expression GridControllerExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression EntityCollectionExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression UIEntityCollectionExpression { get; set; } = new Expression();
	}

	/// <summary>
	/// Serializable description of a data controller: the providers for its value and options, the
	/// condition parameters, and the output and options expressions.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class DataControllerDefinition
	{
		[JsonProperty]
		public virtual String Type { get; set; }

		[JsonProperty]
		public virtual String ControlName { get; set; }

		[JsonProperty]
		public virtual String ControlType { get; set; }

		[JsonProperty]
		public virtual String ValueDataProvider { get; set; }

		[JsonProperty]
		public virtual String OptionsDataProvider { get; set; }

		[JsonProperty]
		public virtual CallParameters ConditionsParameters { get; set; } = new CallParameters();

		[JsonProperty]
		public virtual Expression OutputExpression { get; set; } = new Expression();

		[JsonProperty]
		public virtual Expression OptionsExpression { get; set; } = new Expression();
	}
}
