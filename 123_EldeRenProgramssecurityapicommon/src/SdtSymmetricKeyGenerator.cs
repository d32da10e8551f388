/*
 * Wraps a SecurityAPICommons SymmetricKeyGenerator as a GeneXus user type. Requests for an IV, a
 * nonce or a key each take a symmetric key type name and an integer length. They go to one
 * generator created on first use, and its string result comes back unchanged. The error code and
 * description queries read that same generator, so they describe whatever state the generation
 * calls left in it, unless ExternalInstance has replaced it.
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
	public class SdtSymmetricKeyGenerator : GxUserType, IGxExternalObject
	{
		public SdtSymmetricKeyGenerator( )
		{
			/* Constructor for serialization */
		}

		public SdtSymmetricKeyGenerator(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Uses a static table shared by every instance and unfilled here, so lookups return null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public string dogenerateiv( string gxTp_symmetricKeyType ,
		                            int gxTp_length )
		{
			// Every member repeats this lazy creation, so generation calls and error queries may
			// come in any order yet use one generator.
			if (SecurityAPICommons_SymmetricKeyGenerator_externalReference == null)
			{
				SecurityAPICommons_SymmetricKeyGenerator_externalReference = new SecurityAPICommons.Keys.SymmetricKeyGenerator();
			}
			string returndoGenerateIV = "";
			// The type string and length are forwarded as given and neither is validated here. An
			// unknown type, or a zero or negative length, is left to the wrapped generator.
			returndoGenerateIV = SecurityAPICommons_SymmetricKeyGenerator_externalReference.doGenerateIV(gxTp_symmetricKeyType, gxTp_length);
			return returndoGenerateIV ;
		}

		public string dogeneratenonce( string gxTp_symmetricKeyType ,
		                               int gxTp_length )
		{
			if (SecurityAPICommons_SymmetricKeyGenerator_externalReference == null)
			{
				SecurityAPICommons_SymmetricKeyGenerator_externalReference = new SecurityAPICommons.Keys.SymmetricKeyGenerator();
			}
			string returndoGenerateNonce = "";
			returndoGenerateNonce = SecurityAPICommons_SymmetricKeyGenerator_externalReference.doGenerateNonce(gxTp_symmetricKeyType, gxTp_length);
			return returndoGenerateNonce ;
		}
		/// <summary>
		/// Same forwarding as the IV and nonce routes, differing only in which wrapped method is
		/// called.
		/// </summary>
		public string dogeneratekey( string gxTp_symmetricKeyType ,
		                             int gxTp_length )
		{
			if (SecurityAPICommons_SymmetricKeyGenerator_externalReference == null)
			{
				SecurityAPICommons_SymmetricKeyGenerator_externalReference = new SecurityAPICommons.Keys.SymmetricKeyGenerator();
			}
			string returndoGenerateKey = "";
			returndoGenerateKey = SecurityAPICommons_SymmetricKeyGenerator_externalReference.doGenerateKey(gxTp_symmetricKeyType, gxTp_length);
			return returndoGenerateKey ;
		}

		public void haserror( )
		{
			if (SecurityAPICommons_SymmetricKeyGenerator_externalReference == null)
			{
				SecurityAPICommons_SymmetricKeyGenerator_externalReference = new SecurityAPICommons.Keys.SymmetricKeyGenerator();
			}
			bool returnhasError = false;
			returnhasError = SecurityAPICommons_SymmetricKeyGenerator_externalReference.HasError();
			return  ;
		}

		/// <summary>
		/// Builds a fresh generator if none exists, so if called first it reports the code of an
		/// unused generator.
		/// </summary>
		public string geterrorcode( )
		{
			if (SecurityAPICommons_SymmetricKeyGenerator_externalReference == null)
			{
				SecurityAPICommons_SymmetricKeyGenerator_externalReference = new SecurityAPICommons.Keys.SymmetricKeyGenerator();
			}
			string returngetErrorCode = "";
			returngetErrorCode = SecurityAPICommons_SymmetricKeyGenerator_externalReference.GetErrorCode();
			return returngetErrorCode ;
		}

		public string geterrordescription( )
		{
			if (SecurityAPICommons_SymmetricKeyGenerator_externalReference == null)
			{
				SecurityAPICommons_SymmetricKeyGenerator_externalReference = new SecurityAPICommons.Keys.SymmetricKeyGenerator();
			}
			string returngetErrorDescription = "";
			returngetErrorDescription = SecurityAPICommons_SymmetricKeyGenerator_externalReference.GetErrorDescription();
			return returngetErrorDescription ;
		}

		public  object ExternalInstance
		{
			get {
					if (SecurityAPICommons_SymmetricKeyGenerator_externalReference == null)
					{
						SecurityAPICommons_SymmetricKeyGenerator_externalReference = new SecurityAPICommons.Keys.SymmetricKeyGenerator();
					}
					return SecurityAPICommons_SymmetricKeyGenerator_externalReference;
				}

			set {
					// Throws InvalidCastException for another type. Null is allowed, and the next
					// access recreates the generator.
					SecurityAPICommons_SymmetricKeyGenerator_externalReference = (SecurityAPICommons.Keys.SymmetricKeyGenerator)(value);
				}

		}

		/// <summary>
		/// Static backing field shared by every SdtSymmetricKeyGenerator.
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
		/// The single wrapped generator. It stays null until first access or an ExternalInstance
		/// assignment.
		/// </summary>
		protected SecurityAPICommons.Keys.SymmetricKeyGenerator SecurityAPICommons_SymmetricKeyGenerator_externalReference=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

}
