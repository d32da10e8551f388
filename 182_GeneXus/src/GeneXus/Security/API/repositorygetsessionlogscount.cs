/*
 * Counts the session records of the cached repository that match a caller-supplied filter,
 * optionally only those still alive. The public execute entry points store the filter and reset
 * the count, then ExecutePrivate runs. It first loads the repository from cache and stops early
 * with a count of 0 if that reports errors. Otherwise it normalizes the filter and opens one
 * dynamic cursor on the default data store. It copies each returned row into attribute fields and
 * counts the rows that pass the liveness test. initialize must run before ExecutePrivate because
 * it builds the row buffers that the cursor provider fills.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositorygetsessionlogscount : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores into it, and
      /// sets IsMain so that cleanup later closes that context's connections.
      /// </summary>
      public repositorygetsessionlogscount( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context and clears
      /// IsMain, so cleanup leaves the shared connections open.
      /// </summary>
      public repositorygetsessionlogscount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Main entry point. The count is reset to 0 before initialize and ExecutePrivate run, so the
      /// out value is 0 when the repository lookup fails or no row qualifies.
      /// </summary>
      public void execute( SdtSessionLogsCountFilterSDT aP0_GAMSessionsCountFilter ,
                           out int aP1_Count )
      {
         this.AV12GAMSessionsCountFilter = aP0_GAMSessionsCountFilter;
         this.AV10Count = 0 ;
         initialize();
         ExecutePrivate();
         aP1_Count=this.AV10Count;
      }

      /// <summary>
      /// Returns the count directly instead of through an out parameter. The out argument lands in
      /// the aP1_Count field, and the value returned is read from AV10Count, which execute has just
      /// filled.
      /// </summary>
      public int executeUdp( SdtSessionLogsCountFilterSDT aP0_GAMSessionsCountFilter )
      {
         execute(aP0_GAMSessionsCountFilter, out aP1_Count);
         return AV10Count ;
      }

      /// <summary>
      /// Same contract as execute, except that the run is handed to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here. The count is copied out right after SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( SdtSessionLogsCountFilterSDT aP0_GAMSessionsCountFilter ,
                                 out int aP1_Count )
      {
         this.AV12GAMSessionsCountFilter = aP0_GAMSessionsCountFilter;
         this.AV10Count = 0 ;
         SubmitImpl();
         aP1_Count=this.AV10Count;
      }

      /// <summary>
      /// Body of the procedure: repository lookup, filter normalization, cursor setup, then a loop
      /// over rows that increments AV10Count, ending in cleanup on both exit paths.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV9CacheRepository, whose Id and anonymous user GUID become cursor parameters
         // below. Any entry in AV11Errors ends the run before a cursor is opened.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // An IsAlive request forces the status filter to "A", whatever status the caller passed.
         if ( AV12GAMSessionsCountFilter.gxTpr_Isalive )
         {
            AV12GAMSessionsCountFilter.gxTpr_Status = "A";
         }
         // Trims and lowercases the login before it is turned into a pattern, so "  Ana " becomes
         // "ana".
         AV12GAMSessionsCountFilter.gxTpr_Login = StringUtil.Trim( StringUtil.Lower( AV12GAMSessionsCountFilter.gxTpr_Login));
         // The clock is read once per run, so every row's expiry checks in the loop compare
         // against the same instant.
         AV13Now = DateTimeUtil.Now( context);
         AV10Count = 0;
         // Gives the provider the filter values, the row attributes and the repository values for
         // cursor 0 before it is executed. The int array goes with them unchanged.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV12GAMSessionsCountFilter.gxTpr_Userguid ,
                                              AV12GAMSessionsCountFilter.gxTpr_Login ,
                                              AV12GAMSessionsCountFilter.gxTpr_Authenticationtypename ,
                                              AV12GAMSessionsCountFilter.gxTpr_Datefrom ,
                                              AV12GAMSessionsCountFilter.gxTpr_Dateto ,
                                              AV12GAMSessionsCountFilter.gxTpr_Status ,
                                              AV12GAMSessionsCountFilter.gxTpr_Type ,
                                              AV12GAMSessionsCountFilter.gxTpr_Endedfrom ,
                                              AV12GAMSessionsCountFilter.gxTpr_Endedto ,
                                              AV12GAMSessionsCountFilter.gxTpr_Applicationid ,
                                              AV12GAMSessionsCountFilter.gxTpr_Successfulauthentication ,
                                              AV12GAMSessionsCountFilter.gxTpr_Authenticateddatefrom ,
                                              AV12GAMSessionsCountFilter.gxTpr_Authenticateddateto ,
                                              AV12GAMSessionsCountFilter.gxTpr_Anonymous ,
                                              A286UserGUID ,
                                              A502SesLogin ,
                                              A1093SesAutTypeName ,
                                              A80SesDate ,
                                              A82SesSts ,
                                              A259SesType ,
                                              A94SesEndDate ,
                                              A1031SesAppId ,
                                              A91SesLogDate ,
                                              AV9CacheRepository.gxTpr_Anonymoususerguid ,
                                              A1040UserIsDevice ,
                                              AV12GAMSessionsCountFilter.gxTpr_Isalive ,
                                              A275SesTimeOut ,
                                              AV13Now ,
                                              A87SesLastAcc ,
                                              A1128SesExtTokenExpires ,
                                              A1129SesExtTokenRefresh ,
                                              A892SesAppTokenExp ,
                                              A1030SesRefreshToken ,
                                              AV9CacheRepository.gxTpr_Id ,
                                              A1RepId } ,
                                              new int[]{
                                              8, 8, 2, 8, 8, 4, 8, 8, 10, 10, 8, 2, 8, 4, 10, 8, 10, 10, 2, 8, 8, 8, 10, 10, 8, 10, 10, 3, 3
                                              }
         });
         // Builds the login argument with a trailing % wildcard, so the login from the earlier
         // example becomes "ana%".
         AV12GAMSessionsCountFilter_gxTpr_Login = StringUtil.Concat( StringUtil.RTrim( AV12GAMSessionsCountFilter.gxTpr_Login), "%", "");
         /* Using cursor P00JL2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12GAMSessionsCountFilter.gxTpr_Userguid, AV12GAMSessionsCountFilter_gxTpr_Login, AV12GAMSessionsCountFilter.gxTpr_Authenticationtypename, AV12GAMSessionsCountFilter.gxTpr_Datefrom, AV12GAMSessionsCountFilter.gxTpr_Dateto, AV12GAMSessionsCountFilter.gxTpr_Status, AV12GAMSessionsCountFilter.gxTpr_Type, AV12GAMSessionsCountFilter.gxTpr_Endedfrom, AV12GAMSessionsCountFilter.gxTpr_Endedto, AV12GAMSessionsCountFilter.gxTpr_Applicationid, AV12GAMSessionsCountFilter.gxTpr_Authenticateddatefrom, AV12GAMSessionsCountFilter.gxTpr_Authenticateddateto, AV9CacheRepository.gxTpr_Anonymoususerguid, AV9CacheRepository.gxTpr_Anonymoususerguid});
         // Reads rows until the cursor reports status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the one-element buffers into the attribute fields. Each
            // n-prefixed flag travels with its value and carries the null indicator for that
            // column.
            A1030SesRefreshToken = P00JL2_A1030SesRefreshToken[0];
            n1030SesRefreshToken = P00JL2_n1030SesRefreshToken[0];
            A892SesAppTokenExp = P00JL2_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00JL2_n892SesAppTokenExp[0];
            A1129SesExtTokenRefresh = P00JL2_A1129SesExtTokenRefresh[0];
            n1129SesExtTokenRefresh = P00JL2_n1129SesExtTokenRefresh[0];
            A1128SesExtTokenExpires = P00JL2_A1128SesExtTokenExpires[0];
            n1128SesExtTokenExpires = P00JL2_n1128SesExtTokenExpires[0];
            A87SesLastAcc = P00JL2_A87SesLastAcc[0];
            A275SesTimeOut = P00JL2_A275SesTimeOut[0];
            A1040UserIsDevice = P00JL2_A1040UserIsDevice[0];
            A91SesLogDate = P00JL2_A91SesLogDate[0];
            A1031SesAppId = P00JL2_A1031SesAppId[0];
            n1031SesAppId = P00JL2_n1031SesAppId[0];
            A94SesEndDate = P00JL2_A94SesEndDate[0];
            A259SesType = P00JL2_A259SesType[0];
            A82SesSts = P00JL2_A82SesSts[0];
            A80SesDate = P00JL2_A80SesDate[0];
            A1093SesAutTypeName = P00JL2_A1093SesAutTypeName[0];
            n1093SesAutTypeName = P00JL2_n1093SesAutTypeName[0];
            A502SesLogin = P00JL2_A502SesLogin[0];
            A286UserGUID = P00JL2_A286UserGUID[0];
            n286UserGUID = P00JL2_n286UserGUID[0];
            A1RepId = P00JL2_A1RepId[0];
            A276SesToken = P00JL2_A276SesToken[0];
            A1040UserIsDevice = P00JL2_A1040UserIsDevice[0];
            // The && operators bind tighter than ||, so a row counts when IsAlive is off. It also
            // counts when it is type 1, within its timeout and its external token is still usable,
            // or when it is type 3 and both its application token and its external token are still
            // usable. A timeout of 0 means no timeout. Otherwise the limit is last access plus
            // 60*timeout, so a timeout of 15 gives an offset of 900. A token is usable when its
            // expiry is MinValue, is not yet passed, or has a non-blank refresh token. With
            // IsAlive on, rows of other types never count.
            if ( ! AV12GAMSessionsCountFilter.gxTpr_Isalive || (A259SesType == 1) && ((A275SesTimeOut == 0) || (AV13Now <= DateTimeUtil.TAdd( A87SesLastAcc, 60*A275SesTimeOut))) && ((DateTime.MinValue == A1128SesExtTokenExpires) || (AV13Now <= A1128SesExtTokenExpires) || !String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh))) || (A259SesType == 3) && ((DateTime.MinValue == A892SesAppTokenExp) || (AV13Now <= A892SesAppTokenExp) || !String.IsNullOrEmpty(StringUtil.RTrim( A1030SesRefreshToken))) && ((DateTime.MinValue == A1128SesExtTokenExpires) || (AV13Now <= A1128SesExtTokenExpires) || !String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh))) )
            {
               AV10Count = (int)(AV10Count+1);
            }
            pr_default.readNext(0);
         }
         // Closes cursor 0 before cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Shared exit path for both the error return and the normal return.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed every time, but connections are closed only for a standalone run,
         // because an embedded call shares its caller's context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all working state for a run and binds the cursor provider to fresh row buffers.
      /// </summary>
      public override void initialize( )
      {
         // Fresh SDT objects that the repository lookup in ExecutePrivate fills by reference and
         // out parameters.
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13Now = (DateTime)(DateTime.MinValue);
         A286UserGUID = "";
         A502SesLogin = "";
         A1093SesAutTypeName = "";
         A80SesDate = DateTime.MinValue;
         A82SesSts = "";
         A94SesEndDate = DateTime.MinValue;
         A91SesLogDate = DateTime.MinValue;
         A87SesLastAcc = DateTime.MinValue;
         A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
         A1129SesExtTokenRefresh = "";
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A1030SesRefreshToken = "";
         // One-element row buffers. They must exist before the provider below is constructed,
         // because it receives these array references.
         P00JL2_A1030SesRefreshToken = new string[] {""} ;
         P00JL2_n1030SesRefreshToken = new bool[] {false} ;
         P00JL2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00JL2_n892SesAppTokenExp = new bool[] {false} ;
         P00JL2_A1129SesExtTokenRefresh = new string[] {""} ;
         P00JL2_n1129SesExtTokenRefresh = new bool[] {false} ;
         P00JL2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
         P00JL2_n1128SesExtTokenExpires = new bool[] {false} ;
         P00JL2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00JL2_A275SesTimeOut = new short[1] ;
         P00JL2_A1040UserIsDevice = new bool[] {false} ;
         P00JL2_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P00JL2_A1031SesAppId = new long[1] ;
         P00JL2_n1031SesAppId = new bool[] {false} ;
         P00JL2_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P00JL2_A259SesType = new short[1] ;
         P00JL2_A82SesSts = new string[] {""} ;
         P00JL2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P00JL2_A1093SesAutTypeName = new string[] {""} ;
         P00JL2_n1093SesAutTypeName = new bool[] {false} ;
         P00JL2_A502SesLogin = new string[] {""} ;
         P00JL2_A286UserGUID = new string[] {""} ;
         P00JL2_n286UserGUID = new bool[] {false} ;
         P00JL2_A1RepId = new int[1] ;
         P00JL2_A276SesToken = new string[] {""} ;
         A276SesToken = "";
         // Binds cursor 0 to the buffers. The order of the arrays in this Object[] must match the
         // column order read by the loop, or values would land in the wrong attributes.
         pr_default = new DataStoreProvider(context, new repositorygetsessionlogscount__default(),
            new Object[][] {
                new Object[] {
               P00JL2_A1030SesRefreshToken, P00JL2_n1030SesRefreshToken, P00JL2_A892SesAppTokenExp, P00JL2_n892SesAppTokenExp, P00JL2_A1129SesExtTokenRefresh, P00JL2_n1129SesExtTokenRefresh, P00JL2_A1128SesExtTokenExpires, P00JL2_n1128SesExtTokenExpires, P00JL2_A87SesLastAcc, P00JL2_A275SesTimeOut,
               P00JL2_A1040UserIsDevice, P00JL2_A91SesLogDate, P00JL2_A1031SesAppId, P00JL2_n1031SesAppId, P00JL2_A94SesEndDate, P00JL2_A259SesType, P00JL2_A82SesSts, P00JL2_A80SesDate, P00JL2_A1093SesAutTypeName, P00JL2_n1093SesAutTypeName,
               P00JL2_A502SesLogin, P00JL2_A286UserGUID, P00JL2_n286UserGUID, P00JL2_A1RepId, P00JL2_A276SesToken
               }
            }
         );
      }

      /// <summary>
      /// Typed copies of the filter fields. Of these, only the login copy is assigned, at the
      /// wildcard step.
      /// </summary>
      private short AV12GAMSessionsCountFilter_gxTpr_Type ;
      private short A259SesType ;
      private short A275SesTimeOut ;
      /// <summary>
      /// Running number of qualifying rows. It is the value every entry point reports back.
      /// </summary>
      private int AV10Count ;
      private int AV9CacheRepository_gxTpr_Id ;
      private int A1RepId ;
      private long AV12GAMSessionsCountFilter_gxTpr_Applicationid ;
      private long A1031SesAppId ;
      private string AV12GAMSessionsCountFilter_gxTpr_Userguid ;
      private string AV12GAMSessionsCountFilter_gxTpr_Authenticationtypename ;
      private string AV12GAMSessionsCountFilter_gxTpr_Status ;
      private string AV12GAMSessionsCountFilter_gxTpr_Successfulauthentication ;
      private string AV9CacheRepository_gxTpr_Anonymoususerguid ;
      private string AV12GAMSessionsCountFilter_gxTpr_Anonymous ;
      private string A286UserGUID ;
      private string A1093SesAutTypeName ;
      private string A82SesSts ;
      private string A1030SesRefreshToken ;
      private string A276SesToken ;
      /// <summary>
      /// Reference time for the liveness checks, fixed once per run in ExecutePrivate.
      /// </summary>
      private DateTime AV13Now ;
      private DateTime AV12GAMSessionsCountFilter_gxTpr_Datefrom ;
      private DateTime AV12GAMSessionsCountFilter_gxTpr_Dateto ;
      private DateTime AV12GAMSessionsCountFilter_gxTpr_Endedfrom ;
      private DateTime AV12GAMSessionsCountFilter_gxTpr_Endedto ;
      private DateTime AV12GAMSessionsCountFilter_gxTpr_Authenticateddatefrom ;
      private DateTime AV12GAMSessionsCountFilter_gxTpr_Authenticateddateto ;
      private DateTime A80SesDate ;
      private DateTime A94SesEndDate ;
      private DateTime A91SesLogDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A1128SesExtTokenExpires ;
      private DateTime A892SesAppTokenExp ;
      private bool AV12GAMSessionsCountFilter_gxTpr_Isalive ;
      private bool A1040UserIsDevice ;
      /// <summary>
      /// Null indicators that the provider sets for nullable columns. They are copied with their
      /// values for each row.
      /// </summary>
      private bool n1030SesRefreshToken ;
      private bool n892SesAppTokenExp ;
      private bool n1129SesExtTokenRefresh ;
      private bool n1128SesExtTokenExpires ;
      private bool n1031SesAppId ;
      private bool n1093SesAutTypeName ;
      private bool n286UserGUID ;
      /// <summary>
      /// Login pattern with the trailing % wildcard, passed to the cursor instead of the raw filter
      /// login.
      /// </summary>
      private string AV12GAMSessionsCountFilter_gxTpr_Login ;
      private string A502SesLogin ;
      private string A1129SesExtTokenRefresh ;
      /// <summary>
      /// Data store handles looked up by name in both constructors. Queries go through pr_default.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Caller's filter. ExecutePrivate overwrites its Status when IsAlive is set and normalizes
      /// its Login.
      /// </summary>
      private SdtSessionLogsCountFilterSDT AV12GAMSessionsCountFilter ;
      /// <summary>
      /// Repository loaded from cache. It supplies the Id and anonymous user GUID used in the
      /// cursor parameters.
      /// </summary>
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      /// <summary>
      /// Errors from the repository lookup. Any entry makes the procedure return a count of 0.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      /// <summary>
      /// Provider that runs cursor 0 and writes each fetched row into the P00JL2 buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-row buffers, each holding exactly one element, overwritten on every read.
      /// </summary>
      private string[] P00JL2_A1030SesRefreshToken ;
      private bool[] P00JL2_n1030SesRefreshToken ;
      private DateTime[] P00JL2_A892SesAppTokenExp ;
      private bool[] P00JL2_n892SesAppTokenExp ;
      private string[] P00JL2_A1129SesExtTokenRefresh ;
      private bool[] P00JL2_n1129SesExtTokenRefresh ;
      private DateTime[] P00JL2_A1128SesExtTokenExpires ;
      private bool[] P00JL2_n1128SesExtTokenExpires ;
      private DateTime[] P00JL2_A87SesLastAcc ;
      private short[] P00JL2_A275SesTimeOut ;
      private bool[] P00JL2_A1040UserIsDevice ;
      private DateTime[] P00JL2_A91SesLogDate ;
      private long[] P00JL2_A1031SesAppId ;
      private bool[] P00JL2_n1031SesAppId ;
      private DateTime[] P00JL2_A94SesEndDate ;
      private short[] P00JL2_A259SesType ;
      private string[] P00JL2_A82SesSts ;
      private DateTime[] P00JL2_A80SesDate ;
      private string[] P00JL2_A1093SesAutTypeName ;
      private bool[] P00JL2_n1093SesAutTypeName ;
      private string[] P00JL2_A502SesLogin ;
      private string[] P00JL2_A286UserGUID ;
      private bool[] P00JL2_n286UserGUID ;
      private int[] P00JL2_A1RepId ;
      private string[] P00JL2_A276SesToken ;
      /// <summary>
      /// Receives the out argument in executeUdp. The value returned is AV10Count.
      /// </summary>
      private int aP1_Count ;
   }

}
