/*
 * Web component part that, before formulas run, stores a program name, resets the context error
 * code, then calls fix_multi_value_controls.
 */
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs {
    public partial class cro_otgeneral : GXWebComponent, IRequiresSessionState {
        private string AV16Pgmname;

        protected void send_integrity_lvl_hashes6O2()
        {
            // Returns at once, so no hashes are sent here.
            return ;
        }

        protected void before_start_formulas()
        {
            AV16Pgmname = "TORVALIXGeneral";
            context.Gx_err = 0 ;
            fix_multi_value_controls( ) ;
        }

    }
}
