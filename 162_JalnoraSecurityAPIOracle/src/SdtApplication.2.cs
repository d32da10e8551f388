/*
 * Forwards the three-argument XML write to its four-argument overload.
 */
using GeneXus.Utils;

namespace Jalnora.Security.API
{
    public partial class SdtApplication : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
    {
        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            // Always passes true as the extra fourth argument.
            writexml(oWriter, sName, sNameSpace, true);
        }
    }
}
