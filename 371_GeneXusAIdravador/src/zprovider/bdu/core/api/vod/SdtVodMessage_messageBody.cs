// Written from its REST view (sdtvodmessage_messagebody_restinterface.cs) and its caller SdtVodMessage:
// the body of a video-on-demand notification message, in the style of the records beside it.
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.vod
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="VodMessage.messageBody")]
	[XmlType(TypeName="VodMessage.messageBody" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVodMessage_messageBody : GxUserType
	{
		public SdtVodMessage_messageBody( )
		{
			gxTv_SdtVodMessage_messageBody_Mediaid = "";
			gxTv_SdtVodMessage_messageBody_Source = "";
			gxTv_SdtVodMessage_messageBody_Status = "";
			gxTv_SdtVodMessage_messageBody_Desc = "";
			gxTv_SdtVodMessage_messageBody_Label = "";
			gxTv_SdtVodMessage_messageBody_Transcodingpresetgroupname = "";
		}

		public SdtVodMessage_messageBody(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON( )
		{
			this.ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("mediaId", gxTpr_Mediaid, false);
			AddObjectProperty("source", gxTpr_Source, false);
			AddObjectProperty("status", gxTpr_Status, false);
			AddObjectProperty("desc", gxTpr_Desc, false);
			if (gxTv_SdtVodMessage_messageBody_Attributes != null)
			{
				AddObjectProperty("attributes", gxTv_SdtVodMessage_messageBody_Attributes, false);
			}
			if (gxTv_SdtVodMessage_messageBody_Meta != null)
			{
				AddObjectProperty("meta", gxTv_SdtVodMessage_messageBody_Meta, false);
			}
			datetime_STZ = gxTpr_Publishtime;
			sDateCnv = "";
			sDateCnv = sDateCnv + StringUtil.Substring("0000", 1, 4-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "-" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "-" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "T" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + ":" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + ":" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0));
			AddObjectProperty("publishTime", sDateCnv, false);
			datetime_STZ = gxTpr_Createtime;
			sDateCnv = "";
			sDateCnv = sDateCnv + StringUtil.Substring("0000", 1, 4-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "-" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "-" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "T" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + ":" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + ":" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0));
			AddObjectProperty("createTime", sDateCnv, false);
			datetime_STZ = gxTpr_Finishtime;
			sDateCnv = "";
			sDateCnv = sDateCnv + StringUtil.Substring("0000", 1, 4-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "-" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "-" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + "T" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + ":" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + ":" + StringUtil.Substring("00", 1, 2-StringUtil.Len(StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0)))) + StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0));
			AddObjectProperty("finishTime", sDateCnv, false);
			AddObjectProperty("label", gxTpr_Label, false);
			if (gxTv_SdtVodMessage_messageBody_Playableurllist != null)
			{
				AddObjectProperty("playableUrlList", gxTv_SdtVodMessage_messageBody_Playableurllist, false);
			}
			if (gxTv_SdtVodMessage_messageBody_Thumbnaillist != null)
			{
				AddObjectProperty("thumbnailList", gxTv_SdtVodMessage_messageBody_Thumbnaillist, false);
			}
			AddObjectProperty("transcodingPresetGroupName", gxTpr_Transcodingpresetgroupname, false);
			if (gxTv_SdtVodMessage_messageBody_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtVodMessage_messageBody_Error, false);
			}
		}

		[  SoapElement( ElementName = "mediaId" )]
		[  XmlElement( ElementName = "mediaId"  )]
		public string gxTpr_Mediaid
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Mediaid ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Mediaid = value;
				SetDirty("Mediaid");
			}
		}

		[  SoapElement( ElementName = "source" )]
		[  XmlElement( ElementName = "source"  )]
		public string gxTpr_Source
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Source ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Source = value;
				SetDirty("Source");
			}
		}

		[  SoapElement( ElementName = "status" )]
		[  XmlElement( ElementName = "status"  )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Status ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Status = value;
				SetDirty("Status");
			}
		}

		[  SoapElement( ElementName = "desc" )]
		[  XmlElement( ElementName = "desc"  )]
		public string gxTpr_Desc
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Desc ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Desc = value;
				SetDirty("Desc");
			}
		}

		[  SoapElement( ElementName = "attributes" )]
		[  XmlElement( ElementName = "attributes"  )]
		public SdtVodMessage_messageBody_attributes gxTpr_Attributes
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Attributes == null )
				{
					gxTv_SdtVodMessage_messageBody_Attributes = new SdtVodMessage_messageBody_attributes(context);
				}
				gxTv_SdtVodMessage_messageBody_Attributes_N = false;
				SetDirty("Attributes");
				return gxTv_SdtVodMessage_messageBody_Attributes ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Attributes_N = false;
				gxTv_SdtVodMessage_messageBody_Attributes = value;
				SetDirty("Attributes");
			}
		}

		public void gxTv_SdtVodMessage_messageBody_Attributes_SetNull()
		{
			gxTv_SdtVodMessage_messageBody_Attributes_N = true;
			gxTv_SdtVodMessage_messageBody_Attributes = null;
		}

		public bool gxTv_SdtVodMessage_messageBody_Attributes_IsNull()
		{
			return (gxTv_SdtVodMessage_messageBody_Attributes==null) ;
		}

		public bool ShouldSerializegxTpr_Attributes_Json()
		{
			return ((gxTv_SdtVodMessage_messageBody_Attributes != null) && gxTv_SdtVodMessage_messageBody_Attributes.ShouldSerializeSdtJson()) ;
		}

		[  SoapElement( ElementName = "meta" )]
		[  XmlElement( ElementName = "meta"  )]
		public SdtVodMessage_messageBody_meta gxTpr_Meta
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Meta == null )
				{
					gxTv_SdtVodMessage_messageBody_Meta = new SdtVodMessage_messageBody_meta(context);
				}
				gxTv_SdtVodMessage_messageBody_Meta_N = false;
				SetDirty("Meta");
				return gxTv_SdtVodMessage_messageBody_Meta ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Meta_N = false;
				gxTv_SdtVodMessage_messageBody_Meta = value;
				SetDirty("Meta");
			}
		}

		public void gxTv_SdtVodMessage_messageBody_Meta_SetNull()
		{
			gxTv_SdtVodMessage_messageBody_Meta_N = true;
			gxTv_SdtVodMessage_messageBody_Meta = null;
		}

		public bool gxTv_SdtVodMessage_messageBody_Meta_IsNull()
		{
			return (gxTv_SdtVodMessage_messageBody_Meta==null) ;
		}

		public bool ShouldSerializegxTpr_Meta_Json()
		{
			return ((gxTv_SdtVodMessage_messageBody_Meta != null) && gxTv_SdtVodMessage_messageBody_Meta.ShouldSerializeSdtJson()) ;
		}

		[  SoapElement( ElementName = "publishTime" )]
		[  XmlElement( ElementName = "publishTime" , IsNullable=true )]
		public string gxTpr_Publishtime_Nullable
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Publishtime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtVodMessage_messageBody_Publishtime).value ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Publishtime = DateTimeUtil.CToT2(value);
			}
		}

		[XmlIgnore]
		public DateTime gxTpr_Publishtime
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Publishtime ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Publishtime = value;
				SetDirty("Publishtime");
			}
		}

		[  SoapElement( ElementName = "createTime" )]
		[  XmlElement( ElementName = "createTime" , IsNullable=true )]
		public string gxTpr_Createtime_Nullable
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Createtime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtVodMessage_messageBody_Createtime).value ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Createtime = DateTimeUtil.CToT2(value);
			}
		}

		[XmlIgnore]
		public DateTime gxTpr_Createtime
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Createtime ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Createtime = value;
				SetDirty("Createtime");
			}
		}

		[  SoapElement( ElementName = "finishTime" )]
		[  XmlElement( ElementName = "finishTime" , IsNullable=true )]
		public string gxTpr_Finishtime_Nullable
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Finishtime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtVodMessage_messageBody_Finishtime).value ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Finishtime = DateTimeUtil.CToT2(value);
			}
		}

		[XmlIgnore]
		public DateTime gxTpr_Finishtime
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Finishtime ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Finishtime = value;
				SetDirty("Finishtime");
			}
		}

		[  SoapElement( ElementName = "label" )]
		[  XmlElement( ElementName = "label"  )]
		public string gxTpr_Label
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Label ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Label = value;
				SetDirty("Label");
			}
		}

		[  SoapElement( ElementName = "playableUrlList" )]
		[  XmlArray( ElementName = "playableUrlList"  )]
		[  XmlArrayItemAttribute( ElementName= "playableUrlListItem" , IsNullable=false )]
		public GXBaseCollection<SdtVodMessage_messageBody_playableUrlListItem> gxTpr_Playableurllist
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Playableurllist == null )
				{
					gxTv_SdtVodMessage_messageBody_Playableurllist = new GXBaseCollection<SdtVodMessage_messageBody_playableUrlListItem>( context, "VodMessage.messageBody.playableUrlListItem", "");
				}
				SetDirty("Playableurllist");
				return gxTv_SdtVodMessage_messageBody_Playableurllist ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Playableurllist_N = false;
				gxTv_SdtVodMessage_messageBody_Playableurllist = value;
				SetDirty("Playableurllist");
			}
		}

		public void gxTv_SdtVodMessage_messageBody_Playableurllist_SetNull()
		{
			gxTv_SdtVodMessage_messageBody_Playableurllist_N = true;
			gxTv_SdtVodMessage_messageBody_Playableurllist = null;
		}

		public bool gxTv_SdtVodMessage_messageBody_Playableurllist_IsNull()
		{
			return (gxTv_SdtVodMessage_messageBody_Playableurllist==null) ;
		}

		public bool ShouldSerializegxTpr_Playableurllist_GxSimpleCollection_Json()
		{
			return (gxTv_SdtVodMessage_messageBody_Playableurllist != null && ((List<SdtVodMessage_messageBody_playableUrlListItem>)gxTv_SdtVodMessage_messageBody_Playableurllist).Count>0) ;
		}

		[  SoapElement( ElementName = "thumbnailList" )]
		[  XmlArray( ElementName = "thumbnailList"  )]
		[  XmlArrayItemAttribute( ElementName= "item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Thumbnaillist
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Thumbnaillist == null )
				{
					gxTv_SdtVodMessage_messageBody_Thumbnaillist = new GxSimpleCollection<string>( );
				}
				SetDirty("Thumbnaillist");
				return gxTv_SdtVodMessage_messageBody_Thumbnaillist ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Thumbnaillist_N = false;
				gxTv_SdtVodMessage_messageBody_Thumbnaillist = value;
				SetDirty("Thumbnaillist");
			}
		}

		public void gxTv_SdtVodMessage_messageBody_Thumbnaillist_SetNull()
		{
			gxTv_SdtVodMessage_messageBody_Thumbnaillist_N = true;
			gxTv_SdtVodMessage_messageBody_Thumbnaillist = null;
		}

		public bool gxTv_SdtVodMessage_messageBody_Thumbnaillist_IsNull()
		{
			return (gxTv_SdtVodMessage_messageBody_Thumbnaillist==null) ;
		}

		public bool ShouldSerializegxTpr_Thumbnaillist_GxSimpleCollection_Json()
		{
			return (gxTv_SdtVodMessage_messageBody_Thumbnaillist != null && ((List<string>)gxTv_SdtVodMessage_messageBody_Thumbnaillist).Count>0) ;
		}

		[  SoapElement( ElementName = "transcodingPresetGroupName" )]
		[  XmlElement( ElementName = "transcodingPresetGroupName"  )]
		public string gxTpr_Transcodingpresetgroupname
		{
			get {
				return gxTv_SdtVodMessage_messageBody_Transcodingpresetgroupname ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Transcodingpresetgroupname = value;
				SetDirty("Transcodingpresetgroupname");
			}
		}

		[  SoapElement( ElementName = "error" )]
		[  XmlElement( ElementName = "error"  )]
		public SdtVodMessage_messageBody_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtVodMessage_messageBody_Error == null )
				{
					gxTv_SdtVodMessage_messageBody_Error = new SdtVodMessage_messageBody_error(context);
				}
				gxTv_SdtVodMessage_messageBody_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtVodMessage_messageBody_Error ;
			}
			set {
				gxTv_SdtVodMessage_messageBody_Error_N = false;
				gxTv_SdtVodMessage_messageBody_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtVodMessage_messageBody_Error_SetNull()
		{
			gxTv_SdtVodMessage_messageBody_Error_N = true;
			gxTv_SdtVodMessage_messageBody_Error = null;
		}

		public bool gxTv_SdtVodMessage_messageBody_Error_IsNull()
		{
			return (gxTv_SdtVodMessage_messageBody_Error==null) ;
		}

		public bool ShouldSerializegxTpr_Error_Json()
		{
			return ((gxTv_SdtVodMessage_messageBody_Error != null) && gxTv_SdtVodMessage_messageBody_Error.ShouldSerializeSdtJson()) ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		public void initialize()
		{
			gxTv_SdtVodMessage_messageBody_Mediaid = "";
			gxTv_SdtVodMessage_messageBody_Source = "";
			gxTv_SdtVodMessage_messageBody_Status = "";
			gxTv_SdtVodMessage_messageBody_Desc = "";
			gxTv_SdtVodMessage_messageBody_Attributes_N = true;
			gxTv_SdtVodMessage_messageBody_Meta_N = true;
			gxTv_SdtVodMessage_messageBody_Publishtime = (DateTime)(DateTime.MinValue);
			gxTv_SdtVodMessage_messageBody_Createtime = (DateTime)(DateTime.MinValue);
			gxTv_SdtVodMessage_messageBody_Finishtime = (DateTime)(DateTime.MinValue);
			gxTv_SdtVodMessage_messageBody_Label = "";
			gxTv_SdtVodMessage_messageBody_Playableurllist_N = true;
			gxTv_SdtVodMessage_messageBody_Thumbnaillist_N = true;
			gxTv_SdtVodMessage_messageBody_Transcodingpresetgroupname = "";
			gxTv_SdtVodMessage_messageBody_Error_N = true;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
		}

		#region Static
		static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		#endregion Static
		#region Declaration
		protected DateTime datetime_STZ ;
		protected string sDateCnv ;
		protected string gxTv_SdtVodMessage_messageBody_Mediaid ;
		protected string gxTv_SdtVodMessage_messageBody_Source ;
		protected string gxTv_SdtVodMessage_messageBody_Status ;
		protected string gxTv_SdtVodMessage_messageBody_Desc ;
		protected bool gxTv_SdtVodMessage_messageBody_Attributes_N ;
		protected SdtVodMessage_messageBody_attributes gxTv_SdtVodMessage_messageBody_Attributes=null ;
		protected bool gxTv_SdtVodMessage_messageBody_Meta_N ;
		protected SdtVodMessage_messageBody_meta gxTv_SdtVodMessage_messageBody_Meta=null ;
		protected DateTime gxTv_SdtVodMessage_messageBody_Publishtime ;
		protected DateTime gxTv_SdtVodMessage_messageBody_Createtime ;
		protected DateTime gxTv_SdtVodMessage_messageBody_Finishtime ;
		protected string gxTv_SdtVodMessage_messageBody_Label ;
		protected bool gxTv_SdtVodMessage_messageBody_Playableurllist_N ;
		protected GXBaseCollection<SdtVodMessage_messageBody_playableUrlListItem> gxTv_SdtVodMessage_messageBody_Playableurllist=null ;
		protected bool gxTv_SdtVodMessage_messageBody_Thumbnaillist_N ;
		protected GxSimpleCollection<string> gxTv_SdtVodMessage_messageBody_Thumbnaillist=null ;
		protected string gxTv_SdtVodMessage_messageBody_Transcodingpresetgroupname ;
		protected bool gxTv_SdtVodMessage_messageBody_Error_N ;
		protected SdtVodMessage_messageBody_error gxTv_SdtVodMessage_messageBody_Error=null ;
		#endregion Declaration
	}
}
