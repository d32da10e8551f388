/*
 * Carries import options; model normalization stays off unless a caller turns it on.
 */
namespace DynTRNInspector
{
    public class ImportConfig
    {
        public bool NormalizeModel { get; set; }

        public ImportConfig()
        {
            NormalizeModel = false;
        }
    }
}
