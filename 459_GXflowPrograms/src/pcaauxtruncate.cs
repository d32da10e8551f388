/*
 * Returns its string argument unchanged: executePrivate does no work beyond cleanup, so whatever
 * AV8CAConSum receives in execute is written back to the caller. The class still carries the
 * configuration caches, the two constructors, and the synchronous, function-style and thread-pool
 * entry points.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;

namespace GXflow.Programs {
    public class pcaauxtruncate : GXProcedure {
        /// <summary>
        /// Caches GXflowDataStore in a static the first time it is read, defaulting to "Default"
        /// when the setting is missing.
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    {
                        _GXflowDataStore = "Default";
                    }
                }
                return _GXflowDataStore;
            }
        }
        private static string _GXflowDataStore = null;
        /// <summary>
        /// An unset GXflowDBSchema caches as the empty string, which GXflowDBSchemaPrefix turns
        /// into no prefix.
        /// </summary>
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    {
                        _GXflowDBSchema = ""; ;
                    }
                }
                return _GXflowDBSchema;
            }
        }
        private static string _GXflowDBSchema = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    {
                        _GXFlowDeclareRI = ""; ;
                    }
                }
                return _GXFlowDeclareRI;
            }
        }
        private static string _GXFlowDeclareRI = null;
        private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
        /// <summary>
        /// Owning constructor: IsMain true makes cleanup close the connections of the context
        /// created here.
        /// </summary>
        public pcaauxtruncate()  {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Shares the caller's context, so cleanup leaves its connections open.
        /// </summary>
        public pcaauxtruncate(IGxContext context) {
            this.context = context;
            IsMain = false;
        }

        public void release() {
        }

        /// <summary>
        /// The ref argument is copied in and copied back out. Since executePrivate does nothing,
        /// "abc" comes back as "abc".
        /// </summary>
        public void execute(ref string aP0_CAConSum) {
            this.AV8CAConSum = aP0_CAConSum;
            initialize();
            executePrivate();
            aP0_CAConSum = this.AV8CAConSum;
        }

        /// <summary>
        /// Passes the aP0_CAConSum field as the ref argument and returns what execute copied back,
        /// which is that field's own value.
        /// </summary>
        public string executeUdp() {
            execute(ref aP0_CAConSum);
            return AV8CAConSum ;
        }

        /// <summary>
        /// Queues a fresh instance on the thread pool. The ref argument is then set from this
        /// instance's AV8CAConSum, not from the queued instance's.
        /// </summary>
        public void executeSubmit(ref string aP0_CAConSum) {
            pcaauxtruncate objpcaauxtruncate;
            objpcaauxtruncate = new pcaauxtruncate();
            objpcaauxtruncate.AV8CAConSum = aP0_CAConSum;
            objpcaauxtruncate.context.SetSubmitInitialConfig(context);
            objpcaauxtruncate.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(executePrivateCatch), objpcaauxtruncate);
            aP0_CAConSum = this.AV8CAConSum;
        }

        /// <summary>
        /// Writes an exception from the queued run to the event log, then rethrows it on the pool
        /// thread.
        /// </summary>
        private void executePrivateCatch(Object stateInfo) {
            try {
                ((pcaauxtruncate)stateInfo).executePrivate();
            } catch (Exception e) {
                GXUtil.SaveToEventLog("SaltoStable", e);
                throw e;
            }
        }

        void executePrivate() {
            cleanup();
        }

        /// <summary>
        /// Closes connections only for a standalone instance, then calls exitApplication.
        /// </summary>
        public override void cleanup()
        {
           CloseOpenCursors();
           if ( IsMain )
           {
              context.CloseConnections();
           }
           exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize()
        {
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        private string AV8CAConSum ;
        private string aP0_CAConSum ;
    }

}
