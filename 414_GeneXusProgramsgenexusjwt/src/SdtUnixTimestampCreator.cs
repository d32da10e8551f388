/*
 * Turns a date given as text into a timestamp string by forwarding to one GeneXusJWT
 * UnixTimeStampCreator instance, created on first use. The error methods query that same instance,
 * so after create they report on the object create used, not on a new one. The instance can also
 * be read or replaced through ExternalInstance.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs.genexusjwt
{
	[Serializable]
	public class SdtUnixTimestampCreator : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static table shared by every SdtUnixTimestampCreator, created on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use; create and the error methods all reach this one object.
		/// </summary>
		protected GeneXusJWT.Utils.UnixTimeStampCreator GeneXusJWT_UnixTimestampCreator_externalReference = null;

		public SdtUnixTimestampCreator( )
		{
		}

		public SdtUnixTimestampCreator( IGxContext context )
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

		public string create( string gxTp_date )
		{
			if ( GeneXusJWT_UnixTimestampCreator_externalReference == null )
			{
				GeneXusJWT_UnixTimestampCreator_externalReference = new GeneXusJWT.Utils.UnixTimeStampCreator();
			}
			string result = "";
			// Input and output are both strings. No date parsing or formatting happens in this
			// wrapper; the result is returned exactly as the wrapped method gives it.
			result = GeneXusJWT_UnixTimestampCreator_externalReference.Create(gxTp_date);
			return result;
		}

		public bool haserror( )
		{
			if ( GeneXusJWT_UnixTimestampCreator_externalReference == null )
			{
				GeneXusJWT_UnixTimestampCreator_externalReference = new GeneXusJWT.Utils.UnixTimeStampCreator();
			}
			bool result = false;
			// Asks the same instance create used; on a wrapper with no instance yet, it creates
			// one and asks that.
			result = GeneXusJWT_UnixTimestampCreator_externalReference.HasError();
			return result;
		}

		public string geterrorcode( )
		{
			if ( GeneXusJWT_UnixTimestampCreator_externalReference == null )
			{
				GeneXusJWT_UnixTimestampCreator_externalReference = new GeneXusJWT.Utils.UnixTimeStampCreator();
			}
			string result = "";
			result = GeneXusJWT_UnixTimestampCreator_externalReference.GetErrorCode();
			return result;
		}

		public string geterrordescription( )
		{
			if ( GeneXusJWT_UnixTimestampCreator_externalReference == null )
			{
				GeneXusJWT_UnixTimestampCreator_externalReference = new GeneXusJWT.Utils.UnixTimeStampCreator();
			}
			string result = "";
			result = GeneXusJWT_UnixTimestampCreator_externalReference.GetErrorDescription();
			return result;
		}

		/// <summary>
		/// The getter creates the object on demand; the setter throws InvalidCastException for a
		/// value that is not a UnixTimeStampCreator.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_UnixTimestampCreator_externalReference == null )
				{
					GeneXusJWT_UnixTimestampCreator_externalReference = new GeneXusJWT.Utils.UnixTimeStampCreator();
				}
				return GeneXusJWT_UnixTimestampCreator_externalReference;
			}
			set {
				GeneXusJWT_UnixTimestampCreator_externalReference = (GeneXusJWT.Utils.UnixTimeStampCreator)value;
			}
		}

		/// <summary>
		/// Static backing field shared by all instances of this class.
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
