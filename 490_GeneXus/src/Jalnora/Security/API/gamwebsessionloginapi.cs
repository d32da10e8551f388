/*
 * Reads, writes or removes a login record kept as JSON under the session key "GAMLogin", chosen by
 * a mode string. initialize fetches the session from the context, so executePrivate depends on it
 * having run first. On "set" the namespace, authentication type and user name are trimmed and
 * lowercased before the record is serialized. On "get" the stored JSON is loaded into the caller's
 * record, and "rem" deletes the key. executeSubmit runs the same steps on a new instance on a
 * thread-pool thread.
 */
namespace Jalnora.Security.API
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using GeneXus.Http;
   using System;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class gamwebsessionloginapi : GXProcedure
   {
      public gamwebsessionloginapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamwebsessionloginapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WSMode ,
                           ref SdtWebSessionLoginSDT aP1_WSLogin )
      {
         this.AV12WSMode = aP0_WSMode;
         this.AV11WSLogin = aP1_WSLogin;
         initialize();
         executePrivate();
         // The record is passed by ref, so the object that was updated or read is handed back to
         // the caller.
         aP1_WSLogin=this.AV11WSLogin;
      }

      public SdtWebSessionLoginSDT executeUdp( string aP0_WSMode )
      {
         this.AV12WSMode = aP0_WSMode;
         this.AV11WSLogin = aP1_WSLogin;
         initialize();
         executePrivate();
         aP1_WSLogin=this.AV11WSLogin;
         return AV11WSLogin ;
      }

      public void executeSubmit( string aP0_WSMode ,
                                 ref SdtWebSessionLoginSDT aP1_WSLogin )
      {
         gamwebsessionloginapi objgamwebsessionloginapi;
         objgamwebsessionloginapi = new gamwebsessionloginapi();
         objgamwebsessionloginapi.AV12WSMode = aP0_WSMode;
         objgamwebsessionloginapi.AV11WSLogin = aP1_WSLogin;
         objgamwebsessionloginapi.context.SetSubmitInitialConfig(context);
         objgamwebsessionloginapi.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamwebsessionloginapi);
         aP1_WSLogin=this.AV11WSLogin;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamwebsessionloginapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Modes are compared with the literals "get", "set" and "rem"; any other value leaves
         // both the session and the record as they were.
         if ( StringUtil.StrCmp(AV12WSMode, "get") == 0 )
         {
            // Fills the caller's record from the JSON stored under "GAMLogin". The record must
            // already exist, because a method is called on it.
            AV11WSLogin.FromJSonString(AV8WebSession.Get("GAMLogin"), null);
         }
         else if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
         {
            // Trimming and lowercasing before storing means " Admin " is saved as "admin", so
            // values read back with "get" are already normalized.
            AV11WSLogin.gxTpr_Namespace = StringUtil.Trim( StringUtil.Lower( AV11WSLogin.gxTpr_Namespace));
            AV11WSLogin.gxTpr_Authenticationtype = StringUtil.Trim( StringUtil.Lower( AV11WSLogin.gxTpr_Authenticationtype));
            AV11WSLogin.gxTpr_Username = StringUtil.Trim( StringUtil.Lower( AV11WSLogin.gxTpr_Username));
            AV8WebSession.Set("GAMLogin", AV11WSLogin.ToJSonString(false));
         }
         else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
         {
            AV8WebSession.Remove("GAMLogin");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The session is fetched here, so initialize has to run before executePrivate; each entry
         // point does this, including executeSubmit for its new instance.
         AV8WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV12WSMode ;
      private IGxSession AV8WebSession ;
      private SdtWebSessionLoginSDT aP1_WSLogin ;
      private SdtWebSessionLoginSDT AV11WSLogin ;
   }

}
