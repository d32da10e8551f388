/*
 * Holds the entry points and data access setup for the PWFDTWIAssign procedure. It takes a work
 * item id and a user code and returns a short error code that starts at 0. Callers use execute,
 * executeUdp (which returns the error as a value) or executeSubmit. execute stores the arguments,
 * calls initialize to build the result buffers and the data store provider, and then runs
 * ExecutePrivate. The helper class pwfdtwiassign__default supplies the one cursor: it reads a work
 * item's id and resource assignment type from WFWrkItems and copies each row into the single-slot
 * arrays that initialize registered with the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public partial class pwfdtwiassign : GeneXus.Procedure.GXProcedure
   {
      private short AV8WFError ;
      private long AV9WFItemId ;
      private long A81WFItemId ;
      private string AV13Pgmname ;
      private string A344WFItemRscAsgType ;
      private bool n344WFItemRscAsgType ;
      private string AV10WFUsrCod ;
      private IDataStoreProvider pr_default ;
      private long[] P001F2_A81WFItemId ;
      private string[] P001F2_A344WFItemRscAsgType ;
      private bool[] P001F2_n344WFItemRscAsgType ;
      private SdtWFSDTAssignment AV12assignment ;
      private short aP2_WFError ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The data store name comes from the GXflowDataStore setting, read once and cached in a
      /// static field shared by all instances of this class; when the setting is absent it falls
      /// back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// The schema setting is cached the same way; an absent setting gives an empty string, which
      /// means no schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Qualifier placed before table names: a schema of "wf" gives "wf.", and an empty schema
      /// gives "" so the table name stays unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ;
            else return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public pwfdtwiassign( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false leaves the connections open
      /// for the caller when cleanup runs.
      /// </summary>
      public pwfdtwiassign( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFItemId ,
                           string aP1_WFUsrCod ,
                           out short aP2_WFError )
      {
         this.AV9WFItemId = aP0_WFItemId;
         this.AV10WFUsrCod = aP1_WFUsrCod;
         this.AV8WFError = 0 ;
         // initialize must run before ExecutePrivate, because it creates the provider and the
         // result buffers the query relies on.
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV8WFError;
      }

      public short executeUdp( long aP0_WFItemId ,
                               string aP1_WFUsrCod )
      {
         // For callers that want the error as a return value: the out value lands in the
         // aP2_WFError field, and the same code is returned from AV8WFError.
         execute(aP0_WFItemId, aP1_WFUsrCod, out aP2_WFError);
         return AV8WFError ;
      }

      public void executeSubmit( long aP0_WFItemId ,
                                 string aP1_WFUsrCod ,
                                 out short aP2_WFError )
      {
         this.AV9WFItemId = aP0_WFItemId;
         this.AV10WFUsrCod = aP1_WFUsrCod;
         this.AV8WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Closes this procedure's cursors, closes connections only for a standalone run, then ends
      /// through ExitApp.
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

      public override void initialize( )
      {
         AV13Pgmname = "" ;
         AV12assignment = new SdtWFSDTAssignment(context);
         // Each single-slot array holds one value of one row: the item id, the assignment type, or
         // whether that type column was NULL.
         P001F2_A81WFItemId = new long[1] ;
         P001F2_A344WFItemRscAsgType = new string[] {""} ;
         P001F2_n344WFItemRscAsgType = new bool[] {false} ;
         A344WFItemRscAsgType = "" ;
         // The buffer order here must match the indexes getResults writes to: 0 is the item id, 1
         // the assignment type, and 2 its null flag.
         pr_default = new DataStoreProvider(context, new pwfdtwiassign__default(),
            new Object[][] {
                new Object[] {
               P001F2_A81WFItemId, P001F2_A344WFItemRscAsgType, P001F2_n344WFItemRscAsgType
               }
            }
         );
         AV13Pgmname = "PWFDTWIAssign";
         /* GeneXus formulas. */
         AV13Pgmname = "PWFDTWIAssign";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   public class pwfdtwiassign__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions shared by all instances of the helper and built on first use by
      /// cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ;
            else return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// Returns a single ForEachCursor, so cursor number 0 in the provider refers to the
      /// WFWrkItems query.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[]{
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Built only once; the schema prefix read at that moment stays in the SQL text for the
         // life of the process.
         if ( def == null )
         {
            // Selects the item by its id WITH (NOLOCK), so the read does not wait on row locks;
            // the id is passed as a decimal of 10 digits with no decimals.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P001F2", "SELECT [WFItemId], [WFItemRscAsgType] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV9WFItemId ORDER BY [WFItemId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9WFItemId",GXType.Decimal,10,0)
               }, 1, GxCacheFrequency.OFF, false, true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills the buffers registered in initialize; wasNull(2) records whether the
               // assignment type came back NULL, which the string slot alone cannot show.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
