/*
 * Maps business-layer service interfaces to GUID keys and looks them up in the shared Services
 * registry. BLServicesGuid holds one key per service. BLServices turns each key into a pair of
 * static properties: a typed accessor and an availability check. Nothing is cached, so every read
 * does a fresh registry lookup and sees the registry's current state. These service keys differ
 * from the package GUIDs in BLPackageGuid, so a package id can't stand in for a service key.
 */
using System;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.BL.Framework.Services
{
	/// <summary>
	/// One key per service that BLServices can resolve; adding a service means adding a key here
	/// and a matching property pair in BLServices.
	/// </summary>
	public static class BLServicesGuid
	{
		public static readonly Guid SKnowledgeManagerService = new Guid("D346258C-9B51-4574-BA4B-9C8DDA50604D");

		public static readonly Guid SSearchService = new Guid("C2B20376-3FF1-4026-A344-357067898B62");

		public static readonly Guid SIndexService = new Guid("7D4A85ED-B1C4-410a-9AB0-68CDF5F2FEA9");

		public static readonly Guid SHelpGeneratorService = new Guid("B2795245-EDC0-4066-8468-0C2BEEE852E8");

		public static readonly Guid SComparerService = new Guid("a91f2847-089a-4879-b757-b6479b4e75b6");

		public static readonly Guid SMergeService = new Guid("c39c513d-fff7-4b38-bca5-bae42b95e76b");

		public static readonly Guid STeamDevClientService = new Guid("b4cabfd1-5c3e-467d-a735-e2dbbb85370e");

		public static readonly Guid SDorveLiaService = new Guid("1DE9B04B-FBFF-4ced-AB67-ED0971BA46C9");

		/// <summary>
		/// Integrated security, cloud prototyping, search, index and merge have service keys here
		/// but no field in BLPackageGuid.
		/// </summary>
		public static readonly Guid SIntegratedSecurityService = new Guid("4184A090-E24D-499e-9CCB-5DE88F36D7F8");

		public static readonly Guid SCloudPrototypingService = new Guid("0A3EF883-B5AD-4163-A9E2-15E4F2810BDF");

		public static readonly Guid SModuleManagerService = new Guid("B93AF6B3-AC20-43BD-B179-9EEE32333299");
	}

	/// <summary>
	/// Each service gets two properties: one returns the instance cast to its interface, the other
	/// reports whether anything is registered under that key.
	/// </summary>
	public static class BLServices
	{
		public static IKnowledgeManagerService KnowledgeManager
		{
			get
			{
				// The cast uses `as`, so an object registered under this key that does not
				// implement IKnowledgeManagerService comes back as null instead of raising a cast
				// exception.
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SKnowledgeManagerService) as IKnowledgeManagerService;
			}
		}

		public static bool IsKnowledgeManagerAvailable
		{
			get
			{
				// This checks only that something is registered under the key, not its type. For
				// example, if a non-IKnowledgeManagerService object sits under
				// SKnowledgeManagerService, this returns true while KnowledgeManager returns null.
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SKnowledgeManagerService) != null;
			}
		}

		public static ISearchService Search
		{
			get
			{
				// GetService is called on every read, so callers that use the instance repeatedly
				// may hold it in a local.
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SSearchService) as ISearchService;
			}
		}

		public static bool IsSearchAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SSearchService) != null;
			}
		}

		public static IIndexService Index
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SIndexService) as IIndexService;
			}
		}

		public static bool IsIndexAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SIndexService) != null;
			}
		}

		public static IHelpGeneratorService HelpGenerator
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SHelpGeneratorService) as IHelpGeneratorService;
			}
		}

		public static bool IsHelpGeneratorAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SHelpGeneratorService) != null;
			}
		}

		public static IComparerService Comparer
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SComparerService) as IComparerService;
			}
		}

		public static bool IsComparerAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SComparerService) != null;
			}
		}

		public static IMergeService Merge
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SMergeService) as IMergeService;
			}
		}

		public static bool IsMergeAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SMergeService) != null;
			}
		}

		public static ITeamDevClientService TeamDevClient
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.STeamDevClientService) as ITeamDevClientService;
			}
		}

		public static bool IsTeamDevClientAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.STeamDevClientService) != null;
			}
		}

		public static IDorveLiaService DorveLia
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SDorveLiaService) as IDorveLiaService;
			}
		}

		public static bool IsDorveLiaAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SDorveLiaService) != null;
			}
		}

		/// <summary>
		/// Like the other accessors, the result can be null when the registered object is of
		/// another type, so check for null before use.
		/// </summary>
		public static IIntegratedSecurityService IntegratedSecurity
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SIntegratedSecurityService) as IIntegratedSecurityService;
			}
		}

		/// <summary>
		/// Availability and the typed accessor are two separate lookups. A registration that
		/// changes between the two calls can make them disagree.
		/// </summary>
		public static bool IsIntegratedSecurityAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SIntegratedSecurityService) != null;
			}
		}

		public static ICloudPrototypingService CloudPrototyping
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SCloudPrototypingService) as ICloudPrototypingService;
			}
		}

		public static bool IsCloudPrototypingAvailable
		{
			get
			{
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SCloudPrototypingService) != null;
			}
		}

		public static IModuleManagerService ModuleManager
		{
			get
			{
				// Last pair; it follows the same key-then-`as` pattern as every accessor above.
				return Jalnora.Architecture.Common.Services.Services.GetService(BLServicesGuid.SModuleManagerService) as IModuleManagerService;
			}
		}

		public static bool IsModuleManagerAvailable
		{
			get
			{
				// A true result does not guarantee that ModuleManager is non-null, for the same
				// type reason as the other checks.
				return Jalnora.Architecture.Common.Services.Services.TryGetService(BLServicesGuid.SModuleManagerService) != null;
			}
		}
	}
}
