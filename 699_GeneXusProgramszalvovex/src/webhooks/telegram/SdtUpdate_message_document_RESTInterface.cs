/*
 * Wraps a document structure for DataContract-based REST serialization, forwarding each member to
 * the wrapped object. Numbers cross the wire as text, and the nested thumbnail is wrapped in its
 * own interface type.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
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
namespace GeneXus.Programs.zalvovex.webhooks.telegram {
	[DataContract(Name = @"Update.message.document", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtUpdate_message_document_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_document>, IRequiresSessionState
	{

		public SdtUpdate_message_document_RESTInterface()
		{
		}

		public SdtUpdate_message_document_RESTInterface( SdtUpdate_message_document psdt ) : base(psdt)
		{
		}

		[DataMember(Name = "file_name", Order = 0)]
		public  string gxTpr_File_name
		{
			get { 
				return sdt.gxTpr_File_name;
			}

			set { 
				sdt.gxTpr_File_name = value;
			}
		}

		[DataMember(Name = "mime_type", Order = 1)]
		public  string gxTpr_Mime_type
		{
			get { 
				return sdt.gxTpr_Mime_type;
			}

			set { 
				sdt.gxTpr_Mime_type = value;
			}
		}

		[DataMember(Name = "file_id", Order = 2)]
		public  string gxTpr_File_id
		{
			get { 
				return sdt.gxTpr_File_id;
			}

			set { 
				sdt.gxTpr_File_id = value;
			}
		}

		[DataMember(Name = "file_unique_id", Order = 3)]
		public  string gxTpr_File_unique_id
		{
			get { 
				return sdt.gxTpr_File_unique_id;
			}

			set { 
				sdt.gxTpr_File_unique_id = value;
			}
		}

		/// <summary>
		/// Str pads the value to width 10 with 5 decimals and LTrim strips the padding, so 512
		/// becomes "512.00000". Incoming text is parsed with "." as the decimal separator.
		/// </summary>
		[DataMember(Name = "file_size", Order = 4)]
		public  string gxTpr_File_size
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_File_size, 10, 5));
			}

			set { 
				sdt.gxTpr_File_size = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Returning null here, together with EmitDefaultValue=false, leaves "thumb" out of the
		/// output. The check runs first so that serializing does not create an empty thumbnail
		/// through the lazy getter.
		/// </summary>
		[DataMember(Name = "thumb", Order = 5, EmitDefaultValue=false)]
		public  SdtUpdate_message_document_thumb_RESTInterface gxTpr_Thumb
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Thumb_Json())
					return new SdtUpdate_message_document_thumb_RESTInterface( sdt.gxTpr_Thumb);
				else
					return null;
			}

			set {
				sdt.gxTpr_Thumb = value.sdt;
			}

		}

		/// <summary>
		/// Casts the base Sdt to the concrete type so the forwarding properties can reach its typed
		/// members.
		/// </summary>
		public SdtUpdate_message_document sdt
		{
			get { 
				return (SdtUpdate_message_document)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is assigned during deserialization. The serializer does not run
		/// constructors, so without this the forwarding setters would find no wrapped object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUpdate_message_document();
			}
		}
	}
}
