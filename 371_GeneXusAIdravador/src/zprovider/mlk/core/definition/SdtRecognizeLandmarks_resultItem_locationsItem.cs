/*
 * Holds one geographic point of a landmark result, a longitude and a latitude as decimals, and
 * exposes it to XML, SOAP, GeneXus JSON and a REST data contract. The parent result item stores
 * these in a collection whose items carry this type's dotted name. Each coordinate has a decimal
 * property that marks it dirty when set, plus a string twin with invariant culture that XML and
 * SOAP use. The REST wrapper sends both coordinates as five-decimal text.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "RecognizeLandmarks.resultItem.locationsItem")]
	[XmlType(TypeName = "RecognizeLandmarks.resultItem.locationsItem" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtRecognizeLandmarks_resultItem_locationsItem : GxUserType
	{
		/// <summary>
		/// Serializer constructor: the coordinates start at zero and context stays unset.
		/// </summary>
		public SdtRecognizeLandmarks_resultItem_locationsItem( )
		{
			/* Constructor for serialization */
		}

		public SdtRecognizeLandmarks_resultItem_locationsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static mapper is never filled, so every lookup returns null.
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
		}

		/// <summary>
		/// Always writes longitude before latitude, including values of zero; includeState is not
		/// used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("longitude", gxTpr_Longitude, false);


			AddObjectProperty("latitude", gxTpr_Latitude, false);

		}

		/// <summary>
		/// String twin for XML and SOAP. Its setter parses with NumberUtil.Val and writes the field
		/// directly without calling SetDirty, so only the decimal setter below marks Longitude
		/// dirty.
		/// </summary>
		[SoapElement(ElementName = "longitude" )]
		[XmlElement(ElementName = "longitude"   )]
		public string gxTpr_Longitude_double
		{
			get { 
				return Convert.ToString( gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Longitude, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Longitude =  NumberUtil.Val( value);
			}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Longitude
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Longitude; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Longitude = value;
				SetDirty("Longitude");
			}
		}



		/// <summary>
		/// Latitude mirrors longitude: the string twin is here and the decimal property follows
		/// below.
		/// </summary>
		[SoapElement(ElementName = "latitude" )]
		[XmlElement(ElementName = "latitude"   )]
		public string gxTpr_Latitude_double
		{
			get { 
				return Convert.ToString( gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Latitude, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Latitude =  NumberUtil.Val( value);
			}
		}


		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Latitude
		{
			get { 
				return gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Latitude; 
			}
			set { 
				gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Latitude = value;
				SetDirty("Latitude");
			}
		}



		/// <summary>
		/// Always true, so every item in the parent's list is serialized; the parent only drops the
		/// whole list when it is null or empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region GeneXus specifics

		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } } 

		public  void initialize( )
		{
			return  ;
		}
	
		#endregion

		#region Private

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected decimal gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Longitude;

		protected decimal gxTv_SdtRecognizeLandmarks_resultItem_locationsItem_Latitude;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST surrogate; Order keeps longitude ahead of latitude in the contract.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"RecognizeLandmarks.resultItem.locationsItem", Namespace = "DravaDor")]
	public class SdtRecognizeLandmarks_resultItem_locationsItem_RESTInterface : GxGenericCollectionItem<SdtRecognizeLandmarks_resultItem_locationsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizeLandmarks_resultItem_locationsItem_RESTInterface( ) : base()
		{	
		}

		public SdtRecognizeLandmarks_resultItem_locationsItem_RESTInterface( SdtRecognizeLandmarks_resultItem_locationsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "longitude", Order = 0)]
		public  string gxTpr_Longitude
		{
			get {
				// Formats to width 10 with 5 decimals and then left-trims, so -34.9 becomes
				// "-34.90000". The setter reads '.' as the decimal separator, and latitude follows
				// the same rule.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Longitude, 10, 5));

			}
			set { 
				sdt.gxTpr_Longitude = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "latitude", Order = 1)]
		public  string gxTpr_Latitude
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Latitude, 10, 5));
			}
			set { 
				sdt.gxTpr_Latitude = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		#region Surrogate methods

		public SdtRecognizeLandmarks_resultItem_locationsItem sdt
		{
			get { 
				return (SdtRecognizeLandmarks_resultItem_locationsItem)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		/// <summary>
		/// Creates a wrapped item before the member setters run during deserialization, so they
		/// never write into a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognizeLandmarks_resultItem_locationsItem() ;
			}
		}
		#endregion
	}
	#endregion
}
