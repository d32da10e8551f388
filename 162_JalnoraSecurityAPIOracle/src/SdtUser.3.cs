/*
 * Parameterless JSON override that forwards to the boolean overload, passing true.
 */
using GeneXus.Utils;
using System.Web.SessionState;

namespace Jalnora.Security.API;

public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
{
    public override void ToJSON()
    {
        ToJSON(true);
    }
}
