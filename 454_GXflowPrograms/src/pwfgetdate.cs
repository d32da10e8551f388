/*
 * Resolves a date-typed workflow attribute for a process instance, with every argument passed by
 * reference and copied in and out of fields. S111 reads the instance row through cursor 1 to learn
 * its process and root instance, then reads the attribute definition through cursor 2. A constant
 * date attribute is parsed into AV9WFAttVal. An attribute missing from a child instance's process
 * is retried on the root instance by a nested pwfgetdate that shares the same context. Failures
 * come back only as codes in AV10WFError plus a debug log line, and pwfgetdate__default supplies
 * the SQL cursors and fills the one-element buffers that initialize allocates.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetdate : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration once and caches it in a static field shared
      /// by every pwfgetdate instance; a missing key falls back to "Default".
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
      /// Same lazy cached lookup for the schema name; a missing key yields an empty string, which
      /// turns the schema prefix off.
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

      /// <summary>
      /// Cached the same way as the other settings, defaulting to an empty string when the key is
      /// missing.
      /// </summary>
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
      /// Yields the schema followed by a dot, e.g. "wf" becomes "wf.", or an empty string when no
      /// schema is set, so table names can be prefixed unconditionally.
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
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup closes the connections this object opened.
      /// </summary>
      public pwfgetdate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open; S111 uses this form for its root-instance retry.
      /// </summary>
      public pwfgetdate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// All four arguments are in/out: they are copied into fields before initialize and
      /// ExecutePrivate run and copied back afterwards, so AV9WFAttVal and AV10WFError carry the
      /// result.
      /// </summary>
      public void execute( ref long aP0_WFInsPrcId ,
                           ref string aP1_WFAttId ,
                           ref DateTime aP2_WFAttVal ,
                           ref short aP3_WFError )
      {
         this.AV11WFInsPrcId = aP0_WFInsPrcId;
         this.AV8WFAttId = aP1_WFAttId;
         this.AV9WFAttVal = aP2_WFAttVal;
         this.AV10WFError = aP3_WFError;
         initialize();
         ExecutePrivate();
         aP0_WFInsPrcId=this.AV11WFInsPrcId;
         aP1_WFAttId=this.AV8WFAttId;
         aP2_WFAttVal=this.AV9WFAttVal;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Function-style wrapper: the error slot passed on is the aP3_WFError field, not a caller
      /// variable, and the resulting error code is returned.
      /// </summary>
      public short executeUdp( ref long aP0_WFInsPrcId ,
                               ref string aP1_WFAttId ,
                               ref DateTime aP2_WFAttVal )
      {
         execute(ref aP0_WFInsPrcId, ref aP1_WFAttId, ref aP2_WFAttVal, ref aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Same copy-in/copy-out as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref long aP0_WFInsPrcId ,
                                 ref string aP1_WFAttId ,
                                 ref DateTime aP2_WFAttVal ,
                                 ref short aP3_WFError )
      {
         this.AV11WFInsPrcId = aP0_WFInsPrcId;
         this.AV8WFAttId = aP1_WFAttId;
         this.AV9WFAttVal = aP2_WFAttVal;
         this.AV10WFError = aP3_WFError;
         SubmitImpl();
         aP0_WFInsPrcId=this.AV11WFInsPrcId;
         aP1_WFAttId=this.AV8WFAttId;
         aP2_WFAttVal=this.AV9WFAttVal;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Looks the date up in two steps and may recurse one level toward the root instance;
      /// returnInSub is set whenever it stops early.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // Stays 0 unless an instance row is found, which is what triggers error 103 below.
         AV18GXLvl21 = 0;
         /* Using cursor P000U3 */
         pr_default.execute(1, new Object[] {AV11WFInsPrcId});
         // Status 101 marks the end of the cursor; the break after the first row means at most one
         // instance row is read.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A242WFInsPrcId = P000U3_A242WFInsPrcId[0];
            A243WFPrcId = P000U3_A243WFPrcId[0];
            A301WFInsPrcRootId = P000U3_A301WFInsPrcRootId[0];
            AV18GXLvl21 = 1;
            AV12WFPrcId = A243WFPrcId;
            // A root instance stores its own id as its root id, so AV15WFInsPrcRootId is set only
            // for child instances and stays 0 for a root; that 0 is what ends the recursion
            // further down.
            if ( A242WFInsPrcId != A301WFInsPrcRootId )
            {
               AV15WFInsPrcRootId = A301WFInsPrcRootId;
            }
            break;
         }
         pr_default.close(1);
         // No instance row for the given id: report 103 and skip the attribute lookup entirely.
         if ( AV18GXLvl21 == 0 )
         {
            AV10WFError = 103;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.DATA_MANAGER") ;
            returnInSub = true;
            return;
         }
         AV19GXLvl36 = 0;
         /* Using cursor P000U4 */
         pr_default.execute(2, new Object[] {AV12WFPrcId, AV8WFAttId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A287WFAttId = P000U4_A287WFAttId[0];
            A243WFPrcId = P000U4_A243WFPrcId[0];
            A289WFAttDType = P000U4_A289WFAttDType[0];
            A297WFAttCnst = P000U4_A297WFAttCnst[0];
            A298WFAttCnstVal = P000U4_A298WFAttCnstVal[0];
            AV19GXLvl36 = 1;
            // Only attributes whose data type is "D" are read here; any other type ends with error
            // 308 and leaves the date unchanged.
            if ( StringUtil.StrCmp(A289WFAttDType, "D") != 0 )
            {
               AV10WFError = 308;
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.DATA_MANAGER") ;
               pr_default.close(2);
               returnInSub = true;
               return;
            }
            // A constant attribute (flag 1) stores its value as text; it is parsed with the
            // current language's date format and its time part is cleared, so only the date
            // remains.
            if ( A297WFAttCnst == 1 )
            {
               AV9WFAttVal = DateTimeUtil.ResetTime( context.localUtil.CToT( A298WFAttCnstVal, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))));
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Value: "+StringUtil.Trim( context.localUtil.DToC( AV9WFAttVal, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/")), "GXFLOW.DATA_MANAGER") ;
               pr_default.close(2);
               returnInSub = true;
               return;
            }
            // A non-constant "D" attribute ends the loop without touching AV9WFAttVal or
            // AV10WFError.
            break;
         }
         pr_default.close(2);
         // The attribute is not defined for this instance's process.
         if ( AV19GXLvl36 == 0 )
         {
            // A child instance repeats the lookup on its root, e.g. instance 57 with root 12
            // re-runs pwfgetdate for 12, whose results overwrite AV9WFAttVal and AV10WFError; a
            // root instance without the attribute gets error 300.
            if ( AV15WFInsPrcRootId > 0 )
            {
               new GXflow.Programs.pwfgetdate(context ).execute( ref  AV15WFInsPrcRootId, ref  AV8WFAttId, ref  AV9WFAttVal, ref  AV10WFError) ;
               returnInSub = true;
            }
            else
            {
               AV10WFError = 300;
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.DATA_MANAGER") ;
               returnInSub = true;
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this object created the context, then leaves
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

      /// <summary>
      /// Allocates one-element receive buffers and registers them with the data store provider; the
      /// outer array order must match cursor indexes 0 to 2, and each inner order must match the
      /// buffer positions getResults writes.
      /// </summary>
      public override void initialize( )
      {
         AV16Pgmname = "";
         P000U2_A300WFAttSId = new String[] {""} ;
         P000U2_A242WFInsPrcId = new long[1] ;
         P000U2_A299WFAttSVal = new String[] {""} ;
         A300WFAttSId = "";
         A299WFAttSVal = "";
         P000U3_A242WFInsPrcId = new long[1] ;
         P000U3_A243WFPrcId = new int[1] ;
         P000U3_A301WFInsPrcRootId = new long[1] ;
         P000U4_A287WFAttId = new String[] {""} ;
         P000U4_A243WFPrcId = new int[1] ;
         P000U4_A289WFAttDType = new String[] {""} ;
         P000U4_A297WFAttCnst = new short[1] ;
         P000U4_A298WFAttCnstVal = new String[] {""} ;
         A287WFAttId = "";
         A289WFAttDType = "";
         A298WFAttCnstVal = "";
         pr_default = new DataStoreProvider(context, new pwfgetdate__default(),
            new Object[][] {
                new Object[] {
               P000U2_A300WFAttSId, P000U2_A242WFInsPrcId, P000U2_A299WFAttSVal
               }
               , new Object[] {
               P000U3_A242WFInsPrcId, P000U3_A243WFPrcId, P000U3_A301WFInsPrcRootId
               }
               , new Object[] {
               P000U4_A287WFAttId, P000U4_A243WFPrcId, P000U4_A289WFAttDType, P000U4_A297WFAttCnst, P000U4_A298WFAttCnstVal
               }
            }
         );
         AV16Pgmname = "PWFGetDate";
         /* GeneXus formulas. */
         AV16Pgmname = "PWFGetDate";
      }

      /// <summary>
      /// Output error code; S111 sets 103, 308 or 300, and otherwise it keeps the value the caller
      /// passed in.
      /// </summary>
      private short AV10WFError ;
      private short AV17GXLvl7 ;
      /// <summary>
      /// Found-row flag for the instance cursor; AV19GXLvl36 plays the same role for the attribute
      /// cursor.
      /// </summary>
      private short AV18GXLvl21 ;
      private short AV19GXLvl36 ;
      private short A297WFAttCnst ;
      private int A243WFPrcId ;
      private int AV12WFPrcId ;
      private long AV11WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A301WFInsPrcRootId ;
      /// <summary>
      /// Root instance id, captured only for child instances; 0 means there is no root to fall back
      /// to.
      /// </summary>
      private long AV15WFInsPrcRootId ;
      private string AV8WFAttId ;
      private string AV16Pgmname ;
      private string A300WFAttSId ;
      private string A299WFAttSVal ;
      private string A287WFAttId ;
      private string A289WFAttDType ;
      private string A298WFAttCnstVal ;
      private DateTime AV9WFAttVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Set true by S111 whenever it ends early.
      /// </summary>
      private bool returnInSub ;
      private long aP0_WFInsPrcId ;
      private string aP1_WFAttId ;
      private DateTime aP2_WFAttVal ;
      private short aP3_WFError ;
      private IDataStoreProvider pr_default ;
      private String[] P000U2_A300WFAttSId ;
      private long[] P000U2_A242WFInsPrcId ;
      private String[] P000U2_A299WFAttSVal ;
      private long[] P000U3_A242WFInsPrcId ;
      private int[] P000U3_A243WFPrcId ;
      private long[] P000U3_A301WFInsPrcRootId ;
      private String[] P000U4_A287WFAttId ;
      private int[] P000U4_A243WFPrcId ;
      private String[] P000U4_A289WFAttDType ;
      private short[] P000U4_A297WFAttCnst ;
      private String[] P000U4_A298WFAttCnstVal ;
      /// <summary>
      /// Static caches, so configuration is read once per process and shared by all instances of
      /// this class; pwfgetdate__default keeps its own copies.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Provides the data store name and the three cursor definitions for pwfgetdate, and maps each
   /// fetched row into the provider's buffers.
   /// </summary>
   public class pwfgetdate__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on first use and shared by every helper instance; the schema prefix in the SQL text
      /// is fixed at that moment.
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
      /// Queries run against the configured data store, or "Default" when none is configured.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns one forward-only cursor per definition, in the same order as the indexes passed to
      /// pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000U2;
          prmP000U2 = new Object[] {
          new ParDef("@AV11WFInsPrcId",GXType.Int64,10,0) ,
          new ParDef("@AV8WFAttId",GXType.NChar,50,0)
          };
          Object[] prmP000U3;
          prmP000U3 = new Object[] {
          new ParDef("@AV11WFInsPrcId",GXType.Int64,10,0)
          };
          Object[] prmP000U4;
          prmP000U4 = new Object[] {
          new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
          new ParDef("@AV8WFAttId",GXType.NChar,50,0)
          };
          // Each statement reads WITH (NOLOCK), binds its ParDef parameters in order, and fetches
          // one row per round trip; only the attribute-definition cursor allows caching
          // (HARDLY_EVER).
          def= new CursorDef[] {
              new CursorDef("P000U2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000U2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000U3", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000U3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000U4", "SELECT [WFAttId], [WFPrcId], [WFAttDType], [WFAttCnst], [WFAttCnstVal] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFAttId] = @AV8WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000U4,1, GxCacheFrequency.HARDLY_EVER ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Copies columns by position into element 0 of each buffer, reading strings with widths 50,
       // 1 and 254; an unknown cursor index writes nothing.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 254);
                return;
       }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
