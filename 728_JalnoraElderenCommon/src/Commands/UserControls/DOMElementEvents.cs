/*
 * Maps a user-written event name to the spelling used for DOM event attributes.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Commands.UserControls
{
	internal class DOMElementEvents
	{
		// Keep compatibility https://www.w3schools.com/tags/ref_eventattributes.asp
		private static Dictionary<string, string> s_specialCasing = new Dictionary<string, string> {
			{ "domactivate", "DOMActivate" },
			{ "dommousescroll", "DOMMouseScroll" },
			{ "msgesturechange", "MSGestureChange" },
			{ "msgestureend", "MSGestureEnd" },
			{ "msgesturehold", "MSGestureHold" },
			{ "msgesturestart", "MSGestureStart" },
			{ "msgesturetap", "MSGestureTap" },
			{ "msinertiastart", "MSInertiaStart" },
			{ "msmanipulationstatechanged", "MSManipulationStateChanged" } };

		/// <summary>
		/// Known events in lowercase. Every key of s_specialCasing appears here, so special
		/// spellings are reached only for listed events.
		/// </summary>
		private static List<string> s_DomLowercaseEvents = new List<string>
		{
			"afterscriptexecute",
			"auxclick",
			"beforescriptexecute",
			"blur",
			"click",
			"compositionend",
			"compositionstart",
			"compositionupdate",
			"contextmenu",
			"copy",
			"cut",
			"dblclick",
			"domactivate",
			"dommousescroll",
			"error",
			"focusin",
			"focusout",
			"focus",
			"fullscreenchange",
			"fullscreenerror",
			"gesturechange",
			"gestureend",
			"gesturestart",
			"keydown",
			"keypress",
			"keyup",
			"mousedown",
			"mouseenter",
			"mouseleave",
			"mousemove",
			"mouseout",
			"mouseover",
			"mouseup",
			"mousewheel",
			"msContentZoom",
			"msgesturechange",
			"msgestureend",
			"msgesturehold",
			"msgesturestart",
			"msgesturetap",
			"msinertiastart",
			"msmanipulationstatechanged",
			"overflow",
			"paste",
			"scroll",
			"select",
			"show",
			"touchcancel",
			"touchend",
			"touchmove",
			"touchstart",
			"underflow",
			"webkitmouseforcechanged",
			"webkitmouseforcedown",
			"webkitmouseforceup",
			"webkitmouseforcewillbegin",
			"wheel",
			};
		/// <summary>
		/// Known names are compared case-insensitively: "CLICK" returns "click" and "domactivate"
		/// returns "DOMActivate". Unknown names such as "myEvent" come back unchanged. name must
		/// not be null.
		/// </summary>
		internal static string GetEventName(string name)
		{
			if (s_DomLowercaseEvents.Contains(name.ToLower()))
			{
				if (s_specialCasing.ContainsKey(name.ToLower()))
				{
					// s_specialCasing contains name.ToLower() of special cases
					return s_specialCasing[name.ToLower()];
				}
				return name.ToLower();
			}
			return name;
		}
	}
}
