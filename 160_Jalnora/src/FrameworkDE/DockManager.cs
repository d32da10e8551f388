/*
 * Restyles Infragistics dock panes and tracks one context-help keyword while the mouse is over
 * dock tabs and pane captions. Only the constructor that takes a container applies the look
 * settings and registers this instance as its own creation, cursor and draw filter. The creation
 * filter widens the image area of horizontal pane captions and moves their text to the right of
 * it. The draw filter paints DPI-sized close and pin icons and adds border lines to horizontal
 * captions. The mouse enter and leave overrides keep m_HelpKeyword in step with UIServices.Help by
 * adding, replacing or removing a keyword.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinDock;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;
using System.Drawing;
using Jalnora.FrameworkDE.Resources;
using System.Runtime.Serialization;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework;

namespace Jalnora.FrameworkDE
{
    [Serializable]
    public class DockManager : UltraDockManager, IUIElementCursorFilter, IUIElementCreationFilter, IUIElementDrawFilter
    {
        /// <summary>
        /// Each icon is resized once per type through GdiHelper.ResizeIconDPI and shared by every
        /// instance; DrawElement draws them over the caption buttons.
        /// </summary>
        private static readonly Icon TabAndPaneCloseButton = GdiHelper.ResizeIconDPI(Jalnora.FrameworkDE.Resources.Images.TabAndPaneCloseButton);
        private static readonly Icon PanePinned = GdiHelper.ResizeIconDPI(Jalnora.FrameworkDE.Resources.Images.PanePinned);
        private static readonly Icon PaneUnpinned = GdiHelper.ResizeIconDPI(Jalnora.FrameworkDE.Resources.Images.PaneUnpinned);
        private const int MARGIN_IMAGE_CAPTION = 4;

        /// <summary>
        /// Holds the keyword this manager last gave the help service; null or empty means none is
        /// registered, and this decides between AddKeyword and ReplaceKeyword.
        /// </summary>
        private string m_HelpKeyword;
        #region IUIElementCreationFilter Members

        /// <summary>
        /// Runs after the default children are built, because BeforeCreateChildElements returns
        /// false, so the image and text elements already exist and can be moved here.
        /// </summary>
        public void AfterCreateChildElements(UIElement parent)
        {
            if (parent is PaneCaptionTextAreaUIElement)
            {
                PaneCaptionTextAreaUIElement captionElement = parent as PaneCaptionTextAreaUIElement;
                // Vertical captions, and captions without exactly two children, are left as built;
                // the loop below expects those two children to be one text element and one image
                // element.
                if (captionElement != null && captionElement.Vertical == false && captionElement.ChildElements.Count == 2)
                {
                    ImageAndTextUIElement.ImageAndTextDependentTextUIElement textElement = null;
                    ImageAndTextUIElement.ImageAndTextDependentImageUIElement imageElement = null;
                    foreach (UIElement element in captionElement.ChildElements)
                    {
                        if (element is ImageAndTextUIElement.ImageAndTextDependentTextUIElement)
                            textElement = element as ImageAndTextUIElement.ImageAndTextDependentTextUIElement;
                        else if (element is ImageAndTextUIElement.ImageAndTextDependentImageUIElement)
                            imageElement = element as ImageAndTextUIElement.ImageAndTextDependentImageUIElement;
                    }

                    // The image area is fixed at 24 scaled pixels and the text starts one pixel
                    // after it. For example, with image X=10 at 100% scale, Right is 34 and the
                    // text starts at X=35, with a width of the inner caption width minus 24.
                    Rectangle imageRect = imageElement.Rect;
                    imageRect.Width = ScreenDPI.ScaleWidth(24);

                    Rectangle textRect = textElement.Rect;
                    textRect.X = imageRect.Right + 1;
                    textRect.Width = captionElement.RectInsideBorders.Width - imageRect.Width;

                    imageElement.Rect = imageRect;
                    textElement.Rect = textRect;
                    // Centers the icon inside the widened image area.
                    imageElement.CenterImage = true;
                }
            }
        }

        /// <summary>
        /// Returning false keeps the default child creation.
        /// </summary>
        public bool BeforeCreateChildElements(UIElement parent)
        {
            return false;
        }
        #endregion

        #region IUIElementCursorFilter Members

        /// <summary>
        /// No element gets a cursor of its own from here: null keeps each element's default.
        /// </summary>
        public System.Windows.Forms.Cursor BeforeSetCursor(UIElement element)
        {
            return null;
        }

        #endregion

        #region IUIElementDrawFilter Members

        /// <summary>
        /// Caption button images are drawn here and the method returns true so default drawing is
        /// skipped; horizontal pane captions get extra lines and then return false.
        /// </summary>
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // Only the BeforeDrawElement phase is acted on, even though GetPhasesToFilter also
            // requests BeforeDrawForeground for these elements.
            if (drawParams.Element is Infragistics.Win.UltraWinDock.CaptionButtonImageUIElement &&
                drawParams.DrawPhase == DrawPhase.BeforeDrawElement)
            {
                CaptionButtonImageUIElement element = drawParams.Element as CaptionButtonImageUIElement;
                if (element != null)
                {
                    Rectangle imageRect = element.Rect;
                    // Shrinks the element rectangle to ScreenDPI.DefaultImageSize before the icon
                    // is drawn into it.
                    GdiHelper.ResizeAndReposition(ref imageRect, ScreenDPI.DefaultImageSize, true, true);

                    PaneButton paneButtonType = (drawParams.Element.Parent as PaneCaptionButtonUIElement).PaneButtonType;
                    switch (paneButtonType)
                    {
                        case PaneButton.Close:
                            drawParams.Graphics.DrawIcon(TabAndPaneCloseButton, imageRect);
                            break;
                        case PaneButton.Pin:
                            {
                                // Goes up three parents to the PaneUIElement to read the pane's
                                // Pinned state, which chooses between the pinned and unpinned
                                // icons.
                                DockableControlPane p = (drawParams.Element.Parent.Parent.Parent as PaneUIElement).Pane as DockableControlPane;
                                if (p.Pinned)
                                {
                                    drawParams.Graphics.DrawIcon(PanePinned, imageRect);
                                }
                                else
                                {
                                    drawParams.Graphics.DrawIcon(PaneUnpinned, imageRect);
                                }
                            }
                            break;
                        default:
                            // Button types other than close and pin return false, so Infragistics
                            // draws its own image.
                            return false;
                    }
                    return true;
                }
                return false;
            }
            else if (drawParams.Element is Infragistics.Win.UltraWinDock.PaneCaptionUIElement)
            {
                PaneCaptionUIElement paneCaption = drawParams.Element as PaneCaptionUIElement;
                if (paneCaption != null)
                {
                    // Only captions with the DockPaneCaptionHorizontal role get a light line along
                    // the bottom edge and a slightly darker one along the top. The default drawing
                    // is kept because the method returns false.
                    if (paneCaption.UIRole.Name.Equals("DockPaneCaptionHorizontal"))
                    {
                        using (Pen pen = new Pen(Color.FromArgb(234, 234, 234)))
                        {
                            drawParams.Graphics.DrawLine(pen, paneCaption.Rect.Left, paneCaption.Rect.Bottom - 1, paneCaption.Rect.Right, paneCaption.Rect.Bottom - 1);
                            pen.Color = Color.FromArgb(212, 212, 214);
                            drawParams.Graphics.DrawLine(pen, paneCaption.Rect.Left, paneCaption.Rect.Top, paneCaption.Rect.Right, paneCaption.Rect.Top);
                        }                         
                    }
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// Chooses which phases reach DrawElement. Children of caption buttons, pane captions and
        /// dependent image elements each get their own phases, and all other elements get none.
        /// </summary>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element.Parent is Infragistics.Win.UltraWinDock.PaneCaptionButtonUIElement)
            {
                return DrawPhase.BeforeDrawForeground | DrawPhase.BeforeDrawElement;
            }
            else if (drawParams.Element is Infragistics.Win.ImageAndTextUIElement.ImageAndTextDependentImageUIElement)
                return DrawPhase.BeforeDrawImage;
            else if (drawParams.Element is Infragistics.Win.UltraWinDock.PaneCaptionUIElement)
                return DrawPhase.AfterDrawTheme;
            else
                return DrawPhase.None;
        }
        #endregion

        /// <summary>
        /// Sets the docking look and hooks up all three filters. The other constructors rely on the
        /// base defaults.
        /// </summary>
        public DockManager(System.ComponentModel.IContainer cont) : base(cont)
        {            
            this.UseOsThemes = DefaultableBoolean.False;
            this.DragWindowStyle = DragWindowStyle.Layered;
            this.WindowStyle = WindowStyle.DotNet6;
            this.NavigatorSettings.IsPreviewVisible = Infragistics.Win.DefaultableBoolean.True;
            this.NavigatorSettings.NavigatorStyle = NavigatorStyle.ThumbnailsWithList;
            this.CreationFilter = this; 
            this.CursorFilter = this;
            this.DrawFilter = this;
        }

        /// <summary>
        /// Deserialization constructor; it restores only base state and registers no filters.
        /// </summary>
        public DockManager(SerializationInfo info, StreamingContext context) : base(info, context) {}

        public DockManager()
        {
        }

        #region Overrides
        protected override void OnMouseEnterElement(UIElementEventArgs e)
        {
            base.OnMouseEnterElement(e);

            // When help is unavailable, the keyword is not touched.
            if (UIServices.IsHelpAvailable)
            {
                string newKeyword = null;

                // For a tab, the text of its first dependent text child is taken as the tab label
                // and compared with the ToolName of each tool window in the tab's docking area.
                if (e.Element is TabItemUIElement)
                {
                    string tooltipText = null;                    
                    TabItemUIElement tab = e.Element as TabItemUIElement;

                    foreach (UIElement child in tab.ChildElements)
                    {
                        ImageAndTextUIElement.ImageAndTextDependentTextUIElement textUI = child as ImageAndTextUIElement.ImageAndTextDependentTextUIElement;
                        if (textUI != null)
                        {
                            tooltipText = textUI.Text;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(tooltipText))
                    {
                        WindowDockingArea area = tab.Control as WindowDockingArea;
                        if (area != null)
                        {
                            foreach (Control c in area.Controls)
                            {
                                DockableWindow window = c as DockableWindow;
                                if (window != null && window.Pane != null)
                                {
                                    AbstractToolWindow tw = window.Pane.Control as AbstractToolWindow;
                                    if (tw != null && tw.ToolName == tooltipText)
                                    {
                                        // The keyword comes from the tool window's runtime type
                                        // name, not from its tool name.
                                        newKeyword = HelpServiceKeywordHelper.GetToolwindowKeyword(tw.GetType().Name);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else if (e.Element is PaneCaptionUIElement)
                {
                    PaneCaptionUIElement paneCaption = e.Element as PaneCaptionUIElement;
                    // For a pane caption, the first child of the caption's control is taken as the
                    // tool window.
                    if (paneCaption != null && paneCaption.Control != null && paneCaption.Control.Controls.Count > 0)
                    {
                        AbstractToolWindow paneTW = paneCaption.Control.Controls[0] as AbstractToolWindow;
                        if (paneTW != null)
                        {
                            newKeyword = HelpServiceKeywordHelper.GetToolwindowKeyword(paneTW.GetType().Name);
                        }
                    }
                }

                // If no keyword is found, the one already registered stays in place. Otherwise it
                // is added when none is held, or the held one is replaced, so the service holds at
                // most one keyword from this manager.
                if (!string.IsNullOrEmpty(newKeyword))
                {
                    if(string.IsNullOrEmpty(m_HelpKeyword))
                    {
                        UIServices.Help.AddKeyword(newKeyword);
                    }
                    else
                    {
                        UIServices.Help.ReplaceKeyword(m_HelpKeyword, newKeyword);
                    }
                    m_HelpKeyword = newKeyword;
                }
            }
        }

        protected override void OnMouseLeaveElement(UIElementEventArgs e)
        {
            base.OnMouseLeaveElement(e);

            // Leaving any tab or pane caption removes the held keyword, even if a different
            // element set it. Other elements keep it.
            if (!string.IsNullOrEmpty(m_HelpKeyword))
            {
                if (e.Element is TabItemUIElement || e.Element is PaneCaptionUIElement)
                {
                    UIServices.Help.RemoveKeyword(m_HelpKeyword);
                    m_HelpKeyword = null;
                }
            }
        }
        #endregion			            
    }
}
