/*
 * Shared base that pairs a GeneXus context with a GXInterop helper. The parameterless constructor
 * creates the helper and adopts its context. The other constructor builds the helper from the
 * given context.
 */
using GeneXus.Application;

namespace GXflow.API
{
	public class GXBase
	{
		private IGxContext _gxcontext;
		private GXInterop _gxinterop;

		internal GXBase()
		{
			_gxinterop = new GXInterop();

			_gxcontext = _gxinterop.context;
		}

		internal GXBase( IGxContext context)
		{
			_gxinterop = new GXInterop( context);

			_gxcontext = context;
		}

		internal GXInterop GXInterop
		{
			get 
			{
				return _gxinterop;
			}
		}

		internal IGxContext GXContext
		{
			get 
			{
				return _gxcontext;
			}
		}
	}
}
