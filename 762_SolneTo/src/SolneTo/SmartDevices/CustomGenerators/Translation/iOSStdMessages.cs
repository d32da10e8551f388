/*
 * A list of message strings; iOSResourcesHelper deserializes the embedded resource into it.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	public class iOSStdMessages : List<string>
	{
	}
}
