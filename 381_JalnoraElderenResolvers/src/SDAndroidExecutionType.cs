// Written for this build: SMARTDEVICEDefinitionLoader takes ANDROID_EXEC_TYPE's default from a
// member name; the names are the stored values of SMARTDEVICEANDROID_EXEC_TYPEResolver's list.
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// How the Android application is run; each member's name is the value stored in ANDROID_EXEC_TYPE.
	/// </summary>
	internal enum SDAndroidExecutionType
	{
		EmulatorDevice,
		KBN,
	}
}
