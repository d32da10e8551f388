/*
 * COM+ component, outside any transaction, that runs the database initialization procedure and
 * writes any exception to the event log instead of letting it escape.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.EnterpriseServices;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	[Transaction(TransactionOption.NotSupported)]
	public class agaminitdbQC : ServicedComponent, IagaminitdbQC
	{
		public void execute()
		{
			try
			{
				new agaminitdb().execute();
			}
			catch( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
			}
		}
	}
}
