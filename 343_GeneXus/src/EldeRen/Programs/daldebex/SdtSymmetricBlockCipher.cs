/*
 * Gives GeneXus code symmetric block encryption on text and files by passing each call to one
 * external SymmetricBlockCipher kept in a field and created on first use. There are two families.
 * The plain methods take algorithm, mode, padding, key and IV. The AEAD methods take algorithm,
 * mode, key, MAC size and nonce, with no padding. Text methods return the external string result,
 * and file methods return a boolean and take input and output paths. The error members ask the
 * same stored object, so check them on the wrapper that ran the operation.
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
	public class SdtSymmetricBlockCipher : GxUserType, IGxExternalObject 
	{
		/// <summary>
		/// Static and lazily created by JsonMap; this class never adds to it, so lookups return
		/// null.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until a member first needs it. All encrypt, decrypt and error calls then go to this
		/// single object.
		/// </summary>
		protected DaldeBex.Symmetric.SymmetricBlockCipher DaldeBex_SymmetricBlockCipher_externalReference=null;
		public SdtSymmetricBlockCipher( )
		{
		}
		/// <summary>
		/// Stores the context and then calls the empty initialize; the parameterless constructor
		/// skips both.
		/// </summary>
		public SdtSymmetricBlockCipher( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// The MAC size is the only integer argument. Arguments reach DoAEADEncrypt in the same
		/// order as received, and the result string is returned unchanged.
		/// </summary>
		public  string doaeadencrypt( string gxTp_symmetricBlockAlgorithm ,
                                     string gxTp_symmetricBlockMode ,
                                     string gxTp_key ,
                                     int gxTp_macSize ,
                                     string gxTp_nonce ,
                                     string gxTp_plainText )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricBlockCipher_externalReference.DoAEADEncrypt(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_key,gxTp_macSize,gxTp_nonce,gxTp_plainText);
			return returnstring ;
		}

		/// <summary>
		/// The six arguments are passed in the same order as doencrypt, so decrypting needs the
		/// same algorithm, mode, padding, key and IV strings that were used to encrypt.
		/// </summary>
		public  string dodecrypt( string gxTp_symmetricBlockAlgorithm ,
                                 string gxTp_symmetricBlockMode ,
                                 string gxTp_symmetricBlockPadding ,
                                 string gxTp_key ,
                                 string gxTp_IV ,
                                 string gxTp_encryptedText )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricBlockCipher_externalReference.DoDecrypt(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_symmetricBlockPadding,gxTp_key,gxTp_IV,gxTp_encryptedText);
			return returnstring ;
		}

		/// <summary>
		/// Non-AEAD encryption of text; it returns the external result string as it is.
		/// </summary>
		public  string doencrypt( string gxTp_symmetricBlockAlgorithm ,
                                 string gxTp_symmetricBlockMode ,
                                 string gxTp_symmetricBlockPadding ,
                                 string gxTp_key ,
                                 string gxTp_IV ,
                                 string gxTp_plainText )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricBlockCipher_externalReference.DoEncrypt(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_symmetricBlockPadding,gxTp_key,gxTp_IV,gxTp_plainText);
			return returnstring ;
		}

		/// <summary>
		/// Takes the same algorithm, mode, key, MAC size and nonce arguments as doaeadencrypt,
		/// followed by the encrypted text.
		/// </summary>
		public  string doaeaddecrypt( string gxTp_symmetricBlockAlgorithm ,
                                     string gxTp_symmetricBlockMode ,
                                     string gxTp_key ,
                                     int gxTp_macSize ,
                                     string gxTp_nonce ,
                                     string gxTp_encryptedText )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricBlockCipher_externalReference.DoAEADDecrypt(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_key,gxTp_macSize,gxTp_nonce,gxTp_encryptedText);
			return returnstring ;
		}

		/// <summary>
		/// If no operation has run on this wrapper, this creates a new cipher and asks it for its
		/// error flag.
		/// </summary>
		public  bool haserror( )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_SymmetricBlockCipher_externalReference.HasError();
			return returnbool ;
		}

		public  string geterrorcode( )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricBlockCipher_externalReference.GetErrorCode();
			return returnstring ;
		}

		public  string geterrordescription( )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_SymmetricBlockCipher_externalReference.GetErrorDescription();
			return returnstring ;
		}

		/// <summary>
		/// Reads from the input path and writes to the output path. It returns the external boolean
		/// rather than a string, and the paths are passed through unchanged.
		/// </summary>
		public  bool doencryptfile( string gxTp_symmetricBlockAlgorithm ,
                                   string gxTp_symmetricBlockMode ,
                                   string gxTp_symmetricBlockPadding ,
                                   string gxTp_key ,
                                   string gxTp_IV ,
                                   string gxTp_pathInputFile ,
                                   string gxTp_pathOutputFile )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_SymmetricBlockCipher_externalReference.DoEncryptFile(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_symmetricBlockPadding,gxTp_key,gxTp_IV,gxTp_pathInputFile,gxTp_pathOutputFile);
			return returnbool ;
		}

		/// <summary>
		/// Mirror of doencryptfile, with the same seven arguments in the same order.
		/// </summary>
		public  bool dodecryptfile( string gxTp_symmetricBlockAlgorithm ,
                                   string gxTp_symmetricBlockMode ,
                                   string gxTp_symmetricBlockPadding ,
                                   string gxTp_key ,
                                   string gxTp_IV ,
                                   string gxTp_pathInputFile ,
                                   string gxTp_pathOutputFile )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_SymmetricBlockCipher_externalReference.DoDecryptFile(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_symmetricBlockPadding,gxTp_key,gxTp_IV,gxTp_pathInputFile,gxTp_pathOutputFile);
			return returnbool ;
		}

		/// <summary>
		/// AEAD file variant. It has no padding argument, and the MAC size and nonce come before
		/// the two paths.
		/// </summary>
		public  bool doaeadencryptfile( string gxTp_symmetricBlockAlgorithm ,
                                       string gxTp_symmetricBlockMode ,
                                       string gxTp_key ,
                                       int gxTp_macSize ,
                                       string gxTp_nonce ,
                                       string gxTp_pathInputFile ,
                                       string gxTp_pathOutputFile )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_SymmetricBlockCipher_externalReference.DoAEADEncryptFile(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_key,gxTp_macSize,gxTp_nonce,gxTp_pathInputFile,gxTp_pathOutputFile);
			return returnbool ;
		}

		/// <summary>
		/// Takes the same argument list as doaeadencryptfile, so the values used to encrypt are
		/// needed to decrypt.
		/// </summary>
		public  bool doaeaddecryptfile( string gxTp_symmetricBlockAlgorithm ,
                                       string gxTp_symmetricBlockMode ,
                                       string gxTp_key ,
                                       int gxTp_macSize ,
                                       string gxTp_nonce ,
                                       string gxTp_pathInputFile ,
                                       string gxTp_pathOutputFile )
		{
			if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
			{
				DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_SymmetricBlockCipher_externalReference.DoAEADDecryptFile(gxTp_symmetricBlockAlgorithm,gxTp_symmetricBlockMode,gxTp_key,gxTp_macSize,gxTp_nonce,gxTp_pathInputFile,gxTp_pathOutputFile);
			return returnbool ;
		}

		/// <summary>
		/// The getter creates the cipher when the field is null and never returns null.
		/// </summary>
		public Object ExternalInstance 
		{
			get{
				if ( DaldeBex_SymmetricBlockCipher_externalReference == null )
				{
					DaldeBex_SymmetricBlockCipher_externalReference = new DaldeBex.Symmetric.SymmetricBlockCipher();
				}
				return DaldeBex_SymmetricBlockCipher_externalReference;
			}
			set{
				// A value of another type throws InvalidCastException. Null clears the field, so
				// the next call creates a new cipher.
				DaldeBex_SymmetricBlockCipher_externalReference =(DaldeBex.Symmetric.SymmetricBlockCipher)(value);
			}
		}

		/// <summary>
		/// Reads and writes the static _typeProps, so a set affects all instances.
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
