/*
 * Clears the check-out mark on rows of the CACon table for one content id. When asked, it also
 * deletes temporary rows together with their keyword, metadata and blob records. ExecutePrivate
 * picks the routine from the parameters SDT: S121 scans one language of the id and S111 scans
 * every language. Both lock the rows they read, walk them by language with the newest version
 * first, and stop after unlocking the first checked-out non-temporary row. The procedure's cursor
 * numbers index into the list built by pcaunlockcon__default, whose getResults fills the
 * one-element arrays that initialize registers, and changes are committed here only when the
 * parameters ask for it.
 */
using System ;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GXflow.Programs {
   public class pcaunlockcon : GXProcedure
   {
      /// <summary>
      /// Static caches for configuration keys: each is read from Config the first time its property
      /// is used and then shared by every instance in the process; null marks a key not yet read.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               // Without a GXflowDataStore setting the procedure works against the data store
               // named Default.
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            // Schema qualifier for table names in SQL text: a configured schema such as "wf" gives
            // "wf.", while an empty one gives an empty prefix and unqualified names.
            if (GXflowDBSchema!= string.Empty)  return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }
      /// <summary>
      /// Standalone entry: creates and owns a new context, loads the data store definitions, and
      /// marks the run as main so cleanup closes the connections it opened.
      /// </summary>
      public pcaunlockcon( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);;
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its connections; IsMain stays false so
      /// cleanup leaves them open for the caller.
      /// </summary>
      public pcaunlockcon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);;
      }

      /// <summary>
      /// Copies both ref arguments into fields, builds the cursors, runs the unlock, then copies
      /// the fields back so the caller sees the objects the run ended with.
      /// </summary>
      public void execute( ref SdtCAConSDT aP0_CACon ,
                           ref SdtCAUnLockConParmsSDT aP1_CAUnLockConParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CAUnLockConParms = aP1_CAUnLockConParms;
         initialize();
         ExecutePrivate();
         aP0_CACon=this.AV8CACon;
         aP1_CAUnLockConParms=this.AV9CAUnLockConParms;
      }

      /// <summary>
      /// Calls execute with the instance field aP1_CAUnLockConParms as the parameters argument and
      /// returns the parameters object held after the run.
      /// </summary>
      public SdtCAUnLockConParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon )
      {
         execute(ref aP0_CACon, ref aP1_CAUnLockConParms);
         return AV9CAUnLockConParms ;
      }

      /// <summary>
      /// Same argument copying as execute, but the work goes through SubmitImpl instead of a direct
      /// initialize and ExecutePrivate call.
      /// </summary>
      public void executeSubmit( ref SdtCAConSDT aP0_CACon ,
                                 ref SdtCAUnLockConParmsSDT aP1_CAUnLockConParms )
      {
         this.AV8CACon = aP0_CACon;
         this.AV9CAUnLockConParms = aP1_CAUnLockConParms;
         SubmitImpl();
         aP0_CACon=this.AV8CACon;
         aP1_CAUnLockConParms=this.AV9CAUnLockConParms;
      }

      protected override void ExecutePrivate( )
      {
         // Caunlockallcon 0 limits the scan to the language held in the content SDT (S121); any
         // other value scans all languages of the id (S111).
         if (AV9CAUnLockConParms.gxTpr_Caunlockallcon == 0)
         {
            S121 ();
            // If the routine flags returnInSub, the procedure cleans up at once and the commit
            // below is skipped.
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         else
         {
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         // Cacommit 1 commits this procedure's writes here; with any other value they stay in the
         // open transaction for the caller to commit or roll back.
         if (AV9CAUnLockConParms.gxTpr_Cacommit == 1)
         {
            context.CommitDataStores( "pcaunlockcon", pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Scans every language and version of one content id. Rows arrive locked for update, ordered
      /// by language and then newest version first, and each is handled in turn until the first
      /// checked-out non-temporary row is released.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false ;
         // Only the content id is taken from the SDT here; its language is not used because this
         // scan covers all languages.
         AV10CAConId = AV8CACon.gxTpr_Caconid ;
         /* Using cursor P00HN2 */
         pr_default.execute(0, new Object[] {AV10CAConId});
         // Loops while the select cursor's status is not 101, moving to the next row at the end of
         // each pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the one-element buffers that getResults filled for
            // cursor 0.
            A328CAConId = P00HN2_A328CAConId[0] ;
            A710CAConTmp = P00HN2_A710CAConTmp[0] ;
            A324CAConChkOut = P00HN2_A324CAConChkOut[0] ;
            A588CAConRspChkOut = P00HN2_A588CAConRspChkOut[0] ;
            A330CAConVers = P00HN2_A330CAConVers[0] ;
            A338CAConLng = P00HN2_A338CAConLng[0] ;
            // CAConTmp 1 marks a temporary row; it is removed only when the caller set Cadlttmp to
            // 1, otherwise it stays in place.
            if ( A710CAConTmp == 1 )
            {
               if ( AV9CAUnLockConParms.gxTpr_Cadlttmp == 1 )
               {
                  AV13CAConIdKey = new SdtCAConIdKeySDT(context);
                  AV13CAConIdKey.gxTpr_Caconid = A328CAConId ;
                  AV13CAConIdKey.gxTpr_Caconlng = A338CAConLng ;
                  AV13CAConIdKey.gxTpr_Caconvers = A330CAConVers ;
                  // Dependent keyword, metadata and blob records for the exact id, language and
                  // version are removed through their own procedures before the row itself is
                  // deleted.
                  new GXflow.Programs.pcaconkwdlt(context ).execute(  AV13CAConIdKey) ;
                  new GXflow.Programs.pcaconmddlt(context ).execute(  AV13CAConIdKey) ;
                  new GXflow.Programs.pcaconblobdlt(context ).execute(  AV13CAConIdKey) ;
                  /* Using cursor P00HN3 */
                  pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(1);
                  // Each write flags CACon as updated in the smart cache so cached reads of that
                  // table are not reused afterwards.
                  pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               }
            }
            // A checked-out non-temporary row is released; every other row, temporary ones
            // included, is written back through cursor 3 with the check-out values exactly as
            // read, so its columns keep their contents.
            if ( ( A324CAConChkOut == 1 ) && ( A710CAConTmp == 0 ) )
            {
               // Example: a row read with CAConChkOut 1 and a responsible name is written back
               // with 0 and an empty name, keyed by its id, language and version.
               A324CAConChkOut = 0 ;
               A588CAConRspChkOut = "" ;
               /* Using cursor P00HN4 */
               pr_default.execute(2, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               // Ends the scan after the first release. Example: rows (eng, v3, not checked out)
               // then (eng, v2, checked out) give an unchanged write-back of v3 and the unlock of
               // v2, and v1 and any later language are never read.
               break;
            }
            else
            {
               /* Using cursor P00HN5 */
               pr_default.execute(3, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
            }
            pr_default.readNext(0);
         }
         // Closing cursor 0 after the loop covers both exits, the end of rows and the break.
         pr_default.close(0);
      }

      /// <summary>
      /// Same handling as S111, but the select also filters on the language in the content SDT, so
      /// only that language's versions are visited, newest first, through cursors 4 to 7.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false ;
         AV10CAConId = AV8CACon.gxTpr_Caconid ;
         // The language is read here as well because this routine's select filters on both id and
         // language.
         AV11CAConLng = AV8CACon.gxTpr_Caconlng ;
         /* Using cursor P00HN6 */
         pr_default.execute(4, new Object[] {AV10CAConId, AV11CAConLng});
         while ( (pr_default.getStatus(4) != 101) )
         {
            // Cursor 4 returns the language first, so its buffers are listed in a different order
            // from S111's; each array matches its position in the cursor 4 entry built by
            // initialize.
            A338CAConLng = P00HN6_A338CAConLng[0] ;
            A328CAConId = P00HN6_A328CAConId[0] ;
            A710CAConTmp = P00HN6_A710CAConTmp[0] ;
            A324CAConChkOut = P00HN6_A324CAConChkOut[0] ;
            A588CAConRspChkOut = P00HN6_A588CAConRspChkOut[0] ;
            A330CAConVers = P00HN6_A330CAConVers[0] ;
            // Temporary rows follow the same delete rule as in S111, through cursor 5 after the
            // three dependent deletes.
            if ( A710CAConTmp == 1 )
            {
               if ( AV9CAUnLockConParms.gxTpr_Cadlttmp == 1 )
               {
                  AV13CAConIdKey = new SdtCAConIdKeySDT(context);
                  AV13CAConIdKey.gxTpr_Caconid = A328CAConId ;
                  AV13CAConIdKey.gxTpr_Caconlng = A338CAConLng ;
                  AV13CAConIdKey.gxTpr_Caconvers = A330CAConVers ;
                  new GXflow.Programs.pcaconkwdlt(context ).execute(  AV13CAConIdKey) ;
                  new GXflow.Programs.pcaconmddlt(context ).execute(  AV13CAConIdKey) ;
                  new GXflow.Programs.pcaconblobdlt(context ).execute(  AV13CAConIdKey) ;
                  /* Using cursor P00HN7 */
                  pr_default.execute(5, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               }
            }
            // Same release rule as S111: cursor 6 clears the check-out and cursor 7 writes other
            // rows back unchanged.
            if ( ( A324CAConChkOut == 1 ) && ( A710CAConTmp == 0 ) )
            {
               A324CAConChkOut = 0 ;
               A588CAConRspChkOut = "" ;
               /* Using cursor P00HN8 */
               pr_default.execute(6, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               // As in S111, versions after the first released one are not visited.
               break;
            }
            else
            {
               /* Using cursor P00HN9 */
               pr_default.execute(7, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
            }
            pr_default.readNext(4);
         }
         // Closes cursor 4 on both exits of the loop, the end of rows and the break.
         pr_default.close(4);
      }

      /// <summary>
      /// Closes every cursor, closes connections only when this instance opened its own context,
      /// then ends the procedure through ExitApp.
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
         // One-element arrays act as the row buffers: getResults overwrites element 0 on each
         // fetch and the scans copy it into the A-prefixed fields.
         P00HN2_A328CAConId = new long[1] ;
         P00HN2_A710CAConTmp = new short[1] ;
         P00HN2_A324CAConChkOut = new short[1] ;
         P00HN2_A588CAConRspChkOut = new string[] {""} ;
         P00HN2_A330CAConVers = new int[1] ;
         P00HN2_A338CAConLng = new string[] {""} ;
         A588CAConRspChkOut = "";
         A338CAConLng = "";
         AV13CAConIdKey = new SdtCAConIdKeySDT(context);
         AV11CAConLng = "";
         P00HN6_A338CAConLng = new string[] {""} ;
         P00HN6_A328CAConId = new long[1] ;
         P00HN6_A710CAConTmp = new short[1] ;
         P00HN6_A324CAConChkOut = new short[1] ;
         P00HN6_A588CAConRspChkOut = new string[] {""} ;
         P00HN6_A330CAConVers = new int[1] ;
         // The GAM provider gets no cursor entries, matching a helper that defines none.
         pr_gam = new DataStoreProvider(context, new pcaunlockcon__gam(),
             new Object[][] {
            }
         );
         // One entry per cursor, in the same order as getCursors. The two selects (0 and 4) get
         // their buffers, listed in the order getResults writes them, and the six update and
         // delete cursors get empty entries; a change to either order breaks the mapping.
         pr_default = new DataStoreProvider(context, new pcaunlockcon__default(),
             new Object[][] {
                 new Object[] {
                P00HN2_A328CAConId, P00HN2_A710CAConTmp, P00HN2_A324CAConChkOut, P00HN2_A588CAConRspChkOut, P00HN2_A330CAConVers, P00HN2_A338CAConLng
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                P00HN6_A338CAConLng, P00HN6_A328CAConId, P00HN6_A710CAConTmp, P00HN6_A324CAConChkOut, P00HN6_A588CAConRspChkOut, P00HN6_A330CAConVers
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
            }
         );
      }

      private SdtCAConSDT AV8CACon ;
      /// <summary>
      /// Instance fields share names with the execute parameters; in the shown code only executeUdp
      /// reads aP1_CAUnLockConParms.
      /// </summary>
      private SdtCAConSDT aP0_CACon ;
      private SdtCAUnLockConParmsSDT AV9CAUnLockConParms ;
      private SdtCAUnLockConParmsSDT aP1_CAUnLockConParms ;
      private short A710CAConTmp ;
      private short A324CAConChkOut ;
      private int A330CAConVers ;
      private long AV10CAConId ;
      private long A328CAConId ;
      private string A588CAConRspChkOut ;
      private string A338CAConLng ;
      private string AV11CAConLng ;
      /// <summary>
      /// Set false at the start of each routine and checked after each call to decide whether to
      /// stop early.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00HN2_A328CAConId ;
      private short[] P00HN2_A710CAConTmp ;
      private short[] P00HN2_A324CAConChkOut ;
      private string[] P00HN2_A588CAConRspChkOut ;
      private int[] P00HN2_A330CAConVers ;
      private string[] P00HN2_A338CAConLng ;
      private SdtCAConIdKeySDT AV13CAConIdKey ;
      private string[] P00HN6_A338CAConLng ;
      private long[] P00HN6_A328CAConId ;
      private short[] P00HN6_A710CAConTmp ;
      private short[] P00HN6_A324CAConChkOut ;
      private string[] P00HN6_A588CAConRspChkOut ;
      private int[] P00HN6_A330CAConVers ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM data store: it defines no cursors, so getCursors returns an empty list and
   /// getResults does nothing.
   /// </summary>
   public class pcaunlockcon__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are held in a static array, so they are shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema!= string.Empty)  return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Names the data store this helper binds to; it is fixed as GAM, not taken from
      /// configuration.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Helper for the GXflow data store: holds the SQL for all eight cursors and copies select
   /// results into the procedure's buffers.
   /// </summary>
   public class pcaunlockcon__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema!= string.Empty)  return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }
      /// <summary>
      /// The store name comes from GXflowDataStore, so it follows the same configuration key and
      /// Default fallback as the procedure.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor index to statement: 0 and 4 are row-by-row selects, 1 and 5 delete one version, and
      /// 2, 3, 6 and 7 update the check-out columns of one version. The procedure's cursor numbers
      /// depend on this order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
      }

      /// <summary>
      /// Built once into the static def array and reused by every instance, so the schema prefix in
      /// the SQL is fixed at first use.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HN2 ;
            // Ids are bound as Decimal(10,0), language codes as NChar(3), versions as Int32 and
            // check-out flags as Int16 of length 1.
            prmP00HN2 = new Object[] {
            new ParDef("@AV10CAConId",GXType.Decimal,10,0)
            };
            Object[] prmP00HN3 ;
            prmP00HN3 = new Object[] {
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN4 ;
            // Parameter order must match the values the procedure passes: the two SET values
            // first, then id, language and version for the WHERE clause.
            prmP00HN4 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN5 ;
            prmP00HN5 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN6 ;
            prmP00HN6 = new Object[] {
            new ParDef("@AV10CAConId",GXType.Decimal,10,0) ,
            new ParDef("@AV11CAConLng",GXType.NChar,3,0)
            };
            Object[] prmP00HN7 ;
            prmP00HN7 = new Object[] {
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN8 ;
            prmP00HN8 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN9 ;
            prmP00HN9 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            // The selects take update locks (UPDLOCK) on the rows they read, so other transactions
            // can't change them between the read and the update or delete that follows. Ordering
            // by version descending puts the newest version of each language first.
            def= new CursorDef[] {
                new CursorDef("P00HN2", "SELECT [CAConId], [CAConTmp], [CAConChkOut], [CAConRspChkOut], [CAConVers], [CAConLng] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (UPDLOCK) WHERE [CAConId] = @AV10CAConId ORDER BY [CAConId], [CAConLng], [CAConVers] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00HN3", "DELETE FROM " + GXflowDBSchemaPrefix + "[CACon]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN3)
               ,new CursorDef("P00HN4", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN4)
               ,new CursorDef("P00HN5", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN5)
               ,new CursorDef("P00HN6", "SELECT [CAConLng], [CAConId], [CAConTmp], [CAConChkOut], [CAConRspChkOut], [CAConVers] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (UPDLOCK) WHERE [CAConId] = @AV10CAConId and [CAConLng] = @AV11CAConLng ORDER BY [CAConId], [CAConLng], [CAConVers] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00HN7", "DELETE FROM " + GXflowDBSchemaPrefix + "[CACon]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN7)
               ,new CursorDef("P00HN8", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN8)
               ,new CursorDef("P00HN9", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN9)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a select into the buffers by 1-based column position; strings
      /// are read with widths 254 for the responsible name and 3 for the language. Update and
      /// delete cursors return no rows and have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3) ;
                  break;
               // Cursor 4 selects the language first, so its column-to-buffer mapping is shifted
               // compared with cursor 0.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254) ;
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  break;
         }
      }

   }

}
