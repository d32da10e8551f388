/*
 * Clears the blocked flag of a workflow user identified by a login code and returns a numeric
 * error code, where 0 means success. When pwfisgamauthentication reports GAM authentication, the
 * GAM user with the lowercased login is unblocked and saved first. An UPDATE through the
 * pwfdtusrunblock__default cursor then sets WFUsrBloc to 0 on the matching WFUsers row, caches are
 * cleared and pwfcommit commits. Any failure returns early through cleanup and never reaches the
 * commit. The helper class supplies the data store name and the single SQL statement, which is
 * built once and kept in a static array.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class pwfdtusrunblock : GXProcedure {
      /// <summary>
      /// Standalone entry: it creates its own context, resolves the GAM and GXflow data stores up
      /// front, and sets IsMain so that cleanup closes the connections.
      /// </summary>
      public pwfdtusrunblock( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry sharing the caller's context; the data stores are still resolved here because
      /// the cursor and GAM calls need them.
      /// </summary>
      public pwfdtusrunblock( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           out short aP1_WFError )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV11WFError;
      }

      public short executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_WFError);
         return AV11WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out short aP1_WFError )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV11WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV11WFError;
      }

      protected override void ExecutePrivate( )
      {
         AV11WFError = 0 ;
         if ( new pwfisgamauthentication(context).executeUdp( ) )
         {
            // The GAM lookup uses the lowercased code, while the WFUsers update further down uses
            // the code exactly as it was given.
            AV13GAMUser = AV14GAMRepository.getuserbylogin("", StringUtil.Lower( AV9WFUsrCod), out  AV12GAMErrors);
            if ( AV12GAMErrors.Count == 0 )
            {
               // The user is reloaded by its GUID, and only then is the blocked flag cleared and
               // saved.
               AV13GAMUser.load( AV13GAMUser.gxTpr_Guid);
               AV13GAMUser.gxTpr_Isblocked = false;
               AV13GAMUser.save();
               if ( AV13GAMUser.fail() )
               {
                  // Error 700 means GAM rejected the save; the workflow table is left untouched
                  // and nothing is committed.
                  AV11WFError = 700;
                  cleanup();
                  return  ;
               }
            }
            else
            {
               // Error 108 is returned whenever the GAM lookup reports any error; the same code is
               // used below when no WFUsers row matches.
               AV11WFError = 108;
               cleanup();
               return  ;
            }
         }
         if ( AV11WFError  == 0 )
         {
            // The flag stays 0 unless the update cursor reports a status other than 101, which the
            // code treats as a matching row having been updated.
            AV15GXLvl26 = 0 ;
            /* Using cursor P005S2 */
            pr_default.execute(0, new Object[] {AV9WFUsrCod});
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV15GXLvl26 = 1 ;
            }
            pr_default.close(0);
            // Marks the WFUsers table as updated for the smart cache, whether or not a row
            // matched.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
            if ( AV15GXLvl26 == 0 )
            {
               AV11WFError = 108;
               cleanup();
               return  ;
            }
            // The database cache is cleared only after a row was found and updated.
            CacheAPI.Database.Clear();
         }
         // Reached only when every step succeeded; each error path returns before this point, so
         // nothing is committed for it.
         new pwfcommit(context ).execute(  0) ;
         cleanup();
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
         AV13GAMUser = new SdtGAMUser(context);
         AV12GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV14GAMRepository = new SdtGAMRepository(context);
         // The result buffer is empty because the only cursor is an UPDATE that returns no
         // columns.
         pr_default = new DataStoreProvider(context, new pwfdtusrunblock__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV11WFError ;
      private short AV15GXLvl26 ;
      private string AV9WFUsrCod ;
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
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
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }


      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsGAM ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV13GAMUser ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
      private short aP1_WFError ;
   }

   /// <summary>
   /// Supplies the data store name and the single UPDATE cursor that the procedure runs as cursor
   /// 0.
   /// </summary>
   public class pwfdtusrunblock__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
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
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Routes the cursor to the configured GXflow data store, which is "Default" when unset.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once per process: because def is static, the schema prefix read at that moment is
         // baked into the SQL, so schema "wf" yields "UPDATE wf.[WFUsers] SET ...".
         if ( def == null )
         {
            Object[] prmP005S2;
            prmP005S2 = new Object[] {
            new ParDef("@AV9WFUsrCod",GXType.NVarChar,100,40)
            };
            def= new CursorDef[] {
                new CursorDef("P005S2", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrBloc]=0  WHERE [WFUsrCod] = @AV9WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP005S2)
             };
         }
      }

      /// <summary>
      /// Nothing is read here, since the update cursor yields no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
