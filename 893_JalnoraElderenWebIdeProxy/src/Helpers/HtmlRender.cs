/*
 * Renders HTML to a bitmap through a Windows Forms WebBrowser. Render writes the markup into a
 * blank page, sizes the control to the body's scroll size and hides scrollbars. GetImage then has
 * the document's COM IViewObject draw into a GDI device context over a white background.
 * NavigateAndWaitForLoad polls a browser until loading completes or a time budget runs out,
 * pumping messages between checks.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;


namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	class HtmlRender
	{
		private const int SleepTimeMiliseconds = 5000;

		public Bitmap Render(string html)
		{
			WebBrowser browser = CreateBrowser();
			browser.Navigate("about:blank");
			browser.Document.Write(html);
			// The control is sized from the content, so the whole body is captured, not a
			// viewport.
			int width = browser.Document.Body.ScrollRectangle.Width;
			int height = browser.Document.Body.ScrollRectangle.Height;
			browser.Width = width;
			browser.Height = height;
			browser.Document.Body.Style = "overflow:hidden";
			return GetBitmapFromControl(browser);
		}

		public void NavigateAndWaitForLoad(WebBrowser browser, Uri uri, int waitTime)
		{
			browser.Navigate(uri);
			int numberOfIteration = 0;
			while (browser.ReadyState != WebBrowserReadyState.Complete)
			{
				Thread.Sleep(HtmlRender.SleepTimeMiliseconds);
				Application.DoEvents();
				numberOfIteration++;

				// The budget is counted in whole sleep intervals. With waitTime 12000, 12000/5000
				// = 2, so up to three sleeps (15 s) happen; waitTime under 5000 still sleeps once.
				if (numberOfIteration > waitTime / HtmlRender.SleepTimeMiliseconds)
				{
					break;
				}
			}
		}

		private WebBrowser CreateBrowser()
		{
			return new WebBrowser();
		}

		private Bitmap GetBitmapFromControl(WebBrowser browser)
		{
			Bitmap bitmap = new Bitmap(browser.Document.Body.ScrollRectangle.Width, browser.Document.Body.ScrollRectangle.Height);
			GetImage(browser.Document.DomDocument, bitmap, Color.White);
			return bitmap;
		}

		/// <summary>
		/// Draws the specified object into the Image.
		/// </summary>
		/// <param name="obj">Object to be drawed.</param>
		/// <param name="destination">Destination Image.</param>
		public static void GetImage(object obj, Image destination, Color backgroundColor)
		{
			using (Graphics g = Graphics.FromImage(destination))
			{
				// hDC is tracked so the device context is released even when Draw throws.
				IntPtr hDC = IntPtr.Zero;
				Rect rect = new Rect();
				rect.Right = destination.Width;
				rect.Bottom = destination.Height;
				g.Clear(backgroundColor);
				try
				{
					// While the HDC is held the Graphics object must not be used; ReleaseHdc in
					// finally returns it.
					hDC = g.GetHdc();
					(obj as IViewObject).Draw(
						(uint)System.Runtime.InteropServices.ComTypes.DVASPECT.DVASPECT_CONTENT,
						-1,
						IntPtr.Zero,
						IntPtr.Zero,
						IntPtr.Zero,
						hDC,
						ref rect,
						IntPtr.Zero,
						IntPtr.Zero,
						(uint)0);
				}
				finally
				{
					if (hDC != IntPtr.Zero)
						g.ReleaseHdc(hDC);
				}
			}
		}

		/// <summary>
		/// IViewObject.
		/// </summary>
		[ComImport]
		[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[Guid("0000010D-0000-0000-C000-000000000046")]
		private interface IViewObject
		{
			/// <summary>
			/// Draw is declared alone, so it maps to the interface's first vtable slot; COM calls
			/// depend on that order.
			/// </summary>
			void Draw([MarshalAs(UnmanagedType.U4)] UInt32 dwAspect, int lindex, IntPtr pvAspect, [In] IntPtr ptd, IntPtr hdcTargetDev, IntPtr hdcDraw, [MarshalAs(UnmanagedType.Struct)] ref Rect lprcBounds, [In] IntPtr lprcWBounds, IntPtr pfnContinue, [MarshalAs(UnmanagedType.U4)] uint dwContinue);
		}

		/// <summary>
		/// RECT.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		public struct Rect
		{
			/// <summary>
			/// Fields follow the Win32 RECT order. GetImage sets only Right and Bottom, so drawing
			/// starts at 0,0.
			/// </summary>
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		};


	}
}
