/*
 * Gives SdtDFElem a three-argument writexml override that delegates to the four-argument overload,
 * always passing true as the final flag.
 */
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.XML;

namespace GXflow.Programs {
	public partial class SdtDFElem : GxSilentTrnSdt, IRequiresSessionState
	{
		public override  void writexml( GXXMLWriter oWriter ,
		                                string sName ,
		                                string sNameSpace )
		{
			writexml( oWriter ,  sName ,  sNameSpace ,  true);
		}
	}
}
