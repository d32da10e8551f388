// Written from its callers (agaminitdbQC and gaminitdb beside it), in the form of the same
// interface of Jalnora.Security.API (105's iagaminitdbqc.cs) and of 107's IagamreorgafterQC.
namespace GeneXus.Security.API
{
	using System.EnterpriseServices;

	/// <summary>
	/// Queued COM+ interface of agaminitdb: the call is recorded and run later, so the method
	/// returns nothing and takes no arguments.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing]
	public interface IagaminitdbQC
	{
		void execute( );
	}
}
