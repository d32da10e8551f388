/*
 * Exposes the token validation procedure as a serviced component that does not support
 * transactions. execute runs a fresh instance of it and logs any exception to the event log before
 * rethrowing.
 */
using System;
using System.EnterpriseServices;

namespace Jalnora.Security.API {
	[Transaction( TransactionOption.NotSupported)]
	public class agamstsauthappvalidaccesstokenQC : ServicedComponent, System.Web.SessionState.IRequiresSessionState, IagamstsauthappvalidaccesstokenQC
	{
		public agamstsauthappvalidaccesstokenQC()
		{
		}

		public void execute()
		{
			try
			{
				new Jalnora.Security.API.agamstsauthappvalidaccesstoken().execute();
			}
			catch(Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}
	}
}
