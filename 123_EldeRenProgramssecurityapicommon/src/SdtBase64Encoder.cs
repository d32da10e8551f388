/*
 * Wraps a SecurityAPICommons Base64Encoder as a GeneXus user type. Each public method makes sure
 * one wrapped encoder exists, passes its argument on unchanged and returns the encoder's result.
 * Conversions between text, hexadecimal strings and Base64, and the error queries, all go through
 * that one lazily created encoder. So the error queries read the same encoder that ran the
 * conversions, unless ExternalInstance has replaced it in between.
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
	public class SdtBase64Encoder : GxUserType, IGxExternalObject
	{
		public SdtBase64Encoder( )
		{
			/* Constructor for serialization */
		}

		public SdtBase64Encoder(IGxContext context)
		{
			// The context is stored before initialize runs. The parameterless constructor sets
			// neither.
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Looks a JSON name up in a static table shared by every instance and created on the first
		/// call. Nothing here adds entries, so every lookup returns null, and a null argument
		/// throws from the Hashtable indexer.
		/// </summary>
		public override String JsonMap(String value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public string tobase64( string gxTp_text )
		{
			// Every member repeats this lazy creation. Whichever member runs first builds the
			// encoder, and all later calls reuse it, in any order.
			if (SecurityAPICommons_Base64Encoder_externalReference == null)
			{
				SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
			}
			string returntoBase64 = "";
			returntoBase64 = SecurityAPICommons_Base64Encoder_externalReference.toBase64(gxTp_text);
			return returntoBase64 ;
		}

		public string fromstringhexatobase64( string gxTp_stringHexa )
		{
			if (SecurityAPICommons_Base64Encoder_externalReference == null)
			{
				SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
			}
			string returnfromStringHexaToBase64 = "";
			returnfromStringHexaToBase64 = SecurityAPICommons_Base64Encoder_externalReference.fromStringHexaToBase64(gxTp_stringHexa);
			return returnfromStringHexaToBase64 ;
		}

		public string toplaintext( string gxTp_base64Text )
		{
			if (SecurityAPICommons_Base64Encoder_externalReference == null)
			{
				SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
			}
			string returntoPlainText = "";
			returntoPlainText = SecurityAPICommons_Base64Encoder_externalReference.toPlainText(gxTp_base64Text);
			return returntoPlainText ;
		}

		public string tostringhexa( string gxTp_base64Text )
		{
			if (SecurityAPICommons_Base64Encoder_externalReference == null)
			{
				SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
			}
			string returntoStringHexa = "";
			returntoStringHexa = SecurityAPICommons_Base64Encoder_externalReference.toStringHexa(gxTp_base64Text);
			return returntoStringHexa ;
		}

		/// <summary>
		/// Reports the error flag of the current wrapped encoder. If it is called before any
		/// conversion, it builds a fresh encoder and asks that one.
		/// </summary>
		public bool haserror( )
		{
			if (SecurityAPICommons_Base64Encoder_externalReference == null)
			{
				SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
			}
			bool returnhasError = false;
			returnhasError = SecurityAPICommons_Base64Encoder_externalReference.HasError();
			return returnhasError ;
		}

		public string geterrorcode( )
		{
			if (SecurityAPICommons_Base64Encoder_externalReference == null)
			{
				SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
			}
			string returngetErrorCode = "";
			returngetErrorCode = SecurityAPICommons_Base64Encoder_externalReference.GetErrorCode();
			return returngetErrorCode ;
		}

		public string geterrordescription( )
		{
			if (SecurityAPICommons_Base64Encoder_externalReference == null)
			{
				SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
			}
			string returngetErrorDescription = "";
			returngetErrorDescription = SecurityAPICommons_Base64Encoder_externalReference.GetErrorDescription();
			return returngetErrorDescription ;
		}

		public  object ExternalInstance
		{
			get {
					if (SecurityAPICommons_Base64Encoder_externalReference == null)
					{
						SecurityAPICommons_Base64Encoder_externalReference = new SecurityAPICommons.Encoders.Base64Encoder();
					}
					return SecurityAPICommons_Base64Encoder_externalReference;
				}

			set {
					// The cast throws InvalidCastException for an object of another type. Null is
					// accepted, and the next member access then builds a new encoder.
					SecurityAPICommons_Base64Encoder_externalReference = (SecurityAPICommons.Encoders.Base64Encoder)(value);
				}

		}

		/// <summary>
		/// Backed by a static field, so setting it through one wrapper changes it for every
		/// SdtBase64Encoder.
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
		protected SecurityAPICommons.Encoders.Base64Encoder SecurityAPICommons_Base64Encoder_externalReference=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

}
