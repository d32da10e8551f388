using System;
using System.EnterpriseServices;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// The queued interface of ainitializegamforgxplatformQC, through which initializegamforgxplatform's
	/// executeSubmit runs it; queued methods take input parameters only.
	/// </summary>
	[InterfaceQueuing]
	public interface IainitializegamforgxplatformQC
	{
		void execute( string aP0_ApplicationURL );
	}

}
