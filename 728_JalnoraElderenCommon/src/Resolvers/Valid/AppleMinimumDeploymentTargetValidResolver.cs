/*
 * Uses the shared version check with empty values rejected and the optional subversion group added
 * to the pattern.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class AppleMinimumDeploymentTargetValidResolver : StableSoftwareVersionValidResolver
	{
		internal override bool ALLOWS_SINGLE_VERSION_STRING => false;
		internal override bool ALLOWS_EMPTY => false;
	}
}
