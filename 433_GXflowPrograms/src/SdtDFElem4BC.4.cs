/*
 * Adds a three-argument writexml override that hands off to the four-argument overload, passing
 * true.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GXflow.Programs
{
    public partial class SdtDFElem4BC : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
    {
        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            // The extra argument selects the four-parameter overload, so this call does not
            // recurse into itself.
            writexml(oWriter, sName, sNameSpace, true);
        }
    }
}
