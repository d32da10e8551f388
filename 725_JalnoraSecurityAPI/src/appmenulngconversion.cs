/*
 * Copies every row of APPMENULNG into GXA0130, one row at a time, keeping the REPID, APPID,
 * APPMNUID and APPMNULNGID key and the two nullable text columns. initialize builds a data store
 * provider over appmenulngconversion__default. Its cursor 0 selects the source rows in key order,
 * and its cursor 1 inserts one target row. Each fetched row arrives in single-element buffers that
 * getResults fills, is copied into insert values and is written before the next row is read.
 * initialize must run before ExecutePrivate, and cleanup ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class appmenulngconversion : GXProcedure
   {
      /// <summary>
      /// Fields prefixed A hold the row just fetched, fields prefixed AV hold the values bound to
      /// the insert, and each n-prefixed flag records whether its nullable text column was null.
      /// </summary>
      private int A1RepId ;
      private int GIGXA0130 ;
      private int AV2RepId ;
      private long A604AppMnuId ;
      private long A131AppId ;
      private long AV3AppId ;
      private long AV4AppMnuId ;
      private string A685AppMnuDscLng ;
      private string A684AppMnuNameLng ;
      private string A692AppMnuLngId ;
      private string AV5AppMnuLngId ;
      private string AV6AppMnuNameLng ;
      private string AV7AppMnuDscLng ;
      private string Gx_emsg ;
      private bool n685AppMnuDscLng ;
      private bool n684AppMnuNameLng ;
      private bool nV6AppMnuNameLng ;
      private bool nV7AppMnuDscLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] APPMENULNG2_A685AppMnuDscLng ;
      private bool[] APPMENULNG2_n685AppMnuDscLng ;
      private string[] APPMENULNG2_A684AppMnuNameLng ;
      private bool[] APPMENULNG2_n684AppMnuNameLng ;
      private string[] APPMENULNG2_A692AppMnuLngId ;
      private long[] APPMENULNG2_A604AppMnuId ;
      private long[] APPMENULNG2_A131AppId ;
      private int[] APPMENULNG2_A1RepId ;

      /// <summary>
      /// Standalone entry point: it creates and owns its own context and data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public appmenulngconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public appmenulngconversion(  IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor APPMENULNG2 */
         pr_default.execute(0);
         // Cursor 0 is executed once and then advanced by readNext at the end of each pass; the
         // loop ends when its status becomes 101, so an empty source table inserts nothing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A685AppMnuDscLng = APPMENULNG2_A685AppMnuDscLng[0];
            n685AppMnuDscLng = APPMENULNG2_n685AppMnuDscLng[0];
            A684AppMnuNameLng = APPMENULNG2_A684AppMnuNameLng[0];
            n684AppMnuNameLng = APPMENULNG2_n684AppMnuNameLng[0];
            A692AppMnuLngId = APPMENULNG2_A692AppMnuLngId[0];
            A604AppMnuId = APPMENULNG2_A604AppMnuId[0];
            A131AppId = APPMENULNG2_A131AppId[0];
            A1RepId = APPMENULNG2_A1RepId[0];
            AV2RepId = A1RepId;
            AV3AppId = A131AppId;
            AV4AppMnuId = A604AppMnuId;
            AV5AppMnuLngId = A692AppMnuLngId;
            // A null source name becomes an empty string with its flag set, so the nullable
            // parameter can be bound as null; a null APPMNUNAMELNG gives "" with the flag true,
            // while a name such as Main is copied with the flag false.
            if ( APPMENULNG2_n684AppMnuNameLng[0] )
            {
               AV6AppMnuNameLng = "" ;
               nV6AppMnuNameLng = false;
               nV6AppMnuNameLng = true ;
            }
            else
            {
               AV6AppMnuNameLng = A684AppMnuNameLng;
               nV6AppMnuNameLng = false;
            }
            if ( APPMENULNG2_n685AppMnuDscLng[0] )
            {
               AV7AppMnuDscLng = "" ;
               nV7AppMnuDscLng = false;
               nV7AppMnuDscLng = true ;
            }
            else
            {
               AV7AppMnuDscLng = A685AppMnuDscLng;
               nV7AppMnuDscLng = false;
            }
            /* Using cursor APPMENULNG3 */
            pr_default.execute(1, new Object[] {AV2RepId, AV3AppId, AV4AppMnuId, AV5AppMnuLngId, nV6AppMnuNameLng, AV6AppMnuNameLng, nV7AppMnuDscLng, AV7AppMnuDscLng});
            // Cursor 1 is closed after each row, so every source row becomes its own single-row
            // insert.
            pr_default.close(1);
            // Marks GXA0130 as updated in the provider's smart cache after each insert.
            pr_default.SmartCacheProvider.SetUpdated("GXA0130") ;
            // A status of 1 from the insert sets Gx_err to 1 and loads the no-update message. The
            // loop goes on either way, and because each row overwrites Gx_err, only the last row's
            // outcome remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes connections only for a standalone run, then ends through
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

      public override void initialize( )
      {
         APPMENULNG2_A685AppMnuDscLng = new string[] {""} ;
         APPMENULNG2_n685AppMnuDscLng = new bool[] {false} ;
         APPMENULNG2_A684AppMnuNameLng = new string[] {""} ;
         APPMENULNG2_n684AppMnuNameLng = new bool[] {false} ;
         APPMENULNG2_A692AppMnuLngId = new string[] {""} ;
         APPMENULNG2_A604AppMnuId = new long[1] ;
         APPMENULNG2_A131AppId = new long[1] ;
         APPMENULNG2_A1RepId = new int[1] ;
         A685AppMnuDscLng = "";
         A684AppMnuNameLng = "";
         A692AppMnuLngId = "";
         AV5AppMnuLngId = "";
         AV6AppMnuNameLng = "";
         AV7AppMnuDscLng = "";
         Gx_emsg = "";
         // The first inner array lists the cursor 0 buffers in the order getResults writes them.
         // Cursor 1 returns no columns, so its list is empty.
         pr_default = new DataStoreProvider(context, new appmenulngconversion__default(),
            new Object[][] {
                new Object[] {
               APPMENULNG2_A685AppMnuDscLng, APPMENULNG2_n685AppMnuDscLng, APPMENULNG2_A684AppMnuNameLng, APPMENULNG2_n684AppMnuNameLng, APPMENULNG2_A692AppMnuLngId, APPMENULNG2_A604AppMnuId, APPMENULNG2_A131AppId, APPMENULNG2_A1RepId
               }
               , new Object[] {
               }
            }
         );
      }
   }

   public class appmenulngconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] defparms;
            defparms = new Object[]{} ;
            Object[] prmAPPMENULNG3;
            prmAPPMENULNG3 = new Object[] {
               new ParDef("?AV2RepId",GXType.Int32,9,0) ,
               new ParDef("?AV3AppId",GXType.Int64,12,0) ,
               new ParDef("?AV4AppMnuId",GXType.Int64,12,0) ,
               new ParDef("?AV5AppMnuLngId",GXType.NVarChar,15,0) ,
               new ParDef("?AV6AppMnuNameLng",GXType.NVarChar,254,0){Nullable=true} ,
               new ParDef("?AV7AppMnuDscLng",GXType.NVarChar,254,0){Nullable=true}
            } ;
            // The position in this array is the cursor number: 0 is the ordered SELECT and 1 is
            // the INSERT, whose six placeholders follow the order of prmAPPMENULNG3.
            def = new CursorDef[] {
                new CursorDef("APPMENULNG2", "SELECT \"APPMNUDSCLNG\", \"APPMNUNAMELNG\", \"APPMNULNGID\", \"APPMNUID\", \"APPID\", \"REPID\" FROM \"APPMENULNG\" ORDER BY \"REPID\", \"APPID\", \"APPMNUID\", \"APPMNULNGID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defparms, (short)100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("APPMENULNG3", "INSERT INTO \"GXA0130\"(\"REPID\", \"APPID\", \"APPMNUID\", \"APPMNULNGID\", \"APPMNUNAMELNG\", \"APPMNUDSCLNG\") VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmAPPMENULNG3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies one fetched row into buf, with each text column followed by its wasNull
               // flag; the language id is requested with length 3, and the indices must match the
               // buffer list given in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 254) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3) ;
                  ((long[]) buf[5])[0] = rslt.getLong(4) ;
                  ((long[]) buf[6])[0] = rslt.getLong(5) ;
                  ((int[]) buf[7])[0] = rslt.getInt(6) ;
                  break;
         }
      }
   }

}
