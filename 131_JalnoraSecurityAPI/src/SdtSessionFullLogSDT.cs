/*
 * Holds one session log record (GUID, a date-time, Type and Detail) and exposes it three ways: as
 * XML/SOAP through the attributed gxTpr_ properties, as JSON through ToJSON, and as a DataContract
 * through the REST wrapper below, which forwards every member to a wrapped instance. Setters store
 * into the gxTv_ fields and call SetDirty with the property name. DateTime.MinValue stands for an
 * empty date: both constructors assign it, and it is written as a null XML element.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Data record for one session log entry, serialized to XML and SOAP under "SessionFullLogSDT"
	/// in the jalnora.security namespace and to JSON through ToJSON.
	/// </summary>
	[XmlRoot(ElementName="SessionFullLogSDT")]
	[XmlType(TypeName="SessionFullLogSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtSessionFullLogSDT : GxUserType
	{
		/// <summary>
		/// Used by serializers and by checkSdt; it sets the data fields but leaves the ToJSON
		/// scratch fields at their CLR defaults.
		/// </summary>
		public SdtSessionFullLogSDT( )
		{
			gxTv_SdtSessionFullLogSDT_Guid = "";

			gxTv_SdtSessionFullLogSDT_Datetime = System.DateTime.MinValue;

			gxTv_SdtSessionFullLogSDT_Type = "";

			gxTv_SdtSessionFullLogSDT_Detail = "";

		}

		/// <summary>
		/// Stores the context first, then initialize resets both the data fields and the ToJSON
		/// scratch fields.
		/// </summary>
		public SdtSessionFullLogSDT (IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is static, created on first call and never filled in this class, so every lookup
		/// returns null, which is what a Hashtable gives for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTpr_Guid, false);
			// Builds a "yyyy-MM-ddTHH:mm:ss" string by hand, with no fractional seconds and no
			// zone suffix; the scratch fields belong to the instance, so each call overwrites
			// them.
			datetime_STZ = gxTpr_Datetime;
			sDateCnv = "";
			// Each part becomes a trimmed digit string that is left-padded with zeros to its
			// width: a year of 987 has three digits and gets one zero, giving "0987", and a month
			// of 3 becomes "03".
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("DateTime", sDateCnv, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("Detail", gxTpr_Detail, false);
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "GUID" )]
		[XmlElement( ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtSessionFullLogSDT_Guid; 
			}
			set {
				gxTv_SdtSessionFullLogSDT_Guid = value;
				SetDirty("Guid");
			}
		}



		/// <summary>
		/// Carries the date as text for XML and SOAP: the MinValue empty marker is written as a
		/// null element, and any other value goes through GxDatetimeString.
		/// </summary>
		[  SoapElement( ElementName = "DateTime" )]
		[XmlElement( ElementName = "DateTime" , IsNullable=true )]
		public string gxTpr_Datetime_Nullable
		{
			get {
				if ( gxTv_SdtSessionFullLogSDT_Datetime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtSessionFullLogSDT_Datetime).value ;
			}
			set {
				// Null or the GxDatetimeString null marker turns back into MinValue; other text
				// goes to DateTime.Parse, which follows the current culture and throws
				// FormatException on text it cannot read.
				if (value == null || value == GxDatetimeString.NullValue)
					gxTv_SdtSessionFullLogSDT_Datetime = DateTime.MinValue;
				else
					gxTv_SdtSessionFullLogSDT_Datetime = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// Typed date used by code and by ToJSON; hidden from XML and SOAP so the date is
		/// serialized only once, through the string property above.
		/// </summary>
		[  SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Datetime
		{
			get {
				return gxTv_SdtSessionFullLogSDT_Datetime; 
			}
			set {
				gxTv_SdtSessionFullLogSDT_Datetime = value;
				SetDirty("Datetime");
			}
		}



		[  SoapElement( ElementName = "Type" )]
		[XmlElement( ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtSessionFullLogSDT_Type; 
			}
			set {
				gxTv_SdtSessionFullLogSDT_Type = value;
				SetDirty("Type");
			}
		}



		[  SoapElement( ElementName = "Detail" )]
		[XmlElement( ElementName = "Detail"   )]
		public string gxTpr_Detail
		{
			get {
				return gxTv_SdtSessionFullLogSDT_Detail; 
			}
			set {
				gxTv_SdtSessionFullLogSDT_Detail = value;
				SetDirty("Detail");
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtSessionFullLogSDT_Guid = "";

			gxTv_SdtSessionFullLogSDT_Datetime = (DateTime)(DateTime.MinValue);

			gxTv_SdtSessionFullLogSDT_Type = "";

			gxTv_SdtSessionFullLogSDT_Detail = "";

			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
		}


		#endregion

		#region Declaration

		protected string sDateCnv ;
		protected string sNumToPad ;
		protected DateTime datetime_STZ ;
		protected string gxTv_SdtSessionFullLogSDT_Guid ;
		protected DateTime gxTv_SdtSessionFullLogSDT_Datetime ;
		protected string gxTv_SdtSessionFullLogSDT_Type ;
		protected string gxTv_SdtSessionFullLogSDT_Detail ;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// DataContract view for REST: each member reads and writes the record held by the base class,
	/// and Order fixes the member sequence.
	/// </summary>
	[DataContract(Name="SessionFullLogSDT", Namespace="jalnora.security")]
	public class SdtSessionFullLogSDT_RESTInterface : GxGenericCollectionItem<SdtSessionFullLogSDT> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtSessionFullLogSDT_RESTInterface() : base()
		{	
		}

		public SdtSessionFullLogSDT_RESTInterface( SdtSessionFullLogSDT psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember( Name="GUID", Order=0)]
		public  string gxTpr_Guid
		{
			get { 
				// RTrim strips trailing spaces on read; the setter stores the value as received.
				return StringUtil.RTrim( sdt.gxTpr_Guid) ;
			}

			set { 
				sdt.gxTpr_Guid = value;
			}
		}

		[DataMember( Name="DateTime", Order=1)]
		public  string gxTpr_Datetime
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Datetime);
			}

			set { 
				sdt.gxTpr_Datetime = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="Type", Order=2)]
		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type) ;
			}

			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember( Name="Detail", Order=3)]
		public  string gxTpr_Detail
		{
			get { 
				// Unlike the other strings, Detail is returned without RTrim, so its trailing
				// spaces reach the client.
				return sdt.gxTpr_Detail ;
			}

			set { 
				sdt.gxTpr_Detail = value;
			}
		}


		#endregion

		public SdtSessionFullLogSDT sdt
		{
			get { 
				return (SdtSessionFullLogSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt can be null at this point; an
		/// empty record is created so the member setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSessionFullLogSDT() ;
			}
		}
		

	}
	#endregion
}
