/*
 * Holds an image response: a list of tag items, each a confidence and a value, plus an error
 * number, error message and request id. Both data classes are shaped for XML/SOAP by attributes
 * and for JSON by ToJSON, which pushes each property through AddObjectProperty. The two REST
 * interface classes wrap an instance and expose the same fields as ordered DataMember strings,
 * converting numbers to and from text. The tags collection is created on first read of its
 * property, so code that must not create it checks the backing field directly.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.image
{
	[XmlRoot(ElementName="ImageResponse")]
	[XmlType(TypeName="ImageResponse" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtImageResponse : GxUserType
	{
		/// <summary>
		/// Sets only the two strings, with no context; the tags field stays null and its null flag
		/// keeps the default false.
		/// </summary>
		public SdtImageResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtImageResponse_Err_msg = "";

			gxTv_SdtImageResponse_Request_id = "";
		}

		public SdtImageResponse(IGxContext context)
		{
			this.context = context;
			// Unlike the parameterless constructor, initialize also sets the tags null flag to
			// true.
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so all instances share it; being private and filled nowhere in this class, every
		/// lookup in JsonMap returns null.
		/// </summary>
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
			// The field is tested instead of gxTpr_Tags because reading the property would create
			// an empty collection; errno, err_msg and request_id are emitted every time.
			if (gxTv_SdtImageResponse_Tags != null)
			{
				AddObjectProperty("tags", gxTv_SdtImageResponse_Tags, false);
			}


			AddObjectProperty("errno", gxTpr_Errno, false);


			AddObjectProperty("err_msg", gxTpr_Err_msg, false);


			AddObjectProperty("request_id", gxTpr_Request_id, false);
			return;
		}
		#endregion

		#region Properties

		[ XmlArrayItemAttribute(ElementName="tagsItem", IsNullable=false ), SoapElement(ElementName="tags" )]
		[XmlArray(ElementName="tags")]
		public GXBaseCollection<SdtImageResponse_tagsItem> gxTpr_Tags
		{
			get {
				// Every read marks Tags dirty, even one that only inspects the list.
				if ( gxTv_SdtImageResponse_Tags == null )
				{
					gxTv_SdtImageResponse_Tags = new GXBaseCollection<SdtImageResponse_tagsItem>( context, "ImageResponse.tagsItem", "");
				}
				SetDirty("Tags");
				return gxTv_SdtImageResponse_Tags;
			}
			set {
				// The null flag is cleared even when the assigned value is null.
				gxTv_SdtImageResponse_Tags_N = false;
				gxTv_SdtImageResponse_Tags = value;
				SetDirty("Tags");
			}

		}
		public void gxTv_SdtImageResponse_Tags_SetNull()
		{
			gxTv_SdtImageResponse_Tags_N = true;
			gxTv_SdtImageResponse_Tags = null;
		}

		public bool gxTv_SdtImageResponse_Tags_IsNull()
		{
			// Tests the field, not the _N flag, so the two can disagree after the setter is given
			// null.
			return gxTv_SdtImageResponse_Tags == null ;
		}
		/// <summary>
		/// Returns false for both a null and an empty collection; the REST wrapper uses it to drop
		/// "tags" from its output.
		/// </summary>
		public bool ShouldSerializegxTpr_Tags_GxSimpleCollection_Json()
		{
			return gxTv_SdtImageResponse_Tags != null && gxTv_SdtImageResponse_Tags.Count > 0 ;
		}

		[SoapElement(ElementName="errno")]
		[XmlElement(ElementName="errno")]
		public long gxTpr_Errno
		{
			get {
				return gxTv_SdtImageResponse_Errno ;
			}
			set {
				gxTv_SdtImageResponse_Errno = value;
				SetDirty("Errno");
			}
		}

		[SoapElement(ElementName="err_msg")]
		[XmlElement(ElementName="err_msg")]
		public string gxTpr_Err_msg
		{
			get {
				return gxTv_SdtImageResponse_Err_msg ;
			}
			set {
				gxTv_SdtImageResponse_Err_msg = value;
				SetDirty("Err_msg");
			}
		}

		[SoapElement(ElementName="request_id")]
		[XmlElement(ElementName="request_id")]
		public string gxTpr_Request_id
		{
			get {
				return gxTv_SdtImageResponse_Request_id ;
			}
			set {
				gxTv_SdtImageResponse_Request_id = value;
				SetDirty("Request_id");
			}
		}
		public override bool ShouldSerializeSdtJson(){ 
			return true;
		}



		#endregion

		#region Declaration

		/// <summary>
		/// Set true by initialize and SetNull, cleared by the tags setter.
		/// </summary>
		protected bool gxTv_SdtImageResponse_Tags_N;

		protected long gxTv_SdtImageResponse_Errno;

		protected string gxTv_SdtImageResponse_Err_msg;


		protected string gxTv_SdtImageResponse_Request_id;

		protected GXBaseCollection<SdtImageResponse_tagsItem> gxTv_SdtImageResponse_Tags=null ;
		#endregion
		#region Typedefs
		/// <summary>
		/// Backed by a static field, so assigning it changes the type info for every instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		#endregion

		public void initialize( )
		{
			gxTv_SdtImageResponse_Tags_N=true;



			gxTv_SdtImageResponse_Err_msg = "";

			gxTv_SdtImageResponse_Request_id = "";

		}

		[XmlIgnore]
		[SoapIgnore]
	 	private static GXTypeInfo _typeProps;
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="ImageResponse", Namespace="DravaDor")]
	public class SdtImageResponse_RESTInterface : GxGenericCollectionItem<SdtImageResponse> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtImageResponse_RESTInterface(): base()
		{	
		}

		public SdtImageResponse_RESTInterface( SdtImageResponse psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMember(Name="tags", Order=0, EmitDefaultValue=false  )]
		public GxGenericCollection<SdtImageResponse_tagsItem_RESTInterface> gxTpr_Tags
		{
			get {
				// Returning null together with EmitDefaultValue=false leaves "tags" out of the
				// REST output when the list is empty.
				if (sdt.ShouldSerializegxTpr_Tags_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtImageResponse_tagsItem_RESTInterface>(sdt.gxTpr_Tags);
				else
					return null;
			}

			set {
				// Reading sdt.gxTpr_Tags creates the target collection if it is absent, so
				// incoming items always have a place to go.
				value.LoadCollection(sdt.gxTpr_Tags); 
			}
		}
		[System.Runtime.Serialization.DataMember(Name="errno", Order=1  )]
		public string gxTpr_Errno
		{
			get { 
				// Formats errno with length 10 and no decimals, then left-trims the padding, so
				// the REST output carries the bare digits.
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Errno), 10, 0));
			}
			set { 
				// Parsed with "." as the decimal separator, then cast to long, which truncates
				// toward zero, so 12.9 becomes 12.
				sdt.gxTpr_Errno = (long)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMember(Name="err_msg", Order=2  )]
		public  string gxTpr_Err_msg
		{
			get { 
				return sdt.gxTpr_Err_msg;
			}
			set { 
				sdt.gxTpr_Err_msg = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="request_id", Order=3  )]
		public  string gxTpr_Request_id
		{
			get { 
				return sdt.gxTpr_Request_id;
			}
			set { 
				sdt.gxTpr_Request_id = value;
			}
		}



		#endregion

		public SdtImageResponse sdt
		{
			get { 
				return (SdtImageResponse)Sdt;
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
				sdt = new SdtImageResponse() ;
			}
		}
	}
	#endregion
}
namespace GeneXus.AI.dravador.zprovider.ali.core.api.image
{
	[XmlRoot(ElementName="ImageResponse.tagsItem")]
	[XmlType(TypeName="ImageResponse.tagsItem" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtImageResponse_tagsItem : GxUserType
	{
		/// <summary>
		/// Only the value string is set; confidence keeps its default of zero.
		/// </summary>
		public SdtImageResponse_tagsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtImageResponse_tagsItem_Value = "";
		}

		public SdtImageResponse_tagsItem(IGxContext context)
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
			AddObjectProperty("confidence", gxTpr_Confidence, false);


			AddObjectProperty("value", gxTpr_Value, false);
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="confidence")]
		[XmlElement(ElementName="confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				// Uses the invariant culture, so 0.875 is written as "0.875" whatever the thread's
				// locale.
				return Convert.ToString(gxTv_SdtImageResponse_tagsItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				// Writes the field directly, so an XML load of confidence does not mark it dirty.
				gxTv_SdtImageResponse_tagsItem_Confidence = NumberUtil.Val( value);
			}
		}
		/// <summary>
		/// Hidden from XML and SOAP, which use the string form above; ToJSON and the REST wrapper
		/// read this decimal.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtImageResponse_tagsItem_Confidence ;
			}
			set {
				gxTv_SdtImageResponse_tagsItem_Confidence = value;
				SetDirty("Confidence");
			}
		}



		[SoapElement(ElementName="value")]
		[XmlElement(ElementName="value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtImageResponse_tagsItem_Value ;
			}
			set {
				gxTv_SdtImageResponse_tagsItem_Value = value;
				SetDirty("Value");
			}
		}
		public override bool ShouldSerializeSdtJson(){ 
			return true;
		}



		#endregion

		#region Declaration

		protected decimal gxTv_SdtImageResponse_tagsItem_Confidence;

		protected string gxTv_SdtImageResponse_tagsItem_Value;

		#endregion
		#region Typedefs
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		#endregion

		public void initialize( )
		{


			gxTv_SdtImageResponse_tagsItem_Value = "";

		}

		[XmlIgnore]
		[SoapIgnore]
	 	private static GXTypeInfo _typeProps;
	}

	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="ImageResponse.tagsItem", Namespace="DravaDor")]
	public class SdtImageResponse_tagsItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_tagsItem> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtImageResponse_tagsItem_RESTInterface(): base()
		{	
		}

		public SdtImageResponse_tagsItem_RESTInterface( SdtImageResponse_tagsItem psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMember(Name="confidence", Order=0  )]
		public string gxTpr_Confidence
		{
			get { 
				// Same formatting as errno but with 5 decimal places.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Confidence, 10, 5));
			}
			set { 
				sdt.gxTpr_Confidence =  NumberUtil.Val( value, ".");
			}
		}

		[System.Runtime.Serialization.DataMember(Name="value", Order=1  )]
		public  string gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;
			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}



		#endregion

		public SdtImageResponse_tagsItem sdt
		{
			get { 
				return (SdtImageResponse_tagsItem)Sdt;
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
				sdt = new SdtImageResponse_tagsItem() ;
			}
		}
	}
	#endregion
}
