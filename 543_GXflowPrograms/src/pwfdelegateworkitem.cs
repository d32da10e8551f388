/*
 * Delegates a workflow work item to another user or role and records the delegation on the
 * resulting item. execute copies the inputs into fields, initialize builds the cursor row buffers
 * and the data store provider, and executePrivate does the work. executePrivate first resolves the
 * caller's user code from the session handle. It then asks pwfstatemachine to reassign the item,
 * fills in the item's delegation chain index and return target through three cursors, and either
 * commits or rolls back. executeSubmit runs the same work on a thread-pool thread with a fresh
 * instance, and the companion __gam helper declares an empty cursor set for the GAM store.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs {
   public class pwfdelegateworkitem : GXProcedure
   {
      /// <summary>
      /// Reads the configured data store name once per process into the static backing field,
      /// falling back to "Default" when the key is absent.
      /// </summary>
      String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;

      /// <summary>
      /// Turns a configured schema such as "WF" into the qualifier "WF."; an empty schema yields no
      /// prefix.
      /// </summary>
      String GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }


      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public pwfdelegateworkitem( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(this.GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfdelegateworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(this.GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// WFError stays 0 on success; any positive value comes from pwfcsh or pwfstatemachine.
      /// </summary>
      public void execute( String aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           SdtWFSDTDelegate aP2_delegate ,
                           out short aP3_WFError )
      {
         this.AV12WFUsrSH = aP0_WFUsrSH;
         this.AV10WFItemId = aP1_WFItemId;
         this.AV23delegate = aP2_delegate;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Same run as execute, but hands the error code back as the return value.
      /// </summary>
      public short executeUdp( String aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               SdtWFSDTDelegate aP2_delegate )
      {
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_delegate, out aP3_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Queues executePrivate on the thread pool against a separate instance whose context is
      /// configured from this one, with the caller's culture carried to the worker thread.
      /// </summary>
      public void executeSubmit( String aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 SdtWFSDTDelegate aP2_delegate ,
                                 out short aP3_WFError )
      {
         pwfdelegateworkitem objpwfdelegateworkitem;
         objpwfdelegateworkitem = new pwfdelegateworkitem();
         objpwfdelegateworkitem.AV12WFUsrSH = aP0_WFUsrSH;
         objpwfdelegateworkitem.AV10WFItemId = aP1_WFItemId;
         objpwfdelegateworkitem.AV23delegate = aP2_delegate;
         objpwfdelegateworkitem.AV9WFError = 0 ;
         objpwfdelegateworkitem.context.SetSubmitInitialConfig(context);
         objpwfdelegateworkitem.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfdelegateworkitem);
         aP3_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfdelegateworkitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Maps the session handle to a user code; a positive error stops here before any data is
         // touched.
         new pwfcsh(context ).execute(  AV12WFUsrSH, out  AV11WFUsrCod, out  AV9WFError) ;
         if ( AV9WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // Starts as the original item; pwfstatemachine takes it by ref and may change it, and the
         // later update uses whatever id it ends with.
         AV22newWFItemId = AV10WFItemId;
         // "U" reassigns to a user and "R" to a role; for any other type except "L", no
         // reassignment runs and the update below is applied to the original item.
         if ( StringUtil.StrCmp(AV23delegate.gxTpr_Assignment.gxTpr_Type, "U") == 0 )
         {
            /* Execute user subroutine: 'CHANGEWFITEMUSR' */
            S111 ();
         }
         else if ( StringUtil.StrCmp(AV23delegate.gxTpr_Assignment.gxTpr_Type, "R") == 0 )
         {
            /* Execute user subroutine: 'CHANGEWFITEMROL' */
            S121 ();
         }
         else if ( StringUtil.StrCmp(AV23delegate.gxTpr_Assignment.gxTpr_Type, "L") == 0 )
         {
            // Type "L" ends the run without reassigning, updating or committing.
            cleanup();
            return  ;
         }
         // A failed reassignment rolls back the open transaction before the error event is raised
         // with the resolved user code.
         if ( AV9WFError > 0 )
         {
            /* Execute user subroutine: 'REFRESH' */
            S131 ();
            new pwffireerrorevent(context ).execute( "Workflow Resource Manager", 1, AV9WFError, AV11WFUsrCod) ;
         }
         else
         {
            AV25return = 0;
            // A delegation requesting return points the new item back at the original item and
            // skips the lookup below, so the chain index stays at its initial value (0 on a fresh
            // instance) and the new item gets index 1.
            if ( AV23delegate.gxTpr_Return == 1 )
            {
               AV25return = 1;
               AV24returnItem = AV10WFItemId;
            }
            else
            {
               /* Using cursor P00LJ2 */
               pr_default.execute(0, new Object[] {AV10WFItemId});
               // Status 101 means the cursor found no row, so neither the chain index nor the
               // return target is copied.
               if ( (pr_default.getStatus(0) != 101) )
               {
                  A81WFItemId = P00LJ2_A81WFItemId[0];
                  A554WFItemDlgChnIdx = P00LJ2_A554WFItemDlgChnIdx[0];
                  n554WFItemDlgChnIdx = P00LJ2_n554WFItemDlgChnIdx[0];
                  A345WFItemReturn = P00LJ2_A345WFItemReturn[0];
                  n345WFItemReturn = P00LJ2_n345WFItemReturn[0];
                  A343WFItemPrvItem = P00LJ2_A343WFItemPrvItem[0];
                  n343WFItemPrvItem = P00LJ2_n343WFItemPrvItem[0];
                  AV26dlgChainIndex = A554WFItemDlgChnIdx;
                  // Without a requested return, the original item's own return target is carried
                  // over. For example, if A delegates item 10 to B with return, and B's item 11 is
                  // then delegated to C without return, C's item points back at 10.
                  if ( A345WFItemReturn == 1 )
                  {
                     AV25return = 1;
                     AV24returnItem = A343WFItemPrvItem;
                  }
               }
               pr_default.close(0);
            }
            /* Using cursor P00LJ3 */
            pr_default.execute(1, new Object[] {AV22newWFItemId});
            if ( (pr_default.getStatus(1) != 101) )
            {
               A81WFItemId = P00LJ3_A81WFItemId[0];
               A554WFItemDlgChnIdx = P00LJ3_A554WFItemDlgChnIdx[0];
               n554WFItemDlgChnIdx = P00LJ3_n554WFItemDlgChnIdx[0];
               A345WFItemReturn = P00LJ3_A345WFItemReturn[0];
               n345WFItemReturn = P00LJ3_n345WFItemReturn[0];
               A343WFItemPrvItem = P00LJ3_A343WFItemPrvItem[0];
               n343WFItemPrvItem = P00LJ3_n343WFItemPrvItem[0];
               // The new item's chain index is one past the original's; an original at index 2
               // gives 3.
               A554WFItemDlgChnIdx = (short)(AV26dlgChainIndex+1);
               n554WFItemDlgChnIdx = false;
               // When no return applies, the return flag and previous item read from the row are
               // written back unchanged, with their null flags.
               if ( AV25return == 1 )
               {
                  A345WFItemReturn = 1;
                  n345WFItemReturn = false;
                  A343WFItemPrvItem = AV24returnItem;
                  n343WFItemPrvItem = false;
               }
               /* Using cursor P00LJ4 */
               pr_default.execute(2, new Object[] {n554WFItemDlgChnIdx, A554WFItemDlgChnIdx, n345WFItemReturn, A345WFItemReturn, n343WFItemPrvItem, A343WFItemPrvItem, A81WFItemId});
               pr_default.close(2);
               // Marks the WFWrkItems table as changed so the smart cache does not serve stale
               // rows.
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
            }
            pr_default.close(1);
         }
         // Commits the reassignment and the update together; this is reached on success and for
         // types other than "L".
         context.CommitDataStores( "pwfdelegateworkitem",pr_default);
         cleanup();
      }

      /// <summary>
      /// Undoes uncommitted work from the state machine call on the current data store provider.
      /// </summary>
      void S131( )
      {
         /* 'REFRESH' Routine */
         context.RollbackDataStores( "pwfdelegateworkitem",pr_default);
      }

      void S111( )
      {
         /* 'CHANGEWFITEMUSR' Routine */
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_int3 = 0;
         GXt_int4 = 0;
         // Sends action "G" with the target user and role 0; the character and numeric outputs are
         // discarded.
         new pwfstatemachine(context ).execute(  ref AV22newWFItemId,  "G",  AV23delegate.gxTpr_Assignment.gxTpr_User,  "",  out GXt_char1,  out GXt_char2, ref  GXt_int3,  0, ref  GXt_int4, out  AV9WFError) ;
      }

      void S121( )
      {
         /* 'CHANGEWFITEMROL' Routine */
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_int3 = 0;
         GXt_int4 = 0;
         // Sends action "G" with an empty user and the target role cast to short; the outputs are
         // discarded.
         new pwfstatemachine(context ).execute(  ref AV22newWFItemId,  "G",  "",  "",  out GXt_char2,  out GXt_char1, ref  GXt_int3, (short)(AV23delegate.gxTpr_Assignment.gxTpr_Role), ref  GXt_int4, out  AV9WFError) ;
      }

      /// <summary>
      /// Connections are closed only when this instance created the context, so a nested call does
      /// not close the caller's connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Must run before executePrivate, since it creates pr_default and the row buffers the
      /// cursors fill.
      /// </summary>
      public override void initialize( )
      {
         AV11WFUsrCod = "";
         GXt_char2 = "";
         GXt_char1 = "";
         scmdbuf = "";
         // One-element arrays serve as single-row buffers that the provider fills on each fetch;
         // the first two cursors' buffers are listed below in the same column order they are read
         // back in.
         P00LJ2_A81WFItemId = new long[1] ;
         P00LJ2_A554WFItemDlgChnIdx = new short[1] ;
         P00LJ2_n554WFItemDlgChnIdx = new bool[] {false} ;
         P00LJ2_A345WFItemReturn = new short[1] ;
         P00LJ2_n345WFItemReturn = new bool[] {false} ;
         P00LJ2_A343WFItemPrvItem = new long[1] ;
         P00LJ2_n343WFItemPrvItem = new bool[] {false} ;
         P00LJ3_A81WFItemId = new long[1] ;
         P00LJ3_A554WFItemDlgChnIdx = new short[1] ;
         P00LJ3_n554WFItemDlgChnIdx = new bool[] {false} ;
         P00LJ3_A345WFItemReturn = new short[1] ;
         P00LJ3_n345WFItemReturn = new bool[] {false} ;
         P00LJ3_A343WFItemPrvItem = new long[1] ;
         P00LJ3_n343WFItemPrvItem = new bool[] {false} ;
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfdelegateworkitem__gam(),
            new Object[][] {
            }
         );
         // Cursor 0 is P00LJ2 and cursor 1 is P00LJ3, both with output buffers, while cursor 2,
         // P00LJ4, only receives parameters, so its buffer list is empty.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfdelegateworkitem__default(),
            new Object[][] {
                new Object[] {
               P00LJ2_A81WFItemId, P00LJ2_A554WFItemDlgChnIdx, P00LJ2_n554WFItemDlgChnIdx, P00LJ2_A345WFItemReturn, P00LJ2_n345WFItemReturn, P00LJ2_A343WFItemPrvItem, P00LJ2_n343WFItemPrvItem
               }
               , new Object[] {
               P00LJ3_A81WFItemId, P00LJ3_A554WFItemDlgChnIdx, P00LJ3_n554WFItemDlgChnIdx, P00LJ3_A345WFItemReturn, P00LJ3_n345WFItemReturn, P00LJ3_A343WFItemPrvItem, P00LJ3_n343WFItemPrvItem
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Zero means success; a positive value is an error code passed back to the caller and to the
      /// error event.
      /// </summary>
      private short AV9WFError ;
      /// <summary>
      /// Set to 1 when the new item must carry a return target, held in AV24returnItem.
      /// </summary>
      private short AV25return ;
      private short A554WFItemDlgChnIdx ;
      private short A345WFItemReturn ;
      /// <summary>
      /// Chain index read from the original item; it keeps its previous value when that row is
      /// skipped or not found.
      /// </summary>
      private short AV26dlgChainIndex ;
      private int GXt_int3 ;
      private long AV10WFItemId ;
      private long AV22newWFItemId ;
      private long GXt_int4 ;
      private long AV24returnItem ;
      private long A81WFItemId ;
      private long A343WFItemPrvItem ;
      private String AV12WFUsrSH ;
      private String AV11WFUsrCod ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String scmdbuf ;
      /// <summary>
      /// Null indicators for the matching columns; false marks the column as holding a value when
      /// written back.
      /// </summary>
      private bool n554WFItemDlgChnIdx ;
      private bool n345WFItemReturn ;
      private bool n343WFItemPrvItem ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P00LJ2_A81WFItemId ;
      private short[] P00LJ2_A554WFItemDlgChnIdx ;
      private bool[] P00LJ2_n554WFItemDlgChnIdx ;
      private short[] P00LJ2_A345WFItemReturn ;
      private bool[] P00LJ2_n345WFItemReturn ;
      private long[] P00LJ2_A343WFItemPrvItem ;
      private bool[] P00LJ2_n343WFItemPrvItem ;
      private long[] P00LJ3_A81WFItemId ;
      private short[] P00LJ3_A554WFItemDlgChnIdx ;
      private bool[] P00LJ3_n554WFItemDlgChnIdx ;
      private short[] P00LJ3_A345WFItemReturn ;
      private bool[] P00LJ3_n345WFItemReturn ;
      private long[] P00LJ3_A343WFItemPrvItem ;
      private bool[] P00LJ3_n343WFItemPrvItem ;
      private short aP3_WFError ;
      private IDataStoreProvider pr_gam ;
      private SdtWFSDTDelegate AV23delegate ;
   }

   /// <summary>
   /// Data store helper for the GAM store that declares no cursors, so its result and parameter
   /// methods have nothing to handle.
   /// </summary>
   public class pwfdelegateworkitem__gam : DataStoreHelperBase, IDataStoreHelper
   {
      String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;

      String GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }


      /// <summary>
      /// Returns an empty cursor array after making sure the shared definitions exist.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The static definition array is built once and shared by all instances; here it is empty.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public pwfdelegateworkitem__gam( )
      {
      }

      /// <summary>
      /// Binds this helper to the data store named "GAM".
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
