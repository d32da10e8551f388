/*
 * Counts the current process's GDI objects through User32's GetGuiResources when constructed and
 * again in Dispose, so a using block around some drawing code brackets the two samples and their
 * difference.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Jalnora.Common.Helpers.GDI
{
	public class GDICounter : System.IDisposable
	{
		[DllImport("User32", CharSet = CharSet.Auto, ExactSpelling = true)]
		public static extern int GetGuiResources(System.IntPtr hProcess, int uiFlags);

		#region Private Variables
		// Constants for Windows NT 4.0 or later
		const int GR_GDIOBJECTS = 0;
		const int GR_USEROBJECTS = 1;

		int intialHandleCount;
		#endregion

		#region Constructors and Destructors
		public GDICounter()
		{
			intialHandleCount = 0;
			intialHandleCount = GetGDIObjects();
		}
		#endregion

		#region Implementation
		private int GetGDIObjects()
		{
			System.IntPtr hProcess = Process.GetCurrentProcess().Handle;
			// A zero process handle yields a count of 0 instead of calling into User32.
			if (hProcess != System.IntPtr.Zero)
			{
				// GR_GDIOBJECTS asks for GDI objects; GR_USEROBJECTS would count USER objects.
				int handleCount = GetGuiResources(hProcess, GR_GDIOBJECTS);
				return handleCount;
			}
			else
			{
				return 0;
			}
		}
		#endregion

		#region IDisposable Members
		public void Dispose()
		{
			int finalHandleCount = GetGDIObjects();

			if (intialHandleCount != finalHandleCount)
			{
				int leakedHandleCount = finalHandleCount - intialHandleCount;
			}
		}
		#endregion
	}
}
