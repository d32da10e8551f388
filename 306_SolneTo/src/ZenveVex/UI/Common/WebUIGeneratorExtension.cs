/*
 * Registers the web UI generator's metadata transforms. GetTransformsDefinitions yields one
 * Transform per transform type, in a fixed sequence set by the order of its yield statements, and
 * Assemblies reports the assembly that contains this code. CreateTransform wraps each type in a
 * Transform whose Name is the type's simple name and whose Rules is "*". Adding, removing or
 * reordering a yield line changes the sequence a consumer receives.
 */
using System.Collections.Generic;
using System.Reflection;
using SolneTo.SmartDevices.Extensions.Transform;
using Jalnora.Generators.Extensions;
using Jalnora.Architecture.Interfaces;
using SolneTo.SmartDevices.Extensions.Transform.CheckBox;
using SolneTo.SmartDevices.Extensions.Transform.SelectionControls;

using SolneTo.SmartDevices.Extensions.Transform.Actions;
using SolneTo.SmartDevices.Extensions.Transform.ActionContext;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using SolneTo.SmartDevices.Extensions.Transform.UC;
using SolneTo.SmartDevices.Extensions.Transform.Suggest;
using SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar;
using SolneTo.SmartDevices.Extensions.Transform.RegisterUIElementTypes;
using SolneTo.SmartDevices.Extensions.Transform.ProcessComponents;
using SolneTo.SmartDevices.Extensions.Transform.Dashboards;

