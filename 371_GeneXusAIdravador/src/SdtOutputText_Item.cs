/*
 * Carries one property/value string pair that serves as an element of the Info list of
 * SdtOutputText. It serializes as XML and SOAP through its attributes, as JSON through ToJSON, and
 * through SdtOutputText_Item_RESTInterface as a DataContract REST item. The REST wrapper keeps no
 * fields and forwards each access to the wrapped item, so setters used through the wrapper still
 * mark the property dirty. Both strings start empty rather than null.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization ;
using System.Xml ;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="OutputText.Item")]
	[XmlType(TypeName="OutputText.Item" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtOutputText_Item : GxUserType
	{
		public SdtOutputText_Item( )
		{
			gxTv_SdtOutputText_Item_Property = "";
			gxTv_SdtOutputText_Item_Value = "";
		}

		/// <summary>
		/// Stores the context, and then initialize resets both strings to empty.
		/// </summary>
		public SdtOutputText_Item(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Starts empty and gains no entries here, so every JsonMap lookup returns null.
		/// </summary>
		static Hashtable mapper;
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
			return  ;
		}

		/// <summary>
		/// Emits both values every time; includeState has no effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("property", gxTpr_Property, false);

			AddObjectProperty("value", gxTpr_Value, false);
			return  ;
		}

		[SoapElement(ElementName="property")]
		[XmlElement(ElementName="property")]
		public string gxTpr_Property
		{
			get {
				return gxTv_SdtOutputText_Item_Property ;
			}

			set {
				 gxTv_SdtOutputText_Item_Property = value;
				SetDirty("Property");
			}

		}

		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtOutputText_Item_Value ;
			}

			set {
				 gxTv_SdtOutputText_Item_Value = value;
				SetDirty("Value");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[SoapIgnore]
		[XmlIgnore]
		override protected GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}

			set {
				_typeProps = value ;
			}

		}

		public void initialize( )
		{
			gxTv_SdtOutputText_Item_Property = "";
			gxTv_SdtOutputText_Item_Value = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtOutputText_Item_Property;
		protected string gxTv_SdtOutputText_Item_Value;
	}

	[DataContractAttribute(Name="OutputText.Item", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtOutputText_Item_RESTInterface : GxGenericCollectionItem<SdtOutputText_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputText_Item_RESTInterface( ) : base()
		{
		}

		public SdtOutputText_Item_RESTInterface( SdtOutputText_Item psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Order fixes property before value in the REST output.
		/// </summary>
		[DataMemberAttribute(Name="property", Order=0)]
		public  string gxTpr_Property
		{
			get {
				return sdt.gxTpr_Property ;
			}

			set {
				 sdt.gxTpr_Property = value;
			}

		}

		[DataMemberAttribute(Name="value", Order=1)]
		public  string gxTpr_Value
		{
			get {
				return sdt.gxTpr_Value ;
			}

			set {
				 sdt.gxTpr_Value = value;
			}

		}

		public SdtOutputText_Item sdt
		{
			get {
				return (SdtOutputText_Item)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContract deserialization bypasses constructors, so the item is created here before
		/// the setters forward to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOutputText_Item() ;
			}
		}

	}
}
