/*
 * A verb's action, whose Execute result becomes the process exit code.
 */
namespace SolneTo.Android.Requirements.Tool
{
	interface ICommand
	{
		int Execute();
	}
}
