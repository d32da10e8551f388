/*
 * Holds the message part of the grid payload, whose only content is an optional attachment. The
 * attachment is created on the first read of gxTpr_Attachment. That read also clears the
 * attachment's null flag and calls SetDirty. ToJSON writes the attachment only once its field is
 * non-null, and this part's serialization check delegates to the attachment's own check.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.facebook
{
	[XmlRoot(ElementName="FacebookGrid.message")]
	[XmlType(TypeName="FacebookGrid.message" , Namespace="ZalvoVex" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFacebookGrid_message : GxUserType
	{
		/// <summary>
		/// Static, shared and never filled in this class, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public SdtFacebookGrid_message( )
		{
		}

		public SdtFacebookGrid_message( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		[XmlElement(ElementName="attachment")]
		[SoapElement(ElementName="attachment" )]
		public GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message_attachment gxTpr_Attachment
		{
			get { 
				// A read with no attachment builds an empty one with the current context and marks
				// it set.
				if (gxTv_SdtFacebookGrid_message_Attachment == null)
				{
					gxTv_SdtFacebookGrid_message_Attachment = new GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message_attachment(context);
				}
				gxTv_SdtFacebookGrid_message_Attachment_N = false;
				SetDirty("Attachment");
				return gxTv_SdtFacebookGrid_message_Attachment; 
			}
			set {
				gxTv_SdtFacebookGrid_message_Attachment_N = false;
				gxTv_SdtFacebookGrid_message_Attachment = value;
				SetDirty("Attachment");
			}
		}

		/// <summary>
		/// Clears both the flag and the reference, so the attachment drops out of ToJSON and of the
		/// check below.
		/// </summary>
		public void gxTv_SdtFacebookGrid_message_Attachment_SetNull()
		{
			gxTv_SdtFacebookGrid_message_Attachment_N = true;
			gxTv_SdtFacebookGrid_message_Attachment = null;
		}

		public bool gxTv_SdtFacebookGrid_message_Attachment_IsNull()
		{
			if (gxTv_SdtFacebookGrid_message_Attachment == null)
			{
				return true;
			}
			return false;
		}
		public bool ShouldSerializegxTpr_Attachment_Json()
		{
			// True only if the attachment exists and its own ShouldSerializeSdtJson agrees.
			return ((this.gxTv_SdtFacebookGrid_message_Attachment != null) && (this.gxTv_SdtFacebookGrid_message_Attachment.ShouldSerializeSdtJson())) ;
		}




		public override void ToJSON()
		{
			ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Checks the field directly, so serializing does not create an attachment that was
			// never read or assigned.
			if (gxTv_SdtFacebookGrid_message_Attachment != null)
			{
				AddObjectProperty("attachment", gxTv_SdtFacebookGrid_message_Attachment, false);
			}
			return;
		}
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Attachment_Json();
		}

		#region Private variables
		protected GeneXus.Programs.zalvovex.facebook.SdtFacebookGrid_message_attachment gxTv_SdtFacebookGrid_message_Attachment = null;
		#endregion

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Flags the attachment as null; the parameterless constructor does not call this.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtFacebookGrid_message_Attachment_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;


		#region GxUnknownProperties implementation


		#endregion GxUnknownProperties implementation

		#region GxSilentList
		protected bool gxTv_SdtFacebookGrid_message_Attachment_N;
		#endregion GxSilentList

		#region Declaration Declaration
		#endregion Declaration Declaration

	}
}
