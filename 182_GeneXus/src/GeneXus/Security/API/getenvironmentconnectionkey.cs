/*
 * Reads the GX_GAMCONNECTIONKEY environment variable through the GeneXus runtime object and
 * returns its value as a string. It opens no cursors and reads no database.
 */
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
   public class getenvironmentconnectionkey : GXProcedure
   {
      public getenvironmentconnectionkey( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public getenvironmentconnectionkey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The key starts empty and is then replaced by the runtime's result for the variable.
      /// </summary>
      public void execute( out string aP0_SysConnCfgKey )
      {
         this.AV8SysConnCfgKey = "" ;
         initialize();
         ExecutePrivate();
         aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
      }

      /// <summary>
      /// Returns the key directly instead of through an out parameter.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_SysConnCfgKey);
         return AV8SysConnCfgKey ;
      }

      public void executeSubmit( out string aP0_SysConnCfgKey )
      {
         this.AV8SysConnCfgKey = "" ;
         SubmitImpl();
         aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
      }

      protected override void ExecutePrivate( )
      {
         // The variable name is fixed, so deployments supply the key only through the process
         // environment.
         AV8SysConnCfgKey = new GeneXus.Core.genexus.common.SdtRuntime(context).getenvironmentvariable("GX_GAMCONNECTIONKEY");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8SysConnCfgKey = "" ;
      }

      private string AV8SysConnCfgKey ;
      private string aP0_SysConnCfgKey ;
   }

}
