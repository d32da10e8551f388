/*
 * Checks whether a workflow user may call a given data-type method. ExecutePrivate looks up the
 * user's access level with cursor P004N2, or uses level 1 if the user has no row. It splits the
 * "Type.Method" argument into its two parts and looks up the level that pair requires with cursor
 * P004N3. It sets the out error to 105 when the user's level is lower than the required one, and
 * to 0 otherwise, including when no rule exists. The pwfchkmthacclev__default helper defines both
 * SQL cursors and copies each fetched row into the one-element buffer arrays that initialize
 * registers.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Printer;

   /// <summary>
   /// Each instance holds the inputs, the result and the cursor buffers in fields, so a call must
   /// go through execute, executeUdp or executeSubmit, which fill the inputs before the work runs.
   /// </summary>
   public class pwfchkmthacclev : GXProcedure {
      /// <summary>
      /// Standalone entry: it builds its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public pwfchkmthacclev( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and leaves IsMain false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pwfchkmthacclev( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The error is reset to 0 before initialize creates the data-store provider. The check runs
      /// synchronously, and the out value is the code ExecutePrivate left behind.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           string aP1_dataTypeMethod ,
                           out short aP2_WFError )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV17dataTypeMethod = aP1_dataTypeMethod;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code instead of an out parameter. The out slot is the aP2_WFError field,
      /// and the method returns AV9WFError, which holds the same value.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               string aP1_dataTypeMethod )
      {
         execute(aP0_WFUsrCod, aP1_dataTypeMethod, out aP2_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Stores the inputs and hands the run to SubmitImpl. The out value is copied from AV9WFError
      /// as it stands once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 string aP1_dataTypeMethod ,
                                 out short aP2_WFError )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV17dataTypeMethod = aP1_dataTypeMethod;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         AV9WFError = 0;
         // Flag that turns 1 only if P004N2 fetched a row for the user.
         AV20GXLvl3 = 0;
         /* Using cursor P004N2 */
         pr_default.execute(0, new Object[] {AV10WFUsrCod});
         // The loop ends on status 101, which means the cursor has no more rows. The break after
         // the first row makes this a read of at most one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P004N2_A80WFUsrCod[0];
            A628WFUsrAccLev = P004N2_A628WFUsrAccLev[0];
            AV20GXLvl3 = 1;
            AV12accLevel = A628WFUsrAccLev;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV20GXLvl3 == 0 )
         {
            // A user with no WFUsers row is checked as level 1.
            AV12accLevel = 1;
         }
         // Worked example for "Order.Save()": the "." is at position 6, so the type is
         // Substring(1, 5) = "Order". The method starts at 5 + 2 = 7 and takes 12 - 7 - 1 = 4
         // characters, giving "Save". The last two characters of the argument are never part of
         // the method.
         AV18search = (short)(StringUtil.StringSearch( AV17dataTypeMethod, ".", 1));
         AV18search = (short)(AV18search-1);
         AV15dataType = StringUtil.Substring( AV17dataTypeMethod, 1, AV18search);
         AV18search = (short)(AV18search+2);
         AV19len = (short)(StringUtil.Len( AV17dataTypeMethod)-AV18search-1);
         AV16method = StringUtil.Substring( AV17dataTypeMethod, AV18search, AV19len);
         // Flag that turns 1 only if an access rule exists for the type and method pair.
         AV21GXLvl18 = 0;
         /* Using cursor P004N3 */
         pr_default.execute(1, new Object[] {AV15dataType, AV16method});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A686WFDtaTypeMethod = P004N3_A686WFDtaTypeMethod[0];
            A685WFDtaType = P004N3_A685WFDtaType[0];
            A687WFDtaTypeAccLev = P004N3_A687WFDtaTypeAccLev[0];
            AV21GXLvl18 = 1;
            // Equal levels pass. For example, a user at level 2 may call a method that requires 2,
            // but gets 105 for a method that requires 3.
            if ( ( AV12accLevel >= A687WFDtaTypeAccLev ) )
            {
               AV9WFError = 0;
            }
            else
            {
               AV9WFError = 105;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // A method with no row in WFDataTypesAccCtrl is allowed for every user.
         if ( AV21GXLvl18 == 0 )
         {
            AV9WFError = 0;
         }
         // Cleanup runs at the end of ExecutePrivate itself, so both cursors are already closed
         // here.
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
      /// The one-element arrays receive each fetched row. Their order inside each inner array must
      /// match the buf indexes used by getResults for that cursor.
      /// </summary>
      public override void initialize( )
      {
         P004N2_A80WFUsrCod = new string[] {""} ;
         P004N2_A628WFUsrAccLev = new short[1] ;
         A80WFUsrCod = "";
         AV15dataType = "";
         AV16method = "";
         P004N3_A686WFDtaTypeMethod = new string[] {""} ;
         P004N3_A685WFDtaType = new string[] {""} ;
         P004N3_A687WFDtaTypeAccLev = new short[1] ;
         A686WFDtaTypeMethod = "";
         A685WFDtaType = "";
         pr_default = new DataStoreProvider(context, new pwfchkmthacclev__default(),
            new Object[][] {
                new Object[] {
               P004N2_A80WFUsrCod, P004N2_A628WFUsrAccLev
               }
               , new Object[] {
               P004N3_A686WFDtaTypeMethod, P004N3_A685WFDtaType, P004N3_A687WFDtaTypeAccLev
               }
            }
         );
      }

      /// <summary>
      /// The value is read from configuration once and cached in a static field that every instance
      /// of this class shares. "Default" is used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a configured schema such as "wf" into "wf.", so that table names become
      /// wf.[WFUsers]. With no schema, the prefix is empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private short AV9WFError ;
      private short AV20GXLvl3 ;
      private short A628WFUsrAccLev ;
      private short AV12accLevel ;
      private short AV18search ;
      private short AV19len ;
      private short AV21GXLvl18 ;
      private short A687WFDtaTypeAccLev ;
      private string AV17dataTypeMethod ;
      private string AV15dataType ;
      private string AV16method ;
      private string A686WFDtaTypeMethod ;
      private string A685WFDtaType ;
      private string AV10WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004N2_A80WFUsrCod ;
      private short[] P004N2_A628WFUsrAccLev ;
      private string[] P004N3_A686WFDtaTypeMethod ;
      private string[] P004N3_A685WFDtaType ;
      private short[] P004N3_A687WFDtaTypeAccLev ;
      /// <summary>
      /// Discard target for the out parameter of the execute call made by executeUdp.
      /// </summary>
      private short aP2_WFError ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Gives the data-store provider the SQL, the parameter definitions and the row mapping for
   /// cursor 0 (the user lookup) and cursor 1 (the rule lookup).
   /// </summary>
   public class pwfchkmthacclev__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 and index 1 here must line up with the cursor numbers that ExecutePrivate passes
      /// to pr_default.execute and getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The definitions are static, so they are built once and shared. Because the schema prefix is
    /// concatenated into the SQL at that moment, a later change to the schema setting does not
    /// reach them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004N2;
          prmP004N2 = new Object[] {
          new ParDef("@AV10WFUsrCod", GXType.NVarChar, 100, 40)
          };
          // The type and method parameters are fixed-length NChar(60). This matches getResults
          // reading those columns with getString at width 60.
          Object[] prmP004N3;
          prmP004N3 = new Object[] {
          new ParDef("@AV15dataType", GXType.NChar, 60, 0) ,
          new ParDef("@AV16method", GXType.NChar, 60, 0)
          };
          // Both queries read WITH (NOLOCK) and filter on key values. The ORDER BY together with
          // the caller's break means only the first matching row counts.
          def= new CursorDef[] {
              new CursorDef("P004N2", "SELECT [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV10WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004N2,1, GxCacheFrequency.TIME_TO_TIME,false,true )
             ,new CursorDef("P004N3", "SELECT [WFDtaTypeMethod], [WFDtaType], [WFDtaTypeAccLev] FROM " + GXflowDBSchemaPrefix + "[WFDataTypesAccCtrl] WITH (NOLOCK) WHERE [WFDtaType] = @AV15dataType and [WFDtaTypeMethod] = @AV16method ORDER BY [WFDtaType], [WFDtaTypeMethod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004N3,1, GxCacheFrequency.ALMOST_NEVER,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the provider's buffer arrays. Column numbers start at 1 and
    /// follow the SELECT order, while buf indexes start at 0.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                break;
       }
    }

    /// <summary>
    /// Routes these cursors to the data store named by the GXflowDataStore setting, or to "Default"
    /// when the setting is absent.
    /// </summary>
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
          return _GXflowDataStore;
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
          return _GXflowDBSchema;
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
          return _GXFlowDeclareRI;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != string.Empty )
             return GXflowDBSchema + ".";
          else
             return string.Empty;
       }
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
 }

}
