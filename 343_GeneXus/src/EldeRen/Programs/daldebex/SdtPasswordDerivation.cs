/*
 * Gives GeneXus code password-based key derivation (bcrypt, scrypt and Argon2) by passing each
 * call to one external PasswordDerivation object kept in a field. Whichever member runs first
 * creates that object, and all later calls reuse it. The default variants take only a password and
 * a salt and pass no tuning numbers. The error members query the same stored object, so call them
 * on the wrapper that ran the derivation.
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
	public class SdtPasswordDerivation : GxUserType, IGxExternalObject 
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until a member needs it; replacing it through ExternalInstance sends all later
		/// calls to the new object.
		/// </summary>
		protected DaldeBex.PasswordDerivation.PasswordDerivation DaldeBex_PasswordDerivation_externalReference=null;
		public SdtPasswordDerivation( )
		{
		}
		/// <summary>
		/// Sets the context before initialize runs; the parameterless constructor leaves context
		/// unset.
		/// </summary>
		public SdtPasswordDerivation( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static mapper gets no entries in this class, so every lookup yields null.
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
		/// Passes password, salt and cost in that order and returns the external string unchanged.
		/// </summary>
		public  string dogeneratebcrypt( string gxTp_password ,
                                        string gxTp_salt ,
                                        int gxTp_cost )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_PasswordDerivation_externalReference.DoGenerateBcrypt(gxTp_password,gxTp_salt,gxTp_cost);
			return returnstring ;
		}

		/// <summary>
		/// The four integers go on in the order CPU cost, block size, the parallel count, then key
		/// length. A call such as dogeneratescrypt(p, s, 16384, 8, 1, 32) reaches DoGenerateSCrypt
		/// with the same values in the same places.
		/// </summary>
		public  string dogeneratescrypt( string gxTp_password ,
                                        string gxTp_salt ,
                                        int gxTp_CPUCost ,
                                        int gxTp_blockSize ,
                                        int gxTp_paralelization ,
                                        int gxTp_keyLenght )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_PasswordDerivation_externalReference.DoGenerateSCrypt(gxTp_password,gxTp_salt,gxTp_CPUCost,gxTp_blockSize,gxTp_paralelization,gxTp_keyLenght);
			return returnstring ;
		}

		/// <summary>
		/// Only password and salt are passed; the external method chooses every other setting.
		/// </summary>
		public  string dogeneratedefaultscrypt( string gxTp_password ,
                                               string gxTp_salt )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_PasswordDerivation_externalReference.DoGenerateDefaultSCrypt(gxTp_password,gxTp_salt);
			return returnstring ;
		}

		/// <summary>
		/// bcrypt counterpart of dogeneratedefaultscrypt, with the same two arguments.
		/// </summary>
		public  string dogeneratedefaultbcrypt( string gxTp_password ,
                                               string gxTp_salt )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_PasswordDerivation_externalReference.DoGenerateDefaultBcrypt(gxTp_password,gxTp_salt);
			return returnstring ;
		}

		/// <summary>
		/// Asks the shared object for its error flag, and creates that object first if no
		/// derivation has run yet.
		/// </summary>
		public  bool haserror( )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_PasswordDerivation_externalReference.HasError();
			return returnbool ;
		}

		public  string geterrorcode( )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_PasswordDerivation_externalReference.GetErrorCode();
			return returnstring ;
		}

		public  string geterrordescription( )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_PasswordDerivation_externalReference.GetErrorDescription();
			return returnstring ;
		}

		/// <summary>
		/// Unlike the other methods, password and salt come after the version, hash type,
		/// iterations, memory and parallelism. The hash length comes last, and all eight values
		/// keep this order on the external call.
		/// </summary>
		public  string dogenerateargon2( string gxTp_argon2Version ,
                                        string gxTp_argon2HashType ,
                                        int gxTp_iterations ,
                                        int gxTp_memory ,
                                        int gxTp_parallelism ,
                                        string gxTp_password ,
                                        string gxTp_salt ,
                                        int gxTp_hashLength )
		{
			if ( DaldeBex_PasswordDerivation_externalReference == null )
			{
				DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_PasswordDerivation_externalReference.DoGenerateArgon2(gxTp_argon2Version,gxTp_argon2HashType,gxTp_iterations,gxTp_memory,gxTp_parallelism,gxTp_password,gxTp_salt,gxTp_hashLength);
			return returnstring ;
		}

		public Object ExternalInstance 
		{
			get{
				if ( DaldeBex_PasswordDerivation_externalReference == null )
				{
					DaldeBex_PasswordDerivation_externalReference = new DaldeBex.PasswordDerivation.PasswordDerivation();
				}
				return DaldeBex_PasswordDerivation_externalReference;
			}
			set{
				// Throws InvalidCastException for anything other than a PasswordDerivation; null
				// leads to a new object on next use.
				DaldeBex_PasswordDerivation_externalReference =(DaldeBex.PasswordDerivation.PasswordDerivation)(value);
			}
		}

		/// <summary>
		/// Shares the static _typeProps with every instance.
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
