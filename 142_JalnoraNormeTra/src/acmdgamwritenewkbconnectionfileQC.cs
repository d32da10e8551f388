namespace Jalnora.NormeTra
{
	using System;
	using System.EnterpriseServices;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;

	/// <summary>
	/// Queued COM entry point, without COM+ transactions. Each call runs a new standalone worker
	/// with its own context and IsMain set. The results go into the by-value parameters and are
	/// lost to the queued caller.
	/// </summary>
	[Transaction( TransactionOption.NotSupported )]
	public class acmdgamwritenewkbconnectionfileQC : ServicedComponent, IacmdgamwritenewkbconnectionfileQC
	{
		public void execute( String aP0_User ,
							 String aP1_Password ,
							 String aP2_repositoryName ,
							 String aP3_repositoryGuid ,
							 String aP4_outputFile ,
							 bool aP5_IsOK ,
							 String aP6_Error ,
							 short aP7_ErrorCode )
		{
			try
			{
				new acmdgamwritenewkbconnectionfile().execute(aP0_User,aP1_Password,aP2_repositoryName,aP3_repositoryGuid,aP4_outputFile, out aP5_IsOK, out aP6_Error, out aP7_ErrorCode );
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				System.Console.WriteLine(e.ToString());
			}
		}
	}
}
