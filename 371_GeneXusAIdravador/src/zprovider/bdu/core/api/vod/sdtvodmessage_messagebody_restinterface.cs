/*
 * Converts a message body record and its nested attributes, meta and playable URL item records
 * between in-memory objects and JSON/XML. Each Sdt class holds the field values, marks fields
 * dirty in its setters and writes its own JSON through ToJSON and AddObjectProperty. Each
 * RESTInterface wrapper keeps one Sdt in the base class's Sdt slot and forwards its DataMember
 * properties to that object. On the way through, the wrappers turn dates and decimals into strings
 * and wrap nested records in their own wrappers. A nested record is written only when its
 * should-serialize check passes; otherwise it is left out.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Globalization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.vod
{
	/// <summary>
	/// DataContract wrapper for the message body. The DataMember Order values fix the order of the
	/// JSON members, and EmitDefaultValue=false on the nested members drops any that return null.
	/// </summary>
	[DataContract(Name = @"VodMessage.messageBody", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVodMessage_messageBody_RESTInterface : GxGenericCollectionItem<SdtVodMessage_messageBody>, IRequiresSessionState
	{
		public SdtVodMessage_messageBody_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps an existing body, so reads and writes through this wrapper change that same
		/// object.
		/// </summary>
		public SdtVodMessage_messageBody_RESTInterface( SdtVodMessage_messageBody psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="mediaId", Order=0)]
		public  string gxTpr_Mediaid
		{
			get { 
				return sdt.gxTpr_Mediaid; 
			}
			set { 
				sdt.gxTpr_Mediaid = value;
			}
		}

		[DataMember(Name="source", Order=1)]
		public  string gxTpr_Source
		{
			get { 
				return sdt.gxTpr_Source; 
			}
			set { 
				sdt.gxTpr_Source = value;
			}
		}

		[DataMember(Name="status", Order=2)]
		public  string gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status; 
			}
			set { 
				sdt.gxTpr_Status = value;
			}
		}

		[DataMember(Name="desc", Order=3)]
		public  string gxTpr_Desc
		{
			get { 
				return sdt.gxTpr_Desc; 
			}
			set { 
				sdt.gxTpr_Desc = value;
			}
		}

		/// <summary>
		/// The getter builds a new wrapper on each read, around the body's current attributes, or
		/// returns null when the body's check says there is nothing to write. The setter stores the
		/// incoming wrapper's inner Sdt, not the wrapper itself.
		/// </summary>
		[DataMember(Name="attributes", Order=4, EmitDefaultValue=false)]
		public  SdtVodMessage_messageBody_attributes_RESTInterface gxTpr_Attributes
		{
			get { 
				return sdt.ShouldSerializegxTpr_Attributes_Json() ? new SdtVodMessage_messageBody_attributes_RESTInterface(sdt.gxTpr_Attributes) : null;
			}
			set { 
				sdt.gxTpr_Attributes = value.sdt;
			}
		}

		[DataMember(Name="meta", Order=5, EmitDefaultValue=false)]
		public  SdtVodMessage_messageBody_meta_RESTInterface gxTpr_Meta
		{
			get { 
				return sdt.ShouldSerializegxTpr_Meta_Json() ? new SdtVodMessage_messageBody_meta_RESTInterface(sdt.gxTpr_Meta) : null;
			}
			set { 
				sdt.gxTpr_Meta = value.sdt;
			}
		}

		/// <summary>
		/// Dates travel as strings: the getter formats the stored value with DateTimeUtil.TToC2 and
		/// the setter parses with CToT2, both using the base class's context. The same pattern is
		/// used for createTime and finishTime.
		/// </summary>
		[DataMember(Name="publishTime", Order=6)]
		public  string gxTpr_Publishtime
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Publishtime, context);
			}
			set { 
				sdt.gxTpr_Publishtime = DateTimeUtil.CToT2( value, context);
			}
		}

		[DataMember(Name="createTime", Order=7)]
		public  string gxTpr_Createtime
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Createtime, context);
			}
			set { 
				sdt.gxTpr_Createtime = DateTimeUtil.CToT2( value, context);
			}
		}

		[DataMember(Name="finishTime", Order=8)]
		public  string gxTpr_Finishtime
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Finishtime, context);
			}
			set { 
				sdt.gxTpr_Finishtime = DateTimeUtil.CToT2( value, context);
			}
		}

		[DataMember(Name="label", Order=9)]
		public  string gxTpr_Label
		{
			get { 
				return sdt.gxTpr_Label; 
			}
			set { 
				sdt.gxTpr_Label = value;
			}
		}

		/// <summary>
		/// The getter wraps the body's list in a new generic collection of item wrappers, or
		/// returns null so the member is omitted. The setter calls LoadCollection on the incoming
		/// collection, which loads its items into the body's existing list instead of replacing
		/// that list.
		/// </summary>
		[DataMember(Name="playableUrlList", Order=10, EmitDefaultValue=false)]
		public GxGenericCollection<SdtVodMessage_messageBody_playableUrlListItem_RESTInterface>  gxTpr_Playableurllist
		{
			get { 
				return sdt.ShouldSerializegxTpr_Playableurllist_GxSimpleCollection_Json()? new GxGenericCollection<SdtVodMessage_messageBody_playableUrlListItem_RESTInterface>(sdt.gxTpr_Playableurllist): null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Playableurllist);
			}
		}

		/// <summary>
		/// Unlike playableUrlList, this getter returns the body's own string collection, not a
		/// wrapper around it. The setter replaces the list reference.
		/// </summary>
		[DataMember(Name="thumbnailList", Order=11, EmitDefaultValue=false)]
		public GxSimpleCollection<String>  gxTpr_Thumbnaillist
		{
			get { 
				return sdt.ShouldSerializegxTpr_Thumbnaillist_GxSimpleCollection_Json()? sdt.gxTpr_Thumbnaillist: null;
			}
			set { 
				sdt.gxTpr_Thumbnaillist = value;
			}
		}
	
		[DataMember(Name="transcodingPresetGroupName", Order=12)]
		public  string gxTpr_Transcodingpresetgroupname
		{
			get { 
				return sdt.gxTpr_Transcodingpresetgroupname; 
			}
			set { 
				sdt.gxTpr_Transcodingpresetgroupname = value;
			}
		}

		[DataMember(Name="error", Order=13, EmitDefaultValue=false)]
		public  SdtVodMessage_messageBody_error_RESTInterface gxTpr_Error
		{
			get { 
				return sdt.ShouldSerializegxTpr_Error_Json() ? new SdtVodMessage_messageBody_error_RESTInterface(sdt.gxTpr_Error) : null;
			}
			set { 
				sdt.gxTpr_Error = value.sdt;
			}
		}
	
		/// <summary>
		/// Typed view of the base class's Sdt slot. Every property above reads and writes through
		/// it.
		/// </summary>
		public SdtVodMessage_messageBody sdt
		{
			get { 
				return (SdtVodMessage_messageBody)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization creates the object without running its constructors, so Sdt
		/// can be null when property setters start to run. This hook supplies an empty body first,
		/// so the setters have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtVodMessage_messageBody();
			}
		}
	}

		#region Classes
	/// <summary>
	/// Data object for the attributes record: three strings, serialized as XML elements and written
	/// to JSON by ToJSON.
	/// </summary>
	[XmlRoot(ElementName="VodMessage.messageBody.attributes")]
	[XmlType(TypeName="VodMessage.messageBody.attributes", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVodMessage_messageBody_attributes : GxUserType
	{
		/// <summary>
		/// Shared by every instance. It is created on first use in JsonMap, and nothing in this
		/// class adds entries to it.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// Type metadata held in a static field, so all instances share whatever TypeInfo is set
		/// to.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// The parameterless constructor sets the strings to empty without a context. The context
		/// constructor below reaches the same state through initialize.
		/// </summary>
		public SdtVodMessage_messageBody_attributes( )
		{
			gxTv_SdtVodMessage_messageBody_attributes_Title = "";
			gxTv_SdtVodMessage_messageBody_attributes_Description = "";
			gxTv_SdtVodMessage_messageBody_attributes_Sourceextension = "";
		}

		public SdtVodMessage_messageBody_attributes( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Externalized
		/// <summary>
		/// A Hashtable returns null for a missing key, and the map is never filled here, so every
		/// name looks up to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The parameterless form delegates with includeState true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		
		/// <summary>
		/// Writes the three fields under their camelCase JSON names, always in this order.
		/// includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("title", gxTpr_Title, false);
			AddObjectProperty("description", gxTpr_Description, false);
			AddObjectProperty("sourceExtension", gxTpr_Sourceextension, false);
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="title")]
		[XmlElement(ElementName="title")]
		public string gxTpr_Title
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_attributes_Title; 
			}
			// Each setter records the changed field name through SetDirty. Direct writes to the
			// backing fields, as in initialize, skip this.
			set { 
				gxTv_SdtVodMessage_messageBody_attributes_Title = value;
				SetDirty("Title");
			}
		}

		[SoapElement(ElementName="description")]
		[XmlElement(ElementName="description")]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_attributes_Description; 
			}
			set { 
				gxTv_SdtVodMessage_messageBody_attributes_Description = value;
				SetDirty("Description");
			}
		}

		[SoapElement(ElementName="sourceExtension")]
		[XmlElement(ElementName="sourceExtension")]
		public string gxTpr_Sourceextension
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_attributes_Sourceextension; 
			}
			set { 
				gxTv_SdtVodMessage_messageBody_attributes_Sourceextension = value;
				SetDirty("Sourceextension");
			}
		}

		/// <summary>
		/// Always true, so a parent that checks this never skips the attributes record because of
		/// its content.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Resets the strings to empty. It does not call SetDirty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVodMessage_messageBody_attributes_Title = "";
			gxTv_SdtVodMessage_messageBody_attributes_Description = "";
			gxTv_SdtVodMessage_messageBody_attributes_Sourceextension = "";
			return  ;
		}

		#region Declaration
		protected string gxTv_SdtVodMessage_messageBody_attributes_Title;
		protected string gxTv_SdtVodMessage_messageBody_attributes_Description;
		protected string gxTv_SdtVodMessage_messageBody_attributes_Sourceextension;
		#endregion
	}
	#endregion
	#region Rest interface
	/// <summary>
	/// The REST wrapper for attributes. It forwards its three string members to the wrapped Sdt
	/// without converting them.
	/// </summary>
	[DataContract(Name = @"VodMessage.messageBody.attributes", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVodMessage_messageBody_attributes_RESTInterface : GxGenericCollectionItem<SdtVodMessage_messageBody_attributes>, IRequiresSessionState
	{
		public SdtVodMessage_messageBody_attributes_RESTInterface( ) : base()
		{	
		}

		public SdtVodMessage_messageBody_attributes_RESTInterface( SdtVodMessage_messageBody_attributes psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="title", Order=0)]
		public  string gxTpr_Title
		{
			get { 
				return sdt.gxTpr_Title; 
			}
			set { 
				sdt.gxTpr_Title = value;
			}
		}

		[DataMember(Name="description", Order=1)]
		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description; 
			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="sourceExtension", Order=2)]
		public  string gxTpr_Sourceextension
		{
			get { 
				return sdt.gxTpr_Sourceextension; 
			}
			set { 
				sdt.gxTpr_Sourceextension = value;
			}
		}
	
		public SdtVodMessage_messageBody_attributes sdt
		{
			get { 
				return (SdtVodMessage_messageBody_attributes)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty attributes object before the setters run, for the same constructor-less
		/// deserialization as the body wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtVodMessage_messageBody_attributes();
			}
		}
	}
	#endregion
		#region Classes
	/// <summary>
	/// Data object for the meta record. It holds three decimals, which are exposed twice: as
	/// decimal properties for code and JSON, and as string properties for XML.
	/// </summary>
	[XmlRoot(ElementName="VodMessage.messageBody.meta")]
	[XmlType(TypeName="VodMessage.messageBody.meta", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVodMessage_messageBody_meta : GxUserType
	{
		static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Sets nothing here: the decimal fields start at 0 by the language default, and initialize
		/// is equally empty.
		/// </summary>
		public SdtVodMessage_messageBody_meta( )
		{
		}

		public SdtVodMessage_messageBody_meta( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Externalized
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
			// Writes through the decimal properties, so JSON receives numbers, not the
			// invariant-culture strings used for XML.
			AddObjectProperty("sourceSizeInBytes", gxTpr_Sourcesizeinbytes, false);
			AddObjectProperty("durationInSeconds", gxTpr_Durationinseconds, false);
			AddObjectProperty("sizeInBytes", gxTpr_Sizeinbytes, false);
			return;
		}

		#endregion

		#region Properties

		/// <summary>
		/// XML face of the decimal field. It is formatted with the invariant culture so the decimal
		/// separator is always a dot. The setter parses with NumberUtil.Val and writes the field
		/// directly, so, unlike the decimal setter, it records no dirty field.
		/// </summary>
		[SoapElement(ElementName="sourceSizeInBytes")]
		[XmlElement(ElementName="sourceSizeInBytes")]
		public string gxTpr_Sourcesizeinbytes_double
		{
			get { 
				return Convert.ToString(gxTv_SdtVodMessage_messageBody_meta_Sourcesizeinbytes, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtVodMessage_messageBody_meta_Sourcesizeinbytes =  NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP so the field is not serialized twice. This is the property that
		/// marks the field dirty.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		public decimal gxTpr_Sourcesizeinbytes
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_meta_Sourcesizeinbytes; 
			}
			set { 
				gxTv_SdtVodMessage_messageBody_meta_Sourcesizeinbytes = value;
				SetDirty("Sourcesizeinbytes");
			}
		}

		[SoapElement(ElementName="durationInSeconds")]
		[XmlElement(ElementName="durationInSeconds")]
		public string gxTpr_Durationinseconds_double
		{
			get { 
				return Convert.ToString(gxTv_SdtVodMessage_messageBody_meta_Durationinseconds, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtVodMessage_messageBody_meta_Durationinseconds =  NumberUtil.Val( value);
			}
		}

		[XmlIgnore][SoapIgnore]
		public decimal gxTpr_Durationinseconds
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_meta_Durationinseconds; 
			}
			set { 
				gxTv_SdtVodMessage_messageBody_meta_Durationinseconds = value;
				SetDirty("Durationinseconds");
			}
		}

		[SoapElement(ElementName="sizeInBytes")]
		[XmlElement(ElementName="sizeInBytes")]
		public string gxTpr_Sizeinbytes_double
		{
			get { 
				return Convert.ToString(gxTv_SdtVodMessage_messageBody_meta_Sizeinbytes, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtVodMessage_messageBody_meta_Sizeinbytes =  NumberUtil.Val( value);
			}
		}

		[XmlIgnore][SoapIgnore]
		public decimal gxTpr_Sizeinbytes
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_meta_Sizeinbytes; 
			}
			set { 
				gxTv_SdtVodMessage_messageBody_meta_Sizeinbytes = value;
				SetDirty("Sizeinbytes");
			}
		}

		/// <summary>
		/// Always true, so meta is never skipped because of its content.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize( )
		{
			return  ;
		}

		#region Declaration
		protected decimal gxTv_SdtVodMessage_messageBody_meta_Sourcesizeinbytes;
		protected decimal gxTv_SdtVodMessage_messageBody_meta_Durationinseconds;
		protected decimal gxTv_SdtVodMessage_messageBody_meta_Sizeinbytes;
		#endregion
	}
	#endregion
	#region Rest interface
	/// <summary>
	/// The REST wrapper for meta. It sends the decimals as strings with a fixed number of decimals
	/// rather than as JSON numbers.
	/// </summary>
	[DataContract(Name = @"VodMessage.messageBody.meta", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVodMessage_messageBody_meta_RESTInterface : GxGenericCollectionItem<SdtVodMessage_messageBody_meta>, IRequiresSessionState
	{
		public SdtVodMessage_messageBody_meta_RESTInterface( ) : base()
		{	
		}

		public SdtVodMessage_messageBody_meta_RESTInterface( SdtVodMessage_messageBody_meta psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// The getter formats with width 10 and 5 decimals, then trims leading spaces. For example,
		/// 12.5 becomes "12.50000" after its left padding is removed. The setter parses with "." as
		/// the decimal separator, whatever the culture.
		/// </summary>
		[DataMember(Name="sourceSizeInBytes", Order=0)]
		public  string gxTpr_Sourcesizeinbytes
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sourcesizeinbytes, 10, 5));
			}
			set { 
				sdt.gxTpr_Sourcesizeinbytes =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="durationInSeconds", Order=1)]
		public  string gxTpr_Durationinseconds
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Durationinseconds, 10, 5));
			}
			set { 
				sdt.gxTpr_Durationinseconds =  NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="sizeInBytes", Order=2)]
		public  string gxTpr_Sizeinbytes
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sizeinbytes, 10, 5));
			}
			set { 
				sdt.gxTpr_Sizeinbytes =  NumberUtil.Val( value, ".");
			}
		}
	
		public SdtVodMessage_messageBody_meta sdt
		{
			get { 
				return (SdtVodMessage_messageBody_meta)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty meta object, since the deserializer runs no constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtVodMessage_messageBody_meta();
			}
		}
	}
	#endregion
		#region Classes
	/// <summary>
	/// Data object for one entry in the playable URL list: two strings plus an optional nested meta
	/// object. The _N flag tracks whether meta is null.
	/// </summary>
	[XmlRoot(ElementName="VodMessage.messageBody.playableUrlListItem")]
	[XmlType(TypeName="VodMessage.messageBody.playableUrlListItem", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVodMessage_messageBody_playableUrlListItem : GxUserType
	{
		static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		public SdtVodMessage_messageBody_playableUrlListItem( )
		{
			gxTv_SdtVodMessage_messageBody_playableUrlListItem_Transcodingpresetname = "";
			gxTv_SdtVodMessage_messageBody_playableUrlListItem_Url = "";
		}

		public SdtVodMessage_messageBody_playableUrlListItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Externalized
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
			AddObjectProperty("transcodingPresetName", gxTpr_Transcodingpresetname, false);
			AddObjectProperty("url", gxTpr_Url, false);
			// Reads the field, not the property, because the property getter would create an empty
			// meta and mark it dirty just to serialize it.
			if ( gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta != null )
			{
				AddObjectProperty("meta", gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta, false);
			}
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="transcodingPresetName")]
		[XmlElement(ElementName="transcodingPresetName")]
		public string gxTpr_Transcodingpresetname
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_playableUrlListItem_Transcodingpresetname; 
			}
			set { 
				gxTv_SdtVodMessage_messageBody_playableUrlListItem_Transcodingpresetname = value;
				SetDirty("Transcodingpresetname");
			}
		}

		[SoapElement(ElementName="url")]
		[XmlElement(ElementName="url")]
		public string gxTpr_Url
		{
			get { 
				return gxTv_SdtVodMessage_messageBody_playableUrlListItem_Url; 
			}
			set { 
				gxTv_SdtVodMessage_messageBody_playableUrlListItem_Url = value;
				SetDirty("Url");
			}
		}

		[SoapElement(ElementName="meta")]
		[XmlElement(ElementName="meta")]
		public SdtVodMessage_messageBody_playableUrlListItem_meta gxTpr_Meta
		{
			// Reading this property has side effects. A missing meta is created with the current
			// context, the null flag is cleared and the field is marked dirty. After the first
			// read, ShouldSerializegxTpr_Meta_Json sees a non-null object.
			get { 
				if ( gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta == null )
				{
					gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta = new SdtVodMessage_messageBody_playableUrlListItem_meta(context);
				}
				gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta_N = false;
				SetDirty("Meta");
				return gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta; 
			}
			set {
				gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta_N = false;
				gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta = value;
				SetDirty("Meta");
			}
		}

		/// <summary>
		/// Clears meta and sets the null flag. It does not call SetDirty.
		/// </summary>
		public void gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta_SetNull()
		{
			gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta_N = true;
			gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta = null;
		}

		/// <summary>
		/// Tests only the field, not the _N flag.
		/// </summary>
		public bool gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta_IsNull()
		{
			return gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta == null;
		}
		/// <summary>
		/// True only when meta exists and its own check agrees. The REST wrapper asks this before
		/// it builds a meta wrapper, so the member is left out when there is no meta.
		/// </summary>
		public bool ShouldSerializegxTpr_Meta_Json()
		{
			return	(gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta != null) && (gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta.ShouldSerializeSdtJson());
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Starts with meta flagged null and leaves the field itself at its declared null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVodMessage_messageBody_playableUrlListItem_Transcodingpresetname = "";
			gxTv_SdtVodMessage_messageBody_playableUrlListItem_Url = "";
			gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta_N = true;
			return  ;
		}

		#region Declaration
		protected string gxTv_SdtVodMessage_messageBody_playableUrlListItem_Transcodingpresetname;
		protected string gxTv_SdtVodMessage_messageBody_playableUrlListItem_Url;

		/// <summary>
		/// True means meta is null. initialize and SetNull set it; the meta getter and setter clear
		/// it.
		/// </summary>
		protected bool gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta_N;
		protected SdtVodMessage_messageBody_playableUrlListItem_meta gxTv_SdtVodMessage_messageBody_playableUrlListItem_Meta = null;
		#endregion
	}
	#endregion
	#region Rest interface
	/// <summary>
	/// The REST wrapper for a list item, used as the element type of the body's playableUrlList
	/// collection. It uses "wrapped" JSON serialization, unlike the "default" used by the other
	/// wrappers here.
	/// </summary>
	[DataContract(Name = @"VodMessage.messageBody.playableUrlListItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVodMessage_messageBody_playableUrlListItem_RESTInterface : GxGenericCollectionItem<SdtVodMessage_messageBody_playableUrlListItem>, IRequiresSessionState
	{
		public SdtVodMessage_messageBody_playableUrlListItem_RESTInterface( ) : base()
		{	
		}

		public SdtVodMessage_messageBody_playableUrlListItem_RESTInterface( SdtVodMessage_messageBody_playableUrlListItem psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="transcodingPresetName", Order=0)]
		public  string gxTpr_Transcodingpresetname
		{
			get { 
				return sdt.gxTpr_Transcodingpresetname; 
			}
			set { 
				sdt.gxTpr_Transcodingpresetname = value;
			}
		}

		[DataMember(Name="url", Order=1)]
		public  string gxTpr_Url
		{
			get { 
				return sdt.gxTpr_Url; 
			}
			set { 
				sdt.gxTpr_Url = value;
			}
		}

		[DataMember(Name="meta", Order=2, EmitDefaultValue=false)]
		public  SdtVodMessage_messageBody_playableUrlListItem_meta_RESTInterface gxTpr_Meta
		{
			get { 
				// Calls the Sdt's meta getter only after the check passes, so the field is already
				// set. The getter's lazy creation does not add a meta here, but it still marks
				// meta dirty.
				return sdt.ShouldSerializegxTpr_Meta_Json() ? new SdtVodMessage_messageBody_playableUrlListItem_meta_RESTInterface(sdt.gxTpr_Meta) : null;
			}
			set { 
				sdt.gxTpr_Meta = value.sdt;
			}
		}
	
		public SdtVodMessage_messageBody_playableUrlListItem sdt
		{
			get { 
				return (SdtVodMessage_messageBody_playableUrlListItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty list item before deserialized values are written into it, since no
		/// constructor runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtVodMessage_messageBody_playableUrlListItem();
			}
		}
	}
	#endregion
}
