/*
 * Four GeneXus procedures. The first grants a named GAM permission to a user within the GAM
 * application resolved from a metadata id. The second deletes a GAM role after removing its
 * permissions and users, and the third returns a temporary folder path, creating the folder if
 * needed. The fourth picks the first numbered name for a new knowledge-base object that passes
 * name validation. Each follows one lifecycle: a constructor chooses or creates the context,
 * execute, executeUdp or executeSubmit copy inputs into fields, initialize allocates working
 * objects, and executePrivate does the work and then calls cleanup. The two GAM procedures report
 * problems through a GXquery error collection and commit only after their last step succeeds.
 */
namespace GeneXus.Programs
{
    using System;
    using System.Web;
    using System.IO;
    using GeneXus.Application;
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using Jalnora.GXquery.SD;

    /// <summary>
    /// Grants one GAM permission, looked up by name within the application tied to a metadata id,
    /// to the user with the given GUID, using the requested access type.
    /// </summary>
    public class addpermissiontouser : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Inputs copied from the execute parameters before initialize runs; initialize does not
        /// reset them.
        /// </summary>
        private string AV20MetaId ;
        private string AV22UserGUID ;
        private string AV18PermissionName ;
        /// <summary>
        /// Written onto the chosen permission's Type before it is added.
        /// </summary>
        private string AV24AccessType ;
        /// <summary>
        /// Result of addpermission; it decides between committing and converting errors.
        /// </summary>
        private bool AV17IsOK ;
        /// <summary>
        /// Data store handles fetched by name in both constructors; no later code in this class
        /// reads them.
        /// </summary>
        private IGxDataStore dsDB2400 ;
        private IGxDataStore dsDB2Common ;
        private IGxDataStore dsAS400 ;
        private IGxDataStore dsInformix ;
        private IGxDataStore dsMySQL ;
        private IGxDataStore dsPostgreSQL ;
        private IGxDataStore dsOracle ;
        private IGxDataStore dsSQLServer ;
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        /// <summary>
        /// Field counterpart of the out parameter; executeUdp assigns it as well as returning the
        /// list.
        /// </summary>
        private GeneXus.Utils.IGxCollection aP4_GXqueryErrors ;
        /// <summary>
        /// Built in initialize with an empty cursor table, so this procedure declares no cursor
        /// queries of its own.
        /// </summary>
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// GAM errors, first filled by getunassignedpermissions and then overwritten by
        /// addpermission.
        /// </summary>
        [ObjectCollection(ItemType=typeof( SdtGAMError ))]
        private GeneXus.Utils.IGxCollection AV11GAMErrors ;
        /// <summary>
        /// Permissions returned by the filtered lookup; only the first element is used.
        /// </summary>
        [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
        private GeneXus.Utils.IGxCollection AV13GAMPermissions ;
        /// <summary>
        /// Error list handed back to the caller; an empty list means the grant went through.
        /// </summary>
        [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
        private GeneXus.Utils.IGxCollection AV23GXqueryErrors ;
        /// <summary>
        /// Temporary that carries the error list into and out of gamerrorstogxqueryerrors; its
        /// result is copied back to AV23GXqueryErrors.
        /// </summary>
        [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
        private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError2 ;
        /// <summary>
        /// Application resolved from the metadata id; its Id scopes the permission filter.
        /// </summary>
        private SdtGAMApplication AV10GAMApplication ;
        /// <summary>
        /// Temporary that receives the application through the out parameter before it is copied to
        /// AV10GAMApplication.
        /// </summary>
        private SdtGAMApplication GXt_SdtGAMApplication1 ;
        private SdtGAMUser AV21GAMUser ;
        private SdtGAMPermission AV12GAMPermission ;
        private SdtGAMPermissionFilter AV16GAMPermissionFilter ;

        /// <summary>
        /// Standalone entry: creates its own context and loads its data stores, and sets IsMain so
        /// that cleanup later closes that context's connections.
        /// </summary>
        public addpermissiontouser( )
        {
            context = new GeneXus.Application.GxContext( ) ;
            DataStoreUtil.LoadDataStores( context) ;
            dsDB2400 = context.GetDataStore( "DB2400") ;
            dsDB2Common = context.GetDataStore( "DB2Common") ;
            dsAS400 = context.GetDataStore( "AS400") ;
            dsInformix = context.GetDataStore( "Informix") ;
            dsMySQL = context.GetDataStore( "MySQL") ;
            dsPostgreSQL = context.GetDataStore( "PostgreSQL") ;
            dsOracle = context.GetDataStore( "Oracle") ;
            dsSQLServer = context.GetDataStore( "SQLServer") ;
            dsGAM = context.GetDataStore( "GAM") ;
            dsDefault = context.GetDataStore( "Default") ;
            IsMain = true ;
            context.SetDefaultTheme("GXquery");
        }

        /// <summary>
        /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup does not
        /// close the caller's connections.
        /// </summary>
        public addpermissiontouser( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDB2400 = context.GetDataStore( "DB2400") ;
            dsDB2Common = context.GetDataStore( "DB2Common") ;
            dsAS400 = context.GetDataStore( "AS400") ;
            dsInformix = context.GetDataStore( "Informix") ;
            dsMySQL = context.GetDataStore( "MySQL") ;
            dsPostgreSQL = context.GetDataStore( "PostgreSQL") ;
            dsOracle = context.GetDataStore( "Oracle") ;
            dsSQLServer = context.GetDataStore( "SQLServer") ;
            dsGAM = context.GetDataStore( "GAM") ;
            dsDefault = context.GetDataStore( "Default") ;
        }

        public void release( )
        {
        }

        /// <summary>
        /// Synchronous entry. A fresh error list is created here because initialize leaves it
        /// untouched; the list the caller receives is whatever executePrivate leaves in the field.
        /// </summary>
        public void execute( string aP0_MetaId ,
                             string aP1_UserGUID ,
                             string aP2_PermissionName ,
                             string aP3_AccessType ,
                             out GeneXus.Utils.IGxCollection aP4_GXqueryErrors )
        {
            this.AV20MetaId = aP0_MetaId;
            this.AV22UserGUID = aP1_UserGUID;
            this.AV18PermissionName = aP2_PermissionName;
            this.AV24AccessType = aP3_AccessType;
            this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
            initialize();
            executePrivate();
            aP4_GXqueryErrors=this.AV23GXqueryErrors;
        }

        /// <summary>
        /// Same flow as execute, but the error list is returned instead of written to an out
        /// parameter.
        /// </summary>
        public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
                                                        string aP1_UserGUID ,
                                                        string aP2_PermissionName ,
                                                        string aP3_AccessType )
        {
            this.AV20MetaId = aP0_MetaId;
            this.AV22UserGUID = aP1_UserGUID;
            this.AV18PermissionName = aP2_PermissionName;
            this.AV24AccessType = aP3_AccessType;
            this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
            initialize();
            executePrivate();
            aP4_GXqueryErrors=this.AV23GXqueryErrors;
			return AV23GXqueryErrors ;
         }

         /// <summary>
         /// Queues the work on a separate instance that has its own context, takes the submit
         /// configuration from this context, and is initialized before being queued. The call
         /// returns without waiting, so the out value is read from this instance's field, not from
         /// the queued one.
         /// </summary>
         public void executeSubmit( string aP0_MetaId ,
                                    string aP1_UserGUID ,
                                    string aP2_PermissionName ,
                                    string aP3_AccessType ,
                                    out GeneXus.Utils.IGxCollection aP4_GXqueryErrors )
         {
            addpermissiontouser objaddpermissiontouser;
            objaddpermissiontouser = new addpermissiontouser();
            objaddpermissiontouser.AV20MetaId = aP0_MetaId;
            objaddpermissiontouser.AV22UserGUID = aP1_UserGUID;
            objaddpermissiontouser.AV18PermissionName = aP2_PermissionName;
            objaddpermissiontouser.AV24AccessType = aP3_AccessType;
            objaddpermissiontouser.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
            objaddpermissiontouser.context.SetSubmitInitialConfig(context);
            objaddpermissiontouser.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,  objaddpermissiontouser);
            aP4_GXqueryErrors=this.AV23GXqueryErrors;
         }

         /// <summary>
         /// Thread-pool callback: runs the queued instance, writes any exception to the event log
         /// under a fixed source name and rethrows it.
         /// </summary>
         private void executePrivateCatch( Object state )
         {
            try
            {
               ((addpermissiontouser)(state)).executePrivate();
            }
            catch ( System.Exception e )
            {
               GXUtil.SaveToEventLog("GXquery40U2HF", e);
               throw e;
            }
         }

         /// <summary>
         /// Resolves the application first and stops if that reports errors. It then loads the
         /// user, looks up permissions filtered by name and application id, sets the access type on
         /// the first match and adds it. A match that is added commits; GAM errors from the lookup
         /// or the add are converted into GXquery errors. If the lookup returns an empty list
         /// without errors, nothing is added and the error list stays empty.
         /// </summary>
         private void executePrivate( )
         {
            GXt_SdtGAMApplication1 = AV10GAMApplication;
            // The callee's out parameter replaces AV23GXqueryErrors, so any errors it reports are
            // the ones the caller sees.
            new getgamapplicationformetadata(context ).execute(  AV20MetaId, out  AV23GXqueryErrors, out  GXt_SdtGAMApplication1) ;
            AV10GAMApplication = GXt_SdtGAMApplication1;
            // Any error from resolving the application skips the user and permission steps
            // entirely.
            if ( AV23GXqueryErrors.Count == 0 )
            {
               AV21GAMUser.load( AV22UserGUID);
               // Filtering on both name and application id keeps a same-named permission from
               // another application from being picked.
               AV16GAMPermissionFilter.gxTpr_Name = AV18PermissionName;
               AV16GAMPermissionFilter.gxTpr_Applicationid = AV10GAMApplication.gxTpr_Id;
               // The lookup runs on the loaded user; its errors land in AV11GAMErrors and are
               // checked before the list is used.
               AV13GAMPermissions = AV21GAMUser.getunassignedpermissions(AV16GAMPermissionFilter, out  AV11GAMErrors);
               if ( AV11GAMErrors.Count == 0 )
               {
                  if ( AV13GAMPermissions.Count > 0 )
                  {
                     // GeneXus collections are 1-based, so Item(1) is the first match; any further
                     // matches are ignored.
                     AV12GAMPermission = ((SdtGAMPermission)AV13GAMPermissions.Item(1));
                     // The access type is set before the add call so that the call receives it
                     // with the permission.
                     AV12GAMPermission.gxTpr_Type = AV24AccessType;
                     // AV11GAMErrors is overwritten here; when the call returns false it holds the
                     // reasons.
                     AV17IsOK = AV21GAMUser.addpermission(AV12GAMPermission, out  AV11GAMErrors);
                     if ( AV17IsOK )
                     {
                        // The only commit in this procedure; no failure path commits.
                        context.CommitDataStores("AddPermissionToUser");
                     }
                     else
                     {
                        // Converts the add errors: the current list goes in and the converted list
                        // replaces the field.
                        GXt_objcol_SdtGXqueryError2 = AV23GXqueryErrors;
                        new gamerrorstogxqueryerrors(context ).execute(  AV11GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
                        AV23GXqueryErrors = GXt_objcol_SdtGXqueryError2;
                     }
                  }
               }
               else
               {
                  // Same conversion, here for errors from the permission lookup.
                  GXt_objcol_SdtGXqueryError2 = AV23GXqueryErrors;
                  new gamerrorstogxqueryerrors(context ).execute(  AV11GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
                  AV23GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               }
            }
            // Every branch falls through to this call, so cleanup runs whether or not errors
            // occurred.
            cleanup();
         }

         /// <summary>
         /// Close any cursor open on the procedure
         /// </summary>
         public void cleanup( )
         {
            // Closes connections only when this instance created its own context (IsMain), then
            // calls exitApplication.
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            exitApplication();
         }

         /// <summary>
         /// Empty because the provider declares no cursors.
         /// </summary>
         protected void CloseOpenCursors( )
         {
         }

         /// <summary>
         /// Initialize Local Variables
         /// </summary>
         public override void initialize( )
         {
            // Allocates every working object against the current context. It runs after the inputs
            // are set and before executePrivate.
            AV10GAMApplication = new SdtGAMApplication(context);
            GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
            AV21GAMUser = new SdtGAMUser(context);
            AV16GAMPermissionFilter = new SdtGAMPermissionFilter(context);
            AV13GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
            AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
            AV12GAMPermission = new SdtGAMPermission(context);
            GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
            // The empty cursor array means this procedure opens no cursors here; all of its work
            // goes through GAM objects and other procedures.
            pr_default = new DataStoreProvider(context, new addpermissiontouser__default(),
               new Object[][] {
               }
            );
            // Clears the context error code before the run starts.
            context.Gx_err = 0;
         }

      }

      /// <summary>
      /// Deletes a GAM role in the application tied to a metadata id. It first removes the role's
      /// permissions, then its users, and only then deletes the role itself.
      /// </summary>
      public class deleterole : GeneXus.Procedure.GXProcedure
      {
         /// <summary>
         /// GAM role id to delete; it is also passed to both removal procedures.
         /// </summary>
         private long AV12RoleId ;
         private string AV17MetaId ;
         private IGxDataStore dsDB2400 ;
         private IGxDataStore dsDB2Common ;
         private IGxDataStore dsAS400 ;
         private IGxDataStore dsInformix ;
         private IGxDataStore dsMySQL ;
         private IGxDataStore dsPostgreSQL ;
         private IGxDataStore dsOracle ;
         private IGxDataStore dsSQLServer ;
         private IGxDataStore dsGAM ;
         /// <summary>
         /// Data store handles fetched by name in both constructors; no later code in this class
         /// reads them.
         /// </summary>
         private IGxDataStore dsDefault ;
         /// <summary>
         /// Field counterpart of the out parameter; executeUdp assigns it as well as returning the
         /// list.
         /// </summary>
         private GeneXus.Utils.IGxCollection aP2_GXqueryErrors ;
         private IDataStoreProvider pr_default ;
         [ObjectCollection(ItemType=typeof( SdtGAMError ))]
         private GeneXus.Utils.IGxCollection AV9GAMErrors ;
         /// <summary>
         /// Error list returned to the caller; each stage runs only while it is empty.
         /// </summary>
         [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
         private GeneXus.Utils.IGxCollection AV18GXqueryErrors ;
         /// <summary>
         /// Temporary that passes the error list into each callee and receives the replacement
         /// back.
         /// </summary>
         [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
         private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError2 ;
         /// <summary>
         /// Application resolved from the metadata id; its Id is passed to both removal procedures.
         /// </summary>
         private SdtGAMApplication AV16GAMApplication ;
         private SdtGAMApplication GXt_SdtGAMApplication1 ;
         private SdtGAMRole AV13GAMRole ;

         /// <summary>
         /// Standalone entry: creates and owns a context, so IsMain is true and cleanup closes its
         /// connections.
         /// </summary>
         public deleterole( )
         {
            context = new GeneXus.Application.GxContext( ) ;
            DataStoreUtil.LoadDataStores( context) ;
            dsDB2400 = context.GetDataStore( "DB2400") ;
            dsDB2Common = context.GetDataStore( "DB2Common") ;
            dsAS400 = context.GetDataStore( "AS400") ;
            dsInformix = context.GetDataStore( "Informix") ;
            dsMySQL = context.GetDataStore( "MySQL") ;
            dsPostgreSQL = context.GetDataStore( "PostgreSQL") ;
            dsOracle = context.GetDataStore( "Oracle") ;
            dsSQLServer = context.GetDataStore( "SQLServer") ;
            dsGAM = context.GetDataStore( "GAM") ;
            dsDefault = context.GetDataStore( "Default") ;
            IsMain = true ;
            context.SetDefaultTheme("GXquery");
         }

         /// <summary>
         /// Nested entry: shares the caller's context, and cleanup leaves its connections open.
         /// </summary>
         public deleterole( IGxContext context )
         {
            this.context = context;
            IsMain = false;
            dsDB2400 = context.GetDataStore( "DB2400") ;
            dsDB2Common = context.GetDataStore( "DB2Common") ;
            dsAS400 = context.GetDataStore( "AS400") ;
            dsInformix = context.GetDataStore( "Informix") ;
            dsMySQL = context.GetDataStore( "MySQL") ;
            dsPostgreSQL = context.GetDataStore( "PostgreSQL") ;
            dsOracle = context.GetDataStore( "Oracle") ;
            dsSQLServer = context.GetDataStore( "SQLServer") ;
            dsGAM = context.GetDataStore( "GAM") ;
            dsDefault = context.GetDataStore( "Default") ;
         }

         public void release( )
         {
         }

         /// <summary>
         /// Synchronous entry; the fresh error list is what the caller gets unless a callee
         /// replaces it.
         /// </summary>
         public void execute( string aP0_MetaId ,
                              long aP1_RoleId ,
                              out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
         {
            this.AV17MetaId = aP0_MetaId;
            this.AV12RoleId = aP1_RoleId;
            this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
            initialize();
            executePrivate();
            aP2_GXqueryErrors=this.AV18GXqueryErrors;
         }

         /// <summary>
         /// Same as execute, but the error list is returned directly.
         /// </summary>
         public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
                                                         long aP1_RoleId )
         {
            this.AV17MetaId = aP0_MetaId;
            this.AV12RoleId = aP1_RoleId;
            this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
            initialize();
            executePrivate();
            aP2_GXqueryErrors=this.AV18GXqueryErrors;
			return AV18GXqueryErrors ;
         }

         /// <summary>
         /// Queues a separate instance on the thread pool and returns at once; the out value comes
         /// from this instance's field, not from the worker.
         /// </summary>
         public void executeSubmit( string aP0_MetaId ,
                                    long aP1_RoleId ,
                                    out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
         {
            deleterole objdeleterole;
            objdeleterole = new deleterole();
            objdeleterole.AV17MetaId = aP0_MetaId;
            objdeleterole.AV12RoleId = aP1_RoleId;
            objdeleterole.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
            objdeleterole.context.SetSubmitInitialConfig(context);
            objdeleterole.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,  objdeleterole);
            aP2_GXqueryErrors=this.AV18GXqueryErrors;
         }

         /// <summary>
         /// Logs any exception from the queued run under a fixed source name and rethrows it.
         /// </summary>
         private void executePrivateCatch( Object state )
         {
            try
            {
               ((deleterole)(state)).executePrivate();
            }
            catch ( System.Exception e )
            {
               GXUtil.SaveToEventLog("GXquery40U2HF", e);
               throw e;
            }
         }

         /// <summary>
         /// Runs the stages in a fixed order: resolve the application, remove all permissions from
         /// the role, remove all users from the role, then load and delete the role. Each stage
         /// runs only if the error list is still empty, so the first failing stage stops the rest.
         /// This procedure commits only after the delete succeeds.
         /// </summary>
         private void executePrivate( )
         {
            GXt_SdtGAMApplication1 = AV16GAMApplication;
            // Errors from resolving the application replace the list through the out parameter and
            // block all later stages.
            new getgamapplicationformetadata(context ).execute(  AV17MetaId, out  AV18GXqueryErrors, out  GXt_SdtGAMApplication1) ;
            AV16GAMApplication = GXt_SdtGAMApplication1;
            if ( AV18GXqueryErrors.Count == 0 )
            {
               GXt_objcol_SdtGXqueryError2 = AV18GXqueryErrors;
               // Permissions are stripped before users and before the delete. If this stage fails,
               // the role and its users stay untouched by this procedure.
               new removeallpermissionsfromrole(context ).execute(  AV16GAMApplication.gxTpr_Id,  AV12RoleId, out  GXt_objcol_SdtGXqueryError2) ;
               AV18GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               if ( AV18GXqueryErrors.Count == 0 )
               {
                  GXt_objcol_SdtGXqueryError2 = AV18GXqueryErrors;
                  new removeallusersfromrole(context ).execute(  AV16GAMApplication.gxTpr_Id,  AV12RoleId, out  GXt_objcol_SdtGXqueryError2) ;
                  AV18GXqueryErrors = GXt_objcol_SdtGXqueryError2;
                  if ( AV18GXqueryErrors.Count == 0 )
                  {
                     // The role is loaded by id before delete; success() then tells whether the
                     // delete worked.
                     AV13GAMRole.load( AV12RoleId);
                     AV13GAMRole.delete();
                     if ( AV13GAMRole.success() )
                     {
                        // Reached only when all three earlier stages reported no errors.
                        context.CommitDataStores("DeleteRole");
                     }
                     else
                     {
                        // The delete reports its errors through the role object rather than an out
                        // parameter, so they are fetched here and converted.
                        AV9GAMErrors = AV13GAMRole.geterrors();
                        GXt_objcol_SdtGXqueryError2 = AV18GXqueryErrors;
                        new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
                        AV18GXqueryErrors = GXt_objcol_SdtGXqueryError2;
                     }
                  }
               }
            }
            // Every path, including stages skipped because of errors, ends here.
            cleanup();
         }

         /// <summary>
         /// Close any cursor open on the procedure
         /// </summary>
         public void cleanup( )
         {
            // Closes connections only when this instance owns its context, then calls
            // exitApplication.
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
         /// Initialize Local Variables
         /// </summary>
         public override void initialize( )
         {
            // Allocates the working objects; it does not reset the inputs or the error list set
            // before it is called.
            AV16GAMApplication = new SdtGAMApplication(context);
            GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
            AV13GAMRole = new SdtGAMRole(context);
            AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
            GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
            // No cursors are declared; all data work goes through GAM objects and other
            // procedures.
            pr_default = new DataStoreProvider(context, new deleterole__default(),
               new Object[][] {
               }
            );
            context.Gx_err = 0;
         }

      }

      /// <summary>
      /// Returns the path of a temporary folder under the common application-data path and creates
      /// the folder if it does not exist.
      /// </summary>
      public class gettempdirectory : GeneXus.Procedure.GXProcedure
      {
         /// <summary>
         /// Result path; it is cleared by each entry point before executePrivate rebuilds it.
         /// </summary>
         private string AV8Path ;
         private string GXt_char1 ;
         /// <summary>
         /// Field counterpart of the out parameter, also assigned by executeUdp.
         /// </summary>
         private string aP0_Path ;
         /// <summary>
         /// Directory helper created with the application's physical path in initialize and then
         /// pointed at the temp path.
         /// </summary>
         private GxDirectory AV9Directory ;

         /// <summary>
         /// Standalone entry that owns its context; unlike the GAM procedures, it fetches no data
         /// stores.
         /// </summary>
         public gettempdirectory( )
         {
            context = new GeneXus.Application.GxContext( ) ;
            DataStoreUtil.LoadDataStores( context) ;
            IsMain = true ;
            context.SetDefaultTheme("GXquery");
         }

         public gettempdirectory( IGxContext context )
         {
            this.context = context;
            IsMain = false;
         }

         public void release( )
         {
         }

         /// <summary>
         /// Synchronous entry; the path is returned through the out parameter.
         /// </summary>
         public void execute( out string aP0_Path )
         {
            this.AV8Path = "" ;
            initialize();
            executePrivate();
            aP0_Path=this.AV8Path;
         }

         /// <summary>
         /// Same flow, with the path as the return value.
         /// </summary>
         public string executeUdp( )
         {
            this.AV8Path = "" ;
            initialize();
            executePrivate();
            aP0_Path=this.AV8Path;
			return AV8Path ;
         }

         /// <summary>
         /// Queues a separate instance and returns without waiting; the out value is read from this
         /// instance's field.
         /// </summary>
         public void executeSubmit( out string aP0_Path )
         {
            gettempdirectory objgettempdirectory;
            objgettempdirectory = new gettempdirectory();
            objgettempdirectory.AV8Path = "" ;
            objgettempdirectory.context.SetSubmitInitialConfig(context);
            objgettempdirectory.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,  objgettempdirectory);
            aP0_Path=this.AV8Path;
         }

         /// <summary>
         /// Logs an exception from the queued run under a fixed source name and rethrows it.
         /// </summary>
         private void executePrivateCatch( Object state )
         {
            try
            {
               ((gettempdirectory)(state)).executePrivate();
            }
            catch ( System.Exception e )
            {
               GXUtil.SaveToEventLog("GXquery40U2HF", e);
               throw e;
            }
         }

         /// <summary>
         /// The folder is checked and created on each call, so callers can write into the returned
         /// path at once.
         /// </summary>
         private void executePrivate( )
         {
            GXt_char1 = AV8Path;
            new getcommonappdatapath(context ).execute( out  GXt_char1) ;
            // Fixed subfolders are appended with backslashes. For example, a base of C:\Data
            // yields C:\Data\Jalnora\GXquery\Temp.
            AV8Path = GXt_char1 + "\\Jalnora\\GXquery\\Temp";
            AV9Directory.Source = AV8Path;
            // Creating only when the folder is missing lets repeated calls reuse the existing
            // folder.
            if ( ! AV9Directory.Exists() )
            {
               AV9Directory.Create();
            }
            cleanup();
         }

         /// <summary>
         /// Close any cursor open on the procedure
         /// </summary>
         public void cleanup( )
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
         /// Initialize Local Variables
         /// </summary>
         public override void initialize( )
         {
            GXt_char1 = "";
            // The constructor argument is replaced by the computed path before the first Exists
            // check.
            AV9Directory = new GxDirectory(context.GetPhysicalPath());
            context.Gx_err = 0;
         }

      }

      /// <summary>
      /// Finds the first name, made of a base plus 1, 2, 3 and so on, that a new knowledge-base
      /// object of the given type accepts as valid, and returns it with a matching description.
      /// </summary>
      public class nextkbobjectname : GeneXus.Procedure.GXProcedure
      {
         /// <summary>
         /// Counter appended to the base; it is incremented before use, so the first candidate ends
         /// in 1.
         /// </summary>
         private short AV12i ;
         private string AV18MetaId ;
         private string AV16ObjectType ;
         /// <summary>
         /// Caller-supplied base; an empty string means the base is derived from the object type.
         /// </summary>
         private string AV25BaseNamePar ;
         private string AV14NextDescription ;
         private string AV21Language ;
         /// <summary>
         /// Base-name words picked by language before the object type is matched.
         /// </summary>
         private string AV19QueryMsg ;
         private string AV20FolderMsg ;
         private string AV22CategoryMsg ;
         private string AV23BaseName ;
         private string AV24BaseDsc ;
         private string AV15NextName ;
         /// <summary>
         /// Receives the validation message from validatename; this code does not read it
         /// afterwards.
         /// </summary>
         private string Gx_msg ;
         private bool AV13IsValid ;
         private string aP3_NextName ;
         private string aP4_NextDescription ;
         /// <summary>
         /// Design model opened for the metadata id; it creates the object used for validation.
         /// </summary>
         private SdtGxKBModel AV9DesignModel ;
         private SdtGxKBModel GXt_SdtGxKBModel1 ;
         /// <summary>
         /// Unsaved object of the requested type; here it only carries candidate names through
         /// validatename.
         /// </summary>
         private SdtGxKBObject GxKbObject ;
         private SdtGxContext GxContext ;

         /// <summary>
         /// Standalone entry that owns its context, so cleanup closes its connections.
         /// </summary>
         public nextkbobjectname( )
         {
            context = new GeneXus.Application.GxContext( ) ;
            DataStoreUtil.LoadDataStores( context) ;
            IsMain = true ;
            context.SetDefaultTheme("GXquery");
         }

         /// <summary>
         /// Nested entry sharing the caller's context.
         /// </summary>
         public nextkbobjectname( IGxContext context )
         {
            this.context = context;
            IsMain = false;
         }

         public void release( )
         {
         }

         /// <summary>
         /// Synchronous entry; both the name and the description come back through out parameters.
         /// </summary>
         public void execute( string aP0_MetaId ,
                              string aP1_ObjectType ,
                              string aP2_BaseNamePar ,
                              out string aP3_NextName ,
                              out string aP4_NextDescription )
         {
            this.AV18MetaId = aP0_MetaId;
            this.AV16ObjectType = aP1_ObjectType;
            this.AV25BaseNamePar = aP2_BaseNamePar;
            this.AV15NextName = "" ;
            this.AV14NextDescription = "" ;
            initialize();
            executePrivate();
            aP3_NextName=this.AV15NextName;
            aP4_NextDescription=this.AV14NextDescription;
         }

         /// <summary>
         /// Returns the description; the name comes back through aP3_NextName.
         /// </summary>
         public string executeUdp( string aP0_MetaId ,
                                   string aP1_ObjectType ,
                                   string aP2_BaseNamePar ,
                                   out string aP3_NextName )
         {
            this.AV18MetaId = aP0_MetaId;
            this.AV16ObjectType = aP1_ObjectType;
            this.AV25BaseNamePar = aP2_BaseNamePar;
            this.AV15NextName = "" ;
            this.AV14NextDescription = "" ;
            initialize();
            executePrivate();
            aP3_NextName=this.AV15NextName;
            aP4_NextDescription=this.AV14NextDescription;
			return AV14NextDescription ;
         }

         /// <summary>
         /// Queues a separate instance and returns without waiting; the out values are read from
         /// this instance's fields.
         /// </summary>
         public void executeSubmit( string aP0_MetaId ,
                                    string aP1_ObjectType ,
                                    string aP2_BaseNamePar ,
                                    out string aP3_NextName ,
                                    out string aP4_NextDescription )
         {
            nextkbobjectname objnextkbobjectname;
            objnextkbobjectname = new nextkbobjectname();
            objnextkbobjectname.AV18MetaId = aP0_MetaId;
            objnextkbobjectname.AV16ObjectType = aP1_ObjectType;
            objnextkbobjectname.AV25BaseNamePar = aP2_BaseNamePar;
            objnextkbobjectname.AV15NextName = "" ;
            objnextkbobjectname.AV14NextDescription = "" ;
            objnextkbobjectname.context.SetSubmitInitialConfig(context);
            objnextkbobjectname.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,  objnextkbobjectname);
            aP3_NextName=this.AV15NextName;
            aP4_NextDescription=this.AV14NextDescription;
         }

         /// <summary>
         /// Logs an exception from the queued run under a fixed source name and rethrows it.
         /// </summary>
         private void executePrivateCatch( Object state )
         {
            try
            {
               ((nextkbobjectname)(state)).executePrivate();
            }
            catch ( System.Exception e )
            {
               GXUtil.SaveToEventLog("GXquery40U2HF", e);
               throw e;
            }
         }

         /// <summary>
         /// Opens the design model, creates a blank object of the requested type and picks the base
         /// name and description. It then tries numbered names until validation passes. The object
         /// is not saved by this procedure.
         /// </summary>
         private void executePrivate( )
         {
            // The GX context is fetched first because getdesignmodel takes it along with the
            // metadata id.
            new getgxcontext(context ).execute( out  GxContext) ;
            GXt_SdtGxKBModel1 = AV9DesignModel;
            new getdesignmodel(context ).execute( AV18MetaId,  GxContext, out  GXt_SdtGxKBModel1) ;
            AV9DesignModel = GXt_SdtGxKBModel1;
            // The object is created only so that candidate names can be validated against its
            // type.
            GxKbObject = AV9DesignModel.create(AV16ObjectType, "");
            if ( StringUtil.StrCmp(AV25BaseNamePar, "") == 0 )
            {
               AV21Language = context.GetLanguage( );
               // For these three languages the base name uses the literal English word, while the
               // description still comes from GetMessage.
               if ( (StringUtil.StrCmp(AV21Language, "Japanese")==0) || (StringUtil.StrCmp(AV21Language, "SimplifiedChinese")==0) || (StringUtil.StrCmp(AV21Language, "TraditionalChinese")==0) )
               {
                  AV19QueryMsg = "Query";
                  AV20FolderMsg = "Folder";
                  AV22CategoryMsg = "Folder";
               }
               else
               {
                  AV19QueryMsg = context.GetMessage( "Query", "");
                  AV20FolderMsg = context.GetMessage( "Folder", "");
                  AV22CategoryMsg = context.GetMessage( "Folder", "");
               }
               // The type is compared with three fixed identifiers, and the last two both take the
               // Folder word. A type matching none keeps the empty base and description from
               // initialize, so candidates become bare numbers such as 1, 2, 3.
               if ( StringUtil.StrCmp(AV16ObjectType, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
               {
                  AV23BaseName = AV19QueryMsg;
                  AV24BaseDsc = context.GetMessage( "Query", "");
               }
               else if ( StringUtil.StrCmp(AV16ObjectType, "00000000-0000-0000-0000-000000000008") == 0 )
                  {
                     AV23BaseName = AV20FolderMsg;
                     AV24BaseDsc = context.GetMessage( "Folder", "");
                  }
                  else if ( StringUtil.StrCmp(AV16ObjectType, "00000000-0000-0000-0000-000000000006") == 0 )
                  {
                     AV23BaseName = AV22CategoryMsg;
                     AV24BaseDsc = context.GetMessage( "Folder", "");
                  }
            }
            else
            {
               // A supplied base serves as both the name prefix and the description prefix.
               AV23BaseName = AV25BaseNamePar;
               AV24BaseDsc = AV23BaseName;
            }
            AV13IsValid = false;
            AV12i = 0;
            // Stops at the first name validatename accepts. Example: with base Query, if Query1 is
            // rejected and Query2 accepted, the results are Query2 and "Query 2".
            while ( ! AV13IsValid )
            {
               AV12i = (short)(AV12i+1);
               // Str with width 4 and no decimals, then Trim, yields the counter without padding,
               // e.g. 12 becomes "12"; the name gets no separator, while the description gets a
               // space.
               AV15NextName = AV23BaseName + StringUtil.Trim( StringUtil.Str( (decimal)(AV12i), 4, 0));
               AV14NextDescription = AV24BaseDsc + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12i), 4, 0));
               GxKbObject.gxTpr_Name = AV15NextName;
               AV13IsValid = GxKbObject.validatename(out  Gx_msg);
            }
            // Runs once the loop has found a valid name.
            cleanup();
         }

         /// <summary>
         /// Close any cursor open on the procedure
         /// </summary>
         public void cleanup( )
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
         /// Initialize Local Variables
         /// </summary>
         public override void initialize( )
         {
            // Allocates the working objects and empties the message and base strings, which is why
            // an unmatched object type leaves the base empty.
            GxContext = new SdtGxContext(context);
            AV9DesignModel = new SdtGxKBModel(context);
            GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
            GxKbObject = new SdtGxKBObject(context);
            AV21Language = "";
            AV19QueryMsg = "";
            AV20FolderMsg = "";
            AV22CategoryMsg = "";
            AV23BaseName = "";
            AV24BaseDsc = "";
            Gx_msg = "";
            context.Gx_err = 0;
         }

      }

}
