// Stand-in for GeneXus.Utils.GXBaseList<T> of GxClasses.dll, the runtime library of the generated
// programs: the list under the generated collections, to which callers cast them.
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public class GXBaseList<T> : List<T>
	{
	}
}
