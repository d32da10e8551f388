/*
 * Runs smart-device code generation for a knowledge base. It loads the generator definition once,
 * requires a product protection session before each run, and builds a GeneratorEngine whose custom
 * generators depend on which platforms are active. BeforeGenerate must run before GenerateOne,
 * because it creates the engine, the object list and the context dictionary that GenerateOne uses.
 * AfterGenerate and FinalizeGenerator end the protection session. The protection status lives in
 * static fields shared by every instance, and the first instance to run BeforeGenerate becomes the
 * static Director that the custom generators are handed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using SolneTo.SmartDevices.CustomGenerators;
using SolneTo.SmartDevices.CustomGenerators.Translation;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Generators;
using Jalnora.Generators.Definitions;
using Elderen.Win;
using SolneTo.SmartDevices.Run;

namespace SolneTo.SmartDevices
{
	public class SmartDevicesGenerator : IGxGenerator, IGeneratorDirector
	{
		/// <summary>
		/// Holds the value read from the knowledge base's "ObjectList" property in BeforeGenerate,
		/// and is null before the first run.
		/// </summary>
		public ObjectListCalcCommand ObjectList
		{
			get
			{
				return this._objects;
			}
		}

		/// <summary>
		/// Assigned only while it is null, so it keeps the first instance that ran BeforeGenerate.
		/// It is never cleared here.
		/// </summary>
		public static IGeneratorDirector Director { get; set; }

		public void InitializeGenerator(KnowledgeBase kb, string user)
		{
			// The definition is deserialized only on the first call, and later calls reuse the
			// loaded instance.
			if (this.definition == null)
			{
				string path = Path.Combine(PathHelper.StartupPath, ModelHelper.GENERATOR_DEFINITION_NAME);
				this.definition = XmlSerializer<Jalnora.Generators.Definitions.Generator>.Deserialize(path);
				TraceManager.Info("DEFINITION LOADED.", null);
			}
			if (BLServices.IsIntegratedSecurityAvailable)
			{
				BLServices.IntegratedSecurity.RegisterType(ObjClass.Dashboard);
				BLServices.IntegratedSecurity.RegisterType(ObjClass.WorkWithDevices);
			}
		}

		internal void ClosingKB(KnowledgeBase kb)
		{
		}

		/// <summary>
		/// Returns false without writing output when verification fails. When the start fails, it
		/// writes the protection error to the output. The status comes back by ref into protStatus,
		/// and ProtectionEnd later needs that status.
		/// </summary>
		private static bool ProtectionStart()
		{
			if (!Protection.VerifyProtection())
			{
				return false;
			}
			if (Protection.StartProtection(Protection.SmartDevicesProduct, Protection.CURRENT_IDE_VERSION, Protection.CURRENT_IDE_LEVEL, ref SmartDevicesGenerator.protStatus))
			{
				return true;
			}
			TraceManager.Info("FAIL START PROT", null);
			string str = "Failed to start protection " + Protection.GetLastError();
			((IOutputTarget)CommonServices.Output).AddErrorLine(str);
			return false;
		}

		/// <summary>
		/// The isProted guard means that calling this from both AfterGenerate and FinalizeGenerator
		/// ends the session only once.
		/// </summary>
		private static void ProtectionEnd()
		{
			if (SmartDevicesGenerator.isProted)
			{
				Protection.EndProtection(SmartDevicesGenerator.protStatus);
				SmartDevicesGenerator.isProted = false;
				SmartDevicesGenerator.protStatus = 0;
			}
		}

		public bool BeforeGenerate(KBModel model)
		{
			if (SmartDevicesGenerator.Director == null)
			{
				SmartDevicesGenerator.Director = this;
			}
			// The cast throws if the property holds any other type.
			this._objects = (ObjectListCalcCommand)((PropertiesObject)model.KB.Properties).GetPropertyValue("ObjectList");
			// If protection cannot start, the method returns before a new engine is built, so
			// _genEng keeps whatever the previous run set, or null.
			if (!SmartDevicesGenerator.isProted)
			{
				SmartDevicesGenerator.isProted = SmartDevicesGenerator.ProtectionStart();
				if (!SmartDevicesGenerator.isProted)
				{
					return false;
				}
			}
			// A fresh dictionary each run. The TemplateRunner, RunBeforeGenerate and Generate all
			// share this same instance.
			this._ctxValues = new Dictionary<string, object>();
			model.GetAs<BeldeLia>();
			SmartDevicesData smartDevicesData = SmartDevicesData.From(model);
			// A model that yields no SmartDevicesData aborts the run with the error "Invalid
			// model.".
			if (smartDevicesData == null)
			{
				((IOutputTarget)CommonServices.Output).AddErrorLine("Invalid model.");
				return false;
			}
			string mobileTargetFullPath = model.GetAs<BeldeLia>().MobileTargetFullPath;
			TemplateRunner templateRunner = new TemplateRunner(PathHelper.StartupPath, mobileTargetFullPath, smartDevicesData, this._ctxValues);
			// The engine filters generators through IsActiveGenerator, so only the platforms
			// enabled in the model data produce output.
			this._genEng = new GeneratorEngine(this.definition, new GeneratorController(smartDevicesData, templateRunner), new FilterGenerator(this.IsActiveGenerator));
			ImageReferences imageReferences = new ImageReferences(model, this);
			// Cached model data from an earlier run is dropped before the generators read the
			// model. AfterGenerate clears it again.
			ModelHelper.ClearCaches();
			this._genEng.AddGenerator(new ApplicationResourcesGenerator(model, this), GeneratorEngine.GeneratorKind.ManyTarget);
			this._genEng.AddGenerator(new ApplicationMetadataGenerator(model, imageReferences, this), GeneratorEngine.GeneratorKind.ManyTarget);
			// This reads the static Director, which may be a different instance than this one. On
			// this class the property is always true.
			if (SmartDevicesGenerator.Director.GeneratePrivateData)
			{
				this._genEng.AddGenerator(new PrivateDataGenerator(model), GeneratorEngine.GeneratorKind.ManyTarget);
			}
			// Accepts only data that MainData.From resolves and marks as main.
			GeneratorEngine.CustomGeneratorFilter mainFilter = (object data, IDictionary<string, object> context) =>
			{
				MainData mainData = MainData.From(data, context);
				return mainData != null && mainData.IsMain;
			};
			// Android generators are added in this order, all with the same main-only filter.
			bool flag = this.IsActiveGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, smartDevicesData);
			if (flag)
			{
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new KBObjectFileExtractor(model, SmartDevicesFallaMaxGenName.AndroidPlatformName));
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new CopyAndroidMetadata(model, imageReferences));
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new CopyAndroidTestFiles(model));
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new ApplicationAndroidFontGenerator(model));
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new AndroidResourcesGeneratorApp(model));
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new AndroidStyleGenerator(model));
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new AndroidLibrariesGenerator());
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new AndroidProguardRulesGenerator());
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AndroidPlatformName, mainFilter, new AndroidCreateAssetLinks(model));
			}
			if (this.IsActiveGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, smartDevicesData))
			{
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, mainFilter, new KBObjectFileExtractor(model, SmartDevicesFallaMaxGenName.AppleDevicePlatformName));
				// For a watchOS target, only the file extractor and the two generated-file
				// generators below are registered.
				if (smartDevicesData.GetPropertyValue<string>(Module.PROP_TARGET_PLATFORM) != "watchOS")
				{
					// iosFilter rejects main data that is itself watchOS, and watchFilter requires
					// a main app that has a watch app. For example, a main iOS app with
					// HasWatchOSApp true passes both filters, so both phone and watch images and
					// fonts are generated.
					GeneratorEngine.CustomGeneratorFilter iosFilter = (object data, IDictionary<string, object> context) =>
					{
						MainData mainData = MainData.From(data, context);
						return mainData != null && mainData.IsMain && !mainData.AppleDevice_watchOS;
					};
					GeneratorEngine.CustomGeneratorFilter watchFilter = (object data, IDictionary<string, object> context) =>
					{
						MainData mainData = MainData.From(data, context);
						return mainData != null && mainData.IsMain && mainData.HasWatchOSApp;
					};
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new CopyIOSImages(model, imageReferences), GeneratorEngine.GeneratorKind.ManyTarget);
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, watchFilter, new CopyIOSWatchImages(model, imageReferences), GeneratorEngine.GeneratorKind.ManyTarget);
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new ApplicationIOSFontGenerator(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, watchFilter, new ApplicationIOSWatchFontGenerator(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new CopyIOSOtherFiles(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new CopyIOSUserControlFiles(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new CopyIOSTestFiles(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new iOSResourcesGenerator(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new iOSCreateAppleAppSiteAssociation(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, iosFilter, new iOSLibrariesGenerator(model));
					this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, watchFilter, new WatchOSInterfaceControllerGenerator(model));
				}
				// Unlike the other filters, this one also passes when MainData.From returns null.
				// For main data, it still excludes a watchOS app.
				GeneratorEngine.CustomGeneratorFilter generatedFilesFilter = (object data, IDictionary<string, object> context) =>
				{
					MainData mainData = MainData.From(data, context);
					return mainData == null || (mainData.IsMain && !mainData.AppleDevice_watchOS);
				};
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, generatedFilesFilter, new CopyIOSGeneratedFiles(model));
				this._genEng.AddInstanceGenerator(SmartDevicesFallaMaxGenName.AppleDevicePlatformName, generatedFilesFilter, new CreateIOSProjectFile(model));
			}
			// The engine's before-generate result becomes this method's result. When it is false,
			// the run is reported as failed.
			return this._genEng.RunBeforeGenerate(this._ctxValues);
		}

		/// <summary>
		/// Throws InvalidCastException if modelData is not SmartDevicesData.
		/// </summary>
		internal bool IsActiveGenerator(string genName, IModelData modelData)
		{
			return ((SmartDevicesData)modelData).IsActiveGenerator(genName);
		}

		public bool GenerateOne(KBModel model, string objectName)
		{
			// A pending cancel is consumed: the flag is reset and only this call returns false, so
			// a later call proceeds.
			if (this._genEng.Cancelling)
			{
				this._genEng.Cancelling = false;
				return false;
			}
			// Generation happens only for the dummy object name, compared case-insensitively. That
			// single call generates the whole object list with an empty name. For any other name,
			// or without protection, the result is false and nothing is generated.
			return SmartDevicesGenerator.isProted && objectName.ToLower() == ModelHelper.DUMMY_OBJECT_NAME.ToLower() && this._genEng.Generate("", this._objects, this._ctxValues);
		}

		public void AfterGenerate(KBModel model)
		{
			// Caches are cleared even when protection is not running.
			ModelHelper.ClearCaches();
			if (!SmartDevicesGenerator.isProted)
			{
				return;
			}
			SmartDevicesGenerator.ProtectionEnd();
		}

		public void FinalizeGenerator()
		{
			SmartDevicesGenerator.ProtectionEnd();
		}

		/// <summary>
		/// Before BeforeGenerate has created an engine, a cancel request is ignored.
		/// </summary>
		public void Cancel()
		{
			if (this._genEng != null)
			{
				this._genEng.Cancelling = true;
			}
		}

		/// <summary>
		/// This and the following option properties are constant true. They are what other
		/// generators read through Director.
		/// </summary>
		public bool GenerateProjects
		{
			get
			{
				return true;
			}
		}

		public bool GeneratePrivateData
		{
			get
			{
				return true;
			}
		}

		public bool GenerateSettings
		{
			get
			{
				return true;
			}
		}

		public bool GenerateIdFiles
		{
			get
			{
				return true;
			}
		}

		public bool GenerateDomains
		{
			get
			{
				return true;
			}
		}

		private GeneratorEngine _genEng;
		private ObjectListCalcCommand _objects;
		private Jalnora.Generators.Definitions.Generator definition;
		/// <summary>
		/// Both protection fields are static, so all instances share one protection session.
		/// </summary>
		private static byte protStatus;
		private static bool isProted;
		/// <summary>
		/// Set per run in BeforeGenerate and passed to every engine call during that run.
		/// </summary>
		private IDictionary<string, object> _ctxValues;
	}
}
