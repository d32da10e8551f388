/*
 * Lets listeners check, for a control that raised an event, whether its enclosing NetFrame is
 * focused or accepts focus. It finds that frame by walking up Parent links to the first control
 * whose parent is a NetFrame.
 */
using System.Windows.Forms;


namespace com.elderen.uifactory
{
	public class Listener
	{

		protected bool ParentFormActivated(object source)
		{
			if (source is Control)
			{
				Control aux = (Control)source;
				while (aux != null && aux.Parent != null && !(aux.Parent is NetFrame))
				{
					aux = aux.Parent;
				}
				// A null Parent here means the walk reached the top without meeting a NetFrame, so
				// the check falls through to true, as it does for a source that is not a Control.
				if (aux.Parent != null)
				{
					return ((NetFrame)aux.Parent).isFocused();
				}
			}
			return true;
		}

		protected bool DoFocusGained(object source)
		{
			if (source is Control)
			{
				Control aux = (Control)source;
				while (aux != null && aux.Parent != null && !(aux.Parent is NetFrame))
				{
					aux = aux.Parent;
				}
				if (aux.Parent != null)
				{
					return ((NetFrame)aux.Parent).doFocusGained();
				}
			}
			return true;
		}
	}
}
