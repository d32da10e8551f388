/*
 * Describes a layout node with display text, a selector and an icon. Its Layouts property returns
 * further ILayouts, so nodes can nest. Each node also exposes its layout configurations and a
 * check for undefined layouts.
 */
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	/// <summary>
	/// Layout Helper Methods
	/// </summary>
	public interface ILayouts
	{
		string Text { get; }
		string Selector { get; }
		Image Icon { get; }
		IEnumerable<ILayouts> Layouts { get; }
		IEnumerable<LayoutConfiguration> Configurations { get; }
		bool HasUndefinedLayouts();
	}
}
