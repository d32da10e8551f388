/*
 * Fetches the permissions of one application by handing the application id and a permission filter
 * to gam.gamgetapplicationpermissions, then passes back the permission and error collections that
 * procedure produces. A caller uses execute, executeUdp or executeSubmit, and each of them stores
 * the inputs in fields and creates empty result collections. ExecutePrivate then calls the GAM
 * procedure with two empty strings as its first arguments, and cleanup closes cursors and, only
 * for a self-created context, the connections. The results reach the caller when they are copied
 * from the fields into the out parameters after the run.
 */
namespace GeneXus.Security.API
{
    using GeneXus.Application;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using Jalnora.Security.API;
    using gam = GeneXus.Security.API;

    public class applicationgetpermissions : GXProcedure
    {
        private long AV20ApplicationId;
        private string AV21isNotSonOfPrm;
        private string AV22isSonOfPrm;
        private SdtApplicationPermissionFilterSDT AV18PermissionFilter;
        private GXBaseCollection<SdtApplicationPermissionSDT> AV16Permissions;
        private GXBaseCollection<SdtErrorSDT> AV15Errors;
        private GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions;
        private GXBaseCollection<SdtErrorSDT> aP3_Errors;

        /// <summary>
        /// Standalone entry point: it builds and loads its own context, so IsMain is true and
        /// cleanup later closes that context's connections.
        /// </summary>
        public applicationgetpermissions()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Runs inside a caller's context, and IsMain is false so cleanup leaves the shared
        /// connections open.
        /// </summary>
        public applicationgetpermissions(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(long aP0_ApplicationId, SdtApplicationPermissionFilterSDT aP1_PermissionFilter, out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions, out GXBaseCollection<SdtErrorSDT> aP3_Errors)
        {
            this.AV20ApplicationId = aP0_ApplicationId;
            this.AV18PermissionFilter = aP1_PermissionFilter;
            this.AV16Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
            this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            initialize();
            ExecutePrivate();
            aP2_Permissions=this.AV16Permissions;
            aP3_Errors=this.AV15Errors;
        }

        /// <summary>
        /// Does the same run as execute but returns the errors; the out errors land in the
        /// aP3_Errors field, which holds the same collection that is returned.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp(long aP0_ApplicationId, SdtApplicationPermissionFilterSDT aP1_PermissionFilter, out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions)
        {
            execute(aP0_ApplicationId, aP1_PermissionFilter, out aP2_Permissions, out aP3_Errors);
            return AV15Errors;
        }

        public void executeSubmit(long aP0_ApplicationId, SdtApplicationPermissionFilterSDT aP1_PermissionFilter, out GXBaseCollection<SdtApplicationPermissionSDT> aP2_Permissions, out GXBaseCollection<SdtErrorSDT> aP3_Errors)
        {
            this.AV20ApplicationId = aP0_ApplicationId;
            this.AV18PermissionFilter = aP1_PermissionFilter;
            this.AV16Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
            this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            SubmitImpl();
            aP2_Permissions=this.AV16Permissions;
            aP3_Errors=this.AV15Errors;
        }

        protected override void ExecutePrivate()
        {
            AV21isNotSonOfPrm = "";
            AV22isSonOfPrm = "";
            // The out arguments replace the collections created earlier, so callers receive
            // whatever objects the GAM procedure returns.
            new gam.gamgetapplicationpermissions(context ).execute( AV21isNotSonOfPrm, AV22isSonOfPrm,  AV20ApplicationId,  AV18PermissionFilter, out  AV16Permissions, out  AV15Errors) ;
            cleanup();
        }

        public override void cleanup()
        {
            CloseCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        public override void initialize()
        {
            AV16Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
            AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV21isNotSonOfPrm = "";
            AV22isSonOfPrm = "";
        }
    }
}
