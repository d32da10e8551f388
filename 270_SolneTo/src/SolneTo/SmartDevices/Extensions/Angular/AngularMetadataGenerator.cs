/*
 * Supplies the Angular-specific settings for the common metadata manager. It names the generator
 * directory, the platform, and the configuration property keys the base class reads. Initialize
 * runs the base initialization first, then loads type metadata from four embedded JSON resources
 * together with the external objects, sets the configuration keys, and publishes the app data
 * manager on MainServices.
 */
using Jalnora.Architecture.Interfaces;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using CommonGenerator;
using System;
using System.Collections.Generic;
using Services = Web.Generator.Services.Services;

namespace SolneTo.SmartDevices.Extensions.Angular
{
	internal class AngularMetadataGenerator : CommonMetadataManager
	{
		/// <summary>
		/// Static, so AngularGenerator can read it through the type; GeneratorPlatformName returns
		/// the same value.
		/// </summary>
		public static string PlatformName { get { return "Web"; } }
		protected override string GeneratorDirectory { get { return "angular"; } }
		protected override string RunCommandPropertyName { get { return "ANGULAR_RUN_COMMAND"; } }
		protected override string GenerationModePropertyName { get { return "ANGULAR_GENERATION_MODE"; } }
		protected override string RunTargetPropertyName { get { return "ANGULAR_RUN_TARGET"; } }
		protected override string ServicesUrlTypePropertyName { get { return "ANGULAR_SERVICES_URL_TYPE"; } }
		protected override string GeneratorPlatformName { get { return PlatformName; } }

		public override void Initialize(ISmartDevicesData sdata, IMainData main, IDictionary<string, Object> context)
		{
			// Runs before the Services assignments, and appDataManager is read only after it.
			base.Initialize(sdata, main, context);

			// Four resource names in a fixed order: common UI, Angular, standard override, then
			// Angular override metadata, with TypeScript type handling.
			Services.Types = new TypesLoader(new List<string> { 
				"CommonGenerator.WebUIMetadataTransformers.Types.ui_common_metadata.json",
				"AngularGenerator.Types.angular_metadata.json",
				"CommonGenerator.WebUIMetadataTransformers.Types.stdtypes_override_metadata.json",
				"AngularGenerator.Types.angular_override_metadata.json"
			}, new TypescriptTypesManager(), sdata.GetExternalObjects());
			// Lists three of the overridden property names plus the literal
			// ANGULAR_OPERATION_PRECISION.
			Services.Config = new ConfigInfo(new string[] { RunCommandPropertyName, GenerationModePropertyName, ServicesUrlTypePropertyName, "ANGULAR_OPERATION_PRECISION" }, main);
			Web.Generator.Services.MainServices.AppDataManager = appDataManager;
		}
}
}
