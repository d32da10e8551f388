/*
 * Computes the next version number for a CACon row identified by its id and language.
 * ExecutePrivate reads the id and language from the SDT and runs the single cursor that the helper
 * class pcaconnxtvers__default defines. That cursor yields the highest existing CAConVers for the
 * pair. ExecutePrivate then writes that value plus one back into the same SDT. initialize must run
 * before ExecutePrivate, because it creates the cursor provider and the result buffers the helper
 * fills.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
namespace GXflow.Programs {
   public class pcaconnxtvers : GXProcedure
   {
      private string GXflowDataStore
      {
         // The configuration lookup runs only while the static backing field is null, so the first
         // value read is cached and shared by every instance; a missing key falls back to
         // "Default".
         get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default"; }} return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = ""; }} return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = ""; }} return _GXFlowDeclareRI; }
      }

      private string GXflowDBSchemaPrefix
      {
         // A configured schema such as "wf" becomes "wf.", so the query targets wf.[CACon]; an
         // empty schema leaves the table name unqualified.
         get { if (GXflowDBSchema!=string.Empty) return  GXflowDBSchema +"."; else return string.Empty; }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and sets IsMain to true so
      /// cleanup also closes the connections.
      /// </summary>
      public pcaconnxtvers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call: reuses the caller's context and sets IsMain to false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcaconnxtvers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The SDT is both input and output; on return its Caconvers holds the computed next version.
      /// </summary>
      public void execute( ref SdtCAConIdKeySDT aP0_CAConIdKey )
      {
         this.AV8CAConIdKey = aP0_CAConIdKey;
         initialize();
         ExecutePrivate();
         aP0_CAConIdKey=this.AV8CAConIdKey;
      }

      public SdtCAConIdKeySDT executeUdp( )
      {
         this.execute(ref aP0_CAConIdKey);
         return AV8CAConIdKey;
      }

      public void executeSubmit( ref SdtCAConIdKeySDT aP0_CAConIdKey )
      {
         this.AV8CAConIdKey = aP0_CAConIdKey;
         SubmitImpl();
         aP0_CAConIdKey=this.AV8CAConIdKey;
      }

      protected override void ExecutePrivate( )
      {
         AV10CAConId = AV8CAConIdKey.gxTpr_Caconid ;
         AV11CAConLng = AV8CAConIdKey.gxTpr_Caconlng ;
         /* Using cursor P00H92 */
         pr_default.execute(0, new Object[] {AV10CAConId, AV11CAConLng});
         // At most one row is read because of the break below; when no row matches, status 101
         // skips the body entirely.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A338CAConLng = P00H92_A338CAConLng[0] ;
            A328CAConId = P00H92_A328CAConId[0] ;
            A330CAConVers = P00H92_A330CAConVers[0] ;
            AV9CAMax = A330CAConVers ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // If the highest stored version is 3, the key gets 4. When no row matched, AV9CAMax keeps
         // its earlier value, which is 0 on a new instance, giving 1.
         AV8CAConIdKey.gxTpr_Caconvers = AV9CAMax+1 ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only for the standalone constructor; a nested call leaves them
         // to its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11CAConLng = "";
         // One-element arrays act as output slots that getResults overwrites for each fetched row.
         P00H92_A338CAConLng = new string[] {""} ;
         P00H92_A328CAConId = new long[1] ;
         P00H92_A330CAConVers = new int[1] ;
         A338CAConLng = "";
         // The buffer order here must match the buf[0..2] indexes used in getResults, or the
         // values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new pcaconnxtvers__default(),
            new Object[][] {
                new Object[] {
               P00H92_A338CAConLng, P00H92_A328CAConId, P00H92_A330CAConVers
               }
            }
         );
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private int A330CAConVers ;
      private int AV9CAMax ;
      private long AV10CAConId ;
      private long A328CAConId ;
      private string AV11CAConLng ;
      private string A338CAConLng ;
      private IDataStoreProvider pr_default ;
      private string[] P00H92_A338CAConLng ;
      private long[] P00H92_A328CAConId ;
      private int[] P00H92_A330CAConVers ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private SdtCAConIdKeySDT AV8CAConIdKey ;
      private SdtCAConIdKeySDT aP0_CAConIdKey ;
   }
   public class pcaconnxtvers__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){ _GXflowDataStore = "Default"; }} return _GXflowDataStore; }
      }

      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){ _GXflowDBSchema = ""; }} return _GXflowDBSchema; }
      }

      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){ _GXFlowDeclareRI = ""; }} return _GXFlowDeclareRI; }
      }

      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema!=string.Empty) return  GXflowDBSchema +"."; else return string.Empty; }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the SQL, including the schema prefix read at that moment, is built
         // once and reused by all instances.
         if ( def == null )
         {
            Object[] prmP00H92;
            // Parameter order must match the value array passed in ExecutePrivate: the id first,
            // then the three-character language.
            prmP00H92 = new Object[] {
            new ParDef("@AV10CAConId",GXType.Decimal,10,0) ,
            new ParDef("@AV11CAConLng",GXType.NChar,3,0)
            };
            // TOP 1 with CAConVers DESC returns the row with the maximum version for the id and
            // language pair. NOLOCK reads without shared locks, so concurrent writes may be
            // visible before they commit.
            def= new CursorDef[] {
                new CursorDef("P00H92", "SELECT TOP 1 [CAConLng], [CAConId], [CAConVers] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK) WHERE [CAConId] = @AV10CAConId and [CAConLng] = @AV11CAConLng ORDER BY [CAConId], [CAConLng], [CAConVers] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H92,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions 1 to 3 follow the SELECT list; the language is read with a
               // length of 3, matching its parameter definition.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameter binding is handed to the base helper, which uses the ParDef list attached to
         // the cursor.
         base.setParameters( cursor , stmt , parms );
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
   }

}
