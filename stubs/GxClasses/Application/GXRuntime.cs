// Stand-in for GX.GXRuntime of GxClasses.dll, the runtime library of the generated programs
// (issue 19, written from the workflow's batch programs): the exit code a program's Main returns.
namespace GX
{
	public static class GXRuntime
	{
		/// <summary>The program's exit code (0 unless the program set one).</summary>
		public static int ExitCode { get; set; }
	}
}
