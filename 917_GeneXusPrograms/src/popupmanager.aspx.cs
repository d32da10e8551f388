/*
 * Declares a session-state-enabled partial web component whose GXStart calls E110B2, then checks
 * returnInSub.
 */
using System.Web.SessionState;
using GeneXus.Http;

namespace GeneXus.Programs {
    public partial class popupmanager : GXWebComponent, IRequiresSessionState {
        protected void GXStart() {
                E110B2();
                if (returnInSub) return;
        }
    }
}
