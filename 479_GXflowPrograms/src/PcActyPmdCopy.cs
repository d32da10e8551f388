/*
 * Copies a content type's metadata definitions and values onto one content item. The procedure
 * takes the content item's key and its type from a CACon structured object. It reads every
 * CACtypMd row for that type through cursor 0 and inserts a matching CAConMd row for the content
 * through cursor 1. For each such metadata it then reads CAConMdV value rows through cursor 2 and
 * inserts a copy of each for the content through cursor 3. The two helper classes supply the SQL
 * and map result columns into one-element buffer arrays, and the work is committed only when the
 * parameters ask for it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
   /// <summary>
   /// The A-prefixed fields are shared between cursor parameters and result buffers, so the order
   /// in which ExecutePrivate assigns them matters.
   /// </summary>
   public class pcactypmdcopy : GeneXus.Procedure.GXProcedure
   {
      int GX_INS47 ;
      int A330CAConVers ;
      int GX_INS49 ;
      /// <summary>
      /// W-prefixed fields keep copies of A-prefixed values while those A fields are overwritten
      /// with insert parameters, and they are copied back afterwards.
      /// </summary>
      int W330CAConVers ;
      long AV10CACtypId ;
      long AV11CACtypAppId ;
      long A421CACtypId ;
      long A427CACtypAppId ;
      long A6CAMtAppId ;
      long W427CACtypAppId ;
      long W421CACtypId ;
      long A328CAConId ;
      long A5CAConMtAppId ;
      long A617CAMtvId ;
      long W328CAConId ;
      long W617CAMtvId ;
      string A4CAMtId ;
      string W4CAMtId ;
      string A338CAConLng ;
      string Gx_emsg ;
      string A3CAConMtVMtId ;
      string A735CAConMtvVal ;
      string A729CAMtvDsc ;
      string W3CAConMtVMtId ;
      string W338CAConLng ;
      /// <summary>
      /// The static backing field is shared by all instances, so the configuration is read at most
      /// once per process unless two threads race on the first read.
      /// </summary>
      private static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // When the GXflowDataStore key is absent, the store named "Default" is used.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Produces the qualifier placed before table names: a schema of "wf" gives "wf.", so the SQL
      /// reads wf.[CACtypMd], while an empty schema gives no qualifier.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// Provider for the workflow data store, and the target of every cursor that ExecutePrivate
      /// runs; its cursor indexes 0 to 3 follow the order of getCursors in pcactypmdcopy__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One-element arrays that getResults fills with the current row's columns each time a cursor
      /// is executed or advanced.
      /// </summary>
      private long[] P00GT2_A421CACtypId ;
      private long[] P00GT2_A427CACtypAppId ;
      private string[] P00GT2_A4CAMtId ;
      private long[] P00GT2_A6CAMtAppId ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam;
      private long[] P00GT4_A6CAMtAppId ;
      private string[] P00GT4_A4CAMtId ;
      private long[] P00GT4_A427CACtypAppId ;
      private long[] P00GT4_A421CACtypId ;
      private long[] P00GT4_A5CAConMtAppId ;
      private string[] P00GT4_A3CAConMtVMtId ;
      private int[] P00GT4_A330CAConVers ;
      private string[] P00GT4_A338CAConLng ;
      private long[] P00GT4_A328CAConId ;
      private string[] P00GT4_A735CAConMtvVal ;
      private long[] P00GT4_A617CAMtvId ;
      private string[] P00GT4_A729CAMtvDsc ;
      /// <summary>
      /// Supplies the target content key (id, language, version) and the type whose metadata is
      /// copied.
      /// </summary>
      private SdtCAConSDT AV8CACon ;
      private SdtCACopyCtypMdParmsSDT AV9CACopyCtypMdParms ;
      /// <summary>
      /// Standalone entry: creates its own context and sets IsMain, so cleanup also closes the
      /// connections.
      /// </summary>
      public pcactypmdcopy( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and transaction; IsMain is false, so the
      /// caller's connections stay open.
      /// </summary>
      public pcactypmdcopy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs synchronously: initialize must come before ExecutePrivate because it builds the
      /// buffers and providers that the cursors use.
      /// </summary>
      public void execute( SdtCAConSDT aP0_CACon ,
                           SdtCACopyCtypMdParmsSDT aP1_CACopyCtypMdParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CACopyCtypMdParms = aP1_CACopyCtypMdParms;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the parameters and hands execution to SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtCAConSDT aP0_CACon ,
                                 SdtCACopyCtypMdParmsSDT aP1_CACopyCtypMdParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CACopyCtypMdParms = aP1_CACopyCtypMdParms;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The type key filters cursor 0; with no matching CACtypMd rows the outer loop is skipped
         // and nothing is inserted.
         AV10CACtypId = AV8CACon.gxTpr_Cactypid ;
         AV11CACtypAppId = AV8CACon.gxTpr_Cactypappid ;
         /* Using cursor P00GT2 */
         pr_default.execute(0, new Object[] {AV11CACtypAppId, AV10CACtypId});
         // Status 101 from the provider ends the loop; each readNext refreshes the P00GT2 buffers
         // for the next metadata row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A421CACtypId = P00GT2_A421CACtypId[0] ;
            A427CACtypAppId = P00GT2_A427CACtypAppId[0] ;
            A4CAMtId = P00GT2_A4CAMtId[0] ;
            A6CAMtAppId = P00GT2_A6CAMtAppId[0] ;
            // Keeps the type and metadata keys, because the inner loop reuses the A fields.
            W427CACtypAppId = A427CACtypAppId ;
            W421CACtypId = A421CACtypId ;
            W4CAMtId = A4CAMtId ;
            // The new CAConMd row combines the target content's key with the current metadata's
            // application id and id, and its comment column is inserted as an empty string.
            A328CAConId = AV8CACon.gxTpr_Caconid ;
            A338CAConLng = AV8CACon.gxTpr_Caconlng ;
            A330CAConVers = AV8CACon.gxTpr_Caconvers ;
            /* Using cursor P00GT3 */
            pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A6CAMtAppId, A4CAMtId});
            // The insert's status is read after the cursor is closed; status 1 sets Gx_err to 1
            // with the GXM_noupdate message, and the loop carries on either way.
            pr_default.close(1);
            // Marks CAConMd as changed so the smart cache does not serve stale reads of that
            // table.
            pr_default.SmartCacheProvider.SetUpdated("CAConMd") ;
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Brings the metadata id back from its saved copy before it is used as a parameter of
            // cursor 2.
            A4CAMtId = W4CAMtId ;
            /* Using cursor P00GT4 */
            pr_default.execute(2, new Object[] {A6CAMtAppId, A4CAMtId, A427CACtypAppId, A421CACtypId});
            // Reads value rows for this metadata from any content whose CACon row belongs to the
            // same type, joined to CAMtdtaV to pick up the value description.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A5CAConMtAppId = P00GT4_A5CAConMtAppId[0] ;
               A3CAConMtVMtId = P00GT4_A3CAConMtVMtId[0] ;
               A330CAConVers = P00GT4_A330CAConVers[0] ;
               A338CAConLng = P00GT4_A338CAConLng[0] ;
               A328CAConId = P00GT4_A328CAConId[0] ;
               A735CAConMtvVal = P00GT4_A735CAConMtvVal[0] ;
               A617CAMtvId = P00GT4_A617CAMtvId[0] ;
               A729CAMtvDsc = P00GT4_A729CAMtvDsc[0] ;
               A729CAMtvDsc = P00GT4_A729CAMtvDsc[0] ;
               // Keeps the source row's key so the A fields can be restored after the insert.
               W3CAConMtVMtId = A3CAConMtVMtId ;
               W328CAConId = A328CAConId ;
               W338CAConLng = A338CAConLng ;
               W330CAConVers = A330CAConVers ;
               W3CAConMtVMtId = A3CAConMtVMtId ;
               W617CAMtvId = A617CAMtvId ;
               // Rekeys the value row to the target content while keeping the source's metadata,
               // value id and value text.
               A328CAConId = AV8CACon.gxTpr_Caconid ;
               A338CAConLng = AV8CACon.gxTpr_Caconlng ;
               A330CAConVers = AV8CACon.gxTpr_Caconvers ;
               // The metadata id comes from the outer CACtypMd row, which is the same id cursor 2
               // was filtered on.
               A3CAConMtVMtId = A4CAMtId ;
               /* Using cursor P00GT5 */
               pr_default.execute(3, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A5CAConMtAppId, A3CAConMtVMtId, A617CAMtvId, A735CAConMtvVal});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("CAConMdV") ;
               // As with the CAConMd insert, status 1 sets Gx_err; Gx_err therefore reflects only
               // the most recent insert.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the source row's key before the cursor advances.
               A328CAConId = W328CAConId ;
               A338CAConLng = W338CAConLng ;
               A330CAConVers = W330CAConVers ;
               A3CAConMtVMtId = W3CAConMtVMtId ;
               A617CAMtvId = W617CAMtvId ;
               A3CAConMtVMtId = W3CAConMtVMtId ;
               // Advances cursor 2 and overwrites the P00GT4 buffers with the next value row.
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Restores the type key after the inner loop, before the outer cursor advances.
            A427CACtypAppId = W427CACtypAppId ;
            A421CACtypId = W421CACtypId ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The commit happens only when Cacommit equals 1; any other value leaves the inserts
         // uncommitted, to be committed or rolled back by whoever owns the transaction.
         if ( AV9CACopyCtypMdParms.gxTpr_Cacommit == 1 )
         {
            context.CommitDataStores( "pcactypmdcopy",pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Closes all cursors, closes connections only when this instance created its own context,
      /// then exits through the base class.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every result buffer a one-element array and every string field an empty value, so no
      /// field is null before the cursors run.
      /// </summary>
      public override void initialize( )
      {
         P00GT2_A421CACtypId = new long[1] ;
         P00GT2_A427CACtypAppId = new long[1] ;
         P00GT2_A4CAMtId = new string[] {""} ;
         P00GT2_A6CAMtAppId = new long[1] ;
         A4CAMtId = "";
         W4CAMtId = "";
         A338CAConLng = "";
         Gx_emsg = "";
         P00GT4_A6CAMtAppId = new long[1] ;
         P00GT4_A4CAMtId = new string[] {""} ;
         P00GT4_A427CACtypAppId = new long[1] ;
         P00GT4_A421CACtypId = new long[1] ;
         P00GT4_A5CAConMtAppId = new long[1] ;
         P00GT4_A3CAConMtVMtId = new string[] {""} ;
         P00GT4_A330CAConVers = new int[1] ;
         P00GT4_A338CAConLng = new string[] {""} ;
         P00GT4_A328CAConId = new long[1] ;
         P00GT4_A735CAConMtvVal = new string[] {""} ;
         P00GT4_A617CAMtvId = new long[1] ;
         P00GT4_A729CAMtvDsc = new string[] {""} ;
         A3CAConMtVMtId = "";
         A735CAConMtvVal = "";
         A729CAMtvDsc = "";
         W3CAConMtVMtId = "";
         W338CAConLng = "";
         pr_gam = new DataStoreProvider(context, new pcactypmdcopy__gam(),
            new Object[][] {
            }
         );
         // The order of the Object[][] entries must match the cursor indexes: entries 0 and 2 hold
         // output buffers for the SELECT cursors, and entries 1 and 3 are empty because the INSERT
         // cursors return no columns.
         pr_default = new DataStoreProvider(context, new pcactypmdcopy__default(),
            new Object[][] {
                new Object[] {
               P00GT2_A421CACtypId, P00GT2_A427CACtypAppId, P00GT2_A4CAMtId, P00GT2_A6CAMtAppId
               }
               , new Object[] {
               }
               , new Object[] {
               P00GT4_A6CAMtAppId, P00GT4_A4CAMtId, P00GT4_A427CACtypAppId, P00GT4_A421CACtypId, P00GT4_A5CAConMtAppId, P00GT4_A3CAConMtVMtId, P00GT4_A330CAConVers, P00GT4_A338CAConLng, P00GT4_A328CAConId, P00GT4_A735CAConMtvVal,
               P00GT4_A617CAMtvId, P00GT4_A729CAMtvDsc
               }
               , new Object[] {
               }
            }
         );
      }

   }

   /// <summary>
   /// Helper for the GAM data store; it defines no cursors, so the pr_gam provider built from it
   /// can run no statements.
   /// </summary>
   public class pcactypmdcopy__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// Returns an empty cursor list, matching the empty definition array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      /// <summary>
      /// Ties this helper to the data store named GAM, which the constructors also look up.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf)
      {
         base.setParameters( cursor, stmt, buf);
      } 
   }

   /// <summary>
   /// Defines the four SQL statements for the workflow data store and copies result columns into
   /// the procedure's buffers.
   /// </summary>
   public class pcactypmdcopy__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// The data store name comes from configuration, falling back to "Default" as in the
      /// procedure.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array positions are the cursor numbers used by ExecutePrivate: 0 reads type metadata, 1
      /// inserts CAConMd, 2 reads value rows, 3 inserts CAConMdV.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
        ,new UpdateCursor(def[1])
        ,new ForEachCursor(def[2])
        ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Built once into a static array; the schema prefix is read at that moment and stays fixed
      /// for the life of the process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          def = new CursorDef[] {
              new CursorDef("P00GT2", "SELECT [CACtypId], [CACtypAppId], [CAMtId], [CAMtAppId] FROM " + GXflowDBSchemaPrefix + "[CACtypMd] WITH (NOLOCK) WHERE [CACtypAppId] = @AV11CACtypAppId and [CACtypId] = @AV10CACtypId ORDER BY [CACtypAppId], [CACtypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11CACtypAppId", GXType.Int64, 10,0) ,new ParDef("@AV10CACtypId", GXType.Int64, 10,0)}, 100 , GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00GT3", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAConMd]([CAConId], [CAConLng], [CAConVers], [CAMtAppId], [CAMtId], [CACmtVal]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAMtAppId, @CAMtId, '')", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@CAConId", GXType.Int64, 10,0) ,new ParDef("@CAConLng", GXType.NChar, 3,0) ,new ParDef("@CAConVers", GXType.Int32, 6,0) ,new ParDef("@CAMtAppId", GXType.Int64, 10,0) ,new ParDef("@CAMtId", GXType.NChar, 50,0)})
             ,new CursorDef("P00GT4", "SELECT T3.[CAMtAppId], T3.[CAMtId], T2.[CACtypAppId], T2.[CACtypId], T1.[CAConMtAppId], T1.[CAConMtVMtId], T1.[CAConVers], T1.[CAConLng], T1.[CAConId], T1.[CAConMtvVal], T1.[CAMtvId], T3.[CAMtvDsc] FROM (("
 + GXflowDBSchemaPrefix
 + "[CAConMdV] T1 WITH (NOLOCK) INNER JOIN "
 + GXflowDBSchemaPrefix
 + "[CACon] T2 WITH (NOLOCK) ON T2.[CAConId] = T1.[CAConId] AND T2.[CAConLng] = T1.[CAConLng] AND T2.[CAConVers] = T1.[CAConVers]) INNER JOIN "
 + GXflowDBSchemaPrefix
 + "[CAMtdtaV] T3 WITH (NOLOCK) ON T3.[CAMtAppId] = T1.[CAConMtAppId] AND T3.[CAMtId] = T1.[CAConMtVMtId] AND T3.[CAMtvId] = T1.[CAMtvId]) WHERE (T1.[CAConMtAppId] = @CAMtAppId and T1.[CAConMtVMtId] = @CAMtId) AND (T2.[CACtypAppId] = @CACtypAppId) AND (T2.[CACtypId] = @CACtypId) ORDER BY T1.[CAConMtAppId], T1.[CAConMtVMtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@CAMtAppId", GXType.Int64, 10,0) ,new ParDef("@CAMtId", GXType.NChar, 50,0) ,new ParDef("@CACtypAppId", GXType.Int64, 10,0) ,new ParDef("@CACtypId", GXType.Int64, 10,0)}, 100 , GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00GT5", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAConMdV]([CAConId], [CAConLng], [CAConVers], [CAConMtAppId], [CAConMtVMtId], [CAMtvId], [CAConMtvVal]) VALUES(@CAConId, @CAConLng, @CAConVers, @CAConMtAppId, @CAConMtVMtId, @CAMtvId, @CAConMtvVal)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@CAConId", GXType.Int64, 10,0) ,new ParDef("@CAConLng", GXType.NChar, 3,0) ,new ParDef("@CAConVers", GXType.Int32, 6,0) ,new ParDef("@CAConMtAppId", GXType.Int64, 10,0) ,new ParDef("@CAConMtVMtId", GXType.NChar, 50,0) ,new ParDef("@CAMtvId", GXType.Int64, 10,0) ,new ParDef("@CAConMtvVal", GXType.NChar, 254,0)})
          };
       }
    }

    /// <summary>
    /// Writes each column of the current row into the buffer at the same position as the entry
    /// registered in initialize; the casts fail if that order or those types change.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                // Cursor 0 columns are the type id, type application id, metadata id (read up to
                // 50 characters) and metadata application id, in SELECT order.
                case 0 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((string[]) buf[2])[0] = rslt.getString(3, 50);
                   ((long[]) buf[3])[0] = rslt.getLong(4);
                   break;
                // Cursor 2 fills twelve buffers in SELECT order; the language is read up to 3
                // characters and the value text and description up to 254 characters, matching the
                // parameter sizes.
                case 2 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 50);
                   ((long[]) buf[2])[0] = rslt.getLong(3);
                   ((long[]) buf[3])[0] = rslt.getLong(4);
                   ((long[]) buf[4])[0] = rslt.getLong(5);
                   ((string[]) buf[5])[0] = rslt.getString(6, 50);
                   ((int[]) buf[6])[0] = rslt.getInt(7);
                   ((string[]) buf[7])[0] = rslt.getString(8, 3);
                   ((long[]) buf[8])[0] = rslt.getLong(9);
                   ((string[]) buf[9])[0] = rslt.getString(10, 254);
                   ((long[]) buf[10])[0] = rslt.getLong(11);
                   ((string[]) buf[11])[0] = rslt.getString(12, 254);
                   break;
          }
    }

    /// <summary>
    /// Parameter binding is left to the base class, which uses the ParDef lists from the cursor
    /// definitions.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] buf)
    {
          base.setParameters( cursor, stmt, buf);
    } 
 }

}
