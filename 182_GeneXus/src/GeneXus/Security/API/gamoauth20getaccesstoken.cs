/*
 * Runs a procedure class that is loaded by name at run time, with a GeneXus context. The
 * parameterless constructor builds its own context and data stores and marks itself main. The
 * other constructor reuses the caller's context. execute runs initialize, then ExecutePrivate,
 * which invokes the loaded class and ends with cleanup. executeSubmit instead queues the call
 * through a COM queued component.
 */
namespace GeneXus.Security.API {
    public class gamoauth20getaccesstoken : GeneXus.Procedure.GXProcedure {
        private GeneXus.Data.IGxDataStore dsGAM;
        private GeneXus.Data.IGxDataStore dsDefault;
        private object[] args;
        public gamoauth20getaccesstoken() {
            // A standalone call owns a fresh context, so IsMain lets cleanup close its
            // connections.
            this.context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            dsGAM = this.context.GetDataStore("GAM");
            dsDefault = this.context.GetDataStore("Gam");
            base.IsMain = true;
        }
        public gamoauth20getaccesstoken(GeneXus.Application.IGxContext context) {
            this.context = context;
            base.IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }
        public void execute() {
            initialize();
            ExecutePrivate();
        }
        public void executeSubmit() {
            Iagamoauth20getaccesstokenQC queuedComponent = null;
            try {
                object component = System.Runtime.InteropServices.Marshal.BindToMoniker("new:GeneXus.Security.API.agamoauth20getaccesstokenQC");
                // The queue moniker yields a recorder, so execute is recorded and delivered later;
                // the finally releases the reference even if execute throws.
                queuedComponent = (Iagamoauth20getaccesstokenQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.agamoauth20getaccesstokenQC");
                queuedComponent.execute();
            } finally {
                if (queuedComponent != null) {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(queuedComponent);
                }
            }
        }
        protected override void ExecutePrivate() {
            args = new object[0];
            string assemblyName = "agamoauth20getaccesstoken";
            string nameSpace = "GeneXus.Security.API";
            string className = "agamoauth20getaccesstoken";
            object[] constructorArgs = new object[1];
            // Passing this context lets the loaded class share its connections; the empty args
            // array means execute takes no parameters.
            constructorArgs[0] = this.context;
            GeneXus.Metadata.ClassLoader.Execute(assemblyName, nameSpace, className, constructorArgs, "execute", args);
            cleanup();
        }
        public override void cleanup() {
            this.CloseCursors();
            // A passed-in context belongs to the caller, who closes it.
            if (base.IsMain) {
                this.context.CloseConnections();
            }
        }
        public override void initialize() {
        }
    }
}
