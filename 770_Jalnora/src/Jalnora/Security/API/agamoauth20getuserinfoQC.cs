/*
 * Runs the agamoauth20getuserinfo procedure as a serviced component outside any transaction, and
 * logs any exception to the event log before rethrowing it.
 */
using System;
using System.EnterpriseServices;
using GeneXus.Utils;
namespace Jalnora.Security.API {

   [Transaction(TransactionOption.NotSupported)]
   public class agamoauth20getuserinfoQC : ServicedComponent, Iagamoauth20getuserinfoQC, System.Web.SessionState.IRequiresSessionState
	{
		public void execute( )
		{
			try
			{
				new agamoauth20getuserinfo().execute( );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

	}

}
