/*
 * Gives generated programs a JWT creation and checking object by wrapping one GeneXusJWT
 * JWTCreator instance per wrapper. Every public method, and the ExternalInstance getter, first
 * creates that instance when the field is null. It then forwards its arguments and returns the
 * result unchanged. Claims and options wrappers are unwrapped through their ExternalInstance
 * properties before the call, so the operation receives the underlying objects those wrappers
 * hold. Because one instance serves every call on a wrapper, error queries such as haserror go to
 * that same instance rather than a new one.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs.genexusjwt
{
	[Serializable]
	public class SdtJWTCreator : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static, so one table is shared by every SdtJWTCreator; it is created on the first
		/// JsonMap call, and nothing else in this class reads or writes it.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Stays null until the first method call or ExternalInstance access creates it; after that
		/// every call on this wrapper uses the same object unless the setter replaces it.
		/// </summary>
		protected GeneXusJWT.GenexusJWT.JWTCreator GeneXusJWT_JWTCreator_externalReference = null;

		public SdtJWTCreator( )
		{
		}

		/// <summary>
		/// Stores the context in the base class field, then runs initialize, which is empty; the
		/// parameterless constructor leaves context unset.
		/// </summary>
		public SdtJWTCreator( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Returns the mapped name for value, or null when the table has no entry; a null value
		/// makes Hashtable throw ArgumentNullException.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public bool doverify( string gxTp_token, string gxTp_expectedAlgorithm, SdtPrivateClaims gxTp_privateClaims, SdtJWTOptions gxTp_options )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			bool result = false;
			// Both wrappers must be non-null. Their getters create an underlying object when none
			// exists yet, so an untouched wrapper passes a newly created object instead of null.
			GeneXusJWT.GenexusJWTClaims.PrivateClaims privateClaims = (GeneXusJWT.GenexusJWTClaims.PrivateClaims)gxTp_privateClaims.ExternalInstance;
			GeneXusJWT.GenexusComons.JWTOptions options = (GeneXusJWT.GenexusComons.JWTOptions)gxTp_options.ExternalInstance;
			result = GeneXusJWT_JWTCreator_externalReference.DoVerify(gxTp_token, gxTp_expectedAlgorithm, privateClaims, options);
			return result;
		}

		public string docreate( string gxTp_algorithm, SdtPrivateClaims gxTp_privateClaims, SdtJWTOptions gxTp_options )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string result = "";
			GeneXusJWT.GenexusJWTClaims.PrivateClaims privateClaims = (GeneXusJWT.GenexusJWTClaims.PrivateClaims)gxTp_privateClaims.ExternalInstance;
			GeneXusJWT.GenexusComons.JWTOptions options = (GeneXusJWT.GenexusComons.JWTOptions)gxTp_options.ExternalInstance;
			result = GeneXusJWT_JWTCreator_externalReference.DoCreate(gxTp_algorithm, privateClaims, options);
			return result;
		}

		public string getheader( string gxTp_token )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string result = "";
			result = GeneXusJWT_JWTCreator_externalReference.GetHeader(gxTp_token);
			return result;
		}

		public string gettokenid( string gxTp_token )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string result = "";
			result = GeneXusJWT_JWTCreator_externalReference.GetTokenID(gxTp_token);
			return result;
		}

		public string getpayload( string gxTp_token )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string result = "";
			result = GeneXusJWT_JWTCreator_externalReference.GetPayload(gxTp_token);
			return result;
		}

		/// <summary>
		/// Asks the same instance the operations used; on a wrapper with no instance yet, it
		/// creates a new one and asks that.
		/// </summary>
		public bool haserror( )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			bool result = false;
			result = GeneXusJWT_JWTCreator_externalReference.HasError();
			return result;
		}

		public string geterrorcode( )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string result = "";
			result = GeneXusJWT_JWTCreator_externalReference.GetErrorCode();
			return result;
		}

		public string geterrordescription( )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string result = "";
			result = GeneXusJWT_JWTCreator_externalReference.GetErrorDescription();
			return result;
		}

		public bool doverifysignature( string gxTp_token, string gxTp_expectedAlgorithm, SdtJWTOptions gxTp_options )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			bool result = false;
			GeneXusJWT.GenexusComons.JWTOptions options = (GeneXusJWT.GenexusComons.JWTOptions)gxTp_options.ExternalInstance;
			// Unlike doverify, no private claims are supplied; only the options wrapper is
			// unwrapped.
			result = GeneXusJWT_JWTCreator_externalReference.DoVerifySignature(gxTp_token, gxTp_expectedAlgorithm, options);
			return result;
		}

		public bool doverifyjustsignature( string gxTp_token, string gxTp_expectedAlgorithm, SdtJWTOptions gxTp_options )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			bool result = false;
			GeneXusJWT.GenexusComons.JWTOptions options = (GeneXusJWT.GenexusComons.JWTOptions)gxTp_options.ExternalInstance;
			result = GeneXusJWT_JWTCreator_externalReference.DoVerifyJustSignature(gxTp_token, gxTp_expectedAlgorithm, options);
			return result;
		}

		public string docreatefromjson( string gxTp_algorithm, string gxTp_json, SdtJWTOptions gxTp_options )
		{
			if ( GeneXusJWT_JWTCreator_externalReference == null )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string result = "";
			GeneXusJWT.GenexusComons.JWTOptions options = (GeneXusJWT.GenexusComons.JWTOptions)gxTp_options.ExternalInstance;
			// Claims arrive as JSON text instead of an SdtPrivateClaims wrapper, so only the
			// options are unwrapped.
			result = GeneXusJWT_JWTCreator_externalReference.DoCreateFromJSON(gxTp_algorithm, gxTp_json, options);
			return result;
		}

		/// <summary>
		/// The getter never returns null because it creates the object on demand. The setter casts
		/// to JWTCreator, so another type throws InvalidCastException, and setting null makes the
		/// next call create a fresh instance.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_JWTCreator_externalReference == null )
				{
					GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
				}
				return GeneXusJWT_JWTCreator_externalReference;
			}
			set {
				GeneXusJWT_JWTCreator_externalReference = (GeneXusJWT.GenexusJWT.JWTCreator)value;
			}
		}

		/// <summary>
		/// Backed by a static field, so setting it on one wrapper changes it for every
		/// SdtJWTCreator.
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
