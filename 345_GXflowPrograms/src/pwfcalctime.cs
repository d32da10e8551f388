/*
 * Converts an amount given in a unit code into a whole number of seconds. Callers go through
 * execute, which copies the arguments into fields, runs initialize and then ExecutePrivate, and
 * copies the result back out. ExecutePrivate picks the multiplier from the unit code and ends with
 * cleanup. Unit "M" multiplies by 60, "H" by 3600 and "D" by 86400, and any other code treats the
 * amount as seconds already.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
    public class pwfcalctime : GXProcedure
    {
        /// <summary>
        /// Standalone use: builds its own context and loads the data stores. IsMain set to true
        /// makes cleanup close this context's connections when the procedure ends.
        /// </summary>
        public pwfcalctime()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("GXflowDS");
        }

        /// <summary>
        /// Nested use: reuses the caller's context, and IsMain false makes cleanup leave the shared
        /// connections open for the caller.
        /// </summary>
        public pwfcalctime(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(string aP0_Unit, decimal aP1_amount, out long aP2_seconds)
        {
            this.AV9Unit = aP0_Unit;
            this.AV10amount = aP1_amount;
            // The result field is reset to zero before each run, so a value from an earlier call
            // on the same instance does not carry over.
            this.AV8seconds = 0;
            initialize();
            ExecutePrivate();
            aP2_seconds = this.AV8seconds;
        }

        public long executeUdp(string aP0_Unit, decimal aP1_amount)
        {
            // Routes through execute and uses the private aP2_seconds field only to receive the
            // out argument; the value returned is the same AV8seconds.
            execute(aP0_Unit, aP1_amount, out aP2_seconds);
            return AV8seconds;
        }

        public void executeSubmit(string aP0_Unit, decimal aP1_amount, out long aP2_seconds)
        {
            this.AV9Unit = aP0_Unit;
            this.AV10amount = aP1_amount;
            this.AV8seconds = 0;
            // This path does not call initialize or ExecutePrivate itself and leaves running the
            // work to SubmitImpl from the base class.
            SubmitImpl();
            aP2_seconds = this.AV8seconds;
        }

        protected override void ExecutePrivate()
        {
            if (StringUtil.StrCmp(AV9Unit, "M") == 0)
            {
                // The decimal-to-long cast truncates toward zero, so 2.5 minutes gives 150 but
                // 0.01 minutes (0.6 seconds) gives 0. A result outside the long range throws
                // OverflowException.
                this.AV8seconds = (long)(AV10amount * 60);
            }
            else if (StringUtil.StrCmp(AV9Unit, "H") == 0)
            {
                // Example: unit "H" with amount 1.5 gives 1.5 * 3600 = 5400 seconds.
                this.AV8seconds = (long)(AV10amount * 60 * 60);
            }
            else if (StringUtil.StrCmp(AV9Unit, "D") == 0)
            {
                this.AV8seconds = (long)(AV10amount * 60 * 60 * 24);
            }
            else
            {
                // Any unit other than M, H or D lands here. Rounding to 18 decimal places only
                // changes digits beyond the 18th place, so the cast still truncates: 2.7 becomes
                // 2.
                this.AV8seconds = (long)(Math.Round(AV10amount, 18, MidpointRounding.ToEven));
            }
            this.cleanup();
        }

        public override void cleanup()
        {
            CloseCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        public override void initialize()
        {
        }

        private long AV8seconds;
        private decimal AV10amount;
        private string AV9Unit;
        private long aP2_seconds;
        /// <summary>
        /// Reads the GXflowDataStore setting once and caches it in a static field shared by all
        /// instances, falling back to "Default" when the setting is absent.
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }

        static private string _GXflowDataStore = null;
        /// <summary>
        /// Same lazy, static caching as above; a missing schema setting becomes the empty string.
        /// </summary>
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                        _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }

        static private string _GXflowDBSchema = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }

        static private string _GXFlowDeclareRI = null;
        /// <summary>
        /// Turns a schema name into a qualifier prefix, so "wf" becomes "wf.", while no schema
        /// gives no prefix.
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty)
                {
                    return GXflowDBSchema + ".";
                }
                return String.Empty;
            }
        }


    }

}
