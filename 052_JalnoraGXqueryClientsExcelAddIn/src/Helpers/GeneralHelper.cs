/*
 * Gathers static helpers for the add-in: reading product details from the running assembly's
 * attributes, running UI work on a control's owning thread, showing error boxes owned by Excel's
 * main window, parsing color strings, finding Office command bar controls by tag, mapping a cell
 * range to screen pixels and picking an unused control name. The error helpers chain together: the
 * Control overloads hop to the UI thread through SafeInvoke, the owner-less overloads fetch
 * Excel's window through GetExcelWindow, and the owner overloads show the box. Named and hex color
 * strings all end in one ARGB parser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.GXquery.API;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using Drawing = System.Drawing;
using Microsoft.Office.Tools.Excel;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
    internal static class GeneralHelper
    {
        /// <summary>
        /// GetDeviceCaps indices asking for the screen's logical pixels per inch, horizontally and
        /// vertically, used by GetCellPosition.
        /// </summary>
        private const int LOGPIXELSX = 88;
        private const int LOGPIXELSY = 90;

        #region Assembly attribute accessors

        public static string GetProductName()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string productName = string.Empty;
            object[] attrs = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attrs != null && attrs.Length > 0)
            {
                productName = ((AssemblyProductAttribute)attrs[0]).Product;
            }
            return productName;
        }

        public static string GetProductVersion()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string productVersion = string.Empty;
            object[] attrs = assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
            if (attrs != null && attrs.Length > 0)
            {
                productVersion = ((AssemblyInformationalVersionAttribute)attrs[0]).InformationalVersion;
            }
            return productVersion;
        }

        public static string GetProductCopyright()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string copyright = string.Empty;
            object[] attrs = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attrs != null && attrs.Length > 0)
            {
                copyright = ((AssemblyCopyrightAttribute)attrs[0]).Copyright;
            }
            return copyright;
        }

        #endregion

        #region Cross-Thread Access

        /// <summary>
        /// Defaults to a blocking call, so the caller waits until updater has run.
        /// </summary>
        public static void SafeInvoke(this Control uiElement, Action updater)
        {
            SafeInvoke(uiElement, updater, true);
        }

        /// <summary>
        /// Runs updater on the thread that owns uiElement. From another thread it queues a call to
        /// itself through Invoke, which blocks until done, or BeginInvoke, which returns at once;
        /// that queued call finds InvokeRequired false and runs updater directly. The disposed
        /// check happens only on the owning thread, so an asynchronous call can throw there after
        /// the caller has moved on.
        /// </summary>
        public static void SafeInvoke(this Control uiElement, Action updater, bool forceSynchronous)
        {
            if (uiElement == null)
            {
                throw new ArgumentNullException("uiElement");
            }

            if (uiElement.InvokeRequired)
            {
                if (forceSynchronous)
                {
                    uiElement.Invoke((Action)delegate { uiElement.SafeInvoke(updater, forceSynchronous); });
                }
                else
                {
                    uiElement.BeginInvoke((Action)delegate { uiElement.SafeInvoke(updater, forceSynchronous); });
                }
            }
            else
            {
                if (uiElement.IsDisposed)
                    throw new ObjectDisposedException("Control is already disposed.");

                updater();
            }
        }

        #endregion Cross-Thread Access

        #region GXqueryError handling

        /// <summary>
        /// Marshals to ctrl's UI thread before showing the box; the owner is still Excel's main
        /// window, not ctrl.
        /// </summary>
        public static void ShowErrors(this Control ctrl, IEnumerable<GXqueryError> errors)
        {
            ctrl.SafeInvoke((Action)(() => ShowErrors(errors)));
        }

        public static void ShowErrors(this Control ctrl, Exception ex)
        {
            ctrl.SafeInvoke((Action)(() => ShowErrors(ex)));
        }

        public static void ShowErrors(IEnumerable<GXqueryError> errors)
        {
            ShowErrors(GetExcelWindow(), errors);
        }

        public static void ShowErrors(Exception ex)
        {
            ShowErrors(GetExcelWindow(), ex);
        }

        public static void ShowErrors(IWin32Window owner, IEnumerable<GXqueryError> errors)
        {
            // Builds one line per error as message then code in parentheses, e.g. message "Bad
            // query" with code 7 yields "Bad query (7)" plus a newline; an empty sequence gives an
            // empty message.
            string errorDetails = errors.Aggregate(string.Empty, (acc, e) => acc + e.Message + " (" + e.Code + ")" + Environment.NewLine);
            MessageBox.Show(owner, errorDetails, Resources.Messages.GXqueryError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowErrors(IWin32Window owner, Exception ex)
        {
            MessageBox.Show(owner, ex.Message, Resources.Messages.UnexpectedError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static IWin32Window GetExcelWindow()
        {
            // Wraps Excel's main window handle so message boxes take Excel as their owner; a new
            // wrapper is made on each call.
            return new ArbitraryWindow(new IntPtr(Globals.ThisAddIn.Application.Hwnd));
        }

        /// <summary>
        /// Using IWin32Window for owner.
        /// </summary>
        private class ArbitraryWindow : IWin32Window
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ArbitraryWindow"/> class.
            /// </summary>
            /// <param name="handle">The handle.</param>
            public ArbitraryWindow(IntPtr handle)
            {
                Handle = handle;
            }

            /// <summary>
            /// Gets the handle to the window represented by the implementer.
            /// </summary>
            public IntPtr Handle
            {
                get;
                private set;
            }
        }

        #endregion

        #region Color serialization

        /// <summary>
        /// Accepts null, which gives black, "#"-prefixed hex, a known color name such as "Red", or
        /// bare hex. A name that is not a known color is retried as hex, so "FF8000" gives red 255,
        /// green 128, blue 0.
        /// </summary>
        public static Drawing.Color ConvertColorFromString(string color)
        {
            if (color == null)
            {
                return Drawing.Color.Black;
            }

            if (color.StartsWith("#"))
            {
                return ConvertColorFromARGBString(color.Substring(1));
            }

            Drawing.Color result = Drawing.Color.FromName(color);
            if (result.IsKnownColor)
            {
                return result;
            }

            return ConvertColorFromARGBString(color);
        }

        private static Drawing.Color ConvertColorFromARGBString(string color)
        {
            // Strings under six characters fall back to black rather than throwing.
            if (color.Length < 6)
            {
                return Drawing.Color.Black;
            }
            
            int alpha = 0xFF;
            int red = 0;
            int green = 0;
            int blue = 0;

            int index = 0;
            // Eight characters mean a leading alpha pair; otherwise alpha stays 255 and the first
            // six characters are read. Example: "80FF0000" gives alpha 128, red 255, green 0, blue
            // 0. Non-hex pairs make Convert.ToInt32 throw FormatException.
            if (color.Length == 8)
            {
                alpha = Convert.ToInt32(color.Substring(0, 2), 16);
                index = 2;
            }
            red = Convert.ToInt32(color.Substring(index, 2), 16);
            index += 2;
            green = Convert.ToInt32(color.Substring(index, 2), 16);
            index += 2;
            blue = Convert.ToInt32(color.Substring(index, 2), 16);
            index += 2;
            
            return Drawing.Color.FromArgb(alpha, red, green, blue);
        }

        #endregion Color serialization

        #region Command bar utils

        /// <summary>
        /// Gets the CommandBarControl with the specified tag from the specified bar identifier.
        /// </summary>
        /// <param name="barId">The command bar id.</param>
        /// <param name="tag">The tag.</param>
        /// <returns></returns>
        public static Microsoft.Office.Core.CommandBarControl GetCommandBarControlByTag(string barId, string tag)
        {
            // Declared outside the try so the finally block can release whichever COM wrappers
            // were obtained, even if a lookup throws.
            Microsoft.Office.Core.CommandBars commandBars = null;
            Microsoft.Office.Core.CommandBar commandBar = null;
            Microsoft.Office.Core.CommandBarControls commandBarControls = null;

            try
            {
                // Gets the command table
                commandBars = Globals.ThisAddIn.Application.CommandBars;

                // Gets the specified command bar and its controls
                commandBar = commandBars[barId];

                commandBarControls = commandBar.Controls;

                // Searches for the command bar control with the specified tag
                foreach (Microsoft.Office.Core.CommandBarControl commandBarControl in commandBarControls)
                {
                    // The matching control is returned unreleased and becomes the caller's to
                    // release; each non-matching one is released at once, and the finally block
                    // still releases the collections on the return path.
                    if (commandBarControl.Tag == tag)
                    {
                        return commandBarControl;
                    }
                    else
                    {
                        if (Marshal.IsComObject(commandBarControl)) Marshal.ReleaseComObject(commandBarControl);
                    }
                }
            }
            finally
            {
                if (commandBarControls != null && Marshal.IsComObject(commandBarControls)) Marshal.ReleaseComObject(commandBarControls);
                if (commandBar != null && Marshal.IsComObject(commandBar)) Marshal.ReleaseComObject(commandBar);
                if (commandBars != null && Marshal.IsComObject(commandBars)) Marshal.ReleaseComObject(commandBars);
            }

            return null;
        }

        #endregion

        /// <summary>
        /// Gets the screen position of the specified range.
        /// </summary>
        /// <param name="range">The range.</param>
        /// <returns></returns>
        public static Drawing.Point GetCellPosition(Microsoft.Office.Interop.Excel.Range range)
        {
            // Turns the range's offset in points into screen pixels: offset times zoom factor,
            // times pixels per inch, divided by points per inch, added to the screen pixel of the
            // window's point 0. Example: Left 100 at 150% zoom, 96 pixels per inch and 72 points
            // per inch adds 100*1.5*96/72 = 200 pixels.
            Microsoft.Office.Interop.Excel.Worksheet worksheet = range.Worksheet;
            double left = 0;
            double top = 0;

            // Gets device caps
            IntPtr dc = GetDC(IntPtr.Zero);
            long LogPixelsX = GetDeviceCaps(dc, LOGPIXELSX);
            long LogPixelsY = GetDeviceCaps(dc, LOGPIXELSY);
            // The screen DC is only needed for the two readings and is released right away.
            ReleaseDC(IntPtr.Zero, dc);

            // Gets workbook zoom
            double zoom = (double)worksheet.Application.ActiveWindow.Zoom;
            double pointsPerInch = (double)worksheet.Application.Application.InchesToPoints(1);
            double zoomFactor = zoom / 100;

            left = Convert.ToInt32(worksheet.Application.ActiveWindow.PointsToScreenPixelsX(0) + ((range.Left * zoomFactor) * LogPixelsX) / pointsPerInch);
            top = Convert.ToInt32(worksheet.Application.ActiveWindow.PointsToScreenPixelsY(0) + ((range.Top * zoomFactor) * LogPixelsY) / pointsPerInch);
            
            // Releases objects
            Marshal.ReleaseComObject(worksheet);
            // Releases the caller's range as well, so the caller must not use that range object
            // after this call.
            Marshal.ReleaseComObject(range);

            return new Drawing.Point((int)left, (int)top);
        }

        #region DLL Imports

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ReleaseDC(IntPtr hWnd, IntPtr hDC);

        #endregion

        #region Control Collection

        /// <summary>
        /// Tries baseName, then baseName1, baseName2 and so on, returning the first name controls
        /// does not contain; for "chart" with "chart" and "chart1" taken, it returns "chart2".
        /// </summary>
        public static string GetNewControlName(ControlCollection controls, string baseName)
        {
            string newName = null;
            int index = 0;
            while (newName == null)
            {
                string currentName = baseName + ((index > 0) ? index.ToString() : string.Empty);
                if (!controls.Contains(currentName))
                {
                    newName = currentName;
                }
                else
                {
                    index++;
                }
            }
            return newName;
        }

        #endregion
    }
}
