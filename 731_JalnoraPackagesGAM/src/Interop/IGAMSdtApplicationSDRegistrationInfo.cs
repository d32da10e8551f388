/*
 * Read-only contract for a client id, secret, encryption key and application GUID.
 */
namespace Jalnora.Packages.GAM.Interop
{
	internal interface IGAMSdtApplicationSDRegistrationInfo
	{
		string SecurityClientId { get; }
		string SecurityClientSecret { get; }
		string SecurityClientEncryptionKey { get; }
		string ApplicationGuid { get; }
	}
}
