/*
 * Creates unstarted server threads with a 2 MiB stack (2097152 bytes), en-US culture and a
 * single-threaded apartment.
 */
using System.Threading;
using System.Globalization;

namespace Jalnora.Elderen.WebIdeProxy.Internals
{
	class Threading
	{
		private const int STACKSIZE = 2097152;

		internal static Thread CreateServerThread(ParameterizedThreadStart ts)
		{
			Thread t = new Thread(ts, STACKSIZE);
			t.CurrentCulture = new CultureInfo("en-US");

			t.SetApartmentState(ApartmentState.STA);
			return t;
		}
	}
}
