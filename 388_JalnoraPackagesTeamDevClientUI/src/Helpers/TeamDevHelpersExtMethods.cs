/*
 * Holds an extension that turns a Mode into the localized verb for applying it, and an
 * Infragistics draw filter that suppresses focus rectangles.
 */
using Jalnora.Common;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Infragistics.Win;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    public static class TeamDevHelpersExtMethods
    {
        public static string ModeToApply(this Mode mode)
        {
            switch (mode)
            {
                case Mode.Insert: return Messages.Insert;
                case Mode.Delete: return Messages.Delete;
                case Mode.Update: return Messages.Modify;
            }
            // Modes other than the three listed yield an empty string.
            return "";
        }
    }

	public class NoFocusRect: IUIElementDrawFilter
	{
		#region IUIElementDrawFilter Members

		/// <summary>
		/// Returning true for the BeforeDrawFocus phase requested below tells Infragistics the
		/// focus drawing was handled, so no focus rectangle is painted.
		/// </summary>
		public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
		{
			return true;
		}

		public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
		{
			return DrawPhase.BeforeDrawFocus;
		}
		#endregion
    }
}
