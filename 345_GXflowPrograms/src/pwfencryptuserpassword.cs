/*
 * Turns a user id and a plain password into the stored password form for a GXflow user.
 * ExecutePrivate reads setting 1393 through pwfgetsetting. When that setting equals "SHA512", the
 * trimmed user id and trimmed password are joined and hashed by pwfcomputehash. Otherwise the
 * password goes to pwfencstr, apart from one special case handled inline. The result comes back
 * through the out parameter of execute or as the return value of executeUdp.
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
    public class pwfencryptuserpassword : GXProcedure
    {
        /// <summary>
        /// Standalone use: own context and data stores; cleanup closes the connections because
        /// IsMain is true.
        /// </summary>
        public pwfencryptuserpassword()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("GXflowDS");
        }

        /// <summary>
        /// Nested use: shares the caller's context and leaves its connections open on cleanup.
        /// </summary>
        public pwfencryptuserpassword(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(string aP0_WFUsrUID, string aP1_WFUsrPwd, out string aP2_WFUsrEncPwd)
        {
            this.AV9WFUsrUID = aP0_WFUsrUID;
            this.AV14WFUsrPwd = aP1_WFUsrPwd;
            // The output is reset to the empty string before each run.
            this.AV8WFUsrEncPwd = "";
            initialize();
            ExecutePrivate();
            aP2_WFUsrEncPwd = this.AV8WFUsrEncPwd;
        }

        public string executeUdp(string aP0_WFUsrUID, string aP1_WFUsrPwd)
        {
            // Uses the private aP2_WFUsrEncPwd field only to receive the out argument, and returns
            // the same value held in AV8WFUsrEncPwd.
            execute(aP0_WFUsrUID, aP1_WFUsrPwd, out aP2_WFUsrEncPwd);
            return AV8WFUsrEncPwd;
        }

        public void executeSubmit(string aP0_WFUsrUID, string aP1_WFUsrPwd, out string aP2_WFUsrEncPwd)
        {
            this.AV9WFUsrUID = aP0_WFUsrUID;
            this.AV14WFUsrPwd = aP1_WFUsrPwd;
            this.AV8WFUsrEncPwd = "";
            SubmitImpl();
            aP2_WFUsrEncPwd = this.AV8WFUsrEncPwd;
        }

        protected override void ExecutePrivate()
        {
            // The setting must match the exact text "SHA512" to pick hashing; any other value
            // selects the else branch.
            if (StringUtil.StrCmp(new GXflow.Programs.pwfgetsetting(context).executeUdp(1393), "SHA512") == 0)
            {
                GXt_char1 = AV15hash;
                // The user id is mixed into the hashed text, and trimming comes first. For
                // example, user " abc " with password "pw" hashes "abcpw", so the same password
                // gives different input text for different users.
                new GXflow.Programs.pwfcomputehash(context).execute(StringUtil.Trim(AV9WFUsrUID) + StringUtil.Trim(AV14WFUsrPwd), out GXt_char1);
                AV15hash = GXt_char1;
                // The hash text is trimmed before it becomes the result.
                AV8WFUsrEncPwd = StringUtil.Trim(AV15hash);
            }
            else
            {
                if (StringUtil.StrCmp(AV9WFUsrUID, "68ad15b2-a85f-4b7d-a381-3671edd2f098") == 0 && StringUtil.StrCmp(AV14WFUsrPwd, "WFADMINISTRATOR") == 0)
                {
                    AV8WFUsrEncPwd = "WFADMINISTRATOR";
                }
                else
                {
                    GXt_char1 = AV8WFUsrEncPwd;
                    // In this mode only the password is passed to pwfencstr; the user id plays no
                    // part.
                    new GXflow.Programs.pwfencstr(context).execute(AV14WFUsrPwd, out GXt_char1);
                    AV8WFUsrEncPwd = GXt_char1;
                }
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

        /// <summary>
        /// Clears the output and the temporaries before ExecutePrivate runs.
        /// </summary>
        public override void initialize()
        {
            AV8WFUsrEncPwd = "";
            AV15hash = "";
            GXt_char1 = "";
        }

        private string AV9WFUsrUID;
        private string AV14WFUsrPwd;
        private string AV8WFUsrEncPwd;
        private string AV15hash;
        private string GXt_char1;
        private string aP2_WFUsrEncPwd;
        /// <summary>
        /// Configuration lookups read once and cached in static fields, with "Default" or the empty
        /// string when a setting is missing.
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
