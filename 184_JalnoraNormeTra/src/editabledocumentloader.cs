/*
 * Runs the aeditabledocumentloader web procedure outside a web request. execute loads that class
 * by name through ClassLoader and calls its execute method with the string. executeSubmit instead
 * queues the call through the COM+ queued component aeditabledocumentloaderQC, which runs a new
 * loader with its own context and logs any exception before rethrowing it.
 */
#define DEBUG
namespace Jalnora.NormeTra
{
	using GeneXus.Application;
	using GeneXus.Cryptography;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Storage;
	using GeneXus.Utils;
	using System;
	using System.Runtime.InteropServices;
	using System.EnterpriseServices;
	using System.Web.SessionState;
	using GeneXus.Metadata;
	/// <summary>
	/// GeneXus program
	/// </summary>

	public class editabledocumentloader : GeneXus.Procedure.GXProcedure
	{
		string AV2String;
		IGxDataStore dsGXSVer2;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		object[] args;

		public editabledocumentloader()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public editabledocumentloader(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute(string aP0_String)
		{
			this.AV2String = aP0_String;
			initialize();
			executePrivate();
		}

		public void executeSubmit(string aP0_String)
		{
			IaeditabledocumentloaderQC worker = null;
			try
			{
				object unkWorker = Marshal.BindToMoniker("new:Jalnora.NormeTra.aeditabledocumentloaderQC");
				{
					// The queue moniker returns a proxy, so execute records the call for later
					// delivery and returns no result here.
					worker = (IaeditabledocumentloaderQC)Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.aeditabledocumentloaderQC");
					worker.execute( aP0_String);
				}
			}
			finally
			{
				// The COM proxy is released even when binding or execute throws.
				if ( worker != null )
					Marshal.ReleaseComObject(worker);
			}
		}

		void executePrivate( )
		{
			// args matches the loader's execute(string) signature, and state carries this
			// procedure's context to the loaded class.
			args = new Object[]{this.AV2String};
			object[] state = {(object)this.context};
			ClassLoader.Execute("aeditabledocumentloader","Jalnora.NormeTra","aeditabledocumentloader",state,"execute",args);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
		}

	}

	/// <summary>
	/// The component takes no part in COM+ transactions.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class aeditabledocumentloaderQC : ServicedComponent, IRequiresSessionState, IaeditabledocumentloaderQC
	{
		public void execute(string aP0_String)
		{
			try
			{
				// The parameterless constructor gives the loader its own context, which it closes
				// in its cleanup because IsMain is true.
				new aeditabledocumentloader().execute(  aP0_String );
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

	}

}
