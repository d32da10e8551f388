/*
 * Wraps a video structure for DataContract REST serialization, exposing nine members in a fixed
 * order and forwarding each to the wrapped object. Duration, width, height and size travel as
 * fixed-decimal text. The four strings pass through unchanged, and the thumbnail is wrapped in its
 * own interface type or omitted. A wrapped object is created before deserialization so the setters
 * have a target.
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
	[DataContract(Name = @"Update.message.video", Namespace = "ZalvoVex")]
	[GxJsonSerialization("default")]
	public class SdtUpdate_message_video_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_video>, IRequiresSessionState
	{

		public SdtUpdate_message_video_RESTInterface()
		{
		}

		public SdtUpdate_message_video_RESTInterface( SdtUpdate_message_video psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Outgoing text uses width 10 with 5 decimals and the leading padding removed, so a
		/// duration of 15 is sent as "15.00000". Incoming text is parsed with "." as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name = "duration", Order = 0)]
		public  string gxTpr_Duration
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Duration, 10, 5));
			}

			set { 
				sdt.gxTpr_Duration = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "width", Order = 1)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
			}

			set { 
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = "height", Order = 2)]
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
		/// Text members are forwarded as is, with no trimming or conversion.
		/// </summary>
		[DataMember(Name = "file_name", Order = 3)]
		public  string gxTpr_File_name
		{
			get { 
				return sdt.gxTpr_File_name;
			}

			set { 
				sdt.gxTpr_File_name = value;
			}
		}

		[DataMember(Name = "mime_type", Order = 4)]
		public  string gxTpr_Mime_type
		{
			get { 
				return sdt.gxTpr_Mime_type;
			}

			set { 
				sdt.gxTpr_Mime_type = value;
			}
		}

		[DataMember(Name = "file_id", Order = 5)]
		public  string gxTpr_File_id
		{
			get { 
				return sdt.gxTpr_File_id;
			}

			set { 
				sdt.gxTpr_File_id = value;
			}
		}

		[DataMember(Name = "file_unique_id", Order = 6)]
		public  string gxTpr_File_unique_id
		{
			get { 
				return sdt.gxTpr_File_unique_id;
			}

			set { 
				sdt.gxTpr_File_unique_id = value;
			}
		}

		[DataMember(Name = "file_size", Order = 7)]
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
		/// The wrapped object's ShouldSerializegxTpr_Thumb_Json is consulted before gxTpr_Thumb is
		/// read. Returning null then drops "thumb" from the output through EmitDefaultValue=false.
		/// </summary>
		[DataMember(Name = "thumb", Order = 8, EmitDefaultValue=false)]
		public  SdtUpdate_message_video_thumb_RESTInterface gxTpr_Thumb
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Thumb_Json())
					return new SdtUpdate_message_video_thumb_RESTInterface( sdt.gxTpr_Thumb);
				else
					return null;
			}

			// Stores the inner structure of the incoming wrapper, not the wrapper itself.
			set {
				sdt.gxTpr_Thumb = value.sdt;
			}

		}

		/// <summary>
		/// Casts the base Sdt to the video type for the typed forwarding above.
		/// </summary>
		public SdtUpdate_message_video sdt
		{
			get { 
				return (SdtUpdate_message_video)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization skips constructors, so this creates the wrapped object before the first
		/// member setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtUpdate_message_video();
			}
		}
	}
}
