using Jalnora.Architecture.Common.Objects;
using System;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Integrated security support for environments and datastores.
	/// </summary>
	public interface IIntegratedSecurityService
	{
		/// <summary>
		/// force asks for the API to be defined again.
		/// </summary>
		bool DefineAPI(KBEnvironment environment, bool force);
		void RegisterType(Guid objectType);
		/// <summary>
		/// Whether the object's type was registered with RegisterType, and whether the object's
		/// permissions are given automatically (as 731's IntegratedSecurityService answers them).
		/// </summary>
		bool IsObjectTypeRegistered(KBObject kbObject);
		bool HasAutomaticPermissions(KBObject obj);
		/// <summary>
		/// Tells whether the named datastore is the one used for integrated security.
		/// </summary>
		bool IsIntegratedSecurityDatastore(string datastoreName);
		/// <summary>
		/// References to objects used on authentication failure, denied access, password change and
		/// user data completion, for web and SD.
		/// </summary>
		string ObjectOnAuthenticationFailureReferenceForSD { get; }
		string ObjectOnAuthenticationFailureReferenceForWeb { get; }
		string NotAuthorizedObjectReferenceForSD { get; }
		string NotAuthorizedObjectReferenceForWeb { get; }
		string ChangePasswordObjectReferenceForSD { get; }
		string CompleteUserDataObjectReferenceForSD { get; }
		/// <summary>
		/// Raised before the database is created.
		/// </summary>
		event EventHandler<VersionEventArgs> BeforeDBCreation;

		/// <summary>
		/// Recomputes permissions for the environment.
		/// </summary>
		void ReprocessPermissions(KBEnvironment environment);

		/// <summary>
		/// Tells whether integrated security is enabled in the model and its database is to be reorganized.
		/// </summary>
		bool GetReorganizeGamDatabasePropertyValue(KBModel model);

		/// <summary>
		/// The security tables of the environment's model created, its metadata initialized, its
		/// applications registered and its back end run (as 731's IntegratedSecurityService does them;
		/// 234's GAM tasks call them); each tells whether it succeeded.
		/// </summary>
		bool CreateTables(KBModel environmentMdl);
		bool InitializeMetadata(KBModel environmentMdl);
		bool RegisterApplications(KBModel model);
		bool RunBackend(KBModel model);

		/// <summary>
		/// The permissions an object gets by default, with the additional settings given (731's
		/// PermissionSpecifier reads them).
		/// </summary>
		System.Collections.Generic.IEnumerable<ObjectPermissionDefinition> GetObjectDefaultPermissions(KBObject obj, System.Collections.Generic.List<ObjectPermissionSetting> additionalPermissions);

		/// <summary>
		/// The permissions an object gets by default (731's service: with no additional settings;
		/// 604's ObjectSpec and SDScreenSpec read them).
		/// </summary>
		System.Collections.Generic.IEnumerable<ObjectPermissionDefinition> GetObjectDefaultPermissions(KBObject obj);
	}
	
}
