/*
 * Holds the document part of an update message as a serializable GeneXus structure with four text
 * fields, a decimal size and an optional nested thumbnail. Every property setter stores its
 * backing field and calls SetDirty with the field's name; the file_size string setter is the
 * exception. XML and SOAP see the size only through its invariant-culture string form. ToJSON
 * writes the fields in a fixed order. The thumbnail starts out null and is created on first read
 * of gxTpr_Thumb, so reading it changes what later serialization emits.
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
	/// <summary>
	/// Each property below maps to a snake_case XML element under this root; the decimal properties
	/// are hidden from XML and exposed through their string twins.
	/// </summary>
	[XmlRoot(ElementName="Update.message.document")]
	[XmlType(TypeName="Update.message.document", Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUpdate_message_document : GxUserType
	{
		/// <summary>
		/// This constructor leaves the context unset and does not touch the thumbnail null flag, so
		/// the flag stays false. File_size starts at 0.
		/// </summary>
		public SdtUpdate_message_document( )
		{
			gxTv_SdtUpdate_message_document_File_name = "";
			gxTv_SdtUpdate_message_document_Mime_type = "";
			gxTv_SdtUpdate_message_document_File_id = "";
			gxTv_SdtUpdate_message_document_File_unique_id = "";
		}

		/// <summary>
		/// The context is stored before initialize runs because the thumbnail getter later builds
		/// its child with this same context.
		/// </summary>
		public SdtUpdate_message_document(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// Static, so one table is shared by every instance of this class.
		/// </summary>
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// The table is created empty on first call and this class adds no entries, so the cast
		/// lookup yields null for every name.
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
		/// Fields go out in a fixed order, and includeState is not consulted. The thumbnail is
		/// tested through its backing field rather than the getter. Calling the getter would create
		/// an empty thumbnail and mark it dirty just by serializing.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("file_name", gxTpr_File_name, false);
			AddObjectProperty("mime_type", gxTpr_Mime_type, false);
			AddObjectProperty("file_id", gxTpr_File_id, false);
			AddObjectProperty("file_unique_id", gxTpr_File_unique_id, false);
			AddObjectProperty("file_size", gxTpr_File_size, false);
			if (gxTv_SdtUpdate_message_document_Thumb != null)
			{
				AddObjectProperty("thumb", gxTv_SdtUpdate_message_document_Thumb, false);
			}
			return;
		}

		[SoapElement(ElementName="file_name")]
		[XmlElement(ElementName="file_name")]
		public string gxTpr_File_name
		{
			get {
				return gxTv_SdtUpdate_message_document_File_name; 
			}
			set { 
				gxTv_SdtUpdate_message_document_File_name = value;
				SetDirty("File_name");
			}
		}

		[SoapElement(ElementName="mime_type")]
		[XmlElement(ElementName="mime_type")]
		public string gxTpr_Mime_type
		{
			get {
				return gxTv_SdtUpdate_message_document_Mime_type; 
			}
			set { 
				gxTv_SdtUpdate_message_document_Mime_type = value;
				SetDirty("Mime_type");
			}
		}

		[SoapElement(ElementName="file_id")]
		[XmlElement(ElementName="file_id")]
		public string gxTpr_File_id
		{
			get {
				return gxTv_SdtUpdate_message_document_File_id; 
			}
			set { 
				gxTv_SdtUpdate_message_document_File_id = value;
				SetDirty("File_id");
			}
		}

		[SoapElement(ElementName="file_unique_id")]
		[XmlElement(ElementName="file_unique_id")]
		public string gxTpr_File_unique_id
		{
			get {
				return gxTv_SdtUpdate_message_document_File_unique_id; 
			}
			set { 
				gxTv_SdtUpdate_message_document_File_unique_id = value;
				SetDirty("File_unique_id");
			}
		}

		/// <summary>
		/// The invariant culture keeps the decimal point fixed, so 1.5 is written as "1.5" even
		/// where the thread culture uses a comma. The setter writes the field directly and, unlike
		/// gxTpr_File_size, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="file_size")]
		[XmlElement(ElementName="file_size")]
		public string gxTpr_File_size_double
		{
			get {
				return Convert.ToString(gxTv_SdtUpdate_message_document_File_size, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtUpdate_message_document_File_size =NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// Only this decimal form records the change with SetDirty("File_size").
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_File_size
		{
			get {
				return gxTv_SdtUpdate_message_document_File_size; 
			}
			set { 
				gxTv_SdtUpdate_message_document_File_size = value;
				SetDirty("File_size");
			}
		}

		[SoapElement(ElementName="thumb")]
		[XmlElement(ElementName="thumb")]
		public SdtUpdate_message_document_thumb gxTpr_Thumb
		{
			// A plain read creates the thumbnail when it is missing, clears the null flag and
			// marks "Thumb" dirty. After any read, ToJSON includes a thumbnail object even if
			// nothing was ever assigned to it.
			get {
				if (gxTv_SdtUpdate_message_document_Thumb == null)
				{
					gxTv_SdtUpdate_message_document_Thumb = new SdtUpdate_message_document_thumb(context);
				}
				gxTv_SdtUpdate_message_document_Thumb_N = false;
				SetDirty("Thumb");
				return gxTv_SdtUpdate_message_document_Thumb; 
			}
			set {
				gxTv_SdtUpdate_message_document_Thumb_N = false;
				gxTv_SdtUpdate_message_document_Thumb = value;
				SetDirty("Thumb");
			}
		}

		/// <summary>
		/// Clears both the reference and the flag together, so the thumbnail is dropped from ToJSON
		/// until it is read or set again.
		/// </summary>
		public void gxTv_SdtUpdate_message_document_Thumb_SetNull()
		{
			gxTv_SdtUpdate_message_document_Thumb_N = true;
			gxTv_SdtUpdate_message_document_Thumb = null;
		}

		/// <summary>
		/// Looks only at the reference, not at the Thumb_N flag; after the parameterless
		/// constructor the flag is false while this still returns true.
		/// </summary>
		public bool gxTv_SdtUpdate_message_document_Thumb_IsNull()
		{
			return (gxTv_SdtUpdate_message_document_Thumb==null) ;
		}

		/// <summary>
		/// Checks the field before touching the getter, so the REST wrapper can ask without causing
		/// the lazy creation above.
		/// </summary>
		public bool ShouldSerializegxTpr_Thumb_Json()
		{
			return (gxTv_SdtUpdate_message_document_Thumb != null) && gxTv_SdtUpdate_message_document_Thumb.ShouldSerializeSdtJson();
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{_typeProps = value;}
		}

		/// <summary>
		/// Numeric fields are not reset here and keep their current values, which is 0 on a new
		/// object. Marking the thumbnail null is what separates this path from the parameterless
		/// constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUpdate_message_document_File_name = "";
			gxTv_SdtUpdate_message_document_Mime_type = "";
			gxTv_SdtUpdate_message_document_File_id = "";
			gxTv_SdtUpdate_message_document_File_unique_id = "";
			gxTv_SdtUpdate_message_document_Thumb_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtUpdate_message_document_File_name;
		protected string gxTv_SdtUpdate_message_document_Mime_type;
		protected string gxTv_SdtUpdate_message_document_File_id;
		protected string gxTv_SdtUpdate_message_document_File_unique_id;
		protected decimal gxTv_SdtUpdate_message_document_File_size;
		/// <summary>
		/// True when the thumbnail is treated as absent; set by initialize and SetNull, cleared by
		/// the thumbnail getter and setter.
		/// </summary>
		protected bool gxTv_SdtUpdate_message_document_Thumb_N;
		protected SdtUpdate_message_document_thumb gxTv_SdtUpdate_message_document_Thumb=null;
	}
}
