/*
 * Models a text result made of a string, a decimal confidence and an optional list named Info of
 * SdtOutputText_Item pairs. It serializes to XML and SOAP, to JSON, and through
 * SdtOutputText_RESTInterface to a DataContract REST shape. The Info list is created lazily:
 * reading gxTpr_Info builds an empty collection on demand, so code that only needs to test for
 * absence should use gxTv_SdtOutputText_Info_IsNull or the field itself. The REST wrapper copies
 * Info out as a new collection of item wrappers and drops it completely when it is empty.
 */
using System;
using System.Collections;
using System.Globalization;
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
	[XmlRoot(ElementName="OutputText")]
	[XmlType(TypeName="OutputText" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtOutputText : GxUserType
	{
		public SdtOutputText( )
		{
			gxTv_SdtOutputText_Text = "";
		}

		public SdtOutputText(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
		/// Info is read from the field, not from the property, so serializing neither creates an
		/// empty list nor marks Info dirty. A null list is left out of the JSON, while an empty one
		/// is written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("confidence", gxTpr_Confidence, false);
			if (gxTv_SdtOutputText_Info != null)
			{
				AddObjectProperty("Info", gxTv_SdtOutputText_Info, false);
			}
			return  ;
		}

		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtOutputText_Text ;
			}

			set {
				 gxTv_SdtOutputText_Text = value;
				SetDirty("Text");
			}

		}

		/// <summary>
		/// XML and SOAP see confidence as this invariant-culture string, so 0.85 is written as
		/// "0.85" even under a locale that uses a decimal comma. The setter parses the string back
		/// with NumberUtil.Val.
		/// </summary>
		[SoapElement(ElementName="confidence")]
		[XmlElement(ElementName="confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtOutputText_Confidence, CultureInfo.InvariantCulture) ;
			}

			set {
				 gxTv_SdtOutputText_Confidence = NumberUtil.Val(value);
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP, which use the string form above; JSON and the REST wrapper use
		/// this decimal.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtOutputText_Confidence ;
			}

			set {
				 gxTv_SdtOutputText_Confidence = value;
				SetDirty("Confidence");
			}

		}

		[SoapElement(ElementName="Info")]
		[XmlArray(ElementName="Info")]
		[XmlArrayItem(ElementName="Item" , IsNullable=false)]
		public GXBaseCollection<SdtOutputText_Item> gxTpr_Info
		{
			// Every read, including one that only inspects the list, creates the list if it is
			// missing and marks Info dirty.
			get {
				if ( gxTv_SdtOutputText_Info == null )
				{
					gxTv_SdtOutputText_Info = new GXBaseCollection<SdtOutputText_Item>( context, "OutputText.Item", "");
				}
				SetDirty("Info");
				return gxTv_SdtOutputText_Info ;
			}

			set {
				gxTv_SdtOutputText_Info_N = false;
				gxTv_SdtOutputText_Info = value;
				SetDirty("Info");
			}

		}

		/// <summary>
		/// Clears the list and sets the null flag; the next read of gxTpr_Info creates a new empty
		/// collection.
		/// </summary>
		public void gxTv_SdtOutputText_Info_SetNull( )
		{
			gxTv_SdtOutputText_Info_N = true;
			gxTv_SdtOutputText_Info = null;
			return  ;
		}

		/// <summary>
		/// Checks only the reference, not the _N flag.
		/// </summary>
		public bool gxTv_SdtOutputText_Info_IsNull( )
		{
			if ( gxTv_SdtOutputText_Info == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// True only for a non-null list with at least one item; the REST wrapper uses this to
		/// decide whether to emit Info.
		/// </summary>
		public bool ShouldSerializegxTpr_Info_GxSimpleCollection_Json( )
		{
			if ( gxTv_SdtOutputText_Info != null )
			{
				if ( gxTv_SdtOutputText_Info.Count > 0 )
				{
					return true ;
				}
			}
			return false ;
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

		/// <summary>
		/// Confidence stays at decimal's default of 0. Info is marked null without touching the
		/// field, which is already null from its initializer.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOutputText_Text = "";
			gxTv_SdtOutputText_Info_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtOutputText_Text;
		protected decimal gxTv_SdtOutputText_Confidence;
		protected GXBaseCollection<SdtOutputText_Item> gxTv_SdtOutputText_Info=null ;
		protected bool gxTv_SdtOutputText_Info_N;
	}

	[DataContractAttribute(Name="OutputText", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOutputText_RESTInterface : GxGenericCollectionItem<SdtOutputText>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOutputText_RESTInterface( ) : base()
		{
		}

		public SdtOutputText_RESTInterface( SdtOutputText psdt ) : base(psdt)
		{
		}

		[DataMemberAttribute(Name="text", Order=0)]
		public  string gxTpr_Text
		{
			get {
				return sdt.gxTpr_Text ;
			}

			set {
				 sdt.gxTpr_Text = value;
			}

		}

		[DataMemberAttribute(Name="confidence", Order=1)]
		public  decimal gxTpr_Confidence
		{
			get {
				return sdt.gxTpr_Confidence ;
			}

			set {
				 sdt.gxTpr_Confidence = value;
			}

		}

		/// <summary>
		/// Returns null when the list is absent or empty, and EmitDefaultValue=false then leaves
		/// Info out. Otherwise it wraps the current items in a new collection.
		/// </summary>
		[DataMemberAttribute(Name="Info" , Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtOutputText_Item_RESTInterface> gxTpr_Info
		{
			get {
				if (sdt.ShouldSerializegxTpr_Info_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOutputText_Item_RESTInterface>(sdt.gxTpr_Info) ; else return null;
			}

			// Incoming items are loaded into the item's own list, which the getter creates if
			// needed.
			set {
				value.LoadCollection(sdt.gxTpr_Info);
			}

		}

		public SdtOutputText sdt
		{
			get {
				return (SdtOutputText)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// Deserialization skips constructors, so the wrapped item is created here before any
		/// member setter forwards to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOutputText() ;
			}
		}

	}
}
