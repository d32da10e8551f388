// Stand-in for GeneXus.Utils.GxStorageProvider of GxClasses.dll, the runtime library of the
// generated programs: the application's external storage (a cloud storage service). This runtime
// configures no external provider, so each operation fails with the runtime's message for that,
// "External provider not found", which the generated callers test for before they fall back to the
// local file system.
namespace GeneXus.Utils
{
	public class GxStorageProvider
	{
		public const string NotFound = "External provider not found";

		/// <summary>Uploads the local file to the storage path, giving the stored file.</summary>
		public bool Upload(string filePath, string storagePath, GxFile file, GXBaseCollection<SdtMessages_Message> messages)
		{
			return Fail(messages);
		}

		/// <summary>The stored file at the storage path.</summary>
		public bool Get(string storagePath, GxFile file, GXBaseCollection<SdtMessages_Message> messages)
		{
			return Fail(messages);
		}

		static bool Fail(GXBaseCollection<SdtMessages_Message> messages)
		{
			messages?.Add(SdtMessages_Message.Error("ExternalProviderNotFound", NotFound));
			return false;
		}
	}
}
