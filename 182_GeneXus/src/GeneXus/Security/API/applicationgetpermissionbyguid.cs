/*
 * Fetches one application permission by its GUID and returns it with any errors. The caller passes
 * an application id and a GUID, and both outputs come back through out parameters. Execution sets
 * the GUID on a fresh permission object and then hands the object, in "Display" mode, to
 * applicationpermissionapi, whose error collection becomes the returned errors. Constructed
 * without a context it creates its own context and loads data stores. With a context passed in it
 * shares the caller's context and leaves that context's connections open during cleanup.
 */
namespace GeneXus.Security.API {
    using GeneXus;
    using GeneXus.Utils;
    using Jalnora.Security.API;
    public class applicationgetpermissionbyguid : GeneXus.Procedure.GXProcedure {
        public applicationgetpermissionbyguid() {
            this.context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        public applicationgetpermissionbyguid(GeneXus.Application.IGxContext context) {
            this.context = context;
            IsMain = false;
        }

        /// <summary>
        /// Stores the inputs in fields, runs initialize, which rebuilds the permission and error
        /// objects, then runs ExecutePrivate and copies the two fields out.
        /// </summary>
        public void execute(long aP0_ApplicationId, string aP1_PermissionGUID, out SdtApplicationPermissionSDT aP2_Permission, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors) {
            this.AV8ApplicationId = aP0_ApplicationId;
            this.AV14PermissionGUID = aP1_PermissionGUID;
            this.AV13Permission = new SdtApplicationPermissionSDT(context) ;
            this.AV11Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP2_Permission=this.AV13Permission;
            aP3_Errors=this.AV11Errors;
        }

        /// <summary>
        /// Returns the error collection directly and hands the permission back through the out
        /// parameter; the errors are also written into the aP3_Errors field.
        /// </summary>
        public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp(long aP0_ApplicationId, string aP1_PermissionGUID, out SdtApplicationPermissionSDT aP2_Permission) {
            execute(aP0_ApplicationId, aP1_PermissionGUID, out aP2_Permission, out aP3_Errors);
            return AV11Errors ;
        }

        /// <summary>
        /// Same inputs and outputs as execute, but runs through SubmitImpl instead of calling
        /// initialize and ExecutePrivate directly.
        /// </summary>
        public void executeSubmit(long aP0_ApplicationId, string aP1_PermissionGUID, out SdtApplicationPermissionSDT aP2_Permission, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors) {
            this.AV8ApplicationId = aP0_ApplicationId;
            this.AV14PermissionGUID = aP1_PermissionGUID;
            this.AV13Permission = new SdtApplicationPermissionSDT(context) ;
            this.AV11Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP2_Permission=this.AV13Permission;
            aP3_Errors=this.AV11Errors;
        }

        protected override void ExecutePrivate() {
            // The GUID must be set before the call, since only the permission object carries it to
            // applicationpermissionapi.
            AV13Permission.gxTpr_Guid = AV14PermissionGUID;
            // The callee's out parameter replaces AV11Errors, so the collection built in execute
            // is discarded.
            new applicationpermissionapi(context ).execute(  "Display",  AV8ApplicationId,  AV13Permission, out  AV11Errors) ;
            cleanup();
        }

        public override void cleanup() {
            CloseCursors();
            // The connections are closed only when this procedure owns its context.
            if (IsMain) {
                context.CloseConnections();
            }
            ExitApp();
        }

        public override void initialize() {
            AV13Permission = new SdtApplicationPermissionSDT(context);
            AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
        }

        private long AV8ApplicationId ;
        private string AV14PermissionGUID ;
        private SdtApplicationPermissionSDT AV13Permission ;
        private SdtApplicationPermissionSDT aP2_Permission ;
        private GXBaseCollection<SdtErrorSDT> AV11Errors ;
        private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
    }

}
