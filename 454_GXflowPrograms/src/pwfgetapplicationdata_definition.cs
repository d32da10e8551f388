/*
 * Reads one row of the WFAttributes table, picked by process id and attribute id, and copies its
 * columns into a WFSDTAppData item that is handed back to the caller with an error code. execute
 * stores the inputs in fields, initialize builds the one-element buffer arrays and a
 * DataStoreProvider tied to the __default helper, and ExecutePrivate runs cursor 0, copies the
 * first row, closes the cursor and calls cleanup. The helper builds the parameterized SELECT once
 * per process and fills the shared buffers by position in getResults. When no row matches, the
 * item keeps its empty initial values and the error code stays 0, since nothing in the code sets
 * it. The data store name and the schema prefix come from configuration keys that are read on
 * first use and cached in static fields.
 */
namespace GXflow.Programs {
   using System ;
   using GeneXus.Data ;
   using GeneXus.Data.NTier ;
   using GeneXus.Utils ;
   public class pwfgetapplicationdatadefinition : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain = true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public pwfgetapplicationdatadefinition( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain = false leaves the connections open
      /// for the caller when cleanup runs.
      /// </summary>
      public pwfgetapplicationdatadefinition( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Reads the definition of an application data attribute of a given Process.
      /// </summary>
      /// <param name="aP0_WFUsrSH">WorkFlow User Session Handle.</param>
      /// <param name="aP1_WFPrcId">Process Id.</param>
      /// <param name="aP2_WfAttId">Attribute Id.</param>
      /// <param name="aP3_appData">Application data.</param>
      /// <param name="aP4_WFError">Error code.</param>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFPrcId ,
                           string aP2_WfAttId ,
                           out SdtWFSDTAppData_WFSDTAppDataItem aP3_appData ,
                           out short aP4_WFError )
      {
         // ExecutePrivate reads the inputs from these fields. initialize later replaces
         // AV31appData with a new item, so the object filled and returned is the one created
         // there.
         this.AV30WFUsrSH = aP0_WFUsrSH;
         this.AV25WFPrcId = aP1_WFPrcId;
         this.AV8WfAttId = aP2_WfAttId;
         this.AV31appData = new SdtWFSDTAppData_WFSDTAppDataItem(context) ;
         this.AV24WFError = 0 ;
         // initialize must come first: it allocates the buffer arrays and the provider that cursor
         // 0 writes into.
         initialize();
         ExecutePrivate();
         // ExecutePrivate has already run cleanup by this point, so only the fields are read here.
         aP3_appData=this.AV31appData;
         aP4_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Same work as execute, but the error code is returned. The field aP4_WFError only serves as
      /// the out target, and AV24WFError holds the same value.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFPrcId ,
                               string aP2_WfAttId ,
                               out SdtWFSDTAppData_WFSDTAppDataItem aP3_appData )
      {
         execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WfAttId, out aP3_appData, out aP4_WFError);
         return AV24WFError ;
      }

