/*
 * Lets the task type be written as XML with three arguments by handing the same writer, name and
 * namespace to the four-argument overload, with true as the fourth argument.
 */
namespace GXflow.Programs {
   public partial class SdtTWFTask : GeneXus.Utils.GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
   }
}
