/*
 * Event argument carriers for theme notifications: one pairs a colors part with its theme, one
 * pairs a style with its styles part, and one names a theme and a style.
 */
using System;

using Jalnora.Architecture.UI.Framework;
using Jalnora.Common;
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	public class ThemeColorEventArgs : EventArgs
	{
		public ThemeColorsPart Part { get; set; }
		public Theme Theme { get; set; }
	}
	public class ThemeStyleEventArgs: EventArgs
	{
		public ThemeStyle Style { get; set; }
		public ThemeStylesPart Part { get; set; }
	}

	/// <summary>
	/// Identifies the selection only by name strings, not by object references.
	/// </summary>
	public class ThemeStyleSelectionEventArgs: EventArgs
	{
		public string ThemeName { get; set; }
		public string StyleName { get; set; }
	}
}
