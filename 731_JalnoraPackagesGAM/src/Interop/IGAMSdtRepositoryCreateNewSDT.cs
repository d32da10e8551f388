/*
 * Read-only contract for administrator and connection credentials plus connection file content.
 */
namespace Jalnora.Packages.GAM.Interop
{
	interface IGAMSdtRepositoryCreateNewSDT
	{
		string AdministratorUserName { get; }
		string AdministratorUserPassword { get; }

		string ConnectionUserName { get; }
		string ConnectionUserPassword { get; }

		string ConnectionFileContent { get; }
	}
}
