using System;
using Jalnora.Common.Helpers;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Jalnora.Common.Properties;
using Jalnora.Elderen.UI.Common.MsHtml;
using System.Drawing;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using System.Resources;

namespace Jalnora.Packages.Editors.Web
{
	/// <summary>
	/// Kinds of visual behavior the designer can attach to elements.
	/// </summary>
	public enum BehaviorType
	{
		DropPoint,
		Selected,
		HotTracked,
		MinCellWidth,
		TableBorder,
		ShowBorder,
	}

	/// <summary>
	/// Values match the MSHTML painter z-order constants; the numbers must not change.
	/// </summary>
	internal enum HtmlZOrder
	{
		NONE                = 0x0, // Targeter is invalid.
		REPLACE_ALL         = 0x1, // The behavior owns all drawing.     
		REPLACE_CONTENT     = 0x2, // The behavior owns content of the element.  (draws once for each line of content)
		REPLACE_BACKGROUND  = 0x3, // The behavior owns background of the element. (draws once per element)            
		BELOW_CONTENT       = 0x4, // The behavior draws below content (belneath layout).  (draws once for each line of content)  
		BELOW_FLOW          = 0x5, // The behavior draws below flow (belneath layout).   
		ABOVE_FLOW          = 0x6, // The behavior draws above flow (over layout). 
		ABOVE_CONTENT       = 0x7, // The behavior draws above content (above layout).  (draws once for each line of content)      
		WINDOW_TOP          = 0x8, // Top level. Raw window HDC unrelated to the trident tree.
	}

	/// <summary>
	/// Flag values match the MSHTML painter flags and may be combined; the numbers must not change.
	/// </summary>
	internal enum HtmlPainter
	{
		OPAQUE              = 0x0001, // Paints opaque pixels (behavior can only paint fully opaque or fully transparent pixels).
		TRANSPARENT         = 0x0002, // Paints transparent pixels (behavior can only paint fully opaque or fully transparent pixels).
		ALPHA               = 0x0004, // Paints semi-transparent pixels (Painter.Alpha can be used to render these semi-transparent pixels).
		COMPLEX             = 0x0008, // Paints opaque, transparent, and/or semi-transparent pixels.
		HITTEST             = 0x0020, // Should this element receive mouse events

		// The behavior only paints into a bounding rectangle band.
		// If finer control is needed over which part of the target 
		// layer or rectangle is drawn into, the NOBAND flag must
		// be specified and Bands used to determine which part of
		// the target layer needs to be updated.
		//
		// This increases performance for this behavior.
		NOBAND              = 0x0400, 

		NODC                = 0x1000, // Do not allocate a temporary HDC for a target rectangle, pass NULL for rendering context.
		NOPHYSICALCLIP      = 0x2000, // Do not clip target rectangle or target layer area before drawing.
		NOSAVEDC            = 0x4000, // Do not call SaveDC() on the rendering context before drawing.
		SUPPORTS_XFORM      = 0x8000, // Behavior implements Behavior.Render(RenderInfo) interface method and wants to handle element transformations itself.

		SURFACE             = 0x0100, // Env. support: Desktop IE only. Used to create sprite.
		THREEDSURFACE       = 0x0200, // Env. support: Desktop IE only. Attaches the sprite as a 3d object into the 3d world.

		OVERLAY             = 0x0010, // Obsolete.
	}

	/// <summary>
	/// Called when a behavior is attached to or detached from an element; the delegate gives a
	/// child's rectangle.
	/// </summary>
	interface IBaseBehavior
	{
		void OnBehaviorAdding(GetChildRectDelegate childRectDelegate);
		void OnBehaviorRemoving();
	}

	internal delegate Rectangle GetChildRectDelegate(IHTMLElement elem);

	internal interface IArrowPosition
	{
		int X { get;}
		event EventHandler Changed;
	}
}
