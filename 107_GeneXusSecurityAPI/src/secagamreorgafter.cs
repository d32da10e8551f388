/*
 * Records the last GAM database reorganization version in the gam.SysPar table and, when a
 * migration marker is pending, promotes it. Main and executeCmdLine take the version from the
 * first argument. execute stores it and runs initialize, which builds the DataStoreProvider,
 * before executePrivate drives six cursors from agamreorgafter__default by index. The procedure
 * upserts the GAMDBReorg row, reads GAMVersionIniMigra and GAMVersion, and may copy the first
 * value into the second and delete the marker. cleanup commits the GAM store and ends every run,
 * including the early return.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
   public class agamreorgafter : GXProcedure
   {
      public static int Main( string[] args )
      {
         try
         {
            // ParseArgs takes args by ref, so the version is read from the array it leaves behind.
            GeneXus.Configuration.Config.ParseArgs( ref args );
            return new agamreorgafter().executeCmdLine( args);
         }
         catch ( Exception e )
         {
            // The handler's return value becomes the process exit code, so exceptions do not
            // escape Main.
            return GeneXus.Utils.GXUtil.HandleException( e, "agamreorgafter", args) ;
         }
      }

      public int executeCmdLine( string[] args)
      {
         string aP0_LastReorgVersion = new string(' ', 0) ;
         // A missing argument yields an empty version, which makes executePrivate return without
         // touching the database.
         if ( 0 < args.Length )
         {
            aP0_LastReorgVersion = (string)(args[0]) ;
         }
         else
         {
            aP0_LastReorgVersion = "" ;
         }
         execute(aP0_LastReorgVersion);
      // The exit code comes from the runtime, not from anything this procedure returns.
      return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone entry point: builds and owns its context, so cleanup will close connections,
      /// and sets the default theme.
      /// </summary>
      public agamreorgafter( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when another procedure supplies the context, as gamreorgafter does through the class
      /// loader, so connections stay open for that caller.
      /// </summary>
      public agamreorgafter( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( string aP0_LastReorgVersion )
      {
         AV13LastReorgVersion = aP0_LastReorgVersion;
         initialize();
         executePrivate();
      }

      public override void cleanup( )
      {
         // Commits pending SysPar changes. Because cleanup also runs on the early exit, every path
         // that returns normally ends with a commit.
         this.context.CommitDataStores("gamreorgafter",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A37SysParVal = "";
         A36SysParId = "";
         Gx_emsg = "";
         scmdbuf = "";
         // Single-element arrays act as output buffers, and getResults writes each fetched row
         // into element 0.
         P00JG4_A36SysParId = new string[] {""} ;
         P00JG4_A37SysParVal = new string[] {""} ;
         AV17OLDSysParVal = "";
         P00JG5_A36SysParId = new string[] {""} ;
         P00JG5_A37SysParVal = new string[] {""} ;
         AV8SysParVal = "";
         // Buffer groups are placed to match cursor indexes 0 to 5. Only the SELECT cursors 2 and
         // 3 receive row data, so the update, insert and delete slots are empty.
         pr_default = new DataStoreProvider(context, new agamreorgafter__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00JG4_A36SysParId, P00JG4_A37SysParVal
               }
               ,new Object[] {
               P00JG5_A36SysParId, P00JG5_A37SysParVal
               }
               ,new Object[] {
               },
               new Object[] {
               }
            }
         );
      }

      private void executePrivate( )
      {
         // A version that is empty or only spaces ends the run after cleanup, so no row is
         // written.
         if ( ! ( StringUtil.Len( StringUtil.RTrim( AV13LastReorgVersion)) > 0 ) )
         {
            cleanup();
            return  ;
         }
         // AV18GXLvl7 stays 0 unless the UPDATE reports a status other than 101. Staying at 0
         // sends control to the INSERT branch below.
         AV18GXLvl7 = 0;
         /* Optimized UPDATE. */
         /* Using cursor P00JG2 */
         pr_default.execute(0, new Object[] {AV13LastReorgVersion});
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV18GXLvl7 = 1;
         }
         pr_default.close(0);
         // Flags SysPar as changed to the provider's smart cache after each write.
         pr_default.SmartCacheProvider.SetUpdated("SysPar");
         /* End optimized UPDATE. */
         if ( AV18GXLvl7 == 0 )
         {
            // Creates the GAMDBReorg row with the given version when the update above did not
            // take.
            A36SysParId = "GAMDBReorg";
            A37SysParVal = AV13LastReorgVersion;
            /*
               INSERT RECORD ON TABLE SysPar

            */
            /* Using cursor P00JG3 */
            pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysPar");
            // An insert status of 1 is reported through context.Gx_err and the GXM_noupdate
            // message; any other status clears the error state.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         /* Using cursor P00JG4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A36SysParId = P00JG4_A36SysParId[0];
            A37SysParVal = P00JG4_A37SysParVal[0];
            AV17OLDSysParVal = A37SysParVal;
            // Only the first row is taken, because the break stops the loop after one fetch.
            if (true) break;
         }
         pr_default.close(2);
         /* Using cursor P00JG5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A36SysParId = P00JG5_A36SysParId[0];
            A37SysParVal = P00JG5_A37SysParVal[0];
            AV8SysParVal = A37SysParVal;
            if (true) break;
         }
         pr_default.close(3);
         // Runs only when the marker value is non-empty and GAMVersion equals "x". With marker A
         // and GAMVersion x, GAMVersion becomes A and the marker row is deleted. With GAMVersion
         // 2, nothing changes.
         if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV17OLDSysParVal)) == 0 ) || ( StringUtil.StrCmp(AV8SysParVal, "x") != 0 ) ) )
         {
            /* Using cursor P00JG6 */
            pr_default.execute(4, new Object[] {AV17OLDSysParVal});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("SysPar");
            /* Optimized DELETE. */
            /* Using cursor P00JG7 */
            pr_default.execute(5);
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("SysPar");
            /* End optimized DELETE. */
         }
         cleanup();
      }

      private string scmdbuf ;
      private string Gx_emsg ;
      private string A36SysParId ;
      private string A37SysParVal ;
      private short AV18GXLvl7 ;
      private int GX_INS6 ;
      private string AV13LastReorgVersion ;
      private string AV17OLDSysParVal ;
      private string AV8SysParVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00JG4_A36SysParId ;
      private string[] P00JG4_A37SysParVal ;
      private string[] P00JG5_A36SysParId ;
      private string[] P00JG5_A37SysParVal ;
   }

   /// <summary>
   /// Holds the SQL and the result mapping for the procedure's cursors against the GAM data store.
   /// </summary>
   public class agamreorgafter__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array order fixes the indexes used by pr_default.execute: 0 update, 1 insert, 2 and 3
         // selects, 4 update, 5 delete.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5]) };
      }

      /// <summary>
      /// Static, so it is shared by all instances and built once on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JG2;
            prmP00JG2 = new Object[] {
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            Object[] prmP00JG3;
            prmP00JG3 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0),
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            Object[] prmP00JG4;
            prmP00JG4 = new Object[] {
            };
            Object[] prmP00JG5;
            prmP00JG5 = new Object[] {
            };
            Object[] prmP00JG6;
            prmP00JG6 = new Object[] {
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            Object[] prmP00JG7;
            prmP00JG7 = new Object[] {
            };
            // Row ids are fixed in the SQL except in the insert, which binds both id and value.
            // NOLOCK lets the SELECTs read without taking shared locks, so they may see
            // uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("P00JG2", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMDBReorg'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, prmP00JG2)
               ,new CursorDef("P00JG3", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK, prmP00JG3)
               ,new CursorDef("P00JG4", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersionIniMigra' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, false, this, prmP00JG4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00JG5", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, false, this, prmP00JG5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00JG6", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, prmP00JG6)
               ,new CursorDef("P00JG7", "DELETE FROM gam.[SysPar]  WHERE [SysParId] = 'GAMVersionIniMigra'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00JG7)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the SELECT cursors 2 and 3 return rows. Each copies SysParId (30 chars) and
         // SysParVal (254 chars) into element 0 of the buffers set up in initialize.
         switch ( cursor )
         {
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         // Binds these cursors to the GAM store rather than the default one.
         return "GAM";
      }

   }

}
