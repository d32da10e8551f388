/*
 * Describes the thumbnail attached to a document as a serializable GeneXus structure: two text
 * identifiers plus decimal size, width and height. Each typed setter stores its value and records
 * the change with SetDirty. The string twins of the numbers serve XML and SOAP, formatting with
 * the invariant culture and parsing with NumberUtil.Val. ToJSON emits all five fields in a fixed
 * order, and the class always reports itself as serializable to its parent.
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
	[XmlRoot(ElementName="Update.message.document.thumb")]
	[XmlType(TypeName="Update.message.document.thumb", Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUpdate_message_document_thumb : GxUserType
	{
		/// <summary>
		/// Only the two identifiers are set; the three numbers start at 0 and the context is left
		/// unset.
		/// </summary>
		public SdtUpdate_message_document_thumb( )
		{
			gxTv_SdtUpdate_message_document_thumb_File_id = "";
			gxTv_SdtUpdate_message_document_thumb_File_unique_id = "";
		}

		/// <summary>
		/// Stores the context first, then resets the identifiers through initialize.
		/// </summary>
		public SdtUpdate_message_document_thumb(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// The table is shared by all instances and created empty on first call. Nothing in this
		/// class fills it, so every lookup returns null.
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
		/// Writes exactly five properties in this order, with no optional members. includeState is
		/// not consulted.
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
				return gxTv_SdtUpdate_message_document_thumb_File_id; 
			}
			set { 
				gxTv_SdtUpdate_message_document_thumb_File_id = value;
				SetDirty("File_id");
			}
		}

		[SoapElement(ElementName="file_unique_id")]
		[XmlElement(ElementName="file_unique_id")]
		public string gxTpr_File_unique_id
		{
			get {
				return gxTv_SdtUpdate_message_document_thumb_File_unique_id; 
			}
			set { 
				gxTv_SdtUpdate_message_document_thumb_File_unique_id = value;
				SetDirty("File_unique_id");
			}
		}

		/// <summary>
		/// Invariant formatting means a size of 2048.5 is written as "2048.5" whatever the thread
		/// culture. This setter assigns the field without SetDirty.
		/// </summary>
		[SoapElement(ElementName="file_size")]
		[XmlElement(ElementName="file_size")]
		public string gxTpr_File_size_double
		{
			get {
				return Convert.ToString(gxTv_SdtUpdate_message_document_thumb_File_size, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtUpdate_message_document_thumb_File_size =NumberUtil.Val(value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_File_size
		{
			get {
				return gxTv_SdtUpdate_message_document_thumb_File_size; 
			}
			set { 
				gxTv_SdtUpdate_message_document_thumb_File_size = value;
				SetDirty("File_size");
			}
		}

		/// <summary>
		/// Same string bridge as file_size; a width of 90 is written as "90". A value set here is
		/// not recorded as dirty.
		/// </summary>
		[SoapElement(ElementName="width")]
		[XmlElement(ElementName="width")]
		public string gxTpr_Width_double
		{
			get {
				return Convert.ToString(gxTv_SdtUpdate_message_document_thumb_Width, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtUpdate_message_document_thumb_Width =NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// Hidden from XML so the element is produced only once, through the string twin above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtUpdate_message_document_thumb_Width; 
			}
			set { 
				gxTv_SdtUpdate_message_document_thumb_Width = value;
				SetDirty("Width");
			}
		}

		[SoapElement(ElementName="height")]
		[XmlElement(ElementName="height")]
		public string gxTpr_Height_double
		{
			get {
				return Convert.ToString(gxTv_SdtUpdate_message_document_thumb_Height, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtUpdate_message_document_thumb_Height =NumberUtil.Val(value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtUpdate_message_document_thumb_Height; 
			}
			set { 
				gxTv_SdtUpdate_message_document_thumb_Height = value;
				SetDirty("Height");
			}
		}

		/// <summary>
		/// Always true, so the parent document's check depends only on whether this object exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		/// <summary>
		/// The backing field is static and shared across every thumbnail instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{_typeProps = value;}
		}

		/// <summary>
		/// Resets only the identifiers; size, width and height keep their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUpdate_message_document_thumb_File_id = "";
			gxTv_SdtUpdate_message_document_thumb_File_unique_id = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Identifier texts start empty; the decimals default to 0 until set.
		/// </summary>
		protected string gxTv_SdtUpdate_message_document_thumb_File_id;
		protected string gxTv_SdtUpdate_message_document_thumb_File_unique_id;
		protected decimal gxTv_SdtUpdate_message_document_thumb_File_size;
		protected decimal gxTv_SdtUpdate_message_document_thumb_Width;
		protected decimal gxTv_SdtUpdate_message_document_thumb_Height;
	}
}
