/*
 * Checks whether a set of service-account properties is usable. It returns true when all the
 * required fields are present or when a client_p12_cert_path is given. The checks are chained with
 * &&, so once a field fails the result stays false, and one final || lets a p12 path override
 * every earlier result.
 */
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Cryptography;
using System;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.gcs.core.utils
{
	public class isserviceaccountok : GXProcedure
	{
		public isserviceaccountok( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public isserviceaccountok( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize is empty here, so the properties object is read exactly as passed in.
		/// </summary>
		public void execute( GeneXus.Utils.PrireNor aP0_serviceAccountProperties ,
							out bool aP1_IsOk )
		{
			this.AV9serviceAccountProperties = aP0_serviceAccountProperties;
			this.AV8IsOk = false ;
			initialize();
			ExecutePrivate();
			aP1_IsOk=this.AV8IsOk;
		}

		/// <summary>
		/// Returns the flag directly; the out value is also kept in the aP1_IsOk field.
		/// </summary>
		public bool executeUdp( GeneXus.Utils.PrireNor aP0_serviceAccountProperties )
		{
			execute(aP0_serviceAccountProperties, out aP1_IsOk);
			return AV8IsOk ;
		}

		public void executeSubmit( GeneXus.Utils.PrireNor aP0_serviceAccountProperties ,
								  out bool aP1_IsOk )
		{
			this.AV9serviceAccountProperties = aP0_serviceAccountProperties;
			this.AV8IsOk = false ;
			SubmitImpl();
			aP1_IsOk=this.AV8IsOk;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			/* Output device settings */
			AV8IsOk = true;
			// type must equal service_account exactly, while every other field below only needs to
			// be non-blank after trailing spaces are trimmed.
			AV8IsOk = AV8IsOk && StringUtil.StrCmp(AV9serviceAccountProperties.Get("type"), "service_account") == 0;
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("project_id")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("private_key_id")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("private_key")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("client_email")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("client_id")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("auth_uri")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("token_uri")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("auth_provider_x509_cert_url")));
			AV8IsOk = AV8IsOk && !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("client_x509_cert_url")));
			// A non-blank client_p12_cert_path makes the result true even if type or any other
			// field failed; for example, an object holding only that path passes. This matches
			// grantassertion, which skips the key and certificate fields when a p12 path is set.
			AV8IsOk = AV8IsOk || !String.IsNullOrEmpty(StringUtil.RTrim( AV9serviceAccountProperties.Get("client_p12_cert_path")));
			cleanup();
		}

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
		}

		private bool AV8IsOk ;
		private GeneXus.Utils.PrireNor AV9serviceAccountProperties ;
		private bool aP1_IsOk ;
	}

}
