/*
 * Resolves the value of a named workflow attribute for one process instance and reports a short
 * error code alongside it. execute stores the inputs in fields, builds the cursor buffers in
 * initialize and runs the procedure. S111 reads the instance row to get its process definition and
 * root instance, then reads the attribute definition for that process. A constant attribute yields
 * its trimmed constant text, and one the process does not define is looked up again on the root
 * instance by a new pwfgetchar; failures set error 103 or 300. pwfgetchar__default holds the SQL
 * for the four cursors and copies each fetched row into one-element arrays registered in
 * initialize.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.security;
namespace GXflow.Programs {
   public partial class pwfgetchar : GXProcedure
   {
      /// <summary>
      /// Instance id being resolved; it is the only parameter of cursor 2 (P000S4) and the first
      /// parameter of cursors 0 and 1.
      /// </summary>
      private long AV11WFInsPrcId ;
      /// <summary>
      /// Attribute id matched against WFAttributes and the value tables; every cursor that uses it
      /// declares it as a 50-character NChar parameter.
      /// </summary>
      private string AV9WFAttId ;
      /// <summary>
      /// Static, so a config value read once is shared by every pwfgetchar in the process; null
      /// means it has not been read yet.
      /// </summary>
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;

      /// <summary>
      /// Resolves the attribute through the process definition. returnInSub is set to true on every
      /// exit that settles the value or the error. It stays false only when the attribute exists
      /// and is not a constant, and in that case only its declared length is recorded in
      /// AV15WFAttLen.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false ;
         // Set to 1 when cursor 2 returns a row, so that after the loop a missing instance can be
         // told apart from a found one.
         AV20GXLvl37 = 0 ;
         /* Using cursor P000S4 */
         pr_default.execute(2, new Object[] {AV11WFInsPrcId});
         // Status 101 is the cursor's end-of-data state, so an instance id with no row skips the
         // loop body entirely.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A242WFInsPrcId = (long)((long)(P000S4_A242WFInsPrcId[0])) ;
            A243WFPrcId = (int)((int)(P000S4_A243WFPrcId[0])) ;
            A301WFInsPrcRootId = (long)((long)(P000S4_A301WFInsPrcRootId[0])) ;
            AV20GXLvl37 = 1 ;
            AV14WFPrcId = A243WFPrcId ;
            // A row whose root id equals its own id leaves AV16WFInsPrcRootId at zero, which later
            // selects error 300 instead of another recursive lookup.
            if ( A242WFInsPrcId != A301WFInsPrcRootId )
            {
               AV16WFInsPrcRootId = A301WFInsPrcRootId ;
            }
            // The instance id is the key, so only the first row is read.
            if (true) break;
         }
         pr_default.close(2);
         // No instance row: error 103 is logged under the GXFLOW.DATA_MANAGER topic and returned
         // with an empty value.
         if ( AV20GXLvl37 == 0 )
         {
            AV10WFError = 103 ;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+ StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.DATA_MANAGER");
            returnInSub = true;
            if (true) return;
         }
         else
         {
            AV21GXLvl52 = 0 ;
            /* Using cursor P000S5 */
            pr_default.execute(3, new Object[] {AV14WFPrcId, AV9WFAttId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A287WFAttId = P000S5_A287WFAttId[0] ;
               A243WFPrcId = (int)((int)(P000S5_A243WFPrcId[0])) ;
               A297WFAttCnst = (short)((short)(P000S5_A297WFAttCnst[0])) ;
               A298WFAttCnstVal = P000S5_A298WFAttCnstVal[0] ;
               A288WFAttLen = (int)((int)(P000S5_A288WFAttLen[0])) ;
               AV21GXLvl52 = 1 ;
               // WFAttCnst equal to 1 marks a constant attribute whose value is stored in the
               // definition itself.
               if ( A297WFAttCnst == 1 )
               {
                  AV8WFAttVal = StringUtil.Trim( A298WFAttCnstVal) ;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Value: "+ StringUtil.Trim( AV8WFAttVal), "GXFLOW.DATA_MANAGER");
                  // Closed here because the return below skips the close that follows the loop.
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  AV15WFAttLen = A288WFAttLen ;
               }
               if (true) break;
            }
            pr_default.close(3);
            // The process definition does not declare this attribute. Example: for instance 57
            // whose root is 12, AV16WFInsPrcRootId is 12, so the whole lookup is repeated for
            // instance 12 and its value and error code are passed back unchanged.
            if ( AV21GXLvl52 == 0 )
            {
               if ( AV16WFInsPrcRootId > 0 )
               {
                  // A new object on the same context runs its own initialize and cursors while
                  // sharing this call's connections. The recursion ends at an instance that is
                  // missing, that defines the attribute or that has no distinct root.
                  new pwfgetchar(context).execute(  AV16WFInsPrcRootId,  AV9WFAttId, out  AV8WFAttVal, out  AV10WFError) ;
                  returnInSub = true;
                  if (true) return;
               }
               else
               {
                  // Neither the process nor any root level supplies the attribute, so the result
                  // is error 300, logged like error 103.
                  AV10WFError = 300 ;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+ StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.DATA_MANAGER");
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Closes this object's cursors. Connections are closed only when IsMain is true, which means
      /// the parameterless constructor created the context; a procedure called with a shared
      /// context leaves the caller's connections open.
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
      /// Allocates one-element arrays that receive each fetched row and registers them with the
      /// provider. Each group lists its buffers in the same order as the columns of the matching
      /// cursor, because getResults writes them by position (buf[0], buf[1], ...).
      /// </summary>
      public override void initialize( )
      {
         AV8WFAttVal = "" ;
         P000S2_A300WFAttSId = new string[] {""} ;
         P000S2_A242WFInsPrcId = new long[1] ;
         P000S2_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "" ;
         A299WFAttSVal = "" ;
         P000S3_A433WFAttBId = new string[] {""} ;
         P000S3_A242WFInsPrcId = new long[1] ;
         P000S3_A434WFAttBVal = new string[] {""} ;
         A433WFAttBId = "" ;
         A434WFAttBVal = "" ;
         P000S4_A242WFInsPrcId = new long[1] ;
         P000S4_A243WFPrcId = new int[1] ;
         P000S4_A301WFInsPrcRootId = new long[1] ;
         P000S5_A287WFAttId = new string[] {""} ;
         P000S5_A243WFPrcId = new int[1] ;
         P000S5_A297WFAttCnst = new short[1] ;
         P000S5_A298WFAttCnstVal = new string[] {""} ;
         P000S5_A288WFAttLen = new int[1] ;
         A287WFAttId = "" ;
         A298WFAttCnstVal = "" ;
         AV17Pgmname = "" ;
         // The group index equals the cursor index passed to pr_default.execute, so cursors 2 and
         // 3, used by S111, are the third and fourth groups here.
         pr_default = new DataStoreProvider(context, new pwfgetchar__default(),
            new Object[][] {
                new Object[] {
               P000S2_A300WFAttSId, P000S2_A242WFInsPrcId, P000S2_A299WFAttSVal
               }
               , new Object[] {
               P000S3_A433WFAttBId, P000S3_A242WFInsPrcId, P000S3_A434WFAttBVal
               }
               , new Object[] {
               P000S4_A242WFInsPrcId, P000S4_A243WFPrcId, P000S4_A301WFInsPrcRootId
               }
               , new Object[] {
               P000S5_A287WFAttId, P000S5_A243WFPrcId, P000S5_A297WFAttCnst, P000S5_A298WFAttCnstVal, P000S5_A288WFAttLen
               }
            }
         );
         AV17Pgmname = "PWFGetChar";
      }

      /// <summary>
      /// Error code output: execute resets it to 0, and S111 sets 103 for an unknown instance or
      /// 300 for an attribute that no level defines.
      /// </summary>
      private short AV10WFError ;
      private short AV18GXLvl9 ;
      private short AV19GXLvl21 ;
      /// <summary>
      /// 1 once cursor 2 has produced a row; 0 marks a missing instance.
      /// </summary>
      private short AV20GXLvl37 ;
      /// <summary>
      /// 1 once cursor 3 has produced an attribute definition; 0 triggers the root-instance
      /// fallback.
      /// </summary>
      private short AV21GXLvl52 ;
      private short A297WFAttCnst ;
      private short GXt_int1 ;
      private int AV15WFAttLen ;
      private int A243WFPrcId ;
      private int AV14WFPrcId ;
      private int A288WFAttLen ;
      /// <summary>
      /// Root instance id, taken from the instance row only when it differs from the instance
      /// itself; zero means there is no further level to search.
      /// </summary>
      private long AV16WFInsPrcRootId ;
      private long A242WFInsPrcId ;
      private long A301WFInsPrcRootId ;
      private string AV8WFAttVal ;
      private string AV17Pgmname ;
      private string A300WFAttSId ;
      private string A299WFAttSVal ;
      private string A433WFAttBId ;
      private string A434WFAttBVal ;
      private string A287WFAttId ;
      private string A298WFAttCnstVal ;
      private bool returnInSub ;
      private string aP2_WFAttVal ;
      private short aP3_WFError ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P000S2_A300WFAttSId ;
      private long[] P000S2_A242WFInsPrcId ;
      private string[] P000S2_A299WFAttSVal ;
      private string[] P000S3_A433WFAttBId ;
      private long[] P000S3_A242WFInsPrcId ;
      private string[] P000S3_A434WFAttBVal ;
      private long[] P000S4_A242WFInsPrcId ;
      private int[] P000S4_A243WFPrcId ;
      private long[] P000S4_A301WFInsPrcRootId ;
      private string[] P000S5_A287WFAttId ;
      private int[] P000S5_A243WFPrcId ;
      private short[] P000S5_A297WFAttCnst ;
      private string[] P000S5_A298WFAttCnstVal ;
      private int[] P000S5_A288WFAttLen ;
      /// <summary>
      /// Data store name for the workflow tables, read once from the GXflowDataStore config key;
      /// "Default" is used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, or empty when it is not configured.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Example: schema "wf" gives "wf.", so a table becomes wf.[WFInstPrc]; an empty schema gives
      /// an empty prefix and unqualified table names.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point: creates and owns its context, loads the configured data stores and
      /// sets IsMain so that cleanup closes the connections.
      /// </summary>
      public pwfgetchar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: runs on the caller's context, as the recursive lookup in S111 does,
      /// and leaves connection lifetime to that caller.
      /// </summary>
      public pwfgetchar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Inputs are copied into fields before initialize so the cursors can bind them. Outputs are
      /// reset first, so a repeated call on this object does not return an earlier value.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFAttId ,
                           out string aP2_WFAttVal ,
                           out short aP3_WFError )
      {
         this.AV11WFInsPrcId = aP0_WFInsPrcId;
         this.AV9WFAttId = aP1_WFAttId;
         this.AV8WFAttVal = "" ;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFAttVal=this.AV8WFAttVal;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code directly and the value through the out parameter; the error out
      /// argument goes into the aP3_WFError field.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_WFAttId ,
                               out string aP2_WFAttVal )
      {
         execute(aP0_WFInsPrcId, aP1_WFAttId, out aP2_WFAttVal, out aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Takes inputs the same way as execute but runs through SubmitImpl, and the outputs are
      /// whatever the fields hold when it returns.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFAttId ,
                                 out string aP2_WFAttVal ,
                                 out short aP3_WFError )
      {
         this.AV11WFInsPrcId = aP0_WFInsPrcId;
         this.AV9WFAttId = aP1_WFAttId;
         this.AV8WFAttVal = "" ;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP2_WFAttVal=this.AV8WFAttVal;
         aP3_WFError=this.AV10WFError;
      }

   }

   /// <summary>
   /// Data access helper: names the data store and defines the four cursors, whose array order
   /// fixes the indices the procedure passes to execute, getStatus and close.
   /// </summary>
   public class pwfgetchar__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    private void cursorDefinitions( )
    {
        // The schema prefix is written into the SQL text when the definitions are built here, so
        // later config reads do not change it.
        if ( def == null )
        {
           Object[] prmP000S2;
           prmP000S2 = new Object[] {
           new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0) ,
           new ParDef("@AV9WFAttId",GXType.NChar,50,0)
           };
           Object[] prmP000S3;
           prmP000S3 = new Object[] {
           new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0) ,
           new ParDef("@AV9WFAttId",GXType.NChar,50,0)
           };
           Object[] prmP000S4;
           prmP000S4 = new Object[] {
           new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0)
           };
           Object[] prmP000S5;
           prmP000S5 = new Object[] {
           new ParDef("@AV14WFPrcId",GXType.Int32,6,0) ,
           new ParDef("@AV9WFAttId",GXType.NChar,50,0)
           };
           // All four queries use WITH (NOLOCK), so they read without shared locks and can see
           // uncommitted rows. Only cursor 3, which reads attribute definitions, uses
           // GxCacheFrequency.HARDLY_EVER; the others have caching off.
           def= new CursorDef[] {
               new CursorDef("P000S2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM "+GXflowDBSchemaPrefix+"[WFAttSValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV9WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S2,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P000S3", "SELECT [WFAttBId], [WFInsPrcId], [WFAttBVal] FROM "+GXflowDBSchemaPrefix+"[WFAttBValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttBId] = @AV9WFAttId ORDER BY [WFInsPrcId], [WFAttBId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S3,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P000S4", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM "+GXflowDBSchemaPrefix+"[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S4,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P000S5", "SELECT [WFAttId], [WFPrcId], [WFAttCnst], [WFAttCnstVal], [WFAttLen] FROM "+GXflowDBSchemaPrefix+"[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV14WFPrcId and [WFAttId] = @AV9WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S5,1, GxCacheFrequency.HARDLY_EVER ,false,true )
           };
        }
    }

    /// <summary>
    /// Copies the current row into the buffers registered for that cursor, by column position.
    /// String columns are read with their declared widths, 50 for ids and 254 for the constant
    /// value, while cursor 1 reads its value column as long text.
    /// </summary>
    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 254);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
       }
    }

 }

}
