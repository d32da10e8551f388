/*
 * Queued COM+ component without transaction support that runs the download procedure in-process
 * with a fresh context.
 */
using System;
using System.EnterpriseServices;

namespace Jalnora.NormeTra
{
	[Transaction(TransactionOption.NotSupported)] public class ausercontrolslocaldownloadQC : ServicedComponent, System.Web.SessionState.IRequiresSessionState, IausercontrolslocaldownloadQC
	{
		public void execute( string aP0_UserControlName )
		{
			try
			{
				(new Jalnora.NormeTra.ausercontrolslocaldownload()).execute(aP0_UserControlName);
			}
			catch(Exception e)
			{
				// The failure is written to the event log and then rethrown unchanged.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

	}
}
