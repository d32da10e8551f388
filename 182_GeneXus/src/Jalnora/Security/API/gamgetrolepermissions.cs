/*
 * Builds the list of permissions for one role as a collection of permission records, plus a
 * collection of errors. The execute, executeUdp and executeSubmit entry points copy the inputs
 * into fields and call initialize, which creates the one-element row buffers and binds them to
 * pr_default as four cursors. executePrivate then gets the repository through
 * gamgetrepositoryconnection and, depending on the Unassigned flag, walks cursor 0 (application
 * permissions) or cursor 1 (role permission rows), building one SdtPermissionSDT per row. When the
 * filter asks for properties, each record gets its properties from cursor 3 (through S111) or
 * cursor 2. initialize must run before executePrivate, and cleanup closes connections only for an
 * instance that owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure object whose fields hold the inputs, the outputs and the current database row. The
   /// same instance should not run two queries at once, because every cursor writes into the shared
   /// A* and P00BD* fields.
   /// </summary>
   public class gamgetrolepermissions : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor that creates its own context and loads its data stores. It sets
      /// IsMain to true, so cleanup will close this context's connections. executeSubmit uses it to
      /// give the queued work an independent instance.
      /// </summary>
      public gamgetrolepermissions( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for calls from other procedures. It reuses the caller's context and sets
      /// IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public gamgetrolepermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body; the instance holds nothing that needs releasing here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The permissions and errors produced by executePrivate come back
      /// through the two out parameters. AV11Errors is replaced inside executePrivate by the
      /// collection that gamgetrepositoryconnection returns, so aP4_Errors holds that collection
      /// and not the empty one made here.
      /// </summary>
      public void execute( bool aP0_Unassigned ,
                           long aP1_RoleId ,
                           SdtPermissionFilterSDT aP2_PermissionFilter ,
                           out GXBaseCollection<SdtPermissionSDT> aP3_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         // These fields are read by executePrivate, which takes no parameters of its own.
         this.AV15Unassigned = aP0_Unassigned;
         this.AV14RoleId = aP1_RoleId;
         this.AV20PermissionFilter = aP2_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must come before executePrivate, because it creates pr_default and the row
         // buffers that the cursors fill.
         initialize();
         executePrivate();
         // Reads the output fields after the run has finished, so they reflect everything
         // executePrivate added.
         aP3_Permissions=this.AV13Permissions;
         aP4_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same flow as execute, but returns the errors collection and passes the permissions through
      /// the single out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( bool aP0_Unassigned ,
                                                       long aP1_RoleId ,
                                                       SdtPermissionFilterSDT aP2_PermissionFilter ,
                                                       out GXBaseCollection<SdtPermissionSDT> aP3_Permissions )
      {
         this.AV15Unassigned = aP0_Unassigned;
         this.AV14RoleId = aP1_RoleId;
         this.AV20PermissionFilter = aP2_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_Permissions=this.AV13Permissions;
         // Stores the errors in the class field aP4_Errors, since this overload has no errors
         // parameter.
         aP4_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a separate instance with its own context, copies the
      /// inputs into it and initializes it, then queues its executePrivate on the thread pool and
      /// returns without waiting. The out parameters are filled right away from this instance's own
      /// fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( bool aP0_Unassigned ,
                                 long aP1_RoleId ,
                                 SdtPermissionFilterSDT aP2_PermissionFilter ,
                                 out GXBaseCollection<SdtPermissionSDT> aP3_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         gamgetrolepermissions objgamgetrolepermissions;
         objgamgetrolepermissions = new gamgetrolepermissions();
         objgamgetrolepermissions.AV15Unassigned = aP0_Unassigned;
         objgamgetrolepermissions.AV14RoleId = aP1_RoleId;
         objgamgetrolepermissions.AV20PermissionFilter = aP2_PermissionFilter;
         objgamgetrolepermissions.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         objgamgetrolepermissions.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Copies the submit-time setup from the caller's context into the new instance's context
         // before the work starts.
         objgamgetrolepermissions.context.SetSubmitInitialConfig(context);
         objgamgetrolepermissions.initialize();
         // The new instance is passed as the callback state, and executePrivateCatch runs on a
         // pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamgetrolepermissions);
         aP3_Permissions=this.AV13Permissions;
         aP4_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Casts the state back to the queued instance and runs its query. Any exception is written
      /// to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgetrolepermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Main query logic shared by all entry points. It fills AV13Permissions and always finishes
      /// through cleanup, including the early return after a repository error.
      /// </summary>
      void executePrivate( )
      {
         // Fills AV10CacheRepository and replaces AV11Errors with the errors this call returns.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
         // Any error here stops the run before a cursor opens, so the caller gets an empty
         // permissions list together with the errors.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The repository id is the first key passed to every cursor in this procedure.
         AV16RepId = AV10CacheRepository.gxTpr_Id;
         AV8ApplicationId = AV20PermissionFilter.gxTpr_Applicationid;
         // True lists application permissions through cursor 0, and the role id is passed to that
         // cursor as a parameter. False lists the rows stored for the role through cursor 1.
         if ( AV15Unassigned )
         {
            // In this branch only, the filter's access type replaces the "R" default set by
            // initialize. The other branch passes the filter value straight to its cursor.
            AV18AppPrmDefType = AV20PermissionFilter.gxTpr_Accesstype;
            // The same repository, role and application values are copied into separate fields
            // because the cursor takes them as separate parameters.
            AV24DSRoleGetAssignedPermissions_1_RepId = AV16RepId;
            AV25DSRoleGetAssignedPermissions_2_RoleId = AV14RoleId;
            AV26DSRoleGetAssignedPermissions_3_AppId = AV8ApplicationId;
            /* Using cursor P00BD2 */
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV8ApplicationId ,
                                                 AV20PermissionFilter.gxTpr_Guid ,
                                                 AV20PermissionFilter.gxTpr_Name ,
                                                 AV20PermissionFilter.gxTpr_Name_expression ,
                                                 AV20PermissionFilter.gxTpr_Descripcion ,
                                                 AV20PermissionFilter.gxTpr_Accesstype ,
                                                 AV20PermissionFilter.gxTpr_Isautomaticpermission ,
                                                 A131AppId ,
                                                 A596AppPrmGUID ,
                                                 A599AppPrmName ,
                                                 A876AppPrmDsc ,
                                                 A877AppPrmDefType ,
                                                 AV18AppPrmDefType ,
                                                 A1026AppPrmIsGXAuto ,
                                                 AV16RepId ,
                                                 A1RepId } ,
                                                 new int[]{
                                                 4, 7, 7, 7, 7, 7, 7, 4, 7, 7, 7, 10, 7, 7, 10, 3, 3
                                                 }
            } ) ;
            // Text filters are right-trimmed, then padded with '%' to 254 characters. For example,
            // "adm" becomes "adm" followed by 251 '%' characters, and the cursor receives this
            // padded value rather than the raw filter text.
            AV20PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name), 254, "%");
            AV20PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name_expression), 254, "%");
            AV20PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Descripcion), 254, "%");
            // The order of the values must match the parameter order that cursor 0 expects.
            pr_default.execute(0, new Object[] {AV16RepId, AV24DSRoleGetAssignedPermissions_1_RepId, AV25DSRoleGetAssignedPermissions_2_RoleId, AV26DSRoleGetAssignedPermissions_3_AppId, AV8ApplicationId, AV20PermissionFilter.gxTpr_Guid, AV20PermissionFilter_gxTpr_Name, AV20PermissionFilter_gxTpr_Name_expression, AV20PermissionFilter_gxTpr_Descripcion, AV18AppPrmDefType});
            // Reads rows until getStatus reports 101. The readNext at the bottom of the loop moves
            // to the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row from the one-element buffers into the A* fields, which the
               // next readNext overwrites. The n* flags are copied too, but the record below uses
               // the A* values either way.
               A1026AppPrmIsGXAuto = P00BD2_A1026AppPrmIsGXAuto[0];
               A877AppPrmDefType = P00BD2_A877AppPrmDefType[0];
               A876AppPrmDsc = P00BD2_A876AppPrmDsc[0];
               n876AppPrmDsc = P00BD2_n876AppPrmDsc[0];
               A599AppPrmName = P00BD2_A599AppPrmName[0];
               A596AppPrmGUID = P00BD2_A596AppPrmGUID[0];
               A131AppId = P00BD2_A131AppId[0];
               A1RepId = P00BD2_A1RepId[0];
               A412AppPrmCreDate = P00BD2_A412AppPrmCreDate[0];
               n412AppPrmCreDate = P00BD2_n412AppPrmCreDate[0];
               A413AppPrmCreUser = P00BD2_A413AppPrmCreUser[0];
               n413AppPrmCreUser = P00BD2_n413AppPrmCreUser[0];
               A414AppPrmUpdDate = P00BD2_A414AppPrmUpdDate[0];
               n414AppPrmUpdDate = P00BD2_n414AppPrmUpdDate[0];
               A415AppPrmUpdUser = P00BD2_A415AppPrmUpdUser[0];
               n415AppPrmUpdUser = P00BD2_n415AppPrmUpdUser[0];
               // A new record is created for each row so that every entry in the list is a
               // separate object.
               AV12Permission = new SdtPermissionSDT(context);
               AV12Permission.gxTpr_Applicationid = A131AppId;
               AV12Permission.gxTpr_Guid = A596AppPrmGUID;
               AV12Permission.gxTpr_Name = A599AppPrmName;
               AV12Permission.gxTpr_Description = A876AppPrmDsc;
               // Rows from this cursor carry no role-level token or inheritance, so the token is
               // left empty and Inherited is set to false.
               AV12Permission.gxTpr_Token = "";
               AV12Permission.gxTpr_Type = A877AppPrmDefType;
               AV12Permission.gxTpr_Inherited = false;
               AV12Permission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
               AV12Permission.gxTpr_Datecreated = A412AppPrmCreDate;
               AV12Permission.gxTpr_Usercreated = A413AppPrmCreUser;
               AV12Permission.gxTpr_Dateupdated = A414AppPrmUpdDate;
               AV12Permission.gxTpr_Userupdated = A415AppPrmUpdUser;
               // S111 appends the permission's properties to AV12Permission, so the record must be
               // fully built before this call.
               if ( AV20PermissionFilter.gxTpr_Loadproperties )
               {
                  S111( ) ;
                  if ( returnInSub )
                  {
                     // Cursor 0 is closed before cleanup so the open read is not left behind.
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
               }
               // Appends the record to the output collection.
               AV13Permissions.Add(AV12Permission, 0);
               pr_default.readNext(0);
            }
            // Closes cursor 0 once the rows run out.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P00BD3 */
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV8ApplicationId ,
                                                 AV20PermissionFilter.gxTpr_Guid ,
                                                 AV20PermissionFilter.gxTpr_Name ,
                                                 AV20PermissionFilter.gxTpr_Name_expression ,
                                                 AV20PermissionFilter.gxTpr_Descripcion ,
                                                 AV20PermissionFilter.gxTpr_Accesstype ,
                                                 AV20PermissionFilter.gxTpr_Inherited ,
                                                 AV20PermissionFilter.gxTpr_Isautomaticpermission ,
                                                 A131AppId ,
                                                 A596AppPrmGUID ,
                                                 A599AppPrmName ,
                                                 A876AppPrmDsc ,
                                                 A315RoleAppPrmType ,
                                                 A324RoleAppPrmInh ,
                                                 A1026AppPrmIsGXAuto ,
                                                 AV16RepId ,
                                                 AV14RoleId ,
                                                 A1RepId ,
                                                 A2RoleId } ,
                                                 new int[]{
                                                 4, 7, 7, 7, 7, 7, 7, 7, 4, 7, 7, 7, 10, 7, 10, 10, 3, 4, 3, 4
                                                 }
            } ) ;
            // Same '%' padding to 254 characters as in the other branch, applied before cursor 1
            // runs.
            AV20PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name), 254, "%");
            AV20PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name_expression), 254, "%");
            AV20PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Descripcion), 254, "%");
            // Passes repository, role, application, GUID, the three padded texts and the access
            // type, in the order cursor 1 expects.
            pr_default.execute(1, new Object[] {AV16RepId, AV14RoleId, AV8ApplicationId, AV20PermissionFilter.gxTpr_Guid, AV20PermissionFilter_gxTpr_Name, AV20PermissionFilter_gxTpr_Name_expression, AV20PermissionFilter_gxTpr_Descripcion, AV20PermissionFilter.gxTpr_Accesstype});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the current role-permission row. Token, type and inherited come from the
               // role's own row, not from the application permission.
               A1RepId = P00BD3_A1RepId[0];
               A2RoleId = P00BD3_A2RoleId[0];
               A889RoleAppPrmToken = P00BD3_A889RoleAppPrmToken[0];
               A596AppPrmGUID = P00BD3_A596AppPrmGUID[0];
               A131AppId = P00BD3_A131AppId[0];
               A1026AppPrmIsGXAuto = P00BD3_A1026AppPrmIsGXAuto[0];
               A324RoleAppPrmInh = P00BD3_A324RoleAppPrmInh[0];
               A315RoleAppPrmType = P00BD3_A315RoleAppPrmType[0];
               A876AppPrmDsc = P00BD3_A876AppPrmDsc[0];
               n876AppPrmDsc = P00BD3_n876AppPrmDsc[0];
               A599AppPrmName = P00BD3_A599AppPrmName[0];
               A428RoleAppPrmCreDate = P00BD3_A428RoleAppPrmCreDate[0];
               n428RoleAppPrmCreDate = P00BD3_n428RoleAppPrmCreDate[0];
               A429RoleAppPrmCreUser = P00BD3_A429RoleAppPrmCreUser[0];
               n429RoleAppPrmCreUser = P00BD3_n429RoleAppPrmCreUser[0];
               A430RoleAppPrmUpdDate = P00BD3_A430RoleAppPrmUpdDate[0];
               n430RoleAppPrmUpdDate = P00BD3_n430RoleAppPrmUpdDate[0];
               A431RoleAppPrmUpdUser = P00BD3_A431RoleAppPrmUpdUser[0];
               n431RoleAppPrmUpdUser = P00BD3_n431RoleAppPrmUpdUser[0];
               A1026AppPrmIsGXAuto = P00BD3_A1026AppPrmIsGXAuto[0];
               A876AppPrmDsc = P00BD3_A876AppPrmDsc[0];
               n876AppPrmDsc = P00BD3_n876AppPrmDsc[0];
               // Each record takes its token, type, inherited flag and audit fields from the
               // role-permission row.
               AV12Permission = new SdtPermissionSDT(context);
               AV12Permission.gxTpr_Applicationid = A131AppId;
               AV12Permission.gxTpr_Guid = A596AppPrmGUID;
               AV12Permission.gxTpr_Name = A599AppPrmName;
               AV12Permission.gxTpr_Description = A876AppPrmDsc;
               AV12Permission.gxTpr_Token = A889RoleAppPrmToken;
               AV12Permission.gxTpr_Type = A315RoleAppPrmType;
               AV12Permission.gxTpr_Inherited = A324RoleAppPrmInh;
               AV12Permission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
               AV12Permission.gxTpr_Datecreated = A428RoleAppPrmCreDate;
               AV12Permission.gxTpr_Usercreated = A429RoleAppPrmCreUser;
               AV12Permission.gxTpr_Dateupdated = A430RoleAppPrmUpdDate;
               AV12Permission.gxTpr_Userupdated = A431RoleAppPrmUpdUser;
               // Unlike S111, these properties are read per role row, using the full row key:
               // repository, role, application, GUID and token.
               if ( AV20PermissionFilter.gxTpr_Loadproperties )
               {
                  /* Using cursor P00BD4 */
                  pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
                  // Cursor 2 is opened and closed once for each row of cursor 1, while cursor 1
                  // stays open.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A316RoleAppPrmPropId = P00BD4_A316RoleAppPrmPropId[0];
                     A917RoleAppPrmPropToken = P00BD4_A917RoleAppPrmPropToken[0];
                     A318RoleAppPrmPropValue = P00BD4_A318RoleAppPrmPropValue[0];
                     AV19Property = new SdtPropertySDT(context);
                     AV19Property.gxTpr_Id = A316RoleAppPrmPropId;
                     AV19Property.gxTpr_Token = A917RoleAppPrmPropToken;
                     AV19Property.gxTpr_Value = A318RoleAppPrmPropValue;
                     AV12Permission.gxTpr_Properties.Add(AV19Property, 0);
                     pr_default.readNext(2);
                  }
                  // Cursor 2 must be closed here so it can be executed again for the next role
                  // row.
                  pr_default.close(2);
               }
               AV13Permissions.Add(AV12Permission, 0);
               // Moves cursor 1 to the next row after the record has been added.
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Normal end of the run; cleanup closes cursors and connections as IsMain allows.
         cleanup();
      }

      /// <summary>
      /// Loads the properties of an application permission through cursor 3, keyed by repository id
      /// and by the application id and GUID of the record in AV12Permission. It depends on the
      /// caller having set that record first, and appends one SdtPropertySDT for each property row.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00BD5 */
         pr_default.execute(3, new Object[] {AV16RepId, AV12Permission.gxTpr_Applicationid, AV12Permission.gxTpr_Guid});
         // Loops until cursor 3 reports status 101, adding one property per row.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A596AppPrmGUID = P00BD5_A596AppPrmGUID[0];
            A131AppId = P00BD5_A131AppId[0];
            A1RepId = P00BD5_A1RepId[0];
            A708AppPrmPropId = P00BD5_A708AppPrmPropId[0];
            A709AppPrmPropToken = P00BD5_A709AppPrmPropToken[0];
            A710AppPrmPropValue = P00BD5_A710AppPrmPropValue[0];
            AV19Property = new SdtPropertySDT(context);
            AV19Property.gxTpr_Id = A708AppPrmPropId;
            AV19Property.gxTpr_Token = A709AppPrmPropToken;
            AV19Property.gxTpr_Value = A710AppPrmPropValue;
            AV12Permission.gxTpr_Properties.Add(AV19Property, 0);
            pr_default.readNext(3);
         }
         // Closes cursor 3 so that S111 can run again for the next permission.
         pr_default.close(3);
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context
      /// (IsMain), then calls exitApplication.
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

      /// <summary>
      /// Has no body, so cursors are closed explicitly at each close call in executePrivate and
      /// S111.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every buffer and working field to empty or default values. It then creates
      /// pr_default, binding four buffer groups whose order gives the cursor indexes used by
      /// execute: 0, 1, 2 and 3.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         // Default access type. The unassigned branch replaces it with the filter's access type
         // before cursor 0 runs.
         AV18AppPrmDefType = "R";
         scmdbuf = "";
         A596AppPrmGUID = "";
         A599AppPrmName = "";
         A876AppPrmDsc = "";
         A877AppPrmDefType = "";
         // Each buffer is a one-element array. A cursor writes the current row into element 0, and
         // executePrivate copies it out after each read.
         P00BD2_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00BD2_A877AppPrmDefType = new string[] {""} ;
         P00BD2_A876AppPrmDsc = new string[] {""} ;
         P00BD2_n876AppPrmDsc = new bool[] {false} ;
         P00BD2_A599AppPrmName = new string[] {""} ;
         P00BD2_A596AppPrmGUID = new string[] {""} ;
         P00BD2_A131AppId = new long[1] ;
         P00BD2_A1RepId = new int[1] ;
         P00BD2_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00BD2_n412AppPrmCreDate = new bool[] {false} ;
         P00BD2_A413AppPrmCreUser = new string[] {""} ;
         P00BD2_n413AppPrmCreUser = new bool[] {false} ;
         P00BD2_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00BD2_n414AppPrmUpdDate = new bool[] {false} ;
         P00BD2_A415AppPrmUpdUser = new string[] {""} ;
         P00BD2_n415AppPrmUpdUser = new bool[] {false} ;
         A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
         A413AppPrmCreUser = "";
         A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
         A415AppPrmUpdUser = "";
         AV12Permission = new SdtPermissionSDT(context);
         A315RoleAppPrmType = "";
         P00BD3_A1RepId = new int[1] ;
         P00BD3_A2RoleId = new long[1] ;
         P00BD3_A889RoleAppPrmToken = new string[] {""} ;
         P00BD3_A596AppPrmGUID = new string[] {""} ;
         P00BD3_A131AppId = new long[1] ;
         P00BD3_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00BD3_A324RoleAppPrmInh = new bool[] {false} ;
         P00BD3_A315RoleAppPrmType = new string[] {""} ;
         P00BD3_A876AppPrmDsc = new string[] {""} ;
         P00BD3_n876AppPrmDsc = new bool[] {false} ;
         P00BD3_A599AppPrmName = new string[] {""} ;
         P00BD3_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00BD3_n428RoleAppPrmCreDate = new bool[] {false} ;
         P00BD3_A429RoleAppPrmCreUser = new string[] {""} ;
         P00BD3_n429RoleAppPrmCreUser = new bool[] {false} ;
         P00BD3_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00BD3_n430RoleAppPrmUpdDate = new bool[] {false} ;
         P00BD3_A431RoleAppPrmUpdUser = new string[] {""} ;
         P00BD3_n431RoleAppPrmUpdUser = new bool[] {false} ;
         A889RoleAppPrmToken = "";
         A428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
         A429RoleAppPrmCreUser = "";
         A430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         A431RoleAppPrmUpdUser = "";
         P00BD4_A1RepId = new int[1] ;
         P00BD4_A2RoleId = new long[1] ;
         P00BD4_A131AppId = new long[1] ;
         P00BD4_A596AppPrmGUID = new string[] {""} ;
         P00BD4_A889RoleAppPrmToken = new string[] {""} ;
         P00BD4_A316RoleAppPrmPropId = new string[] {""} ;
         P00BD4_A917RoleAppPrmPropToken = new string[] {""} ;
         P00BD4_A318RoleAppPrmPropValue = new string[] {""} ;
         A316RoleAppPrmPropId = "";
         A917RoleAppPrmPropToken = "";
         A318RoleAppPrmPropValue = "";
         AV19Property = new SdtPropertySDT(context);
         P00BD5_A596AppPrmGUID = new string[] {""} ;
         P00BD5_A131AppId = new long[1] ;
         P00BD5_A1RepId = new int[1] ;
         P00BD5_A708AppPrmPropId = new string[] {""} ;
         P00BD5_A709AppPrmPropToken = new string[] {""} ;
         P00BD5_A710AppPrmPropValue = new string[] {""} ;
         A708AppPrmPropId = "";
         A709AppPrmPropToken = "";
         A710AppPrmPropValue = "";
         // The position of each inner array must match the cursor index, and the order of its
         // buffers must match the column order that cursor returns.
         pr_default = new DataStoreProvider(context, new gamgetrolepermissions__default(),
            new Object[][] {
                new Object[] {
               P00BD2_A1026AppPrmIsGXAuto, P00BD2_A877AppPrmDefType, P00BD2_A876AppPrmDsc, P00BD2_n876AppPrmDsc, P00BD2_A599AppPrmName, P00BD2_A596AppPrmGUID, P00BD2_A131AppId, P00BD2_A1RepId, P00BD2_A412AppPrmCreDate, P00BD2_n412AppPrmCreDate,
               P00BD2_A413AppPrmCreUser, P00BD2_n413AppPrmCreUser, P00BD2_A414AppPrmUpdDate, P00BD2_n414AppPrmUpdDate, P00BD2_A415AppPrmUpdUser, P00BD2_n415AppPrmUpdUser
               }
               , new Object[] {
               P00BD3_A1RepId, P00BD3_A2RoleId, P00BD3_A889RoleAppPrmToken, P00BD3_A596AppPrmGUID, P00BD3_A131AppId, P00BD3_A1026AppPrmIsGXAuto, P00BD3_A324RoleAppPrmInh, P00BD3_A315RoleAppPrmType, P00BD3_A876AppPrmDsc, P00BD3_n876AppPrmDsc,
               P00BD3_A599AppPrmName, P00BD3_A428RoleAppPrmCreDate, P00BD3_n428RoleAppPrmCreDate, P00BD3_A429RoleAppPrmCreUser, P00BD3_n429RoleAppPrmCreUser, P00BD3_A430RoleAppPrmUpdDate, P00BD3_n430RoleAppPrmUpdDate, P00BD3_A431RoleAppPrmUpdUser, P00BD3_n431RoleAppPrmUpdUser
               }
               , new Object[] {
               P00BD4_A1RepId, P00BD4_A2RoleId, P00BD4_A131AppId, P00BD4_A596AppPrmGUID, P00BD4_A889RoleAppPrmToken, P00BD4_A316RoleAppPrmPropId, P00BD4_A917RoleAppPrmPropToken, P00BD4_A318RoleAppPrmPropValue
               }
               , new Object[] {
               P00BD5_A596AppPrmGUID, P00BD5_A131AppId, P00BD5_A1RepId, P00BD5_A708AppPrmPropId, P00BD5_A709AppPrmPropToken, P00BD5_A710AppPrmPropValue
               }
            }
         );
         // Clears the context's error code before any cursor runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Role whose permissions are read; it is passed to cursors 0 and 1.
      /// </summary>
      private long AV14RoleId ;
      private long AV8ApplicationId ;
      private long AV25DSRoleGetAssignedPermissions_2_RoleId ;
      private long AV26DSRoleGetAssignedPermissions_3_AppId ;
      private long A131AppId ;
      private long A2RoleId ;
      /// <summary>
      /// Repository id taken from the repository returned by the connection call; it is the first
      /// key for every cursor.
      /// </summary>
      private int AV16RepId ;
      private int AV24DSRoleGetAssignedPermissions_1_RepId ;
      private int A1RepId ;
      private string AV18AppPrmDefType ;
      private string AV20PermissionFilter_gxTpr_Guid ;
      private string AV20PermissionFilter_gxTpr_Name ;
      private string AV20PermissionFilter_gxTpr_Name_expression ;
      private string AV20PermissionFilter_gxTpr_Descripcion ;
      private string AV20PermissionFilter_gxTpr_Accesstype ;
      private string AV20PermissionFilter_gxTpr_Isautomaticpermission ;
      private string scmdbuf ;
      private string A596AppPrmGUID ;
      private string A599AppPrmName ;
      private string A876AppPrmDsc ;
      private string A877AppPrmDefType ;
      private string AV20PermissionFilter_gxTpr_Inherited ;
      private string A315RoleAppPrmType ;
      private string A889RoleAppPrmToken ;
      private string A316RoleAppPrmPropId ;
      private string A917RoleAppPrmPropToken ;
      private string A708AppPrmPropId ;
      private string A709AppPrmPropToken ;
      private DateTime A412AppPrmCreDate ;
      private DateTime A414AppPrmUpdDate ;
      private DateTime A428RoleAppPrmCreDate ;
      private DateTime A430RoleAppPrmUpdDate ;
      /// <summary>
      /// Selects the branch in executePrivate: true for cursor 0, false for cursor 1.
      /// </summary>
      private bool AV15Unassigned ;
      private bool A1026AppPrmIsGXAuto ;
      private bool n876AppPrmDsc ;
      private bool n412AppPrmCreDate ;
      private bool n413AppPrmCreUser ;
      private bool n414AppPrmUpdDate ;
      private bool n415AppPrmUpdUser ;
      /// <summary>
      /// Checked after S111; when true, the run closes cursor 0 and ends early.
      /// </summary>
      private bool returnInSub ;
      private bool A324RoleAppPrmInh ;
      private bool n428RoleAppPrmCreDate ;
      private bool n429RoleAppPrmCreUser ;
      private bool n430RoleAppPrmUpdDate ;
      private bool n431RoleAppPrmUpdUser ;
      private string A413AppPrmCreUser ;
      private string A415AppPrmUpdUser ;
      private string A429RoleAppPrmCreUser ;
      private string A431RoleAppPrmUpdUser ;
      private string A318RoleAppPrmPropValue ;
      private string A710AppPrmPropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Database provider holding the four cursors built in initialize, addressed by index 0 to 3.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0; the matching P00BD3, P00BD4 and P00BD5 groups serve cursors 1, 2
      /// and 3.
      /// </summary>
      private bool[] P00BD2_A1026AppPrmIsGXAuto ;
      private string[] P00BD2_A877AppPrmDefType ;
      private string[] P00BD2_A876AppPrmDsc ;
      private bool[] P00BD2_n876AppPrmDsc ;
      private string[] P00BD2_A599AppPrmName ;
      private string[] P00BD2_A596AppPrmGUID ;
      private long[] P00BD2_A131AppId ;
      private int[] P00BD2_A1RepId ;
      private DateTime[] P00BD2_A412AppPrmCreDate ;
      private bool[] P00BD2_n412AppPrmCreDate ;
      private string[] P00BD2_A413AppPrmCreUser ;
      private bool[] P00BD2_n413AppPrmCreUser ;
      private DateTime[] P00BD2_A414AppPrmUpdDate ;
      private bool[] P00BD2_n414AppPrmUpdDate ;
      private string[] P00BD2_A415AppPrmUpdUser ;
      private bool[] P00BD2_n415AppPrmUpdUser ;
      private int[] P00BD3_A1RepId ;
      private long[] P00BD3_A2RoleId ;
      private string[] P00BD3_A889RoleAppPrmToken ;
      private string[] P00BD3_A596AppPrmGUID ;
      private long[] P00BD3_A131AppId ;
      private bool[] P00BD3_A1026AppPrmIsGXAuto ;
      private bool[] P00BD3_A324RoleAppPrmInh ;
      private string[] P00BD3_A315RoleAppPrmType ;
      private string[] P00BD3_A876AppPrmDsc ;
      private bool[] P00BD3_n876AppPrmDsc ;
      private string[] P00BD3_A599AppPrmName ;
      private DateTime[] P00BD3_A428RoleAppPrmCreDate ;
      private bool[] P00BD3_n428RoleAppPrmCreDate ;
      private string[] P00BD3_A429RoleAppPrmCreUser ;
      private bool[] P00BD3_n429RoleAppPrmCreUser ;
      private DateTime[] P00BD3_A430RoleAppPrmUpdDate ;
      private bool[] P00BD3_n430RoleAppPrmUpdDate ;
      private string[] P00BD3_A431RoleAppPrmUpdUser ;
      private bool[] P00BD3_n431RoleAppPrmUpdUser ;
      private int[] P00BD4_A1RepId ;
      private long[] P00BD4_A2RoleId ;
      private long[] P00BD4_A131AppId ;
      private string[] P00BD4_A596AppPrmGUID ;
      private string[] P00BD4_A889RoleAppPrmToken ;
      private string[] P00BD4_A316RoleAppPrmPropId ;
      private string[] P00BD4_A917RoleAppPrmPropToken ;
      private string[] P00BD4_A318RoleAppPrmPropValue ;
      private string[] P00BD5_A596AppPrmGUID ;
      private long[] P00BD5_A131AppId ;
      private int[] P00BD5_A1RepId ;
      private string[] P00BD5_A708AppPrmPropId ;
      private string[] P00BD5_A709AppPrmPropToken ;
      private string[] P00BD5_A710AppPrmPropValue ;
      private GXBaseCollection<SdtPermissionSDT> aP3_Permissions ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      /// <summary>
      /// Errors returned to the caller; after the repository connection call it is the collection
      /// produced by that call.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      /// <summary>
      /// Output list; executePrivate appends one record for each row read.
      /// </summary>
      private GXBaseCollection<SdtPermissionSDT> AV13Permissions ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtPropertySDT AV19Property ;
      /// <summary>
      /// Record being built for the current row; S111 and the cursor 2 loop add properties to it.
      /// </summary>
      private SdtPermissionSDT AV12Permission ;
      /// <summary>
      /// Filter supplied by the caller: application id, text filters, access type and the flag that
      /// turns on property loading.
      /// </summary>
      private SdtPermissionFilterSDT AV20PermissionFilter ;
   }

}
