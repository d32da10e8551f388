/*
 * Runs a new agamapi worker behind a serviced-component entry point that does not support
 * transactions, writing any exception to the event log before throwing it again.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	public interface IagamapiQC
	{
		void execute();
	}

	[System.EnterpriseServices.Transaction(System.EnterpriseServices.TransactionOption.NotSupported)]
	public class agamapiQC : System.EnterpriseServices.ServicedComponent, IagamapiQC
	{
		public agamapiQC()
		{
		}
		public void execute()
		{
			try
			{
				agamapi worker = new agamapi();
				worker.execute();
			}
			catch(Exception e)	
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

	}
}
