/*
 * Declares a COM+ queued-component interface with one parameterless, void operation.
 */
namespace Jalnora.Security.API
{
	using System.EnterpriseServices;

	[InterfaceQueuing(Enabled=true)]
	public interface IagaminitdbQC
	{
		/// <summary>
		/// Queued calls run later, so they return no results.
		/// </summary>
		void execute( );
	}
}
