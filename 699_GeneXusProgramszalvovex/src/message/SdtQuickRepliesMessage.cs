/*
 * Holds a quick-replies message made of a Text string and an optional collection of reply items,
 * serialized to XML, SOAP and JSON as QuickRepliesMessage. The collection starts null and is built
 * on the first read of gxTpr_Replies, bound to the current context. A null flag is set true by
 * initialize and SetNull and false by the setter, while IsNull and both serialization checks look
 * only at whether the reference is null. The REST wrapper uses
 * ShouldSerializegxTpr_Replies_GxSimpleCollection_Json to decide whether to emit Replies.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.Xml.Serialization;

namespace GeneXus.Programs.zalvovex.message
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="QuickRepliesMessage")]
	[XmlType(TypeName="QuickRepliesMessage", Namespace="ZalvoVex")]
	[Serializable]
	public class SdtQuickRepliesMessage : GxUserType
	{
		public SdtQuickRepliesMessage( )
		{
			/* Constructor Properties */
			gxTv_SdtQuickRepliesMessage_Text = "";

		}

		public SdtQuickRepliesMessage(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		private static Hashtable mapper;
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
			AddObjectProperty("Text", gxTpr_Text, false);

			// Writes Replies whenever the collection exists, even when it is empty, unlike the
			// REST check, which also needs at least one item. For example, after a bare read of
			// gxTpr_Replies the JSON here carries an empty Replies while the REST output omits it.
			if (gxTv_SdtQuickRepliesMessage_Replies != null)
			{
				AddObjectProperty("Replies", gxTv_SdtQuickRepliesMessage_Replies, false);
			}
			return;
		}
		[SoapElement(ElementName="Text")]
		[XmlElement(ElementName="Text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtQuickRepliesMessage_Text; 
			}
			set { 
				gxTv_SdtQuickRepliesMessage_Text = value;
				SetDirty("Text");
			}
		}

		[SoapElement(ElementName="Replies")]
		[XmlArray(ElementName="Replies")]
		[XmlArrayItem(ElementName="RepliesItem", IsNullable=false )]
		public GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem> gxTpr_Replies
		{
			get {
				if ( gxTv_SdtQuickRepliesMessage_Replies == null )
				{
					gxTv_SdtQuickRepliesMessage_Replies = new GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem>( context, "QuickRepliesMessage.RepliesItem", "");
				}
				// Reading also marks Replies dirty, even when the caller only inspects the
				// collection.
				SetDirty("Replies");
				return gxTv_SdtQuickRepliesMessage_Replies;
			}
			set {
				gxTv_SdtQuickRepliesMessage_Replies_N = false;
				gxTv_SdtQuickRepliesMessage_Replies = value;
				SetDirty("Replies");
			}
		}

		public void gxTv_SdtQuickRepliesMessage_Replies_SetNull()
		{
			gxTv_SdtQuickRepliesMessage_Replies_N = true;
			gxTv_SdtQuickRepliesMessage_Replies = null;
		}

		public bool gxTv_SdtQuickRepliesMessage_Replies_IsNull()
		{
			return (gxTv_SdtQuickRepliesMessage_Replies == null) ;
		}

		public bool ShouldSerializegxTpr_Replies_GxSimpleCollection_Json()
		{
			// True only for a non-null collection with a positive Count: null gives false, an
			// empty list gives false, and one item gives true.
			return ((gxTv_SdtQuickRepliesMessage_Replies != null) && ((GXBaseCollection<SdtQuickRepliesMessage_RepliesItem>)gxTv_SdtQuickRepliesMessage_Replies).Count > 0);
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get{
			 	return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}
		public void initialize( )
		{
			gxTv_SdtQuickRepliesMessage_Text = "";
			gxTv_SdtQuickRepliesMessage_Replies_N = true;
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;
		protected string gxTv_SdtQuickRepliesMessage_Text;
		protected bool gxTv_SdtQuickRepliesMessage_Replies_N;
		protected GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem> gxTv_SdtQuickRepliesMessage_Replies = null;
		#endregion
	}
}
