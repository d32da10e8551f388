/*
 * Creates the design-time control objects for layout elements of a work-with-devices pattern and
 * holds the static tables they share. Create picks a control class from whether the element is a
 * panel and from its type string. The nested classes then read s_InstanceMethods,
 * s_InstanceEvents, CommonEvents and the common methods to list their members. UseFirst dispatches
 * to per-type rules, and GetControlType and ControlTypeIsKnown map element type strings to runtime
 * control types through s_ControlType.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Elderen.Common.Controls;
using EventDefinition = Jalnora.Elderen.Common.Services.ControlDefinition.EventDefinition;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	internal partial class SDControlFactory
	{
		/// <summary>
		/// Gesture event names; SDControl turns each into an event definition and appends the
		/// drag-and-drop events after them.
		/// </summary>
		public static readonly string[] CommonEvents =
		{
			// Gestures
			"Tap",

			"DoubleTap",
			"LongTap",

			"Swipe",
			"SwipeRight",
			"SwipeLeft",
			"SwipeUp",
			"SwipeDown",
		};

		public static IGxControl Create(PatternInstanceElement controlElement)
		{
			// Checked before the type switch, so any element the helper treats as a panel becomes
			// a form whatever its type.
			if (LayoutReferenceHelper.IsPanelElement(controlElement))
				return new FormSDControl(controlElement);

			switch (controlElement.Type)
			{
				case "LayoutTabItem":
					return new TabItemSDControl(controlElement);
				case "LayoutDataItem":
				case "LayoutSimpleGridItem":
					// Simple grid items share the data item class, so their list members and
					// events also depend on the ControlType attribute.
					return new DataItemSDControl(controlElement);
				case "LayoutUCItem":
				case "LayoutUCWebItem":
					return new UserControlSDControl(controlElement);
				case "LayoutGrid":
				case "LayoutSimpleGrid":
					return new GridSDControl(controlElement);
				case "LayoutActionGroup":
					// Only a group directly under LayoutActionGroups is a root group with Show and
					// Hide; nested groups are plain controls.
					if (controlElement.Parent != null && controlElement.Parent.Type == "LayoutActionGroups")
					{
						return new RootActionGroupSDControl(controlElement);
					}
					else
					{
						return new SDControl(controlElement);
					}
				// LayoutTable and every unlisted type get the plain SDControl.
				case "LayoutTable":
				default:
					return new SDControl(controlElement);
			}
		}

		/// <summary>
		/// Wraps a single event of a named control; panelElement supplies the variables and parser
		/// information.
		/// </summary>
		public static IGxControl CreateEventControl(PatternInstanceElement panelElement, string controlName, IMethodInfo @event)
		{
			return new SDEventControl(panelElement, controlName, @event);
		}

		internal static bool UseFirst(PatternInstanceElement controlElement, PatternInstanceElement previousControlElement)
		{
			// Only data items and action groups have a rule; every other type, including simple
			// grid items, returns false.
			if (controlElement.Type == "LayoutDataItem")
				return DataItemSDControl.UseFirst(controlElement, previousControlElement);

			if (controlElement.Type == "LayoutActionGroup")
				return RootActionGroupSDControl.UseFirst(controlElement, previousControlElement);

			return false;
		}

        internal static RuntimeControlType GetControlType(string controlType)
        {
            RuntimeControlType value;
            // Types missing from s_ControlType map to None, the same as types listed with None.
            if (s_ControlType.TryGetValue(controlType, out value))
            {
                return value;
            }

            return RuntimeControlType.None;
        }

        internal static bool ControlTypeIsKnown(string controlType)
        {
            RuntimeControlType value;
            // False both for unlisted types and for types mapped to None; for example "LayoutHtml"
            // is listed but not known, while "LayoutGrid" is known.
            if (s_ControlType.TryGetValue(controlType, out value) && value != RuntimeControlType.None)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Type-specific methods per element type. SDControl.GetMethodsData appends the common
        /// methods to these, and types without an entry get only the common ones.
        /// </summary>
        private static readonly IDictionary<string, MethodData[]> s_InstanceMethods = new Dictionary<string, MethodData[]>()
		{
			{
				"LayoutDataItem",
				new MethodData[]
				{
					new MethodData("SetFocus")
				}
			},
			{
				"LayoutComponent",
				new MethodData[]
				{
					new MethodData("Refresh"),
					new MethodData("Clear")
				}
			}, 
			{
				"LayoutGrid",
				new MethodData[] 
				{
					new MethodData("Refresh"),
					new MethodData("Select", new ParameterData("Index", "Numeric")),
					new MethodData("Deselect", new ParameterData("Index", "Numeric")),
				}
			}, 
			{
				"LayoutSimpleGrid",
				new MethodData[] 
				{
					new MethodData("Refresh"),
					new MethodData("Select", new ParameterData("Index", "Numeric")),
					new MethodData("Deselect", new ParameterData("Index", "Numeric")),
					new MethodData("FirstPage"),
					new MethodData("PreviousPage"),
					new MethodData("NextPage"),
					new MethodData("LastPage"),
					new MethodData("GotoPage", new ParameterData("Page", "Numeric")),
				}
			}
		};

		/// <summary>
		/// ScrollIntoView, with a required vertical and an optional horizontal position, offered to
		/// every SDControl-based control.
		/// </summary>
		private static readonly MethodData[] s_InstanceMethods_Common =
		{
			new MethodData("ScrollIntoView",
				new ParameterData("VerticalPosition", "VerticalPosition"),
				new ParameterData("HorizontalPosition", "HorizontalPosition") { Modifier = "optional" })
		};

		/// <summary>
		/// Used only by RootActionGroupSDControl, whose filter drops Hide unless the group is a
		/// bar.
		/// </summary>
		private static readonly MethodData[] s_InstanceMethods_RootActionGroup =
		{
			new MethodData("Show"),
			new MethodData("Hide")
		};

		/// <summary>
		/// Events per element type, returned by SDControl for matching elements; grids and simple
		/// grids have the same four.
		/// </summary>
		private static readonly IDictionary<string, IMethodInfo[]> s_InstanceEvents = new Dictionary<string, IMethodInfo[]>()
		{
			{
				"LayoutGrid", new EventDefinition[]
				{
					new EventDefinition("Load"),
					new EventDefinition("PullRelease"),
					new EventDefinition("Refresh"),
                    new EventDefinition("SelectionChanged")
				}
			}, 
			{
				"LayoutSimpleGrid", new EventDefinition[]
				{
					new EventDefinition("Load"),
					new EventDefinition("PullRelease"),
					new EventDefinition("Refresh"),
                    new EventDefinition("SelectionChanged")
				}
			},
			{
				"LayoutTab", new EventDefinition[]
				{
					new EventDefinition("ActivePageChanged")
				}
			}
		};

		/// <summary>
		/// Maps layout element types to runtime control types; several, such as LayoutHtml and
		/// LayoutHyperLink, map to None and so count as unknown.
		/// </summary>
		private static readonly IDictionary<string, RuntimeControlType> s_ControlType = new Dictionary<string, RuntimeControlType>()
		{
			{ "LayoutTable", RuntimeControlType.USERTABLE },
			{ "LayoutNamedTable", RuntimeControlType.USERTABLE },
			{ "LayoutTableCell", RuntimeControlType.USERTABLECELL },
			{ "LayoutTableRow", RuntimeControlType.USERTABLEROW },
			{ "LayoutTab", RuntimeControlType.WWPTabs },
			{ "LayoutTabItem", RuntimeControlType.WWPTab },
			{ "LayoutGrid", RuntimeControlType.WWPGrid },
			{ "LayoutActionGroup", RuntimeControlType.WWPActionGroup },
			{ "LayoutGroup", RuntimeControlType.WWPActionGroup },
			{ "LayoutOneContent", RuntimeControlType.WWPNewGXControl },
			{ "LayoutAllContent", RuntimeControlType.WWPNewGXControl },
			{ "LayoutSearch", RuntimeControlType.WWPWebTextBlock },
			{ "LayoutActionItem", RuntimeControlType.WWPHyperlink },
			{ "LayoutImage", RuntimeControlType.WWPImage },
			{ "LayoutTextblock", RuntimeControlType.WWPStaticTextBlock },
			{ "LayoutUCItem", RuntimeControlType.UserControl },
			{ "LayoutUCWebItem", RuntimeControlType.UserControl },
			{ "LayoutComponent", RuntimeControlType.GeneXusComponent },
			{ "LayoutActionBar", RuntimeControlType.WWPWebPanel },
			{ "LayoutHtml", RuntimeControlType.None },
			{ "LayoutActionGroupBlock", RuntimeControlType.None },
			{ "LayoutSimpleGrid", RuntimeControlType.WWPGrid },
			{ "LayoutSimpleGridItem", RuntimeControlType.GridItem },
			{ "LayoutErrorViewer", RuntimeControlType.WWPLabelX },
			{ "LayoutContentPlaceHolder", RuntimeControlType.WWPNewGXControl },
			{ "LayoutEmbeddedPage", RuntimeControlType.WWPField },
			{ "LayoutHorizontalRule", RuntimeControlType.None },
			{ "LayoutHyperLink", RuntimeControlType.None },
			{ "LayoutSection", RuntimeControlType.WWPGroupBox }
		};
	}

}
