/*
 * Models the JSON, XML and REST shape of a multi-tag image recognition reply. The reply is a
 * top-level object with a numeric ret, a code, a msg and an optional data object whose only member
 * is tag_list. SdtMultiTagResponse and SdtMultiTagResponse_data hold the values in fields and mark
 * a property dirty on each write. Each matching _RESTInterface class wraps one instance and reads
 * and writes through it, turning numbers into text. The data part is created lazily on first read,
 * and REST output leaves it out unless its tag list holds at least one item.
 */
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Configuration;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
	/// <summary>
	/// <para>Description: MultiTagResponse SDT</para>
	/// </summary>
	[XmlRoot(ElementName = "MultiTagResponse")]
	[XmlType(TypeName =  "MultiTagResponse" , Namespace = "DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtMultiTagResponse : GxUserType
	{
		/// <summary>
		/// Private and static, so one table serves all instances; nothing in this class adds
		/// entries, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore] [System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps ;

		/// <summary>
		/// Serializer form: sets code and msg to empty strings but stores no context and does not
		/// call initialize.
		/// </summary>
		public SdtMultiTagResponse( )
		{
			/* Constructor for serialization */
			gxTv_SdtMultiTagResponse_Code = "";

			gxTv_SdtMultiTagResponse_Msg = "";

		}

		/// <summary>
		/// Stores the context, which the Data getter later hands to the nested object it creates,
		/// then resets fields through initialize.
		/// </summary>
		public SdtMultiTagResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		public override string JsonMap(string value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes ret, code and msg on every call; data is added only when the field is non-null,
		/// so it appears once anything has read or set gxTpr_Data. includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ret", gxTpr_Ret, false);

			AddObjectProperty("code", gxTpr_Code, false);

			AddObjectProperty("msg", gxTpr_Msg, false);

			if ( gxTv_SdtMultiTagResponse_Data != null )
			{
				AddObjectProperty("data", gxTv_SdtMultiTagResponse_Data, false);
			}
		}

		#region Properties

		/// <summary>
		/// Gets or sets the response ret.
		/// </summary>
		[  SoapElement( ElementName = "ret" )]
		[  XmlElement( ElementName = "ret"   )]
		public long gxTpr_Ret
		{
			get {
				return gxTv_SdtMultiTagResponse_Ret ;
			}
			set {
				gxTv_SdtMultiTagResponse_Ret = value;
				SetDirty("Ret");
			}
		}

		/// <summary>
		/// Gets or sets the response code.
		/// </summary>
		[  SoapElement( ElementName = "code" )]
		[  XmlElement( ElementName = "code"   )]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtMultiTagResponse_Code ;
			}
			set {
				gxTv_SdtMultiTagResponse_Code = value;
				SetDirty("Code");
			}
		}

		/// <summary>
		/// Gets or sets the response message.
		/// </summary>
		[  SoapElement( ElementName = "msg" )]
		[  XmlElement( ElementName = "msg"   )]
		public string gxTpr_Msg
		{
			get {
				return gxTv_SdtMultiTagResponse_Msg ;
			}
			set {
				gxTv_SdtMultiTagResponse_Msg = value;
				SetDirty("Msg");
			}
		}

		/// <summary>
		/// Gets or sets the response data.
		/// </summary>
		[  SoapElement( ElementName = "data" )]
		[  XmlElement( ElementName = "data"   )]
		public SdtMultiTagResponse_data gxTpr_Data
		{
			// Reading has side effects: a missing data object is created with the stored context,
			// the null flag is cleared and Data is marked dirty, so any read makes data show up in
			// later ToJSON output.
			get {
				if ( gxTv_SdtMultiTagResponse_Data == null )
				{
					gxTv_SdtMultiTagResponse_Data = new SdtMultiTagResponse_data(context);
				}
				gxTv_SdtMultiTagResponse_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtMultiTagResponse_Data ;
			}
			set {
				gxTv_SdtMultiTagResponse_Data_N = false;
				gxTv_SdtMultiTagResponse_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// After this, ToJSON omits data, and the next read of gxTpr_Data creates an empty one
		/// again.
		/// </summary>
		public void gxTv_SdtMultiTagResponse_Data_SetNull()
		{
			gxTv_SdtMultiTagResponse_Data_N = true;
			gxTv_SdtMultiTagResponse_Data = null;
		}

		/// <summary>
		/// Looks only at the field reference; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtMultiTagResponse_Data_IsNull()
		{
			if (gxTv_SdtMultiTagResponse_Data == null)
				return true;
			return false ;
		}
		/// <summary>
		/// Used by the REST wrapper: true only when data exists and its own ShouldSerializeSdtJson
		/// agrees, which for the data type means tag_list holds at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return (gxTv_SdtMultiTagResponse_Data != null && gxTv_SdtMultiTagResponse_Data.ShouldSerializeSdtJson()) ;

		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps;}
			set { _typeProps = value;}
		}

		#region Declaration

		public void initialize( )
		{
			gxTv_SdtMultiTagResponse_Code = "";
			gxTv_SdtMultiTagResponse_Msg = "";
			gxTv_SdtMultiTagResponse_Data_N = true;
			return  ;
		}



		#endregion

		#region Variables

		protected long gxTv_SdtMultiTagResponse_Ret;
		protected string gxTv_SdtMultiTagResponse_Code;
		protected string gxTv_SdtMultiTagResponse_Msg;
		protected SdtMultiTagResponse_data gxTv_SdtMultiTagResponse_Data = null;
		protected bool gxTv_SdtMultiTagResponse_Data_N;

		#endregion

	}
	#region Rest interface

	/// <summary>
	/// REST view of a SdtMultiTagResponse: every data member reads and writes the wrapped instance
	/// through sdt, so the two never hold separate values.
	/// </summary>
	[DataContract(Name = @"MultiTagResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtMultiTagResponse_RESTInterface : GxGenericCollectionItem<SdtMultiTagResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMultiTagResponse_RESTInterface() : base()
		{	
		}

		public SdtMultiTagResponse_RESTInterface( SdtMultiTagResponse psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
        /// Gets or sets the response ret.
        /// </summary>

		[DataMember(Name = "ret", Order = 0)]
		public string gxTpr_Ret
		{
			// ret travels as text: the long is formatted with 15 digits and no decimals and
			// left-trimmed, so 42 becomes "42"; the setter parses with '.' as the decimal
			// separator and casts back to long.
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)( sdt.gxTpr_Ret), 15, 0));
			}

			set {
				sdt.gxTpr_Ret =(long)(NumberUtil.Val( value, "."));
			}

		}

		/// <summary>
        /// Gets or sets the response code.
        /// </summary>

		[DataMember(Name = "code", Order = 1)]
		public string gxTpr_Code
		{
			get {
				return sdt.gxTpr_Code ;
			}

			set {
				sdt.gxTpr_Code = value;
			}

		}

		/// <summary>
        /// Gets or sets the response message.
        /// </summary>

		[DataMember(Name = "msg", Order = 2)]
		public string gxTpr_Msg
		{
			get {
				return sdt.gxTpr_Msg ;
			}

			set {
				sdt.gxTpr_Msg = value;
			}

		}

		/// <summary>
        /// Gets or sets the response data.
        /// </summary>
		[DataMember(Name = "data", Order = 3, EmitDefaultValue = false)]
		public SdtMultiTagResponse_data_RESTInterface gxTpr_Data
		{
			// Returns null, which EmitDefaultValue = false then leaves out, when data is missing
			// or its tag list is empty; otherwise it wraps the existing data object.
			get {
				if (sdt.ShouldSerializegxTpr_Data_Json())
					return new SdtMultiTagResponse_data_RESTInterface( sdt.gxTpr_Data ) ;
				else
					return null;
			}

			// Stores the incoming wrapper's object by reference, so both wrappers then point at
			// the same data instance.
			set {
				sdt.gxTpr_Data = value.sdt;
			}

		}

		#endregion

		public SdtMultiTagResponse sdt
		{
			get { 
				return (SdtMultiTagResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any DataMember setter during deserialization, so the setters above always
		/// have an instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMultiTagResponse() ;
			}
		}
	}
	#endregion

}
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
	/// <summary>
	/// <para>Description: MultiTagResponse.data SDT</para>
	/// </summary>
	[XmlRoot(ElementName = "MultiTagResponse.data")]
	[XmlType(TypeName =  "MultiTagResponse.data" , Namespace = "DravaDor" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtMultiTagResponse_data : GxUserType
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore] [System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps ;

		public SdtMultiTagResponse_data( )
		{
			/* Constructor for serialization */
		}

		public SdtMultiTagResponse_data(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// tag_list is written whenever the collection exists, even when it is empty; the REST path
		/// instead drops it when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtMultiTagResponse_data_Tag_list != null )
			{
				AddObjectProperty("tag_list", gxTv_SdtMultiTagResponse_data_Tag_list, false);
			}
		}

		#region Properties

		/// <summary>
		/// Gets or sets the response tag_list.
		/// </summary>
		[  SoapElement( ElementName = "tag_list" )]
		[  XmlArray( ElementName = "tag_list"  )]
		[  XmlArrayItem( ElementName = "tag_listItem" , IsNullable=false )]
		public GXBaseCollection<SdtMultiTagResponse_data_tag_listItem> gxTpr_Tag_list
		{
			// Lazily creates the collection and marks Tag_list dirty on every read; unlike the
			// parent's Data getter, it does not clear the _N flag.
			get {
				if ( gxTv_SdtMultiTagResponse_data_Tag_list == null )
				{
					gxTv_SdtMultiTagResponse_data_Tag_list = new GXBaseCollection<SdtMultiTagResponse_data_tag_listItem>( context, "MultiTagResponse.data.tag_listItem", "");
				}
				SetDirty("Tag_list");
				return gxTv_SdtMultiTagResponse_data_Tag_list ;
			}
			set {
				gxTv_SdtMultiTagResponse_data_Tag_list_N = false;
				gxTv_SdtMultiTagResponse_data_Tag_list = value;
				SetDirty("Tag_list");
			}
		}

		public void gxTv_SdtMultiTagResponse_data_Tag_list_SetNull()
		{
			gxTv_SdtMultiTagResponse_data_Tag_list_N = true;
			gxTv_SdtMultiTagResponse_data_Tag_list = null;
		}

		public bool gxTv_SdtMultiTagResponse_data_Tag_list_IsNull()
		{
			if (gxTv_SdtMultiTagResponse_data_Tag_list == null)
				return true;
			return false ;
		}
		/// <summary>
		/// True only for a non-null collection with Count &gt; 0, so an empty list counts the same
		/// as none. This is the whole test used by ShouldSerializeSdtJson below.
		/// </summary>
		public bool ShouldSerializegxTpr_Tag_list_GxSimpleCollection_Json()
		{
			return (gxTv_SdtMultiTagResponse_data_Tag_list != null && gxTv_SdtMultiTagResponse_data_Tag_list.Count > 0) ;

		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Tag_list_GxSimpleCollection_Json() ;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps;}
			set { _typeProps = value;}
		}

		#region Declaration

		/// <summary>
		/// Only the null flag is set; the collection stays null until its first read or assignment.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtMultiTagResponse_data_Tag_list_N = true;
			return  ;
		}



		#endregion

		#region Variables

		protected GXBaseCollection<SdtMultiTagResponse_data_tag_listItem> gxTv_SdtMultiTagResponse_data_Tag_list = null;
		protected bool gxTv_SdtMultiTagResponse_data_Tag_list_N;

		#endregion

	}
	#region Rest interface

	[DataContract(Name = @"MultiTagResponse.data", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtMultiTagResponse_data_RESTInterface : GxGenericCollectionItem<SdtMultiTagResponse_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMultiTagResponse_data_RESTInterface() : base()
		{	
		}

		public SdtMultiTagResponse_data_RESTInterface( SdtMultiTagResponse_data psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
        /// Gets or sets the response tag_list.
        /// </summary>
		[DataMember(Name = "tag_list", Order = 0, EmitDefaultValue = false)]
		public GxGenericCollection<SdtMultiTagResponse_data_tag_listItem_RESTInterface> gxTpr_Tag_list
		{
			// Wraps the live collection in REST items when it has entries; otherwise it returns
			// null so the member is omitted.
			get {
				if (sdt.ShouldSerializegxTpr_Tag_list_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtMultiTagResponse_data_tag_listItem_RESTInterface>( sdt.gxTpr_Tag_list ) ;
				else
					return null;
			}

			// Hands the wrapped data's tag list, created first by the getter if missing, to
			// LoadCollection on the incoming REST collection.
			set {
				value.LoadCollection( sdt.gxTpr_Tag_list);
			}

		}

		#endregion

		public SdtMultiTagResponse_data sdt
		{
			get { 
				return (SdtMultiTagResponse_data)Sdt;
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
				sdt = new SdtMultiTagResponse_data() ;
			}
		}
	}
	#endregion

}
