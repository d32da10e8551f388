/*
 * Declares the queued COM interface for the GAM connection-file export; because queued calls
 * cannot return data, all eight parameters, including IsOK, Error and ErrorCode, are passed in by
 * value.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.Remoting;
	using System.EnterpriseServices;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Data;
	using GeneXus.Data.NTier;

	[InterfaceQueuing]
	public interface IacmdgamwritenewkbconnectionfileQC
	{
		void execute( String aP0_User ,
					 String aP1_Password ,
					 String aP2_repositoryName ,
					 String aP3_repositoryGuid ,
					 String aP4_outputFile ,
					 bool aP5_IsOK ,
					 String aP6_Error ,
					 short aP7_ErrorCode );
	}

}
