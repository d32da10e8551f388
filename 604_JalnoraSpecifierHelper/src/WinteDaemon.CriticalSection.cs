// Written from its caller (LangMessageInfo.GetLiteralId, which 691's GenericHelper reaches through
// TranslateString's class) for issue 18: the specifier daemon's critical section, a named mutex
// across processes. WinteDaemon.cs holds the same member on the daemon's process id and is left
// out (it rests on DaemonBase and on build options 728 lacks); this piece holds it, on the process
// that runs it, while that file waits, and goes when it comes in.
using System.Diagnostics;
using Jalnora.Common.IPC;

namespace Jalnora.Specifier.Helper
{
	public partial class WinteDaemon
	{
		private const string MUTEX_WINTE_CRITICAL_SECTION_GX = "wintecs";

		public static IdentitylessMutex GetWinteCriticalSectionMutex()
		{
			IdentitylessMutex m = new IdentitylessMutex(false, MUTEX_WINTE_CRITICAL_SECTION_GX + Process.GetCurrentProcess().Id.ToString());
			m.WaitOne();
			return m;
		}
	}
}
