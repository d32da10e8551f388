/*
 * Wraps a SecurityAPICommons Commons.PublicKey as a GeneXus user type. It forwards Base64 import
 * and export, loading from a file path, and the error queries to one key object created on first
 * use. All members share that object, so a key loaded by load or frombase64 is what tobase64 later
 * returns. The error queries read the state that object holds.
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
	public class SdtPublicKey : GxUserType, IGxExternalObject
	{
		public SdtPublicKey( )
		{
			/* Constructor for serialization */
		}

		public SdtPublicKey(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Uses a static table, shared and unfilled here, so lookups yield null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public bool frombase64( string gxTp_stringBase64 )
		{
			// Every member repeats this lazy creation, so any member may be called first.
			if (SecurityAPICommons_PublicKey_externalReference == null)
			{
				SecurityAPICommons_PublicKey_externalReference = new SecurityAPICommons.Commons.PublicKey();
			}
			bool returnfromBase64 = false;
			returnfromBase64 = SecurityAPICommons_PublicKey_externalReference.FromBase64(gxTp_stringBase64);
			return returnfromBase64 ;
		}

		/// <summary>
		/// On a new wrapper this exports from a key that nothing has loaded. The wrapped result
		/// passes through unchanged.
		/// </summary>
		public string tobase64( )
		{
			if (SecurityAPICommons_PublicKey_externalReference == null)
			{
				SecurityAPICommons_PublicKey_externalReference = new SecurityAPICommons.Commons.PublicKey();
			}
			string returntoBase64 = "";
			returntoBase64 = SecurityAPICommons_PublicKey_externalReference.ToBase64();
			return returntoBase64 ;
		}

		public bool load( string gxTp_filePath )
		{
			if (SecurityAPICommons_PublicKey_externalReference == null)
			{
				SecurityAPICommons_PublicKey_externalReference = new SecurityAPICommons.Commons.PublicKey();
			}
			bool returnload = false;
			returnload = SecurityAPICommons_PublicKey_externalReference.Load(gxTp_filePath);
			return returnload ;
		}

		/// <summary>
		/// Reports the flag of the current key object, building a fresh one if none exists yet.
		/// </summary>
		public bool haserror( )
		{
			if (SecurityAPICommons_PublicKey_externalReference == null)
			{
				SecurityAPICommons_PublicKey_externalReference = new SecurityAPICommons.Commons.PublicKey();
			}
			bool returnhasError = false;
			returnhasError = SecurityAPICommons_PublicKey_externalReference.HasError();
			return returnhasError ;
		}

		public string geterrorcode( )
		{
			if (SecurityAPICommons_PublicKey_externalReference == null)
			{
				SecurityAPICommons_PublicKey_externalReference = new SecurityAPICommons.Commons.PublicKey();
			}
			string returngetErrorCode = "";
			returngetErrorCode = SecurityAPICommons_PublicKey_externalReference.GetErrorCode();
			return returngetErrorCode ;
		}

		public string geterrordescription( )
		{
			if (SecurityAPICommons_PublicKey_externalReference == null)
			{
				SecurityAPICommons_PublicKey_externalReference = new SecurityAPICommons.Commons.PublicKey();
			}
			string returngetErrorDescription = "";
			returngetErrorDescription = SecurityAPICommons_PublicKey_externalReference.GetErrorDescription();
			return returngetErrorDescription ;
		}

		public  object ExternalInstance
		{
			get {
					if (SecurityAPICommons_PublicKey_externalReference == null)
					{
						SecurityAPICommons_PublicKey_externalReference = new SecurityAPICommons.Commons.PublicKey();
					}
					return SecurityAPICommons_PublicKey_externalReference;
				}

			set {
					// Throws InvalidCastException for another type. Null is allowed, and the next
					// access builds a new key object, dropping the loaded key.
					SecurityAPICommons_PublicKey_externalReference = (SecurityAPICommons.Commons.PublicKey)(value);
				}

		}

		/// <summary>
		/// Static backing field shared by every SdtPublicKey.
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
		/// The single wrapped key. It stays null until first access or an ExternalInstance
		/// assignment.
		/// </summary>
		protected SecurityAPICommons.Commons.PublicKey SecurityAPICommons_PublicKey_externalReference=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

}
