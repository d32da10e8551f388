/*
 * Adapts the pattern-fragment loading contract to an overridable editor container. The explicit
 * Load forwards to LoadEditor, and the start and end hooks do nothing by default, so subclasses
 * override only the steps they need.
 */
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout
{
	public abstract class LayoutEditorLoader : EditorContainerDynamic, IPatternFragmentLoader
	{
		public virtual void OnEndLoading()
		{
		}
		public virtual void OnStartLoading()
		{
		}

        void IPatternFragmentLoader.Load(PatternInstanceElement elem, IPatternElementFactory factory)
        {
            LoadEditor(elem, factory);
        }

        public virtual void LoadEditor(PatternInstanceElement elem, IPatternElementFactory factory)
        {
        }
    }
}
