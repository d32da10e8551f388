/*
 * Wraps a document thumbnail for DataContract REST serialization, forwarding every member to the
 * wrapped structure. The three numbers are sent and received as text.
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
	[DataContract(Name = @"Update.message.document.thumb", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtUpdate_message_document_thumb_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_document_thumb>, IRequiresSessionState
	{

		public SdtUpdate_message_document_thumb_RESTInterface()
		{
		}

		public SdtUpdate_message_document_thumb_RESTInterface( SdtUpdate_message_document_thumb psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// The Order values fix the member sequence 0 to 4 in the serialized output.
		/// </summary>
		[DataMember(Name = "file_id", Order = 0)]
		public  string gxTpr_File_id
		{
			get { 
				return sdt.gxTpr_File_id;
			}

			set { 
				sdt.gxTpr_File_id = value;
			}
		}

		[DataMember(Name = "file_unique_id", Order = 1)]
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
		/// Str formats to width 10 with 5 decimals and LTrim drops the leading padding, so 300
		/// becomes "300.00000". Input is parsed with "." as the separator.
		/// </summary>
		[DataMember(Name = "file_size", Order = 2)]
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
		/// Formatted and parsed the same way as file_size; a width of 90 is written as "90.00000".
		/// </summary>
		[DataMember(Name = "width", Order = 3)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
			}

			set { 
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "height", Order = 4)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));
			}

			set { 
				sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Typed view of the base Sdt that all forwarding properties go through.
		/// </summary>
		public SdtUpdate_message_document_thumb sdt
		{
			get { 
				return (SdtUpdate_message_document_thumb)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Fires at the start of deserialization, before any member setter. Without it the setters
		/// would dereference a missing object, because constructors are not run on this path.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUpdate_message_document_thumb();
			}
		}
	}
}
