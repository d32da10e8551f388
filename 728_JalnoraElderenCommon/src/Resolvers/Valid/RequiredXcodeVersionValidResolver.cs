/*
 * Uses the shared version check with blank values accepted and no subversion group in the pattern.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class RequiredXcodeVersionValidResolver : StableSoftwareVersionValidResolver
	{
		internal override bool ALLOWS_SINGLE_VERSION_STRING => true;
		internal override bool ALLOWS_EMPTY => true;
	}
}
