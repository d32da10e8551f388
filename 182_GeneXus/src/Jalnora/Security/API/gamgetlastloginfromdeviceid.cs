/*
 * Looks up the most recent login session recorded for the calling device in one repository and
 * returns the first user on it that is not a device account. execute and executeUdp store the
 * repository, reset the outputs, call initialize to build the row buffers and the data-store
 * provider, and then run executePrivate. executePrivate opens cursor P00DL2, which the helper
 * class defines as a join of GAMUserService and GAMSession filtered by device id and repository
 * id, with the newest login first. For each row, the helper's getResults writes the columns into
 * one-element arrays that the provider shares with the procedure, and the loop copies them into
 * the A-prefixed fields. initialize must run before executePrivate because the provider is created
 * there.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Core.genexus.client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
   public class gamgetlastloginfromdeviceid : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public gamgetlastloginfromdeviceid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamgetlastloginfromdeviceid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP1_User is always a new SdtUserSDT and is filled only when a non-device user is found;
      /// aP2_isOK reports whether that happened.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out SdtUserSDT aP1_User ,
                           out bool aP2_isOK )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV11User = new SdtUserSDT(context) ;
         this.AV10isOK = false ;
         initialize();
         executePrivate();
         aP1_User=this.AV11User;
         aP2_isOK=this.AV10isOK;
      }

      /// <summary>
      /// Same work as execute, but the isOK flag is also returned as the function result.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              out SdtUserSDT aP1_User )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV11User = new SdtUserSDT(context) ;
         this.AV10isOK = false ;
         initialize();
         executePrivate();
         aP1_User=this.AV11User;
         aP2_isOK=this.AV10isOK;
         return AV10isOK ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool worker, using a new instance whose context takes the
      /// caller's submit configuration; QueueUserWorkItem returns at once, and the out values are
      /// read from this instance, not from the worker's.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out SdtUserSDT aP1_User ,
                                 out bool aP2_isOK )
      {
         gamgetlastloginfromdeviceid objgamgetlastloginfromdeviceid;
         objgamgetlastloginfromdeviceid = new gamgetlastloginfromdeviceid();
         objgamgetlastloginfromdeviceid.AV12CacheRepository = aP0_CacheRepository;
         objgamgetlastloginfromdeviceid.AV11User = new SdtUserSDT(context) ;
         objgamgetlastloginfromdeviceid.AV10isOK = false ;
         objgamgetlastloginfromdeviceid.context.SetSubmitInitialConfig(context);
         objgamgetlastloginfromdeviceid.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgamgetlastloginfromdeviceid);
         aP1_User=this.AV11User;
         aP2_isOK=this.AV10isOK;
      }

      /// <summary>
      /// Worker body for executeSubmit: any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetlastloginfromdeviceid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Reset on every run, so a reused instance never hands back a user from an earlier call.
         AV11User = new SdtUserSDT(context);
         AV10isOK = false;
         // The device id is read from the client-information object that initialize creates on
         // this context.
         AV9DeviceId = AV8ClientInformation.gxTpr_Id;
         /* Using cursor P00DL2 */
         pr_default.execute(0, new Object[] {AV9DeviceId, AV12CacheRepository.gxTpr_Id});
         // Status 101 marks the end of the result set; until then the buffers hold the current
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A286UserGUID = P00DL2_A286UserGUID[0];
            n286UserGUID = P00DL2_n286UserGUID[0];
            A1RepId = P00DL2_A1RepId[0];
            A1043SesDeviceId = P00DL2_A1043SesDeviceId[0];
            n1043SesDeviceId = P00DL2_n1043SesDeviceId[0];
            A1040UserIsDevice = P00DL2_A1040UserIsDevice[0];
            A358UserAutTypeName = P00DL2_A358UserAutTypeName[0];
            A40UserName = P00DL2_A40UserName[0];
            A502SesLogin = P00DL2_A502SesLogin[0];
            A91SesLogDate = P00DL2_A91SesLogDate[0];
            A276SesToken = P00DL2_A276SesToken[0];
            A1040UserIsDevice = P00DL2_A1040UserIsDevice[0];
            A358UserAutTypeName = P00DL2_A358UserAutTypeName[0];
            A40UserName = P00DL2_A40UserName[0];
            // Rows arrive newest SesLogDate first, so the first non-device user wins and device
            // accounts are skipped. Example: if the latest session belongs to a device account and
            // the next to a person, the person's name, login and authentication type are returned.
            if ( ! A1040UserIsDevice )
            {
               AV11User.gxTpr_Authenticationtypename = A358UserAutTypeName;
               AV11User.gxTpr_Name = A40UserName;
               AV11User.gxTpr_Login = A502SesLogin;
               AV10isOK = true;
               break;
            }
            /* Using cursor P00DL2 */
            pr_default.readNext(0);
         }
         // Reached after a break as well as at the end of the rows, so the cursor is closed on
         // both paths.
         pr_default.close(0);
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

      /// <summary>
      /// Order matters: the buffers are handed to the provider in the order getResults fills buf[0]
      /// to buf[10], so adding or moving a column means changing both places.
      /// </summary>
      public override void initialize( )
      {
         AV9DeviceId = "";
         AV8ClientInformation = new SdtClientInformation(context);
         scmdbuf = "";
         P00DL2_A286UserGUID = new string[] {""} ;
         P00DL2_n286UserGUID = new bool[] {false} ;
         P00DL2_A1RepId = new int[1] ;
         P00DL2_A1043SesDeviceId = new string[] {""} ;
         P00DL2_n1043SesDeviceId = new bool[] {false} ;
         P00DL2_A1040UserIsDevice = new bool[] {false} ;
         P00DL2_A358UserAutTypeName = new string[] {""} ;
         P00DL2_A40UserName = new string[] {""} ;
         P00DL2_A502SesLogin = new string[] {""} ;
         P00DL2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P00DL2_A276SesToken = new string[] {""} ;
         A286UserGUID = "";
         A1043SesDeviceId = "";
         A358UserAutTypeName = "";
         A40UserName = "";
         A502SesLogin = "";
         A91SesLogDate = (DateTime)(DateTime.MinValue);
         A276SesToken = "";
         pr_default = new DataStoreProvider(context, new gamgetlastloginfromdeviceid__default(),
            new Object[][] {
                new Object[] {
               P00DL2_A286UserGUID, P00DL2_n286UserGUID, P00DL2_A1RepId, P00DL2_A1043SesDeviceId, P00DL2_n1043SesDeviceId, P00DL2_A1040UserIsDevice, P00DL2_A358UserAutTypeName, P00DL2_A40UserName, P00DL2_A502SesLogin, P00DL2_A91SesLogDate,
               P00DL2_A276SesToken
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private string AV9DeviceId ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A1043SesDeviceId ;
      private string A358UserAutTypeName ;
      private string A276SesToken ;
      private DateTime A91SesLogDate ;
      private bool AV10isOK ;
      private bool n286UserGUID ;
      private bool n1043SesDeviceId ;
      private bool A1040UserIsDevice ;
      private string A40UserName ;
      private string A502SesLogin ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00DL2_A286UserGUID ;
      private bool[] P00DL2_n286UserGUID ;
      private int[] P00DL2_A1RepId ;
      private string[] P00DL2_A1043SesDeviceId ;
      private bool[] P00DL2_n1043SesDeviceId ;
      private bool[] P00DL2_A1040UserIsDevice ;
      private string[] P00DL2_A358UserAutTypeName ;
      private string[] P00DL2_A40UserName ;
      private string[] P00DL2_A502SesLogin ;
      private DateTime[] P00DL2_A91SesLogDate ;
      private string[] P00DL2_A276SesToken ;
      private SdtUserSDT aP1_User ;
      private bool aP2_isOK ;
      private SdtClientInformation AV8ClientInformation ;
      private SdtUserSDT AV11User ;
      private SdtCacheRepository AV12CacheRepository ;
   }

   /// <summary>
   /// Defines cursor P00DL2 and copies its columns into the procedure's buffers.
   /// </summary>
   public class gamgetlastloginfromdeviceid__default : DataStoreHelperBase, IDataStoreHelper
   {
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
         // The device id (NChar 40) and the repository id (Int32 9) bind in order to the two
         // placeholders in the query.
         Object[] prmP00DL2;
         prmP00DL2 = new Object[] {
         new ParDef("@AV9DeviceId",GXType.NChar,40,0) ,
         new ParDef("@AV12CacheReposito",GXType.Int32,9,0)
         };
         // Sorted by SesLogDate descending, with ties broken by SesLogin and then RepId, also
         // descending, so the first row read is the latest login.
         def = new CursorDef[] {
             new CursorDef("P00DL2", "SELECT T1.UserGUID, T1.RepId, T2.SesDeviceId, T1.UserIsDevice, T1.UserAutTypeName, T1.UserName, T2.SesLogin, T2.SesLogDate, T2.SesToken FROM ([GAMUserService] T1 INNER JOIN [GAMSession] T2 ON T2.SesUserGUID = T1.UserGUID AND T2.SesUserRepId = T1.RepId) WHERE (T2.SesDeviceId = @AV9DeviceId) AND (T1.RepId = @AV12CacheReposito) ORDER BY T2.SesLogDate DESC, T2.SesLogin DESC ,T2.RepId DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DL2,1, GxCacheFrequency.OFF ,false,false )
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column numbers start at 1 and buffer slots at 0; wasNull right after UserGUID and
               // SesDeviceId records their nulls in the n-flag arrays.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 40);
                  ((string[]) buf[7])[0] = rslt.getString(6, 100);
                  ((string[]) buf[8])[0] = rslt.getString(7, 40);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(9);
                  return;
         }
      }
   }

}
