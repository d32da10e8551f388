/*
 * Reads one stored attribute value for a workflow process instance and returns it as a whole
 * number. execute copies the instance id and attribute id into fields. initialize then allocates
 * the row buffers and the data-store provider. ExecutePrivate opens cursor 0, which selects from
 * WFAttSValues by both keys, parses the first row's text value and cleans up. The nested helper
 * class supplies that cursor's SQL, its parameter types and the mapping of result columns into the
 * buffers. The data-store name and schema prefix come from configuration and are cached in static
 * fields shared by all instances.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfgetnuminstancesfromdata : GXProcedure
   {
      /// <summary>
      /// Read from configuration on first use and cached in a static field, so later calls and
      /// other instances reuse it. Falls back to "Default" when the key is absent.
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
      /// Same lazy static cache as GXflowDataStore. An absent key gives an empty schema, which
      /// makes GXflowDBSchemaPrefix empty.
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
      /// Turns a schema such as "wf" into "wf.", so the query reads wf.[WFAttSValues]. With no
      /// schema the table name stays unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain = true makes
      /// cleanup close this context's connections when the procedure ends.
      /// </summary>
      public pwfgetnuminstancesfromdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain = false leaves its connections open
      /// for the caller.
      /// </summary>
      public pwfgetnuminstancesfromdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// instances is reset to 0 before the query, so it stays 0 when no matching row exists.
      /// initialize must run before ExecutePrivate because it creates the provider and the buffers
      /// the cursor fills.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFAttId ,
                           out short aP2_instances )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV11WFAttId = aP1_WFAttId;
         this.AV9instances = 0 ;
         initialize();
         ExecutePrivate();
         aP2_instances=this.AV9instances;
      }

      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_WFAttId )
      {
         // The out value lands in a field; the returned value is the same AV9instances that
         // execute copied out.
         execute(aP0_WFInsPrcId, aP1_WFAttId, out aP2_instances);
         return AV9instances ;
      }

      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFAttId ,
                                 out short aP2_instances )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV11WFAttId = aP1_WFAttId;
         this.AV9instances = 0 ;
         SubmitImpl();
         aP2_instances=this.AV9instances;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00DJ2 */
         pr_default.execute(0, new Object[] {AV10WFInsPrcId, AV11WFAttId});
         // Only the first row is used: the body ends with a break, so any later rows are ignored.
         // If no row is found, the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300WFAttSId = P00DJ2_A300WFAttSId[0];
            A242WFInsPrcId = P00DJ2_A242WFInsPrcId[0];
            A299WFAttSVal = P00DJ2_A299WFAttSVal[0];
            // Parses the text with '.' as decimal separator, rounds to 18 places and casts to
            // short, which drops any remaining fraction: a stored "3.7" yields 3 and "12" yields
            // 12.
            AV9instances = (short)(Math.Round(NumberUtil.Val( A299WFAttSVal, "."), 18, MidpointRounding.ToEven));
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
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element arrays serve as row buffers. getResults writes each column into element 0,
         // and ExecutePrivate copies them into the A fields.
         P00DJ2_A300WFAttSId = new string[] {""} ;
         P00DJ2_A242WFInsPrcId = new long[1] ;
         P00DJ2_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "";
         A299WFAttSVal = "";
         // The buffers are listed in the order getResults indexes buf (attribute id, instance id,
         // value), matching the SELECT column order. Reordering one side without the other mixes
         // up columns.
         pr_default = new DataStoreProvider(context, new pwfgetnuminstancesfromdata__default(),
            new Object[][] {
                new Object[] {
               P00DJ2_A300WFAttSId, P00DJ2_A242WFInsPrcId, P00DJ2_A299WFAttSVal
               }
            }
         );
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private short AV9instances ;
      private long AV10WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV11WFAttId ;
      private string A300WFAttSId ;
      private string A299WFAttSVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00DJ2_A300WFAttSId ;
      private long[] P00DJ2_A242WFInsPrcId ;
      private string[] P00DJ2_A299WFAttSVal ;
      private short aP2_instances ;
   }

   public class pwfgetnuminstancesfromdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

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
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
     /// <summary>
     /// Built once and kept in a static field, so the schema prefix placed in the SQL is fixed when
     /// the definitions are first created.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00DJ2;
          // Parameter order matches the values passed to pr_default.execute: the instance id
          // first, then the attribute id as a 50-character national char value.
          prmP00DJ2 = new Object[] {
          new ParDef("@AV10WFInsPrcId",GXType.Int64,10,0) ,
          new ParDef("@AV11WFAttId",GXType.NChar,50,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00DJ2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM "+GXflowDBSchemaPrefix+"[WFAttSValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV10WFInsPrcId and [WFAttSId] = @AV11WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ2, 1, GxCacheFrequency.OFF ,false, true )
          };
       }
    }


    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read by 1-based position in the SELECT list, and both strings are read
             // with length 50.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                return;
       }
    }

 }

}
