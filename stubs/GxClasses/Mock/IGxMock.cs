// Stand-in for GeneXus.Mock.IGxMock of GxClasses.dll, the runtime library of the generated
// programs: a mock provider, which tells for a generated object and its parameters whether it
// handled the call itself (so the object's own work is not run).
using System.Collections.Generic;
using GeneXus.Application;

namespace GeneXus.Mock
{
	public interface IGxMock
	{
		bool Handle<T>(IGxContext context, T objectInstance, List<GxObjectParameter> parameters) where T : GXBaseObject;
	}
}
