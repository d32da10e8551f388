/*
 * Holds one recognized entity from an assistant response: its name, its matched value, a decimal
 * confidence and an optional list of decimal location values. The main class is serialized to XML
 * through the attributes on its properties and to JSON through ToJSON, and it records changed
 * fields with SetDirty. The REST wrapper exposes the same fields through a data contract, reading
 * and writing the wrapped instance. In the wrapper, confidence is text and location is a string
 * list that is dropped when empty.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Security;
using System.Globalization;
using System.ServiceModel;
using GeneXus.Services;
namespace GeneXus.Programs.chatbot.watson {
	[XmlRoot(ElementName="WatsonEntity")]
	[XmlType(TypeName="WatsonEntity" , Namespace="Chatbot" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWatsonEntity : GxUserType
	{
		/// <summary>
		/// Parameterless form used by serializers: empties the strings but leaves the location null
		/// flag false, whereas the context constructor sets that flag through initialize.
		/// </summary>
		public SdtWatsonEntity( )
		{
			/* Constructor for serialization */
			gxTv_SdtWatsonEntity_Entity = "";

			gxTv_SdtWatsonEntity_Value = "";
		}

		public SdtWatsonEntity(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			// The static table is created on first use and nothing is added to it in this class,
			// so every lookup returns null.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("entity", gxTpr_Entity, false);


			AddObjectProperty("value", gxTpr_Value, false);


			AddObjectProperty("confidence", gxTpr_Confidence, false);


			// Location is written only once the list exists; a list that has been created is
			// written even when it is empty.
			if ( gxTv_SdtWatsonEntity_Location != null )
			{
				AddObjectProperty("location", gxTv_SdtWatsonEntity_Location, false);
			}
			return  ;
		}




		[SoapElement(ElementName="entity" )]
		[XmlElement(ElementName="entity"   )]
		public string gxTpr_Entity
		{
			get {
				return gxTv_SdtWatsonEntity_Entity ;
			}
			set {
				gxTv_SdtWatsonEntity_Entity = value;
				SetDirty("Entity");
			}
		}




		[SoapElement(ElementName="value" )]
		[XmlElement(ElementName="value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtWatsonEntity_Value ;
			}
			set {
				gxTv_SdtWatsonEntity_Value = value;
				SetDirty("Value");
			}
		}



		/// <summary>
		/// XML form of confidence: written with the invariant culture so the decimal separator is a
		/// dot, and parsed back with NumberUtil.Val without marking the field dirty.
		/// </summary>
		[SoapElement(ElementName="confidence" )]
		[XmlElement(ElementName="confidence"   )]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtWatsonEntity_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtWatsonEntity_Confidence = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtWatsonEntity_Confidence ;
			}
			set {
				gxTv_SdtWatsonEntity_Confidence = value;
				SetDirty("Confidence");
			}
		}


		[SoapElement(ElementName="location" )]
		[XmlArray(ElementName="location"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Location_GxSimpleCollection
		{
			// Reading through this serializer-facing property creates an empty list on demand, but
			// it neither marks the field dirty nor clears the null flag.
			get {
				if ( gxTv_SdtWatsonEntity_Location == null )
				{
					gxTv_SdtWatsonEntity_Location = new GxSimpleCollection<decimal>();
				}
				return gxTv_SdtWatsonEntity_Location;
			}
			set {
				gxTv_SdtWatsonEntity_Location_N = false;
				gxTv_SdtWatsonEntity_Location = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Location
		{
			// Unlike the serializer-facing property, even a read here clears the null flag and
			// marks Location dirty.
			get {
				if ( gxTv_SdtWatsonEntity_Location == null )
				{
					gxTv_SdtWatsonEntity_Location = new GxSimpleCollection<decimal>();
				}
				gxTv_SdtWatsonEntity_Location_N = false;
				SetDirty("Location");
				return gxTv_SdtWatsonEntity_Location;
			}
			set {
				gxTv_SdtWatsonEntity_Location_N = false;
				gxTv_SdtWatsonEntity_Location = value;
				SetDirty("Location");
			}
		}

		public void gxTv_SdtWatsonEntity_Location_SetNull()
		{
			gxTv_SdtWatsonEntity_Location_N = true;
			gxTv_SdtWatsonEntity_Location = null;
		}

		public bool gxTv_SdtWatsonEntity_Location_IsNull()
		{
			// Checks only the reference, not the null flag, so a list created by either getter
			// counts as present even when it is empty.
			return(gxTv_SdtWatsonEntity_Location==null);
		}

		public bool ShouldSerializegxTpr_Location_GxSimpleCollection_Json()
		{
			return (gxTv_SdtWatsonEntity_Location!=null && gxTv_SdtWatsonEntity_Location.Count>0);
		}

		override public bool ShouldSerializeSdtJson()
		{
			return (true);
		}

		#region Class TypeInfo
		override protected GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

		public void initialize( )
		{


			gxTv_SdtWatsonEntity_Entity = "";

			gxTv_SdtWatsonEntity_Value = "";

			gxTv_SdtWatsonEntity_Location_N = true;
		}


		protected string gxTv_SdtWatsonEntity_Entity;

		protected string gxTv_SdtWatsonEntity_Value;

		protected decimal gxTv_SdtWatsonEntity_Confidence;

		protected bool gxTv_SdtWatsonEntity_Location_N;

		protected GxSimpleCollection<decimal> gxTv_SdtWatsonEntity_Location = null ;
	}
	[DataContract(Name=@"WatsonEntity", Namespace="Chatbot")]
	[GxJsonSerialization("default")]
	public class SdtWatsonEntity_RESTInterface : GxGenericCollectionItem<SdtWatsonEntity>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonEntity_RESTInterface( ) : base()
		{
		}

		public SdtWatsonEntity_RESTInterface( SdtWatsonEntity psdt ) : base(psdt)
		{
		}


		[DataMember(Name="entity", Order=0)]
		public string gxTpr_Entity
		{
			get { 
				return sdt.gxTpr_Entity;

			}
			set { 
				sdt.gxTpr_Entity = value;
			}
		}


		[DataMember(Name="value", Order=1)]
		public string gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;

			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}


		[DataMember(Name="confidence", Order=2)]
		public string gxTpr_Confidence
		{
			get { 
				// Str pads the value to width 10 with 5 decimals and LTrim removes the leading
				// padding, so 0.5 is sent as "0.50000"; the setter parses with a dot as the
				// separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));

			}
			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="location", Order=3, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Location
		{
			get { 
				// Returning null for a missing or empty list lets EmitDefaultValue=false drop the
				// member from the output.
				if (sdt.ShouldSerializegxTpr_Location_GxSimpleCollection_Json())
					return sdt.gxTpr_Location.ToStringCollection(10,0);
				else return null;

			}
			set { 
				 // Goes through the dirty-marking getter, so the list is created if needed and
				 // Location is flagged as changed before the strings are converted in.
				 sdt.gxTpr_Location.FromStringCollection(value);
			}
		}


		#region Wrapper methods

		public SdtWatsonEntity sdt
		{
			get { 
				return (SdtWatsonEntity)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data contract deserialization does not run constructors, so the wrapped instance is
			// created here before any member setter dereferences it.
			if ( sdt == null )
			{
				sdt = new SdtWatsonEntity() ;
			}
		}
		#endregion
	}
}
