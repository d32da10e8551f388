/*
 * Checks whether a file's extension agrees with the extension registered for a document's type.
 * executePrivate gets the extension from pwfextractextensionfromfile and cuts it at the first
 * underscore. It then runs one query through pwfcheckdocumentextension__default that joins CACtyp
 * with CATypes for the given WFDocId. The result starts true and turns false only when a row
 * exists, its CATypExt is not blank, and the first three characters of the extension differ from
 * it, ignoring case. initialize must create the provider and buffers before executePrivate runs
 * the query, and cleanup closes connections only for an instance that owns its context.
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
   public class pwfcheckdocumentextension : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds and owns a context, so cleanup closes its connections.
      /// </summary>
      public pwfcheckdocumentextension( )
      {
         this.context = new GxContext(  );
         DataStoreUtil.LoadDataStores( this.context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         this.context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry sharing the caller's context; its connections stay open on cleanup.
      /// </summary>
      public pwfcheckdocumentextension( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Process-wide cache of configuration values; null marks a setting that has not been read
      /// yet.
      /// </summary>
      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // A missing GXflowDataStore setting falls back to Default and is cached.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing schema setting is cached as empty, which also makes the prefix below
               // empty.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // A non-empty schema gets a trailing dot appended; with no schema the prefix is empty.
            if ( ( GXflowDBSchema != String.Empty ) )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_check is true when the extension is accepted or cannot be checked, and false only on a
      /// definite mismatch.
      /// </summary>
      public void execute( long aP0_WFDocId ,
                           string aP1_file ,
                           out bool aP2_check )
      {
         this.AV13WFDocId = aP0_WFDocId;
         this.AV18file = aP1_file;
         this.AV9check = false ;
         initialize();
         executePrivate();
         aP2_check=this.AV9check;
      }

      public bool executeUdp( long aP0_WFDocId ,
                              string aP1_file )
      {
         // Uses the aP2_check field as the out slot and returns AV9check.
         execute(aP0_WFDocId, aP1_file, out aP2_check);
         return AV9check ;
      }

      public void executeSubmit( long aP0_WFDocId ,
                                 string aP1_file ,
                                 out bool aP2_check )
      {
         pwfcheckdocumentextension objpwfcheckdocumentextension;
         objpwfcheckdocumentextension = new pwfcheckdocumentextension();
         objpwfcheckdocumentextension.AV13WFDocId = aP0_WFDocId;
         objpwfcheckdocumentextension.AV18file = aP1_file;
         objpwfcheckdocumentextension.AV9check = false ;
         objpwfcheckdocumentextension.context.SetSubmitInitialConfig(context);
         objpwfcheckdocumentextension.initialize();
         // The queued copy has its own context and runs on a pool thread; this method returns
         // without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpwfcheckdocumentextension));
         aP2_check=this.AV9check;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfcheckdocumentextension)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors on the pool thread are logged and rethrown.
            GXUtil.SaveToEventLog("RaltaVia",e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Defaults to accepted, so a blank extension, a missing type row or a type without an
         // extension all leave the result true.
         AV9check = true ;
         GXt_char1 = AV17ext;
         // GXt_char1 carries AV17ext into the call and carries the extracted extension back out.
         new pwfextractextensionfromfile(context ).execute(  AV18file, out  GXt_char1) ;
         AV17ext = GXt_char1;
         // A blank extension skips the query entirely.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ext)) )
         {
            // Example: for an extension docx_2 the first underscore is at position 5, so the
            // substring from 1 with length 4 keeps docx; without an underscore the extension is
            // kept whole.
            AV19index = (short)(StringUtil.StringSearch( AV17ext, "_", 1)) ;
            if ( AV19index > 0 )
            {
               AV17ext = StringUtil.Substring( AV17ext, 1, AV19index-1) ;
            }
            /* Using cursor P00GH2 */
            pr_default.execute(0, new Object[] {AV13WFDocId});
            // The query is parameterised by AV13WFDocId, matched against CACtypId with CACtypAppId
            // fixed at 1; the loop reads only the first row and then breaks.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A7CATypAppId = P00GH2_A7CATypAppId[0] ;
               A594CATypId = P00GH2_A594CATypId[0] ;
               A421CACtypId = P00GH2_A421CACtypId[0] ;
               A427CACtypAppId = P00GH2_A427CACtypAppId[0] ;
               A702CATypExt = P00GH2_A702CATypExt[0] ;
               n702CATypExt = P00GH2_n702CATypExt[0] ;
               A702CATypExt = P00GH2_A702CATypExt[0] ;
               n702CATypExt = P00GH2_n702CATypExt[0] ;
               // Continuing the example, docx is compared by its first three letters, DOC, against
               // the upper-cased CATypExt: a stored doc matches and keeps the result true, while a
               // stored pdf sets it false.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A702CATypExt)) && ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Substring( AV17ext, 1, 3)), StringUtil.Upper( A702CATypExt)) != 0 ) )
               {
                  AV9check = false ;
               }
               break;
            }
            // The cursor is closed whether or not a row was read.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV17ext = "";
         GXt_char1 = "";
         scmdbuf = "";
         // One-element buffers filled by getResults; their order in the array below must match
         // buf[0] to buf[5] in the helper.
         P00GH2_A7CATypAppId = new long[1] ;
         P00GH2_A594CATypId = new int[1] ;
         P00GH2_A421CACtypId = new long[1] ;
         P00GH2_A427CACtypAppId = new long[1] ;
         P00GH2_A702CATypExt = new string[] {""} ;
         // Null flag for CATypExt, set from wasNull on column 5.
         P00GH2_n702CATypExt = new bool[] {false} ;
         A702CATypExt = "";
         pr_default = new DataStoreProvider(context, new pwfcheckdocumentextension__default(),
            new Object[][] {
                new Object[] {
               P00GH2_A7CATypAppId, P00GH2_A594CATypId, P00GH2_A421CACtypId, P00GH2_A427CACtypAppId, P00GH2_A702CATypExt, P00GH2_n702CATypExt
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV19index ;
      private int A594CATypId ;
      private long AV13WFDocId ;
      private long A7CATypAppId ;
      private long A421CACtypId ;
      private long A427CACtypAppId ;
      private string AV18file ;
      private string AV17ext ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A702CATypExt ;
      private bool AV9check ;
      private bool n702CATypExt ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00GH2_A7CATypAppId ;
      private int[] P00GH2_A594CATypId ;
      private long[] P00GH2_A421CACtypId ;
      private long[] P00GH2_A427CACtypAppId ;
      private string[] P00GH2_A702CATypExt ;
      private bool[] P00GH2_n702CATypExt ;
      private bool aP2_check ;
   }

   /// <summary>
   /// Cursor helper for the document-extension check: names the data store, holds the join query,
   /// binds the id and unpacks six buffer slots per row.
   /// </summary>
   public class pwfcheckdocumentextension__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( ( GXflowDBSchema != String.Empty ) )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public override string getDataStoreName( )
      {
         // Runs against the configured GXflowDataStore, or Default when that setting is absent.
         return GXflowDataStore;
      }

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
         // Built once and kept in the static def, shared by every instance.
         if ( def == null )
         {
            Object[] prmP00GH2;
            prmP00GH2 = new Object[] {
            new Object[] {"AV13WFDocId",GXType.Int64,10,0}
            };
            // The inner join keeps only CACtyp rows with a matching CATypes entry, so a type
            // without one gives no row and the check stays true; CACtypAppId is fixed at 1, the id
            // is the only parameter, and caching is HARDLY_EVER.
            def= new CursorDef[] {
                new CursorDef("P00GH2", "SELECT T1.CATypAppId, T1.CATypId, T1.CACtypId, T1.CACtypAppId, T2.CATypExt FROM (CACtyp T1 INNER JOIN CATypes T2 ON T2.CATypAppId = T1.CATypAppId AND T2.CATypId = T1.CATypId) WHERE T1.CACtypAppId = 1 and T1.CACtypId = ? ORDER BY T1.CACtypAppId, T1.CACtypId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GH2, 1,GxCacheFrequency.HARDLY_EVER,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 4 are the key values, column 5 is CATypExt read as 3 characters, and
               // its null state goes into buf[5].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the boxed long id as parameter 1, the single placeholder in the query.
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
         }
      }

   }

}
