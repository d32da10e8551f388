// Written for this build: SMARTDEVICEDefinitionLoader takes EXEC_IOS_DIST_METHOD's default from a
// member name; the names are the stored values of SMARTDEVICEEXEC_IOS_DIST_METHODResolver's list.
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The Apple distribution method; each member's name is the value stored in EXEC_IOS_DIST_METHOD.
	/// </summary>
	internal enum SDIOSDistributionMethod
	{
		Development,
		AppStore,
		Enterprise,
		AdHoc,
	}
}
