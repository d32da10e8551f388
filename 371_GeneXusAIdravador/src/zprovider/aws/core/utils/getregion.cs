/*
 * Returns the AWS region read from the configuration key Storage:STORAGE_PROVIDER_REGION, falling
 * back to us-east-1 when that value is blank.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Core.genexus.common.configuration;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils
{
	public class getregion : GeneXus.Procedure.GXProcedure
	{
		public getregion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getregion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Clears the output, runs initialize and then ExecutePrivate, and copies the region out.
		/// </summary>
		public void execute( out string aP0_region )
		{
			this.AV8region = "" ;
			initialize();
			ExecutePrivate();
			aP0_region=this.AV8region;
		}

		public string executeUdp( )
		{
			execute(out aP0_region);
			return AV8region ;
		}

		public void executeSubmit( out string aP0_region )
		{
			this.AV8region = "" ;
			SubmitImpl();
			aP0_region=this.AV8region;
		}

		protected override void ExecutePrivate( )
		{
			AV8region =  new SdtConfigurationManager(context).getvalue("Storage:STORAGE_PROVIDER_REGION");
			// RTrim makes a value of only spaces count as blank, so both an unset key and a value
			// of spaces yield us-east-1. Any other value is returned as read, with no check that
			// it names a region.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8region)) )
			{
				AV8region = "us-east-1";
			}
			this.cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8region = "";
		}

		private string AV8region ;
		private string aP0_region ;
	}

}
