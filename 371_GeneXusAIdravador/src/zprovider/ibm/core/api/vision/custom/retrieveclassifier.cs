/*
 * Fetches the details of one IBM Visual Recognition classifier by id and returns them, or an
 * error, in an SdtClassifierDetails. ExecutePrivate checks the api key and the id, and stops with
 * a coded error on the first blank one. It then puts the id into the request parameters, sets
 * headers, serializes all four collections into an SdtRequest and calls callapi. The response
 * payload is parsed into the result, and on any status other than 200 the same fallback chain as
 * classifier creation picks a non-blank error description. Every exit passes through cleanup.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System.Net;
using System.Net.Security;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
	public class retrieveclassifier : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public retrieveclassifier( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public retrieveclassifier( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(  string aP0_classifierId ,
							  PrireNor aP1_accessProperties ,
							  out SdtClassifierDetails aP2_ClassifierDetails )
		{
			// Inputs are stored before initialize, which does not reset them, so they reach
			// ExecutePrivate intact.
			this.AV9classifierId = aP0_classifierId;
			this.AV19accessProperties = aP1_accessProperties;
			this.AV8ClassifierDetails = new SdtClassifierDetails(context) ;
			initialize();
			ExecutePrivate();
			aP2_ClassifierDetails=this.AV8ClassifierDetails;
		}

		public SdtClassifierDetails executeUdp( string aP0_classifierId ,
												PrireNor aP1_accessProperties )
		{
			// The out value lands in a field, and the method returns the same result object.
			execute(aP0_classifierId, aP1_accessProperties, out aP2_ClassifierDetails);
			return AV8ClassifierDetails ;
		}

		public void executeSubmit( string aP0_classifierId ,
								   PrireNor aP1_accessProperties ,
								   out SdtClassifierDetails aP2_ClassifierDetails )
		{
			// Stores the inputs as execute does, but runs through SubmitImpl instead of calling
			// initialize and ExecutePrivate directly.
			this.AV9classifierId = aP0_classifierId;
			this.AV19accessProperties = aP1_accessProperties;
			this.AV8ClassifierDetails = new SdtClassifierDetails(context) ;
			SubmitImpl();
			aP2_ClassifierDetails=this.AV8ClassifierDetails;
		}

		protected override void ExecutePrivate( )
		{
			AV16Request.gxTpr_Api = "RetrieveClassifier";
			AV16Request.gxTpr_Catalog = "VisualRecognition";
			AV16Request.gxTpr_Provider = "IBM";
			AV13key = AV19accessProperties.Get("apikey");
			// A blank or all-space key yields GXAI4000 before the id is checked, so a call missing
			// both reports only the key.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13key)) ) )
			{
				AV10Exception = "GXAI4000";
				AV8ClassifierDetails.gxTpr_Error.gxTpr_Error_id = AV10Exception;
				AV8ClassifierDetails.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9classifierId)) ) )
			{
				AV10Exception = "GXAI4100";
				AV8ClassifierDetails.gxTpr_Error.gxTpr_Error_id = AV10Exception;
				AV8ClassifierDetails.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
				// For example, an empty classifierId gives GXAI4100 with %1 replaced by the
				// literal text &classifierId.
				AV8ClassifierDetails.gxTpr_Error.gxTpr_Description = StringUtil.StringReplace( AV8ClassifierDetails.gxTpr_Error.gxTpr_Description, "%1", "&classifierId");
				cleanup();
				return  ;
			}
			AV16Request.gxTpr_Credentials.gxTpr_Username = "apikey";
			AV16Request.gxTpr_Credentials.gxTpr_Password = AV13key;
			AV18baseUrl = AV19accessProperties.Get("url");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18baseUrl)) )
			{
				AV12Headers.Set(context.GetMessage( "Host", ""), AV18baseUrl);
			}
			// The id travels in Parameters under classifierId; Forms and LocalFiles stay empty,
			// and no Content-Type header is set.
			AV15Parameters.Set("classifierId", AV9classifierId);
			AV12Headers.Set("Authorization", "Bearer {token}");
			AV12Headers.Set("Accept", "application/json");
			AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
			AV16Request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV16Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV16Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV16Request, out  AV17Response) ;
			// The payload is parsed into the result before the status is checked, so fields that
			// match are filled even on failure.
			AV8ClassifierDetails.FromJSonString( AV17Response.gxTpr_Payload, null);
			if ( AV17Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			else
			{
				// Fallback order: parsed description, then code and error text, then status and
				// statusInfo, then the HTTP status and response description, and finally the raw
				// payload.
				AV8ClassifierDetails.gxTpr_Error.FromJSonString( AV17Response.gxTpr_Payload, null);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Error.gxTpr_Description)) )
				{
					cleanup();
					return  ;
				}
				else
				{
					// Width 4 with no decimals, then trimmed, so code 404 becomes "404".
					AV8ClassifierDetails.gxTpr_Error.gxTpr_Error_id = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ClassifierDetails.gxTpr_Error.gxTpr_Code), 4, 0));
					AV8ClassifierDetails.gxTpr_Error.gxTpr_Description = AV8ClassifierDetails.gxTpr_Error.gxTpr_Error;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Error.gxTpr_Description)) )
					{
						cleanup();
						return  ;
					}
					else
					{
						AV8ClassifierDetails.gxTpr_Error.gxTpr_Error_id = AV8ClassifierDetails.gxTpr_Error.gxTpr_Status;
						AV8ClassifierDetails.gxTpr_Error.gxTpr_Description = AV8ClassifierDetails.gxTpr_Error.gxTpr_Statusinfo;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Error.gxTpr_Description)) )
						{
							cleanup();
							return  ;
						}
						else
						{
							AV8ClassifierDetails.gxTpr_Error.gxTpr_Error_id = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
							AV8ClassifierDetails.gxTpr_Error.gxTpr_Description = AV17Response.gxTpr_Description;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDetails.gxTpr_Error.gxTpr_Description)) )
							{
								cleanup();
								return  ;
							}
							else
							{
								// With no description found anywhere, the raw payload is kept in
								// the error text, and the description stays blank.
								AV8ClassifierDetails.gxTpr_Error.gxTpr_Error = AV17Response.gxTpr_Payload;
								cleanup();
								return  ;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context; cursors are always
		/// closed before ExitApp.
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
			// Fresh working objects keep headers and parameters from an earlier run out of the
			// next request.
			AV8ClassifierDetails = new SdtClassifierDetails(context);
			AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV13key = "";
			AV10Exception = "";
			AV18baseUrl = "";
			AV12Headers = new PrireNor();
			AV15Parameters = new PrireNor();
			AV11Forms = new PrireNor();
			AV14LocalFiles = new PrireNor();
			AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV9classifierId ;
		private string AV13key ;
		private string AV10Exception ;
		private string AV18baseUrl ;
		private PrireNor AV11Forms ;
		private PrireNor AV14LocalFiles ;
		private PrireNor AV19accessProperties ;
		private PrireNor AV12Headers ;
		private PrireNor AV15Parameters ;
		private SdtClassifierDetails AV8ClassifierDetails ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
		private SdtClassifierDetails aP2_ClassifierDetails ;
	}
}
