/*
 * Maps toolkit-neutral UI requests to Windows Forms: its static methods build the Net
 * implementations of controls, frames, menus, fonts and events, and answer which toolkit and
 * control kinds are in use. getFont caches fonts whose b is 0 and c is 8 or 9, per name.
 * invokeInEventThread marshals work to a control's thread with Control.Invoke, while invokeLater
 * and invokeAndWait run it at once. loopEvents starts the Windows Forms message loop once, and
 * several checks of ClientPreferences.IsSmartPhone change what is built or detected.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EldeRen.Utils;
using com.elderen.net;
using com.elderen.ui;
using com.elderen.util;

namespace com.elderen.uifactory
{
    public sealed class UIFactory
    {
        private delegate void DelegateRunner();

        public static bool isManagingFocus = true;

        private static bool runningApplication = false; //To control that the events thread only starts once...

        public static string getUIName()
        {
            return ".NET";
        }

        public static bool isWFC()
        {
            return true;
        }

        public static bool isSWT()
        {
            return false;
        }

        public static bool isEventsNewThread()
        {
            return false;
        }

        /// <summary>
        /// Runs the work on the caller's thread.
        /// </summary>
        public void runnableRun(com.elderen.ui.Runnable doRun)
        {
            doRun.run();
        }

        /// <summary>
        /// Runs the work immediately on the caller's thread rather than queuing it, so it has
        /// finished before invokeLater returns.
        /// </summary>
        public static void invokeLater(com.elderen.ui.Runnable doRun)
        {
            doRun.run();
        }

        /// <summary>
        /// Targets o when it is a Control, and otherwise the panel of the work panel returned by
        /// GXWorkpanel.lastCaller; with no such panel, the work runs inline.
        /// </summary>
        public static void invokeInEventThread(object o, com.elderen.ui.Runnable doRun)
        {
            Control c;
            if (o != null && o is Control)
            {
                c = (Control)o;
            }
            else
            {
                GXWorkpanel wp = GXWorkpanel.lastCaller();
                if (wp == null) //Running code without a form, can´t call invoke.
                {
                    doRun.run();
                    return;
                }
                c = (Control)wp.getIPanel().getUIPeer();
            }
            try
            {
                // Control.Invoke runs doRun.runEvent on the thread that owns c and blocks until it
                // returns. An exception from Invoke, including one thrown by the work, is written
                // to the console and not passed on.
                c.Invoke(new System.EventHandler(doRun.runEvent));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Runs inline on the caller's thread.
        /// </summary>
        public static void invokeAndWait(com.elderen.ui.runEvent doRun)
        {
            doRun.run();
        }

        /// <summary>
        /// Returns null on a smartphone, so callers must allow for a missing toolbar.
        /// </summary>
        public static IToolBar getToolBar(GXWorkpanel parent)
        {
            return ClientPreferences.IsSmartPhone ? null : (IToolBar)(new NetToolBar());
        }

        public static IToolBarButton getToolBarButton(string image, string name, string tooltip, bool enabled, bool separator)
        {
            //Not needed in .NET
            return null;
        }

        public static IMenuBar getMenuBar(GXWorkpanel parent)
        {
            return new NetMenuBar();
        }

        public static IMenuItem getMenuItem(string caption, string name, string shortcut, int modifier, bool ischecked, bool enabled, bool separator)
        {
            return UIFactory.getMenuItem(caption, name, shortcut, modifier, ischecked, enabled, separator, 45);
        }

        public static IMenuItem getMenuItem(string caption, string name, string shortcut, int modifier, bool ischecked, bool enabled, bool separator, int keyCode)
        {
            return new NetMenu(caption, name, shortcut, modifier, ischecked, enabled, separator, keyCode);
        }

        public static IMenu getMenu(string caption, string name, string shortcut, int modifier, bool enabled)
        {
            return new NetMenu(caption, name, shortcut, modifier, enabled);
        }

        /// <summary>
        /// Caches of NetFont objects keyed by name, one for c equal to 8 and one for c equal to 9;
        /// see getFont.
        /// </summary>
        private static Hashtable m_CachedFonts8 = new Hashtable();

        private static Hashtable m_CachedFonts9 = new Hashtable();

        public static IFrame getActiveFrame()
        {
            //we don't have active frames
            return null;
        }

        public static void setActiveFrame(IFrame _activeFrame)
        {
        }

        public static ITabControl getTabControl(GXPanel panel, int x, int y, int w, int h, int lines, int border, int style, bool hideTabs)
        {
            return new com.elderen.uifactory.net.NetTabControl(w, h, lines, border, style, hideTabs);
        }

        public static IPanel getPanel()
        {
            return new NetPanel();
        }

        public static bool isDisposed(IPanel panel)
        {
            return false;
        }

        public static IFrame getFrame(bool modal)
        {
            return new NetFrame(modal);
        }

        public static IFrame getFrame(bool modal, bool mdi)
        {
            return new NetFrame(modal);
        }

        public static IFrame getFrame(string icon)
        {
            return new NetFrame(icon);
        }

        public static ILayoutManager getLayoutManager(IContainer p, int w, int h)
        {
            return null;
        }

        public static IButton getButton(string title)
        {
            return new NetButton(title);
        }

        public static IScrollbar getScrollbar(object scrollable, int a, int b, int c, int d, int e)
        {
            return new net.NetScrollbar(a, b, c, d, e);
        }

        public static IScrollbar getScrollbar(ScrollBar scrollbar, int value, int visible, int minimum, int maximum, int widht)
        {
            return new net.NetScrollbar(scrollbar, value, visible, minimum, maximum, widht);
        }

        public static ILabel getLabel(GXPanel panel, string text, int align, bool fill, int border)
        {
            return new net.NetGXLabel(panel, text, align, fill, border);
        }

        public static ILabel getLabel(GXPanel panel, string text, int align, int back, int fore, IFont font, bool wordwrap, int border, int x, int y, int w, int h)
        {
            return new net.NetGXLabel(panel, text, align, back, fore, font, wordwrap, border, x, y, w, h);
        }

        public static ILabel getLabel(GXPanel panel, string text, int border, int back, int fore, IFont f)
        {
            return new net.NetGXLabel(panel, text, border, back, fore, f);
        }

        public static IGXButton getGXButton(GXPanel panel, string label, int x, int y, int w, int h, IFont font)
        {
            // On a smartphone, the button is built without the font argument.
            return ClientPreferences.IsSmartPhone ? (IGXButton) new NetGXButton(panel, label, x, y, w, h) : (IGXButton) new NetGXButton(panel, label, x, y, w, h, font);
        }

        public static IGXButton getGXButton(GXPanel panel, string img, int x, int y, int w, int h)
        {
            return new NetGXButton(panel, img, x, y, w, h);
        }

        public static IChoice getChoice(GXPanel panel)
        {
            return new net.NetChoice();
        }

        public static com.elderen.uifactory.net.IList getList(GXPanel panel)
        {
            return new net.NetList();
        }

        public static ICheckbox getCheckbox(GXPanel panel, string title, object valChecked, object valUnchecked)
        {
            return new net.NetCheckbox(title, valChecked, valUnchecked);
        }

        public static IGXImage getGXImage(GXPanel panel, string imageFile, int x, int y, int w, int h)
        {
            return new net.NetGXImage(panel, imageFile, x, y, w, h);
        }

        public static ITextArea getTextArea(string value, int rows, int width, int scroll, GXPanel p, int style)
        {
            return new NetTextArea(value, rows, width, scroll, p);
        }

        public static ITextArea getTextField(GXPanel panel, int x, int y, int width, int height, int i, int style)
        {
            return new NetTextField(panel, width);
        }

        public static ITextArea getTextFieldSuggest(GXPanel panel, int x, int y, int width, int height, int i, int style)
        {
            return new NetTextField(panel, width, true);
        }

        public static IPasswordField getPasswordField(GXPanel panel, int x, int y, int width, int height, int i, int style)
        {
            // The password field is a plain NetTextField with '*' as its echo character.
            IPasswordField pf = new NetTextField(panel, width);
            pf.setEchoChar('*');
            return pf;
        }

        public static IGXRadioButton getGXRadioButton(string title, int itemCount, IGXRectangle rect, GXPanel panel, int x, int y, int w, int h)
        {
            return new net.NetGXRadioButton(title, itemCount, rect, panel, x, y, w, h);
        }

        public static IGXRectangle getGXRectangle(GXPanel panel, int thick, int x, int y, int w, int h, int fillColor, int lineColor, int style)
        {
            return new net.NetGXRectangle(panel, thick, x, y, w, h, fillColor, lineColor, style);
        }

        public static void doEvents()
        {
        }

        /// <summary>
        /// Removes the minimize box from the frame on non-smartphone clients, even on repeat calls,
        /// and then runs the message loop only the first time.
        /// </summary>
        public static void loopEvents(GXWorkpanel src)
        {
            try
            {
                if (!ClientPreferences.IsSmartPhone)
                    ((Form)src.getFrame()).MinimizeBox = false;
                if (runningApplication)
                    return;
                runningApplication = true;
                // Application.Run blocks until this form closes, so loopEvents does not return
                // before then; any exception is only written to the console.
                System.Windows.Forms.Application.Run((Form)src.getFrame());
            }
            catch (Exception e)
            { Console.WriteLine(e.Message); }
        }

        public static bool isCombobox(object o)
        {
            return o is net.NetChoice;
        }

        public static bool isRadioButton(object o)
        {
            // On a smartphone this always reports false, so FocusManager's arrow-key exception
            // never applies to radio buttons there.
            if (ClientPreferences.IsSmartPhone)
                return false;
            return o is net.NetRadioButton;
        }

        public static bool isSubfile(object o)
        {
            return o is NetSubfile;
        }

        public static bool isTextArea(object o)
        {
            return o is NetTextArea;
        }

        public static bool isButton(object o)
        {
            // Image buttons count as buttons too, while on a smartphone nothing does.
            if (ClientPreferences.IsSmartPhone)
                return false;
            return o is NetButton || o is NetGXButtonImage;
        }

        /// <summary>
        /// Packs the components into an ARGB int with alpha 255: getColor(255, 0, 0) gives
        /// 0xFFFF0000, which is -65536 as an int. Color.FromArgb throws ArgumentException for a
        /// component outside 0 to 255.
        /// </summary>
        public static int getColor(int r, int g, int b)
        {
            return System.Drawing.Color.FromArgb(r, g, b).ToArgb();
        }

        public static int getColor(int systemColor)
        {
            return NetColors.mapColor(systemColor);
        }

        public static GXColorConstants getColorConstants()
        {
            return new GXColorConstants();
        }

        public static void repaintComponent(IComponent c)
        {
        }

        /// <summary>
        /// Returns a shared cached NetFont when b is 0 and c is 8 or 9, keyed only by name a, and a
        /// new NetFont otherwise. Example: getFont(n, 0, 8) twice gives the same object, getFont(n,
        /// 1, 8) gives a new one on each call, and getFont(n, 0, 9) gives an object separate from
        /// the one for c equal to 8.
        /// </summary>
        public static IFont getFont(string a, int b, int c)
        {
            if (b == 0)
            {
                if (c == 8 || c == 9)
                {
                    if (c == 8)
                    {
                        if (!m_CachedFonts8.Contains(a))
                            m_CachedFonts8[a] = new NetFont(a, b, c);
                        return (NetFont)m_CachedFonts8[a];
                    }
                    else
                    {
                        if (!m_CachedFonts9.Contains(a))
                            m_CachedFonts9[a] = new NetFont(a, b, c);
                        return (NetFont)m_CachedFonts9[a];
                    }
                }
            }

            return new NetFont(a, b, c);
        }

        /// <summary>
        /// Creates a new NetKeyCodes on every call; FocusManager calls it once per key code it
        /// compares.
        /// </summary>
        public static IKeyCodes getKeyCodes()
        {
            return new NetKeyCodes();
        }

        public static void setFontBold(IComponent comp, int NewFontBold)
        {
            Font comFont = getIComponentFont(comp);
        }

        /// <summary>
        /// Reads the font from the peer when it is a Windows Forms Control; any other component is
        /// cast to NetLightweightComponent, so it must be one.
        /// </summary>
        private static System.Drawing.Font getIComponentFont(IComponent comp)
        {
            System.Drawing.Font comFont;
            object obj = comp.getUIPeer();
            if (obj is Control)
                comFont = ((Control)comp.getUIPeer()).Font;
            else
                comFont = ((NetLightweightComponent)comp).getFont();
            return comFont;
        }

        public static void setFontItalic(IComponent comp, int NewFontItalic)
        {
        }

        public static void setFontUnderline(IComponent comp, int NewFontItalic)
        {
        }

        public static void setFontStrikethru(IComponent comp, int NewFontItalic)
        {
        }

        public static void setFontName(IComponent comp, string NewFontName)
        {
        }

        public static void setFontSize(IComponent comp, int NewFontSize)
        {
        }

        public static int getFontWidth(IFont font)
        {
            return 15;
        }

        public static int getFontHeight(IFont font)
        {
            return 15;
        }

        public static bool isNativeModal()
        {
            return true;
        }

        public static IItemEvent getItemEvent(object source)
        {
            return new net.NetItemEvent(source);
        }

        public static IActionEvent getActionEvent(object source, int action, string desc)
        {
            return new NetActionEvent(source, action, desc);
        }

        /// <summary>
        /// A null msg2 gives an OK box and any other value a Yes/No box. The result maps to 1 only
        /// for Yes and to 2 for everything else, so an OK box always returns 2, as does No.
        /// </summary>
        public static int getDialogBox(object panel, string title, string text, string msg1, string msg2, int defaultv)
        {
            DialogResult res;
            if (msg2 == null)
                res = MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            else
                res = MessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            // Failures while re-setting the menu bar, such as a main program that is not a
            // GXWorkpanel, are swallowed, so the dialog result is returned regardless.
            if (SIP.SIP_FIX)
            {
                try //This funtion is called when there are no workpanels on majority use cases.
                {   //Realocate focus to virtual keyboard on Pocket PC. 
                    GXWorkpanel gxWorkpanel = (GXWorkpanel)com.elderen.Application.realMainProgram;
                    gxWorkpanel.setMenuBar();
                }
                catch
                {
                }
            }
            if (res == DialogResult.Yes)
                return 1;
            else
                return 2;
        }

        public static IRadioButtonGroup getRadioButtonGroup()
        {
            return null;
        }

        /// <summary>
        /// Climbs the Parent chain to the top-level control and returns its Visible flag; the
        /// component's peer must be a Control.
        /// </summary>
        public static bool isParentVisible(IComponent c)
        {
            Control con = (Control)c.getUIPeer();
            while (con.Parent != null)
                con = con.Parent;
            return con.Visible;
        }

        public static ISubfile getSubfile(GXPanel panel, GXColumna[] columns, FastVector subfData, int x, int y, int w, int h, int titleHeight, int rowHeight, int gridRows, IGXSubfile subfile)
        {
            return new NetSubfile(columns, subfData, x, y, w, h, titleHeight, rowHeight, gridRows, subfile);
        }

        /// <summary>
        /// Tries the trimmed name as an embedded resource, then as a file under the startup
        /// directory, then as a path as given. Returns null for an empty name, when nothing is
        /// found, or when building the Bitmap throws.
        /// </summary>
        public static System.Drawing.Bitmap getImage(string imageFile, int scaledWidth, int scaledHeight)
        {
            imageFile = imageFile.Trim();
            if (imageFile.Length == 0)
                return null;
            Image img = ResourceReader.getResourceAsImage(imageFile);
            try
            {
                if (img == null)
                {
                    string strStartUpPath = FileUtil.GetStartupDirectory() + "/" + imageFile;
                    if (System.IO.File.Exists(strStartUpPath))
                        return new Bitmap(strStartUpPath);
                    else if (System.IO.File.Exists(imageFile))
                        return new Bitmap(imageFile);
                }
                else
                    return new Bitmap(img);
            }
            catch
            {
                return null;
            }
            return null;
        }

        public static string getImageName(string fileName)
        {
            return fileName.Trim();
        }

        public static string[] gxselmulfiles(string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
        {
            return null;
        }

        public static void gxselcolor(int[] output, int defaultValue)
        {
        }

        public static void gxnewfile(string[] output, string initialPath, string defaultName, string extensions, string caption)
        {
        }

        public static void gxselfile(string[] output, string initialPath, string extensions, string caption, string buttonCaption, long buttonsType)
        {
        }

        public static void gxselpict(string[] output, string initialPath, string extensions, string caption, string buttonCaption)
        {
        }

        public static void gxselprn(string[] output)
        {
        }

        public static void gxseldir(string[] output, string defaultPath, string caption)
        {
        }

        public static void gxselfont(string[] output, double[] size, string[] style)
        {
        }

        public static double gxcalculate()
        {
            return 0;
        }

        public static ITabPage getTabPage(ITabControl tab, GXPanel panel, string title, int w, int h)
        {
            return new com.elderen.uifactory.net.NetTabPage(tab, panel, title, w, h);
        }

        public static bool isEventDispatchThread(IFrame frame)
        {
            return frame.invokeRequired();
        }

        public static void disableMDIClose()
        {
            
        }

        public static void disableMDIMaximize()
        {

        }

        public static void disableMDIMinimize()
        {

        }
        public static byte isObjectOpened(string objectName)
        {
            return 0;
        }
        public static byte objectSetFocus(string objectName)
        {
            return 0;
        }

        
    }
}
