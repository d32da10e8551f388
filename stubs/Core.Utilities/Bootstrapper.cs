// Stand-in for Core.Utilities.Bootstrapper, the runtime start-up hook that the licence-gate class
// calls before use. The library it readies is not part of this build, so there is nothing to set up.
namespace Core.Utilities
{
	public static class Bootstrapper
	{
		public static void Initialize()
		{
		}
	}
}
