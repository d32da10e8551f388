/*
 * Extends the tabbed MDI manager to serve as its own creation filter and draw filter, and to feed
 * the help system a context keyword while the pointer is over a tab. The creation filter moves tab
 * buttons and text to fixed DPI-scaled positions, and the draw filter replaces the image phase of
 * button elements with DPI-scaled icons. Mouse enter and leave keep m_HelpKeyword as the single
 * keyword this manager has registered. Entering a tab adds it or swaps it for a new one, and
 * leaving removes it.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Resources;
using Infragistics.Win;
using static Infragistics.Win.ImageAndTextUIElement;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabs;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE
{
	public class TabbedMdiManager : UltraTabbedMdiManager, IUIElementCreationFilter, IUIElementDrawFilter
	{
		private string m_HelpKeyword;

		/// <summary>
		/// These three icons are resized once per type, while the tab list and scroll icons are
		/// resized on each draw.
		/// </summary>
		private static readonly Icon TabAndPaneCloseButton = GdiHelper.ResizeIconDPI(Images.TabAndPaneCloseButton);

		private static readonly Icon PanePinned = GdiHelper.ResizeIconDPI(Images.PanePinned);

		private static readonly Icon PaneUnpinned = GdiHelper.ResizeIconDPI(Images.PaneUnpinned);

		public TabbedMdiManager()
		{
			base.CreationFilter = this;
			base.DrawFilter = this;
		}

		protected override void OnMouseEnterElement(UIElementEventArgs e)
		{
			base.OnMouseEnterElement(e);
			if (e.Element is TabItemUIElement && UIServices.IsHelpAvailable)
			{
				string text = null;
				if (((TabItemUIElement)e.Element).TabItem is MdiTab)
				{
					MdiTab mdiTab = (MdiTab)((TabItemUIElement)e.Element).TabItem;
					// A tab yields a keyword only if its form's first control is a DockableWindow
					// whose pane hosts an AbstractToolWindow; a tool window class named X gives
					// "toolwindow.X".
					if (mdiTab.Form != null && mdiTab.Form.Controls != null && mdiTab.Form.Controls.Count > 0 && mdiTab.Form.Controls[0] is DockableWindow)
					{
						DockableWindow dockableWindow = (DockableWindow)mdiTab.Form.Controls[0];
						if (dockableWindow.Pane != null && dockableWindow.Pane.Control is AbstractToolWindow)
						{
							AbstractToolWindow abstractToolWindow = (AbstractToolWindow)dockableWindow.Pane.Control;
							text = "toolwindow." + abstractToolWindow.GetType().Name;
						}
					}
				}
				if (!string.IsNullOrEmpty(text))
				{
					// Replacing a keyword that is still registered keeps at most one keyword from
					// this manager active.
					if (string.IsNullOrEmpty(this.m_HelpKeyword))
					{
						UIServices.Help.AddKeyword(text);
					}
					else
					{
						UIServices.Help.ReplaceKeyword(this.m_HelpKeyword, text);
					}
					this.m_HelpKeyword = text;
				}
			}
		}

		protected override void OnMouseLeaveElement(UIElementEventArgs e)
		{
			base.OnMouseLeaveElement(e);
			// Leaving any tab removes the keyword, whichever tab set it.
			if (!string.IsNullOrEmpty(this.m_HelpKeyword) && e.Element is TabItemUIElement)
			{
				UIServices.Help.RemoveKeyword(this.m_HelpKeyword);
				this.m_HelpKeyword = null;
			}
		}

		public bool BeforeCreateChildElements(UIElement parent)
		{
			if (parent is TabListButtonUIElement)
			{
				TabListButtonUIElement tabListButtonUIElement = parent as TabListButtonUIElement;
				TabScrollButtonUIElement tabScrollButtonUIElement = parent.Parent.GetDescendant(typeof(TabScrollButtonUIElement)) as TabScrollButtonUIElement;
				// Runs only while scroll buttons are shown, meaning nonzero width, and the list
				// button still sits left of them; after one swap the list button is to the right,
				// so the swap is not repeated.
				if (tabScrollButtonUIElement != null && tabScrollButtonUIElement.Rect.Width > 0 && tabListButtonUIElement.Rect.X <= tabScrollButtonUIElement.Rect.X)
				{
					Rectangle rect = tabScrollButtonUIElement.Rect;
					Rectangle rect2 = tabListButtonUIElement.Rect;
					// Example: scroll X 100 width 40 (right 140), list X 80 width 20; scroll moves
					// to X 80 and list to 140-20 = 120, putting the list button at the far right
					// of the shared area.
					int right = rect.Right;
					rect.X = rect2.X;
					rect2.X = right - rect2.Width;
					tabScrollButtonUIElement.Rect = rect;
					tabListButtonUIElement.Rect = rect2;
				}
			}
			// Returning false lets the default child elements still be created.
			return false;
		}

		public void AfterCreateChildElements(UIElement creator)
		{
			if (creator is TabCloseButtonUIElement)
			{
				TabItemUIElement tabItemUIElement = creator.Parent as TabItemUIElement;
				TabCloseButtonUIElement tabCloseButtonUIElement = creator as TabCloseButtonUIElement;
				if (tabItemUIElement != null && tabCloseButtonUIElement != null)
				{
					Rectangle rect = tabCloseButtonUIElement.Rect;
					Rectangle rectInsideBorders = tabItemUIElement.RectInsideBorders;
					// The close button sits 18 scaled pixels inside the tab's right inner edge,
					// keeping its own width, height and Y.
					rect.X = rectInsideBorders.Right - ScreenDPI.ScaleWidth(18);
					tabCloseButtonUIElement.Rect = rect;
				}
			}
			else if (creator is ImageAndTextDependentTextUIElement)
			{
				TabItemUIElement tabItemUIElement2 = creator.Parent as TabItemUIElement;
				ImageAndTextDependentTextUIElement imageAndTextDependentTextUIElement = creator as ImageAndTextDependentTextUIElement;
				if (tabItemUIElement2 != null && imageAndTextDependentTextUIElement != null)
				{
					Rectangle rect2 = imageAndTextDependentTextUIElement.Rect;
					// Tab text starts 28 scaled pixels from the tab's inner left edge, leaving
					// room for the image before it.
					rect2.X = tabItemUIElement2.RectInsideBorders.X + ScreenDPI.ScaleWidth(28);
					imageAndTextDependentTextUIElement.Rect = rect2;
				}
			}
		}

		public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
		{
			// Only button elements are filtered, and only in the image phase, so borders and
			// backgrounds draw as usual.
			if (drawParams.Element is ButtonUIElementBase)
			{
				return DrawPhase.BeforeDrawImage;
			}
			return DrawPhase.None;
		}

		public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
		{
			// Returning true suppresses the default image; returning false lets it draw.
			if (drawParams.Element is ButtonUIElementBase)
			{
				if (drawPhase == DrawPhase.BeforeDrawImage)
				{
					System.Drawing.Rectangle rect = drawParams.Element.Rect;
					// The element rectangle is fitted to the default DPI image size; only the
					// close button icon is drawn into it, while the others draw at their own size
					// at its X and Y.
					GdiHelper.ResizeAndReposition(ref rect, ScreenDPI.DefaultImageSize, true, true);
					if (drawParams.Element is TabCloseButtonUIElement)
					{
						drawParams.Graphics.DrawIcon(TabbedMdiManager.TabAndPaneCloseButton, rect);
					}
					else if (drawParams.Element is TabListButtonUIElement)
					{
						TabListButtonUIElement tabListButtonUIElement = drawParams.Element as TabListButtonUIElement;
						// An empty scroll button area means all tabs fit, so the plain list icon
						// is shown; otherwise the overflow icon is shown.
						if (tabListButtonUIElement.TabManager.ScrollButtonAreaSize == Size.Empty)
						{
							drawParams.Graphics.DrawIcon(GdiHelper.ResizeIconDPI(Images.TabListButton), rect.X, rect.Y);
						}
						else
						{
							drawParams.Graphics.DrawIcon(GdiHelper.ResizeIconDPI(Images.TabListButtonOverflow), rect.X, rect.Y);
						}
					}
					else
					{
						if (drawParams.Element is TabButtonSeparatorUIElement)
						{
							return false;
						}
						if (drawParams.Element is SpinScrollButtonUIElement)
						{
							SpinScrollButtonUIElement spinScrollButtonUIElement = drawParams.Element as SpinScrollButtonUIElement;
							if (spinScrollButtonUIElement.Direction == ScrollButton.Left)
							{
								// A Selected spin button shows the "Empty" variant of its arrow
								// icon.
								if (spinScrollButtonUIElement.ButtonState != UIElementButtonState.Selected)
								{
									drawParams.Graphics.DrawIcon(GdiHelper.ResizeIconDPI(Images.TabScrollButtonLeft), spinScrollButtonUIElement.Rect.X, spinScrollButtonUIElement.Rect.Y);
								}
								else
								{
									drawParams.Graphics.DrawIcon(GdiHelper.ResizeIconDPI(Images.TabScrollButtonLeftEmpty), spinScrollButtonUIElement.Rect.X, spinScrollButtonUIElement.Rect.Y);
								}
							}
							else if (spinScrollButtonUIElement.Direction == ScrollButton.Right)
							{
								if (spinScrollButtonUIElement.ButtonState != UIElementButtonState.Selected)
								{
									drawParams.Graphics.DrawIcon(GdiHelper.ResizeIconDPI(Images.TabScrollButtonRight), spinScrollButtonUIElement.Rect.X, spinScrollButtonUIElement.Rect.Y);
								}
								else
								{
									drawParams.Graphics.DrawIcon(GdiHelper.ResizeIconDPI(Images.TabScrollButtonRightEmpty), spinScrollButtonUIElement.Rect.X, spinScrollButtonUIElement.Rect.Y);
								}
							}
						}
						else
						{
							if (drawParams.Element is TabScrollButtonUIElement)
							{
								TabScrollButtonUIElement tabScrollButtonUIElement = drawParams.Element as TabScrollButtonUIElement;
								// Scroll button containers draw no image of their own; separators
								// and other buttons keep the default drawing.
								return true;
							}
							return false;
						}
					}
				}
				return true;
			}
			return false;
		}
	}
}
