/*
 * Maps each service of this layer to a fixed Guid key and exposes typed accessors that fetch it
 * from the shared Services registry. CalroRaServicesGuid holds the keys, and CalroRaServices reads
 * them; every key there has exactly one typed getter and one availability check. A getter calls
 * Services.GetService for its key and casts the result with as, so an object of another type comes
 * back as null rather than throwing. The Is...Available properties call Services.TryGetService and
 * test only for null, so callers can probe an optional service before using its getter. Nothing is
 * cached, so every property read does a new registry lookup.
 */
namespace Jalnora.Elderen.Common.Services
{
	using System;

	using Jalnora.Architecture.Common.Services;

	/// <summary>
	/// Registry keys for the services exposed by CalroRaServices. Each field is static readonly and
	/// is created once, when the class is first used. Each value must stay unique, because the
	/// registry finds a service by this value alone.
	/// </summary>
	public static class CalroRaServicesGuid
	{
		/// <summary>
		/// Keys are compared as Guid values, so letter case in the strings does not matter: 46b1
		/// and 46B1 parse to the same Guid.
		/// </summary>
		public static readonly Guid SRunService = new Guid("428606E8-CA3E-46b1-BB6E-3FCBFADD38BD");
		public static readonly Guid SBuildService = new Guid("FC9B7F51-394A-4B26-A376-0B25589236B3");
		public static readonly Guid SModelInformationService = new Guid("20C93E26-F71F-48af-9764-35C34D27CF78");
		/// <summary>
		/// This key and STransactionsService below differ only in their first hex digit, so a slip
		/// in either one would make the two services collide or swap.
		/// </summary>
		public static readonly Guid STransactionRelationsService = new Guid("FBB56744-7318-4b60-AAF1-5188CF7E138F");
		public static readonly Guid STransactionsService = new Guid("ABB56744-7318-4b60-AAF1-5188CF7E138F");
		public static readonly Guid STableRelationsService = new Guid("A4996CA1-D31B-424b-B783-52825BA2124A");
		public static readonly Guid SNormalizationService = new Guid("26F701CD-0C51-4354-8D18-47674BBCF571");
		public static readonly Guid STablesService = new Guid("712A7F68-A7BE-4921-8968-951CCB17A40B");
		/// <summary>
		/// The user controls, base library, cloud services and extension library keys share their
		/// leading groups and differ only in their final digits, so treat each one as a whole value
		/// when editing.
		/// </summary>
		public static readonly Guid SUserControlsManagerService = new Guid("880134F8-4E27-42dd-924F-68B33F10930B");
		public static readonly Guid SBaseLibraryManagerService = new Guid("880134F8-4E27-42dd-924F-68B33F109331");
		public static readonly Guid SCloudServicesManagerService = new Guid("880134F8-4E27-42dd-924F-68B33F10930C");
		public static readonly Guid SExtensionLibraryManagerService = new Guid("880134F8-4E27-42dd-924F-68B33F10930D");
		public static readonly Guid SKBConversionService = new Guid("6899FFEF-8DA1-43a6-A39B-9DD5D0A2879F");
		public static readonly Guid SExternalObjectInspectorService = new Guid("03B69201-2FDD-4586-9995-EBB24143D197");
		public static readonly Guid SLibraryService = new Guid("8C2AB85F-676E-4FF8-A38D-19B26809A26B");
		public static readonly Guid SDeployService = new Guid("86B6B824-D2E2-4d27-95DD-44C62CC2D323");
		public static readonly Guid SDeploymentTargetService = new Guid("E067D875-DB4D-486F-BF06-1FA8DEDF8046");
		public static readonly Guid SLogTargetsService = new Guid("C22D5660-86A8-439A-BF71-D38CEC4CA7E6");
		public static readonly Guid SParallelProcessingService = new Guid("72484156-9895-0229-3871-847427640000");
		public static readonly Guid SCurlGeneratorService = new Guid("3DFDA41F-E1B6-4CF9-8FD1-146FD95847BA");
		public static readonly Guid SSpecifierService = new Guid("746E4608-E61D-44f2-BABB-59EC3D657DDE");
		public static readonly Guid SPrologService = new Guid("4278D2A0-2F47-4a85-B8D2-379C66198F45");
		public static readonly Guid SGeneratorsService = new Guid("72F6F89F-7250-435d-BC52-D50B1DA28A33");
		public static readonly Guid SLanguageService = new Guid("C26F529E-9A69-4df5-B825-9194BA3983A3");
		public static readonly Guid SAzureDeploymentService = new Guid("F44538D5-E2F2-4EC6-B316-13A2D8B56ED1");
		public static readonly Guid SNemoSpecifierService = new Guid("653EC192-7766-42AA-A6BE-9B05B652E9EA");
		public static readonly Guid SNemoGeneratorService = new Guid("80B3DFF0-34C7-424A-88EF-BE2D651B3FB3");
		public static readonly Guid SRestServiceDLSpecifierService = new Guid("8E627A0A-6D8D-4985-B0E8-AF371D8B6993");
		public static readonly Guid SRestServiceDLGeneratorService = new Guid("E67BED44-5FCC-416C-A1B7-252DAA9080E2");
		public static readonly Guid SODataServiceDLGeneratorService = new Guid("335D20B2-7CEB-4051-90F9-DC77840FAF5E");
		public static readonly Guid SProtocolBufferServiceDLGeneratorService = new Guid("5D666823-3F87-4ADD-8F0D-CF519F8F4F93");
		public static readonly Guid SBotGeneratorService = new Guid("C614CA74-4D7B-4B94-AE5D-F01FDA0EDED3");
		public static readonly Guid SDockerExecutorService = new Guid("D361363D-3218-4016-A9A7-2F7978CE329F");
		public static readonly Guid SBuildEventsService = new Guid("DA862C76-0C28-4D31-BF04-B63B1CF94318");
	}
	

