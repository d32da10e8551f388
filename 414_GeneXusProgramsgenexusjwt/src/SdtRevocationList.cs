/*
 * Keeps a list of token ids by forwarding add, lookup and delete calls to one GeneXusJWT
 * RevocationList instance created on first use. SdtJWTOptions.addrevocationlist takes the
 * underlying instance through ExternalInstance, so the options receive this same object rather
 * than a copy made here.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs.genexusjwt
{
	[Serializable]
	public class SdtRevocationList : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static table shared by every SdtRevocationList, created on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[ XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected GeneXusJWT.GenexusJWTUtils.RevocationList GeneXusJWT_RevocationList_externalReference = null;

		public SdtRevocationList( )
		{
		}

		public SdtRevocationList( IGxContext context )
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

		/// <summary>
		/// Returns the wrapped lookup result; on a wrapper never used before, the lookup runs
		/// against a newly created list.
		/// </summary>
		public bool isinrevocationlist( string gxTp_id )
		{
			if ( GeneXusJWT_RevocationList_externalReference == null )
			{
				GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
			}
			bool result = false;
			result = GeneXusJWT_RevocationList_externalReference.isInRevocationList(gxTp_id);
			return result;
		}

		public void addidtorevocationlist( string gxTp_id )
		{
			if ( GeneXusJWT_RevocationList_externalReference == null )
			{
				GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
			}
			// Returns nothing, so the caller gets no result from this call; use isinrevocationlist
			// to check afterwards.
			GeneXusJWT_RevocationList_externalReference.addIDToRevocationList(gxTp_id);
		}

		public bool deletefromrevocationlist( string gxTp_id )
		{
			if ( GeneXusJWT_RevocationList_externalReference == null )
			{
				GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
			}
			bool result = false;
			// Returns the wrapped object's boolean result unchanged.
			result = GeneXusJWT_RevocationList_externalReference.deleteFromRevocationList(gxTp_id);
			return result;
		}

		/// <summary>
		/// The getter creates the list on demand; the setter casts to RevocationList and throws
		/// InvalidCastException for any other type.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_RevocationList_externalReference == null )
				{
					GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
				}
				return GeneXusJWT_RevocationList_externalReference;
			}
			set {
				GeneXusJWT_RevocationList_externalReference = (GeneXusJWT.GenexusJWTUtils.RevocationList)value;
			}
		}

		/// <summary>
		/// Static backing field, so a value set on one wrapper applies to all.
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
