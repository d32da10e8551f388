/*
 * Reads the permissions defined for one application in a repository and returns them as a paged,
 * filtered collection, together with a collection of errors. A call to execute stores the
 * application and filter, creates empty result collections, runs initialize to bind the row
 * buffers to the data provider, and then runs ExecutePrivate. ExecutePrivate first resolves the
 * cache repository through gamgetrepositoryconnection and stops if that yields errors. It then
 * turns the filter's start into a zero-based offset, checks that the application has a GUID, and
 * calls S111. S111 walks the main cursor, optionally loads properties and language descriptions
 * for each row, and appends one permission object per row; all exit paths finish in cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Drawing.Printing;
using System.Security;
using System.Web.Security;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   /// <summary>
   /// A procedure built on GXProcedure, driven through execute, executeUdp or executeSubmit; query
   /// results pass through the P00FV* buffer arrays into the A-prefixed row fields before being
   /// copied into SDT objects.
   /// </summary>
   public class applicationgetpermissionresources : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its own context and loads the data stores, and
      /// sets IsMain so that cleanup closes that context's connections at the end.
      /// </summary>
      public applicationgetpermissionresources( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Entry point used by other procedures: it reuses the caller's context, and with IsMain
      /// false cleanup leaves that context's connections open for the caller.
      /// </summary>
      public applicationgetpermissionresources( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Main synchronous call: the caller's application and filter objects are kept by reference
      /// (the filter's Start is changed in place later), and the output collections are assigned
      /// only after ExecutePrivate has returned.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_Application ,
                           SdtApplicationPermissionFilterSDT aP1_PermissionFilter ,
                           out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV12PermissionFilter = aP1_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         // The two collections go out even when errors occurred, so callers must check the error
         // count rather than rely on an empty permission list.
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Variant that returns the error collection as the method's value; the error out parameter
      /// of execute is written into the aP3_Errors field, which exists only to receive it.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       SdtApplicationPermissionFilterSDT aP1_PermissionFilter ,
                                                       out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions )
      {
         execute(aP0_Application, aP1_PermissionFilter, out aP2_Permissions, out aP3_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run is handed to the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate here; the out values are the collection
      /// fields as they stand when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 SdtApplicationPermissionFilterSDT aP1_PermissionFilter ,
                                 out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV12PermissionFilter = aP1_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Control flow: repository lookup, then the paging adjustment, then the GUID check, then the
      /// query; cleanup runs on every path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         new gamgetrepositoryconnection(context ).execute(  ref AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
         // gamgetrepositoryconnection fills AV11Errors itself, so any error it reports ends the
         // run before a query is made, and those errors are what the caller receives.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // The caller passes a one-based start and this turns it into an offset: Start 11 becomes
         // 10, Start 1 becomes 0, and 0 or a negative value is left as is; the change is made on
         // the caller's filter object.
         if ( AV12PermissionFilter.gxTpr_Start > 0 )
         {
            AV12PermissionFilter.gxTpr_Start = AV12PermissionFilter.gxTpr_Start-1;
         }
         // RTrim makes a GUID of only trailing blanks count as empty; in that case no query runs
         // and a single error with code 39 is returned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
         {
            /* Execute user subroutine: 'GETPERMISSIONS' */
            S111 ();
            // Checks the flag that S111 uses to request an early return from the procedure.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV17Error = new SdtErrorSDT(context);
            AV17Error.gxTpr_Code = 39;
            // The message text comes from the error-message domain's description for code 39, so
            // it follows that domain and not a literal here.
            AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV17Error.gxTpr_Code);
            AV11Errors.Add(AV17Error, 0);
         }
         // Normal exit, reached both after a successful query and after the missing-GUID error.
         cleanup();
      }

      /// <summary>
      /// Runs the filtered, paged permission query and builds the result list; it relies on the
      /// buffers and provider created in initialize and on AV10CacheRepository having been filled
      /// by ExecutePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'GETPERMISSIONS' Routine */
         returnInSub = false;
         // Paging window from the zero-based offset: with Start 10 and Limit 10, From is 11 and To
         // is 20, so rows 11 through 20 are asked for; with Start 0 and Limit 10 it is rows 1
         // through 10.
         GXPagingFrom2 = AV12PermissionFilter.gxTpr_Start+1;
         GXPagingTo2 = AV12PermissionFilter.gxTpr_Start+AV12PermissionFilter.gxTpr_Limit;
         /* Using cursor P00FV2 */
         pr_default.dynParam(0, new Object[]{new Object[]{
                                              AV12PermissionFilter.gxTpr_Guid ,
                                              AV12PermissionFilter.gxTpr_Name ,
                                              AV12PermissionFilter.gxTpr_Name_expression ,
                                              AV12PermissionFilter.gxTpr_Description ,
                                              AV12PermissionFilter.gxTpr_Resource ,
                                              AV12PermissionFilter.gxTpr_Resourceparameters ,
                                              AV12PermissionFilter.gxTpr_Accesstypedefault ,
                                              AV12PermissionFilter.gxTpr_Isautomaticpermission ,
                                              A596AppPrmGUID ,
                                              A599AppPrmName ,
                                              A876AppPrmDsc ,
                                              A875AppPrmPgmName ,
                                              A896AppPrmPgmPar ,
                                              A877AppPrmDefType ,
                                              A1026AppPrmIsGXAuto ,
                                              AV10CacheRepository.gxTpr_Id ,
                                              AV8Application.gxTpr_Id ,
                                              A1RepId ,
                                              A131AppId } ,
         new int[] {
         10, 10, 10, 10, 3, 4, 3, 4
         }
         });
         // Each text filter is trimmed of trailing blanks and padded to 254 characters with
         // percent signs, so "Adm" becomes "Adm" plus 251 '%'; as a LIKE pattern the padding
         // matches any remaining text.
         AV12PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV12PermissionFilter.gxTpr_Name), 254, "%");
         AV12PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV12PermissionFilter.gxTpr_Name_expression), 254, "%");
         AV12PermissionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV12PermissionFilter.gxTpr_Description), 254, "%");
         AV12PermissionFilter_gxTpr_Resource = StringUtil.PadR( StringUtil.RTrim( AV12PermissionFilter.gxTpr_Resource), 254, "%");
         AV12PermissionFilter_gxTpr_Resourceparameters = StringUtil.PadR( StringUtil.RTrim( AV12PermissionFilter.gxTpr_Resourceparameters), 254, "%");
         /* Using cursor P00FV2 */
         pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV12PermissionFilter.gxTpr_Guid, AV12PermissionFilter_gxTpr_Name, AV12PermissionFilter_gxTpr_Name_expression, AV12PermissionFilter_gxTpr_Description, AV12PermissionFilter_gxTpr_Resource, AV12PermissionFilter_gxTpr_Resourceparameters, AV12PermissionFilter.gxTpr_Accesstypedefault, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
         // Status 101 marks the end of the rows; an empty result skips the loop, and
         // AV13Permissions then stays empty with no error added.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only index 0 of each buffer is read: the provider fills these one-element arrays
            // with the current row after each execute or readNext.
            A596AppPrmGUID = P00FV2_A596AppPrmGUID[0];
            A131AppId = P00FV2_A131AppId[0];
            A1RepId = P00FV2_A1RepId[0];
            A1026AppPrmIsGXAuto = P00FV2_A1026AppPrmIsGXAuto[0];
            A877AppPrmDefType = P00FV2_A877AppPrmDefType[0];
            A896AppPrmPgmPar = P00FV2_A896AppPrmPgmPar[0];
            n896AppPrmPgmPar = P00FV2_n896AppPrmPgmPar[0];
            A876AppPrmDsc = P00FV2_A876AppPrmDsc[0];
            n876AppPrmDsc = P00FV2_n876AppPrmDsc[0];
            A599AppPrmName = P00FV2_A599AppPrmName[0];
            A875AppPrmPgmName = P00FV2_A875AppPrmPgmName[0];
            n875AppPrmPgmName = P00FV2_n875AppPrmPgmName[0];
            A880AppPrmTokenTypeGUID = P00FV2_A880AppPrmTokenTypeGUID[0];
            n880AppPrmTokenTypeGUID = P00FV2_n880AppPrmTokenTypeGUID[0];
            A890AppPrmCurEnvId = P00FV2_A890AppPrmCurEnvId[0];
            n890AppPrmCurEnvId = P00FV2_n890AppPrmCurEnvId[0];
            A412AppPrmCreDate = P00FV2_A412AppPrmCreDate[0];
            n412AppPrmCreDate = P00FV2_n412AppPrmCreDate[0];
            A413AppPrmCreUser = P00FV2_A413AppPrmCreUser[0];
            n413AppPrmCreUser = P00FV2_n413AppPrmCreUser[0];
            A414AppPrmUpdDate = P00FV2_A414AppPrmUpdDate[0];
            n414AppPrmUpdDate = P00FV2_n414AppPrmUpdDate[0];
            A415AppPrmUpdUser = P00FV2_A415AppPrmUpdUser[0];
            n415AppPrmUpdUser = P00FV2_n415AppPrmUpdUser[0];
            // A fresh SDT is created for every row, because the collection keeps the object added
            // and reusing one instance would make every entry share the last row's values.
            AV16ApplicationPermission = new SdtApplicationPermissionSDT(context);
            AV16ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
            AV16ApplicationPermission.gxTpr_Name = A599AppPrmName;
            AV16ApplicationPermission.gxTpr_Description = A876AppPrmDsc;
            AV16ApplicationPermission.gxTpr_Resource = A875AppPrmPgmName;
            AV16ApplicationPermission.gxTpr_Resourceparameters = A896AppPrmPgmPar;
            AV16ApplicationPermission.gxTpr_Accesstype = A877AppPrmDefType;
            AV16ApplicationPermission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
            // Token and environment are nested objects, so only their GUID and Id are set from the
            // row and their other members keep their defaults.
            AV16ApplicationPermission.gxTpr_Token.gxTpr_Guid = A880AppPrmTokenTypeGUID;
            AV16ApplicationPermission.gxTpr_Environment.gxTpr_Id = A890AppPrmCurEnvId;
            AV16ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
            AV16ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
            AV16ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
            AV16ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
            // Properties are only queried when the filter asks for them, which avoids one extra
            // cursor run per permission row.
            if ( AV12PermissionFilter.gxTpr_Loadproperties )
            {
               // Cleared so the list holds exactly the properties of this permission.
               AV16ApplicationPermission.gxTpr_Properties.Clear();
               /* Using cursor P00FV3 */
               pr_default.execute(1, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A708AppPrmPropId = P00FV3_A708AppPrmPropId[0];
                  A709AppPrmPropToken = P00FV3_A709AppPrmPropToken[0];
                  A710AppPrmPropValue = P00FV3_A710AppPrmPropValue[0];
                  AV15Property = new SdtPropertySDT(context);
                  AV15Property.gxTpr_Id = A708AppPrmPropId;
                  AV15Property.gxTpr_Token = A709AppPrmPropToken;
                  AV15Property.gxTpr_Value = A710AppPrmPropValue;
                  AV16ApplicationPermission.gxTpr_Properties.Add(AV15Property, 0);
                  pr_default.readNext(1);
               }
               // Cursor 1 is closed before the next main row so that it can be executed again for
               // that row.
               pr_default.close(1);
            }
            // Language descriptions are loaded the same way as properties, but only when
            // Loaddescriptions is set.
            if ( AV12PermissionFilter.gxTpr_Loaddescriptions )
            {
               AV16ApplicationPermission.gxTpr_Descriptions.Clear();
               /* Using cursor P00FV4 */
               pr_default.execute(2, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A878AppPrmLngId = P00FV4_A878AppPrmLngId[0];
                  A1024AppPrmNameLng = P00FV4_A1024AppPrmNameLng[0];
                  A879AppPrmDscLng = P00FV4_A879AppPrmDscLng[0];
                  AV14Description = new SdtDescriptionSDT(context);
                  AV14Description.gxTpr_Language = A878AppPrmLngId;
                  AV14Description.gxTpr_Name = A1024AppPrmNameLng;
                  AV14Description.gxTpr_Text = A879AppPrmDscLng;
                  AV16ApplicationPermission.gxTpr_Descriptions.Add(AV14Description, 0);
                  pr_default.readNext(2);
               }
               // Closed for the same reason as cursor 1: it is reopened for every permission row.
               pr_default.close(2);
            }
            // The permission is appended only after its optional child lists are complete, and
            // then the main cursor moves to its next row.
            AV13Permissions.Add(AV16ApplicationPermission, 0);
            pr_default.readNext(0);
         }
         // Closes the main cursor once all rows have been read; cleanup closes any cursors that
         // are still open.
         pr_default.close(0);
      }

      /// <summary>
      /// Final step of every run: it closes cursors, closes connections only when this instance
      /// owns the context, and then calls ExitApp.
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
      /// Must run before S111: it allocates the single-element buffers and builds pr_default with
      /// them, so S111 reads from the same arrays the provider writes to.
      /// </summary>
      public override void initialize( )
      {
         AV13Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV17Error = new SdtErrorSDT(context);
         A596AppPrmGUID = "";
         A599AppPrmName = "";
         A876AppPrmDsc = "";
         A875AppPrmPgmName = "";
         A896AppPrmPgmPar = "";
         A877AppPrmDefType = "";
         // One element per buffer, because the provider hands over a single row at a time.
         P00FV2_A596AppPrmGUID = new string[] {""} ;
         P00FV2_A131AppId = new long[1] ;
         P00FV2_A1RepId = new int[1] ;
         P00FV2_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00FV2_A877AppPrmDefType = new string[] {""} ;
         P00FV2_A896AppPrmPgmPar = new string[] {""} ;
         P00FV2_n896AppPrmPgmPar = new bool[] {false} ;
         P00FV2_A876AppPrmDsc = new string[] {""} ;
         P00FV2_n876AppPrmDsc = new bool[] {false} ;
         P00FV2_A599AppPrmName = new string[] {""} ;
         P00FV2_A875AppPrmPgmName = new string[] {""} ;
         P00FV2_n875AppPrmPgmName = new bool[] {false} ;
         P00FV2_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P00FV2_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P00FV2_A890AppPrmCurEnvId = new long[1] ;
         P00FV2_n890AppPrmCurEnvId = new bool[] {false} ;
         P00FV2_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00FV2_n412AppPrmCreDate = new bool[] {false} ;
         P00FV2_A413AppPrmCreUser = new string[] {""} ;
         P00FV2_n413AppPrmCreUser = new bool[] {false} ;
         P00FV2_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00FV2_n414AppPrmUpdDate = new bool[] {false} ;
         P00FV2_A415AppPrmUpdUser = new string[] {""} ;
         P00FV2_n415AppPrmUpdUser = new bool[] {false} ;
         A880AppPrmTokenTypeGUID = "";
         A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
         A413AppPrmCreUser = "";
         A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
         A415AppPrmUpdUser = "";
         AV16ApplicationPermission = new SdtApplicationPermissionSDT(context);
         P00FV3_A1RepId = new int[1] ;
         P00FV3_A131AppId = new long[1] ;
         P00FV3_A596AppPrmGUID = new string[] {""} ;
         P00FV3_A708AppPrmPropId = new string[] {""} ;
         P00FV3_A709AppPrmPropToken = new string[] {""} ;
         P00FV3_A710AppPrmPropValue = new string[] {""} ;
         A708AppPrmPropId = "";
         A709AppPrmPropToken = "";
         A710AppPrmPropValue = "";
         AV15Property = new SdtPropertySDT(context);
         P00FV4_A1RepId = new int[1] ;
         P00FV4_A131AppId = new long[1] ;
         P00FV4_A596AppPrmGUID = new string[] {""} ;
         P00FV4_A878AppPrmLngId = new string[] {""} ;
         P00FV4_A1024AppPrmNameLng = new string[] {""} ;
         P00FV4_A879AppPrmDscLng = new string[] {""} ;
         A878AppPrmLngId = "";
         A1024AppPrmNameLng = "";
         A879AppPrmDscLng = "";
         AV14Description = new SdtDescriptionSDT(context);
         // The three buffer groups are given in cursor index order, 0 for permissions, 1 for
         // properties and 2 for descriptions, and within each group the order must match the
         // columns the cursor definition returns.
         pr_default = new DataStoreProvider(context, new applicationgetpermissionresources__default(),
            new Object[][] {
                new Object[] {
               P00FV2_A596AppPrmGUID, P00FV2_A131AppId, P00FV2_A1RepId, P00FV2_A1026AppPrmIsGXAuto, P00FV2_A877AppPrmDefType, P00FV2_A896AppPrmPgmPar, P00FV2_n896AppPrmPgmPar, P00FV2_A876AppPrmDsc, P00FV2_n876AppPrmDsc, P00FV2_A599AppPrmName,
               P00FV2_A875AppPrmPgmName, P00FV2_n875AppPrmPgmName, P00FV2_A880AppPrmTokenTypeGUID, P00FV2_n880AppPrmTokenTypeGUID, P00FV2_A890AppPrmCurEnvId, P00FV2_n890AppPrmCurEnvId, P00FV2_A412AppPrmCreDate, P00FV2_n412AppPrmCreDate, P00FV2_A413AppPrmCreUser, P00FV2_n413AppPrmCreUser,
               P00FV2_A414AppPrmUpdDate, P00FV2_n414AppPrmUpdDate, P00FV2_A415AppPrmUpdUser, P00FV2_n415AppPrmUpdUser
               }
               , new Object[] {
               P00FV3_A1RepId, P00FV3_A131AppId, P00FV3_A596AppPrmGUID, P00FV3_A708AppPrmPropId, P00FV3_A709AppPrmPropToken, P00FV3_A710AppPrmPropValue
               }
               , new Object[] {
               P00FV4_A1RepId, P00FV4_A131AppId, P00FV4_A596AppPrmGUID, P00FV4_A878AppPrmLngId, P00FV4_A1024AppPrmNameLng, P00FV4_A879AppPrmDscLng
               }
            }
         );
      }

      /// <summary>
      /// Inclusive first and last row numbers of the requested page, set from the filter in S111.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int AV10CacheRepository_gxTpr_Id ;
      private int A1RepId ;
      private long AV8Application_gxTpr_Id ;
      private long A131AppId ;
      private long A890AppPrmCurEnvId ;
      private string AV12PermissionFilter_gxTpr_Guid ;
      /// <summary>
      /// Percent-padded copies of the filter's text values, used as parameters of cursor 0 so that
      /// the filter object itself keeps its original text.
      /// </summary>
      private string AV12PermissionFilter_gxTpr_Name ;
      private string AV12PermissionFilter_gxTpr_Name_expression ;
      private string AV12PermissionFilter_gxTpr_Description ;
      private string AV12PermissionFilter_gxTpr_Resource ;
      private string AV12PermissionFilter_gxTpr_Resourceparameters ;
      private string AV12PermissionFilter_gxTpr_Accesstypedefault ;
      private string AV12PermissionFilter_gxTpr_Isautomaticpermission ;
      private string A596AppPrmGUID ;
      private string A599AppPrmName ;
      private string A876AppPrmDsc ;
      private string A875AppPrmPgmName ;
      private string A896AppPrmPgmPar ;
      private string A877AppPrmDefType ;
      private string A880AppPrmTokenTypeGUID ;
      private string A708AppPrmPropId ;
      private string A709AppPrmPropToken ;
      private string A878AppPrmLngId ;
      private string A1024AppPrmNameLng ;
      private string A879AppPrmDscLng ;
      private DateTime A412AppPrmCreDate ;
      private DateTime A414AppPrmUpdDate ;
      /// <summary>
      /// Flag that S111 can set to make ExecutePrivate clean up and return at once.
      /// </summary>
      private bool returnInSub ;
      private bool A1026AppPrmIsGXAuto ;
      /// <summary>
      /// Null indicators read together with the nullable columns of the main cursor.
      /// </summary>
      private bool n896AppPrmPgmPar ;
      private bool n876AppPrmDsc ;
      private bool n875AppPrmPgmName ;
      private bool n880AppPrmTokenTypeGUID ;
      private bool n890AppPrmCurEnvId ;
      private bool n412AppPrmCreDate ;
      private bool n413AppPrmCreUser ;
      private bool n414AppPrmUpdDate ;
      private bool n415AppPrmUpdUser ;
      private string A413AppPrmCreUser ;
      private string A415AppPrmUpdUser ;
      private string A710AppPrmPropValue ;
      /// <summary>
      /// Data store handles taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data provider that runs cursors 0, 1 and 2 and fills the buffer arrays bound to it in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffer for cursor 0, with one element per column of the current row.
      /// </summary>
      private string[] P00FV2_A596AppPrmGUID ;
      private long[] P00FV2_A131AppId ;
      private int[] P00FV2_A1RepId ;
      private bool[] P00FV2_A1026AppPrmIsGXAuto ;
      private string[] P00FV2_A877AppPrmDefType ;
      private string[] P00FV2_A896AppPrmPgmPar ;
      private bool[] P00FV2_n896AppPrmPgmPar ;
      private string[] P00FV2_A876AppPrmDsc ;
      private bool[] P00FV2_n876AppPrmDsc ;
      private string[] P00FV2_A599AppPrmName ;
      private string[] P00FV2_A875AppPrmPgmName ;
      private bool[] P00FV2_n875AppPrmPgmName ;
      private string[] P00FV2_A880AppPrmTokenTypeGUID ;
      private bool[] P00FV2_n880AppPrmTokenTypeGUID ;
      private long[] P00FV2_A890AppPrmCurEnvId ;
      private bool[] P00FV2_n890AppPrmCurEnvId ;
      private DateTime[] P00FV2_A412AppPrmCreDate ;
      private bool[] P00FV2_n412AppPrmCreDate ;
      private string[] P00FV2_A413AppPrmCreUser ;
      private bool[] P00FV2_n413AppPrmCreUser ;
      private DateTime[] P00FV2_A414AppPrmUpdDate ;
      private bool[] P00FV2_n414AppPrmUpdDate ;
      private string[] P00FV2_A415AppPrmUpdUser ;
      private bool[] P00FV2_n415AppPrmUpdUser ;
      private SdtApplicationPermissionSDT AV16ApplicationPermission ;
      /// <summary>
      /// Row buffers for cursor 1, which returns the properties of one permission.
      /// </summary>
      private int[] P00FV3_A1RepId ;
      private long[] P00FV3_A131AppId ;
      private string[] P00FV3_A596AppPrmGUID ;
      private string[] P00FV3_A708AppPrmPropId ;
      private string[] P00FV3_A709AppPrmPropToken ;
      private string[] P00FV3_A710AppPrmPropValue ;
      private SdtPropertySDT AV15Property ;
      /// <summary>
      /// Row buffers for cursor 2, which returns the language descriptions of one permission.
      /// </summary>
      private int[] P00FV4_A1RepId ;
      private long[] P00FV4_A131AppId ;
      private string[] P00FV4_A596AppPrmGUID ;
      private string[] P00FV4_A878AppPrmLngId ;
      private string[] P00FV4_A1024AppPrmNameLng ;
      private string[] P00FV4_A879AppPrmDscLng ;
      private SdtDescriptionSDT AV14Description ;
      /// <summary>
      /// Receives the error out value inside executeUdp; the caller gets the same collection as the
      /// return value.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions ;
      /// <summary>
      /// Result and error collections that are filled during the run and copied to the out
      /// parameters at the end.
      /// </summary>
      private GXBaseCollection<SdtApplicationPermissionSDT> AV13Permissions ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      /// <summary>
      /// Repository whose Id, together with the application's Id, scopes the main query; it is
      /// filled by gamgetrepositoryconnection.
      /// </summary>
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtApplicationSDT AV8Application ;
      /// <summary>
      /// The caller's filter object: its paging, text filters and the two load flags drive S111.
      /// </summary>
      private SdtApplicationPermissionFilterSDT AV12PermissionFilter ;
      private SdtErrorSDT AV17Error ;
   }

}
