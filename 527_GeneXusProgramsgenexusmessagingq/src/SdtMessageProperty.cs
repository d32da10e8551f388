// Written from its callers (SdtMessageResult's and SdtMessage's MessageAttributes, and the result's
// REST view) and the records beside it: one attribute of a queue message, a key and its value.
namespace GeneXus.Programs.genexusmessagingqueue.simplequeue
{
	using System;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	[XmlRoot(ElementName="MessageProperty")]
	[XmlType(TypeName="MessageProperty" , Namespace="GeneXusMessaging" )]
	[Serializable]
	public class SdtMessageProperty : GxUserType
	{
		public SdtMessageProperty( )
		{
			/* Constructor for serialization */
			gxTv_SdtMessageProperty_Propertykey = "";

			gxTv_SdtMessageProperty_Propertyvalue = "";

		}

		public SdtMessageProperty(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("PropertyKey", gxTpr_Propertykey, false);

			AddObjectProperty("PropertyValue", gxTpr_Propertyvalue, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="PropertyKey")]
		[XmlElement(ElementName="PropertyKey")]
		public string gxTpr_Propertykey
		{
			get { 
				return gxTv_SdtMessageProperty_Propertykey; 
			}

			set { 
				gxTv_SdtMessageProperty_Propertykey = value;
				SetDirty("Propertykey");
			}

		}

		[SoapElement(ElementName="PropertyValue")]
		[XmlElement(ElementName="PropertyValue")]
		public string gxTpr_Propertyvalue
		{
			get { 
				return gxTv_SdtMessageProperty_Propertyvalue; 
			}

			set { 
				gxTv_SdtMessageProperty_Propertyvalue = value;
				SetDirty("Propertyvalue");
			}

		}

		#endregion

		#region GxUserType
		protected override GXTypeInfo TypeInfo
		{
			set{
				_typeProps = value;
			}
			get{
				return _typeProps;
			}
		}

		#endregion

		public void initialize()
		{
			gxTv_SdtMessageProperty_Propertykey = "";

			gxTv_SdtMessageProperty_Propertyvalue = "";
		}

		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtMessageProperty_Propertykey;
		protected string gxTv_SdtMessageProperty_Propertyvalue;
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"MessageProperty", Namespace = "GeneXusMessaging")]
	public class SdtMessageProperty_RESTInterface : GxGenericCollectionItem<SdtMessageProperty>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMessageProperty_RESTInterface() : base()
		{
		}

		public SdtMessageProperty_RESTInterface( SdtMessageProperty psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		[System.Text.Json.Serialization.JsonPropertyName("PropertyKey"), System.Text.Json.Serialization.JsonPropertyOrder(0)]
		[DataMember(Name="PropertyKey", Order=0)]
		public  string gxTpr_Propertykey
		{
			get { 
				return sdt.gxTpr_Propertykey;
			}
			set { 
				sdt.gxTpr_Propertykey = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("PropertyValue"), System.Text.Json.Serialization.JsonPropertyOrder(1)]
		[DataMember(Name="PropertyValue", Order=1)]
		public  string gxTpr_Propertyvalue
		{
			get { 
				return sdt.gxTpr_Propertyvalue;
			}
			set { 
				sdt.gxTpr_Propertyvalue = value;
			}
		}
#endregion

		[System.Text.Json.Serialization.JsonIgnore]
		public SdtMessageProperty sdt
		{
			get { 
				return (SdtMessageProperty)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMessageProperty() ;
			}
		}
	}
	#endregion
}
