/*
 * Lets the theme style loader run either in-process or through a queued COM+ call. The in-process
 * path stores the parameter and passes it, with this instance's context, to athemestyleloader's
 * execute method, which ClassLoader finds by name at run time. The queued path records the call on
 * athemestyleloaderQC. That component's execute creates a fresh athemestyleloader with its own
 * context, writes any exception to the event log and rethrows it.
 */
using System;
using System.Runtime.InteropServices;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
	public class themestyleloader: GXProcedure
	{
		public themestyleloader()
		{
			// The parameterless constructor creates its own context, so IsMain is true and cleanup
			// closes its connections; the context-taking constructor leaves connections to the
			// caller.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public themestyleloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_parm )
		{
			execute_int(aP0_parm);
		}

		private void execute_int(string aP0_parm)
		{
			AV2parm = aP0_parm;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_parm )
		{
			IathemestyleloaderQC obj = null;
			try{
				object st = Marshal.BindToMoniker("new:Jalnora.NormeTra.athemestyleloaderQC");
				// The queue moniker returns a recorder proxy, so the execute call below is queued
				// for later delivery and executeSubmit does not wait for the loader to run.
				obj = (IathemestyleloaderQC)(Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.athemestyleloaderQC"));
				obj.execute(aP0_parm);
			}
			finally
			{
				if (obj != null)
				{
					Marshal.ReleaseComObject(obj);
				}
			}

		}

		void executePrivate()
		{
			args = new Object[] {(string)AV2parm} ;
			ClassLoader.Execute("athemestyleloader","Jalnora.NormeTra","athemestyleloader", new Object[] {context }, "execute", args);
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if (IsMain)
				context.CloseConnections();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
		}

		private string AV2parm;
		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private Object[] args;
	}


	[InterfaceQueuing]
	public interface IathemestyleloaderQC
	{
		void execute(string aP0_parm);
	}

	[Transaction(TransactionOption.NotSupported)]
	public class athemestyleloaderQC: ServicedComponent, IathemestyleloaderQC, System.Web.SessionState.IRequiresSessionState
	{
		public void execute( string aP0_parm )
		{
			try
			{
				new athemestyleloader().execute(aP0_parm);
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}
	}
}
