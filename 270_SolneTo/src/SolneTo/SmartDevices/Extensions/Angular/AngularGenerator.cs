/*
 * Defines the Angular web UI generator extension and the metadata transforms it contributes. The
 * constructor creates an AngularMetadataGenerator, uses it as the metadata manager, hooks its
 * AfterInitialize event, and records the platform under AngularMetadataGenerator.PlatformName on
 * the Services type. GetTransformsDefinitions returns a lazy sequence. It yields the base
 * extension's transforms first, then the Angular-specific ones in a fixed order.
 */
using Jalnora.Architecture.Interfaces;
using SolneTo.SmartDevices.Extensions.Transform;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using CommonGenerator;
using ZenveVex.UI.Common;
using System.Collections.Generic;
using ExpressionTransforms = AngularGenerator.MetadataTransforms.Expressions;
using Services = Web.Generator.Services.Services;

namespace SolneTo.SmartDevices.Extensions.Angular
{
	public class AngularGenerator : WebUIGeneratorExtension
	{
		public AngularGenerator() : base()
		{
			MetadataManager = new AngularMetadataGenerator();
			// Subscribing here, right after the assignment, attaches the handler to the new
			// manager instance and not to one set by the base constructor.
			MetadataManager.AfterInitialize += AfterInitialize;
			// Services aliases a type, so Platform is a static member and this assignment affects
			// every reader of Services.Platform.
			Services.Platform = new PlatformInfo (AngularMetadataGenerator.PlatformName);
		}

		/// <summary>
		/// Handler for the manager's AfterInitialize event; it receives the external objects and
		/// its body is empty.
		/// </summary>
		private void AfterInitialize (IEnumerable<IEXOMetadata> externalObjects)
		{
		}

		public override IEnumerable<IMetadataTransformDefinition> GetTransformsDefinitions ()
		{
			// Because this is an iterator, nothing runs until enumeration, and the base transforms
			// always come before the ones below.
			foreach (IMetadataTransformDefinition transform in base.GetTransformsDefinitions ())
				yield return transform;

			yield return CreateTransform(typeof(PrepareAngularUserControl));
			yield return CreateTransform(typeof(TranslateUserControlTemplate));
			yield return CreateTransform(typeof(RunUserControlsCommands));
			yield return CreateTransform(typeof(ReplaceFunctions));
			yield return CreateTransform(typeof(PrepareImages));
			yield return CreateTransform(typeof(PrepareThemeAssets));
			yield return CreateTransform(typeof(FixVirtualDir));
			yield return CreateTransform(typeof(RemoveDuplicateImports));
			yield return CreateTransform(typeof(RemoveMiniAppExit));
			// The expression transforms run from type conversion and negation, through functions
			// and operations, to numeric-to-int assignment, and sit between RemoveMiniAppExit and
			// ResolveTypeImports.
			yield return CreateTransform(typeof(ExpressionTransforms.ConvertTypeBigNumber));
			yield return CreateTransform(typeof(ExpressionTransforms.NegateFunctionBigNumber));
			yield return CreateTransform(typeof(ExpressionTransforms.FunctionsToBigNumber));
			yield return CreateTransform(typeof(ExpressionTransforms.OperationsToBigNumber));
			yield return CreateTransform(typeof(ExpressionTransforms.AssignNumericToInt));
			yield return CreateTransform(typeof(ResolveTypeImports));
			yield return CreateTransform(typeof(ExpressionTransforms.FixMissingFunctionParameterTypes));
			yield return CreateTransform(typeof(ResolveProviders));
			yield return CreateTransform(typeof(ResolveTypes));
		}
	}
}
