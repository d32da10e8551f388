/*
 * Reads one row from WFSessions by its WFSH key and copies metadata from a content type onto one
 * content. The first helper class defines the single session query and binds and reads its
 * columns. The procedure class walks every CACtypMd row for the type named in its input SDT and
 * inserts a CAConMd row for the content for each one. For each such metadata it also selects value
 * rows joined from CAConMdV, CACon and CAMtdtaV for contents of that type, and inserts a CAConMdV
 * copy of each under the input content's keys. Rows pass through one-element buffer arrays that
 * initialize registers with the data store provider, so initialize must run before executePrivate;
 * the work is committed only when the parms flag equals 1.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Data store helper for the session lookup: it supplies one read cursor, binds its single key
   /// parameter and unpacks the three selected columns into caller buffers.
   /// </summary>
   public class pwfloadsessionscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      #pragma warning disable 162
      /// <summary>
      /// Cursor definitions are static, so they are built on the first getCursors call and shared
      /// by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Reads the "GXflowDataStore" configuration key once and caches it in the static backing
      /// field, falling back to "Default" when the key is absent; null in the backing field means
      /// not yet loaded.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Same lazy, cached read for "GXflowDBSchema", with an empty string when the key is missing.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Same lazy, cached read for "GXflowDeclareRI", defaulting to an empty string.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot after a configured schema, so "WF" becomes "WF."; an empty schema yields an
      /// empty prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Decides which configured data store the provider opens for these cursors.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 of the returned array is the cursor that getResults and setParameters handle as
      /// case 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the definitions only while def is still null; the single parameter is a varchar of
      /// length 200 bound to the WHERE WFSH = ? placeholder.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PK2 ;
            prmP00PK2 = new Object[] {
            new Object[] {"AV9WFSH",GXType.VarChar,200,100}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00PK2", "SELECT WFSH, WFUsrCod, WFSHConTime FROM WFSessions WHERE WFSH = ? ORDER BY WFSH  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PK2, 1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers; column numbers are 1-based and follow
      /// the SELECT order, so buf[0] gets WFSH, buf[1] WFUsrCod and buf[2] WFSHConTime.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  return;
         }
      }

      /// <summary>
      /// Binds parms[0] as placeholder 1; the cast requires the caller to pass a String.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
         }
      }

      /// <summary>
      /// Static caches shared by all instances in the process.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Procedure that copies a content type's metadata, and the values recorded for that metadata,
   /// onto the content described by its first parameter.
   /// </summary>
   public class pcactypmdcopy : GXProcedure
   {
      private int GX_INS47 ;
      private int A330CAConVers ;
      private int GX_INS49 ;
      /// <summary>
      /// W-prefixed fields hold saved copies of A-prefixed row values, so they can be restored
      /// after the code overwrites those values for an insert.
      /// </summary>
      private int W330CAConVers ;
      private long AV10CACtypId ;
      private long AV11CACtypAppId ;
      private long A421CACtypId ;
      private long A427CACtypAppId ;
      private long A6CAMtAppId ;
      private long W427CACtypAppId ;
      private long W421CACtypId ;
      private long A328CAConId ;
      private long A5CAConMtAppId ;
      private long A617CAMtvId ;
      private long W328CAConId ;
      private long W617CAMtvId ;
      private String scmdbuf ;
      private String A4CAMtId ;
      private String W4CAMtId ;
      private String A338CAConLng ;
      private String Gx_emsg ;
      private String A3CAConMtVMtId ;
      private String A735CAConMtvVal ;
      private String A729CAMtvDsc ;
      private String W3CAConMtVMtId ;
      private String W338CAConLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the provider fills with the current row of cursor 0;
      /// executePrivate always reads element [0].
      /// </summary>
      private long[] P00GT2_A421CACtypId ;
      private long[] P00GT2_A427CACtypAppId ;
      private String[] P00GT2_A4CAMtId ;
      private long[] P00GT2_A6CAMtAppId ;
      /// <summary>
      /// One-element arrays filled with the current row of cursor 2, in the same order as the
      /// columns of its SELECT.
      /// </summary>
      private long[] P00GT4_A6CAMtAppId ;
      private String[] P00GT4_A4CAMtId ;
      private long[] P00GT4_A427CACtypAppId ;
      private long[] P00GT4_A421CACtypId ;
      private long[] P00GT4_A5CAConMtAppId ;
      private String[] P00GT4_A3CAConMtVMtId ;
      private int[] P00GT4_A330CAConVers ;
      private String[] P00GT4_A338CAConLng ;
      private long[] P00GT4_A328CAConId ;
      private String[] P00GT4_A735CAConMtvVal ;
      private long[] P00GT4_A617CAMtvId ;
      private String[] P00GT4_A729CAMtvDsc ;
#pragma warning disable 169
      private IDataStoreProvider pr_gam ;
#pragma warning restore 169
      /// <summary>
      /// Input content whose type id, app id, content id, language and version drive both the
      /// queries and the inserts.
      /// </summary>
      private SdtCAConSDT AV8CACon;
      private SdtCACopyCtypMdParmsSDT AV9CACopyCtypMdParms;

      /// <summary>
      /// Same cached configuration lookup as in the helper classes; this is the value used to
      /// choose dsDefault in the constructors.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: it creates and loads its own context and sets IsMain, so cleanup also
      /// closes the connections.
      /// </summary>
      public pcactypmdcopy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context with IsMain false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public pcactypmdcopy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: it stores the parameters, lets initialize create the buffers and
      /// providers, and then does the work.
      /// </summary>
      public void execute( SdtCAConSDT aP0_CACon ,
                           SdtCACopyCtypMdParmsSDT aP1_CACopyCtypMdParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CACopyCtypMdParms = aP1_CACopyCtypMdParms;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a new instance that copies this context's submit configuration and is
      /// initialized before being queued; the call returns without waiting for the copy to finish.
      /// </summary>
      public void executeSubmit( SdtCAConSDT aP0_CACon ,
                                 SdtCACopyCtypMdParmsSDT aP1_CACopyCtypMdParms )
      {
         pcactypmdcopy objpcactypmdcopy;
         objpcactypmdcopy = new pcactypmdcopy();
         objpcactypmdcopy.AV8CACon = aP0_CACon;
         objpcactypmdcopy.AV9CACopyCtypMdParms = aP1_CACopyCtypMdParms;
         objpcactypmdcopy.context.SetSubmitInitialConfig(context);
         objpcactypmdcopy.initialize();
         // The new instance is passed as state, and executePrivateCatch casts it back, so the
         // queued work runs on that instance rather than on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcactypmdcopy);
      }

      /// <summary>
      /// Writes any failure of the background run to the event log under the name "RaltaVia" and
      /// then throws it again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcactypmdcopy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("RaltaVia", e);
            throw e;
         }
      }

      /// <summary>
      /// Outer loop over the type's metadata, with an inner loop over existing values for each
      /// metadata; the error state of the last insert is left in context.Gx_err.
      /// </summary>
      void executePrivate( )
      {
         // The type keys are passed app id first, to match the placeholder order "CACtypAppId = ?
         // and CACtypId = ?" in P00GT2.
         AV10CACtypId = AV8CACon.gxTpr_Cactypid;
         AV11CACtypAppId = AV8CACon.gxTpr_Cactypappid;
         /* Using cursor P00GT2 */
         pr_default.execute(0, new Object[] {AV11CACtypAppId, AV10CACtypId});
         // Reading continues until the provider reports status 101 for cursor 0, so a type with no
         // metadata rows inserts nothing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A421CACtypId = P00GT2_A421CACtypId[0];
            A427CACtypAppId = P00GT2_A427CACtypAppId[0];
            A4CAMtId = P00GT2_A4CAMtId[0];
            A6CAMtAppId = P00GT2_A6CAMtAppId[0];
            // Saves the outer row's keys before the inner work and restores them before
            // readNext(0).
            W427CACtypAppId = A427CACtypAppId;
            W421CACtypId = A421CACtypId;
            W4CAMtId = A4CAMtId;
            // The new CAConMd row takes its content keys from the input SDT and its metadata keys
            // from the current CACtypMd row.
            A328CAConId = AV8CACon.gxTpr_Caconid;
            A338CAConLng = AV8CACon.gxTpr_Caconlng;
            A330CAConVers = AV8CACon.gxTpr_Caconvers;
            /* Using cursor P00GT3 */
            pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A6CAMtAppId, A4CAMtId});
            // The insert cursor is closed at once, because it returns no rows.
            pr_default.close(1);
            // Marks CAConMd as updated in the data store's smart cache after the insert.
            dsDefault.SmartCacheProvider.SetUpdated("CAConMd");
            // A status of 1 from the insert only sets Gx_err to 1 and the GXM_noupdate message,
            // and processing goes on with the value copy; any other status clears both.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A4CAMtId = W4CAMtId;
            /* Using cursor P00GT4 */
            pr_default.execute(2, new Object[] {A6CAMtAppId, A4CAMtId, A427CACtypAppId, A421CACtypId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A5CAConMtAppId = P00GT4_A5CAConMtAppId[0];
               A3CAConMtVMtId = P00GT4_A3CAConMtVMtId[0];
               A330CAConVers = P00GT4_A330CAConVers[0];
               A338CAConLng = P00GT4_A338CAConLng[0];
               A328CAConId = P00GT4_A328CAConId[0];
               A735CAConMtvVal = P00GT4_A735CAConMtvVal[0];
               A617CAMtvId = P00GT4_A617CAMtvId[0];
               A729CAMtvDsc = P00GT4_A729CAMtvDsc[0];
               // The description is read out of the buffer, but no statement in this procedure
               // uses it.
               A729CAMtvDsc = P00GT4_A729CAMtvDsc[0];
               // Saves the fetched value row's keys so they can be put back after they are swapped
               // for the input content's keys.
               W3CAConMtVMtId = A3CAConMtVMtId;
               W328CAConId = A328CAConId;
               W338CAConLng = A338CAConLng;
               W330CAConVers = A330CAConVers;
               W3CAConMtVMtId = A3CAConMtVMtId;
               W617CAMtvId = A617CAMtvId;
               // Replaces the fetched row's content keys with the input content's keys, so the
               // insert targets the new content while keeping the fetched value id and text.
               A328CAConId = AV8CACon.gxTpr_Caconid;
               A338CAConLng = AV8CACon.gxTpr_Caconlng;
               A330CAConVers = AV8CACon.gxTpr_Caconvers;
               A3CAConMtVMtId = A4CAMtId;
               /* Using cursor P00GT5 */
               pr_default.execute(3, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A5CAConMtAppId, A3CAConMtVMtId, A617CAMtvId, A735CAConMtvVal});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("CAConMdV");
               // Same error handling as the CAConMd insert: status 1 records GXM_noupdate, and the
               // loop continues either way.
               if ( pr_default.getStatus(3) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the fetched keys before advancing cursor 2.
               A328CAConId = W328CAConId;
               A338CAConLng = W338CAConLng;
               A330CAConVers = W330CAConVers;
               A3CAConMtVMtId = W3CAConMtVMtId;
               A617CAMtvId = W617CAMtvId;
               A3CAConMtVMtId = W3CAConMtVMtId;
               pr_default.readNext(2);
            }
            // Closing the inner cursor lets the next outer row run it again with new parameters.
            pr_default.close(2);
            A427CACtypAppId = W427CACtypAppId;
            A421CACtypId = W421CACtypId;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // A Cacommit value other than 1 leaves the inserts uncommitted, for the caller to commit
         // or roll back.
         if ( AV9CACopyCtypMdParms.gxTpr_Cacommit == 1 )
         {
            context.CommitDataStores("pcactypmdcopy",pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context.
      /// </summary>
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

      /// <summary>
      /// Resets fields and allocates the buffers, then registers those same arrays with the
      /// providers; getResults writes into them and executePrivate reads them back.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00GT2_A421CACtypId = new long[1] ;
         P00GT2_A427CACtypAppId = new long[1] ;
         P00GT2_A4CAMtId = new String[] {""} ;
         P00GT2_A6CAMtAppId = new long[1] ;
         A4CAMtId = "";
         W4CAMtId = "";
         A338CAConLng = "";
         Gx_emsg = "";
         P00GT4_A6CAMtAppId = new long[1] ;
         P00GT4_A4CAMtId = new String[] {""} ;
         P00GT4_A427CACtypAppId = new long[1] ;
         P00GT4_A421CACtypId = new long[1] ;
         P00GT4_A5CAConMtAppId = new long[1] ;
         P00GT4_A3CAConMtVMtId = new String[] {""} ;
         P00GT4_A330CAConVers = new int[1] ;
         P00GT4_A338CAConLng = new String[] {""} ;
         P00GT4_A328CAConId = new long[1] ;
         P00GT4_A735CAConMtvVal = new String[] {""} ;
         P00GT4_A617CAMtvId = new long[1] ;
         P00GT4_A729CAMtvDsc = new String[] {""} ;
         A3CAConMtVMtId = "";
         A735CAConMtvVal = "";
         A729CAMtvDsc = "";
         W3CAConMtVMtId = "";
         W338CAConLng = "";
         // The GAM provider is created with no result buffers, to match its helper, which defines
         // no cursors.
         pr_gam = new DataStoreProvider(context, new pcactypmdcopy__gam(),
            new Object[][] {
            }
         );
         // Holds one buffer group per cursor index, 0 to 3. Groups 1 and 3 are empty because those
         // cursors are inserts, and the order inside group 2 must match the buf indices in case 2
         // of getResults.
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
         context.Gx_err = 0;
      }

      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper for the store named "GAM", with no cursors, so its bind and read methods have no
   /// cases.
   /// </summary>
   public class pcactypmdcopy__gam : DataStoreHelperBase, IDataStoreHelper
   {
#pragma warning disable 162
      private static CursorDef[] def;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

#pragma warning restore 162

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Returns the fixed name "GAM" instead of a configured value.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper that defines the procedure's four statements, in the same index order that
   /// executePrivate uses with pr_default.
   /// </summary>
   public class pcactypmdcopy__default : DataStoreHelperBase, IDataStoreHelper
   {
#pragma warning disable 162
      private static CursorDef[] def;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index i wraps def[i]: selects become ForEachCursor, inserts become UpdateCursor, and these
      /// indices match the pr_default.execute calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Each parameter array lists its placeholders in the order they appear in the SQL; types and
      /// lengths are given per entry, for example Char 3 for the language and Char 254 for the
      /// value text.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GT2;
            prmP00GT2 = new Object[] {
            new Object[] {"AV11CACtypAppId",GXType.Int64,10,0} ,
            new Object[] {"AV10CACtypId",GXType.Int64,10,0}
            } ;
            Object[] prmP00GT3;
            prmP00GT3 = new Object[] {
            new Object[] {"CAConId",GXType.Int64,10,0} ,
            new Object[] {"CAConLng",GXType.Char,3,0} ,
            new Object[] {"CAConVers",GXType.Int32,6,0} ,
            new Object[] {"CAMtAppId",GXType.Int64,10,0} ,
            new Object[] {"CAMtId",GXType.Char,50,0}
            } ;
            Object[] prmP00GT4;
            prmP00GT4 = new Object[] {
            new Object[] {"CAMtAppId",GXType.Int64,10,0} ,
            new Object[] {"CAMtId",GXType.Char,50,0} ,
            new Object[] {"CACtypAppId",GXType.Int64,10,0} ,
            new Object[] {"CACtypId",GXType.Int64,10,0}
            } ;
            Object[] prmP00GT5;
            prmP00GT5 = new Object[] {
            new Object[] {"CAConId",GXType.Int64,10,0} ,
            new Object[] {"CAConLng",GXType.Char,3,0} ,
            new Object[] {"CAConVers",GXType.Int32,6,0} ,
            new Object[] {"CAConMtAppId",GXType.Int64,10,0} ,
            new Object[] {"CAConMtVMtId",GXType.Char,50,0} ,
            new Object[] {"CAMtvId",GXType.Int64,10,0} ,
            new Object[] {"CAConMtvVal",GXType.Char,254,0}
            } ;
            // P00GT3 writes an empty string literal into CACmtVal, so only five values are bound.
            def= new CursorDef[] {
                new CursorDef("P00GT2", "SELECT CACtypId, CACtypAppId, CAMtId, CAMtAppId FROM CACtypMd WHERE CACtypAppId = ? and CACtypId = ? ORDER BY CACtypAppId, CACtypId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GT2, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00GT3", "INSERT INTO CAConMd(CAConId,CAConLng,CAConVers,CAMtAppId,CAMtId,CACmtVal) VALUES(?, ?, ?, ?, ?, '')", GxErrorMask.GX_NOMASK, prmP00GT3)
               ,new CursorDef("P00GT4", "SELECT T3.CAMtAppId, T3.CAMtId, T2.CACtypAppId, T2.CACtypId, T1.CAConMtAppId, T1.CAConMtVMtId, T1.CAConVers, T1.CAConLng, T1.CAConId, T1.CAConMtvVal, T1.CAMtvId, T3.CAMtvDsc FROM ((CAConMdV T1 INNER JOIN CACon T2 ON T2.CAConId = T1.CAConId AND T2.CAConLng = T1.CAConLng AND T2.CAConVers = T1.CAConVers) INNER JOIN CAMtdtaV T3 ON T3.CAMtAppId = T1.CAConMtAppId AND T3.CAMtId = T1.CAConMtVMtId AND T3.CAMtvId = T1.CAMtvId) WHERE (T1.CAConMtAppId = ? and T1.CAConMtVMtId = ?) AND (T2.CACtypAppId = ?) AND (T2.CACtypId = ?) ORDER BY T1.CAConMtAppId, T1.CAConMtVMtId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GT4, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00GT5", "INSERT INTO CAConMdV(CAConId,CAConLng,CAConVers,CAConMtAppId,CAConMtVMtId,CAMtvId,CAConMtvVal) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00GT5)
            };
         }
      }

#pragma warning restore 162

      /// <summary>
      /// Cursors 1 and 3 have no case here because inserts produce no rows. Case 2 reads all twelve
      /// joined columns, with the strings trimmed to the lengths passed, such as 50 for ids and 254
      /// for the value and description.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 50);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 50);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((String[]) buf[5])[0] = rslt.getString(6, 50);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((String[]) buf[7])[0] = rslt.getString(8, 3);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  ((String[]) buf[9])[0] = rslt.getString(10, 254);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((String[]) buf[11])[0] = rslt.getString(12, 254);
                  return;
         }
      }

      /// <summary>
      /// Each cast must match the runtime type of the value passed to execute. For example,
      /// A330CAConVers is an int, so "(int)parms[2]" unboxes it, while a boxed long in that slot
      /// would throw InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  stmt.SetParameter(5, (String)parms[4]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (long)parms[3]);
                  stmt.SetParameter(5, (String)parms[4]);
                  stmt.SetParameter(6, (long)parms[5]);
                  stmt.SetParameter(7, (String)parms[6]);
                  return;
         }
      }

      /// <summary>
      /// Static caches shared by all instances in the process.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
   }

}
