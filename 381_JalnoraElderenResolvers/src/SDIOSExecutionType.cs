// Written for this build: SMARTDEVICEDefinitionLoader takes EXEC_TYPE's default from a member
// name; the names are the stored values of SMARTDEVICEEXEC_TYPEResolver's list.
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// How the Apple application is run; each member's name is the value stored in EXEC_TYPE.
	/// </summary>
	internal enum SDIOSExecutionType
	{
		SimMac,
		ConnMac,
		ConnWin,
		BuildIPA,
		BuildDist,
		KBN,
	}
}
