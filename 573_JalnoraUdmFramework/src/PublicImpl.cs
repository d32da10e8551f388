using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Common;
using Jalnora.Common.Properties;

using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework.Helpers;
using System.Runtime.InteropServices;
using Jalnora.Udm.Layers;
using System.Management;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

using System.ComponentModel;

namespace Jalnora.Udm.Framework
{
	#region Interfaces
	public interface IInternalObjectProperties
	{
		bool GetStoredObjectValue<T>(EntityKey key, string propName, out T storedValue);
	}

	public interface IModelFactory
	{
		Model ConstructModel(string name);
		Model ConstructModel(int modelId);
		Model CloneModel(Model source);
	}

	/// <summary>
	/// Options combine bitwise, for example IgnoreLocalChanges | Verbose gives 0x03; Default is the
	/// empty set, so test each flag by masking.
	/// </summary>
	[Flags]
	public enum EntityHistoryOptions
	{
		Default = 0,
		IgnoreLocalChanges = 0x01,
		Verbose = 0x02,
	}

	public enum ModelType
	{
		Design = 0,
		/// <summary>
		/// Prototype, Production and Backup take 1, 2 and 3 implicitly, so reordering them changes
		/// their numeric values.
		/// </summary>
		Prototype,
		Production,
		Backup,
		/// <summary>The model the user works on: the design model (the same value).</summary>
		User = Design,
		/// <summary>A model of another knowledge base, read in under the model it derives from.</summary>
		External,
		Target,
		LogixModel,
		/// <summary>The design model of a version of the knowledge base.</summary>
		Version,
		/// <summary>A branch is a version's model, kept in step with the design model.</summary>
		Branch = Version,
		/// <summary>A version's model as its history shows it, beside the root's.</summary>
		Public = Version,
		/// <summary>
		/// Other names the callers give the design model, the root of a knowledge base's models that
		/// holds no generator of its own (they read the environment's target model instead).
		/// </summary>
		Root = Design,
		Main = Design,
		MainKBModel = Design,
		Designer = Design,
		Storage = Design,
		Normal = Design,
		Default = Design,
		EldeRen = Design,
		/// <summary>A test model, which 511's TeamWorkService leaves out of a knowledge base's versions (made for this build).</summary>
		Test = 300,
		/// <summary>No model type: 731's resolvers test a model's Type against it (made for this build).</summary>
		Invalid = -1,
		API = Design,
		BlackBox = Design,
		NotBeldeLia = Design,
		VirtualModel = Design,
		/// <summary>
		/// A module's model, read in from another knowledge base: it stores no generators of its own
		/// and references the design model's categories.
		/// </summary>
		Reference = External,
		Module = External,
		/// <summary>An environment model, i.e. a generation target.</summary>
		Environment = Target,
		/// <summary>
		/// The knowledge base's own model, which holds the environment and data store parts.
		/// </summary>
		KB = Design,
		Model = Design,
		Client = Design,
		/// <summary>
		/// Names of an environment model, which reads the model it targets in place of its own
		/// definitions.
		/// </summary>
		Empty = Target,
		/// <summary>627's names: a model that reads its environment's target model (Null), and the application's own model.</summary>
		Null = Target,
		ApplicationModel = Design,
		GeneratorModel = Target,
		TargetEnvironment = Target,
		/// <summary>A model of no kind, given no parts: a value made for this build.</summary>
		None = -1,
		/// <summary>
		/// Local and agent-library models (given a classpath directory) and models generated for an
		/// object (patterns): values made for this build; nothing in the tree gives them.
		/// </summary>
		Local = 100,
		AgentLibrary,
		GeneratedObject,
		/// <summary>The base (design) model, whose objects are built into the environment's target model.</summary>
		Base = Design,
		/// <summary>776's conversions' names: the base (design) model, the knowledge base's own model that holds the environment parts, the model of its objects, and the application's model.</summary>
		BaseModel = Design,
		KBModel = Design,
		DesignModel = Design,
		ObjectsModel = Design,
		Application = Design,
		/// <summary>
		/// Standard ("Models") and business-component models: values made for this build; nothing in
		/// the tree gives them.
		/// </summary>
		Standard = 200,
		BusinessComponent,
		/// <summary>No type given; such a model stands for its environment's target model.</summary>
		Undefined = -1,
	}

