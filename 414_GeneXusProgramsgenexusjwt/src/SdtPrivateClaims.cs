/*
 * Builds the private claims of a JWT by forwarding typed setters to one GeneXusJWT PrivateClaims
 * instance, which each wrapper creates on first use. Every setter returns the wrapped object's
 * boolean result unchanged. Nested claims are attached by unwrapping another SdtPrivateClaims.
 * SdtJWTCreator unwraps this class through ExternalInstance when creating or verifying a token.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs.genexusjwt
{
	[Serializable]
	public class SdtPrivateClaims : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static table shared by every SdtPrivateClaims, created on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use; all setters on one wrapper add to this same object.
		/// </summary>
		protected GeneXusJWT.GenexusJWTClaims.PrivateClaims GeneXusJWT_PrivateClaims_externalReference = null;

		public SdtPrivateClaims( )
		{
		}

		public SdtPrivateClaims( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public bool setclaim( string gxTp_privateClaimKey, string gxTp_privateClaimValue )
		{
			if ( GeneXusJWT_PrivateClaims_externalReference == null )
			{
				GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
			}
			bool result = false;
			result = GeneXusJWT_PrivateClaims_externalReference.setClaim(gxTp_privateClaimKey, gxTp_privateClaimValue);
			return result;
		}

		public bool setnestedclaim( string gxTp_privateClaimKey, SdtPrivateClaims gxTp_nestedPrivateClaims )
		{
			if ( GeneXusJWT_PrivateClaims_externalReference == null )
			{
				GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
			}
			bool result = false;
			// The nested wrapper must be non-null; if it has no object yet, its getter creates
			// one, and that new object is what gets attached.
			GeneXusJWT.GenexusJWTClaims.PrivateClaims nestedClaims = (GeneXusJWT.GenexusJWTClaims.PrivateClaims)gxTp_nestedPrivateClaims.ExternalInstance;
			// Same setClaim name as setclaim, but the PrivateClaims argument makes the compiler
			// pick a different overload.
			result = GeneXusJWT_PrivateClaims_externalReference.setClaim(gxTp_privateClaimKey, nestedClaims);
			return result;
		}

		public bool setnumericclaim( string gxTp_privateClaimKey, int gxTp_privateClaimValue )
		{
			if ( GeneXusJWT_PrivateClaims_externalReference == null )
			{
				GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
			}
			bool result = false;
			// The value is an int, so numbers beyond ±2,147,483,647 or with fractions cannot be
			// passed here; setdoubleclaim takes those.
			result = GeneXusJWT_PrivateClaims_externalReference.setNumericClaim(gxTp_privateClaimKey, gxTp_privateClaimValue);
			return result;
		}

		public bool setdateclaim( string gxTp_privateClaimKey, long gxTp_privateClaimValue )
		{
			if ( GeneXusJWT_PrivateClaims_externalReference == null )
			{
				GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
			}
			bool result = false;
			// The long is forwarded as is; no conversion from any date type happens in this
			// wrapper.
			result = GeneXusJWT_PrivateClaims_externalReference.setDateClaim(gxTp_privateClaimKey, gxTp_privateClaimValue);
			return result;
		}

		public bool setbooleanclaim( string gxTp_privateClaimKey, bool gxTp_privateClaimValue )
		{
			if ( GeneXusJWT_PrivateClaims_externalReference == null )
			{
				GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
			}
			bool result = false;
			result = GeneXusJWT_PrivateClaims_externalReference.setBooleanClaim(gxTp_privateClaimKey, gxTp_privateClaimValue);
			return result;
		}

		public bool setdoubleclaim( string gxTp_privateClaimKey, decimal gxTp_privateClaimValue )
		{
			if ( GeneXusJWT_PrivateClaims_externalReference == null )
			{
				GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
			}
			bool result = false;
			// decimal to double keeps about 15 to 17 significant digits, so 1.23456789012345678m
			// becomes roughly 1.2345678901234568. It never throws, since every decimal fits in
			// double's range.
			double doubleValue = (double)gxTp_privateClaimValue;
			result = GeneXusJWT_PrivateClaims_externalReference.setDoubleClaim(gxTp_privateClaimKey, doubleValue);
			return result;
		}

		/// <summary>
		/// The getter creates the object on demand, so setnestedclaim and SdtJWTCreator never
		/// unwrap null. The setter throws InvalidCastException for a non-PrivateClaims value.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_PrivateClaims_externalReference == null )
				{
					GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
				}
				return GeneXusJWT_PrivateClaims_externalReference;
			}
			set {
				GeneXusJWT_PrivateClaims_externalReference = (GeneXusJWT.GenexusJWTClaims.PrivateClaims)value;
			}
		}

		/// <summary>
		/// Static backing field shared by all SdtPrivateClaims instances.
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
