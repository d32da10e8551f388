/*
 * Adds a three-argument XML writer to the SdtApplication class that forwards to its four-argument
 * overload.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mime;
using System.Web;
using System.Web.SessionState;
namespace Jalnora.Security.API.Informix
{
   public partial class SdtApplication : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         // The fourth argument is always true here; callers needing false must call the
         // four-argument overload directly.
         writexml(oWriter, sName, sNameSpace, true);
      }

   }
}
