// Stand-in for GX.GXRuntime of GxClasses.dll, the runtime library of the generated programs (issue
// 20): the exit code a program started from the command line ends with (its executeCmdLine returns
// it), 0 unless the program sets another.
namespace GX
{
	public static class GXRuntime
	{
		public static int ExitCode { get; set; }
	}
}