      /// <summary>
      /// SubmitImpl from the base class stands in for the direct initialize and ExecutePrivate
      /// calls, and the outputs are copied from the fields as soon as it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 string aP2_WfAttId ,
                                 out SdtWFSDTAppData_WFSDTAppDataItem aP3_appData ,
                                 out short aP4_WFError )
      {
         this.AV30WFUsrSH = aP0_WFUsrSH;
         this.AV25WFPrcId = aP1_WFPrcId;
         this.AV8WfAttId = aP2_WfAttId;
         this.AV31appData = new SdtWFSDTAppData_WFSDTAppDataItem(context) ;
         this.AV24WFError = 0 ;
         SubmitImpl();
         aP3_appData=this.AV31appData;
         aP4_WFError=this.AV24WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Set to 1 once a row has been read. Nothing later in this procedure branches on it.
         AV32GXLvl6 = 0;
         /* Using cursor P000P2 */
         pr_default.execute(0, new Object[] {AV25WFPrcId, AV8WfAttId});
         // The loop stops when the cursor status is 101. The break at the end of the body means at
         // most the first matching row is copied.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A287WFAttId = P000P2_A287WFAttId[0];
            A243WFPrcId = P000P2_A243WFPrcId[0];
            A289WFAttDType = P000P2_A289WFAttDType[0];
            A288WFAttLen = P000P2_A288WFAttLen[0];
            A290WFAttDim = P000P2_A290WFAttDim[0];
            // The null flag for WFAttDim is captured but not passed to the item. The item only
            // gets A290WFAttDim.
            n290WFAttDim = P000P2_n290WFAttDim[0];
            A297WFAttCnst = P000P2_A297WFAttCnst[0];
            A298WFAttCnstVal = P000P2_A298WFAttCnstVal[0];
            AV32GXLvl6 = 1;
            AV31appData.gxTpr_Processdefinitionid = A243WFPrcId;
            AV31appData.gxTpr_Name = A287WFAttId;
            AV31appData.gxTpr_Type = A289WFAttDType;
            // WFAttLen is an int and Length is a short. In the default unchecked context the cast
            // keeps the low 16 bits, so 70000 would become 4464.
            AV31appData.gxTpr_Length = (short)(A288WFAttLen);
            AV31appData.gxTpr_Dimension = A290WFAttDim;
            AV31appData.gxTpr_Isconstant = A297WFAttCnst;
            AV31appData.gxTpr_Constantvalue = A298WFAttCnstVal;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         // Cursor 0 is closed on both paths, whether or not a row was found.
         pr_default.close(0);
         // cleanup closes the cursors, closes the connections only when IsMain is set, and then
         // calls ExitApp.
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
         AV31appData = new SdtWFSDTAppData_WFSDTAppDataItem(context);
         // The buffers are one-element arrays because getResults writes each column into element 0
         // of the array at the same position.
         P000P2_A287WFAttId = new string[] {""} ;
         P000P2_A243WFPrcId = new int[1] ;
         P000P2_A289WFAttDType = new string[] {""} ;
         P000P2_A288WFAttLen = new int[1] ;
         P000P2_A290WFAttDim = new short[1] ;
         P000P2_n290WFAttDim = new bool[] {false} ;
         P000P2_A297WFAttCnst = new short[1] ;
         P000P2_A298WFAttCnstVal = new string[] {""} ;
         A287WFAttId = "";
         A289WFAttDType = "";
         A298WFAttCnstVal = "";
         // The Object[][] holds one buffer set per cursor index. Its order must match buf[0] to
         // buf[7] in the helper's getResults.
         pr_default = new DataStoreProvider(context, new pwfgetapplicationdatadefinition__default(),
            new Object[][] {
                new Object[] {
               P000P2_A287WFAttId, P000P2_A243WFPrcId, P000P2_A289WFAttDType, P000P2_A288WFAttLen, P000P2_A290WFAttDim, P000P2_n290WFAttDim, P000P2_A297WFAttCnst, P000P2_A298WFAttCnstVal
               }
            }
         );
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// The configured store name is read once and cached in a static field shared by all
      /// instances. It falls back to "Default" when the key is absent.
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
      /// A schema "wf" gives "wf.[WFAttributes]" in the SQL. An empty schema adds no prefix.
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
      /// <summary>
      /// Read and cached the same way as the other keys, with an empty string when the key is
      /// absent.
      /// </summary>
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

      private short AV24WFError ;
      private short AV32GXLvl6 ;
      private short A290WFAttDim ;
      private short A297WFAttCnst ;
      private int AV25WFPrcId ;
      private int A243WFPrcId ;
      private int A288WFAttLen ;
      private string AV8WfAttId ;
      private string A287WFAttId ;
      private string A289WFAttDType ;
      private string A298WFAttCnstVal ;
      private bool n290WFAttDim ;
      private string AV30WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTAppData_WFSDTAppDataItem AV31appData ;
      private IDataStoreProvider pr_default ;
      private string[] P000P2_A287WFAttId ;
      private int[] P000P2_A243WFPrcId ;
      private string[] P000P2_A289WFAttDType ;
      private int[] P000P2_A288WFAttLen ;
      private short[] P000P2_A290WFAttDim ;
      private bool[] P000P2_n290WFAttDim ;
      private short[] P000P2_A297WFAttCnst ;
      private string[] P000P2_A298WFAttCnstVal ;
      private SdtWFSDTAppData_WFSDTAppDataItem aP3_appData ;
      private short aP4_WFError ;
   }

   /// <summary>
   /// Supplies the provider with the store name, the cursor definitions and the mapping from result
   /// columns to buffers.
   /// </summary>
   public class pwfgetapplicationdatadefinition__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// def is static, so the SQL text, including the schema prefix, is built on the first call
      /// and reused by every later instance.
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
      /// Position 0 of this array is the cursor that pr_default.execute(0, ...) runs.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000P2 ;
            // The parameters bind in declaration order: process id as Int32 (length 6), then
            // attribute id as NChar (length 50).
            prmP000P2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@AV25WFPrcId",GXType.Int32,6,0) ,
            new GeneXus.Data.NTier.ParDef("@AV8WfAttId",GXType.NChar,50,0)
            } ;
            // Reads with NOLOCK and filters on both key columns. The row is then read only through
            // cursor 0.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P000P2", "SELECT [WFAttId], [WFPrcId], [WFAttDType], [WFAttLen], [WFAttDim], [WFAttCnst], [WFAttCnstVal] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV25WFPrcId and [WFAttId] = @AV8WfAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P2,1, GxCacheFrequency.HARDLY_EVER,false,true)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 5 is read twice, first for its value and then for its null flag into
               // buf[5]. String columns are read with lengths 50, 1 and 254.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 254);
                  return;
         }
      }

   }

}
