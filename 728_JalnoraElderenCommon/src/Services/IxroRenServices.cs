/*
 * Static access points for five services, each looked up by its GUID in the shared service
 * registry. Each service has a getter and an availability check. The getter uses GetService and
 * casts with "as", so it yields null when the registered object does not implement the expected
 * interface. The Is...Available check uses TryGetService and only tests for a non-null result.
 * Neither caches anything, so every access goes back to the registry.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Elderen.Common.Services
{
	public static class IxroRenServices
	{
		/// <summary>
		/// Resolved again on every read, and null if the registered service is not an
		/// ISelectAttributeVariableService.
		/// </summary>
		public static ISelectAttributeVariableService SelectAttributeVariable
		{
			get { return Jalnora.Architecture.Common.Services.Services.GetService(IxroRenServicesGuid.SSelectAttributeVariableService) as ISelectAttributeVariableService; }
		}

		/// <summary>
		/// Test this before reading SelectAttributeVariable when the service may be absent.
		/// </summary>
		public static bool IsSelectAttributeVariableAvailable
		{
			get { return Jalnora.Architecture.Common.Services.Services.TryGetService(IxroRenServicesGuid.SSelectAttributeVariableService) != null; }
		}

		public static Jalnora.Elderen.Common.Services.ISelectImageService SelectImage
		{
			get { return Jalnora.Architecture.Common.Services.Services.GetService(IxroRenServicesGuid.SSelectImageService) as ISelectImageService; }
		}

		public static bool IsSelectImageAvailable
		{
			get { return Jalnora.Architecture.Common.Services.Services.TryGetService(IxroRenServicesGuid.SSelectImageService) != null; }
		}

		/// <summary>
		/// Like the other getters, the "as" cast turns a service of the wrong type into null rather
		/// than an exception.
		/// </summary>
		public static IBuildService Build
		{
			get { return Jalnora.Architecture.Common.Services.Services.GetService(IxroRenServicesGuid.SBuildService) as IBuildService; }
		}

		public static bool IsBuildAvailable
		{
			get { return Jalnora.Architecture.Common.Services.Services.TryGetService(IxroRenServicesGuid.SBuildService) != null; }
		}

		public static IDataTypesService DataTypes
		{
			get { return Jalnora.Architecture.Common.Services.Services.GetService(IxroRenServicesGuid.SDataTypesService) as IDataTypesService; }
		}

		public static bool IsDataTypesAvailable
		{
			get { return Jalnora.Architecture.Common.Services.Services.TryGetService(IxroRenServicesGuid.SDataTypesService) != null; }
		}

		public static IKnowledgeManagerService KnowledgeManager
		{
			get { return Jalnora.Architecture.Common.Services.Services.GetService(IxroRenServicesGuid.SKnowledgeManagerService) as IKnowledgeManagerService; }
		}

		public static bool IsKnowledgeManagerAvailable
		{
			get { return Jalnora.Architecture.Common.Services.Services.TryGetService(IxroRenServicesGuid.SKnowledgeManagerService) != null; }
		}
	}
}
