/*
 * Reports whether a work item has successors, meaning work items whose WFItemPrvItem column equals
 * the given item id. execute stores the id and resets the flag, initialize wires a single cursor's
 * buffers, and ExecutePrivate scans every matching WFWrkItems row, setting the flag on each one.
 * With no match the flag stays false. The answer comes back through the out parameter or as
 * executeUdp's return value, and cleanup closes cursors and, for a standalone run, the
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Servlet;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfinthassucworkitems : GXProcedure
   {
      /// <summary>
      /// Reads the data store name once per process into a static cache, using "Default" when the
      /// key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached schema name; an empty string when not configured, which removes the prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot when one is configured, otherwise an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema!=String.Empty)
               return GXflowDBSchema+".";
            else return String.Empty;
         }
      }

      /// <summary>
      /// Standalone entry that owns its context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfinthassucworkitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves the caller's connections open.
      /// </summary>
      public pwfinthassucworkitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The flag is reset to false before running, so an item with no matching rows reports false.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           out bool aP1_hasSuccessives )
      {
         this.AV17WFItemId = aP0_WFItemId;
         this.AV14hasSuccessives = false ;
         initialize();
         ExecutePrivate();
         aP1_hasSuccessives=this.AV14hasSuccessives;
      }

      /// <summary>
      /// Returns the flag directly; the out slot used is the aP1_hasSuccessives field.
      /// </summary>
      public bool executeUdp( long aP0_WFItemId )
      {
         execute(aP0_WFItemId, out aP1_hasSuccessives);
         return AV14hasSuccessives ;
      }

      /// <summary>
      /// Same copy-in/copy-out as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 out bool aP1_hasSuccessives )
      {
         this.AV17WFItemId = aP0_WFItemId;
         this.AV14hasSuccessives = false ;
         SubmitImpl();
         aP1_hasSuccessives=this.AV14hasSuccessives;
      }

      protected override void ExecutePrivate( )
      {
         AV14hasSuccessives = false;
         /* Using cursor P00DF2 */
         pr_default.execute(0, new Object[] {AV17WFItemId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A343WFItemPrvItem = P00DF2_A343WFItemPrvItem[0];
            n343WFItemPrvItem = P00DF2_n343WFItemPrvItem[0];
            A81WFItemId = P00DF2_A81WFItemId[0];
            AV14hasSuccessives = true;
            // Advances to the next row; without it the status would never reach 101 and the loop
            // would not end.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Cleanup runs after the scan, once the cursor is closed.
         cleanup();
      }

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
      /// One-element buffers for the previous-item value, its null indicator and the item id, in
      /// the order getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         P00DF2_A343WFItemPrvItem = new long[1] ;
         P00DF2_n343WFItemPrvItem = new bool[] {false} ;
         P00DF2_A81WFItemId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfinthassucworkitems__default(),
            new Object[][] {
                new Object[] {
               P00DF2_A343WFItemPrvItem, P00DF2_n343WFItemPrvItem, P00DF2_A81WFItemId
               }
            }
         );
      }

      private long AV17WFItemId ;
      private long A343WFItemPrvItem ;
      private long A81WFItemId ;
      private bool AV14hasSuccessives ;
      /// <summary>
      /// Null indicator for WFItemPrvItem, filled from wasNull on column 1.
      /// </summary>
      private bool n343WFItemPrvItem ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00DF2_A343WFItemPrvItem ;
      private bool[] P00DF2_n343WFItemPrvItem ;
      private long[] P00DF2_A81WFItemId ;
      private bool aP1_hasSuccessives ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Provides the data store name and the single successor-lookup cursor for
   /// pwfinthassucworkitems, and maps each row into its buffers.
   /// </summary>
   public class pwfinthassucworkitems__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on first use and shared by every helper instance, with the schema prefix fixed at
      /// that time.
      /// </summary>
      private static CursorDef[] def;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema!=String.Empty)
               return GXflowDBSchema+".";
            else return String.Empty;
         }
      }

      /// <summary>
      /// The cursor runs against the configured data store, or "Default" when none is configured.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns one forward-only cursor whose index 0 matches pr_default.execute(0).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DF2;
          prmP00DF2 = new Object[] {
          new ParDef("@AV17WFItemId",GXType.Int64,10,0)
          };
          // Reads WITH (NOLOCK), fetches up to 100 rows per round trip, and does not cache
          // results.
          def= new CursorDef[] {
              new CursorDef("P00DF2", "SELECT [WFItemPrvItem], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemPrvItem] = @AV17WFItemId ORDER BY [WFItemPrvItem] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Column 1 is read twice, once for its value and once for its null flag, before the item id
       // from column 2.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
