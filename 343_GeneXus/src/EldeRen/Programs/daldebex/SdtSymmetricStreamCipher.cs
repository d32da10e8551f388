/*
 * Gives GeneXus code symmetric stream encryption of text by passing each call to one external
 * SymmetricStreamCipher kept in a field and created by whichever member runs first. Encrypt and
 * decrypt take algorithm, key, IV and text in that order and return the external string unchanged.
 * The error members ask the same stored object, so check them on the wrapper that did the work.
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
	public class SdtSymmetricStreamCipher : GxUserType, IGxExternalObject 
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use. Assigning through ExternalInstance swaps the object that every
		/// later call uses.
		/// </summary>
		protected DaldeBex.Symmetric.SymmetricStreamCipher DaldeBex_SymmetricStreamCipher_externalReference=null;
		public SdtSymmetricStreamCipher( )
		{
		}
		public SdtSymmetricStreamCipher( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Nothing adds to the static mapper, so every key maps to null.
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
		/// Passes algorithm, key, IV and encrypted text through in order. Decrypting needs the same
		/// algorithm, key and IV strings that doencrypt was given.
		/// </summary>
		public  string dodecrypt( string gxTp_symmetricStreamAlgorithm ,
                                 string gxTp_key ,
                                 string gxTp_IV ,
                                 string gxTp_encryptedText )
		{
			if ( DaldeBex_SymmetricStreamCipher_externalReference == null )
			{
				DaldeBex_SymmetricStreamCipher_externalReference = new DaldeBex.Symmetric.SymmetricStreamCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricStreamCipher_externalReference.DoDecrypt(gxTp_symmetricStreamAlgorithm,gxTp_key,gxTp_IV,gxTp_encryptedText);
			return returnstring ;
		}

		/// <summary>
		/// Encrypts text and returns the external result as it is.
		/// </summary>
		public  string doencrypt( string gxTp_symmetricStreamAlgorithm ,
                                 string gxTp_key ,
                                 string gxTp_IV ,
                                 string gxTp_plainText )
		{
			if ( DaldeBex_SymmetricStreamCipher_externalReference == null )
			{
				DaldeBex_SymmetricStreamCipher_externalReference = new DaldeBex.Symmetric.SymmetricStreamCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricStreamCipher_externalReference.DoEncrypt(gxTp_symmetricStreamAlgorithm,gxTp_key,gxTp_IV,gxTp_plainText);
			return returnstring ;
		}

		/// <summary>
		/// Creates a cipher first on a new wrapper, so called before any encrypt or decrypt it asks
		/// an object that has done no work.
		/// </summary>
		public  bool haserror( )
		{
			if ( DaldeBex_SymmetricStreamCipher_externalReference == null )
			{
				DaldeBex_SymmetricStreamCipher_externalReference = new DaldeBex.Symmetric.SymmetricStreamCipher();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_SymmetricStreamCipher_externalReference.HasError();
			return returnbool ;
		}

		public  string geterrorcode( )
		{
			if ( DaldeBex_SymmetricStreamCipher_externalReference == null )
			{
				DaldeBex_SymmetricStreamCipher_externalReference = new DaldeBex.Symmetric.SymmetricStreamCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricStreamCipher_externalReference.GetErrorCode();
			return returnstring ;
		}

		public  string geterrordescription( )
		{
			if ( DaldeBex_SymmetricStreamCipher_externalReference == null )
			{
				DaldeBex_SymmetricStreamCipher_externalReference = new DaldeBex.Symmetric.SymmetricStreamCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricStreamCipher_externalReference.GetErrorDescription();
			return returnstring ;
		}

		public Object ExternalInstance 
		{
			get{
				if ( DaldeBex_SymmetricStreamCipher_externalReference == null )
				{
					DaldeBex_SymmetricStreamCipher_externalReference = new DaldeBex.Symmetric.SymmetricStreamCipher();
				}
				return DaldeBex_SymmetricStreamCipher_externalReference;
			}
			set{
				// Throws InvalidCastException for other types, and null leads to a new cipher on
				// the next call.
				DaldeBex_SymmetricStreamCipher_externalReference =(DaldeBex.Symmetric.SymmetricStreamCipher)(value);
			}
		}

		/// <summary>
		/// Backed by the static _typeProps, shared by every instance.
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
