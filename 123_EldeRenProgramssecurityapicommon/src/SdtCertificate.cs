/*
 * Wraps a SecurityAPICommons CertificateX509 as a GeneXus user type. It forwards loading from a
 * file path, from Base64 text or from a PKCS12 store (path, alias and password), export to Base64,
 * and the error queries to one wrapped certificate. That certificate is created lazily by
 * whichever member is touched first, so loaders, exports, error queries and all seven properties
 * act on the same object unless ExternalInstance replaces it. Property setters write through to
 * the certificate and then record the changed name with SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;
namespace GeneXus.Programs.securityapicommons
{
	[Serializable]
	public class SdtCertificate : GxUserType, IGxExternalObject
	{
		public SdtCertificate( )
		{
			/* Constructor for serialization */
		}

		public SdtCertificate(IGxContext context)
		{
			// The context is stored before initialize runs. The parameterless constructor sets
			// neither.
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Resolves names through a static table shared by all instances and created on first call.
		/// Nothing here fills it, so every lookup returns null, and a null argument throws from the
		/// Hashtable indexer.
		/// </summary>
		public override String JsonMap(String value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public bool load( string gxTp_filePath )
		{
			// Every member repeats this lazy creation. The first call of any kind builds the
			// certificate, so calling load first and tobase64 later works on one object.
			if (SecurityAPICommons_Certificate_externalReference == null)
			{
				SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
			}
			bool returnload = false;
			// Returns the wrapped Load result directly. On false, the error queries on this same
			// wrapper read the wrapped certificate's error state.
			returnload = SecurityAPICommons_Certificate_externalReference.Load(gxTp_filePath);
			return returnload ;
		}

		/// <summary>
		/// On a fresh wrapper this exports a certificate that nothing has loaded yet. Whatever the
		/// wrapped ToBase64 returns then is passed through.
		/// </summary>
		public string tobase64( )
		{
			if (SecurityAPICommons_Certificate_externalReference == null)
			{
				SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
			}
			string returntoBase64 = "";
			returntoBase64 = SecurityAPICommons_Certificate_externalReference.ToBase64();
			return returntoBase64 ;
		}

		public bool frombase64( string gxTp_stringBase64 )
		{
			if (SecurityAPICommons_Certificate_externalReference == null)
			{
				SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
			}
			bool returnfromBase64 = false;
			returnfromBase64 = SecurityAPICommons_Certificate_externalReference.FromBase64(gxTp_stringBase64);
			return returnfromBase64 ;
		}

		public bool loadpkcs12( string gxTp_filePath ,
		                        string gxTp_alias ,
		                        string gxTp_password )
		{
			if (SecurityAPICommons_Certificate_externalReference == null)
			{
				SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
			}
			bool returnloadPKCS12 = false;
			// Path, alias and password are forwarded in that order without checks, so empty or
			// null values reach the wrapped LoadPKCS12 as given.
			returnloadPKCS12 = SecurityAPICommons_Certificate_externalReference.LoadPKCS12(gxTp_filePath, gxTp_alias, gxTp_password);
			return returnloadPKCS12 ;
		}

		/// <summary>
		/// Reads the error flag of the current wrapped certificate. Before any load, that is a
		/// fresh, unloaded certificate.
		/// </summary>
		public bool haserror( )
		{
			if (SecurityAPICommons_Certificate_externalReference == null)
			{
				SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
			}
			bool returnhasError = false;
			returnhasError = SecurityAPICommons_Certificate_externalReference.HasError();
			return returnhasError ;
		}

		public string geterrorcode( )
		{
			if (SecurityAPICommons_Certificate_externalReference == null)
			{
				SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
			}
			string returngetErrorCode = "";
			returngetErrorCode = SecurityAPICommons_Certificate_externalReference.GetErrorCode();
			return returngetErrorCode ;
		}

		public string geterrordescription( )
		{
			if (SecurityAPICommons_Certificate_externalReference == null)
			{
				SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
			}
			string returngetErrorDescription = "";
			returngetErrorDescription = SecurityAPICommons_Certificate_externalReference.GetErrorDescription();
			return returngetErrorDescription ;
		}

		/// <summary>
		/// Reading Issuer on a new wrapper first creates an empty certificate, so the getter never
		/// dereferences null.
		/// </summary>
		public string gxTpr_Issuer
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference.Issuer;
				}

			set {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					// The value is written to the wrapped certificate before SetDirty runs. If
					// that assignment throws, the name is not marked dirty.
					SecurityAPICommons_Certificate_externalReference.Issuer = value;
					SetDirty("Issuer");
				}

		}

		public string gxTpr_Subject
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference.Subject;
				}

			set {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					SecurityAPICommons_Certificate_externalReference.Subject = value;
					SetDirty("Subject");
				}

		}

		public string gxTpr_Serialnumber
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference.SerialNumber;
				}

			set {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					SecurityAPICommons_Certificate_externalReference.SerialNumber = value;
					// The dirty name is the property suffix Serialnumber, not the wrapped member
					// name SerialNumber.
					SetDirty("Serialnumber");
				}

		}

		public string gxTpr_Thumbprint
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference.Thumbprint;
				}

			set {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					SecurityAPICommons_Certificate_externalReference.Thumbprint = value;
					SetDirty("Thumbprint");
				}

		}

		/// <summary>
		/// The date passes through as a DateTime, unchanged in both directions. No time zone or
		/// range handling happens here.
		/// </summary>
		public DateTime gxTpr_Notafter
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference.NotAfter;
				}

			set {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					SecurityAPICommons_Certificate_externalReference.NotAfter = value;
					SetDirty("Notafter");
				}

		}

		public DateTime gxTpr_Notbefore
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference.NotBefore;
				}

			set {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					SecurityAPICommons_Certificate_externalReference.NotBefore = value;
					SetDirty("Notbefore");
				}

		}
		/// <summary>
		/// Version is an int read from and written to the wrapped certificate as is. SetDirty marks
		/// Version after the write.
		/// </summary>
		public int gxTpr_Version
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference.Version;
				}

			set {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					SecurityAPICommons_Certificate_externalReference.Version = value;
					SetDirty("Version");
				}

		}

		public  object ExternalInstance
		{
			get {
					if (SecurityAPICommons_Certificate_externalReference == null)
					{
						SecurityAPICommons_Certificate_externalReference = new SecurityAPICommons.Keys.CertificateX509();
					}
					return SecurityAPICommons_Certificate_externalReference;
				}

			set {
					// A value of another type throws InvalidCastException. Null is accepted, and
					// the next member access builds a fresh certificate, dropping any loaded data.
					SecurityAPICommons_Certificate_externalReference = (SecurityAPICommons.Keys.CertificateX509)(value);
				}

		}

		/// <summary>
		/// Stored in a static field, so assigning it through one wrapper changes it for every
		/// SdtCertificate.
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

		public  void initialize( )
		{
			return  ;
		}
		static Hashtable mapper;
		/// <summary>
		/// The single wrapped certificate shared by all members of this wrapper. It stays null
		/// until first access or an ExternalInstance assignment.
		/// </summary>
		protected SecurityAPICommons.Keys.CertificateX509 SecurityAPICommons_Certificate_externalReference=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

}
