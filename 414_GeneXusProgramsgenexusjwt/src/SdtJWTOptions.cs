/*
 * Gathers the settings a JWT operation uses in one GeneXusJWT JWTOptions instance per wrapper:
 * keys, a certificate, a secret, registered, public and custom-time claims, header parameters and
 * a revocation list. Each method creates that instance when the field is null and forwards its
 * arguments to it. The claim adders return the wrapped boolean result, while the other setters
 * return nothing. Key, certificate and revocation-list wrappers are unwrapped through their
 * ExternalInstance properties. SdtJWTCreator unwraps this class the same way, so whatever is
 * configured here is the object its operations receive.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs.genexusjwt
{
	[Serializable]
	public class SdtJWTOptions : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static, so one table is shared by every SdtJWTOptions and created on the first JsonMap
		/// call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[ XmlIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use; every later call on this wrapper reaches the same options object
		/// unless ExternalInstance is set.
		/// </summary>
		protected GeneXusJWT.GenexusComons.JWTOptions GeneXusJWT_JWTOptions_externalReference = null;

		public SdtJWTOptions( )
		{
		}

		public SdtJWTOptions( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Returns the mapped name or null when no entry exists; a null value makes Hashtable throw
		/// ArgumentNullException.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public void addrevocationlist( SdtRevocationList gxTp_revocationList )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			// A null argument throws before the call. An SdtRevocationList that was never used
			// passes a newly created list, because its getter creates one.
			GeneXusJWT.GenexusJWTUtils.RevocationList revocationList = (GeneXusJWT.GenexusJWTUtils.RevocationList)gxTp_revocationList.ExternalInstance;
			GeneXusJWT_JWTOptions_externalReference.AddRevocationList(revocationList);
		}

		public void detelerevocationlist( )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			GeneXusJWT_JWTOptions_externalReference.DeteleRevocationList();
		}

		public bool addcustomtimevalidationclaim( string gxTp_registeredClaimKey, string gxTp_registeredClaimValue, string gxTp_customTime )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool result = false;
			// The key, value and time strings go through unparsed; the returned boolean is the
			// wrapped method's result as given.
			result = GeneXusJWT_JWTOptions_externalReference.AddCustomTimeValidationClaim(gxTp_registeredClaimKey, gxTp_registeredClaimValue, gxTp_customTime);
			return result;
		}

		public bool addregisteredclaim( string gxTp_registeredClaimKey, string gxTp_registeredClaimValue )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool result = false;
			// Forwarded as given, with the wrapped boolean returned unchanged; no key or value
			// checks happen in this wrapper.
			result = GeneXusJWT_JWTOptions_externalReference.AddRegisteredClaim(gxTp_registeredClaimKey, gxTp_registeredClaimValue);
			return result;
		}

		public bool addpublicclaim( string gxTp_publicClaimKey, string gxTp_publicClaimValue )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool result = false;
			result = GeneXusJWT_JWTOptions_externalReference.AddPublicClaim(gxTp_publicClaimKey, gxTp_publicClaimValue);
			return result;
		}

		public void setprivatekey( GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			// The cast requires the key wrapper's ExternalInstance to be a PrivateKeyManager; any
			// other object throws InvalidCastException here.
			SecurityAPICommons.Keys.PrivateKeyManager privateKey = (SecurityAPICommons.Keys.PrivateKeyManager)gxTp_privateKey.ExternalInstance;
			GeneXusJWT_JWTOptions_externalReference.SetPrivateKey(privateKey);
		}

		public void setcertificate( GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			// The cast requires the certificate wrapper's underlying object to be a
			// CertificateX509, otherwise InvalidCastException is thrown.
			SecurityAPICommons.Keys.CertificateX509 certificate = (SecurityAPICommons.Keys.CertificateX509)gxTp_certificate.ExternalInstance;
			GeneXusJWT_JWTOptions_externalReference.SetCertificate(certificate);
		}

		public void setsecret( string gxTp_secret )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			// The secret string is passed on as given, with no checks in this wrapper.
			GeneXusJWT_JWTOptions_externalReference.SetSecret(gxTp_secret);
		}

		public bool haserror( )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool result = false;
			// Queries the same options instance the setters filled, so it reflects that object and
			// not a newly made one.
			result = GeneXusJWT_JWTOptions_externalReference.HasError();
			return result;
		}

		public string geterrorcode( )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			string result = "";
			result = GeneXusJWT_JWTOptions_externalReference.GetErrorCode();
			return result;
		}

		public string geterrordescription( )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			string result = "";
			result = GeneXusJWT_JWTOptions_externalReference.GetErrorDescription();
			return result;
		}

		public void addheaderparameter( string gxTp_name, string gxTp_value )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			// Name and value are forwarded unchanged; nothing is returned to the caller.
			GeneXusJWT_JWTOptions_externalReference.AddHeaderParameter(gxTp_name, gxTp_value);
		}

		public void setpublickey( GeneXus.Programs.securityapicommons.SdtPublicKey gxTp_publicKey )
		{
			if ( GeneXusJWT_JWTOptions_externalReference == null )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			// The cast requires the wrapper's underlying object to be a SecurityAPICommons
			// PublicKey, otherwise InvalidCastException is thrown.
			SecurityAPICommons.Commons.PublicKey publicKey = (SecurityAPICommons.Commons.PublicKey)gxTp_publicKey.ExternalInstance;
			GeneXusJWT_JWTOptions_externalReference.SetPublicKey(publicKey);
		}

		/// <summary>
		/// SdtJWTCreator reads this getter to obtain the options. Settings made through this
		/// wrapper before the setter replaces the object stay on the old object.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_JWTOptions_externalReference == null )
				{
					GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
				}
				return GeneXusJWT_JWTOptions_externalReference;
			}
			set {
				GeneXusJWT_JWTOptions_externalReference = (GeneXusJWT.GenexusComons.JWTOptions)value;
			}
		}

		/// <summary>
		/// Static backing field: setting it on one wrapper changes it for all SdtJWTOptions.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
		}
	}
}
