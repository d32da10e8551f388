/*
 * Copies each row of ROLELNG into GXA0128, keeping the REPID, ROLEID and ROLELNGID key and the
 * nullable role name and description. rolelngconversion builds a provider over
 * rolelngconversion__default in initialize. Cursor 0 there reads the source ordered by key, and
 * cursor 1 inserts one row. For each fetch, getResults fills shared one-element buffers, and
 * ExecutePrivate copies them into insert values, writes the row and reads the next. The run ends
 * in cleanup.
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
   public class rolelngconversion : GXProcedure
   {
      /// <summary>
      /// A-prefixed fields hold the fetched row, AV-prefixed fields hold the insert values, and
      /// n-prefixed flags record nulls in the two text columns.
      /// </summary>
      private int A1RepId ;
      private int GIGXA0128 ;
      private int AV2RepId ;
      private long A2RoleId ;
      private long AV3RoleId ;
      private string A742RoleDscLng ;
      private string A689RoleNameLng ;
      private string A688RoleLngId ;
      private string AV4RoleLngId ;
      private string AV5RoleNameLng ;
      private string AV6RoleDscLng ;
      private string Gx_emsg ;
      private bool n742RoleDscLng ;
      private bool n689RoleNameLng ;
      private bool nV5RoleNameLng ;
      private bool nV6RoleDscLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers the provider overwrites on each fetch; their order must match the indices used in
      /// getResults.
      /// </summary>
      private string[] ROLELNGCON2_A742RoleDscLng ;
      private bool[] ROLELNGCON2_n742RoleDscLng ;
      private string[] ROLELNGCON2_A689RoleNameLng ;
      private bool[] ROLELNGCON2_n689RoleNameLng ;
      private string[] ROLELNGCON2_A688RoleLngId ;
      private long[] ROLELNGCON2_A2RoleId ;
      private int[] ROLELNGCON2_A1RepId ;

      /// <summary>
      /// Standalone use: creates its own context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public rolelngconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: the caller's context is kept, and IsMain false leaves its connections open.
      /// </summary>
      public rolelngconversion(  IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run first because it creates the provider and buffers ExecutePrivate
      /// depends on.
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
         /* Using cursor ROLELNGCON2 */
         pr_default.execute(0);
         // The loop continues until cursor 0 reports status 101 after a fetch, so an empty ROLELNG
         // table inserts nothing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A742RoleDscLng = ROLELNGCON2_A742RoleDscLng[0];
            n742RoleDscLng = ROLELNGCON2_n742RoleDscLng[0];
            A689RoleNameLng = ROLELNGCON2_A689RoleNameLng[0];
            n689RoleNameLng = ROLELNGCON2_n689RoleNameLng[0];
            A688RoleLngId = ROLELNGCON2_A688RoleLngId[0];
            A2RoleId = ROLELNGCON2_A2RoleId[0];
            A1RepId = ROLELNGCON2_A1RepId[0];
            AV2RepId = A1RepId;
            AV3RoleId = A2RoleId;
            AV4RoleLngId = A688RoleLngId;
            // A null role name is sent as an empty string with its flag true, so the nullable
            // parameter can go in as null; a name such as Admin is copied with the flag false.
            if ( ROLELNGCON2_n689RoleNameLng[0] )
            {
               AV5RoleNameLng = "" ;
               nV5RoleNameLng = false;
               nV5RoleNameLng = true ;
            }
            else
            {
               AV5RoleNameLng = A689RoleNameLng;
               nV5RoleNameLng = false;
            }
            if ( ROLELNGCON2_n742RoleDscLng[0] )
            {
               AV6RoleDscLng = "" ;
               nV6RoleDscLng = false;
               nV6RoleDscLng = true ;
            }
            else
            {
               AV6RoleDscLng = A742RoleDscLng;
               nV6RoleDscLng = false;
            }
            /* Using cursor ROLELNGCON3 */
            pr_default.execute(1, new Object[] {AV2RepId, AV3RoleId, AV4RoleLngId, nV5RoleNameLng, AV5RoleNameLng, nV6RoleDscLng, AV6RoleDscLng});
            // Cursor 1 is closed after each insert, so every role-language row is written by its
            // own statement.
            pr_default.close(1);
            // Marks GXA0128 as updated in the smart cache after each insert.
            pr_default.SmartCacheProvider.SetUpdated("GXA0128") ;
            // Status 1 from the insert sets Gx_err to 1 and the no-update message. The loop
            // carries on, so only the last row's result survives in Gx_err.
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
      /// Closes cursors, closes connections only for a standalone run, then calls ExitApp.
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
         ROLELNGCON2_A742RoleDscLng = new string[] {""} ;
         ROLELNGCON2_n742RoleDscLng = new bool[] {false} ;
         ROLELNGCON2_A689RoleNameLng = new string[] {""} ;
         ROLELNGCON2_n689RoleNameLng = new bool[] {false} ;
         ROLELNGCON2_A688RoleLngId = new string[] {""} ;
         ROLELNGCON2_A2RoleId = new long[1] ;
         ROLELNGCON2_A1RepId = new int[1] ;
         A742RoleDscLng = "";
         A689RoleNameLng = "";
         A688RoleLngId = "";
         AV4RoleLngId = "";
         AV5RoleNameLng = "";
         AV6RoleDscLng = "";
         Gx_emsg = "";
         // The cursor 0 buffer list follows the seven indices in getResults; the insert cursor
         // returns nothing, so its list is empty.
         pr_default = new DataStoreProvider(context, new rolelngconversion__default(),
            new Object[][] {
                new Object[] {
               ROLELNGCON2_A742RoleDscLng, ROLELNGCON2_n742RoleDscLng, ROLELNGCON2_A689RoleNameLng, ROLELNGCON2_n689RoleNameLng, ROLELNGCON2_A688RoleLngId, ROLELNGCON2_A2RoleId, ROLELNGCON2_A1RepId
               }
               , new Object[] {
               }
            }
         );
      }
   }

   public class rolelngconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built on first use and reused afterwards.
      /// </summary>
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] defparms;
            defparms = new Object[]{} ;
            Object[] prmROLELNGCON3;
            prmROLELNGCON3 = new Object[] {
               new ParDef("?AV2RepId",GXType.Int32,9,0) ,
               new ParDef("?AV3RoleId",GXType.Int64,12,0) ,
               new ParDef("?AV4RoleLngId",GXType.NVarChar,15,0) ,
               new ParDef("?AV5RoleNameLng",GXType.NVarChar,254,0){Nullable=true} ,
               new ParDef("?AV6RoleDscLng",GXType.NVarChar,254,0){Nullable=true}
            } ;
            // Index 0 is the SELECT ordered by REPID, ROLEID and ROLELNGID, and index 1 the
            // INSERT, whose five placeholders are bound in the order of prmROLELNGCON3.
            def = new CursorDef[] {
                new CursorDef("ROLELNGCON2", "SELECT \"ROLEDSCLNG\", \"ROLENAMELNG\", \"ROLELNGID\", \"ROLEID\", \"REPID\" FROM \"ROLELNG\" ORDER BY \"REPID\", \"ROLEID\", \"ROLELNGID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,defparms, (short)100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("ROLELNGCON3", "INSERT INTO \"GXA0128\"(\"REPID\", \"ROLEID\", \"ROLELNGID\", \"ROLENAMELNG\", \"ROLEDSCLNG\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmROLELNGCON3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Writes one fetched row into buf: description and name each come with a wasNull
               // flag, the language id is requested with length 3, then ROLEID and REPID.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 254) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3) ;
                  ((long[]) buf[5])[0] = rslt.getLong(4) ;
                  ((int[]) buf[6])[0] = rslt.getInt(5) ;
                  break;
         }
      }
   }

}
