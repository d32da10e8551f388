/*
 * Provides entry points that run the permission export in other ways. exportallpermissionbyuser
 * loads the aexportallpermissionbyuser class by name through ClassLoader and calls its execute
 * method in the current context. It then copies back the output file name, which may have been
 * extended. executeSubmit instead hands the call to a queued COM+ component,
 * aexportallpermissionbyuserQC. That component creates an export with its own context and logs any
 * exception instead of passing it on.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Message;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Store;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using System;
using System.Xml.Serialization;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	public class exportallpermissionbyuser : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It looks up the GXSVer2, GAM and Default data stores after
		/// loading the context's stores.
		/// </summary>
		public exportallpermissionbyuser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = this.context.GetDataStore("GXSVer2");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public exportallpermissionbyuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_OutputFilename ,
							 string aP1_UserGUIDStr ,
							 bool aP2_isAll )
		{
			this.AV2OutputFilename = aP0_OutputFilename;
			this.AV3UserGUIDStr = aP1_UserGUIDStr;
			this.AV4isAll = aP2_isAll;
			initialize();
			executePrivate();
			aP0_OutputFilename=this.AV2OutputFilename;
		}

		/// <summary>
		/// Sends the call through a queued COM+ moniker, and the COM object is released in finally
		/// even if the call throws.
		/// </summary>
		public void executeSubmit( ref string aP0_OutputFilename ,
								   string aP1_UserGUIDStr ,
								   bool aP2_isAll )
		{
			IaexportallpermissionbyuserQC svchelper = null ;
			try
			{
				string moniker;
				moniker = "queue:/new:Jalnora.NormeTra.aexportallpermissionbyuserQC";
				object mcwManagerFactory;
				mcwManagerFactory = System.Runtime.InteropServices.Marshal.BindToMoniker("new:Jalnora.NormeTra.aexportallpermissionbyuserQC");
				svchelper = (IaexportallpermissionbyuserQC)(System.Runtime.InteropServices.Marshal.BindToMoniker(moniker));
				svchelper.execute( aP0_OutputFilename, aP1_UserGUIDStr, aP2_isAll);
			}
			finally
			{
				if (svchelper != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(svchelper);
			}
			// The queued call returns nothing, so the caller gets back whatever value the field
			// already held.
			aP0_OutputFilename=this.AV2OutputFilename;
		}

		void executePrivate( )
		{
			// The arguments go in an object array, so that execute's ref parameter can be read
			// back from index 0 after the reflective call.
			args = new object[]{ (string)AV2OutputFilename,(string)AV3UserGUIDStr,(bool)AV4isAll} ;
			GeneXus.Metadata.ClassLoader.Execute("conversion-gam20to306-aexportallpermissionbyuser","Jalnora.NormeTra","conversion.gam20to306.aexportallpermissionbyuser",new System.Object[]{ context }, "execute", args);
			if ( (args != null) && (args.Length == 3) )
			{
				AV2OutputFilename = (string)args[0];
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone run. This cleanup does not call ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

		private string AV2OutputFilename ;
		private string AV3UserGUIDStr ;
		private bool AV4isAll ;
		private IGxDataStore dsGXSVer2;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private string aP0_OutputFilename ;
		private object[] args ;
	}

	/// <summary>
	/// Runs outside COM+ transactions. Each call creates a new export with its own context.
	/// </summary>
	[System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported )]
	public class aexportallpermissionbyuserQC : System.EnterpriseServices.ServicedComponent, IaexportallpermissionbyuserQC
	{
		public void execute(string aP0_OutputFilename, string aP1_UserGUIDStr, bool aP2_isAll )
		{
			try
			{
				// The file name is passed by value here, so any name the export extends is not
				// seen by the caller.
				new aexportallpermissionbyuser( ).execute( ref  aP0_OutputFilename, aP1_UserGUIDStr, aP2_isAll );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk",e);
				Console.WriteLine( e.ToString() );
			}
		}
	}

	/// <summary>
	/// Marks the interface for COM+ queuing. Queued methods return void and take only input
	/// parameters.
	/// </summary>
	[System.EnterpriseServices.InterfaceQueuing]
	public interface IaexportallpermissionbyuserQC
	{
		void execute(string aP0_OutputFilename,string aP1_UserGUIDStr,bool aP2_isAll);
	}

}
