/*
 * Applies out-of-office settings from a WFSDTOOAData to the WFUsers row of the user named in it.
 * ExecutePrivate logs the input, then reads and locks that row through cursor 0. It overwrites the
 * row's fields from the data, writes them back through update cursor 1 and marks the WFUsers table
 * as updated in the provider's cache. If no row matches, it sets error 108 and returns through
 * cleanup before the commit. Otherwise, when the start date is today and substitution is active,
 * it calls pwfupdatesubstituteworklist, then commits and cleans up. Two helpers back the
 * providers: the GAM helper defines no cursors, and the default helper holds the locking SELECT
 * and the UPDATE.
 */
namespace GXflow.Programs {
   using System ;
   using GeneXus.Data ;
   using GeneXus.Data.NTier ;
   using GeneXus.Utils ;
   public class pwfoorprc : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup closes its connections (IsMain =
      /// true).
      /// </summary>
      public pwfoorprc( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: runs in the caller's context and leaves connections open for the caller.
      /// </summary>
      public pwfoorprc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The only output is the error code: 0 when the user row was found and updated, 108 when no
      /// row matches data.User.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTOOAData aP1_data ,
                           out short aP2_WFError )
      {
         this.AV16WFUsrSH = aP0_WFUsrSH;
         this.AV17data = aP1_data;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Runs execute with the field aP2_WFError as the out target and returns the same value from
      /// AV9WFError.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTOOAData aP1_data )
      {
         execute(aP0_WFUsrSH, aP1_data, out aP2_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// SubmitImpl from the base class replaces the direct initialize and ExecutePrivate calls,
      /// and the error code is read from the field right after it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTOOAData aP1_data ,
                                 out short aP2_WFError )
      {
         this.AV16WFUsrSH = aP0_WFUsrSH;
         this.AV17data = aP1_data;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the program name and the input serialized as JSON at debug level under
         // "GXFLOW.WORKLIST_MANAGER", before any data access.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV26Pgmname+"(Data: "+ AV17data.ToJSonString(false, true) +")", "GXFLOW.WORKLIST_MANAGER");
         AV9WFError = 0;
         // Stays 0 unless the loop reads a row, and the check after the loop uses it to tell the
         // not-found case apart.
         AV27GXLvl5 = 0;
         /* Using cursor P005V2 */
         pr_default.execute(0, new Object[] {AV17data.gxTpr_User});
         // The loop stops when the status is 101. The break after the update limits it to one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P005V2_A80WFUsrCod[0];
            A670WFUsrAutBck = P005V2_A670WFUsrAutBck[0];
            A369WFUsrUSub = P005V2_A369WFUsrUSub[0];
            A471WFUsrRSub = P005V2_A471WFUsrRSub[0];
            A393WFUsrSubAct = P005V2_A393WFUsrSubAct[0];
            A688WFUsrOutStart = P005V2_A688WFUsrOutStart[0];
            A690WFUsrOutReturn = P005V2_A690WFUsrOutReturn[0];
            A689WFUsrOutMsg = P005V2_A689WFUsrOutMsg[0];
            A501WFUsrOut = P005V2_A501WFUsrOut[0];
            AV27GXLvl5 = 1;
            // Every read column except WFUsrCod and WFUsrOut is overwritten from the input, so the
            // values just read for them are discarded.
            A670WFUsrAutBck = AV17data.gxTpr_Automaticupdate;
            A369WFUsrUSub = AV17data.gxTpr_Personalsubstitute;
            A471WFUsrRSub = AV17data.gxTpr_Rolesubstitute;
            A393WFUsrSubAct = AV17data.gxTpr_Activesubstitution;
            A688WFUsrOutStart = AV17data.gxTpr_Startdate;
            A690WFUsrOutReturn = AV17data.gxTpr_Returndate;
            A689WFUsrOutMsg = AV17data.gxTpr_Message;
            // Dates are compared with their time removed, so a start at 10:30 today counts as
            // today. When the start is on another day, WFUsrOut keeps its stored value.
            if ( DateTimeUtil.ResetTime( AV17data.gxTpr_Startdate ) == DateTimeUtil.ResetTime( Gx_date ) )
            {
               A501WFUsrOut = 1;
            }
            /* Using cursor P005V3 */
            pr_default.execute(1, new Object[] {A670WFUsrAutBck, A369WFUsrUSub, A471WFUsrRSub, A393WFUsrSubAct, A688WFUsrOutStart, A690WFUsrOutReturn, A689WFUsrOutMsg, A501WFUsrOut, A80WFUsrCod});
            pr_default.close(1);
            // Marks WFUsers as changed in the provider's smart cache after the update.
            pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
            break;
         }
         pr_default.close(0);
         // Not found: error 108 is set, and cleanup runs before the commit, so CommitDataStores is
         // never reached on this path.
         if ( AV27GXLvl5 == 0 )
         {
            AV9WFError = 108;
            cleanup();
            return  ;
         }
         // Uses the same day test as above plus ActiveSubstitution = 1. The substitute worklist
         // update runs in the same context and before CommitDataStores.
         if ( DateTimeUtil.ResetTime( AV17data.gxTpr_Startdate ) == DateTimeUtil.ResetTime( Gx_date ) && AV17data.gxTpr_Activesubstitution == 1 )
         {
            new GXflow.Programs.pwfupdatesubstituteworklist(context ).execute(  AV17data.gxTpr_User,  1,  AV17data.gxTpr_Personalsubstitute,  AV17data.gxTpr_Rolesubstitute) ;
         }
         // The commit is reached only after the user row was found and updated.
         context.CommitDataStores("pwfoorprc",pr_default);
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
         // Buffers start empty or at DateTime.MinValue. Gx_date is set to today from the context,
         // and that value is what the day tests compare against.
         AV26Pgmname = "";
         P005V2_A80WFUsrCod = new string[] {""} ;
         P005V2_A670WFUsrAutBck = new short[1] ;
         P005V2_A369WFUsrUSub = new string[] {""} ;
         P005V2_A471WFUsrRSub = new int[1] ;
         P005V2_A393WFUsrSubAct = new short[1] ;
         P005V2_A688WFUsrOutStart = new DateTime[] {DateTime.MinValue} ;
         P005V2_A690WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
         P005V2_A689WFUsrOutMsg = new string[] {""} ;
         P005V2_A501WFUsrOut = new short[1] ;
         A80WFUsrCod = "";
         A369WFUsrUSub = "";
         A688WFUsrOutStart = (DateTime)(DateTime.MinValue);
         A690WFUsrOutReturn = (DateTime)(DateTime.MinValue);
         A689WFUsrOutMsg = "";
         Gx_date = DateTime.MinValue;
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV26Pgmname = "PWFOORPrc";
         Gx_date = DateTimeUtil.Today( context);
         AV26Pgmname = "PWFOORPrc";
         // The GAM provider is given no buffer sets because its helper defines no cursors.
         pr_gam = new DataStoreProvider(context, new pwfoorprc__gam(),
            new Object[][] {
            }
         );
         // The second, empty Object[] matches update cursor 1, which returns no columns.
         pr_default = new DataStoreProvider(context, new pwfoorprc__default(),
            new Object[][] {
                new Object[] {
               P005V2_A80WFUsrCod, P005V2_A670WFUsrAutBck, P005V2_A369WFUsrUSub, P005V2_A471WFUsrRSub, P005V2_A393WFUsrSubAct, P005V2_A688WFUsrOutStart, P005V2_A690WFUsrOutReturn, P005V2_A689WFUsrOutMsg, P005V2_A501WFUsrOut
               }
               , new Object[] {
               }
            }
         );
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Read once from configuration and cached statically, falling back to "Default" when the key
      /// is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Adds "schema." before table names when a schema is configured, and nothing otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema+".";
            else
               return String.Empty;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private short AV9WFError ;
      private short AV27GXLvl5 ;
      private short A670WFUsrAutBck ;
      private short A393WFUsrSubAct ;
      private short A501WFUsrOut ;
      private int A471WFUsrRSub ;
      private string AV26Pgmname ;
      private DateTime A688WFUsrOutStart ;
      private DateTime A690WFUsrOutReturn ;
      private DateTime Gx_date ;
      private string A689WFUsrOutMsg ;
      private string AV16WFUsrSH ;
      private string A80WFUsrCod ;
      private string A369WFUsrUSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTOOAData AV17data ;
      private IDataStoreProvider pr_default ;
      private string[] P005V2_A80WFUsrCod ;
      private short[] P005V2_A670WFUsrAutBck ;
      private string[] P005V2_A369WFUsrUSub ;
      private int[] P005V2_A471WFUsrRSub ;
      private short[] P005V2_A393WFUsrSubAct ;
      private DateTime[] P005V2_A688WFUsrOutStart ;
      private DateTime[] P005V2_A690WFUsrOutReturn ;
      private string[] P005V2_A689WFUsrOutMsg ;
      private short[] P005V2_A501WFUsrOut ;
      private short aP2_WFError ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the "GAM" store. It defines no cursors, so getCursors returns an empty array and
   /// getResults handles no index.
   /// </summary>
   public class pwfoorprc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema+".";
            else
               return String.Empty;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[ ]  {  };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[ ] {  };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM" ;
      }

   }

   public class pwfoorprc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once per process on the first getCursors call and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema+".";
            else
               return String.Empty;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Index 0 is the ForEachCursor for the SELECT and index 1 is the UpdateCursor. These match
      /// the indexes passed to pr_default.execute.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005V2 ;
            // The user code binds as a VarChar of length 100.
            prmP005V2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@AV17data__User",GXType.VarChar,100,40)
            } ;
            Object[] prmP005V3 ;
            prmP005V3 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@WFUsrAutBck",GXType.Int16,1,0) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrUSub",GXType.NVarChar,100,40) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrRSub",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrSubAct",GXType.Int16,1,0) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrOutStart",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrOutReturn",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrOutMsg",GXType.NVarChar,31744,255) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrOut",GXType.Int16,1,0) ,
            new GeneXus.Data.NTier.ParDef("@WFUsrCod",GXType.NVarChar,100,40)
            } ;
            // The SELECT takes UPDLOCK on the user row and is cached with TIME_TO_TIME frequency.
            // The UPDATE rewrites eight columns for the same WFUsrCod.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P005V2", "SELECT [WFUsrCod], [WFUsrAutBck], [WFUsrUSub], [WFUsrRSub], [WFUsrSubAct], [WFUsrOutStart], [WFUsrOutReturn], [WFUsrOutMsg], [WFUsrOut] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @AV17data__User ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V2,1, GxCacheFrequency.TIME_TO_TIME,true,true)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P005V3", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrAutBck]=@WFUsrAutBck, [WFUsrUSub]=@WFUsrUSub, [WFUsrRSub]=@WFUsrRSub, [WFUsrSubAct]=@WFUsrSubAct, [WFUsrOutStart]=@WFUsrOutStart, [WFUsrOutReturn]=@WFUsrOutReturn, [WFUsrOutMsg]=@WFUsrOutMsg, [WFUsrOut]=@WFUsrOut  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005V3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Dates are read with getGXDate and the message with getLongVarchar, in the same
               // order as the SELECT columns.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  return;
         }
      }

   }

}
