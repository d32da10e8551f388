/*
 * Pages through the roles of one repository and returns them as a role collection, with optional
 * per-language descriptions and properties attached to each role. The caller's filter and
 * repository values feed a dynamic query on cursor 0. For each fetched role, cursor 1 loads
 * descriptions and cursor 2 loads properties when the filter asks for them. A role is dropped when
 * a description or property filter is set but no matching row exists. The call order is fixed:
 * assign the parameters, run initialize to bind the row buffers to the data provider, run
 * executePrivate, then cleanup. When Enabletracing is above zero, inputs and outputs are written
 * as status messages.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;
namespace Jalnora.Security.API {
   public class gamgetallroles : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public gamgetallroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry. It shares the caller's context and leaves IsMain false, so cleanup does not
      /// close connections the caller still owns.
      /// </summary>
      public gamgetallroles( IGxContext context )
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
      /// Resets every working field and creates the data provider. Each cursor gets an array of
      /// one-element buffers that the provider fills on each fetch. The buffer order in each inner
      /// array must match the column order of that cursor in gamgetallroles__default. Each value
      /// buffer is followed by its n-prefixed bool partner where one exists. This runs on every
      /// execute, so the assigned-role list and the role, description and property holders start
      /// empty each call.
      /// </summary>
      public override void initialize( )
      {
         AV22RolesAssined = new GxSimpleCollection<long>();
         GXt_objcol_int1 = new GxSimpleCollection<long>();
         scmdbuf = "";
         A13RoleGUID = "";
         A3RoleExtId = "";
         A15RoleName = "";
         A740RoleDsc = "";
         P00CW2_A2RoleId = new long[1] ;
         P00CW2_A1RepId = new int[1] ;
         P00CW2_A4RoleSecPolId = new int[1] ;
         P00CW2_n4RoleSecPolId = new bool[] {false} ;
         P00CW2_A740RoleDsc = new string[] {""} ;
         P00CW2_n740RoleDsc = new bool[] {false} ;
         P00CW2_A15RoleName = new string[] {""} ;
         P00CW2_n15RoleName = new bool[] {false} ;
         P00CW2_A3RoleExtId = new string[] {""} ;
         P00CW2_n3RoleExtId = new bool[] {false} ;
         P00CW2_A13RoleGUID = new string[] {""} ;
         P00CW2_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
         P00CW2_n979RoleCreDate = new bool[] {false} ;
         P00CW2_A980RoleCreUser = new string[] {""} ;
         P00CW2_n980RoleCreUser = new bool[] {false} ;
         P00CW2_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00CW2_n981RoleUpdDate = new bool[] {false} ;
         P00CW2_A982RoleUpdUser = new string[] {""} ;
         P00CW2_n982RoleUpdUser = new bool[] {false} ;
         A979RoleCreDate = DateTime.MinValue;
         A980RoleCreUser = "";
         A981RoleUpdDate = DateTime.MinValue;
         A982RoleUpdUser = "";
         AV19Role = new SdtRoleSDT(context);
         A688RoleLngId = "";
         A689RoleNameLng = "";
         A742RoleDscLng = "";
         P00CW3_A1RepId = new int[1] ;
         P00CW3_A2RoleId = new long[1] ;
         P00CW3_A742RoleDscLng = new string[] {""} ;
         P00CW3_n742RoleDscLng = new bool[] {false} ;
         P00CW3_A689RoleNameLng = new string[] {""} ;
         P00CW3_n689RoleNameLng = new bool[] {false} ;
         P00CW3_A688RoleLngId = new string[] {""} ;
         AV13Description = new SdtDescriptionSDT(context);
         A695RolePropId = "";
         A696RolePropToken = "";
         A697RolePropValue = "";
         P00CW4_A1RepId = new int[1] ;
         P00CW4_A2RoleId = new long[1] ;
         P00CW4_A697RolePropValue = new string[] {""} ;
         P00CW4_n697RolePropValue = new bool[] {false} ;
         P00CW4_A696RolePropToken = new string[] {""} ;
         P00CW4_A695RolePropId = new string[] {""} ;
         AV17Property = new SdtPropertySDT(context);
         pr_default = new DataStoreProvider(context, new gamgetallroles__default(),
            new Object[][] {
                new Object[] {
               P00CW2_A2RoleId, P00CW2_A1RepId, P00CW2_A4RoleSecPolId, P00CW2_n4RoleSecPolId, P00CW2_A740RoleDsc, P00CW2_n740RoleDsc, P00CW2_A15RoleName, P00CW2_n15RoleName, P00CW2_A3RoleExtId, P00CW2_n3RoleExtId,
               P00CW2_A13RoleGUID, P00CW2_A979RoleCreDate, P00CW2_n979RoleCreDate, P00CW2_A980RoleCreUser, P00CW2_n980RoleCreUser, P00CW2_A981RoleUpdDate, P00CW2_n981RoleUpdDate, P00CW2_A982RoleUpdUser, P00CW2_n982RoleUpdUser
               }
               , new Object[] {
               P00CW3_A1RepId, P00CW3_A2RoleId, P00CW3_A742RoleDscLng, P00CW3_n742RoleDscLng, P00CW3_A689RoleNameLng, P00CW3_n689RoleNameLng, P00CW3_A688RoleLngId
               }
               , new Object[] {
               P00CW4_A1RepId, P00CW4_A2RoleId, P00CW4_A697RolePropValue, P00CW4_n697RolePropValue, P00CW4_A696RolePropToken, P00CW4_A695RolePropId
               }
            }
         );
         // Clears the context error code before the query runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Synchronous entry. It stores the inputs and creates fresh output collections, so results
      /// never carry over from an earlier call. It then initializes, runs the query and hands back
      /// both collections through the out parameters.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_Unassigned ,
                           long aP2_RoleId ,
                           string aP3_RoleExtId ,
                           SdtRoleFilterSDT aP4_RoleFilter ,
                           out GXBaseCollection<SdtRoleSDT> aP5_Roles ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV23Unassigned = aP1_Unassigned;
         this.AV8RoleId = aP2_RoleId;
         this.AV24RoleExtId = aP3_RoleExtId;
         this.AV20RoleFilter = aP4_RoleFilter;
         // The role collection is created before initialize runs, and initialize never touches it,
         // so S111 can append to it directly.
         this.AV21Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP5_Roles=this.AV21Roles;
         aP6_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is the return value and only the roles come
      /// back through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_Unassigned ,
                                                       long aP2_RoleId ,
                                                       string aP3_RoleExtId ,
                                                       SdtRoleFilterSDT aP4_RoleFilter ,
                                                       out GXBaseCollection<SdtRoleSDT> aP5_Roles )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV23Unassigned = aP1_Unassigned;
         this.AV8RoleId = aP2_RoleId;
         this.AV24RoleExtId = aP3_RoleExtId;
         this.AV20RoleFilter = aP4_RoleFilter;
         this.AV21Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP5_Roles=this.AV21Roles;
         // This assigns the error list to the aP6_Errors field, since this overload has no out
         // parameter of that name.
         aP6_Errors=this.AV15Errors;
         return AV15Errors ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread and returns without waiting. A new instance
      /// receives the inputs and fresh collections, and its context takes its initial settings from
      /// this one.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_Unassigned ,
                                 long aP2_RoleId ,
                                 string aP3_RoleExtId ,
                                 SdtRoleFilterSDT aP4_RoleFilter ,
                                 out GXBaseCollection<SdtRoleSDT> aP5_Roles ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         gamgetallroles objgamgetallroles;
         objgamgetallroles = new gamgetallroles();
         objgamgetallroles.AV12CacheRepository = aP0_CacheRepository;
         objgamgetallroles.AV23Unassigned = aP1_Unassigned;
         objgamgetallroles.AV8RoleId = aP2_RoleId;
         objgamgetallroles.AV24RoleExtId = aP3_RoleExtId;
         objgamgetallroles.AV20RoleFilter = aP4_RoleFilter;
         objgamgetallroles.AV21Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
         objgamgetallroles.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgetallroles.context.SetSubmitInitialConfig(context);
         objgamgetallroles.initialize();
         // PropagateCulture wraps the callback so the worker thread runs under the current culture
         // settings.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetallroles);
         aP5_Roles=this.AV21Roles;
         aP6_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. Any exception from the queued run is written to
      /// the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetallroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// Main flow. It traces the inputs, adjusts the paging start, optionally builds the
      /// assigned-role id list, and runs S111 once or twice. It then traces the results and
      /// releases resources through cleanup.
      /// </summary>
      void executePrivate( )
      {
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetAllRoles ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+((GxUserType)AV12CacheRepository).ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV23Unassigned)) ;
            // The role id is formatted as a 12-wide number with no decimals.
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.Str( (decimal)(AV8RoleId), 12, 0)) ;
            context.StatusMessage( "GAMTrace-Parm4:"+AV24RoleExtId) ;
            context.StatusMessage( "GAMTrace-Parm5:"+((GxUserType)AV20RoleFilter).ToJSonString(false)) ;
         }
         // Start arrives one-based and is stored zero-based; 0 is left unchanged. For example,
         // Start 1 becomes 0, and Start 21 becomes 20. This changes the filter object passed in by
         // the caller.
         if ( AV20RoleFilter.gxTpr_Start > 0 )
         {
            AV20RoleFilter.gxTpr_Start = AV20RoleFilter.gxTpr_Start-1;
         }
         // The repository id is kept here and is also read directly from the cache object in S111.
         AV18RepId = AV12CacheRepository.gxTpr_Id;
         if ( AV23Unassigned )
         {
            // gamgetlistrolesid returns its list through an out parameter, so the temporary holds
            // the result before it is copied into AV22RolesAssined.
            GXt_objcol_int1 = AV22RolesAssined;
            new gamgetlistrolesid(context ).execute( AV18RepId, AV8RoleId, out  GXt_objcol_int1) ;
            AV22RolesAssined = GXt_objcol_int1;
            // The requested role id is added to the returned list. The full list then goes into
            // the dynamic parameters of cursor 0, together with the Unassigned flag.
            AV22RolesAssined.Add(AV8RoleId, 0);
         }
         AV16index = 0;
         AV26count = 0;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Retries one page earlier when the requested page produced no roles and Start is still
         // beyond one page. For example, with Limit 10 and a stored Start of 20, an empty result
         // retries with Start 10, which covers rows 11 to 20. The count also reaches zero when
         // every fetched row was dropped by the description or property checks.
         if ( ( AV21Roles.Count == 0 ) && ( AV20RoleFilter.gxTpr_Start > AV20RoleFilter.gxTpr_Limit ) )
         {
            AV20RoleFilter.gxTpr_Start = AV20RoleFilter.gxTpr_Start-AV20RoleFilter.gxTpr_Limit;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Roles:"+AV21Roles.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMGetAllRoles ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs one page of the role query and appends the qualifying roles to AV21Roles. It reads
      /// the filter, repository, role-id list and paging values from fields set in executePrivate.
      /// For each row it can open the description and property cursors, which nest inside the
      /// still-open cursor 0.
      /// </summary>
      protected void S111( )
      {
         // The zero-based Start becomes a one-based inclusive row range. For example, Start 20
         // with Limit 10 gives From 21 and To 30.
         GXPagingFrom2 = AV20RoleFilter.gxTpr_Start+1;
         GXPagingTo2 = AV20RoleFilter.gxTpr_Start+AV20RoleFilter.gxTpr_Limit;
         // dynParam must run before execute(0). It receives the filter values, the Unassigned flag
         // and the assigned-id list so the provider can shape the query conditions for this call.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A2RoleId ,
                                              AV22RolesAssined ,
                                              AV20RoleFilter.gxTpr_Id ,
                                              AV20RoleFilter.gxTpr_Guid ,
                                              AV20RoleFilter.gxTpr_Externalid ,
                                              AV24RoleExtId ,
                                              AV20RoleFilter.gxTpr_Name ,
                                              AV20RoleFilter.gxTpr_Description ,
                                              AV20RoleFilter.gxTpr_Securitypolicyid ,
                                              AV23Unassigned ,
                                              A13RoleGUID ,
                                              A3RoleExtId ,
                                              A15RoleName ,
                                              A740RoleDsc ,
                                              A4RoleSecPolId ,
                                              AV12CacheRepository.gxTpr_Id ,
                                              A1RepId } ,
                                              new int[]{
                                              TypeConstants.LONG, TypeConstants.LONG, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.INT, TypeConstants.BOOLEAN, TypeConstants.STRING,
                                              TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.INT, TypeConstants.BOOLEAN, TypeConstants.INT, TypeConstants.INT
                                              }
         });
         // The external id filter is right-trimmed and followed by a single % wildcard.
         AV20RoleFilter_gxTpr_Externalid = StringUtil.Concat( StringUtil.RTrim( AV20RoleFilter.gxTpr_Externalid), "%", "");
         // Name and description filters are right-trimmed and padded with % up to 254 characters.
         // For example, "adm" becomes "adm" followed by 251 % signs.
         AV20RoleFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV20RoleFilter.gxTpr_Name), 254, "%");
         AV20RoleFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV20RoleFilter.gxTpr_Description), 254, "%");
         /* Using cursor P00CW2 */
         pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV20RoleFilter.gxTpr_Id, AV20RoleFilter.gxTpr_Guid, AV20RoleFilter_gxTpr_Externalid, AV24RoleExtId, AV20RoleFilter_gxTpr_Name, AV20RoleFilter_gxTpr_Description, AV20RoleFilter.gxTpr_Securitypolicyid, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
         // Each pass copies the current row out of the one-element buffers. The loop ends when
         // getStatus reports 101 for this cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2RoleId = P00CW2_A2RoleId[0];
            A1RepId = P00CW2_A1RepId[0];
            A4RoleSecPolId = P00CW2_A4RoleSecPolId[0];
            n4RoleSecPolId = P00CW2_n4RoleSecPolId[0];
            A740RoleDsc = P00CW2_A740RoleDsc[0];
            n740RoleDsc = P00CW2_n740RoleDsc[0];
            A15RoleName = P00CW2_A15RoleName[0];
            n15RoleName = P00CW2_n15RoleName[0];
            A3RoleExtId = P00CW2_A3RoleExtId[0];
            n3RoleExtId = P00CW2_n3RoleExtId[0];
            A13RoleGUID = P00CW2_A13RoleGUID[0];
            A979RoleCreDate = P00CW2_A979RoleCreDate[0];
            n979RoleCreDate = P00CW2_n979RoleCreDate[0];
            A980RoleCreUser = P00CW2_A980RoleCreUser[0];
            n980RoleCreUser = P00CW2_n980RoleCreUser[0];
            A981RoleUpdDate = P00CW2_A981RoleUpdDate[0];
            n981RoleUpdDate = P00CW2_n981RoleUpdDate[0];
            A982RoleUpdUser = P00CW2_A982RoleUpdUser[0];
            n982RoleUpdUser = P00CW2_n982RoleUpdUser[0];
            // A new role object is created for every row. The collection holds the previously
            // added object, so reusing it would change roles already in the result.
            AV19Role = new SdtRoleSDT(context);
            AV19Role.gxTpr_Id = A2RoleId;
            AV19Role.gxTpr_Guid = A13RoleGUID;
            AV19Role.gxTpr_Externalid = A3RoleExtId;
            AV19Role.gxTpr_Securitypolicyid = A4RoleSecPolId;
            AV19Role.gxTpr_Name = A15RoleName;
            AV19Role.gxTpr_Description = A740RoleDsc;
            AV19Role.gxTpr_Datecreated = A979RoleCreDate;
            AV19Role.gxTpr_Usercreated = A980RoleCreUser;
            AV19Role.gxTpr_Dateupdated = A981RoleUpdDate;
            AV19Role.gxTpr_Userupdated = A982RoleUpdUser;
            // Starts true. It is cleared only when a description or property filter is set and
            // finds no row for this role.
            AV25addRole = true;
            if ( AV20RoleFilter.gxTpr_Loaddescriptions )
            {
               // Set to 1 when at least one description row is read for this role.
               AV30GXLvl71 = 0;
               // Cursor 1 is shaped by the description filter on language, name and text, and is
               // keyed to the current repository and role.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    AV20RoleFilter.gxTpr_Descriptions.gxTpr_Language ,
                                                    AV20RoleFilter.gxTpr_Descriptions.gxTpr_Name ,
                                                    AV20RoleFilter.gxTpr_Descriptions.gxTpr_Text ,
                                                    A688RoleLngId ,
                                                    A689RoleNameLng ,
                                                    A742RoleDscLng ,
                                                    A1RepId ,
                                                    A2RoleId } ,
                                                    new int[]{
                                                    TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.INT, TypeConstants.LONG
                                                    }
               });
               /* Using cursor P00CW3 */
               pr_default.execute(1, new Object[] {A1RepId, A2RoleId, AV20RoleFilter.gxTpr_Descriptions.gxTpr_Language, AV20RoleFilter.gxTpr_Descriptions.gxTpr_Name, AV20RoleFilter.gxTpr_Descriptions.gxTpr_Text});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A742RoleDscLng = P00CW3_A742RoleDscLng[0];
                  n742RoleDscLng = P00CW3_n742RoleDscLng[0];
                  A689RoleNameLng = P00CW3_A689RoleNameLng[0];
                  n689RoleNameLng = P00CW3_n689RoleNameLng[0];
                  A688RoleLngId = P00CW3_A688RoleLngId[0];
                  AV30GXLvl71 = 1;
                  AV13Description = new SdtDescriptionSDT(context);
                  AV13Description.gxTpr_Language = A688RoleLngId;
                  AV13Description.gxTpr_Name = A689RoleNameLng;
                  AV13Description.gxTpr_Text = A742RoleDscLng;
                  // Each matching description row becomes its own object and is appended to the
                  // role's descriptions.
                  AV19Role.gxTpr_Descriptions.Add(AV13Description, 0);
                  pr_default.readNext(1);
               }
               // Cursor 1 is closed after each role so the next role can open it again with its
               // own key.
               pr_default.close(1);
               if ( AV30GXLvl71 == 0 )
               {
                  // When no description matched, the role is kept only if all three description
                  // filter fields are blank after trimming. For example, Language "es" with no
                  // matching row drops the role. All-blank fields with no rows keep the role with
                  // an empty description list.
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV20RoleFilter.gxTpr_Descriptions.gxTpr_Language), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV20RoleFilter.gxTpr_Descriptions.gxTpr_Name), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV20RoleFilter.gxTpr_Descriptions.gxTpr_Text), "") != 0 ) )
                  {
                     AV25addRole = false;
                  }
               }
            }
            if ( AV20RoleFilter.gxTpr_Loadproperties )
            {
               // Set to 1 when at least one property row is read for this role.
               AV31GXLvl89 = 0;
               // Cursor 2 is shaped by the property filter on id, token and value, and is keyed to
               // the current repository and role.
               pr_default.dynParam(2, new Object[]{ new Object[]{
                                                    AV20RoleFilter.gxTpr_Properties.gxTpr_Id ,
                                                    AV20RoleFilter.gxTpr_Properties.gxTpr_Token ,
                                                    AV20RoleFilter.gxTpr_Properties.gxTpr_Value ,
                                                    A695RolePropId ,
                                                    A696RolePropToken ,
                                                    A697RolePropValue ,
                                                    A1RepId ,
                                                    A2RoleId } ,
                                                    new int[]{
                                                    TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.INT, TypeConstants.LONG
                                                    }
               });
               /* Using cursor P00CW4 */
               pr_default.execute(2, new Object[] {A1RepId, A2RoleId, AV20RoleFilter.gxTpr_Properties.gxTpr_Id, AV20RoleFilter.gxTpr_Properties.gxTpr_Token, AV20RoleFilter.gxTpr_Properties.gxTpr_Value});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A697RolePropValue = P00CW4_A697RolePropValue[0];
                  n697RolePropValue = P00CW4_n697RolePropValue[0];
                  A696RolePropToken = P00CW4_A696RolePropToken[0];
                  A695RolePropId = P00CW4_A695RolePropId[0];
                  AV31GXLvl89 = 1;
                  AV17Property = new SdtPropertySDT(context);
                  AV17Property.gxTpr_Id = A695RolePropId;
                  AV17Property.gxTpr_Token = A696RolePropToken;
                  AV17Property.gxTpr_Value = A697RolePropValue;
                  AV19Role.gxTpr_Properties.Add(AV17Property, 0);
                  pr_default.readNext(2);
               }
               // Cursor 2 is closed after each role so the next role can open it again with its
               // own key.
               pr_default.close(2);
               if ( AV31GXLvl89 == 0 )
               {
                  // Same rule as for descriptions: a role with no matching property survives only
                  // if the property id, token and value filters are all blank.
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV20RoleFilter.gxTpr_Properties.gxTpr_Id), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV20RoleFilter.gxTpr_Properties.gxTpr_Token), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV20RoleFilter.gxTpr_Properties.gxTpr_Value), "") != 0 ) )
                  {
                     AV25addRole = false;
                  }
               }
            }
            // Rows dropped here still use up a slot in the paged range, so a page can return fewer
            // roles than Limit.
            if ( AV25addRole )
            {
               AV21Roles.Add(AV19Role, 0);
            }
            // The next fetch on cursor 0 happens only after both nested cursors for this role are
            // closed.
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Ends the run. The connections are closed only for a standalone instance, and
      /// exitApplication is called in every case.
      /// </summary>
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
      /// Set to 1 in the description loop when the current role has at least one description row;
      /// S111 resets it to 0 for each role.
      /// </summary>
      private short AV30GXLvl71 ;
      /// <summary>
      /// Set to 1 in the property loop when the current role has at least one property row; S111
      /// resets it to 0 for each role.
      /// </summary>
      private short AV31GXLvl89 ;
      private int AV18RepId ;
      private int AV16index ;
      private int AV26count ;
      /// <summary>
      /// One-based inclusive bounds of the current page, computed at the start of each S111 run.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int AV20RoleFilter_gxTpr_Securitypolicyid ;
      private int AV12CacheRepository_gxTpr_Id ;
      private int A4RoleSecPolId ;
      private int A1RepId ;
      private long AV8RoleId ;
      private long AV20RoleFilter_gxTpr_Id ;
      private long A2RoleId ;
      private string AV20RoleFilter_gxTpr_Guid ;
      private string AV20RoleFilter_gxTpr_Name ;
      private string AV20RoleFilter_gxTpr_Description ;
      private string scmdbuf ;
      private string A13RoleGUID ;
      private string A15RoleName ;
      private string A740RoleDsc ;
      private string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Language ;
      private string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Name ;
      private string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Text ;
      private string A688RoleLngId ;
      private string A689RoleNameLng ;
      private string A742RoleDscLng ;
      private string AV20RoleFilter_gxTpr_Properties_gxTpr_Id ;
      private string AV20RoleFilter_gxTpr_Properties_gxTpr_Token ;
      private string A695RolePropId ;
      private string A696RolePropToken ;
      private DateTime A979RoleCreDate ;
      private DateTime A981RoleUpdDate ;
      private bool AV23Unassigned ;
      private bool returnInSub ;
      private bool n4RoleSecPolId ;
      private bool n740RoleDsc ;
      private bool n15RoleName ;
      private bool n3RoleExtId ;
      private bool n979RoleCreDate ;
      private bool n980RoleCreUser ;
      private bool n981RoleUpdDate ;
      private bool n982RoleUpdUser ;
      private bool AV25addRole ;
      private bool n742RoleDscLng ;
      private bool n689RoleNameLng ;
      private bool n697RolePropValue ;
      private string AV24RoleExtId ;
      private string AV20RoleFilter_gxTpr_Externalid ;
      private string A3RoleExtId ;
      private string A980RoleCreUser ;
      private string A982RoleUpdUser ;
      private string AV20RoleFilter_gxTpr_Properties_gxTpr_Value ;
      private string A697RolePropValue ;
      /// <summary>
      /// Role ids from gamgetlistrolesid plus the requested role id. It is filled only when
      /// Unassigned is set, and is otherwise left as the empty list from initialize.
      /// </summary>
      private GxSimpleCollection<long> AV22RolesAssined ;
      /// <summary>
      /// Temporary used to receive the out-parameter list from gamgetlistrolesid.
      /// </summary>
      private GxSimpleCollection<long> GXt_objcol_int1 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Data provider holding cursor 0 (roles), cursor 1 (descriptions) and cursor 2 (properties).
      /// It is rebuilt in each initialize call.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers for cursor 0. The provider writes each row's columns here, and
      /// S111 copies them into the A-prefixed fields.
      /// </summary>
      private long[] P00CW2_A2RoleId ;
      private int[] P00CW2_A1RepId ;
      private int[] P00CW2_A4RoleSecPolId ;
      private bool[] P00CW2_n4RoleSecPolId ;
      private string[] P00CW2_A740RoleDsc ;
      private bool[] P00CW2_n740RoleDsc ;
      private string[] P00CW2_A15RoleName ;
      private bool[] P00CW2_n15RoleName ;
      private string[] P00CW2_A3RoleExtId ;
      private bool[] P00CW2_n3RoleExtId ;
      private string[] P00CW2_A13RoleGUID ;
      private DateTime[] P00CW2_A979RoleCreDate ;
      private bool[] P00CW2_n979RoleCreDate ;
      private string[] P00CW2_A980RoleCreUser ;
      private bool[] P00CW2_n980RoleCreUser ;
      private DateTime[] P00CW2_A981RoleUpdDate ;
      private bool[] P00CW2_n981RoleUpdDate ;
      private string[] P00CW2_A982RoleUpdUser ;
      private bool[] P00CW2_n982RoleUpdUser ;
      /// <summary>
      /// One-element fetch buffers for cursor 1, the per-role descriptions.
      /// </summary>
      private int[] P00CW3_A1RepId ;
      private long[] P00CW3_A2RoleId ;
      private string[] P00CW3_A742RoleDscLng ;
      private bool[] P00CW3_n742RoleDscLng ;
      private string[] P00CW3_A689RoleNameLng ;
      private bool[] P00CW3_n689RoleNameLng ;
      private string[] P00CW3_A688RoleLngId ;
      /// <summary>
      /// One-element fetch buffers for cursor 2, the per-role properties.
      /// </summary>
      private int[] P00CW4_A1RepId ;
      private long[] P00CW4_A2RoleId ;
      private string[] P00CW4_A697RolePropValue ;
      private bool[] P00CW4_n697RolePropValue ;
      private string[] P00CW4_A696RolePropToken ;
      private string[] P00CW4_A695RolePropId ;
      private GXBaseCollection<SdtRoleSDT> aP5_Roles ;
      private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private GXBaseCollection<SdtRoleSDT> AV21Roles ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtPropertySDT AV17Property ;
      private SdtDescriptionSDT AV13Description ;
      private SdtRoleSDT AV19Role ;
      private SdtRoleFilterSDT AV20RoleFilter ;
   }

}
