/*
 * Rewrites a knowledge-base server address so that a host written as "local" is replaced by the
 * host name of the current HTTP request. Any other address is returned unchanged. Callers use
 * execute or executeUdp to run it on the caller's instance, or executeSubmit to pass a separate
 * instance to the framework's Submit. On each path the input is stored first, then initialize
 * builds the request object, then executePrivate does the rewrite and ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
	public class convertpublicaddress : GXProcedure {
		public convertpublicaddress( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public convertpublicaddress( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The input must be stored before initialize runs. initialize resets the output and the
		/// helper fields but leaves the input field alone.
		/// </summary>
		public void execute( string aP0_KBServerPublicAddress ,
		                     out string aP1_resolvedKBServerPublicAddress )
		{
			this.AV8KBServerPublicAddress = aP0_KBServerPublicAddress;
			this.AV9resolvedKBServerPublicAddress = "" ;
			initialize();
			executePrivate();
			aP1_resolvedKBServerPublicAddress=this.AV9resolvedKBServerPublicAddress;
		}

		public string executeUdp( string aP0_KBServerPublicAddress )
		{
			execute(aP0_KBServerPublicAddress, out aP1_resolvedKBServerPublicAddress);
			return AV9resolvedKBServerPublicAddress ;
		}

		public void executeSubmit( string aP0_KBServerPublicAddress ,
		                           out string aP1_resolvedKBServerPublicAddress )
		{
			convertpublicaddress objconvertpublicaddress;
			objconvertpublicaddress = new convertpublicaddress();
			objconvertpublicaddress.AV8KBServerPublicAddress = aP0_KBServerPublicAddress;
			objconvertpublicaddress.AV9resolvedKBServerPublicAddress = "" ;
			objconvertpublicaddress.context.SetSubmitInitialConfig(context);
			objconvertpublicaddress.initialize();
			Submit( executePrivateCatch,objconvertpublicaddress);
			aP1_resolvedKBServerPublicAddress=this.AV9resolvedKBServerPublicAddress;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((convertpublicaddress)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The result starts as the input as given, so an address without the marker passes
			// straight through.
			AV9resolvedKBServerPublicAddress = AV8KBServerPublicAddress ;
			AV11str = AV8KBServerPublicAddress ;
			AV12localMask = "://local:" ;
			if ( StringUtil.Contains( StringUtil.Lower( AV11str), AV12localMask) )
			{
				AV9resolvedKBServerPublicAddress = StringUtil.StringReplace( AV11str, "local", AV10httpRequest.ServerHost) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9resolvedKBServerPublicAddress = "" ;
			AV11str = "" ;
			AV12localMask = "" ;
			// executePrivate reads ServerHost from this object, so initialize must run before
			// executePrivate.
			AV10httpRequest = new GxHttpRequest( context);
		}

		private string AV11str ;
		private string AV12localMask ;
		private string AV8KBServerPublicAddress ;
		private string AV9resolvedKBServerPublicAddress ;
		private string aP1_resolvedKBServerPublicAddress ;
		private GxHttpRequest AV10httpRequest ;
	}

}
