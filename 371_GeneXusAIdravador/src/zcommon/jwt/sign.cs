/*
 * Signs a text with the private key in a PKCS#12 file and then deletes that file. The key is
 * loaded with the given password. On success the signer computes the signature with the given hash
 * algorithm name, such as "SHA256" from jwt.encode; on failure the signature stays "" and the
 * key's error description is logged. The file is deleted on both paths, and the path, a masked
 * password, any load error and the delete result go to both debug logs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon.jwt;
using GeneXus.AI.dravador.zcommon.encoding;
using GeneXus.AI.dravador.zcommon.strings;
using GeneXus.AI.dravador.zcommon.sign;
using GeneXus.AI.dravador.zcommon.debug;
using GeneXus.AI.dravador.zcommon.debug.custom;
using GeneXus.AI.dravador.zcommon;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zcommon.jwt
{
	public class sign : GXProcedure
	{
		public sign( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public sign( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Returns "" as the signature whenever the key could not be loaded.
		/// </summary>
		public void execute( String aP0_content ,
							 String aP1_p12FilePath ,
							 String aP2_p12FilePass ,
							 String aP3_cryptoHashAlgorithm ,
							 out String aP4_Signature )
		{
			this.AV8content = aP0_content;
			this.AV18p12FilePath = aP1_p12FilePath;
			this.AV17p12FilePass = aP2_p12FilePass;
			this.AV21cryptoHashAlgorithm = aP3_cryptoHashAlgorithm;
			this.AV19Signature = "" ;
			initialize();
			ExecutePrivate();
			aP4_Signature=this.AV19Signature;
		}

		public String executeUdp( String aP0_content ,
								  String aP1_p12FilePath ,
								  String aP2_p12FilePass ,
								  String aP3_cryptoHashAlgorithm )
		{
			execute(aP0_content, aP1_p12FilePath, aP2_p12FilePass, aP3_cryptoHashAlgorithm, out aP4_Signature);
			return AV19Signature ;
		}

		public void executeSubmit( String aP0_content ,
								   String aP1_p12FilePath ,
								   String aP2_p12FilePass ,
								   String aP3_cryptoHashAlgorithm ,
								   out String aP4_Signature )
		{
			this.AV8content = aP0_content;
			this.AV18p12FilePath = aP1_p12FilePath;
			this.AV17p12FilePass = aP2_p12FilePass;
			this.AV21cryptoHashAlgorithm = aP3_cryptoHashAlgorithm;
			this.AV19Signature = "" ;
			SubmitImpl();
			aP4_Signature=this.AV19Signature;
		}

		protected override void ExecutePrivate()
		{
			AV14logProperties = new PrireNor();
			// The password is logged as "****"; only the path appears as given.
			AV14logProperties.Set("CertFile", StringUtil.Format( "{\"path\":\"%1\",\"pass\":\"%2\"}", AV18p12FilePath, "****", "", "", "", "", "", "", ""));
			// loadpkcs12 reports failure by returning false, which leads to the logging branch
			// rather than to an exception.
			if ( AV22cryptoPrivateKey.loadpkcs12(AV18p12FilePath, "", AV17p12FilePass) )
			{
				AV19Signature = AV20cryptoAsymmetricSigner.dosign(AV22cryptoPrivateKey,AV21cryptoHashAlgorithm, AV8content);
			}
			else
			{
				AV14logProperties.Set("CertLoad", StringUtil.Format( "Error: %1", AV22cryptoPrivateKey.geterrordescription(), "", "", "", "", "", "", "", ""));
			}
			// Runs whether or not signing succeeded, so a second call with the same path finds no
			// file; the delete's error text is logged as CertGone.
			AV16p12File.Source = AV18p12FilePath;
			AV16p12File.Delete();
			AV14logProperties.Set("CertGone", AV16p12File.ErrDescription);
			AV15logPropertiesJson = AV14logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV15logPropertiesJson,  AV23Pgmname);
			new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV15logPropertiesJson,  AV23Pgmname);
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV19Signature = "";
			AV14logProperties = new PrireNor();
			AV22cryptoPrivateKey = new GeneXus.Programs.securityapicommons.SdtPrivateKey(context);
			AV20cryptoAsymmetricSigner = new GeneXus.Programs.genexuscryptography.SdtAsymmetricSigner(context);
			// The file object starts at the application's physical path; setting Source later
			// points it at the certificate.
			AV16p12File = new GxFile(context.GetPhysicalPath());
			AV15logPropertiesJson ="";
			AV23Pgmname = "";
			AV23Pgmname = "DravaDor.zCommon.JWT.Sign";
			AV23Pgmname = "DravaDor.zCommon.JWT.Sign";
		}

		private String AV21cryptoHashAlgorithm ;
		private String AV23Pgmname ;
		private String AV8content ;
		private String AV18p12FilePath ;
		private String AV17p12FilePass ;
		private String AV19Signature ;
		private String AV15logPropertiesJson ;
		private GxFile AV16p12File ;
		private PrireNor AV14logProperties ;
		private GeneXus.Programs.securityapicommons.SdtPrivateKey AV22cryptoPrivateKey ;
		private GeneXus.Programs.genexuscryptography.SdtAsymmetricSigner AV20cryptoAsymmetricSigner ;
		private String aP4_Signature ;
	}

}
