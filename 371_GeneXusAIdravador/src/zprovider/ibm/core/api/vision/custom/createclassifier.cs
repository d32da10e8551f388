/*
 * Asks the IBM Visual Recognition catalog to create a custom classifier and returns the result, or
 * an error, in an SdtCustomClassifier. ExecutePrivate first checks the api key, the positive
 * example properties and the name, and stops with a coded error on the first failure. It then
 * fills the header, form and local-file collections, serializes them into an SdtRequest and hands
 * that to callapi. The response payload is parsed into the result. On any status other than 200, a
 * chain of fallbacks picks the first non-blank error description. Every exit goes through cleanup.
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
	public class createclassifier : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and IsMain makes cleanup
		/// close that context's connections.
		/// </summary>
		public createclassifier( )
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
		public createclassifier( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_name ,
							 PrireNor aP1_posZipPathProperties ,
							 string aP2_negZipPath ,
							 PrireNor aP3_accessProperties ,
							 out SdtCustomClassifier aP4_CustomClassifier )
		{
			// Inputs are stored before initialize, which resets only working fields and the
			// result, so the inputs survive it.
			this.AV14name = aP0_name;
			this.AV19posZipPathProperties = aP1_posZipPathProperties;
			this.AV15negZipPath = aP2_negZipPath;
			this.AV24accessProperties = aP3_accessProperties;
			this.AV8CustomClassifier = new SdtCustomClassifier(context) ;
			initialize();
			ExecutePrivate();
			aP4_CustomClassifier=this.AV8CustomClassifier;
		}

		public SdtCustomClassifier executeUdp( string aP0_name ,
											   PrireNor aP1_posZipPathProperties ,
											   string aP2_negZipPath ,
											   PrireNor aP3_accessProperties )
		{
			// The out value lands in a field, and the method returns the same object that execute
			// produced.
			execute(aP0_name, aP1_posZipPathProperties, aP2_negZipPath, aP3_accessProperties, out aP4_CustomClassifier);
			return AV8CustomClassifier ;
		}

		public void executeSubmit( string aP0_name ,
								   PrireNor aP1_posZipPathProperties ,
								   string aP2_negZipPath ,
								   PrireNor aP3_accessProperties ,
								   out SdtCustomClassifier aP4_CustomClassifier )
		{
			// Stores the same inputs as execute but runs through SubmitImpl instead of calling
			// initialize and ExecutePrivate here.
			this.AV14name = aP0_name;
			this.AV19posZipPathProperties = aP1_posZipPathProperties;
			this.AV15negZipPath = aP2_negZipPath;
			this.AV24accessProperties = aP3_accessProperties;
			this.AV8CustomClassifier = new SdtCustomClassifier(context) ;
			SubmitImpl();
			aP4_CustomClassifier=this.AV8CustomClassifier;
		}

		protected override void ExecutePrivate( )
		{
			AV21Request.gxTpr_Api = "CreateClassifier";
			AV21Request.gxTpr_Catalog = "VisualRecognition";
			AV21Request.gxTpr_Provider = "IBM";
			AV12key = AV24accessProperties.Get("apikey");
			// The double negation fails when the key is empty or made only of trailing blanks; for
			// example "   " trims to "" and yields GXAI4000.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12key)) ) )
			{
				AV9Exception = "GXAI4000";
				AV8CustomClassifier.gxTpr_Error.gxTpr_Error_id = AV9Exception;
				AV8CustomClassifier.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			// Fails with GXAI4025 when ispropertiesempty returns true for the positive example
			// properties.
			if ( ! ( ! new GeneXus.AI.dravador.zcommon.misc.ispropertiesempty(context).executeUdp( AV19posZipPathProperties)) )
			{
				AV9Exception = "GXAI4025";
				AV8CustomClassifier.gxTpr_Error.gxTpr_Error_id = AV9Exception;
				AV8CustomClassifier.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14name)) ) )
			{
				AV9Exception = "GXAI4100";
				AV8CustomClassifier.gxTpr_Error.gxTpr_Error_id = AV9Exception;
				AV8CustomClassifier.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
				// The %1 in the looked-up message is replaced with the literal text &name, which
				// names the missing parameter.
				AV8CustomClassifier.gxTpr_Error.gxTpr_Description = StringUtil.StringReplace( AV8CustomClassifier.gxTpr_Error.gxTpr_Description, "%1", "&name");
				cleanup();
				return  ;
			}
			// The key is sent as the password, with the fixed username apikey.
			AV21Request.gxTpr_Credentials.gxTpr_Username = "apikey";
			AV21Request.gxTpr_Credentials.gxTpr_Password = AV12key;
			AV23baseUrl = AV24accessProperties.Get("url");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23baseUrl)) )
			{
				// The Host header is added only when a url property is present; its name goes
				// through GetMessage.
				AV11Headers.Set(context.GetMessage( "Host", ""), AV23baseUrl);
			}
			AV11Headers.Set("Authorization", "Bearer {token}");
			AV11Headers.Set("Content-Type", "multipart/form-data");
			AV11Headers.Set("Accept", "application/json");
			AV10Forms.Set("name", AV14name);
			AV20property = AV19posZipPathProperties.GetFirst();
			// Each positive property becomes one local file entry: key Cats with value cats.zip
			// gives cats_positive_examples mapped to cats.zip. Keys that differ only in case
			// produce the same entry key.
			while ( ! AV19posZipPathProperties.Eof( ) )
			{
				AV18posPropKey = StringUtil.Format( "%1_positive_examples", StringUtil.Lower( AV20property.Key), "", "", "", "", "", "", "", "");
				AV17posFilePath = AV20property.Value;
				AV13LocalFiles.Set(AV18posPropKey, AV17posFilePath);
				AV20property = AV19posZipPathProperties.GetNext();
			}
			// The negative examples file is optional and is added only when its path is non-blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15negZipPath)) )
			{
				AV13LocalFiles.Set("negative_examples", AV15negZipPath);
			}
			// The four collections go to callapi as JSON strings on the request, not as objects.
			AV21Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV21Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV21Request.gxTpr_Forms = AV10Forms.ToJSonString();
			AV21Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV21Request, out  AV22Response) ;
			// The payload is parsed into the result before the status is checked, so non-200
			// responses also fill any matching fields.
			AV8CustomClassifier.FromJSonString( AV22Response.gxTpr_Payload, null);
			if ( AV22Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			else
			{
				// Fallback chain: keep a parsed description; otherwise use code and error text;
				// otherwise status and statusInfo; otherwise the HTTP status and response
				// description; otherwise the raw payload. For example, status 404 with payload
				// {"code":404,"error":"Not found"} stops at the second step with id "404".
				AV8CustomClassifier.gxTpr_Error.FromJSonString( AV22Response.gxTpr_Payload, null);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CustomClassifier.gxTpr_Error.gxTpr_Description)) )
				{
					cleanup();
					return  ;
				}
				else
				{
					// Str with width 4 and no decimals pads the code with leading spaces, which
					// Trim removes, so 404 becomes "404".
					AV8CustomClassifier.gxTpr_Error.gxTpr_Error_id = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CustomClassifier.gxTpr_Error.gxTpr_Code), 4, 0));
					AV8CustomClassifier.gxTpr_Error.gxTpr_Description = AV8CustomClassifier.gxTpr_Error.gxTpr_Error;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CustomClassifier.gxTpr_Error.gxTpr_Description)) )
					{
						cleanup();
						return  ;
					}
					else
					{
						AV8CustomClassifier.gxTpr_Error.gxTpr_Error_id = AV8CustomClassifier.gxTpr_Error.gxTpr_Status;
						AV8CustomClassifier.gxTpr_Error.gxTpr_Description = AV8CustomClassifier.gxTpr_Error.gxTpr_Statusinfo;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CustomClassifier.gxTpr_Error.gxTpr_Description)) )
						{
							cleanup();
							return  ;
						}
						else
						{
							AV8CustomClassifier.gxTpr_Error.gxTpr_Error_id = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Response.gxTpr_Status), 8, 0));
							AV8CustomClassifier.gxTpr_Error.gxTpr_Description = AV22Response.gxTpr_Description;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CustomClassifier.gxTpr_Error.gxTpr_Description)) )
							{
								cleanup();
								return  ;
							}
							else
							{
								// Last resort: with no description anywhere, the raw payload is
								// kept in the error text, and the description stays blank.
								AV8CustomClassifier.gxTpr_Error.gxTpr_Error = AV22Response.gxTpr_Payload;
								cleanup();
								return  ;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Cursors are always closed, but connections only when this instance created its own
		/// context; ExitApp is called after both.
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
			// Builds fresh working objects so a repeated execute does not carry headers, forms or
			// files over from an earlier run.
			AV8CustomClassifier = new SdtCustomClassifier(context);
			AV21Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV12key = "";
			AV9Exception = "";
			AV23baseUrl = "";
			AV11Headers = new PrireNor();
			AV10Forms = new PrireNor();
			AV20property = new GxKeyValuePair();
			AV18posPropKey = "";
			AV17posFilePath = "";
			AV13LocalFiles = new PrireNor();
			AV16Parameters = new PrireNor();
			AV22Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV14name ;
		private string AV15negZipPath ;
		private string AV12key ;
		private string AV9Exception ;
		private string AV23baseUrl ;
		private string AV18posPropKey ;
		private string AV17posFilePath ;
		private PrireNor AV16Parameters ;
		private PrireNor AV19posZipPathProperties ;
		private PrireNor AV24accessProperties ;
		private PrireNor AV11Headers ;
		private PrireNor AV10Forms ;
		private PrireNor AV13LocalFiles ;
		private GxKeyValuePair AV20property ;
		private SdtCustomClassifier AV8CustomClassifier ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV21Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV22Response ;
		private SdtCustomClassifier aP4_CustomClassifier ;
	}
}