namespace ZenveVex.UI.Common
{
	public class WebUIGeneratorExtension : UIGeneratorExtension
	{
		/// <summary>
		/// An iterator: nothing runs until the result is enumerated, and each enumeration builds 73
		/// new Transform objects.
		/// </summary>
		public override IEnumerable<IMetadataTransformDefinition> GetTransformsDefinitions()
		{
			yield return CreateTransform(typeof(ProcessActionElements));
			yield return CreateTransform(typeof(WWSDLayoutPrepare));
			yield return CreateTransform(typeof(ConvertActionsToAsync));
			yield return CreateTransform(typeof(ProcessCallStatements));
			yield return CreateTransform(typeof(ProcessCallConversions));
			yield return CreateTransform(typeof(ProcessStatements));
			yield return CreateTransform(typeof(ProcessWWSDForBC));
			yield return CreateTransform(typeof(ResolveExpressionContext));
			yield return CreateTransform(typeof(ProcessParameterExpressions));
			yield return CreateTransform(typeof(ProcessVariablesExpressions));
			yield return CreateTransform(typeof(ProcessDateExpressions));
			yield return CreateTransform(typeof(ProcessStringExpressions));
			yield return CreateTransform(typeof(ProcessNumberExpressions));
			yield return CreateTransform(typeof(ProcessControlExpressions));			
			yield return CreateTransform(typeof(ProcessMethodExpressions));
			yield return CreateTransform(typeof(ProcessSDTLevels));
			yield return CreateTransform(typeof(SetDataBindingsAndContext));
			yield return CreateTransform(typeof(SetActionContext));
			yield return CreateTransform(typeof(DeclareControllersVars));
			yield return CreateTransform(typeof(PrepareUIModel));
			yield return CreateTransform(typeof(ResolveFunctionsReferences));
			yield return CreateTransform(typeof(LayoutPrepare));
			yield return CreateTransform(typeof(TableLayoutPrepare));
			yield return CreateTransform(typeof(GridLayoutPrepare));
			yield return CreateTransform(typeof(ResolveTypeReferences));
			// DumpMetadata and Deploy sit mid-sequence, with 46 further transforms yielded after
			// Deploy.
			yield return CreateTransform(typeof(DumpMetadata));
			yield return CreateTransform(typeof(Deploy));
			yield return CreateTransform(typeof(ProcessMedia));
			yield return CreateTransform(typeof(PrepareUserControl));
			yield return CreateTransform(typeof(ParseUserControlTemplate));
			yield return CreateTransform(typeof(ProcessSelectionControls));
			yield return CreateTransform(typeof(PrepareRatingControls));
			yield return CreateTransform(typeof(ProcessCheckbox));
			yield return CreateTransform(typeof(ProcessPrompts));
			yield return CreateTransform(typeof(ProcessHidecodeAndSuggest));
			yield return CreateTransform(typeof(ModifyMethodsAndFunctionsParameters));
			yield return CreateTransform(typeof(FunctionsToMethods));
			yield return CreateTransform(typeof(MethodsToFunctions));
			yield return CreateTransform(typeof(ExpressionConversion));
			yield return CreateTransform(typeof(ImageExpressionsConversion));
			yield return CreateTransform(typeof(ProcessUserControls));
			yield return CreateTransform(typeof(ProcessImages));
			yield return CreateTransform(typeof(ProcessOperations));
			yield return CreateTransform(typeof(ProcessGrid));
			yield return CreateTransform(typeof(ProcessGridFEL));
			yield return CreateTransform(typeof(ProcessGridExpressions));
			yield return CreateTransform(typeof(ProcessEnterEvent));
			yield return CreateTransform(typeof(ResolveProviders));
			yield return CreateTransform(typeof(ResolveTypes));
			yield return CreateTransform(typeof(ProcessUIModelActions));
			yield return CreateTransform(typeof(ProcessUIControlDataBinding));
			yield return CreateTransform(typeof(ProcessActionStateUpdate));
			yield return CreateTransform(typeof(RegisterUIModelUsage));
			yield return CreateTransform(typeof(UpdateUIModelExpressions));
			yield return CreateTransform(typeof(SetupBackend));

			// The blank lines from here on only group entries visually; the iterator still yields
			// one continuous sequence.
			yield return CreateTransform(typeof (ProcessComponents));
			yield return CreateTransform(typeof(ReduceExpressions));
			yield return CreateTransform(typeof(ProcessCompositeActions));
			yield return CreateTransform(typeof(MinifyExpressions));

			yield return CreateTransform(typeof(SetSignatureTypes));
			
			yield return CreateTransform(typeof(ProcessActionBar));

			yield return CreateTransform(typeof(ProcessLineClamp));

			yield return CreateTransform(typeof(ProcessEndpointServices));

			yield return CreateTransform(typeof(RegisterUIElementTypes));

			yield return CreateTransform(typeof(PrepareEXO));

			yield return CreateTransform(typeof (ProcessTokens));

			yield return CreateTransform(typeof (ConvertThemeToDSO));

			yield return CreateTransform(typeof (ProcessProperties));

			// The three SDT and user-control normalisation steps follow ProcessProperties and come
			// before the dashboard and master-panel steps that close the sequence.
			yield return CreateTransform(typeof(NormalizeSDTPropertiesExpressions));
			yield return CreateTransform(typeof(NormalizeUCMembersExpressions));
			yield return CreateTransform(typeof (FixTypeInSDTPropertiesExpressions));

			yield return CreateTransform(typeof(SetDashboardInitialPage));
			yield return CreateTransform(typeof(PrepareMasterPanel));
		}

        /// <summary>
        /// Expression-bodied, so each read builds a new list. Through GetExecutingAssembly, that
        /// list contains only the assembly holding this code.
        /// </summary>
        public override ICollection<Assembly> Assemblies => new List<Assembly>()
        {
            Assembly.GetExecutingAssembly()
        };

        /// <summary>
        /// Public helper used for every entry above. It adds nothing beyond the Transform
        /// constructor, so any default values belong there.
        /// </summary>
        public Transform CreateTransform(System.Type type)
		{
			Transform t = new Transform(type);
			return t;
		}

	}
	/// <summary>
	/// Plain settable record of one transform definition. Nothing links its properties after
	/// construction, so changing Type later leaves Name holding the old type's name.
	/// </summary>
	public class Transform : IMetadataTransformDefinition
	{
		public System.Type Type { get; set; }

		public string Rules { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// Name takes the simple type name without namespace, so typeof(ProcessGrid) gives
		/// "ProcessGrid". A null type throws NullReferenceException when Name is read from it.
		/// </summary>
		public Transform(System.Type type)
		{
			this.Type = type;
			this.Name = type.Name;
			// Every transform gets the same "*" rules string; no per-type rules are set here.
			this.Rules = "*";
		}
	}
}
