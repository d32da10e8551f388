/*
 * Copies each row of APPMENUOPTIONLNG into GXA0133, keeping the REPID, APPID, APPMNUID,
 * APPMNUOPTID and APPMNUOPTLNGID key and the nullable option name and description.
 * appmenuoptionlngconversion runs the copy through a provider built in initialize on
 * appmenuoptionlngconversion__default. Cursor 0 there reads the source in key order, and cursor 1
 * inserts a single target row. getResults drops each fetched row into shared one-element buffers.
 * ExecutePrivate then moves the row into insert values, writes it and reads the next, ending with
 * cleanup.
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
   public class appmenuoptionlngconversion : GXProcedure
   {
      /// <summary>
      /// A-prefixed fields mirror the current fetched row, AV-prefixed fields carry the insert
      /// values, and the n-prefixed booleans say whether a nullable text column was null.
      /// </summary>
      private int A1RepId ;
      private int GIGXA0133 ;
      private int AV2RepId ;
      private long A614AppMnuOptId ;
      private long A604AppMnuId ;
      private long A131AppId ;
      private long AV3AppId ;
      private long AV4AppMnuId ;
      private long AV5AppMnuOptId ;
      private string A687AppMnuOptDscLng ;
      private string A686AppMnuOptNameLng ;
      private string A683AppMnuOptLngId ;
      private string AV6AppMnuOptLngId ;
      private string AV7AppMnuOptNameLng ;
      private string AV8AppMnuOptDscLng ;
      private string Gx_emsg ;
      private bool n687AppMnuOptDscLng ;
      private bool n686AppMnuOptNameLng ;
      private bool nV7AppMnuOptNameLng ;
      private bool nV8AppMnuOptDscLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays the provider overwrites on every fetch; getResults writes them by
      /// position, so their order must stay aligned with the list in initialize.
      /// </summary>
      private string[] APPMENUOPT2_A687AppMnuOptDscLng ;
      private bool[] APPMENUOPT2_n687AppMnuOptDscLng ;
      private string[] APPMENUOPT2_A686AppMnuOptNameLng ;
      private bool[] APPMENUOPT2_n686AppMnuOptNameLng ;
      private string[] APPMENUOPT2_A683AppMnuOptLngId ;
      private long[] APPMENUOPT2_A614AppMnuOptId ;
      private long[] APPMENUOPT2_A604AppMnuId ;
      private long[] APPMENUOPT2_A131AppId ;
      private int[] APPMENUOPT2_A1RepId ;

      /// <summary>
      /// Builds its own context and loads the data stores, marking the run as main so cleanup
      /// closes the connections it opened.
      /// </summary>
      public appmenuoptionlngconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context; with IsMain false, the caller's connections stay open after
      /// cleanup.
      /// </summary>
      public appmenuoptionlngconversion(  IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must precede ExecutePrivate because it creates pr_default and the buffers the
      /// loop reads.
      /// </summary>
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
         /* Using cursor APPMENUOPT2 */
         pr_default.execute(0);
         // The loop runs until cursor 0 reports status 101 after a fetch; with no source rows the
         // body never runs and nothing is inserted.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A687AppMnuOptDscLng = APPMENUOPT2_A687AppMnuOptDscLng[0];
            n687AppMnuOptDscLng = APPMENUOPT2_n687AppMnuOptDscLng[0];
            A686AppMnuOptNameLng = APPMENUOPT2_A686AppMnuOptNameLng[0];
            n686AppMnuOptNameLng = APPMENUOPT2_n686AppMnuOptNameLng[0];
            A683AppMnuOptLngId = APPMENUOPT2_A683AppMnuOptLngId[0];
            A614AppMnuOptId = APPMENUOPT2_A614AppMnuOptId[0];
            A604AppMnuId = APPMENUOPT2_A604AppMnuId[0];
            A131AppId = APPMENUOPT2_A131AppId[0];
            A1RepId = APPMENUOPT2_A1RepId[0];
            AV2RepId = A1RepId;
            AV3AppId = A131AppId;
            AV4AppMnuId = A604AppMnuId;
            AV5AppMnuOptId = A614AppMnuOptId;
            AV6AppMnuOptLngId = A683AppMnuOptLngId;
            // A null option name is passed as an empty string with its flag true, so the nullable
            // parameter can go in as null; a non-null name such as Home is copied with the flag
            // false.
            if ( APPMENUOPT2_n686AppMnuOptNameLng[0] )
            {
               AV7AppMnuOptNameLng = "" ;
               nV7AppMnuOptNameLng = false;
               nV7AppMnuOptNameLng = true ;
            }
            else
            {
               AV7AppMnuOptNameLng = A686AppMnuOptNameLng;
               nV7AppMnuOptNameLng = false;
            }
            // The description follows the same rule as the name, independently, so a row may carry
            // a null description and a non-null name.
            if ( APPMENUOPT2_n687AppMnuOptDscLng[0] )
            {
               AV8AppMnuOptDscLng = "" ;
               nV8AppMnuOptDscLng = false;
               nV8AppMnuOptDscLng = true ;
            }
            else
            {
               AV8AppMnuOptDscLng = A687AppMnuOptDscLng;
               nV8AppMnuOptDscLng = false;
            }
            /* Using cursor APPMENUOPT3 */
            pr_default.execute(1, new Object[] {AV2RepId, AV3AppId, AV4AppMnuId, AV5AppMnuOptId, AV6AppMnuOptLngId, nV7AppMnuOptNameLng, AV7AppMnuOptNameLng, nV8AppMnuOptDscLng, AV8AppMnuOptDscLng});
            // Closing cursor 1 after each execute makes every source row a separate single-row
            // insert.
            pr_default.close(1);
            // Flags GXA0133 as changed in the provider's smart cache after each insert.
            pr_default.SmartCacheProvider.SetUpdated("GXA0133") ;
            // Status 1 from the insert sets Gx_err to 1 with the no-update message, otherwise 0.
            // The copy continues regardless, so after the loop Gx_err reflects only the last
            // insert.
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
            // Fetches the next source row into the same buffers, replacing the values copied
            // above.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, then calls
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
         APPMENUOPT2_A687AppMnuOptDscLng = new string[] {""} ;
         APPMENUOPT2_n687AppMnuOptDscLng = new bool[] {false} ;
         APPMENUOPT2_A686AppMnuOptNameLng = new string[] {""} ;
         APPMENUOPT2_n686AppMnuOptNameLng = new bool[] {false} ;
         APPMENUOPT2_A683AppMnuOptLngId = new string[] {""} ;
         APPMENUOPT2_A614AppMnuOptId = new long[1] ;
         APPMENUOPT2_A604AppMnuId = new long[1] ;
         APPMENUOPT2_A131AppId = new long[1] ;
         APPMENUOPT2_A1RepId = new int[1] ;
         A687AppMnuOptDscLng = "";
         A686AppMnuOptNameLng = "";
         A683AppMnuOptLngId = "";
         AV6AppMnuOptLngId = "";
         AV7AppMnuOptNameLng = "";
         AV8AppMnuOptDscLng = "";
         Gx_emsg = "";
         // The first buffer list belongs to cursor 0 and matches the nine buffer indices in
         // getResults; cursor 1 is an insert, so its list is empty.
         pr_default = new DataStoreProvider(context, new appmenuoptionlngconversion__default(),
            new Object[][] {
                new Object[] {
               APPMENUOPT2_A687AppMnuOptDscLng, APPMENUOPT2_n687AppMnuOptDscLng, APPMENUOPT2_A686AppMnuOptNameLng, APPMENUOPT2_n686AppMnuOptNameLng, APPMENUOPT2_A683AppMnuOptLngId, APPMENUOPT2_A614AppMnuOptId, APPMENUOPT2_A604AppMnuId, APPMENUOPT2_A131AppId, APPMENUOPT2_A1RepId
               }
               , new Object[] {
               }
            }
         );
      }
   }

   public class appmenuoptionlngconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are created on first use and reused by later instances.
      /// </summary>
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] defparms;
            defparms = new Object[]{} ;
            Object[] prmAPPMENUOPT3;
            prmAPPMENUOPT3 = new Object[] {
               new ParDef("?AV2RepId",GXType.Int32,9,0) ,
               new ParDef("?AV3AppId",GXType.Int64,12,0) ,
               new ParDef("?AV4AppMnuId",GXType.Int64,12,0) ,
               new ParDef("?AV5AppMnuOptId",GXType.Int64,12,0) ,
               new ParDef("?AV6AppMnuOptLngId",GXType.NVarChar,15,0) ,
               new ParDef("?AV7AppMnuOptNameLng",GXType.NVarChar,254,0){Nullable=true} ,
               new ParDef("?AV8AppMnuOptDscLng",GXType.NVarChar,254,0){Nullable=true}
            } ;
            // Index 0 is the ordered SELECT and index 1 the INSERT with seven placeholders, bound
            // in the order of prmAPPMENUOPT3.
            def = new CursorDef[] {
                new CursorDef("APPMENUOPT2", "SELECT \"APPMNUOPTDSCLNG\", \"APPMNUOPTNAMELNG\", \"APPMNUOPTLNGID\", \"APPMNUOPTID\", \"APPMNUID\", \"APPID\", \"REPID\" FROM \"APPMENUOPTIONLNG\" ORDER BY \"REPID\", \"APPID\", \"APPMNUID\", \"APPMNUOPTID\", \"APPMNUOPTLNGID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defparms, (short)100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("APPMENUOPT3", "INSERT INTO \"GXA0133\"(\"REPID\", \"APPID\", \"APPMNUID\", \"APPMNUOPTID\", \"APPMNUOPTLNGID\", \"APPMNUOPTNAMELNG\", \"APPMNUOPTDSCLNG\") VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmAPPMENUOPT3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills buf from one fetched row: each text column is followed by its wasNull flag,
               // the option language id is requested with length 3, and the four ids and REPID
               // follow in select order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 254) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3) ;
                  ((long[]) buf[5])[0] = rslt.getLong(4) ;
                  ((long[]) buf[6])[0] = rslt.getLong(5) ;
                  ((long[]) buf[7])[0] = rslt.getLong(6) ;
                  ((int[]) buf[8])[0] = rslt.getInt(7) ;
                  break;
         }
      }
   }

}
