/*
 * Holds a latitude and longitude as decimals for an incoming message's location and exposes them
 * as JSON, XML/SOAP text and a REST data contract. Both values start at zero and have no unset
 * flag, so ToJSON and the REST wrapper write both coordinates on every call. The XML properties
 * convert with the invariant culture, while the REST wrapper formats with five decimals.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization ;
using GeneXus.Application;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
	[XmlRoot(ElementName="IncomingData.messagesItem.location")]
	[XmlType(TypeName="IncomingData.messagesItem.location" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIncomingData_messagesItem_location : GxUserType
	{
		/// <summary>
		/// Sets no context, and both coordinates keep the decimal default of 0.
		/// </summary>
		public SdtIncomingData_messagesItem_location( )
		{
		}

		public SdtIncomingData_messagesItem_location(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json

		private static Hashtable mapper;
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
			// Both coordinates are written on every call, zeros included.
			AddObjectProperty("latitude", gxTpr_Latitude, false);


			AddObjectProperty("longitude", gxTpr_Longitude, false);
		}

		[SoapElement(ElementName="latitude" )]
		[XmlElement(ElementName="latitude" )]
		public string gxTpr_Latitude_double
		{

			get {
					// The invariant culture keeps "." as the decimal point whatever the server
					// culture is, so 12.5 gives "12.5". The setter parses with NumberUtil.Val and,
					// unlike gxTpr_Latitude, does not call SetDirty.
					return Convert.ToString(gxTv_SdtIncomingData_messagesItem_location_Latitude, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtIncomingData_messagesItem_location_Latitude = NumberUtil.Val(value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Latitude
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_location_Latitude ;
			}

			set {
					gxTv_SdtIncomingData_messagesItem_location_Latitude = value;
					SetDirty("Latitude");
			}

		}


		[SoapElement(ElementName="longitude" )]
		[XmlElement(ElementName="longitude" )]
		public string gxTpr_Longitude_double
		{

			get {
					return Convert.ToString(gxTv_SdtIncomingData_messagesItem_location_Longitude, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtIncomingData_messagesItem_location_Longitude = NumberUtil.Val(value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Longitude
		{

			get {
					return gxTv_SdtIncomingData_messagesItem_location_Longitude ;
			}

			set {
					gxTv_SdtIncomingData_messagesItem_location_Longitude = value;
					SetDirty("Longitude");
			}

		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get{ 
				return _typeProps; 
			}
			set{
				_typeProps = value;
			}
		}
		
		public void initialize( )
		{
		}





		protected decimal gxTv_SdtIncomingData_messagesItem_location_Latitude;
		protected decimal gxTv_SdtIncomingData_messagesItem_location_Longitude;


		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
	}

	#region Rest interface
	[DataContract(Name=@"IncomingData.messagesItem.location", Namespace="ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtIncomingData_messagesItem_location_RESTInterface : GxGenericCollectionItem<SdtIncomingData_messagesItem_location>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIncomingData_messagesItem_location_RESTInterface( ) : base()
		{	
		}

		public SdtIncomingData_messagesItem_location_RESTInterface( SdtIncomingData_messagesItem_location psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="latitude" , Order=0 )]
		public  string gxTpr_Latitude 
		{
			get { 
				// The coordinate is formatted into 10 characters with 5 decimals and then
				// left-trimmed, so 12.5 gives "12.50000". The setter parses with "." as the
				// decimal separator.
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Latitude, 10, 5));				}
			set { 
				sdt.gxTpr_Latitude = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="longitude" , Order=1 )]
		public  string gxTpr_Longitude 
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Longitude, 10, 5));				}
			set { 
				sdt.gxTpr_Longitude = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		public SdtIncomingData_messagesItem_location sdt
		{
			get { 
				return (SdtIncomingData_messagesItem_location)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips the constructor, so the wrapped location is created here before
		/// the member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIncomingData_messagesItem_location() ;
			}
		}
	}
	#endregion
}
