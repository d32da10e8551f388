/*
 * Hosts a MultiLayoutEditor, given "View", on the /instance/level/detail element, together with a
 * StencilUpdater that tracks the loaded root element. Refresh requests from the updater go to the
 * shared command manager, so every view of the document is updated.
 */
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Virtuals
{
	public class VirtualLayoutEditor : PatternFragmentEditor, StencilUpdater.IView
	{
		private readonly StencilUpdater m_StencilUpdater;

		public VirtualLayoutEditor()
			: base("/instance/level/detail")    //NOHARDCODE
		{
			m_StencilUpdater = new StencilUpdater(this);
		}
		public override void Release()
		{
			base.Release();
			// The updater is released only after the base has unregistered the view and disposed
			// the inner editor.
			m_StencilUpdater.Release();
		}

	    protected override void LoadEditor(PatternInstanceElement element)
	    {
	        base.LoadEditor(element);
	        // Set after the base load, so the updater tracks the same element that the editor
	        // loaded.
	        m_StencilUpdater.RootElement = element;
	    }

        void StencilUpdater.IView.RefreshView(PatternInstanceElement from)
		{
			GetCommandManager().RefreshView(from);
		}

		public override IPatternFragmentLoader CreateEditor()
		{
			return new MultiLayoutEditor(this, "View");
		}
	}
}
