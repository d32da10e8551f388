/*
 * Hands out the next sequential number kept for a repository and application pair in the
 * APPLICATIONNUM table, under one of two counter names, AppEnv or AppMenu, and returns it through
 * an out parameter. execute copies the arguments into fields, builds the cursor buffers in
 * initialize, and ExecuteImpl runs ExecutePrivate. ExecutePrivate locks the counter row with
 * SELECT ... FOR UPDATE, bumps and rewrites it, or inserts a first row holding 1 when none exists.
 * The work is committed and cleaned up before execute copies AV12Now and AV8Id back to the caller.
 * Of the two helper classes, the default store defines six cursors (select, update and insert per
 * counter name) and the GAM store defines none.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Notifications;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   using GeneXus.Data.NTier;
   public class gamreturnappidentificators : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
      /// close the connections it opened.
      /// </summary>
      public gamreturnappidentificators( )
      {
         DisconnectAtCleanup = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Nested use: works on a clone of the caller's context, and IsMain is false, so cleanup
      /// leaves the connections open for the caller.
      /// </summary>
      public gamreturnappidentificators( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// aP3_Now is both input and output: a MinValue date is replaced with the current time and
      /// the value used is written back. aP4_Id stays 0 when the key is neither AppEnv nor AppMenu.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_AppId ,
                           string aP2_GAMIdentificatorKey ,
                           ref DateTime aP3_Now ,
                           out long aP4_Id )
      {
         this.AV10RepId = aP0_RepId;
         this.AV11AppId = aP1_AppId;
         this.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
         this.AV12Now = aP3_Now;
         this.AV8Id = 0 ;
         initialize();
         ExecuteImpl();
         aP3_Now=this.AV12Now;
         aP4_Id=this.AV8Id;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP4_Id field and the same number is
      /// returned from AV8Id.
      /// </summary>
      public long executeUdp( int aP0_RepId ,
                              long aP1_AppId ,
                              string aP2_GAMIdentificatorKey ,
                              ref DateTime aP3_Now )
      {
         execute(aP0_RepId, aP1_AppId, aP2_GAMIdentificatorKey, ref aP3_Now, out aP4_Id);
         return AV8Id ;
      }

      /// <summary>
      /// Copies the arguments the same way as execute, but runs through SubmitImpl instead of
      /// initialize and ExecuteImpl. The outputs are read from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_AppId ,
                                 string aP2_GAMIdentificatorKey ,
                                 ref DateTime aP3_Now ,
                                 out long aP4_Id )
      {
         this.AV10RepId = aP0_RepId;
         this.AV11AppId = aP1_AppId;
         this.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
         this.AV12Now = aP3_Now;
         this.AV8Id = 0 ;
         SubmitImpl();
         aP3_Now=this.AV12Now;
         aP4_Id=this.AV8Id;
      }

      protected override void ExecutePrivate( )
      {
         // An unset date means now; the time part is dropped with ResetTime before it is stored as
         // AppNumDate.
         if ( (DateTime.MinValue==AV12Now) )
         {
            AV12Now = DateTimeUtil.Now( context);
         }
         // The key is matched exactly with StrCmp. Any other value skips both branches, touches no
         // rows and leaves AV8Id at 0, though the commit below still runs.
         if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppEnv") == 0 )
         {
            // Found flag, set to 1 once a row is read; it decides whether the insert path below
            // runs.
            AV13GXLvl6 = 0;
            /* Using cursor P00B02 */
            pr_default.execute(0, new Object[] {AV10RepId, AV11AppId});
            // Status 101 means the cursor has no more rows. The WHERE clause fixes all three key
            // columns, and the break after the first update means at most one row is processed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A677AppNumId = P00B2_A677AppNumId[0];
               A131AppId = P00B2_A131AppId[0];
               A1RepId = P00B2_A1RepId[0];
               A678AppNumLast = P00B2_A678AppNumLast[0];
               A679AppNumDate = P00B2_A679AppNumDate[0];
               AV13GXLvl6 = 1;
               // The next value is the stored last value plus one, e.g. APPNUMLAST 41 gives AV8Id
               // 42, which is then written back as the new APPNUMLAST.
               AV8Id = (long)(A678AppNumLast+1);
               A679AppNumDate = DateTimeUtil.ResetTime( AV12Now) ;
               A678AppNumLast = AV8Id;
               /* Using cursor P00B03 */
               pr_default.execute(1, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
               // The update runs while the FOR UPDATE lock taken by cursor 0 is held, so a
               // concurrent caller on the same counter row waits until this transaction commits
               // before it can read the last value.
               pr_default.close(1);
               // Tells the smart cache provider that the ApplicationNum table has changed.
               pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
               if (true) break;
            }
            pr_default.close(0);
            // No existing row: the counter starts at 1, and a new row holding the key, 1 and
            // today's date is inserted.
            if ( AV13GXLvl6 == 0 )
            {
               AV8Id = 1;
               A1RepId = AV10RepId;
               A131AppId = AV11AppId;
               A677AppNumId = "AppEnv";
               A678AppNumLast = AV8Id;
               A679AppNumDate = DateTimeUtil.ResetTime( AV12Now) ;
               /* Using cursor P00B04 */
               pr_default.execute(2, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
               // An insert status of 1 is treated as failure: Gx_err becomes 1 and Gx_emsg takes
               // the GXM_noupdate message; otherwise both are cleared. AV8Id is returned as 1
               // either way.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenu") == 0 )
         {
            // Same lock, increment, update or insert sequence as the AppEnv branch, but on the
            // AppMenu row through cursors 3, 4 and 5.
            AV14GXLvl25 = 0;
            /* Using cursor P00B05 */
            pr_default.execute(3, new Object[] {AV10RepId, AV11AppId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A677AppNumId = P00B6_A677AppNumId[0];
               A131AppId = P00B6_A131AppId[0];
               A1RepId = P00B6_A1RepId[0];
               A678AppNumLast = P00B6_A678AppNumLast[0];
               A679AppNumDate = P00B6_A679AppNumDate[0];
               AV14GXLvl25 = 1;
               AV8Id = (long)(A678AppNumLast+1);
               A679AppNumDate = DateTimeUtil.ResetTime( AV12Now) ;
               A678AppNumLast = AV8Id;
               /* Using cursor P00B06 */
               pr_default.execute(4, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
               if (true) break;
            }
            pr_default.close(3);
            if ( AV14GXLvl25 == 0 )
            {
               AV8Id = 1;
               A1RepId = AV10RepId;
               A131AppId = AV11AppId;
               A677AppNumId = "AppMenu";
               A678AppNumLast = AV8Id;
               A679AppNumDate = DateTimeUtil.ResetTime( AV12Now) ;
               /* Using cursor P00B07 */
               pr_default.execute(5, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
               if ( (pr_default.getStatus(5) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // The commit ends the transaction and so releases the row lock taken by the select. It
         // runs for every key, including unmatched ones.
         context.CommitDataStores("gamreturnappidentificators",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes open cursors first. Connections are closed only by a standalone instance, and
         // ExitApp then ends the procedure.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element arrays serve as the row buffers that getResults fills for each fetched row.
         P00B2_A677AppNumId = new string[] {""} ;
         P00B2_A131AppId = new long[1] ;
         P00B2_A1RepId = new int[1] ;
         P00B2_A678AppNumLast = new long[1] ;
         P00B2_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         A677AppNumId = "";
         A679AppNumDate = DateTime.MinValue;
         Gx_emsg = "";
         P00B6_A677AppNumId = new string[] {""} ;
         P00B6_A131AppId = new long[1] ;
         P00B6_A1RepId = new int[1] ;
         P00B6_A678AppNumLast = new long[1] ;
         P00B6_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         pr_gam = new DataStoreProvider(context, new gamreturnappidentificators__gam(),
            new Object[][] {
         }
         );
         // The array list is indexed by cursor number. Entries 0 and 3 carry the buffers for the
         // two selects, while the updates and inserts at 1, 2, 4 and 5 return no columns and get
         // empty entries.
         pr_default = new DataStoreProvider(context, new gamreturnappidentificators__default(),
            new Object[][] {
                new Object[] {
               P00B2_A677AppNumId, P00B2_A131AppId, P00B2_A1RepId, P00B2_A678AppNumLast, P00B2_A679AppNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00B6_A677AppNumId, P00B6_A131AppId, P00B6_A1RepId, P00B6_A678AppNumLast, P00B6_A679AppNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Found flags for the AppEnv and AppMenu branches.
      /// </summary>
      private short AV13GXLvl6 ;
      private short AV14GXLvl25 ;
      private int AV10RepId ;
      /// <summary>
      /// Fields prefixed A hold the current APPLICATIONNUM row: A1RepId, A131AppId, A677AppNumId,
      /// A678AppNumLast and A679AppNumDate. They are used both as the values read and as the
      /// parameters to the update and insert.
      /// </summary>
      private int A1RepId ;
      private int GX_INS123 ;
      private long AV11AppId ;
      private long AV8Id ;
      private long A131AppId ;
      private long A678AppNumLast ;
      private string AV9GAMIdentificatorKey ;
      private string A677AppNumId ;
      private string Gx_emsg ;
      private DateTime AV12Now ;
      private DateTime A679AppNumDate ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00B2_A677AppNumId ;
      private long[] P00B2_A131AppId ;
      private int[] P00B2_A1RepId ;
      private long[] P00B2_A678AppNumLast ;
      private DateTime[] P00B2_A679AppNumDate ;
      private string[] P00B6_A677AppNumId ;
      private long[] P00B6_A131AppId ;
      private int[] P00B6_A1RepId ;
      private long[] P00B6_A678AppNumLast ;
      private DateTime[] P00B6_A679AppNumDate ;
      private IDataStoreProvider pr_gam ;
      private DateTime aP3_Now ;
      private long aP4_Id ;
   }

   /// <summary>
   /// Helper for the GAM data store provider. It declares no cursors, so pr_gam has nothing to run.
   /// </summary>
   public class gamreturnappidentificators__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors;
         cursors = new ICursor[] {
         };
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // def is static and built once on first use, then shared by all instances.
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

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

   /// <summary>
   /// Helper behind pr_default; the position of each CursorDef in def is the cursor number passed
   /// to pr_default.execute.
   /// </summary>
   public class gamreturnappidentificators__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00B02;
            prmP00B02 = new Object[] {
            new ParDef("?AV10RepId",GXType.Int32,9,0) ,
            new ParDef("?AV11AppId",GXType.Int64,12,0)
            };
            Object[] prmP00B03;
            prmP00B03 = new Object[] {
            new ParDef("?AppNumLast",GXType.Int64,12,0) ,
            new ParDef("?AppNumDate",GXType.Date,8,0) ,
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppNumId",GXType.NChar,30,0)
            };
            Object[] prmP00B04;
            prmP00B04 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppNumId",GXType.NChar,30,0) ,
            new ParDef("?AppNumLast",GXType.Int64,12,0) ,
            new ParDef("?AppNumDate",GXType.Date,8,0)
            };
            Object[] prmP00B05;
            prmP00B05 = new Object[] {
            new ParDef("?AV10RepId",GXType.Int32,9,0) ,
            new ParDef("?AV11AppId",GXType.Int64,12,0)
            };
            Object[] prmP00B06;
            prmP00B06 = new Object[] {
            new ParDef("?AppNumLast",GXType.Int64,12,0) ,
            new ParDef("?AppNumDate",GXType.Date,8,0) ,
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppNumId",GXType.NChar,30,0)
            };
            Object[] prmP00B07;
            prmP00B07 = new Object[] {
            new ParDef("?RepId",GXType.Int32,9,0) ,
            new ParDef("?AppId",GXType.Int64,12,0) ,
            new ParDef("?AppNumId",GXType.NChar,30,0) ,
            new ParDef("?AppNumLast",GXType.Int64,12,0) ,
            new ParDef("?AppNumDate",GXType.Date,8,0)
            };
            // Cursors 0 to 2 serve AppEnv and 3 to 5 serve AppMenu, with the counter name written
            // into each select. The selects take FOR UPDATE on APPNUMLAST and APPNUMDATE. The
            // update and insert parameter order matches the Object arrays built in ExecutePrivate.
            def= new CursorDef[] {
                new CursorDef("P00B02", "SELECT \"APPNUMID\", \"APPID\", \"REPID\", \"APPNUMLAST\", \"APPNUMDATE\" FROM \"APPLICATIONNUM\" WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPNUMID\" = 'AppEnv' ORDER BY \"REPID\", \"APPID\", \"APPNUMID\"  FOR UPDATE OF \"APPNUMLAST\", \"APPNUMDATE\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B02,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P00B03", "UPDATE \"APPLICATIONNUM\" SET \"APPNUMLAST\"=?, \"APPNUMDATE\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPNUMID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00B03)
               ,new CursorDef("P00B04", "INSERT INTO \"APPLICATIONNUM\"(\"REPID\", \"APPID\", \"APPNUMID\", \"APPNUMLAST\", \"APPNUMDATE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00B04)
               ,new CursorDef("P00B05", "SELECT \"APPNUMID\", \"APPID\", \"REPID\", \"APPNUMLAST\", \"APPNUMDATE\" FROM \"APPLICATIONNUM\" WHERE \"REPID\" = ? and \"APPID\" = ? and \"APPNUMID\" = 'AppMenu' ORDER BY \"REPID\", \"APPID\", \"APPNUMID\"  FOR UPDATE OF \"APPNUMLAST\", \"APPNUMDATE\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B05,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P00B06", "UPDATE \"APPLICATIONNUM\" SET \"APPNUMLAST\"=?, \"APPNUMDATE\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPNUMID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00B06)
               ,new CursorDef("P00B07", "INSERT INTO \"APPLICATIONNUM\"(\"REPID\", \"APPID\", \"APPNUMID\", \"APPNUMLAST\", \"APPNUMDATE\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00B07)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the two select cursors return columns. Each copies the five columns in SELECT
         // order into slot 0 of the matching buffer, reading APPNUMID as a string of length 30.
         // Other cursor numbers fill nothing.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((long[]) buf[3])[0] = rslt.getLong(4) ;
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((long[]) buf[3])[0] = rslt.getLong(4) ;
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                  return;
      }
   }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
