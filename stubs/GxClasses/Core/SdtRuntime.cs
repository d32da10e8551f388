// Stand-in for GeneXus.Core.genexus.common.SdtRuntime, the runtime object of the GeneXus module that
// the generated programs reference (outside code no registry serves): says which environment the
// program runs in. The generated callers read 1 as the .NET server, 2 as a device and 3 as another
// server platform; this runtime is the .NET one, so it answers 1. It also reads the process's
// environment variables.
using GeneXus.Application;

namespace GeneXus.Core.genexus.common
{
	public class SdtRuntime
	{
		public const short Server = 1;

		public SdtRuntime(IGxContext context)
		{
		}

		public short gxTpr_Environment => Server;

		/// <summary>The value of the process's environment variable of that name, or "" when it is not set.</summary>
		public string getenvironmentvariable(string name)
		{
			return System.Environment.GetEnvironmentVariable(name) ?? string.Empty;
		}
	}
}
