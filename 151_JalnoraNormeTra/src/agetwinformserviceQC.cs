using System;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Configuration;
using System.Web.SessionState;
using System.EnterpriseServices;
namespace Jalnora.NormeTra {
   [InterfaceQueuing]
   public interface IagetwinformserviceQC
   {
      void execute( string aP0_KeyString ,
                    long aP1_versionId ,
                    string aP2_formClass );
   }

#if !GX_NO_TRANSACION
   [Transaction(TransactionOption.NotSupported)]
#endif
   public class agetwinformserviceQC : ServicedComponent, IRequiresSessionState, IagetwinformserviceQC
   {
      public void execute( string aP0_KeyString ,
                           long aP1_versionId ,
                           string aP2_formClass )
      {
         try{
            new agetwinformservice().execute( aP0_KeyString ,
                                              ref aP1_versionId ,
                                              aP2_formClass );
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

   }

}
