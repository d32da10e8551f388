/*
 * Gives the application record a three-argument XML writer override that hands its arguments
 * unchanged to the four-argument overload, with the last argument fixed to true.
 */
using System;
using System.Net.NetworkInformation;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
using System.Web.SessionState;
namespace Jalnora.Security.API.PostgreSQL
{
   public partial class SdtApplication : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    String sName ,
                                    String sNameSpace )
      {
         // Every three-argument call takes this path, so callers cannot choose false here and must
         // call the four-argument overload directly.
         writexml(oWriter, sName, sNameSpace, true);
      }
   }
}
