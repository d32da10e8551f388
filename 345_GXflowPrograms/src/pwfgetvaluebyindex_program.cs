/*
 * Returns one element of a list-valued attribute stored for a process instance. ExecutePrivate
 * runs cursor 0 from the __default helper, which selects WFAttBValues rows for the instance id and
 * an attribute id matched without regard to case. Each row's text is parsed as an XML string
 * collection, and the element at the requested index is trimmed into the output. When no row
 * matches, the output is an empty string. initialize must run first, because it creates the result
 * buffers and the collection that the cursor loop reuses.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GXflow.Programs {
   public class pwfgetvaluebyindex : GXProcedure
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A configured schema "wf" becomes "wf." in front of the table name; an empty schema adds
      /// nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone entry with its own context and data stores; IsMain makes cleanup close
      /// connections.
      /// </summary>
      public pwfgetvaluebyindex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pwfgetvaluebyindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Both outputs are reset before the run: the value to an empty string and the error code to
      /// 0.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFAttId ,
                           short aP2_index ,
                           out string aP3_WFAttVal ,
                           out short aP4_WFError )
      {
         this.AV12WFInsPrcId = aP0_WFInsPrcId;
         this.AV8WFAttId = aP1_WFAttId;
         this.AV16index = aP2_index;
         this.AV10WFAttVal = "" ;
         this.AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFAttVal=this.AV10WFAttVal;
         aP4_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Function-style wrapper that returns the error code and passes the attribute value back
      /// through the out parameter.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_WFAttId ,
                               short aP2_index ,
                               out string aP3_WFAttVal )
      {
         execute(aP0_WFInsPrcId, aP1_WFAttId, aP2_index, out aP3_WFAttVal, out aP4_WFError);
         return AV11WFError ;
      }

      /// <summary>
      /// Takes the same inputs as execute but hands the run to SubmitImpl; both outputs are copied
      /// from the fields as soon as it returns.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFAttId ,
                                 short aP2_index ,
                                 out string aP3_WFAttVal ,
                                 out short aP4_WFError )
      {
         this.AV12WFInsPrcId = aP0_WFInsPrcId;
         this.AV8WFAttId = aP1_WFAttId;
         this.AV16index = aP2_index;
         this.AV10WFAttVal = "" ;
         this.AV11WFError = 0 ;
         SubmitImpl();
         aP3_WFAttVal=this.AV10WFAttVal;
         aP4_WFError=this.AV11WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Acts as a found flag: it is set to 1 when any row is read, and it decides whether the
         // value is cleared after the loop.
         AV18GXLvl2 = 0;
         /* Using cursor P00ES2 */
         pr_default.execute(0, new Object[] {AV12WFInsPrcId, AV8WFAttId});
         // A status of 101 from the provider marks the end of the rows, so the loop visits every
         // matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A433WFAttBId = P00ES2_A433WFAttBId[0];
            A242WFInsPrcId = P00ES2_A242WFInsPrcId[0];
            A434WFAttBVal = P00ES2_A434WFAttBVal[0];
            AV18GXLvl2 = 1;
            // The stored value is read as an XML document whose root is "Collection", holding the
            // string elements.
            AV17appDataArray.FromXml(A434WFAttBVal, null, "Collection", "");
            // Because the check allows the index to equal Count, indexes start at 1: with three
            // elements, index 3 reads the last one, and index 4 leaves the value unchanged.
            if ( AV17appDataArray.Count >= AV16index )
            {
               AV10WFAttVal = StringUtil.Trim( AV17appDataArray.GetString(AV16index));
            }
            // If several rows match, each one that is long enough overwrites the value, so the
            // last such row in the ORDER BY sequence wins.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No matching row means an empty result.
         if ( AV18GXLvl2 == 0 )
         {
            AV10WFAttVal = "";
         }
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
         AV10WFAttVal = "";
         // These one-element buffers receive the three columns in the order getResults writes
         // them: attribute id, instance id, value.
         P00ES2_A433WFAttBId = new string[] {""} ;
         P00ES2_A242WFInsPrcId = new long[1] ;
         P00ES2_A434WFAttBVal = new string[] {""} ;
         A433WFAttBId = "";
         A434WFAttBVal = "";
         // Created once and reused for every row of the loop.
         AV17appDataArray = new GxSimpleCollection<string>();
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetvaluebyindex__default(),
            new Object[][] {
                new Object[] {
               P00ES2_A433WFAttBId, P00ES2_A242WFInsPrcId, P00ES2_A434WFAttBVal
               }
            }
         );
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV16index ;
      private short AV11WFError ;
      private short AV18GXLvl2 ;
      private long AV12WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV8WFAttId ;
      private string A433WFAttBId ;
      private string AV10WFAttVal ;
      private string A434WFAttBVal ;
      private IDataStoreProvider pr_default ;
      private string[] P00ES2_A433WFAttBId ;
      private long[] P00ES2_A242WFInsPrcId ;
      private string[] P00ES2_A434WFAttBVal ;
      private GxSimpleCollection<string> AV17appDataArray ;
      private string aP3_WFAttVal ;
      private short aP4_WFError ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Holds the SQL and the column mapping for the cursor that pwfgetvaluebyindex runs.
   /// </summary>
   public class pwfgetvaluebyindex__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Uses the same configured data store name as the procedure.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 of the returned array is the cursor that ExecutePrivate executes and reads.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built only once, so the schema prefix is fixed into the SQL text when the first
      /// cursor set is built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00ES2;
            // The order must match the execute arguments: instance id as Decimal(10,0), then
            // attribute id as NChar(50).
            prmP00ES2 = new Object[] {
            new ParDef("@AV12WFInsPrcId",GXType.Decimal,10,0) ,
            new ParDef("@AV8WFAttId",GXType.NChar,50,0)
            } ;
            // Applying UPPER to both sides makes the attribute id match case-insensitive, for
            // example "Items" finds "ITEMS"; NOLOCK reads without shared locks.
            def= new CursorDef[] {
                new CursorDef("P00ES2", "SELECT [WFAttBId], [WFInsPrcId], [WFAttBVal] FROM " + GXflowDBSchemaPrefix + "[WFAttBValues] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV12WFInsPrcId) AND (UPPER([WFAttBId]) = UPPER(@AV8WFAttId)) ORDER BY [WFInsPrcId], [WFAttBId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ES2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies column 1 as a string of up to 50 characters, column 2 as a long and column 3 as
      /// long text into the buffers created in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  return;
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }
}
