using System;

namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Identifiers of the modules that hold the built-in client, native and XEv3 API objects.
	/// BasicObject keys its well-known objects by "{module guid}-{object name}".
	/// </summary>
	public static class ClientApiConstants
	{
		// made for this build; nothing in the tree gives them
		public static readonly Guid CLIENT_MODULE_GUID = new Guid("9bc4c730-ad8f-43b9-9546-4b3e4c29be77");
		public static readonly Guid NATIVE_MODULE_GUID = new Guid("d58fe227-dcb2-4c31-81d2-3348eb33c5b7");
		public static readonly Guid XEV3_MODULE_GUID = new Guid("3e088670-8b8f-4b93-b3ae-f41c9e0682af");
	}
}
