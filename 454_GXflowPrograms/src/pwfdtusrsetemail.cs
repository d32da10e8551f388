/*
 * Sets a workflow user's e-mail address. When pwfisgamauthentication reports GAM authentication,
 * the user is first found by lower-cased login in the GAM repository and saved with the new
 * address. A lookup error sets code 108 and a save failure sets 700, and either one ends the run
 * at once. Otherwise, or after a successful GAM save, cursor P00572 updates WFUsers for the user
 * code, the WFUsers cache is marked updated, the database cache is cleared, and pwfcommit commits.
 * The nested helper class defines that UPDATE statement.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Procedure;
using System;
using System.Web.Services.Protocols;
namespace GXflow.Programs {
   public class pwfdtusrsetemail : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, opens the GAM and GXflow data stores, and
      /// leaves connection closing to cleanup.
      /// </summary>
      public pwfdtusrsetemail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: uses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pwfdtusrsetemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the GAM objects and the
      /// cursor provider used there.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           string aP1_WFUsrEmail )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV9WFUsrEmail = aP1_WFUsrEmail;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Same inputs as execute, but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_WFUsrEmail )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV9WFUsrEmail = aP1_WFUsrEmail;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV13WFError = 0;
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // The login is lower-cased before the lookup, so "JSmith" and "jsmith" find the same
            // GAM user.
            AV12GAMUser = AV14GAMRepository.getuserbylogin("", StringUtil.Lower( AV10WFUsrCod), out AV11GAMErrors);
            if ( AV11GAMErrors.Count == 0 )
            {
               // Reloads the user by GUID before changing only the e-mail and saving.
               AV12GAMUser.load( AV12GAMUser.gxTpr_Guid);
               AV12GAMUser.gxTpr_Email = AV9WFUsrEmail;
               AV12GAMUser.save();
               // A failed save stops the run with 700 before the WFUsers update and before
               // pwfcommit.
               if ( AV12GAMUser.fail() )
               {
                  AV13WFError = 700;
                  cleanup();
                  return  ;
               }
            }
            else
            {
               // Any error returned by the lookup gives 108 and the same early exit.
               AV13WFError = 108;
               cleanup();
               return  ;
            }
         }
         // Reached with 0 both when GAM is not in use and after a successful GAM save. The new
         // e-mail is passed first and the user code second, in the order the UPDATE declares its
         // parameters.
         if ( AV13WFError == 0 )
         {
            /* Using cursor P00572 */
            pr_default.execute(0, new Object[] {AV9WFUsrEmail, AV10WFUsrCod});
            pr_default.close(0);
            // Marking WFUsers as updated and clearing the database cache stop cached reads from
            // returning the old address.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers");
            CacheAPI.Database.Clear();
         }
         // Commits the update; the early-exit paths never reach this call.
         new pwfcommit(context ).execute(  0) ;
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
         // A fresh GAM user, error collection and repository are created on each execute call.
         AV12GAMUser = new SdtGAMUser(context);
         AV11GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV14GAMRepository = new SdtGAMRepository(context);
         A536WFUsrEmail = "";
         // The buffer set is empty because the only cursor is an UPDATE that returns no rows.
         pr_default = new DataStoreProvider(context, new pwfdtusrsetemail__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// The data store name is read once per process and falls back to "Default" when the key is
      /// absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// For a schema "wf" this yields "wf.", so the UPDATE targets wf.[WFUsers].
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private short AV13WFError ;
      private string AV9WFUsrEmail ;
      private string A536WFUsrEmail ;
      private string AV10WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtGAMUser AV12GAMUser ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV11GAMErrors ;
      private SdtGAMRepository AV14GAMRepository ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper holding the single UPDATE statement used by pwfdtusrsetemail. Its configuration
   /// caches are static fields separate from the procedure's.
   /// </summary>
   public class pwfdtusrsetemail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // One UpdateCursor at index 0, matching pr_default.execute(0, ...) in the procedure.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         // Sends the update to the data store named by the GXflowDataStore setting.
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         // Built once into the static def array, so the schema prefix is fixed at first use.
         if ( def == null )
         {
            Object[] prmP00572;
            // The e-mail is bound as NVarChar of up to 100 characters, and the user code as NChar.
            prmP00572 = new Object[] {
            new ParDef("@WFUsrEmail",GXType.NVarChar,100,0) ,
            new ParDef("@AV10WFUsrCod",GXType.NChar,100,40)
            };
            // Changes every WFUsers row whose WFUsrCod equals the given code; when no row matches,
            // the table stays unchanged.
            def= new CursorDef[] {
                new CursorDef("P00572", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrEmail]=@WFUsrEmail  WHERE [WFUsrCod] = @AV10WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00572)
            };
         }
      }

      /// <summary>
      /// Left empty because an UPDATE returns no result columns to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
