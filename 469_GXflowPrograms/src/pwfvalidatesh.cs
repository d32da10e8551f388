/*
 * Checks a value passed as WFUsrSH by handing it to pwfcsh and returns only the error code that
 * pwfcsh reports. The other output of pwfcsh is kept in AV10WFUsrCod and is not passed back.
 * Callers can use execute, executeUdp or executeSubmit. execute resets state, runs ExecutePrivate
 * and then cleanup, which closes connections only for an instance that created its own context.
 */
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Messaging;
using System.Web;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfvalidatesh : GXProcedure
   {
      /// <summary>
      /// Creates and owns its context, so cleanup later closes its connections.
      /// </summary>
      public pwfvalidatesh( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfvalidatesh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrSH ,
                           out short aP1_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV8WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV8WFError;
      }

      public short executeUdp( string aP0_WFUsrSH )
      {
         // The returned value is read from AV8WFError, which execute has set; the out target is
         // only a field.
         execute(aP0_WFUsrSH, out aP1_WFError);
         return AV8WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 out short aP1_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV8WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV8WFError;
      }

      protected override void ExecutePrivate( )
      {
         // The same context is passed on, so pwfcsh works on this procedure's context, and its
         // error output is written straight into AV8WFError.
         new pwfcsh(context ).execute(  AV9WFUsrSH, out  AV10WFUsrCod, out  AV8WFError) ;
         cleanup();
      }

      private short AV8WFError ;
      private string AV9WFUsrSH ;
      private string AV10WFUsrCod ;
      private short aP1_WFError ;
      private string GXflowDataStore
      {
         get
         {
            // Read from configuration on first use and cached statically for the process; an
            // absent entry falls back to "Default".
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Example: "wf" becomes "wf.", and an empty schema yields "".
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Only the second pwfcsh output needs resetting here, because the callers reset the error
         // value to 0 themselves.
         AV10WFUsrCod = "" ;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
