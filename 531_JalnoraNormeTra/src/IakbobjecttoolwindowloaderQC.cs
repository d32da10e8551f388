/*
 * Defines a COM+ queued interface whose single call takes an object-type string.
 */
using System;
using System.EnterpriseServices;
namespace Jalnora.NormeTra
{
	[InterfaceQueuing(Enabled=true)]
	public interface IakbobjecttoolwindowloaderQC
	{
		/// <summary>
		/// Returns void because queued calls cannot return results.
		/// </summary>
		void execute( String aP0_objType );
	}
}
