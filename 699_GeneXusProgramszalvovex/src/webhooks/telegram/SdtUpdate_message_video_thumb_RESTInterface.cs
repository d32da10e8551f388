/*
 * Wraps a video thumbnail for DataContract REST serialization, forwarding each of its five members
 * to the wrapped structure. Numeric members are exchanged as fixed-decimal text.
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
	[DataContract(Name = @"Update.message.video.thumb", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtUpdate_message_video_thumb_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_video_thumb>, IRequiresSessionState
	{

		public SdtUpdate_message_video_thumb_RESTInterface()
		{
		}

		public SdtUpdate_message_video_thumb_RESTInterface( SdtUpdate_message_video_thumb psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Order 0 to 4 fixes the sequence of members in the serialized form.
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
		/// Str pads to width 10 with 5 decimals and LTrim removes the padding, so 4096 is sent as
		/// "4096.00000". Parsing uses "." as the separator.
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

		/// <summary>
		/// Same formatting as file_size; a height of 180 is sent as "180.00000".
		/// </summary>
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
		/// Typed access to the base Sdt, used by every forwarding property above.
		/// </summary>
		public SdtUpdate_message_video_thumb sdt
		{
			get { 
				return (SdtUpdate_message_video_thumb)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member setters during deserialization and supplies the wrapped object the
		/// constructors would otherwise have created.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUpdate_message_video_thumb();
			}
		}
	}
}
