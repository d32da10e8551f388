/*
 * Base for API objects. Each instance owns its own GXInterop and keeps the context it works in,
 * taken either from that interop or from the caller.
 */
using GXflow.Programs;

namespace GXflow.API
{
    public class GXBase
    {
        private GeneXus.Application.IGxContext _gxcontext;
        private GXInterop _gxinterop;

        internal GXBase()
        {
            _gxinterop = new GXInterop();
            _gxcontext = ((GeneXus.Application.GXBaseObject)_gxinterop).context;
        }

        internal GXBase(GeneXus.Application.IGxContext context)
        {
            _gxinterop = new GXInterop(context);
            _gxcontext = context;
        }

        internal GXInterop GXInterop { get { return _gxinterop; } }
        internal GeneXus.Application.IGxContext GXContext { get { return _gxcontext; } }
    }
}
