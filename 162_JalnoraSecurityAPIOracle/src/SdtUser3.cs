/*
 * Gives partial SdtUser a three-argument writexml override that delegates to a four-argument
 * overload.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.IO.Compression;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
   public partial class SdtUser : GxSilentTrnSdt , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base signature, so calls through the base type reach this delegation.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace )
      {
         // Passes writer, name and namespace unchanged, always adding true as the fourth argument.
         this.writexml(oWriter, sName, sNameSpace, true);
      }
   }
}
