/*
 * Gives GeneXus code signing and signature checking by passing each call to one external
 * AsymmetricSigner kept in a field and created by whichever member runs first. Certificate,
 * private key and public key wrappers are unwrapped through their ExternalInstance and cast to the
 * external key types before the call. Strings and booleans are passed in and returned unchanged.
 * The error members ask that same stored object, so call them on the wrapper that ran the sign or
 * verify call being checked.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
namespace GeneXus.Programs.genexuscryptography{
	[SerializableAttribute]
	public class SdtAsymmetricSigner : GxUserType, IGxExternalObject 
	{
		/// <summary>
		/// Static, so all instances share it, and JsonMap creates it on first use; no member of
		/// this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Static type metadata for the whole class, read and written through TypeInfo and left out
		/// of XML and SOAP serialization.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until a member first needs it; from then on every method works on this one object.
		/// </summary>
		protected DaldeBex.Asymmetric.AsymmetricSigner DaldeBex_AsymmetricSigner_externalReference=null;
		public SdtAsymmetricSigner( )
		{
		}
		/// <summary>
		/// Stores the GeneXus context and then calls initialize, which is empty here; the
		/// parameterless constructor does neither.
		/// </summary>
		public SdtAsymmetricSigner( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks a name up in the static mapper. Since nothing is added to it, a call such as
		/// JsonMap("x") gets null from the Hashtable indexer.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Returns the external verify result unchanged.
		/// </summary>
		public  bool doverify( GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                              string gxTp_plainText ,
                              string gxTp_signature )
		{
			// Every member repeats this lazy creation, so any of them can be the first call on a
			// new wrapper.
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			bool returnbool ;
			returnbool = false;
			SecurityAPICommons.Keys.CertificateX509 externalParm0;
			// A null certificate throws NullReferenceException here. An ExternalInstance that is
			// not a CertificateX509 throws InvalidCastException before the signer is reached.
			externalParm0 = (SecurityAPICommons.Keys.CertificateX509)(gxTp_certificate.ExternalInstance);
			returnbool = DaldeBex_AsymmetricSigner_externalReference.DoVerify(externalParm0,gxTp_plainText,gxTp_signature);
			return returnbool ;
		}

		public  string dosign( GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_key ,
                              string gxTp_hashAlgorithm ,
                              string gxTp_plainText )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			string returnstring ;
			returnstring = "";
			SecurityAPICommons.Keys.PrivateKeyManager externalParm0;
			// A null key throws here, and an ExternalInstance that is not a PrivateKeyManager
			// throws InvalidCastException.
			externalParm0 = (SecurityAPICommons.Keys.PrivateKeyManager)(gxTp_key.ExternalInstance);
			returnstring = DaldeBex_AsymmetricSigner_externalReference.DoSign(externalParm0,gxTp_hashAlgorithm,gxTp_plainText);
			return returnstring ;
		}

		/// <summary>
		/// On a new wrapper this first creates a signer and then asks that signer for its error
		/// flag.
		/// </summary>
		public  bool haserror( )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_AsymmetricSigner_externalReference.HasError();
			return returnbool ;
		}

		public  string geterrorcode( )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_AsymmetricSigner_externalReference.GetErrorCode();
			return returnstring ;
		}

		public  string geterrordescription( )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_AsymmetricSigner_externalReference.GetErrorDescription();
			return returnstring ;
		}

		/// <summary>
		/// Like dosign, but passes a file path instead of the text.
		/// </summary>
		public  string dosignfile( GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_key ,
                                  string gxTp_hashAlgorithm ,
                                  string gxTp_path )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			string returnstring ;
			returnstring = "";
			SecurityAPICommons.Keys.PrivateKeyManager externalParm0;
			externalParm0 = (SecurityAPICommons.Keys.PrivateKeyManager)(gxTp_key.ExternalInstance);
			returnstring = DaldeBex_AsymmetricSigner_externalReference.DoSignFile(externalParm0,gxTp_hashAlgorithm,gxTp_path);
			return returnstring ;
		}

		public  bool doverifyfile( GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate ,
                                  string gxTp_path ,
                                  string gxTp_signature )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			bool returnbool ;
			returnbool = false;
			SecurityAPICommons.Keys.CertificateX509 externalParm0;
			externalParm0 = (SecurityAPICommons.Keys.CertificateX509)(gxTp_certificate.ExternalInstance);
			returnbool = DaldeBex_AsymmetricSigner_externalReference.DoVerifyFile(externalParm0,gxTp_path,gxTp_signature);
			return returnbool ;
		}

		/// <summary>
		/// Takes a bare public key instead of a certificate, with the hash algorithm as an added
		/// last argument.
		/// </summary>
		public  bool doverifywithpublickey( GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                           string gxTp_plainText ,
                                           string gxTp_signature ,
                                           string gxTp_hashAlgorithm )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			bool returnbool ;
			returnbool = false;
			SecurityAPICommons.Commons.PublicKey externalParm0;
			externalParm0 = (SecurityAPICommons.Commons.PublicKey)(gxTp_publicKey.ExternalInstance);
			returnbool = DaldeBex_AsymmetricSigner_externalReference.DoVerifyWithPublicKey(externalParm0,gxTp_plainText,gxTp_signature,gxTp_hashAlgorithm);
			return returnbool ;
		}

		public  bool doverifyfilewithpublickey( GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey ,
                                               string gxTp_path ,
                                               string gxTp_signature ,
                                               string gxTp_hashAlgorithm )
		{
			if ( DaldeBex_AsymmetricSigner_externalReference == null )
			{
				DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
			}
			bool returnbool ;
			returnbool = false;
			SecurityAPICommons.Commons.PublicKey externalParm0;
			externalParm0 = (SecurityAPICommons.Commons.PublicKey)(gxTp_publicKey.ExternalInstance);
			returnbool = DaldeBex_AsymmetricSigner_externalReference.DoVerifyFileWithPublicKey(externalParm0,gxTp_path,gxTp_signature,gxTp_hashAlgorithm);
			return returnbool ;
		}

		/// <summary>
		/// The getter creates the signer if needed, so it never returns null.
		/// </summary>
		public Object ExternalInstance 
		{
			get{
				if ( DaldeBex_AsymmetricSigner_externalReference == null )
				{
					DaldeBex_AsymmetricSigner_externalReference = new DaldeBex.Asymmetric.AsymmetricSigner();
				}
				return DaldeBex_AsymmetricSigner_externalReference;
			}
			set{
				// Throws InvalidCastException for any object that is not an AsymmetricSigner.
				// After null is assigned, the next call creates a new signer.
				DaldeBex_AsymmetricSigner_externalReference =(DaldeBex.Asymmetric.AsymmetricSigner)(value);
			}
		}

		/// <summary>
		/// Backed by the static _typeProps, so setting it on one instance changes it for all
		/// instances.
		/// </summary>
		override protected GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				 _typeProps=value;
			}
		}

		public void initialize( )
		{
		}

	}
}