	/// <summary>
	/// Static facade over Services, so callers write CalroRaServices.Build instead of repeating the
	/// key and the cast. Pairing each getter with an Is...Available check keeps one key per
	/// service.
	/// </summary>
	public static class CalroRaServices
	{
		/// <summary>
		/// Returns null when the object stored under SRunService does not implement IRunService,
		/// because of the as cast. What GetService does when no entry exists at all is up to the
		/// registry.
		/// </summary>
		public static IRunService Run
		{
			get { return Services.GetService(CalroRaServicesGuid.SRunService) as IRunService; }
		}

		/// <summary>
		/// Uses TryGetService rather than GetService, so this only reports whether something is
		/// registered under the key. It does not check that the object is an IRunService, so Run
		/// can still be null when this is true.
		/// </summary>
		public static bool IsRunAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SRunService) != null; } }

		/// <summary>
		/// Typed as IBuildServiceBL although the key is named SBuildService.
		/// IxroRenServicesGuid.SBuildService holds a different Guid and is not reached from here.
		/// </summary>
		public static IBuildServiceBL Build
		{
			get { return Services.GetService(CalroRaServicesGuid.SBuildService) as IBuildServiceBL; }
		}

		public static bool IsBuildAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SBuildService) != null; } }

		/// <summary>
		/// Like every getter here, it does a new lookup on each read, and this class never stores
		/// the result.
		/// </summary>
		public static IModelInformationService ModelInformation
		{
			get { return Services.GetService(CalroRaServicesGuid.SModelInformationService) as IModelInformationService; }
		}

		public static bool IsModelInformationAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SModelInformationService) != null; } }

		/// <summary>
		/// Reads STransactionRelationsService, the key that differs from STransactionsService only
		/// in its first digit. Check this pair first if either lookup returns the other service's
		/// object.
		/// </summary>
		public static ITransactionRelationsService TransactionRelations
		{
			get { return Services.GetService(CalroRaServicesGuid.STransactionRelationsService) as ITransactionRelationsService; }
		}

		public static bool IsTransactionRelationsAvailable { get { return Services.TryGetService(CalroRaServicesGuid.STransactionRelationsService) != null; } }

		public static ITransactionsService Transactions
		{
			get { return Services.GetService(CalroRaServicesGuid.STransactionsService) as ITransactionsService; }
		}

		public static bool IsTransactionsAvailable { get { return Services.TryGetService(CalroRaServicesGuid.STransactionsService) != null; } }

		public static ITableRelationsService TableRelations
		{
			get { return Services.GetService(CalroRaServicesGuid.STableRelationsService) as ITableRelationsService; }
		}

		public static bool IsTableRelationsAvailable { get { return Services.TryGetService(CalroRaServicesGuid.STableRelationsService) != null; } }

		public static INormalizationService Normalization
		{
			get { return Services.GetService(CalroRaServicesGuid.SNormalizationService) as INormalizationService; }
		}

		public static bool IsNormalizationAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SNormalizationService) != null; } }

		/// <summary>
		/// Tables and TableRelations use separate keys. Swapping them would fetch the wrong object,
		/// which the as cast would then turn into null.
		/// </summary>
		public static ITablesService Tables
		{
			get { return Services.GetService(CalroRaServicesGuid.STablesService) as ITablesService; }
		}

		public static bool IsTablesAvailable { get { return Services.TryGetService(CalroRaServicesGuid.STablesService) != null; } }

		public static IUserControlsManagerService UserControlsManager
		{
			get { return Services.GetService(CalroRaServicesGuid.SUserControlsManagerService) as IUserControlsManagerService; }
		}

		public static bool IsUserControlsManagerAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SUserControlsManagerService) != null; } }

		public static IBaseLibraryManagerService BaseLibraryManager
		{
			get { return Services.GetService(CalroRaServicesGuid.SBaseLibraryManagerService) as IBaseLibraryManagerService; }
		}

		public static bool IsBaseLibraryManagerAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SBaseLibraryManagerService) != null; } }

		public static ICloudServicesManagerService CloudServicesManager
		{
			get { return Services.GetService(CalroRaServicesGuid.SCloudServicesManagerService) as ICloudServicesManagerService; }
		}

		public static bool IsCloudServicesManagerAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SCloudServicesManagerService) != null; } }

		public static IExtensionLibraryManagerService ExtensionLibraryManager
		{
			get { return Services.GetService(CalroRaServicesGuid.SExtensionLibraryManagerService) as IExtensionLibraryManagerService; }
		}

		public static bool IsExtensionLibraryManagerAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SExtensionLibraryManagerService) != null; } }

		/// <summary>
		/// Each getter's interface type and key must match what the provider registered under that
		/// key. A mismatch shows up only as null at run time, because as never throws.
		/// </summary>
		public static IKBConversionService KBConversion
		{
			get { return Services.GetService(CalroRaServicesGuid.SKBConversionService) as IKBConversionService; }
		}

		public static bool IsKBConversionAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SKBConversionService) != null; } }

		public static IExternalObjectInspectorService ExternalObjectInspector
		{
			get { return Services.GetService(CalroRaServicesGuid.SExternalObjectInspectorService) as IExternalObjectInspectorService; }
		}

		public static bool IsExternalObjectInspectorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SExternalObjectInspectorService) != null; } }

		public static ILibraryService Library
		{
			get { return Services.GetService(CalroRaServicesGuid.SLibraryService) as ILibraryService; }
		}

		public static bool IsLibraryAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SLibraryService) != null; } }

		/// <summary>
		/// Deploy and DeploymentTarget are separate services under separate keys, so one being
		/// available says nothing about the other.
		/// </summary>
		public static IDeployService Deploy
		{
			get { return Services.GetService(CalroRaServicesGuid.SDeployService) as IDeployService; }
		}

		public static bool IsDeployAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SDeployService) != null; } }

		public static IDeploymentTargetService DeploymentTarget
		{
			get { return Services.GetService(CalroRaServicesGuid.SDeploymentTargetService) as IDeploymentTargetService; }
		}

		public static bool IsDeploymentTargetAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SDeploymentTargetService) != null; } }

		public static ILogTargetsService LogTargets
		{
			get { return Services.GetService(CalroRaServicesGuid.SLogTargetsService) as ILogTargetsService; }
		}

		public static bool IsLogTargetsAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SLogTargetsService) != null; } }

		public static IParallelProcessingService ParallelProcessing
		{
			get { return Services.GetService(CalroRaServicesGuid.SParallelProcessingService) as IParallelProcessingService; }
		}

		public static bool IsParallelProcessingAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SParallelProcessingService) != null; } }

		public static ICurlGeneratorService CurlGenerator
		{
			get { return Services.GetService(CalroRaServicesGuid.SCurlGeneratorService) as ICurlGeneratorService; }
		}

		public static bool IsCurlGeneratorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SCurlGeneratorService) != null; } }

		public static ISpecifierService Specifier
		{
			get { return Services.GetService(CalroRaServicesGuid.SSpecifierService) as ISpecifierService; }
		}

		public static bool IsSpecifierAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SSpecifierService) != null; } }

		public static IPrologService Prolog
		{
			get { return Services.GetService(CalroRaServicesGuid.SPrologService) as IPrologService; }
		}

		public static bool IsPrologAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SPrologService) != null; } }

		public static IGeneratorsService Generators
		{
			get { return Services.GetService(CalroRaServicesGuid.SGeneratorsService) as IGeneratorsService; }
		}

		public static bool IsGeneratorsAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SGeneratorsService) != null; } }

		/// <summary>
		/// The interface is written with its full namespace, which is not among this file's using
		/// directives. The same full name appears in the cast, and the two must stay identical.
		/// </summary>
		public static Jalnora.Architecture.Language.Services.ILanguageService Language
		{
			get { return Services.GetService(CalroRaServicesGuid.SLanguageService) as Jalnora.Architecture.Language.Services.ILanguageService; }
		}

		/// <summary>
		/// Same pattern as the other checks: true means an entry exists under SLanguageService, not
		/// that it implements the language interface.
		/// </summary>
		public static bool IsLanguageAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SLanguageService) != null; } }

		public static IAzureDeploymentService AzureDeployment
		{
			get { return Services.GetService(CalroRaServicesGuid.SAzureDeploymentService) as IAzureDeploymentService; }
		}

		public static bool IsAzureDeploymentAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SAzureDeploymentService) != null; } }

		/// <summary>
		/// Specifier and generator services come in pairs (Nemo, RestServiceDL) with separate keys.
		/// Registering one does not make its partner available, so check each Is...Available on its
		/// own.
		/// </summary>
		public static INemoSpecifierService NemoSpecifier
		{
			get { return Services.GetService(CalroRaServicesGuid.SNemoSpecifierService) as INemoSpecifierService; }
		}

		public static bool IsNemoSpecifierAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SNemoSpecifierService) != null; } }

		public static INemoGeneratorService NemoGenerator
		{
			get { return Services.GetService(CalroRaServicesGuid.SNemoGeneratorService) as INemoGeneratorService; }
		}

		public static bool IsNemoGeneratorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SNemoGeneratorService) != null; } }

		public static IRestServiceDLSpecifierService RestServiceDLSpecifier
		{
			get { return Services.GetService(CalroRaServicesGuid.SRestServiceDLSpecifierService) as IRestServiceDLSpecifierService; }
		}

		public static bool IsRestServiceDLSpecifierAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SRestServiceDLSpecifierService) != null; } }

		public static IRestServiceDLGeneratorService RestServiceDLGenerator
		{
			get { return Services.GetService(CalroRaServicesGuid.SRestServiceDLGeneratorService) as IRestServiceDLGeneratorService; }
		}

		public static bool IsRestServiceDLGeneratorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SRestServiceDLGeneratorService) != null; } }

		public static IODataServiceDLGeneratorService ODataServiceDLGenerator
		{
			get { return Services.GetService(CalroRaServicesGuid.SODataServiceDLGeneratorService) as IODataServiceDLGeneratorService; }
		}

		public static bool IsODataServiceDLGeneratorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SODataServiceDLGeneratorService) != null; } }

		public static IProtocolBufferServiceDLGeneratorService ProtocolBufferServiceDLGenerator
		{
			get { return Services.GetService(CalroRaServicesGuid.SProtocolBufferServiceDLGeneratorService) as IProtocolBufferServiceDLGeneratorService; }
		}

		public static bool IsProtocolBufferServiceDLGeneratorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SProtocolBufferServiceDLGeneratorService) != null; } }

		public static IBotGeneratorService BotGenerator
		{
			get { return Services.GetService(CalroRaServicesGuid.SBotGeneratorService) as IBotGeneratorService; }
		}

		public static bool IsBotGeneratorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SBotGeneratorService) != null; } }

		/// <summary>
		/// A null here means the registry returned null or an object of another type.
		/// IsDockerExecutorAvailable tells whether anything is registered under the key at all.
		/// </summary>
		public static IDockerExecutorService DockerExecutor
		{
			get { return Services.GetService(CalroRaServicesGuid.SDockerExecutorService) as IDockerExecutorService; }
		}

		public static bool IsDockerExecutorAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SDockerExecutorService) != null; } }

		/// <summary>
		/// To add a service, create a Guid field in CalroRaServicesGuid, then add a getter and an
		/// Is...Available check here built the same way.
		/// </summary>
		public static IBuildEventsService BuildEvents
		{
			get { return Services.GetService(CalroRaServicesGuid.SBuildEventsService) as IBuildEventsService; }
		}

		public static bool IsBuildEventsAvailable { get { return Services.TryGetService(CalroRaServicesGuid.SBuildEventsService) != null; } }

	}

}
