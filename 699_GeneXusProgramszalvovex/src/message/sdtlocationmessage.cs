/*
 * Carries a location as three strings, Latitude, Longitude and TextToShow, for XML, SOAP, JSON and
 * data contract serialization. SdtLocationMessage keeps the values in protected fields, exposes
 * them through gxTpr_ properties whose setters call SetDirty, and writes them into a JSON object
 * in ToJSON. SdtLocationMessage_RESTInterface wraps one instance and forwards every property to
 * it, so values read or written by a REST call go to the wrapped object.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Core;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Application;
namespace GeneXus.Programs.zalvovex.message
{
	[XmlRoot(ElementName="LocationMessage")]
	[XmlType(TypeName =  "LocationMessage" , Namespace = "ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtLocationMessage : GxUserType
	{
		/// <summary>
		/// Used by serializers: the fields start as empty strings and no context is set.
		/// </summary>
		public SdtLocationMessage( )
		{
			/* Constructor for serialization */
			gxTv_SdtLocationMessage_Latitude = "";
			gxTv_SdtLocationMessage_Longitude = "";
			gxTv_SdtLocationMessage_Texttoshow = "";
		}

		public SdtLocationMessage(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		/// <summary>
		/// mapper is created empty and nothing in this class adds to it, so every name maps to
		/// null.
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

		/// <summary>
		/// includeState is not read; the three properties are always added, in this order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Latitude", gxTpr_Latitude, false);

			AddObjectProperty("Longitude", gxTpr_Longitude, false);

			AddObjectProperty("TextToShow", gxTpr_Texttoshow, false);
		}

		[ XmlElement(ElementName="Latitude")]
		[ SoapElement(ElementName="Latitude")]
		public string gxTpr_Latitude
		{
			get {
				return gxTv_SdtLocationMessage_Latitude ;
			}
			set {
				// Coordinates are kept as text, so no numeric range or format is checked on
				// assignment.
				gxTv_SdtLocationMessage_Latitude = (string)(value);
				SetDirty("Latitude");
			}
		}

		[ XmlElement(ElementName="Longitude")]
		[ SoapElement(ElementName="Longitude")]
		public string gxTpr_Longitude
		{
			get {
				return gxTv_SdtLocationMessage_Longitude ;
			}
			set {
				gxTv_SdtLocationMessage_Longitude = (string)(value);
				SetDirty("Longitude");
			}
		}

		[ XmlElement(ElementName="TextToShow")]
		[ SoapElement(ElementName="TextToShow")]
		public string gxTpr_Texttoshow
		{
			get {
				return gxTv_SdtLocationMessage_Texttoshow ;
			}
			set {
				gxTv_SdtLocationMessage_Texttoshow = (string)(value);
				SetDirty("Texttoshow");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Private Attributes

		[ SoapIgnore]
		[ XmlIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so the type information is shared by every instance of this
		/// class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {_typeProps = value ;
			}
		}

		protected string gxTv_SdtLocationMessage_Latitude;
		protected string gxTv_SdtLocationMessage_Longitude;
		protected string gxTv_SdtLocationMessage_Texttoshow;

		#endregion
		public void initialize( )
		{
			gxTv_SdtLocationMessage_Latitude = "";
			gxTv_SdtLocationMessage_Longitude = "";
			gxTv_SdtLocationMessage_Texttoshow = "";
		}

	}

	#region REST interface 
	[GxJsonSerialization("default")]
	[DataContract(Name=@"LocationMessage", Namespace =  "ZalvoVex")]
	public class SdtLocationMessage_RESTInterface : GxGenericCollectionItem<SdtLocationMessage>, IRequiresSessionState
	{
		public SdtLocationMessage_RESTInterface( ) : base()
		{	
		}

		public SdtLocationMessage_RESTInterface(SdtLocationMessage psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order fixes each member's position in the data contract: Latitude, then Longitude, then
		/// TextToShow.
		/// </summary>
		[DataMember(Name="Latitude", Order=0)]
		public string gxTpr_Latitude
		{
			get { 
					return sdt.gxTpr_Latitude; 
				}
				set { 
					 sdt.gxTpr_Latitude = value;
				}
		}


		[DataMember(Name="Longitude", Order=1)]
		public string gxTpr_Longitude
		{
			get { 
					return sdt.gxTpr_Longitude; 
				}
				set { 
					 sdt.gxTpr_Longitude = value;
				}
		}


		[DataMember(Name="TextToShow", Order=2)]
		public string gxTpr_Texttoshow
		{
			get { 
					return sdt.gxTpr_Texttoshow; 
				}
				set { 
					 sdt.gxTpr_Texttoshow = value;
				}
		}


		#endregion

		public SdtLocationMessage sdt
		{
			get { 
				return (SdtLocationMessage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this creates the wrapped object
		/// before members are set; without it the property setters would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLocationMessage() ;
			}
		}
		#endregion
	}
}
