/*
 * Describes the thumbnail attached to a video as a serializable GeneXus structure holding two text
 * identifiers and decimal size, width and height. Typed setters store the value and call SetDirty
 * with the field name. The string twins exposed to XML and SOAP convert with the invariant culture
 * and NumberUtil.Val without marking anything dirty. ToJSON writes every field in a fixed order,
 * and ShouldSerializeSdtJson always returns true, so the parent decides inclusion only by whether
 * the object exists.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs.zalvovex.webhooks.telegram;
namespace GeneXus.Programs.zalvovex.webhooks.telegram
{
	[XmlRoot(ElementName="Update.message.video.thumb")]
	[XmlType(TypeName="Update.message.video.thumb", Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUpdate_message_video_thumb : GxUserType
	{
		/// <summary>
		/// Sets only the identifiers; context stays unset and the numbers start at 0.
		/// </summary>
		public SdtUpdate_message_video_thumb( )
		{
			gxTv_SdtUpdate_message_video_thumb_File_id = "";
			gxTv_SdtUpdate_message_video_thumb_File_unique_id = "";
		}

		/// <summary>
		/// Keeps the supplied context, then resets the identifiers through initialize.
		/// </summary>
		public SdtUpdate_message_video_thumb(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// The table is static, created empty on first use, and never filled in this class, so any
		/// key yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits the five fields in this order every time; includeState has no effect on the
		/// output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("file_id", gxTpr_File_id, false);
			AddObjectProperty("file_unique_id", gxTpr_File_unique_id, false);
			AddObjectProperty("file_size", gxTpr_File_size, false);
			AddObjectProperty("width", gxTpr_Width, false);
			AddObjectProperty("height", gxTpr_Height, false);
			return;
		}

		[SoapElement(ElementName="file_id")]
		[XmlElement(ElementName="file_id")]
		public string gxTpr_File_id
		{
			get {
				return gxTv_SdtUpdate_message_video_thumb_File_id; 
			}
			set { 
				gxTv_SdtUpdate_message_video_thumb_File_id = value;
				SetDirty("File_id");
			}
		}

		[SoapElement(ElementName="file_unique_id")]
		[XmlElement(ElementName="file_unique_id")]
		public string gxTpr_File_unique_id
		{
			get {
				return gxTv_SdtUpdate_message_video_thumb_File_unique_id; 
			}
			set { 
				gxTv_SdtUpdate_message_video_thumb_File_unique_id = value;
				SetDirty("File_unique_id");
			}
		}

		/// <summary>
		/// Invariant culture fixes "." as the separator, so 1.25 is written as "1.25" on any
		/// machine. The setter assigns the field directly and records no dirty state.
		/// </summary>
		[SoapElement(ElementName="file_size")]
		[XmlElement(ElementName="file_size")]
		public string gxTpr_File_size_double
		{
			get {
				return Convert.ToString(gxTv_SdtUpdate_message_video_thumb_File_size, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtUpdate_message_video_thumb_File_size =NumberUtil.Val(value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_File_size
		{
			get {
				return gxTv_SdtUpdate_message_video_thumb_File_size; 
			}
			set { 
				gxTv_SdtUpdate_message_video_thumb_File_size = value;
				SetDirty("File_size");
			}
		}

		/// <summary>
		/// String bridge for width used by XML and SOAP; a width of 320 is written as "320". It
		/// bypasses SetDirty.
		/// </summary>
		[SoapElement(ElementName="width")]
		[XmlElement(ElementName="width")]
		public string gxTpr_Width_double
		{
			get {
				return Convert.ToString(gxTv_SdtUpdate_message_video_thumb_Width, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtUpdate_message_video_thumb_Width =NumberUtil.Val(value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtUpdate_message_video_thumb_Width; 
			}
			set { 
				gxTv_SdtUpdate_message_video_thumb_Width = value;
				SetDirty("Width");
			}
		}

		[SoapElement(ElementName="height")]
		[XmlElement(ElementName="height")]
		public string gxTpr_Height_double
		{
			get {
				return Convert.ToString(gxTv_SdtUpdate_message_video_thumb_Height, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtUpdate_message_video_thumb_Height =NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// Only this typed form is ignored by XML and calls SetDirty("Height"); the string twin
		/// above carries the XML element.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtUpdate_message_video_thumb_Height; 
			}
			set { 
				gxTv_SdtUpdate_message_video_thumb_Height = value;
				SetDirty("Height");
			}
		}

		/// <summary>
		/// Unconditional true, so the parent document includes the thumbnail whenever it holds a
		/// reference to it.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{_typeProps = value;}
		}

		/// <summary>
		/// Clears the identifiers only; size, width and height are left as they are, which is 0 on
		/// a fresh object.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUpdate_message_video_thumb_File_id = "";
			gxTv_SdtUpdate_message_video_thumb_File_unique_id = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The identifiers are initialized to empty text; the three decimals rely on their default
		/// of 0.
		/// </summary>
		protected string gxTv_SdtUpdate_message_video_thumb_File_id;
		protected string gxTv_SdtUpdate_message_video_thumb_File_unique_id;
		protected decimal gxTv_SdtUpdate_message_video_thumb_File_size;
		protected decimal gxTv_SdtUpdate_message_video_thumb_Width;
		protected decimal gxTv_SdtUpdate_message_video_thumb_Height;
	}
}