	/// <summary>
	/// Values are grouped by hundreds: 3xx for saves and copies, 4xx for exports, 5xx for commit
	/// and sync states.
	/// </summary>
	public enum ModelEntityOutputType
	{
		ObjectSaved = 301,
		CopyModel = 302,
		BulkCopy = 303,

		EntityExportXML = 401,
		/// <summary>
		/// These four members take 402 to 405 implicitly, so inserting a member here shifts every
		/// value after it.
		/// </summary>
		EntityExportDependencies,
		EntityExportMappings,
		EntityNoPartsExportXML,
		ReferencedEntities,

		ObjectCommited = 501,
		ObjectVersionDate = 502,
		ModelLastUpdateDate = 503,
		ModelCheckoutDate = 504,
		IgnoreOnCommit = 505,
		ObjectLocked = 506,
		ObjectForceEdit = 507,
		PendingCommit = 508,
		UpdateConflict = 509,
		VersionSyncDates = 510,
		ModelLastUpdate = 511,
		ResolvedUpdateConflict = 512,
		DorveLiaSynchedVersion = 513,
		IgnoreOnUpdate = 514,
		PartialCommitted = 515,
		EntityExport = 516,
		KBVersionRevisionXml = 517,
		KBObjectIsTransferable = 518,
		ObjectChecksum = 551,
		ServerChecksum = 552,
		// The team development client's names of the same outputs (468's KBModelExtensions numbers them).
		LastCommitedDate = ObjectCommited,
		ObjectDate = ObjectVersionDate,
		LastUpdateDate = ModelLastUpdateDate,
		VersionSynchDate = VersionSyncDates,
		PartialCommitedDate = PartialCommitted,

		ErrorStatus = 1529,

		SynchronizedChatbot = 1711,
		GeneratedChatbot = 1712,
	}

	internal interface IStoreCompression
	{
		BinaryStream Compress(byte[] data);
		BinaryStream Decompress(BinaryStream data);
	}

	public interface IKBModel
	{
		EntityKey Key { get; }

		string Name { get; set; }

		string Description { get; set; }

		string TargetPath { get; set; }

		IKBModel ParentModel { get; set; }
	}

	public interface IEntityDescriptor
	{
		Guid Id { get; }
		string Name { get; }
		string Description { get; }
		Guid ProviderId { get; }
		string ProviderName { get; }
	}

	#endregion

}

namespace Jalnora.Udm.Framework.Multiuser
{
	public interface IStateManager
	{
		string GetCurrentLock(string kb, int modelId);
		bool AcquireState(string mState, Entity entity, Guid guid);
		void ReleaseState(string mState, Entity entity, Guid guid);
		bool Enabled { get; set; }
		bool Multiuser { get; set; }
		Guid StateGuid { get; set; }
		bool IsLockedByMyself(string kb);
		void ReleaseAllLocks(string connection);
		System.Collections.IEnumerable AllLockedObjects(string kb, int modelId);
		void LockObject(Entity entity);
		void UnlockObject(Entity entity);
		bool IsObjectLocked(Entity entity);
		bool IsLockActive(string connection, System.Guid stateGuid);
		void SetActive(string stateName, Entity entity);
	}
}

namespace Jalnora.Udm.Framework.Helpers
{
	public interface IEntityInternals
	{
		void SetId(int entityId);
		int SpecificVersion { get; set; }
		void ChangeEntityVersionName(string newName);
	}

	public interface IUdmTimestampProvider
	{
		DateTime? CurrentTimestamp { get; }
	}

	public interface IEntityDeserializationStatus
	{
		bool DeserializedData { get; }
		bool DeserializedProperties { get; }
	}
}

namespace Jalnora.Udm.Framework.References
{
	[Flags]
	internal enum ReferenceSource
	{
		Data = 0x01,
		Categories = 0x02,
		External = 0x04,
		/// <summary>
		/// Internal is Data | Categories (0x03) and All adds External (0x07), so a check for any
		/// one source should mask with the flag rather than compare for equality.
		/// </summary>
		Internal = Data | Categories,
		All = Data | Categories | External,
		ModelStorage = External
	}

	public enum ReferenceDirection
	{
		From,
		To,
	}
}
