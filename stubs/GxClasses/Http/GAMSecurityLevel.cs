// Stand-in for GeneXus.Http.GAMSecurityLevel of GxClasses.dll, the runtime library of the
// generated programs: how much a service's integrated security asks of its caller.
namespace GeneXus.Http
{
	public enum GAMSecurityLevel
	{
		SecurityLow,
		SecurityHigh
	}
}
