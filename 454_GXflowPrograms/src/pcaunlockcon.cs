/*
 * Clears the checkout flag on rows of the CACon table that share the given CAConId, and can delete
 * rows whose CAConTmp is 1. The caller passes a CACon record and a parameter record. A flag in the
 * parameters picks one of two scans: S111 reads every row with that CAConId, and S121 also filters
 * on CAConLng. Both read under update locks, with CAConVers descending inside each CAConLng. Each
 * scan clears the first non-temporary checked-out row and then stops, and a commit runs only when
 * the parameters ask for one. Two helper classes supply the cursors: pcaunlockcon__gam has none,
 * and pcaunlockcon__default holds the eight SQL statements that the main class calls by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// ExecutePrivate, S111 and S121 share the row fields (A...), the parameter fields (AV...), the
   /// cursor buffers and returnInSub as instance state.
   /// </summary>
   public class pcaunlockcon : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is true, so cleanup also closes
      /// the connections.
      /// </summary>
      public pcaunlockcon( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         // The store name comes from configuration and falls back to "Default" when the key is
         // absent.
         dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pcaunlockcon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
      }

      /// <summary>
      /// Both arguments are in/out. initialize must run before ExecutePrivate, because it allocates
      /// the row buffers and pr_default, which the scans use.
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
      /// Passes the aP1_CAUnLockConParms field as the second argument and returns the parameter
      /// object as it stands after execute.
      /// </summary>
      public SdtCAUnLockConParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon )
      {
         execute(ref aP0_CACon, ref aP1_CAUnLockConParms);
         return AV9CAUnLockConParms ;
      }

      /// <summary>
      /// Stores the arguments and hands control to SubmitImpl; this method does not call initialize
      /// or ExecutePrivate itself.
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
         // A value of 0 restricts the scan to the record's CAConId and CAConLng (S121). Any other
         // value, for example 1, scans every CAConLng for the CAConId (S111).
         if ( AV9CAUnLockConParms.gxTpr_Caunlockallcon == 0 )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         // Commits only when Cacommit is exactly 1; any other value issues no commit here.
         if ( AV9CAUnLockConParms.gxTpr_Cacommit == 1 )
         {
            context.CommitDataStores("pcaunlockcon",pr_default);
         }
         // Runs on the normal path as well as after an early return from a subroutine.
         cleanup();
      }

      /// <summary>
      /// Scans all CACon rows for one CAConId through cursor 0, deleting temporary rows or clearing
      /// a checkout as each row requires.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV10CAConId = AV8CACon.gxTpr_Caconid;
         /* Using cursor P00HN2 */
         pr_default.execute(0, new Object[] {AV10CAConId});
         // A status of 101 means no further row. Rows arrive ordered by CAConLng, then CAConVers
         // from newest to oldest.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults writes each row into one-element arrays that readNext overwrites, so the
            // values are copied into fields before any update uses them.
            A710CAConTmp = P00HN2_A710CAConTmp[0];
            A324CAConChkOut = P00HN2_A324CAConChkOut[0];
            A328CAConId = P00HN2_A328CAConId[0];
            A588CAConRspChkOut = P00HN2_A588CAConRspChkOut[0];
            A330CAConVers = P00HN2_A330CAConVers[0];
            A338CAConLng = P00HN2_A338CAConLng[0];
            // Temporary rows are removed only when Cadlttmp is 1; otherwise they are left in
            // place.
            if ( A710CAConTmp == 1 )
            {
               if ( AV9CAUnLockConParms.gxTpr_Cadlttmp == 1 )
               {
                  AV13CAConIdKey = new SdtCAConIdKeySDT(context);
                  AV13CAConIdKey.gxTpr_Caconid = A328CAConId;
                  AV13CAConIdKey.gxTpr_Caconlng = A338CAConLng;
                  AV13CAConIdKey.gxTpr_Caconvers = A330CAConVers;
                  // The three procedures receive the same three-part key (CAConId, CAConLng,
                  // CAConVers) before cursor 1 deletes the CACon row itself.
                  new pcaconkwdlt(context ).execute(  AV13CAConIdKey) ;
                  new pcaconmddlt(context ).execute(  AV13CAConIdKey) ;
                  new pcaconblobdlt(context ).execute(  AV13CAConIdKey) ;
                  /* Using cursor P00HN3 */
                  pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(1);
                  // Marks the CACon table as changed for the provider's smart cache after each
                  // write.
                  pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               }
            }
            // A temporary row never reaches this branch, even when its CAConChkOut is 1, because
            // CAConTmp is still 1 after the delete above.
            if ( ( A324CAConChkOut == 1 ) && ( A710CAConTmp == 0 ) )
            {
               A324CAConChkOut = 0;
               A588CAConRspChkOut = "";
               /* Using cursor P00HN4 */
               pr_default.execute(2, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               // Ends the scan after the first cleared row, and cursor 3 does not run for that
               // row. Example: rows v3 with CAConChkOut 0 and v2 with CAConChkOut 1 in one
               // CAConLng. v3 is written back by cursor 3, v2 is cleared, and older versions and
               // later CAConLng values are not visited.
               if (true) break;
            }
            /* Using cursor P00HN5 */
            pr_default.execute(3, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("CACon") ;
            // Advances cursor 0 and refills the P00HN2 buffers for the next pass.
            pr_default.readNext(0);
         }
         // Closes the select cursor on both exits, at the end of the data or after the break.
         pr_default.close(0);
      }

      /// <summary>
      /// Same steps as S111, but it filters on CAConId and CAConLng and uses cursors 4 to 7; its
      /// buffers hold the columns in a different order.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV10CAConId = AV8CACon.gxTpr_Caconid;
         AV11CAConLng = AV8CACon.gxTpr_Caconlng;
         /* Using cursor P00HN6 */
         pr_default.execute(4, new Object[] {AV10CAConId, AV11CAConLng});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A338CAConLng = P00HN6_A338CAConLng[0];
            A328CAConId = P00HN6_A328CAConId[0];
            A710CAConTmp = P00HN6_A710CAConTmp[0];
            A324CAConChkOut = P00HN6_A324CAConChkOut[0];
            A588CAConRspChkOut = P00HN6_A588CAConRspChkOut[0];
            A330CAConVers = P00HN6_A330CAConVers[0];
            if ( A710CAConTmp == 1 )
            {
               if ( AV9CAUnLockConParms.gxTpr_Cadlttmp == 1 )
               {
                  AV13CAConIdKey = new SdtCAConIdKeySDT(context);
                  AV13CAConIdKey.gxTpr_Caconid = A328CAConId;
                  AV13CAConIdKey.gxTpr_Caconlng = A338CAConLng;
                  AV13CAConIdKey.gxTpr_Caconvers = A330CAConVers;
                  new pcaconkwdlt(context ).execute(  AV13CAConIdKey) ;
                  new pcaconmddlt(context ).execute(  AV13CAConIdKey) ;
                  new pcaconblobdlt(context ).execute(  AV13CAConIdKey) ;
                  /* Using cursor P00HN7 */
                  pr_default.execute(5, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               }
            }
            if ( ( A324CAConChkOut == 1 ) && ( A710CAConTmp == 0 ) )
            {
               A324CAConChkOut = 0;
               A588CAConRspChkOut = "";
               /* Using cursor P00HN8 */
               pr_default.execute(6, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("CACon") ;
               // Stops after the first cleared row, just as in S111.
               if (true) break;
            }
            /* Using cursor P00HN9 */
            pr_default.execute(7, new Object[] {A324CAConChkOut, A588CAConRspChkOut, A328CAConId, A338CAConLng, A330CAConVers});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("CACon") ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes the cursors, closes the connections only for a standalone run, and then calls
      /// ExitApp.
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
      /// Allocates the row buffers and builds both data store providers; it must run before any
      /// cursor executes.
      /// </summary>
      public override void initialize( )
      {
         // Each buffer is a one-element array, so each holds exactly one row at a time.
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
         // The GAM provider is given no cursor buffers, matching the empty helper.
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pcaunlockcon__gam(),
            new Object[][] {
            }
         );
         // Has one inner array per cursor, in the same order as getCursors. Only the two selects
         // (0 and 4) carry buffers, and their element order must match the matching case in
         // getResults.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pcaunlockcon__default(),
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

      /// <summary>
      /// The static cache is shared by all instances, so configuration is read until a value is
      /// found and never again after that.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // When the key is absent, GetValueOf returns false and "Default" is stored instead.
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// An absent key yields an empty schema, which makes the prefix empty.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Reads the GXflowDeclareRI key and caches an empty string when the key is absent.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: a schema of "wf" gives "wf.", so the table becomes wf.[CACon]; an empty schema
      /// leaves [CACon] unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      /// <summary>
      /// These fields hold the columns of the row currently being processed; the delete and update
      /// cursors take them as parameters.
      /// </summary>
      private short A710CAConTmp ;
      private short A324CAConChkOut ;
      private int A330CAConVers ;
      /// <summary>
      /// The CAConId filter value, copied from the input record at the start of each scan.
      /// </summary>
      private long AV10CAConId ;
      private long A328CAConId ;
      private string A588CAConRspChkOut ;
      private string A338CAConLng ;
      private string AV11CAConLng ;
      /// <summary>
      /// Both scans reset this to false, and ExecutePrivate checks it to return early through
      /// cleanup.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private SdtCAConSDT AV8CACon ;
      private SdtCAConSDT aP0_CACon ;
      private SdtCAUnLockConParmsSDT AV9CAUnLockConParms ;
      private SdtCAUnLockConParmsSDT aP1_CAUnLockConParms ;
      /// <summary>
      /// pr_default runs every cursor here; pr_gam holds no cursors.
      /// </summary>
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0, in its column order.
      /// </summary>
      private long[] P00HN2_A328CAConId ;
      private short[] P00HN2_A710CAConTmp ;
      private short[] P00HN2_A324CAConChkOut ;
      private string[] P00HN2_A588CAConRspChkOut ;
      private int[] P00HN2_A330CAConVers ;
      private string[] P00HN2_A338CAConLng ;
      /// <summary>
      /// A key record, rebuilt for each temporary row before it is deleted.
      /// </summary>
      private SdtCAConIdKeySDT AV13CAConIdKey ;
      /// <summary>
      /// Row buffers for cursor 4, whose column order starts with CAConLng.
      /// </summary>
      private string[] P00HN6_A338CAConLng ;
      private long[] P00HN6_A328CAConId ;
      private short[] P00HN6_A710CAConTmp ;
      private short[] P00HN6_A324CAConChkOut ;
      private string[] P00HN6_A588CAConRspChkOut ;
      private int[] P00HN6_A330CAConVers ;
   }

   /// <summary>
   /// Cursor helper for the GAM store. It defines no cursors and returns no results.
   /// </summary>
   public class pcaunlockcon__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // An empty definition array, so getCursors returns an empty cursor list.
            def = new CursorDef[0] ;
         }
      }

      /// <summary>
      /// No cursors exist, so there are no results to map.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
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
            return string.Empty;
         }
      }

   }

   /// <summary>
   /// Cursor helper for the GXflow store. The position of each cursor here is the index that
   /// pcaunlockcon passes to execute, readNext and close.
   /// </summary>
   public class pcaunlockcon__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         // Uses the store name from configuration, the same value the main class uses for
         // dsDefault.
         return GXflowDataStore;
      }

      /// <summary>
      /// Positions 0 and 4 are selects; 1 and 5 are deletes; 2, 3, 6 and 7 are updates.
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
      /// The definitions are static and built once, so the schema prefix read at the first build
      /// holds for the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HN2;
            // CAConId is bound as Decimal(10,0); the same type is used for it in every statement.
            prmP00HN2 = new Object[] {
            new ParDef("@AV10CAConId",GXType.Decimal,10,0)
            };
            Object[] prmP00HN3;
            prmP00HN3 = new Object[] {
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN4;
            // Parameter order is the SET columns, then the WHERE key. It matches the five-element
            // arrays that S111 and S121 pass to the update cursors.
            prmP00HN4 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN5;
            prmP00HN5 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN6;
            // Filters on both CAConId and CAConLng, which is what separates S121's scan from
            // S111's.
            prmP00HN6 = new Object[] {
            new ParDef("@AV10CAConId",GXType.Decimal,10,0) ,
            new ParDef("@AV11CAConLng",GXType.NChar,3,0)
            };
            Object[] prmP00HN7;
            prmP00HN7 = new Object[] {
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN8;
            prmP00HN8 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00HN9;
            prmP00HN9 = new Object[] {
            new ParDef("@CAConChkOut",GXType.Int16,1,0) ,
            new ParDef("@CAConRspChkOut",GXType.NChar,254,0) ,
            new ParDef("@CAConId",GXType.Decimal,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0)
            };
            // WITH (UPDLOCK) makes SQL Server hold update locks on the rows read until the
            // transaction ends. ORDER BY ... CAConVers DESC returns the newest version first
            // within each CAConLng.
            def = new CursorDef[] {
                new CursorDef("P00HN2", "SELECT [CAConId], [CAConTmp], [CAConChkOut], [CAConRspChkOut], [CAConVers], [CAConLng] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (UPDLOCK) WHERE [CAConId] = @AV10CAConId ORDER BY [CAConId], [CAConLng], [CAConVers] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN2,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00HN3", "DELETE FROM " + GXflowDBSchemaPrefix + "[CACon]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN3)
               ,new CursorDef("P00HN4", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN4)
               ,new CursorDef("P00HN5", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN5)
               ,new CursorDef("P00HN6", "SELECT [CAConLng], [CAConId], [CAConTmp], [CAConChkOut], [CAConRspChkOut], [CAConVers] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (UPDLOCK) WHERE [CAConId] = @AV10CAConId and [CAConLng] = @AV11CAConLng ORDER BY [CAConId], [CAConLng], [CAConVers] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN6,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00HN7", "DELETE FROM " + GXflowDBSchemaPrefix + "[CACon]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN7)
               ,new CursorDef("P00HN8", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN8)
               ,new CursorDef("P00HN9", "UPDATE " + GXflowDBSchemaPrefix + "[CACon] SET [CAConChkOut]=@CAConChkOut, [CAConRspChkOut]=@CAConRspChkOut  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HN9)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the buffers registered for that cursor in initialize; the
      /// cursor number selects the column mapping.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 6 are CAConId, CAConTmp, CAConChkOut, CAConRspChkOut (read at width
               // 254), CAConVers and CAConLng (width 3), matching the P00HN2 buffers.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  break;
               // Cursor 4 selects CAConLng first, so column 1 goes to buffer 0 and CAConId moves
               // to column 2.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  break;
         }
      }

      /// <summary>
      /// This configuration reader behaves like the one in pcaunlockcon but keeps its own static
      /// cache.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the same "schema." prefix that the SQL strings above put before [CACon].
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

   }

}
