/*
 * Wraps a SecurityAPICommons PrivateKeyManager as a GeneXus user type. It forwards loading (from a
 * key path, a PKCS12 store, an encrypted key file or Base64 text), export to Base64, and the error
 * queries to one manager created on first use. Because every member shares that manager, a key
 * loaded by one call is what tobase64 exports later. The error queries read the state left in that
 * same manager.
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
	public class SdtPrivateKey : GxUserType, IGxExternalObject
	{
		public SdtPrivateKey( )
		{
			/* Constructor for serialization */
		}

		public SdtPrivateKey(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Lookups go to a static table shared by all instances. Nothing here fills it, so they
		/// yield null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public bool load( string gxTp_keyPath )
		{
			// Every member repeats this lazy creation. The first call of any kind builds the
			// manager, and later calls reuse it.
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			bool returnload = false;
			returnload = SecurityAPICommons_PrivateKey_externalReference.Load(gxTp_keyPath);
			return returnload ;
		}

		public bool loadpkcs12( string gxTp_keyPath ,
		                        string gxTp_alias ,
		                        string gxTp_password )
		{
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			bool returnloadPKCS12 = false;
			// Path, alias and password are forwarded in that order, unchecked, so empty or null
			// values reach the wrapped LoadPKCS12 as given.
			returnloadPKCS12 = SecurityAPICommons_PrivateKey_externalReference.LoadPKCS12(gxTp_keyPath, gxTp_alias, gxTp_password);
			return returnloadPKCS12 ;
		}

		/// <summary>
		/// Reads the flag of the current manager. If called first, it asks a freshly built one.
		/// </summary>
		public bool haserror( )
		{
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			bool returnhasError = false;
			returnhasError = SecurityAPICommons_PrivateKey_externalReference.HasError();
			return returnhasError ;
		}

		public string geterrorcode( )
		{
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			string returngetErrorCode = "";
			returngetErrorCode = SecurityAPICommons_PrivateKey_externalReference.GetErrorCode();
			return returngetErrorCode ;
		}

		public string geterrordescription( )
		{
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			string returngetErrorDescription = "";
			returngetErrorDescription = SecurityAPICommons_PrivateKey_externalReference.GetErrorDescription();
			return returngetErrorDescription ;
		}

		public bool frombase64( string gxTp_base64 )
		{
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			bool returnfromBase64 = false;
			returnfromBase64 = SecurityAPICommons_PrivateKey_externalReference.FromBase64(gxTp_base64);
			return returnfromBase64 ;
		}

		/// <summary>
		/// On a fresh wrapper this exports from a manager that has loaded nothing. The wrapped
		/// result is returned as is.
		/// </summary>
		public string tobase64( )
		{
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			string returntoBase64 = "";
			returntoBase64 = SecurityAPICommons_PrivateKey_externalReference.ToBase64();
			return returntoBase64 ;
		}

		public bool loadencrypted( string gxTp_keyPath ,
		                           string gxTp_encryptionPassword )
		{
			if (SecurityAPICommons_PrivateKey_externalReference == null)
			{
				SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
			}
			bool returnloadEncrypted = false;
			// Only the path and the encryption password are forwarded. No alias takes part in this
			// route.
			returnloadEncrypted = SecurityAPICommons_PrivateKey_externalReference.LoadEncrypted(gxTp_keyPath, gxTp_encryptionPassword);
			return returnloadEncrypted ;
		}

		public  object ExternalInstance
		{
			get {
					if (SecurityAPICommons_PrivateKey_externalReference == null)
					{
						SecurityAPICommons_PrivateKey_externalReference = new SecurityAPICommons.Keys.PrivateKeyManager();
					}
					return SecurityAPICommons_PrivateKey_externalReference;
				}

			set {
					// Throws InvalidCastException for another type. Null is allowed, and the next
					// access builds a new manager, losing any loaded key.
					SecurityAPICommons_PrivateKey_externalReference = (SecurityAPICommons.Keys.PrivateKeyManager)(value);
				}

		}

		/// <summary>
		/// Static backing field, shared by every SdtPrivateKey.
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
		/// The one wrapped manager. It stays null until first access or an ExternalInstance
		/// assignment.
		/// </summary>
		protected SecurityAPICommons.Keys.PrivateKeyManager SecurityAPICommons_PrivateKey_externalReference=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

}
