/*
 * Marked obsolete in favour of IPatternEditorHelper. An editor is initialized with a host control,
 * pattern data and element factory, and can be refreshed from an element or released. It exposes
 * its command target, control, icon and caption.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	[Obsolete("Use Jalnora.Packages.Patterns.Custom.IPatternEditorHelper instead.")]
	public interface IPatternEditor
	{
		void Initialize(Control site, PatternBase patternBase, IPatternElementFactory factory);
		void RefreshView(PatternInstanceElement from);
		void Release();
		ICommandTarget CommandTarget { get; }
		Control EditorControl { get; }
		Icon Icon { get; }
		string Caption { get; }
	}
}
