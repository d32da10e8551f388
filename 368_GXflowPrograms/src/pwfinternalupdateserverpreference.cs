/*
 * Saves a new value for one server preference and then passes the change on. ExecutePrivate reads
 * the WFPref row with an update lock, writes the new value, and deletes that preference's
 * WFUsrPref rows when the row's type is "U" and its enabled flag is "N". After the cursor closes,
 * it calls pwfproprefchange when the row's propagation flag was "Y". It always calls
 * pwfpropagatepreferencevisibility. The helper class __default holds the three SQL statements that
 * pr_default runs by index: 0 selects, 1 deletes, 2 updates.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   public class pwfinternalupdateserverpreference : GXProcedure
   {
      /// <summary>
      /// Cached in a static field per class; the resolved name picks the data store used by
      /// dsDefault and by the helper's getDataStoreName.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Put in front of every table name in the SQL, for example "wf." + "[WFPref]" gives
      /// "wf.[WFPref]"; an empty schema leaves the names unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// Both constructors look up the "GAM" store and the configured GXflow store. Only this one
      /// owns a new context, so only it closes connections at cleanup.
      /// </summary>
      public pwfinternalupdateserverpreference( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfinternalupdateserverpreference( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( short aP0_WFPrefId ,
                           string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV14WFPrefValue = aP1_WFPrefValue;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV14WFPrefValue = aP1_WFPrefValue;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00HT2 */
         pr_default.execute(0, new Object[] {AV12WFPrefId});
         // The break ends the loop after the first row, so the body runs at most once. If no
         // WFPref row has the id, nothing is written, AV19WFPrefPro stays empty and only the
         // visibility call below still runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P00HT2_A85WFPrefId[0];
            A83WFPrefValue = P00HT2_A83WFPrefValue[0];
            A758WFPrefPro = P00HT2_A758WFPrefPro[0];
            A755WFPrefEnb = P00HT2_A755WFPrefEnb[0];
            A750WFPrefType = P00HT2_A750WFPrefType[0];
            // The new value is copied into the row field because cursor 2 takes A83WFPrefValue as
            // the value it writes.
            A83WFPrefValue = AV14WFPrefValue;
            // The propagation flag is saved into a variable because it is checked only after
            // cursor 0 has been closed.
            AV19WFPrefPro = A758WFPrefPro;
            // Example: a row with type "U" and enabled "N" loses all its per-user rows before the
            // shared value is updated; any other mix keeps them.
            if ( StringUtil.StrCmp(A750WFPrefType, "U") == 0 && StringUtil.StrCmp(A755WFPrefEnb, "N") == 0 )
            {
               /* Using cursor P00HT3 */
               pr_default.execute(1, new Object[] {A85WFPrefId});
               pr_default.close(1);
               // Marks WFUsrPref as changed in the smart cache so cached reads of that table are
               // not served stale.
               pr_default.SmartCacheProvider.SetUpdated("WFUsrPref");
            }
            /* Using cursor P00HT4 */
            pr_default.execute(2, new Object[] {A83WFPrefValue, A85WFPrefId});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("WFPref");
            break;
         }
         pr_default.close(0);
         // The flag compared here is the value read from the row before the update, not anything
         // supplied by the caller.
         if ( StringUtil.StrCmp(AV19WFPrefPro, "Y") == 0 )
         {
            new pwfproprefchange(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
         }
         // Runs whether or not a WFPref row was found or updated.
         new pwfpropagatepreferencevisibility(context ).execute(  AV12WFPrefId,  AV14WFPrefValue) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors first; connections are closed only when this procedure created its own
      /// context.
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

      public override void initialize( )
      {
         // One-element arrays that getResults fills for cursor 0, in the same order as the first
         // buffer group given to DataStoreProvider below.
         P00HT2_A85WFPrefId = new short[1] ;
         P00HT2_A83WFPrefValue = new string[] {""} ;
         P00HT2_A758WFPrefPro = new string[] {""} ;
         P00HT2_A755WFPrefEnb = new string[] {""} ;
         P00HT2_A750WFPrefType = new string[] {""} ;
         A83WFPrefValue = "";
         A758WFPrefPro = "";
         A755WFPrefEnb = "";
         A750WFPrefType = "";
         AV19WFPrefPro = "";
         // The three buffer groups line up with cursors 0, 1 and 2; the delete and update cursors
         // return no columns, so their groups are empty.
         pr_default = new DataStoreProvider(context, new pwfinternalupdateserverpreference__default(),
            new Object[][] {
                new Object[] {
               P00HT2_A85WFPrefId, P00HT2_A83WFPrefValue, P00HT2_A758WFPrefPro, P00HT2_A755WFPrefEnb, P00HT2_A750WFPrefType
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV12WFPrefId ;
      private short A85WFPrefId ;
      private string A758WFPrefPro ;
      private string A755WFPrefEnb ;
      private string A750WFPrefType ;
      private string AV19WFPrefPro ;
      private string AV14WFPrefValue ;
      private string A83WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00HT2_A85WFPrefId ;
      private string[] P00HT2_A83WFPrefValue ;
      private string[] P00HT2_A758WFPrefPro ;
      private string[] P00HT2_A755WFPrefEnb ;
      private string[] P00HT2_A750WFPrefType ;
   }

   /// <summary>
   /// Supplies the cursor definitions, the store name and the result mapping that pr_default uses
   /// to run this procedure's SQL.
   /// </summary>
   public class pwfinternalupdateserverpreference__default : DataStoreHelperBase, IDataStoreHelper
   {
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array position is the cursor number passed to pr_default.execute: 0 is a read cursor,
      /// and 1 and 2 are write cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static and built only once, so the schema prefix is baked into the SQL text the first
    /// time any instance asks for cursors.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00HT2;
          prmP00HT2 = new Object[] {
          new ParDef("@AV12WFPrefId",GXType.Int16,4,0)
          };
          Object[] prmP00HT3;
          prmP00HT3 = new Object[] {
          new ParDef("@WFPrefId",GXType.Int16,4,0)
          };
          Object[] prmP00HT4;
          prmP00HT4 = new Object[] {
          new ParDef("@WFPrefValue",GXType.NVarChar,1000,0) ,
          new ParDef("@WFPrefId",GXType.Int16,4,0)
          };
          // UPDLOCK keeps the selected WFPref row locked against other writers until the update in
          // cursor 2. The value parameter is an NVarChar of length 1000 and the id is Int16, which
          // matches the short argument.
          def= new CursorDef[] {
              new CursorDef("P00HT2", "SELECT [WFPrefId], [WFPrefValue], [WFPrefPro], [WFPrefEnb], [WFPrefType] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (UPDLOCK) WHERE [WFPrefId] = @AV12WFPrefId ORDER BY [WFPrefId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HT2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00HT3", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFUsrPref]  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT3)
             ,new CursorDef("P00HT4", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefValue]=@WFPrefValue  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HT4)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns data. Columns 3 to 5 are read as strings of length 1, which is why the
    /// flags are compared with one-letter values such as "Y", "N" and "U".
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                return;
       }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
