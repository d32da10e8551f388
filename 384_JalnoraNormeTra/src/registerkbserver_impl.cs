/*
 * Registers a KB server, or refreshes its record, keyed by the Id in the incoming KBServerInfo.
 * executePrivate reads the KBServer row under an update lock. If the row exists, its name,
 * addresses, versions, team id and last-seen time are overwritten; otherwise a new row is inserted
 * with a freshly generated access key. The registerkbserver__default helper defines the select,
 * update and insert statements as cursors 0, 1 and 2, and cleanup commits the work before closing
 * connections. Callers set the input and run execute, or use executeSubmit, which copies the input
 * into a fresh instance and hands it to Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class registerkbserver : GXProcedure
   {
      public registerkbserver( )
      {
         // This form owns its own context, so IsMain is set and cleanup closes the connections it
         // opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB");
      }

      public registerkbserver( IGxContext context )
      {
         this.context = context;
         // With a shared context, connections stay open for the caller, but the commit in cleanup
         // still runs.
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtKBServerInfo aP0_KBServerInfo )
      {
         this.AV8KBServerInfo = aP0_KBServerInfo;
         // initialize must run first, because it builds pr_default and the fetch buffers that
         // executePrivate reads.
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtKBServerInfo aP0_KBServerInfo )
      {
         registerkbserver objregisterkbserver;
         objregisterkbserver = new registerkbserver();
         objregisterkbserver.AV8KBServerInfo = aP0_KBServerInfo;
         objregisterkbserver.context.SetSubmitInitialConfig(context);
         objregisterkbserver.initialize();
         Submit( executePrivateCatch,objregisterkbserver);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((registerkbserver)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // AV10GXLvl1 records whether the select found a row. If it is still 0 after the loop, the
         // insert runs.
         AV10GXLvl1 = 0;
         /* Using cursor P00732 */
         pr_default.execute(0, new Object[] {AV8KBServerInfo.gxTpr_Id});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The fetched values are copied out and then overwritten below from the input. Only
            // the id is kept from the stored row.
            A58KBServerID = P00732_A58KBServerID[0];
            A60KBServerName = P00732_A60KBServerName[0];
            A59KBServerPrivateAddress = P00732_A59KBServerPrivateAddress[0];
            A63KBServerPublicAddress = P00732_A63KBServerPublicAddress[0];
            A65KBServerBLVersion = P00732_A65KBServerBLVersion[0];
            A64KBServerServiceVersion = P00732_A64KBServerServiceVersion[0];
            A67KBServerTeamId = P00732_A67KBServerTeamId[0];
            A61KBServerLastSeenAlive = P00732_A61KBServerLastSeenAlive[0];
            AV10GXLvl1 = 1;
            A60KBServerName = AV8KBServerInfo.gxTpr_Name;
            A59KBServerPrivateAddress = AV8KBServerInfo.gxTpr_Privateaddress;
            A63KBServerPublicAddress = AV8KBServerInfo.gxTpr_Publicaddress;
            A65KBServerBLVersion = AV8KBServerInfo.gxTpr_Blversion;
            A64KBServerServiceVersion = AV8KBServerInfo.gxTpr_Serviceversion;
            A67KBServerTeamId = AV8KBServerInfo.gxTpr_Teamid;
            // The last-seen time comes from the server clock at registration, not from anything
            // the caller sends.
            A61KBServerLastSeenAlive = DateTimeUtil.Now( context);
            /* Using cursor P00733 */
            pr_default.execute(1, new Object[] {A60KBServerName, A59KBServerPrivateAddress, A63KBServerPublicAddress, A65KBServerBLVersion, A64KBServerServiceVersion, A67KBServerTeamId, A61KBServerLastSeenAlive, A58KBServerID});
            pr_default.close(1);
            // Tells the smart cache that KBServer has changed, so cached reads of that table are
            // refreshed.
            pr_default.SmartCacheProvider.SetUpdated("KBServer");
            // The id is the key, so at most one row is expected and the loop stops after the
            // first.
            if (true) break;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
         }
         pr_default.close(0);
         // For example, a first registration with a new Id finds no row, so AV10GXLvl1 stays 0 and
         // the insert below runs.
         if ( AV10GXLvl1 == 0 )
         {
            A58KBServerID = AV8KBServerInfo.gxTpr_Id;
            A60KBServerName = AV8KBServerInfo.gxTpr_Name;
            A59KBServerPrivateAddress = AV8KBServerInfo.gxTpr_Privateaddress;
            A63KBServerPublicAddress = AV8KBServerInfo.gxTpr_Publicaddress;
            A65KBServerBLVersion = AV8KBServerInfo.gxTpr_Blversion;
            A64KBServerServiceVersion = AV8KBServerInfo.gxTpr_Serviceversion;
            A67KBServerTeamId = AV8KBServerInfo.gxTpr_Teamid;
            A61KBServerLastSeenAlive = DateTimeUtil.Now( context);
            // A new access key is generated only when the row is created.
            A62KBServerAccessKey = Guid.NewGuid( );
            /* Using cursor P00734 */
            pr_default.execute(2, new Object[] {A58KBServerID, A59KBServerPrivateAddress, A63KBServerPublicAddress, A60KBServerName, A61KBServerLastSeenAlive, A64KBServerServiceVersion, A65KBServerBLVersion, A67KBServerTeamId, A62KBServerAccessKey});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("KBServer");
            // A status of 1 on the insert cursor is reported through context.Gx_err = 1 and the
            // GXM_noupdate message rather than an exception. Otherwise both values are cleared.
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
         cleanup();
      }

      public override void cleanup( )
      {
      // Committing before the connections close makes the update or insert take effect. The update
      // lock taken by the select lasts until this commit.
      context.CommitDataStores( "registerkbserver", pr_default);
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
         scmdbuf = "";
         // Each buffer has one slot, which getResults refills for every fetched row.
         P00732_A58KBServerID = new Guid[] {Guid.Empty} ;
         P00732_A60KBServerName = new string[] {""} ;
         P00732_A59KBServerPrivateAddress = new string[] {""} ;
         P00732_A63KBServerPublicAddress = new string[] {""} ;
         P00732_A65KBServerBLVersion = new string[] {""} ;
         P00732_A64KBServerServiceVersion = new string[] {""} ;
         P00732_A67KBServerTeamId = new string[] {""} ;
         P00732_A61KBServerLastSeenAlive = new DateTime[] {DateTime.MinValue} ;
         A58KBServerID = Guid.Empty;
         A60KBServerName = "";
         A59KBServerPrivateAddress = "";
         A63KBServerPublicAddress = "";
         A65KBServerBLVersion = "";
         A64KBServerServiceVersion = "";
         A67KBServerTeamId = "";
         A61KBServerLastSeenAlive = (DateTime)(DateTime.MinValue);
         A62KBServerAccessKey = Guid.Empty;
         Gx_emsg = "";
         // Only cursor 0 has result buffers. The update and insert cursors return no columns,
         // hence the two empty arrays.
         pr_default = new DataStoreProvider(context, new registerkbserver__default(),
            new Object[][] {
                new Object[] {
               P00732_A58KBServerID, P00732_A60KBServerName, P00732_A59KBServerPrivateAddress, P00732_A63KBServerPublicAddress, P00732_A65KBServerBLVersion, P00732_A64KBServerServiceVersion, P00732_A67KBServerTeamId, P00732_A61KBServerLastSeenAlive
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      protected IGxDataStore dsDefault ;
      protected IGxDataStore dsGXSVer2 ;
      protected IGxDataStore dsGAM ;
      private short AV10GXLvl1 ;
      private string scmdbuf ;
      private string A65KBServerBLVersion ;
      private string A64KBServerServiceVersion ;
      private string A67KBServerTeamId ;
      private string Gx_emsg ;
      private DateTime A61KBServerLastSeenAlive ;
      private string A60KBServerName ;
      private string A59KBServerPrivateAddress ;
      private string A63KBServerPublicAddress ;
      private Guid A58KBServerID ;
      private Guid A62KBServerAccessKey ;
      private IDataStoreProvider pr_default ;
      private Guid[] P00732_A58KBServerID ;
      private string[] P00732_A60KBServerName ;
      private string[] P00732_A59KBServerPrivateAddress ;
      private string[] P00732_A63KBServerPublicAddress ;
      private string[] P00732_A65KBServerBLVersion ;
      private string[] P00732_A64KBServerServiceVersion ;
      private string[] P00732_A67KBServerTeamId ;
      private DateTime[] P00732_A61KBServerLastSeenAlive ;
      private SdtKBServerInfo AV8KBServerInfo ;
   }

   public class registerkbserver__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are static, built on the first getCursors call and shared across
      /// instances.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // This order fixes the cursor numbers used through pr_default: 0 is the select, 1 the
         // update and 2 the insert.
         return new Cursor[] {
          new ForEachCursor(def[0])
         , new UpdateCursor(def[1])
         , new UpdateCursor(def[2])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00732;
            prmP00732 = new Object[] {
            new ParDef("@AV8KBServerInfo__Id",GXType.UniqueIdentifier,4,0)
            };
            Object[] prmP00733;
            // Names and addresses are VarChar of 100 and 500. The BL version, service version and
            // team id are fixed-length Char fields of 100, 100 and 8.
            prmP00733 = new Object[] {
            new ParDef("@KBServerName",GXType.VarChar,100,0) ,
            new ParDef("@KBServerPrivateAddress",GXType.VarChar,500,0) ,
            new ParDef("@KBServerPublicAddress",GXType.VarChar,500,0) ,
            new ParDef("@KBServerBLVersion",GXType.Char,100,0) ,
            new ParDef("@KBServerServiceVersion",GXType.Char,100,0) ,
            new ParDef("@KBServerTeamId",GXType.Char,8,0) ,
            new ParDef("@KBServerLastSeenAlive",GXType.DateTime,8,5) ,
            new ParDef("@KBServerID",GXType.UniqueIdentifier,4,0)
            };
            Object[] prmP00734;
            prmP00734 = new Object[] {
            new ParDef("@KBServerID",GXType.UniqueIdentifier,4,0) ,
            new ParDef("@KBServerPrivateAddress",GXType.VarChar,500,0) ,
            new ParDef("@KBServerPublicAddress",GXType.VarChar,500,0) ,
            new ParDef("@KBServerName",GXType.VarChar,100,0) ,
            new ParDef("@KBServerLastSeenAlive",GXType.DateTime,8,5) ,
            new ParDef("@KBServerServiceVersion",GXType.Char,100,0) ,
            new ParDef("@KBServerBLVersion",GXType.Char,100,0) ,
            new ParDef("@KBServerTeamId",GXType.Char,8,0) ,
            new ParDef("@KBServerAccessKey",GXType.UniqueIdentifier,4,0)
            };
            // UPDLOCK on the select stops other transactions from taking an update lock on the
            // found row until this transaction commits.
            def = new CursorDef[] {
                new CursorDef("P00732", "SELECT [KBServerID], [KBServerName], [KBServerPrivateAddress], [KBServerPublicAddress], [KBServerBLVersion], [KBServerServiceVersion], [KBServerTeamId], [KBServerLastSeenAlive] FROM [KBServer] WITH (UPDLOCK) WHERE [KBServerID] = @AV8KBServerInfo__Id ORDER BY [KBServerID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00732,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00733", "UPDATE [KBServer] SET [KBServerName]=@KBServerName, [KBServerPrivateAddress]=@KBServerPrivateAddress, [KBServerPublicAddress]=@KBServerPublicAddress, [KBServerBLVersion]=@KBServerBLVersion, [KBServerServiceVersion]=@KBServerServiceVersion, [KBServerTeamId]=@KBServerTeamId, [KBServerLastSeenAlive]=@KBServerLastSeenAlive  WHERE [KBServerID] = @KBServerID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00733)
               ,new CursorDef("P00734", "INSERT INTO [KBServer]([KBServerID], [KBServerPrivateAddress], [KBServerPublicAddress], [KBServerName], [KBServerLastSeenAlive], [KBServerServiceVersion], [KBServerBLVersion], [KBServerTeamId], [KBServerAccessKey], [KBServerPriority]) VALUES(@KBServerID, @KBServerPrivateAddress, @KBServerPublicAddress, @KBServerName, @KBServerLastSeenAlive, @KBServerServiceVersion, @KBServerBLVersion, @KBServerTeamId, @KBServerAccessKey, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00734)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Versions and team id are read with getString at lengths 100, 100 and 8, matching
               // their Char sizes. Name and addresses are read as varchar.
               case 0 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
		   base.setParameters(cursor, stmt, parms);
      }

   }

}
