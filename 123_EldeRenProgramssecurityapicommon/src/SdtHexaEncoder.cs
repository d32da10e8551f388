/*
 * Wraps a SecurityAPICommons HexaEncoder as a GeneXus user type. Conversion between text and
 * hexadecimal strings, a hexadecimal check and the error queries are all forwarded to one encoder
 * created on first use. Arguments and results pass through unchanged. The error queries therefore
 * read the same encoder that ran the conversions, unless ExternalInstance has swapped it.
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
	public class SdtHexaEncoder : GxUserType, IGxExternalObject
	{
		public SdtHexaEncoder( )
		{
			/* Constructor for serialization */
		}

		public SdtHexaEncoder(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Uses a static table shared by all instances and left empty here, so every lookup yields
		/// null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public string tohexa( string gxTp_plainText )
		{
			// Every member repeats this lazy creation. tohexa, fromhexa, ishexa and the error
			// queries may be called in any order and still share one encoder.
			if (SecurityAPICommons_HexaEncoder_externalReference == null)
			{
				SecurityAPICommons_HexaEncoder_externalReference = new SecurityAPICommons.Encoders.HexaEncoder();
			}
			string returntoHexa = "";
			returntoHexa = SecurityAPICommons_HexaEncoder_externalReference.toHexa(gxTp_plainText);
			return returntoHexa ;
		}

		public string fromhexa( string gxTp_stringHexa )
		{
			if (SecurityAPICommons_HexaEncoder_externalReference == null)
			{
				SecurityAPICommons_HexaEncoder_externalReference = new SecurityAPICommons.Encoders.HexaEncoder();
			}
			string returnfromHexa = "";
			returnfromHexa = SecurityAPICommons_HexaEncoder_externalReference.fromHexa(gxTp_stringHexa);
			return returnfromHexa ;
		}

		/// <summary>
		/// If asked before any conversion, this builds a fresh encoder and reports that encoder's
		/// flag.
		/// </summary>
		public bool haserror( )
		{
			if (SecurityAPICommons_HexaEncoder_externalReference == null)
			{
				SecurityAPICommons_HexaEncoder_externalReference = new SecurityAPICommons.Encoders.HexaEncoder();
			}
			bool returnhasError = false;
			returnhasError = SecurityAPICommons_HexaEncoder_externalReference.HasError();
			return returnhasError ;
		}

		public string geterrorcode( )
		{
			if (SecurityAPICommons_HexaEncoder_externalReference == null)
			{
				SecurityAPICommons_HexaEncoder_externalReference = new SecurityAPICommons.Encoders.HexaEncoder();
			}
			string returngetErrorCode = "";
			returngetErrorCode = SecurityAPICommons_HexaEncoder_externalReference.GetErrorCode();
			return returngetErrorCode ;
		}

		public string geterrordescription( )
		{
			if (SecurityAPICommons_HexaEncoder_externalReference == null)
			{
				SecurityAPICommons_HexaEncoder_externalReference = new SecurityAPICommons.Encoders.HexaEncoder();
			}
			string returngetErrorDescription = "";
			returngetErrorDescription = SecurityAPICommons_HexaEncoder_externalReference.GetErrorDescription();
			return returngetErrorDescription ;
		}

		/// <summary>
		/// The input goes to the wrapped isHexa unchanged, so how null or empty input is handled is
		/// left to the wrapped encoder.
		/// </summary>
		public bool ishexa( string gxTp_input )
		{
			if (SecurityAPICommons_HexaEncoder_externalReference == null)
			{
				SecurityAPICommons_HexaEncoder_externalReference = new SecurityAPICommons.Encoders.HexaEncoder();
			}
			bool returnisHexa = false;
			returnisHexa = SecurityAPICommons_HexaEncoder_externalReference.isHexa(gxTp_input);
			return returnisHexa ;
		}

		public  object ExternalInstance
		{
			get {
					if (SecurityAPICommons_HexaEncoder_externalReference == null)
					{
						SecurityAPICommons_HexaEncoder_externalReference = new SecurityAPICommons.Encoders.HexaEncoder();
					}
					return SecurityAPICommons_HexaEncoder_externalReference;
				}

			set {
					// Throws InvalidCastException for another type. Null is allowed, and the next
					// access recreates the encoder.
					SecurityAPICommons_HexaEncoder_externalReference = (SecurityAPICommons.Encoders.HexaEncoder)(value);
				}

		}

		/// <summary>
		/// Backed by a static field shared by every SdtHexaEncoder.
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
		/// The one wrapped encoder. It stays null until first use or an assignment through
		/// ExternalInstance.
		/// </summary>
		protected SecurityAPICommons.Encoders.HexaEncoder SecurityAPICommons_HexaEncoder_externalReference=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

}
