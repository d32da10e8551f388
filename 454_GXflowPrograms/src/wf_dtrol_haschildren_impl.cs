/*
 * Answers whether a role code has at least one child entry by querying [WFRH] for any row whose
 * [WFParRolCod] equals the given code. pwfdtrolhaschildren resets the flag, runs the single cursor
 * defined by pwfdtrolhaschildren__default, and sets the flag to true if a row comes back. The
 * helper asks for TOP 1 and the loop stops after one row, so at most one row is read. The fetched
 * codes are copied into fields, but only whether a row exists decides the result.
 */
using System;

using System.Web;

using GeneXus;

using GeneXus.Application;

using GeneXus.Configuration;

using GeneXus.Utils;

using GeneXus.Web;

using GeneXus.Http;

using GeneXus.Http.Client;

using GeneXus.Procedure;

using GeneXus.XML;

using GeneXus.Search;

using GxClasses.Web;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {

public class pwfdtrolhaschildren : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it owns its context, so IsMain is true and cleanup closes the
   /// connections it opened.
   /// </summary>
   public pwfdtrolhaschildren( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore(GXflowDataStore);

      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }

   /// <summary>
   /// Reuses the caller's context, and with IsMain false cleanup leaves its connections open.
   /// </summary>
   public pwfdtrolhaschildren( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// The result defaults to false, so an empty table or an unknown role code yields false.
   /// </summary>
   public void execute( int aP0_WFRolCod ,
                        out bool aP1_hasChildren )
   {
      this.AV8WFRolCod = aP0_WFRolCod;
      this.AV10hasChildren = false ;
      initialize();
      ExecutePrivate();
      aP1_hasChildren=this.AV10hasChildren;
   }

   /// <summary>
   /// Returns the same flag that execute writes to the aP1_hasChildren field.
   /// </summary>
   public bool executeUdp( int aP0_WFRolCod )
   {
      execute(aP0_WFRolCod, out aP1_hasChildren);
      return AV10hasChildren ;
   }

   public void executeSubmit( int aP0_WFRolCod ,
                              out bool aP1_hasChildren )
   {
      this.AV8WFRolCod = aP0_WFRolCod;
      this.AV10hasChildren = false ;
      SubmitImpl();
      aP1_hasChildren=this.AV10hasChildren;
   }

   protected override void ExecutePrivate( )
   {
      // Reset inside the body as well, so every path into ExecutePrivate starts from false.
      AV10hasChildren = false;
      /* Using cursor P004T2 */
      pr_default.execute(0, new Object[] {AV8WFRolCod});
      // A status other than 101 means a row was fetched. For example, role 5 with a row (5, 9) in
      // [WFRH] sets the flag to true, while with no parent row 5 the body never runs.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A692WFParRolCod = P004T2_A692WFParRolCod[0];
         A691WFChiRolCod = P004T2_A691WFChiRolCod[0];
         AV10hasChildren = true;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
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
      // One-element buffers filled by getResults for cursor 0. Their order must match the columns
      // of the SELECT.
      P004T2_A692WFParRolCod = new int[1] ;
      P004T2_A691WFChiRolCod = new int[1] ;
      pr_default = new DataStoreProvider(context, new pwfdtrolhaschildren__default(),
         new Object[][] {
             new Object[] {
            P004T2_A692WFParRolCod, P004T2_A691WFChiRolCod
            }
         }
      );
   }

   private int AV8WFRolCod ;
   private int A692WFParRolCod ;
   private int A691WFChiRolCod ;
   private bool AV10hasChildren ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private int[] P004T2_A692WFParRolCod ;
   private int[] P004T2_A691WFChiRolCod ;
   private bool aP1_hasChildren ;
   string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }
   private static string _GXflowDataStore = null;
   string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }
   private static string _GXflowDBSchema = null;
   string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }
   private static string _GXFlowDeclareRI = null;

   string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + ".";
         }
         return String.Empty;
      }
   }
}

public class pwfdtrolhaschildren__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP004T2;
         // The role code is bound as Int32 with six digits and no decimals.
         prmP004T2 = new Object[] {
         new ParDef("@AV8WFRolCod",GXType.Int32,6,0)
         };
         // TOP 1 with a row count of 1 and NOLOCK is enough because only existence matters. The
         // schema prefix is fixed into the SQL when def is first built.
         def= new CursorDef[] {
             new CursorDef("P004T2", "SELECT TOP 1 [WFParRolCod], [WFChiRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRH] WITH (NOLOCK) WHERE [WFParRolCod] = @AV8WFRolCod ORDER BY [WFParRolCod], [WFChiRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004T2,1, GxCacheFrequency.HARDLY_EVER,false,true )
         };
      }
   }

   public override String getDataStoreName( )
   {
      return GXflowDataStore;
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Copies [WFParRolCod] and [WFChiRolCod], in SELECT order, into the first elements of
            // the two int buffers.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               break;
      }
   }

   static string _GXflowDataStore = null;

   /// <summary>
   /// Read once from the configuration key GXflowDataStore and kept in a static field, with Default
   /// when the key is absent. getDataStoreName returns this value, so the cursor runs against that
   /// store.
   /// </summary>
   string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }
   static string _GXflowDBSchema = null;

   string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }
   static string _GXFlowDeclareRI = null;

   string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }

   string GXflowDBSchemaPrefix
   {
      get {
         // An empty schema gives no prefix. Otherwise the schema and a dot are placed before the
         // bracketed table name.
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + ".";
         }
         return String.Empty;
      }
   }
}

}
