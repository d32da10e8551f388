/*
 * Produces identifier strings by forwarding to one GeneXusJWT GUID instance created on first use.
 * Error methods query that same instance, following the lazy-creation pattern of the other
 * wrappers in this namespace. ExternalInstance lets other code take or replace the underlying
 * object.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs.genexusjwt.deprecated
{
	[Serializable]
	public class SdtGUID : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		[SoapIgnore]
		[ XmlIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use; generate and the error methods all reach this one object.
		/// </summary>
		protected GeneXusJWT.GenexusJWTUtils.GUID GeneXusJWT_Deprecated_GUID_externalReference = null;

		public SdtGUID( )
		{
		}

		public SdtGUID( IGxContext context )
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

		public string generate( )
		{
			if ( GeneXusJWT_Deprecated_GUID_externalReference == null )
			{
				GeneXusJWT_Deprecated_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			string result = "";
			// The cast binds the call to Generate as declared on GUIDObject rather than any
			// same-named member GUID declares; if GUID is not a GUIDObject, the cast throws
			// InvalidCastException.
			result = ((GeneXusJWT.GenexusComons.GUIDObject)GeneXusJWT_Deprecated_GUID_externalReference).Generate();
			return result;
		}

		public bool haserror( )
		{
			if ( GeneXusJWT_Deprecated_GUID_externalReference == null )
			{
				GeneXusJWT_Deprecated_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			bool result = false;
			// Queries the same instance generate used, so it reports on that object rather than a
			// new one.
			result = GeneXusJWT_Deprecated_GUID_externalReference.HasError();
			return result;
		}

		public string geterrorcode( )
		{
			if ( GeneXusJWT_Deprecated_GUID_externalReference == null )
			{
				GeneXusJWT_Deprecated_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			string result = "";
			result = GeneXusJWT_Deprecated_GUID_externalReference.GetErrorCode();
			return result;
		}

		public string geterrordescription( )
		{
			if ( GeneXusJWT_Deprecated_GUID_externalReference == null )
			{
				GeneXusJWT_Deprecated_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			string result = "";
			result = GeneXusJWT_Deprecated_GUID_externalReference.GetErrorDescription();
			return result;
		}

		/// <summary>
		/// The getter creates the object on demand; the setter casts to GUID, throwing
		/// InvalidCastException for any other type.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_Deprecated_GUID_externalReference == null )
				{
					GeneXusJWT_Deprecated_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
				}
				return GeneXusJWT_Deprecated_GUID_externalReference;
			}
			set {
				GeneXusJWT_Deprecated_GUID_externalReference = (GeneXusJWT.GenexusJWTUtils.GUID)value;
			}
		}

		/// <summary>
		/// Static backing field, so setting it on one wrapper changes it for every SdtGUID.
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
