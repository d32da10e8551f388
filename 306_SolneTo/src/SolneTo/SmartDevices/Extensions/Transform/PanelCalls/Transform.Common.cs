/*
 * Declares the contracts used across the SmartDevices transform, the WWSD and KB metadata, and the
 * web generator services. Every member is a read-write property except in IReference, ITypesLoader
 * and ITypesManager, which declare only methods. The names _DataDefinition, _LayoutDefinition,
 * _TabularGridDefinition and ASelectionCellDefinition each appear in more than one namespace with
 * different members, so the namespace a reference is written in decides which type it binds to.
 * Several interfaces gain members by extending IUIElement, IVariablesContainer, ITypesContainer or
 * AParameterDeclaration. ITypesLoader resolves IReference objects from expressions, statements and
 * type names, and ITypesManager repeats five of its lookups keyed by GeneratorType.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.PanelCalls
{
	using Jalnora.Generators.Metadata.WWSD.Common;
	using System.Collections.Generic;


	/// <summary>
	/// Parameters, InputParameters and OutputParameters are three separate settable properties of
	/// the same CallParameters type, and this contract does not relate them. A value written to one
	/// is not reflected in the others by anything declared here.
	/// </summary>
	public interface ICallStatement
	{
		string Call
		{
			get;
			set;
		}

		string InstanceComponent
		{
			get;
			set;
		}

		CallParameters Parameters
		{
			get;
			set;
		}

		CallParameters InputParameters
		{
			get;
			set;
		}

		CallParameters OutputParameters
		{
			get;
			set;
		}

		bool IsSubmit
		{
			get;
			set;
		}

		/// <summary>
		/// This is a concrete List, so callers can add to it in place. Nothing in the contract
		/// guarantees that the getter returns a non-null list.
		/// </summary>
		List<ParameterTypeConversion> ConvertFromServer
		{
			get;
			set;
		}

	}

	/// <summary>
	/// ShouldUploadToSerialize also appears, with the same bool type, on _GxObjectAttribute further
	/// down. A class that implements both interfaces satisfies both with one public property.
	/// </summary>
	public interface _CallParameter
	{
		bool MustConvertToSerialize
		{
			get;
			set;
		}

		bool ShouldUploadToSerialize
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.PanelLayoutVariants
{
	using System.Collections.Generic;


	/// <summary>
	/// This namespace has no using directive for WWSD.Common, so LayoutDefinition is written with
	/// its full namespace.
	/// </summary>
	public interface APanelLayout
	{
		List<Jalnora.Generators.Metadata.WWSD.Common.LayoutDefinition> Layout
		{
			get;
			set;
		}

		List<LayoutVariant> PanelLayoutVariants
		{
			get;
			set;
		}

	}

	public interface _ComponentDefinition
	{
		NavigationStyleDefinition NavigationStyle
		{
			get;
			set;
		}

	}

	/// <summary>
	/// Another interface of the same name exists in UIModel and another in ControlExpression, each
	/// with different members. A simple name binds to the one in the namespace where it is written.
	/// </summary>
	public interface _LayoutDefinition
	{
		string LayoutId
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.PanelParameters
{
	/// <summary>
	/// Position is a plain int with no declared range, so the contract does not exclude zero or
	/// negative values.
	/// </summary>
	public interface _ParameterDeclaration
	{
		int Position
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.ParameterExpressions
{
	using Jalnora.Generators.Metadata.WWSD.Common;


	/// <summary>
	/// This interface inherits ValueFrom from WWSDPanels.AParameterDeclaration and declares it
	/// again, which hides the inherited member. One public ValueFrom on an implementing class
	/// satisfies both declarations. Explicit implementations of the two could hold different
	/// values.
	/// </summary>
	public interface AParameterExpression : SolneTo.SmartDevices.Extensions.Transform.WWSDPanels.AParameterDeclaration
	{
		string Name
		{
			get;
			set;
		}

		string Accessor
		{
			get;
			set;
		}

		Expression Expression
		{
			get;
			set;
		}

		string GeneratorType
		{
			get;
			set;
		}

		string ValueFrom
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.PrepareBCImagesStruc
{
	public interface _GxObjectAttribute
	{
		bool ShouldUploadToSerialize
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.PrepareDataProvidersStruc
{
	using Jalnora.Generators.Metadata.WWSD.Common;


	/// <summary>
	/// This interface shares GenerateDataStructure and DataExpressions, with the same types, with
	/// _DataDefinitionSublevel below. Neither interface extends the other, so code that handles
	/// both must reach each through its own interface or through a concrete type.
	/// </summary>
	public interface _DataDefinition
	{
		string ProviderName
		{
			get;
			set;
		}

		string ProviderPath
		{
			get;
			set;
		}

		string GeneratorType
		{
			get;
			set;
		}

		bool GenerateDataStructure
		{
			get;
			set;
		}

		DataProviderBindingInfo DataExpressions
		{
			get;
			set;
		}

	}

	public interface _DataDefinitionSublevel
	{
		bool IsCollection
		{
			get;
			set;
		}

		bool GenerateDataStructure
		{
			get;
			set;
		}

		DataProviderBindingInfo DataExpressions
		{
			get;
			set;
		}

	}

	public interface _WWattribute
	{
		Expression EntityItemExpression
		{
			get;
			set;
		}

		string Name
		{
			get;
			set;
		}
	}

	/// <summary>
	/// EntityItemExpression is declared here and on _WWattribute above. The two interfaces are
	/// unrelated types, so neither can stand in for the other.
	/// </summary>
	public interface _WWvariable
	{
		Expression EntityItemExpression
		{
			get;
			set;
		}
	}

}

namespace SolneTo.SmartDevices.Extensions.Transform.ProcFEL
{
	using Jalnora.Generators.Metadata.WWSD.Common;

	/// <summary>
	/// The iterator name is a string, while the current, indexed and collection members are
	/// Expression objects. All four are set independently, and nothing here keeps them consistent
	/// with each other.
	/// </summary>
	public interface _ForEachLineStatement
	{
		string GridIteratorIx
		{
			get;
			set;
		}

		Expression GridUIEntityCurrentExpression
		{
			get;
			set;
		}

		Expression GridUIEntityIndexedExpression
		{
			get;
			set;
		}

		Expression GridEntityCollectionExpression
		{
			get;
			set;
		}

	}

}

namespace SolneTo.SmartDevices.Extensions.Transform.ProcGrid
{
	using Jalnora.Generators.Metadata.WWSD.Common;
	using System.Collections.Generic;

	/// <summary>
	/// Count is a settable int that is not derived from any collection declared here. It holds
	/// whatever value was last written to it.
	/// </summary>
	public interface ADataDefinition
	{
		string DataProvider
		{
			get;
			set;
		}

		ParametersDeclaration Parameters
		{
			get;
			set;
		}

		DataDefinitionControlInfo ControlInfo
		{
			get;
			set;
		}

		int Count
		{
			get;
			set;
		}

		string EntityUIControlName
		{
			get;
			set;
		}

	}

	/// <summary>
	/// IsDefaultLayout and IsSelectedLayout are independent flags, so as far as this contract goes
	/// both may be true at once.
	/// </summary>
	public interface AGridLayoutTable
	{
		bool IsDefaultLayout
		{
			get;
			set;
		}

		bool IsSelectedLayout
		{
			get;
			set;
		}

		bool RenderOnSightOptimization
		{
			get;
			set;
		}

	}

	public interface AGridSelectionController
	{
		GridControllerSelection Selection
		{
			get;
			set;
		}

	}

	public interface _GridDefinition
	{
		LayoutsAndSelectionDefinition LayoutsAndSelection
		{
			get;
			set;
		}

		bool VirtualScroll
		{
			get;
			set;
		}

		WWBreakBy BreakBy
		{
			get;
			set;
		}

	}

	/// <summary>
	/// This interface declares the same three members, with the same types, as _GridDefinition
	/// above, but the two are unrelated. A second _TabularGridDefinition in the TabularGrid
	/// namespace has only Columns.
	/// </summary>
	public interface _TabularGridDefinition
	{
		LayoutsAndSelectionDefinition LayoutsAndSelection
		{
			get;
			set;
		}

		bool VirtualScroll
		{
			get;
			set;
		}

		WWBreakBy BreakBy
		{
			get;
			set;
		}

	}

	public interface _WWBreakBy
	{
		Expression DescriptionAttributeExpression
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar
{
	using Jalnora.Generators.Metadata.WWSD.Common;

	public interface AActionBarHeaderRowPattern
	{
		bool EnableHeaderRowPattern
		{
			get;
			set;
		}

		string HeaderRowApplicationBarsClass
		{
			get;
			set;
		}

		bool HideBackButton
		{
			get;
			set;
		}


	}

	public interface AHeaderRowPatternCell
	{
		bool IsHeaderRowBreakpoint
		{
			get;
			set;
		}


	}

	public interface _ActionBarActionItem
	{
		string ActionElement
		{
			get;
			set;
		}

		Expression InlineExecuteExpression
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.ProcessActionStateUpdateStruc
{
	using System.Collections.Generic;

	public interface _ActionDefinitionBase
	{
		List<ActionStateUpdatesItem> ActionStateUpdates
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.ProcessComponents
{
	using Jalnora.Generators.Metadata.WWSD.Common;
	using System.Collections.Generic;

	/// <summary>
	/// Data has the same name and type here as on IVariablesContainer and AWWSDPanel. A class
	/// implementing several of these interfaces can back them all with one public property.
	/// </summary>
	public interface AComponentDefinition
	{
		List<ContainedLayoutComponent> ContainedLayoutComponents
		{
			get;
			set;
		}

		List<DataDefinition> Data
		{
			get;
			set;
		}
	}

	public interface ALayoutComponent
	{
		string ControlName
		{
			get;
			set;
		}

		string Object
		{
			get;
			set;
		}

		CallParameters Parameters
		{
			get;
			set;
		}

		string ComponentUri
		{
			get;
			set;
		}
	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.Prompts
{
	using Jalnora.Generators.Metadata.WWSD.Common;

	public interface APrompt
	{
		string Control
		{
			get;
			set;
		}

		CallParameters Parameters
		{
			get;
			set;
		}

		AfterServiceDefinition AfterService
		{
			get;
			set;
		}

		string Name
		{
			get;
			set;
		}

	}

	public interface APromptCell
	{
		string ControlName
		{
			get;
			set;
		}

		string Attribute
		{
			get;
			set;
		}

		string TriggerAction
		{
			get;
			set;
		}

	}

	public interface _AfterServiceDefinition
	{
		string Name
		{
			get;
			set;
		}

	}

	/// <summary>
	/// This is the third interface named _DataDefinition in this file, after those in
	/// PrepareDataProvidersStruc and ahead of the one in WWSDForBC. Each has different members.
	/// </summary>
	public interface _DataDefinition
	{
		bool IsAuxiliaryProvider
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.RegisterUIElementTypes
{
	using System.Collections.Generic;

	/// <summary>
	/// Because this is a List&lt;string&gt;, the same element name can appear more than once;
	/// nothing declared here removes duplicates.
	/// </summary>
	public interface AUIElementContainer
	{
		List<string> UsedUIElements
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.RemoveUnusedDataprovidersStruc
{
	/// <summary>
	/// ADataDefinition in ProcGrid declares a DataProvider string property of the same name, but it
	/// does not extend this interface.
	/// </summary>
	public interface IControlDataProvider
	{
		string DataProvider
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.SelectionControls
{
	using SolneTo.SmartDevices.Extensions.Transform.UIModel;
	using Jalnora.Generators.Metadata.WWSD.Common;
	using System.Collections.Generic;

	/// <summary>
	/// This interface extends IUIElement and redeclares ControlName, which hides the inherited
	/// member; one public property satisfies both declarations. A separate
	/// UIModel.ASelectionCellDefinition has only three members and no base interface.
	/// </summary>
	public interface ASelectionCellDefinition : Jalnora.Generators.Metadata.WWSD.Common.IUIElement
	{
		string ControlName
		{
			get;
			set;
		}

		string ControlType
		{
			get;
			set;
		}

		string Attribute
		{
			get;
			set;
		}

		/// <summary>
		/// This has the same name and type as ICustomizable.CustomProperties, but this interface
		/// does not extend ICustomizable.
		/// </summary>
		Dictionary<string, string> CustomProperties
		{
			get;
			set;
		}

		ControlStateInfo StateManagementInfo
		{
			get;
			set;
		}

		CellSelectionInfo SelectionInfo
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.SetDashboardInitialPage
{
	/// <summary>
	/// The action name and the tab number are set independently, and the contract states no range
	/// for the tab number.
	/// </summary>
	public interface ADashboardDefinition
	{
		string StartupActionName
		{
			get;
			set;
		}

		int StartupActionTabNumber
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.Suggest
{
	using SolneTo.SmartDevices.Extensions.Transform.Bindings;
	using SolneTo.SmartDevices.Extensions.Transform.UIModel;
	using System.Collections.Generic;

	/// <summary>
	/// This interface repeats several members of ASelectionCellDefinition but extends no interface,
	/// so it is not an IUIElement.
	/// </summary>
	public interface ASuggestCellDefinition
	{
		string ControlName
		{
			get;
			set;
		}

		string ControlType
		{
			get;
			set;
		}

		string Attribute
		{
			get;
			set;
		}

		string DataType
		{
			get;
			set;
		}

		string InputType
		{
			get;
			set;
		}

		Dictionary<string, string> CustomProperties
		{
			get;
			set;
		}

		ControlStateInfo StateManagementInfo
		{
			get;
			set;
		}

		CellBindingInfo BindingInfo
		{
			get;
			set;
		}

		CellSuggestInfo SuggestInfo
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.TabularGrid
{
	using System.Collections.Generic;

	public interface _TabularGridDefinition
	{
		List<TabularGridColumnDefinition> Columns
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.Types
{
	/// <summary>
	/// ItemGeneratorType is stored separately from IsCollection, and nothing here clears or
	/// requires it when IsCollection is false.
	/// </summary>
	public interface ICollectionType
	{
		bool IsCollection
		{
			get;
			set;
		}

		string ItemGeneratorType
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
	using System.Collections;
	using System.Collections.Generic;

	public interface _UsercontrolDefinition
	{
		string Selector
		{
			get;
			set;
		}

		Dictionary<string, string> CustomProperties
		{
			get;
			set;
		}

		List<string> RenderProperties
		{
			get;
			set;
		}

		/// <summary>
		/// This is a non-generic Hashtable, unlike the Dictionary&lt;string, string&gt; below, so
		/// its keys and values are read back as object and need casts.
		/// </summary>
		Hashtable RenderPropertiesBinding
		{
			get;
			set;
		}

		Dictionary<string, string> RenderPropertiesValue
		{
			get;
			set;
		}

		List<UserControlDefinitionEvent> RenderEvents
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.UIModel
{
	using SolneTo.SmartDevices.Extensions.Transform.SelectionControls;
	using Jalnora.Generators.Metadata.WWSD.Common;
	using System.Collections.Generic;

	/// <summary>
	/// Through IVariablesContainer and ITypesContainer, this interface also carries PanelUsedVars,
	/// Data, Parameters, Variables, LocalProviders, GlobalProviders and Imports. An implementer
	/// must provide all of these alongside the members below.
	/// </summary>
	public interface AComponentUIModel : IVariablesContainer, ITypesContainer
	{
		string FullName
		{
			get;
			set;
		}

		List<PanelUIControl> PanelUIModel
		{
			get;
			set;
		}

		ActionDefinitions Actions
		{
			get;
			set;
		}

		bool MustLoadDynprops
		{
			get;
			set;
		}

		bool DeclareUIModel
		{
			get;
			set;
		}

		bool UpdateUIModel
		{
			get;
			set;
		}
	}

	/// <summary>
	/// This redeclares ControlName, which hides the member inherited from IUIElement.
	/// </summary>
	public interface AEditElement : IUIElement
	{
		string ControlName
		{
			get;
			set;
		}

		string ControlType
		{
			get;
			set;
		}

	}

	public interface AKBModelMetadata
	{
		DeploymentTarget DeployTarget
		{
			get; set;
		}

	}

	/// <summary>
	/// This interface declares ControlName and ControlType without extending IUIElement, and
	/// ATimerElement below does the same. References of these types cannot be passed where an
	/// IUIElement is expected.
	/// </summary>
	public interface ARatingElement
	{
		string ControlName
		{
			get;
			set;
		}

		string ControlType
		{
			get;
			set;
		}
	}

	/// <summary>
	/// The SelectionControls version of this interface is imported by a using directive here, but
	/// namespace members take precedence over imports. A simple name in this namespace therefore
	/// binds to this three-member interface.
	/// </summary>
	public interface ASelectionCellDefinition
	{
		string ControlName
		{
			get;
			set;
		}

		string ControlType
		{
			get;
			set;
		}

		CellSelectionInfo SelectionInfo
		{
			get;
			set;
		}

	}

	public interface ATabElement : IUIElement
	{
		List<TabPageDefinition> Item
		{
			get;
			set;
		}

	}

	public interface ATimerElement
	{
		string ControlName
		{
			get;
			set;
		}

		string ControlType
		{
			get;
			set;
		}
	}

	public interface AUsercontrolElement : IUIElement
	{
		bool ModelUpdated
		{
			get;
			set;
		}
	}

	/// <summary>
	/// These are three independent flags, and the contract does not make them mutually exclusive.
	/// </summary>
	public interface AWSDeploymentTarget
	{
		bool IsAWSS3
		{
			get;
			set;
		}

		bool IsLocal
		{
			get;
			set;
		}

		bool IsD2C
		{
			get;
			set;
		}

	}

	public interface IActionUpdatesUIModel
	{
		bool ActionUpdatesUIModel
		{
			get;
			set;
		}

	}

	/// <summary>
	/// ASelectionCellDefinition and ASuggestCellDefinition also declare a StateManagementInfo of
	/// this type, but they do not extend this interface.
	/// </summary>
	public interface IControlDataBinding
	{
		ControlStateInfo StateManagementInfo
		{
			get;
			set;
		}

	}

	public interface _LayoutDefinition
	{
		List<ContainerBindingInitialization> UIModelBindingsInitialization
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.WWSDLayout
{
	using Jalnora.Generators.Metadata.WWSD.Common;

	/// <summary>
	/// FullName and Parameters match, by name and type, members that AComponentUIModel carries
	/// directly and through IVariablesContainer.
	/// </summary>
	public interface AWWOneContentLayout
	{
		string FullName
		{
			get;
			set;
		}

		ParametersDeclaration Parameters
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Transform.WWSDPanels
{
	/// <summary>
	/// AParameterExpression extends this interface and redeclares ValueFrom.
	/// </summary>
	public interface AParameterDeclaration
	{
		string ValueFrom
		{
			get;
			set;
		}

	}

	public interface _PanelDefinition
	{
		bool HasSections
		{
			get;
			set;
		}

	}

}
namespace SolneTo.SmartDevices.Extensions.Types
{
	/// <summary>
	/// Values are exposed through getter methods and the interface offers no setters. ITypesLoader
	/// returns objects of this type from its reference lookups.
	/// </summary>
	public interface IReference
	{
		string GetName();
		string GetAliasName();
		string GetComponentName();
		string GetModuleName();
		bool IsAsync();
		bool ModifiesInstance();
		bool IsStatic();
		string GetConstructor();
		string GetPackageRefrence();
	}
}
namespace Jalnora.Generators.Metadata.GXApp.Common.ControlExpression
{
	using Jalnora.Generators.Metadata.WWSD.Common;

	/// <summary>
	/// This extends IUIElement and redeclares ControlName, which hides the inherited member; one
	/// public property satisfies both declarations.
	/// </summary>
	public interface _LayoutDefinition : IUIElement
	{
		string ControlName
		{
			get;
			set;
		}

	}

}
namespace Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC
{
	using Jalnora.Generators.Metadata.WWSD.Common;
	using System.Collections.Generic;

	public interface AWWSDPanel
	{
		List<DataDefinition> Data
		{
			get;
			set;
		}

		ActionDefinitions Actions
		{
			get;
			set;
		}

		string BcDataType
		{
			get;
			set;
		}

		string BcServiceType
		{
			get;
			set;
		}

	}

	public interface _DataDefinition
	{
		Expression BcExpression
		{
			get;
			set;
		}
	}
}
namespace Jalnora.Generators.Metadata.KB.Common
{
	using System.Collections.Generic;

	/// <summary>
	/// SelectionControls.ASelectionCellDefinition, ASuggestCellDefinition and
	/// _UsercontrolDefinition declare the same property without extending this interface.
	/// </summary>
	public interface ICustomizable
	{
		Dictionary<string, string> CustomProperties
		{
			get;
			set;
		}

	}

	public interface IKBModelDependency
	{
		string Name
		{
			get;
			set;
		}
	}

	public interface IVersioned
	{
		string Version
		{
			get;
			set;
		}
	}
}
namespace Jalnora.Generators.Metadata.WWSD.Common
{
	using Jalnora.Generators.Metadata.GXApp.Common;
	using SolneTo.SmartDevices.Extensions.Transform.ProcGrid;
	using System.Collections;
	using System.Collections.Generic;

	public interface IAttVarContainer
	{
		List<WWattribute> Attribute
		{
			get;
			set;
		}

		List<WWvariable> Variable
		{
			get;
			set;
		}

	}

	/// <summary>
	/// ExprValue and ExprDataType are also declared on ITypeExpression, which adds ExprType, but
	/// neither interface extends the other.
	/// </summary>
	public interface IAttributeOrVariableExpression
	{
		string ExprValue
		{
			get;
			set;
		}

		string ExprDataType
		{
			get;
			set;
		}

	}

	public interface IComponentsContainer
	{
		ActionComponents Components
		{
			get;
			set;
		}
	}

	public interface IGridEmptyDefinition
	{
		string EmptyDataSetBackground
		{
			get;
			set;
		}

		string EmptyDataSetBackgroundClass
		{
			get;
			set;
		}

		string EmptyDataSetText
		{
			get;
			set;
		}

		string EmptyDataSetTextClass
		{
			get;
			set;
		}

	}

	/// <summary>
	/// Every member except LayoutsAndSelection is a string, including EnableMultipleSelection, so
	/// flag-like values are carried as text.
	/// </summary>
	public interface IGridSelectionDefinition
	{
		string SelectionType
		{
			get;
			set;
		}

		string EnableMultipleSelection
		{
			get;
			set;
		}

		string SelectionFlag
		{
			get;
			set;
		}

		string SelectionFlagFieldSpecifier
		{
			get;
			set;
		}

		string DefaultAction
		{
			get;
			set;
		}

		string DefaultTable
		{
			get;
			set;
		}

		string DefaultSelectedItemLayout
		{
			get;
			set;
		}

		LayoutsAndSelectionDefinition LayoutsAndSelection
		{
			get;
			set;
		}

	}

	public interface ISubscriptions
	{
		List<ComponentSubscriptionsItem> ComponentSubscriptions
		{
			get;
			set;
		}
	}

	public interface ITypeExpression
	{
		string ExprType
		{
			get;
			set;
		}

		string ExprValue
		{
			get;
			set;
		}

		string ExprDataType
		{
			get;
			set;
		}

	}

	public interface ITypesContainer
	{
		List<TypeImport> Imports
		{
			get;
			set;
		}
	}

	/// <summary>
	/// AEditElement, ATabElement, AUsercontrolElement, IUIGridElement,
	/// SelectionControls.ASelectionCellDefinition and ControlExpression._LayoutDefinition all
	/// extend this interface. UIModelInfo and UIActionsInfo are non-generic Hashtables, so their
	/// entries are untyped.
	/// </summary>
	public interface IUIElement
	{
		string ControlName
		{
			get;
			set;
		}

		string UIElementControlName
		{
			get;
			set;
		}

		string UIElementLayoutId
		{
			get;
			set;
		}

		Hashtable UIModelInfo
		{
			get;
			set;
		}

		Hashtable UIActionsInfo
		{
			get;
			set;
		}

		string DynControlName
		{
			get;
			set;
		}

	}

	/// <summary>
	/// This also takes the members of IGridBinding and IGridController, and redeclares ControlName,
	/// which hides the member inherited from IUIElement.
	/// </summary>
	public interface IUIGridElement : IUIElement, SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridBinding, SolneTo.SmartDevices.Extensions.Transform.Bindings.IGridController
	{

		string ControlName
		{
			get;
			set;
		}
	}

	/// <summary>
	/// PanelUsedVars, LocalProviders and GlobalProviders are three separate lists of the same
	/// element type, and nothing here relates their contents.
	/// </summary>
	public interface IVariablesContainer
	{
		List<PanelUsedVarInfo> PanelUsedVars
		{
			get;
			set;
		}

		List<DataDefinition> Data
		{
			get;
			set;
		}

		ParametersDeclaration Parameters
		{
			get;
			set;
		}

		WWPanelVariables Variables
		{
			get;
			set;
		}

		List<PanelUsedVarInfo> LocalProviders
		{
			get;
			set;
		}

		List<PanelUsedVarInfo> GlobalProviders
		{
			get;
			set;
		}

	}

}
namespace Web.Generator.Services
{
	using SolneTo.SmartDevices.Extensions.Transform.Bindings;
	using SolneTo.SmartDevices.Extensions.Types;
	using Jalnora.Generators;
	using Jalnora.Generators.Metadata.GXApp.Common;
	using Jalnora.Generators.Metadata.WWSD.Common;
	using System.Collections.Generic;
	using System.IO;
	using Web.Generator.Services;

	public interface IConfigInfo
	{
		Dictionary<string, string> Property { get; set; }
	}

	public interface IPlatformInfo
	{
		string Name { get; set; }
	}

	/// <summary>
	/// Reference lookups are overloaded for a FunctionExpression, MethodStatement,
	/// MethodExpression, PropertyExpression, qualified function name, type name, GeneratorType with
	/// a member name, or UI control with an event name. LoadStream accepts a Stream.
	/// </summary>
	public interface ITypesLoader
	{
		string GetKey(FunctionExpression fnExp);

		IReference GetFunctionReference(FunctionExpression fnExp);

		IReference GetMethodReference(MethodStatement mth);

		IReference GetPropertyReference(PropertyExpression pty);

		/// <summary>
		/// The container parameter is an ITypesContainer, whose only member is the Imports list of
		/// TypeImport.
		/// </summary>
		void AddImport(ITypesContainer container, GeneratorType generatorType);

		IReference GetFunctionReference(string fnQualifiedName);

		void LoadStream(Stream stream);

		/// <summary>
		/// This overload builds a key from a GeneratorType and a method name string, while the
		/// earlier GetKey takes a FunctionExpression.
		/// </summary>
		string GetKey(GeneratorType targetInputType, string method);

		IReference GetTypeReference(string type);

		IReference GetEventReference(IUIControl uiModelControl, string eventName);

		IReference GetMethodReference(MethodExpression mth);

		IReference GetPropertyReference(GeneratorType generatorType, string prop);

		/// <summary>
		/// There are four IsAvailable overloads, one for each expression or statement type that the
		/// reference getters above accept.
		/// </summary>
		bool IsAvailable(MethodExpression exp);

		bool IsAvailable(MethodStatement exp);

		bool IsAvailable(FunctionExpression exp);

		bool IsAvailable(PropertyExpression exp);

		/// <summary>
		/// GetName through GetDescriptor take the generator type as a string. GetLocation also has
		/// a GeneratorType overload.
		/// </summary>
		string GetName(string sGeneratorType);

		string GetLocation(string sGeneratorType);
		string GetLocation(GeneratorType generatorType);

		string GetCtor(string sGeneratorType);

		string GetComponent(string sGeneratorType);

		string GetAlias(string sGeneratorType);

		string GetBase(string sGeneratorType);

		string GetDescriptor(string sGeneratorType);

		IEnumerable<IReference> GetTypes();
	}

	/// <summary>
	/// ITypesManager repeats GetName, GetLocation, GetCtor, GetComponent and GetBase from
	/// ITypesLoader with a GeneratorType argument. It has no GetAlias or GetDescriptor.
	/// </summary>
	public interface ITypesManager
	{
		string GetName(GeneratorType sGeneratorType);

		string GetLocation(GeneratorType generatorType);

		string GetCtor(GeneratorType sGeneratorType);

		string GetComponent(GeneratorType sGeneratorType);

		string GetBase(GeneratorType sGeneratorType);
	}

	/// <summary>
	/// GetEventReference in ITypesLoader takes a control of this type, whose generator type is held
	/// as a string.
	/// </summary>
	public interface IUIControl
	{
		string GeneratorType
		{
			get;
			set;
		}
	}

}
